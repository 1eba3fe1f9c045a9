/*
 * Exposes a record laid out as a 44-byte fixed area, decoding each field from the byte array on
 * every read through SmfData helpers and the offsets in Field. Its first 18 bytes follow the same
 * layout as those of Smf11Record: length, segment, flag, type, time, date and id. This record adds
 * two eight-character text fields and a second time and date pair, each with a RawValue twin.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf10
{
	public class Smf10Record : SmfData
	{
		private Smf10Record(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		public int? smf10len { get { return ConvertUnsignedBinary2(data, Field.smf10len); } }
		public int? smf10seg { get { return ConvertUnsignedBinary2(data, Field.smf10seg); } }
		public int? smf10flg { get { return ConvertUnsignedBinary1(data, Field.smf10flg); } }
		public int? smf10rty { get { return ConvertUnsignedBinary1(data, Field.smf10rty); } }
		public LocalTime? smf10tme { get { return Binary4x100STime(data, Field.smf10tme); } }
		public uint? smf10tmeRawValue { get { return ConvertUnsignedBinary4(data, Field.smf10tme); } }
		public LocalDate? smf10dte { get { return SMFDate(data, Field.smf10dte); } }
		public int? smf10dteRawValue { get { return ConvertPacked4(data, Field.smf10dte); } }
		public string smf10sid { get { return ConvertEbcdic(data, Field.smf10sid); } }
		public string smf10jbn { get { return ConvertEbcdic(data, Field.smf10jbn); } }
		/// <summary>
		/// Decoded like smf10tme, from the four bytes at offset 26; smf10rstRawValue gives the same
		/// bytes as an unsigned integer.
		/// </summary>
		public LocalTime? smf10rst { get { return Binary4x100STime(data, Field.smf10rst); } }
		public uint? smf10rstRawValue { get { return ConvertUnsignedBinary4(data, Field.smf10rst); } }
		/// <summary>
		/// Decoded like smf10dte, from offset 30; smf10rsdRawValue reads those bytes with
		/// ConvertPacked4 instead.
		/// </summary>
		public LocalDate? smf10rsd { get { return SMFDate(data, Field.smf10rsd); } }
		public int? smf10rsdRawValue { get { return ConvertPacked4(data, Field.smf10rsd); } }
		public string smf10uif { get { return ConvertEbcdic(data, Field.smf10uif); } }
		public int? smf10ln { get { return ConvertUnsignedBinary2(data, Field.smf10ln); } }

		public static Smf10Record create(byte[] Data, int offset, int length) {  return new Smf10Record(Data, offset, length); }

		/// <summary>
		/// Offsets run contiguously, each entry starting where the previous one ends, and finish
		/// with smf10ln at bytes 42 and 43.
		/// </summary>
		internal static class Field
		{

			public static FieldInfo smf10len = new FieldInfo(0, 2);
			public static FieldInfo smf10seg = new FieldInfo(2, 2);
			public static FieldInfo smf10flg = new FieldInfo(4, 1);
			public static FieldInfo smf10rty = new FieldInfo(5, 1);
			public static FieldInfo smf10tme = new FieldInfo(6, 4);
			public static FieldInfo smf10dte = new FieldInfo(10, 4);
			public static FieldInfo smf10sid = new FieldInfo(14, 4);
			public static FieldInfo smf10jbn = new FieldInfo(18, 8);
			public static FieldInfo smf10rst = new FieldInfo(26, 4);
			public static FieldInfo smf10rsd = new FieldInfo(30, 4);
			public static FieldInfo smf10uif = new FieldInfo(34, 8);
			public static FieldInfo smf10ln = new FieldInfo(42, 2);

		}
	}
}
