/*
 * Decodes the fixed header of a record from a byte buffer, covering bytes 0 to 63 as laid out in
 * Field. Each getter converts its bytes on every access using an SmfData helper, so nothing is
 * cached. Time and date fields appear twice: once converted to a NodaTime LocalTime or LocalDate,
 * and once as the raw integer taken from the same four bytes. Flag properties reread a one-byte
 * field, smf6ioe or smf6pad1, and test one mask each through ConvertFlag.
 */
namespace com.lornelor.smf.smf6
{
	using com.lornelor.common;
	using NodaTime;
	
	public class Smf6Record : SmfData
	{
		public const uint SMFRCD6 = 0;
		public const uint SMFJ6 = 6;
		/// <summary>
		/// SMF6DIE and SMFCBIE are masks for the smf6ioe byte. SMF6FEXT through SMF6FTFR, valued
		/// 128 down to 8, are masks for the smf6pad1 byte.
		/// </summary>
		public const uint SMF6DIE = 4;
		public const uint SMFCBIE = 1;
		public const uint SMF6FEXT = 128;
		public const uint SMF6REXT = 64;
		public const uint SMF6SEXT = 32;
		public const uint SMF6ESS1 = 16;
		public const uint SMF6FTFR = 8;
		public const uint SMF6END2 = 94;
		public const uint SMF6SIZ2 = 94;
		public const uint SMF6SIZ3 = 94;
		public const uint SMF6END = 116;
		public const uint SMF6SIZ = 116;
		public const uint SMF6LSIZ = 116;
		public const uint SMF6FEND = 100;
		public const uint SMF6FSIZ = 100;
		public const uint SMF6REND = 78;
		public const uint SMF6RSIZ = 78;
		public const uint SMF6DEND = 226;
		public const uint SMF6DSIZ = 226;
		public const uint SMF6EEND = 82;
		public const uint SMF6ESIZ = 82;
		public const uint SMF6SEND = 208;
		public const uint SMF6SSIZ = 208;
		public const uint SMF6TEND = 544;
		public const uint SMF6TSIZ = 544;
		
		private Smf6Record(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}
		
