/*
 * Turns the raw Unix process user time SMF30OST, declared in another part of this partial class,
 * into ticks, a TimeSpan and seconds, recomputing each form from the raw value on every read.
 */
using System;

namespace SMF
{
	public partial class SMF30UnixProcessSection : SMF30Section
	{

		public SMF30UnixProcessSection(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem, String AccountingInfo)
			: base(Data, Header, Indentifier, Subsystem, AccountingInfo) { }

		public Nullable<UInt64> SMF30OST_Ticks      // User Time
		{
			get
			{
				Nullable<UInt64> ticks = null;
				if (SMF30OST != null)
					ticks = (UInt64)SMF30OST * 100000UL;
				return ticks;
			}
		}
		[Field(24.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		[System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30OST_TimeSpan      // User Time
		{
			get
			{
				// A null SMF30OST yields a zero span here, while the Ticks and Seconds forms
				// return null.
				TimeSpan tos = new TimeSpan(0);
				if (SMF30OST != null)
				{
					Nullable<UInt64> ticks = null;
					if (SMF30OST != null)
						ticks = (UInt64)SMF30OST * 100000UL;
					tos = new TimeSpan((long)ticks);
				}
				return tos;
			}
		}
		[Field(24.1)]
		public Nullable<Double> SMF30OST_Seconds      // User Time
		{
			get
			{
				Nullable<Double> seconds = null;
				if (SMF30OST != null)
					seconds = SMF30OST_TimeSpan.TotalSeconds;
				return seconds;
			}
		}
	}
}
