/*
 * Maps a fixed binary statistics record onto read-only properties that decode their bytes on each
 * access through the inherited data accessor. After a 2-byte length, 2-byte identifier and 1-byte
 * version header, it exposes integers, EBCDIC strings and 8-byte clock values. Two of the clock
 * values become ZonedDateTime and two become LocalDateTime, and every clock value also has a raw
 * UInt64 twin. Field repeats the offset and width of each property.
 */
using System;
using System.Numerics;

using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
	public class DbctlUnsolicitedStatistics : SmfData
	{
		
		/// <summary>
		/// Identifier and version constants for this record; none of the getters compare the header
		/// against them.
		/// </summary>
		public const uint DBUIDE = 28;
		public const uint DBUVERS = 1;

		private DbctlUnsolicitedStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) {}


		public Int32? dbulen { get { return data.ConvertUnsignedBinary2(0); } }

		public Int32? dbuid { get { return data.ConvertUnsignedBinary2(2); } }

		public Int32? dbudvers { get { return data.ConvertUnsignedBinary1(4); } }

		public UInt32? statseno { get { return data.ConvertUnsignedBinary4(8); } }

		public string statdbid { get { return data.ConvertEbcdic(12,4); } }

		public string starsen { get { return data.ConvertEbcdic(16,8); } }
		/// <summary>
		/// stactime and stadtime use Binary8xStckTime and return ZonedDateTime, unlike stalctim and
		/// staldtim further down, which return LocalDateTime.
		/// </summary>
		public ZonedDateTime? stactime { get { return data.Binary8xStckTime(24); } }
		public UInt64? stactimeRawValue { get { return data.ConvertUnsignedBinary8(24); } }

		public ZonedDateTime? stadtime { get { return data.Binary8xStckTime(32); } }
		public UInt64? stadtimeRawValue { get { return data.ConvertUnsignedBinary8(32); } }

		/// <summary>
		/// The two counts at 40 and 42 are 2 bytes wide, while the next two at 44 and 48 are 4
		/// bytes wide.
		/// </summary>
		public Int32? stamithd { get { return data.ConvertUnsignedBinary2(40); } }

		public Int32? stamathd { get { return data.ConvertUnsignedBinary2(42); } }

		public UInt32? stanomithd { get { return data.ConvertUnsignedBinary4(44); } }

		public UInt32? stanomathd { get { return data.ConvertUnsignedBinary4(48); } }

		/// <summary>
		/// This 8-byte field is returned only as a raw UInt64, with no time conversion, even though
		/// it is the same width as the clock fields.
		/// </summary>
		public UInt64? staelmax { get { return data.ConvertUnsignedBinary8(52); } }

		public UInt32? stahiwat { get { return data.ConvertUnsignedBinary4(60); } }

		public UInt32? stapsbsu { get { return data.ConvertUnsignedBinary4(64); } }
		/// <summary>
		/// Local-time fields at 68 and 76, each with a raw UInt64 twin reading the same bytes.
		/// </summary>
		public LocalDateTime? stalctim { get { return data.Binary8xStckLocalTime(68); } }
		public UInt64? stalctimRawValue { get { return data.ConvertUnsignedBinary8(68); } }

		public LocalDateTime? staldtim { get { return data.Binary8xStckLocalTime(76); } }
		public UInt64? staldtimRawValue { get { return data.ConvertUnsignedBinary8(76); } }

		
		/// <summary>
		/// Factory that forwards to the private constructor; it is the only way to get an instance.
		/// </summary>
		public static DbctlUnsolicitedStatistics create(byte[] Data, int offset, int length) 
		{
			return new DbctlUnsolicitedStatistics(Data, offset, length);
		}
		
		/// <summary>
		/// Offset and width for each getter, for example staelmax as (52, 8); keep these in step
		/// with the properties.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo dbulen = new FieldInfo(0, 2);
			public static FieldInfo dbuid = new FieldInfo(2, 2);
			public static FieldInfo dbudvers = new FieldInfo(4, 1);
			public static FieldInfo statseno = new FieldInfo(8, 4);
			public static FieldInfo statdbid = new FieldInfo(12, 4);
			public static FieldInfo starsen = new FieldInfo(16, 8);
			public static FieldInfo stactime = new FieldInfo(24, 8);
			public static FieldInfo stadtime = new FieldInfo(32, 8);
			public static FieldInfo stamithd = new FieldInfo(40, 2);
			public static FieldInfo stamathd = new FieldInfo(42, 2);
			public static FieldInfo stanomithd = new FieldInfo(44, 4);
			public static FieldInfo stanomathd = new FieldInfo(48, 4);
			public static FieldInfo staelmax = new FieldInfo(52, 8);
			public static FieldInfo stahiwat = new FieldInfo(60, 4);
			public static FieldInfo stapsbsu = new FieldInfo(64, 4);
			public static FieldInfo stalctim = new FieldInfo(68, 8);
			public static FieldInfo staldtim = new FieldInfo(76, 8);
		}
	}
}
