/*
 * Decodes the product section of a journalling SMF 110 record: each property converts a fixed
 * slice of the section bytes, held by the SmfData base, into a number, an EBCDIC string, a date or
 * a time every time it is read. The date and time fields also have RawValue twins that return the
 * undecoded value. The nested Field table records the offset and length of each field for code
 * that needs the layout rather than the values. Instances come only from create, because the
 * constructor is private.
 */
using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.cics
{
	public class JcProductSection : SmfData
	{
		private JcProductSection(byte[] Data, int offset, int length) : base(Data, offset, length)
		{
		}

		// Conversion properties
		public int? smfpsrvn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, 0);
			}
		}

		public string smfpsprn
		{
			get
			{
				return MfData.ConvertEbcdic(data, 2, 8);
			}
		}

		public string smfpsspn
		{
			get
			{
				return MfData.ConvertEbcdic(data, 10, 8);
			}
		}

		public int? smfpsmfl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, 18);
			}
		}

		public int? smfpsrsn
		{
			get
			{
				return MfData.ConvertPacked4(data, 22);
			}
		}

		public int? smfpsjid
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, 26);
			}
		}

		public int? smfpsbkn
		{
			get
			{
				return MfData.ConvertPacked3(data, 27);
			}
		}

		public uint? smfpslbw
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, 30);
			}
		}

		public int? smfpsbal
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, 34);
			}
		}

		public string smfpsjnm
		{
			get
			{
				return MfData.ConvertEbcdic(data, 74, 8);
			}
		}

		public string smfpsjbn
		{
			get
			{
				return MfData.ConvertEbcdic(data, 82, 8);
			}
		}

		/// <summary>
		/// smfpsrsd and smfpsrsdRawValue read the same four bytes at offset 90, one as a date and
		/// one as the packed number; smfpsrst and its raw twin share the four bytes at 94 in the
		/// same way.
		/// </summary>
		public LocalDate? smfpsrsd
		{
			get
			{
				return MfData.SMFDate(data, 90);
			}
		}

		public int? smfpsrsdRawValue
		{
			get
			{
				return MfData.ConvertPacked4(data, 90);
			}
		}

		public LocalTime? smfpsrst
		{
			get
			{
				return MfData.Binary4x100STime(data, 94);
			}
		}

		public uint? smfpsrstRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, 94);
			}
		}

		public string smfpsuif
		{
			get
			{
				return MfData.ConvertEbcdic(data, 98, 8);
			}
		}

		public string smfpspdn
		{
			get
			{
				return MfData.ConvertEbcdic(data, 106, 8);
			}
		}

		/// <summary>
		/// Each entry is (offset, length) and matches the getter above, e.g. smfpsbkn reads three
		/// packed bytes at 27 and its entry is (27, 3).
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smfpsrvn = new FieldInfo( 0, 2);
			public static FieldInfo smfpsprn = new FieldInfo( 2, 8);
			public static FieldInfo smfpsspn = new FieldInfo(10, 8);
			public static FieldInfo smfpsmfl = new FieldInfo(18, 2);
			public static FieldInfo smfpsrsn = new FieldInfo(22, 4);
			public static FieldInfo smfpsjid = new FieldInfo(26, 1);
			public static FieldInfo smfpsbkn = new FieldInfo(27, 3);
			public static FieldInfo smfpslbw = new FieldInfo(30, 4);
			public static FieldInfo smfpsbal = new FieldInfo(34, 2);
			public static FieldInfo smfpsjnm = new FieldInfo(74, 8);
			public static FieldInfo smfpsjbn = new FieldInfo(82, 8);
			public static FieldInfo smfpsrsd = new FieldInfo(90, 4);
			public static FieldInfo smfpsrst = new FieldInfo(94, 4);
			public static FieldInfo smfpsuif = new FieldInfo(98, 8);
			public static FieldInfo smfpspdn = new FieldInfo(106, 8);
		}

		public static JcProductSection create(byte[] Data, int offset, int length)
		{
			return new JcProductSection(Data, offset, length); ;
		}
	}
}