		public int? smf6len
		{
		 	get { return ConvertUnsignedBinary2(data, Field.smf6len.offset); }
		}
		public int? smf6seg
		{
		 	get { return ConvertUnsignedBinary2(data, Field.smf6seg.offset); }
		}
		public int? smf6flg
		{
		 	get { return ConvertUnsignedBinary1(data, Field.smf6flg.offset); }
		}
		public int? smf6rty
		{
		 	get { return ConvertUnsignedBinary1(data, Field.smf6rty.offset); }
		}
		public LocalTime? smf6tme
		{
		 	// Binary4x100STime converts the four bytes at offset 6 to a LocalTime. smf6tmeRawValue
		 	// returns the same bytes as an unsigned integer.
		 	get { return Binary4x100STime(data, Field.smf6tme.offset); }
		}
		public uint? smf6tmeRawValue
		{
		 	get { return ConvertUnsignedBinary4(data, Field.smf6tme.offset); }
		}
		public LocalDate? smf6dte
		{
		 	// SMFDate and ConvertPacked4 read the same four bytes at offset 10. The first returns
		 	// a LocalDate and the second returns the raw value as int?.
		 	get { return SMFDate(data, Field.smf6dte.offset); }
		}
		public int? smf6dteRawValue
		{
		 	get { return ConvertPacked4(data, Field.smf6dte.offset); }
		}
		public string smf6sid
		{
		 	get { return ConvertEbcdic(data, Field.smf6sid.offset, Field.smf6sid.length); }
		}
		public string smf6jbn
		{
		 	get { return ConvertEbcdic(data, Field.smf6jbn.offset, Field.smf6jbn.length); }
		}
		public LocalTime? smf6rst
		{
		 	// Follows the same pattern as smf6tme, applied to offset 26; smf6rsd is its paired
		 	// date at offset 30.
		 	get { return Binary4x100STime(data, Field.smf6rst.offset); }
		}
		public uint? smf6rstRawValue
		{
		 	get { return ConvertUnsignedBinary4(data, Field.smf6rst.offset); }
		}
		public LocalDate? smf6rsd
		{
		 	get { return SMFDate(data, Field.smf6rsd.offset); }
		}
		public int? smf6rsdRawValue
		{
		 	get { return ConvertPacked4(data, Field.smf6rsd.offset); }
		}
		public string smf6uif
		{
		 	get { return ConvertEbcdic(data, Field.smf6uif.offset, Field.smf6uif.length); }
		}
		public string smf6owc
		{
		 	// This field is only one byte wide. Because smf6wst follows at offset 43, the
		 	// four-byte fields after it start on odd offsets.
		 	get { return ConvertEbcdic(data, Field.smf6owc.offset, Field.smf6owc.length); }
		}
		public LocalTime? smf6wst
		{
		 	get { return Binary4x100STime(data, Field.smf6wst.offset); }
		}
		public uint? smf6wstRawValue
		{
		 	get { return ConvertUnsignedBinary4(data, Field.smf6wst.offset); }
		}
		public LocalDate? smf6wsd
		{
		 	get { return SMFDate(data, Field.smf6wsd.offset); }
		}
		public int? smf6wsdRawValue
		{
		 	get { return ConvertPacked4(data, Field.smf6wsd.offset); }
		}
		public uint? smf6nlr
		{
		 	// Returned as uint? because the four-byte unsigned count can exceed int.MaxValue.
		 	get { return ConvertUnsignedBinary4(data, Field.smf6nlr.offset); }
		}
		public int? smf6ioe
		{
		 	get { return ConvertUnsignedBinary1(data, Field.smf6ioe.offset); }
		}
		public bool? smf6die
		{
		 	// Masks 4 and 1 are tested against the smf6ioe byte, which is reread for each flag. A
		 	// null read makes the flag null.
		 	get { return smf6ioe == null ? (bool?)null : ConvertFlag(data, smf6ioe.Value, Smf6Record.SMF6DIE); }
		}
		public bool? smfcbie
		{
		 	get { return smf6ioe == null ? (bool?)null : ConvertFlag(data, smf6ioe.Value, Smf6Record.SMFCBIE); }
		}
		public int? smf6nds
		{
		 	get { return ConvertUnsignedBinary1(data, Field.smf6nds.offset); }
		}
		public string smf6fmn
		{
		 	get { return ConvertEbcdic(data, Field.smf6fmn.offset, Field.smf6fmn.length); }
		}
		public int? smf6pad1
		{
		 	// This byte supplies the five flags below, using masks 128, 64, 32, 16 and 8; bits 4,
		 	// 2 and 1 are not exposed by this class.
		 	get { return ConvertUnsignedBinary1(data, Field.smf6pad1.offset); }
		}
		public bool? smf6fext
		{
		 	get { return smf6pad1 == null ? (bool?)null : ConvertFlag(data, smf6pad1.Value,  Smf6Record.SMF6FEXT); }
		}
		public bool? smf6rext
		{
		 	get { return smf6pad1 == null ? (bool?)null : ConvertFlag(data, smf6pad1.Value,  Smf6Record.SMF6REXT); }
		}
		public bool? smf6sext
		{
		 	get { return smf6pad1 == null ? (bool?)null : ConvertFlag(data, smf6pad1.Value,  Smf6Record.SMF6SEXT); }
		}
		public bool? smf6ess1
		{
		 	get { return smf6pad1 == null ? (bool?)null : ConvertFlag(data, smf6pad1.Value,  Smf6Record.SMF6ESS1); }
		}
		public bool? smf6ftfr
		{
		 	get { return smf6pad1 == null ? (bool?)null : ConvertFlag(data, smf6pad1.Value,  Smf6Record.SMF6FTFR); }
		}
		public int? smf6sbs
		{
		 	get { return ConvertUnsignedBinary2(data, Field.smf6sbs.offset); }
		}
		
		public static Smf6Record create(byte[] Data, int offset, int length)
		{
			// Factory over the private constructor; it passes the buffer, offset and length to
			// SmfData unchanged.
			return new Smf6Record(Data, offset, length);
		}
		
		internal static class Field
		{
			/// <summary>
			/// The header offsets run from 0 to 62, and the last field is two bytes long, so the
			/// table spans 64 bytes.
			/// </summary>
			public static FieldInfo smf6len = new FieldInfo(0, 2);
			public static FieldInfo smf6seg = new FieldInfo(2, 2);
			public static FieldInfo smf6flg = new FieldInfo(4, 1);
			public static FieldInfo smf6rty = new FieldInfo(5, 1);
			public static FieldInfo smf6tme = new FieldInfo(6, 4);
			public static FieldInfo smf6dte = new FieldInfo(10, 4);
			public static FieldInfo smf6sid = new FieldInfo(14, 4);
			public static FieldInfo smf6jbn = new FieldInfo(18, 8);
			public static FieldInfo smf6rst = new FieldInfo(26, 4);
			public static FieldInfo smf6rsd = new FieldInfo(30, 4);
			public static FieldInfo smf6uif = new FieldInfo(34, 8);
			public static FieldInfo smf6owc = new FieldInfo(42, 1);
			public static FieldInfo smf6wst = new FieldInfo(43, 4);
			public static FieldInfo smf6wsd = new FieldInfo(47, 4);
			public static FieldInfo smf6nlr = new FieldInfo(51, 4);
			public static FieldInfo smf6ioe = new FieldInfo(55, 1);
			public static FieldInfo smf6nds = new FieldInfo(56, 1);
			public static FieldInfo smf6fmn = new FieldInfo(57, 4);
			public static FieldInfo smf6pad1 = new FieldInfo(61, 1);
			public static FieldInfo smf6sbs = new FieldInfo(62, 2);
		}
	}
}
