/*
 * Reads the fields of a section from its byte buffer. Bytes 0 and 1 are returned as single values.
 * A name at offset 4 is decoded once and cached. Byte 16 supplies a flag bit, and offset 22 an
 * 8-byte count. The SMF30DCT count is scaled into ticks, a TimeSpan and seconds. Unit combines
 * bytes 0 and 1 with SMF30CUA into a display string.
 */
using System;
using System.ComponentModel;

namespace SMF
{
	public partial class SMF30EXCPSection : SMF30Section
	{
		public SMF30EXCPSection(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem, string AccountingInfo) :
			base(Data, Header, Indentifier, Subsystem, AccountingInfo) { }

		[Field(Offset = 0)]
		public Byte? SMF30DEV
		{
			get
			{
				byte[] data = this.data;
				if (data.Length >= 1)
					return (Byte?)data[0];
				else
					return null;
			}
		}

		[Field(Offset = 1)]
		public Byte? SMF30UTP
		{
			get
			{
				byte[] data = this.data;
				if (data.Length >= 2)
					return (Byte?)data[1];
				else
					return null;
			}
		}

		private string _SMF30DDN;
		[Field(Offset = 4)]
		public virtual string SMF30DDN
		{
			get
			{
				if (_SMF30DDN == null)
				{
					byte[] data = this.data;
					// The name covers offsets 4 through 11. When the buffer is too short or byte 4
					// is zero, the getter returns null and retries on every call.
					if (data.Length >= 12)
					{
						if (data[4] != 0)
							return (_SMF30DDN = EbcdicNameDecoder.ToString(data, 4));
					}
				}
				return _SMF30DDN;
			}
		}

		[Field(15.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30BSZ_Changed_Blocksize
		{
			get
			{
				byte[] data = this.data;
				if (data.Length >= 17)
				{
					// Keeps only the top bit of byte 16, giving 0 or 1.
					return (Byte)(data[16] >> 7);
				}
				return 0;
			}
		}

		/// <summary>
		/// Each raw unit becomes 1,280 ticks of 100 ns, which is 128 microseconds. For example,
		/// 1,000 units give 1,280,000 ticks, or 0.128 s. The TimeSpan form returns zero when
		/// SMF30DCT is null, while the Seconds form returns null.
		/// </summary>
		public UInt64? SMF30DCT_Ticks
		{
			get
			{
				UInt64? ret = null;
				if (SMF30DCT != null)
				{
					UInt32? val = SMF30DCT;
					ret = ((UInt64)(((UInt64)(val)) * 1280));
				}
				return ret;
			}
		}

		[Field(18.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
		[ExcelFormat("[h]:mm:ss.000")]
		public TimeSpan SMF30DCT_TimeSpan
		{
			get
			{
				TimeSpan ret = new TimeSpan(0);
				if (SMF30DCT != null)
				{
					UInt64? val = null;
					if (SMF30DCT != null)
					{
						UInt32? tms = SMF30DCT;
						val = ((UInt64)(((UInt64)(tms)) * 1280));
					}
					ret = new TimeSpan((Int64)(UInt64)(val));
				}
				return ret;
			}
		}

		[Field(18.1)]
		public double? SMF30DCT_Seconds
		{
			get
			{
				double? ret = null;
				if (SMF30DCT != null)
				{
					ret = SMF30DCT_TimeSpan.TotalSeconds;
				}
				return ret;
			}
		}
		
		[Field(Offset = 22)]
		public UInt64? SMF30XBS
		{
			get
			{
				byte[] data = this.data;
				// The 8-byte value covers offsets 22 through 29, so 30 bytes are needed.
				if (data.Length >= 30)
					return (UInt64?)doubleword.to_int64(data, 22);
				else
					return null;
			}
		}

		public string Unit
		{
			get
			{
				byte[] data = this.data;
				Byte? unit1 = ((data.Length >= 1) ? (Byte?)data[0] : null);
				// "VIO" is returned only when bytes 0 and 1 both exist and are zero and SMF30CUA
				// equals 32767. With an empty buffer, unit1 is null and the comparison fails.
				// Every other case gives four hex digits, so 2688 becomes "0A80".
				if ((unit1 == 0) && (((data.Length >= 2) ? (Byte?)data[1] : null) == 0) && SMF30CUA == 32767)
					return "VIO";

				return ((UInt16)(SMF30CUA)).ToString("X4");
			}
		}
	}
}
