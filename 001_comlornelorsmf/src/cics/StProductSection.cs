using System;
using System.Numerics;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.cics 
{
	//<summary>
	//CICS statistics - Product section
	//</summary>
	public class StProductSection : SmfData
	{
		/// <summary>
		/// Private so that instances come only through create; all field offsets below are relative
		/// to the offset passed here.
		/// </summary>
		private StProductSection(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

		//<summary>
		//Version number
		//</summary>
		public int? smfstrvn => ConvertUnsignedBinary2(data, 0);

		//<summary>
		//Product name
		//</summary>
		public string smfstprn => ConvertEbcdic(data, 2, 8);

		//<summary>
		//Subsystem name
		//</summary>
		public string smfstspn => ConvertEbcdic(data, 10, 8);

		//<summary>
		//Length of product section
		//</summary>
		public int? smfstmfl => ConvertUnsignedBinary2(data, 18);

		//<summary>
		//SMF 110 subtype 2 statistics record token
		//</summary>
		public uint? smfstdtk => ConvertUnsignedBinary4(data, 24);

		//<summary>
		//SMF 110 subtype 2 statistics data identifier
		//</summary>
		public string smfstdid => ConvertEbcdic(data, 28, 2);

		//<summary>
		//SMF 110 subtype 2 statistics request type
		//</summary>
		public string smfstrqt => ConvertEbcdic(data, 30, 3);

		//<summary>
		//Statistics interval collection type
		//</summary>
		public string smfsticd => ConvertEbcdic(data, 33, 3);

		//<summary>
		//Date SMF 110 subtype 2 record is written as month/day/year (MMDDYYYY).
		//Can be null if conversion fails.
		//</summary>
		public LocalDate? smfstdat => EBCDIC8mmddyyyy(data, 36);
		//<summary>
		//Date SMF 110 subtype 2 record is written as month/day/year (MMDDYYYY).
		//Raw value in case the conversion fails and returns null.
		//</summary>
		public string smfstdatRawValue => ConvertEbcdic(data, 36, 8);

		//<summary>
		//CICS local time at which the SMF 110 subtype 2 statistics record is written.
		//Can be null if conversion fails.
		//</summary>
		public LocalTime? smfstclt => EBCDIC6hhmmss(data, 44);
		//<summary>
		//CICS local time at which the SMF 110 subtype 2 statistics record is written.
		//Raw value in case the conversion fails and returns null.
		//</summary>
		public string smfstcltRawValue => ConvertEbcdic(data, 44, 6);

		//<summary>
		//CICS interval length.
		//Can be null if conversion fails.
		//</summary>
		public LocalTime? smfstint => EBCDIC6hhmmss(data, 50);
		//<summary>
		//CICS interval length.
		//Raw value in case the conversion fails and returns null.
		//</summary>
		public string smfstintRawValue => ConvertEbcdic(data, 50, 6);

		//<summary>
		//CICS interval number when reporting in interval mode (that is, generating SMF 110 records).
		//The field is zero when reporting at end of day.
		//</summary>
		public uint? smfstino => ConvertUnsignedBinary4(data, 56);

		/// <summary>
		/// Eight bytes are read as one unsigned BigInteger because the value can exceed the range
		/// of a signed long.
		/// </summary>
		public BigInteger? smfstrtk => ConvertUnsignedBigInteger(data, 60, 8);

		//<summary>
		//Time of last reset. Can be null if conversion fails.
		//</summary>
		public LocalTime? smfstlrt => EBCDIC6hhmmss(data, 68);
		//<summary>
		//Time of last reset. Raw value in case the conversion fails and returns null.
		//</summary>
		public string smfstlrtRawValue => ConvertEbcdic(data, 68, 6);

		//<summary>
		//Time of CICS startup
		//</summary>
		public ZonedDateTime? smfstcst => Binary8xStckTime(data, 74);
		//<summary>
		//Time of CICS startup
		//</summary>
		public ulong? smfstcstRawValue => ConvertUnsignedBinary8(data, 74);

		//<summary>
		//Job name
		//</summary>
		public string smfstjbn => ConvertEbcdic(data, 82, 8);

		//<summary>
		//Date of last reset. Can be null if conversion fails.
		//</summary>
		public LocalDate? smfstrsd => SMFDate(data, 90);
		//<summary>
		//Date of last reset. Raw value in case the conversion fails and returns null.
		//</summary>
		public int? smfstrsdRawValue => ConvertPacked4(data, 90);

		//<summary>
		//Time of last reset. Can be null if conversion fails.
		//</summary>
		public LocalTime? smfstrst => Binary4x100STime(data, 94);
		//<summary>
		//Time of last reset. Raw value in case the conversion fails and returns null.
		//</summary>
		public uint? smfstrstRawValue => ConvertUnsignedBinary4(data, 94);

		//<summary>
		//CICS subsystem user field
		//</summary>
		public string smfstuif => ConvertEbcdic(data, 98, 8);

		/// <summary>
		/// Last field: it ends at 106 + 8 = 114, so a section shorter than 114 bytes cannot supply
		/// every field.
		/// </summary>
		public string smfstpdn => ConvertEbcdic(data, 106, 8);

		/// <summary>
		/// Wraps the bytes without checking the length against smfstmfl, so any mismatch only shows
		/// when a field is read.
		/// </summary>
		public static StProductSection create (byte[] Data, int offset, int length)
		{
			return new StProductSection(Data, offset, length);
		}

		/// <summary>
		/// Offset and length of each product section field; keep these in step with the properties
		/// above. Bytes 20 to 23 are not listed, so the record token starts at 24.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smfstrvn = new FieldInfo(0, 2);
			public static FieldInfo smfstprn = new FieldInfo(2, 8);
			public static FieldInfo smfstspn = new FieldInfo(10, 8);
			public static FieldInfo smfstmfl = new FieldInfo(18, 2);
			public static FieldInfo smfstdtk = new FieldInfo(24, 4);
			public static FieldInfo smfstdid = new FieldInfo(28, 2);
			public static FieldInfo smfstrqt = new FieldInfo(30, 3);
			public static FieldInfo smfsticd = new FieldInfo(33, 3);
			public static FieldInfo smfstdat = new FieldInfo(36, 8);
			public static FieldInfo smfstclt = new FieldInfo(44, 6);
			public static FieldInfo smfstint = new FieldInfo(50, 6);
			public static FieldInfo smfstino = new FieldInfo(56, 4);
			public static FieldInfo smfstrtk = new FieldInfo(60, 8);
			public static FieldInfo smfstlrt = new FieldInfo(68, 6);
			public static FieldInfo smfstcst = new FieldInfo(74, 8);
			public static FieldInfo smfstjbn = new FieldInfo(82, 8);
			public static FieldInfo smfstrsd = new FieldInfo(90, 4);
			public static FieldInfo smfstrst = new FieldInfo(94, 4);
			public static FieldInfo smfstuif = new FieldInfo(98, 8);
			public static FieldInfo smfstpdn = new FieldInfo(106, 8);
		}
	}
}
