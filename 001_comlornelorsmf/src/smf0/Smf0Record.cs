/*
 * Gives typed, read-only access to one fixed-layout record held in a byte array. Each property
 * looks up its offset and length in the nested Field table and decodes those bytes on every read,
 * through helpers inherited from SmfData, so nothing is cached and all values are nullable. Time,
 * date, duration and time-zone fields come in pairs: a decoded value, and a RawValue that reads
 * the same bytes as a plain number. Instances are built only through create, since the constructor
 * is private.
 */
using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf0
{
	public class Smf0Record : SmfData
	{
		public const uint SMFRCD0 = 0;
		/// <summary>
		/// Mask for the high bit (0x80) of the one-byte flag field at offset 86, used by
		/// smf0rs4kNotValid.
		/// </summary>
		public const uint SMF0RS4K_Not_Valid = 128;

		private Smf0Record(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		public int? smf0len { get { return ConvertUnsignedBinary2(data, Field.smf0len); } }
		public int? smf0seg { get { return ConvertUnsignedBinary2(data, Field.smf0seg); } }
		public int? smf0flg { get { return ConvertUnsignedBinary1(data, Field.smf0flg); } }
		public int? smf0rty { get { return ConvertUnsignedBinary1(data, Field.smf0rty); } }
		public LocalTime? smf0tme { get { return Binary4x100STime(data, Field.smf0tme); } }
		/// <summary>
		/// Reads the same four bytes at offset 6 as smf0tme, left undecoded as an unsigned integer.
		/// </summary>
		public uint? smf0tmeRawValue { get { return ConvertUnsignedBinary4(data, Field.smf0tme); } }
		public LocalDate? smf0dte { get { return SMFDate(data, Field.smf0dte); } }
		public int? smf0dteRawValue { get { return ConvertPacked4(data, Field.smf0dte); } }
		public string smf0sid { get { return ConvertEbcdic(data, Field.smf0sid); } }
		public Duration? smf0jwt { get { return Binary4Minutes(data, Field.smf0jwt); } }
		/// <summary>
		/// Built from the decoded Duration rather than the raw bytes; smf0mswtSeconds and
		/// smf0mtwtSeconds follow the same pattern.
		/// </summary>
		public double? smf0jwtSeconds { get { return ToSeconds(smf0jwt);  } }
		public uint? smf0jwtRawValue { get { return ConvertUnsignedBinary4(data, Field.smf0jwt); } }
		public uint? smf0buf { get { return ConvertUnsignedBinary4(data, Field.smf0buf); } }
		public uint? smf0vst { get { return ConvertUnsignedBinary4(data, Field.smf0vst); } }
		public int? smf0opt { get { return ConvertUnsignedBinary1(data, Field.smf0opt); } }
		public uint? smf0rst { get { return ConvertUnsignedBinary4(data, Field.smf0rst); } }
		public int? smf0rsv { get { return ConvertUnsignedBinary1(data, Field.smf0rsv); } }
		public string smf0osl { get { return ConvertEbcdic(data, Field.smf0osl); } }
		public string smf0syn { get { return ConvertEbcdic(data, Field.smf0syn); } }
		public string smf0syp { get { return ConvertEbcdic(data, Field.smf0syp); } }
		public Offset? smf0tz { get { return Binary4_CVTTZ(data, Field.smf0tz); } }
		/// <summary>
		/// Read as signed, unlike the other four-byte raw values, so bytes with the high bit set
		/// give a negative number.
		/// </summary>
		public int? smf0tzRawValue { get { return ConvertSignedBinary4(data, Field.smf0tz); } }
		public Duration? smf0mswt { get { return Binary4Minutes(data, Field.smf0mswt); } }
		public double? smf0mswtSeconds { get { return ToSeconds(smf0mswt); } }
		public uint? smf0mswtRawValue { get { return ConvertUnsignedBinary4(data, Field.smf0mswt); } }
		public Duration? smf0mtwt { get { return Binary4Minutes(data, Field.smf0mtwt); } }
		public double? smf0mtwtSeconds { get { return ToSeconds(smf0mtwt); } }
		public uint? smf0mtwtRawValue { get { return ConvertUnsignedBinary4(data, Field.smf0mtwt); } }
		public int? smf0tbuf { get { return ConvertUnsignedBinary2(data, Field.smf0tbuf); } }
		public UInt64? smf0rs4k { get { return ConvertUnsignedBinary8(data, Field.smf0rs4k); } }
		public int? smf0NumCrypCtrs { get { return ConvertUnsignedBinary2(data, Field.smf0NumCrypCtrs); } }
		public int? smf0NumNnpiCtrs { get { return ConvertUnsignedBinary2(data, Field.smf0NumNnpiCtrs); } }
		public int? smf0Flags { get { return ConvertUnsignedBinary1(data, Field.smf0Flags); } }
		public bool? smf0rs4kNotValid {
			// Returns null when the flag byte can't be read; otherwise it hands that byte and mask
			// 128 to ConvertFlag. The flag byte is read twice, once for the null check and once
			// for the value.
			get { return smf0Flags == null ? (bool?)null :  ConvertFlag(data, (long)smf0Flags, SMF0RS4K_Not_Valid); }
		}

		public static Smf0Record create(byte[] Data, int offset, int length)
		{
			return new Smf0Record(Data, offset, length);
		}

		/// <summary>
		/// Byte offset and length of every field, in layout order. Each entry's offset equals the
		/// previous offset plus its length, so the table spans bytes 0 to 86, or 87 bytes; for
		/// example, smf0rst at 31 follows the one-byte smf0opt at 30.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smf0len = new FieldInfo(0, 2);
			public static FieldInfo smf0seg = new FieldInfo(2, 2);
			public static FieldInfo smf0flg = new FieldInfo(4, 1);
			public static FieldInfo smf0rty = new FieldInfo(5, 1);
			public static FieldInfo smf0tme = new FieldInfo(6, 4);
			public static FieldInfo smf0dte = new FieldInfo(10, 4);
			public static FieldInfo smf0sid = new FieldInfo(14, 4);
			public static FieldInfo smf0jwt = new FieldInfo(18, 4);
			public static FieldInfo smf0buf = new FieldInfo(22, 4);
			public static FieldInfo smf0vst = new FieldInfo(26, 4);
			public static FieldInfo smf0opt = new FieldInfo(30, 1);
			public static FieldInfo smf0rst = new FieldInfo(31, 4);
			public static FieldInfo smf0rsv = new FieldInfo(35, 1);
			public static FieldInfo smf0osl = new FieldInfo(36, 8);
			public static FieldInfo smf0syn = new FieldInfo(44, 8);
			public static FieldInfo smf0syp = new FieldInfo(52, 8);
			public static FieldInfo smf0tz = new FieldInfo(60, 4);
			public static FieldInfo smf0mswt = new FieldInfo(64, 4);
			public static FieldInfo smf0mtwt = new FieldInfo(68, 4);
			public static FieldInfo smf0tbuf = new FieldInfo(72, 2);
			/// <summary>
			/// Eight bytes, 74 through 81, the only field read as a 64-bit value.
			/// </summary>
			public static FieldInfo smf0rs4k = new FieldInfo(74, 8);
			public static FieldInfo smf0NumCrypCtrs = new FieldInfo(82, 2);
			public static FieldInfo smf0NumNnpiCtrs = new FieldInfo(84, 2);
			public static FieldInfo smf0Flags = new FieldInfo(86, 1);
		}
	}
}
