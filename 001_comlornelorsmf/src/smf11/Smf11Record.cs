/*
 * Exposes a 20-byte record, decoding each field from the byte array on each read through SmfData
 * helpers and the offsets in Field. Time and date each appear twice: as NodaTime values, and as
 * RawValue numbers read from the same bytes, with the date's raw form coming from ConvertPacked4.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf11
{
	public class Smf11Record : SmfData
	{
		private Smf11Record(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		public int? smf11len { get { return ConvertUnsignedBinary2(data, Field.smf11len); } }
		public int? smf11seg { get { return ConvertUnsignedBinary2(data, Field.smf11seg); } }
		public int? smf11flg { get { return ConvertUnsignedBinary1(data, Field.smf11flg); } }
		public int? smf11rty { get { return ConvertUnsignedBinary1(data, Field.smf11rty); } }
		public LocalTime? smf11tme { get { return Binary4x100STime(data, Field.smf11tme); } }
		public uint? smf11tmeRawValue { get { return ConvertUnsignedBinary4(data, Field.smf11tme); } }
		public LocalDate? smf11dte { get { return SMFDate(data, Field.smf11dte); } }
		public int? smf11dteRawValue { get { return ConvertPacked4(data, Field.smf11dte); } }
		public string smf11sid { get { return ConvertEbcdic(data, Field.smf11sid); } }
		public int? smf11ln { get { return ConvertUnsignedBinary2(data, Field.smf11ln); } }

		/// <summary>
		/// The only way to build an instance, since the constructor is private.
		/// </summary>
		public static Smf11Record create(byte[] Data, int offset, int length) { return new Smf11Record(Data, offset, length); }

		internal static class Field
		{
			public static FieldInfo smf11len = new FieldInfo(0, 2);
			public static FieldInfo smf11seg = new FieldInfo(2, 2);
			public static FieldInfo smf11flg = new FieldInfo(4, 1);
			public static FieldInfo smf11rty = new FieldInfo(5, 1);
			public static FieldInfo smf11tme = new FieldInfo(6, 4);
			public static FieldInfo smf11dte = new FieldInfo(10, 4);
			public static FieldInfo smf11sid = new FieldInfo(14, 4);
			/// <summary>
			/// Follows the four-byte smf11sid at 14, so it occupies bytes 18 and 19 and is the last
			/// field.
			/// </summary>
			public static FieldInfo smf11ln = new FieldInfo(18, 2);

		}
	}
}
