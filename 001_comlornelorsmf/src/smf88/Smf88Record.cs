/*
 * Decodes the fixed header of a record from an SMF byte buffer, exposing each field as a property
 * that converts its bytes on demand through SmfData helpers. After single values at offsets 0 to
 * 27, five groups start at 28, 36, 44, 52 and 60. Each group is a signed 4-byte value followed by
 * two unsigned 2-byte values. Time and date are offered both converted and raw, and instances come
 * only from create.
 */
using com.lornelor.common;

using NodaTime;
using System.Numerics;

namespace com.lornelor.smf.smf88
{
	public class Smf88Record : SmfData
	{
		/// <summary>
		/// The getters do not read this table and repeat its offsets as literals; it runs to byte
		/// 68, the end of the last group.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smf88len = new FieldInfo(0, 2);
			public static FieldInfo smf88seg = new FieldInfo(2, 2);
			public static FieldInfo smf88flg = new FieldInfo(4, 1);
			public static FieldInfo smf88rty = new FieldInfo(5, 1);
			public static FieldInfo smf88tme = new FieldInfo(6, 4);
			public static FieldInfo smf88dte = new FieldInfo(10, 4);
			public static FieldInfo smf88sid = new FieldInfo(14, 4);
			public static FieldInfo smf88wid = new FieldInfo(18, 4);
			public static FieldInfo smf88stp = new FieldInfo(22, 2);
			public static FieldInfo smf88sdl = new FieldInfo(24, 4);
			public static FieldInfo smf88pof = new FieldInfo(28, 4);
			public static FieldInfo smf88pln = new FieldInfo(32, 2);
			public static FieldInfo smf88pon = new FieldInfo(34, 2);
			public static FieldInfo smf88lof = new FieldInfo(36, 4);
			public static FieldInfo smf88lln = new FieldInfo(40, 2);
			public static FieldInfo smf88lon = new FieldInfo(42, 2);
			public static FieldInfo smf88eof = new FieldInfo(44, 4);
			public static FieldInfo smf88eln = new FieldInfo(48, 2);
			public static FieldInfo smf88eon = new FieldInfo(50, 2);
			public static FieldInfo smf88sof = new FieldInfo(52, 4);
			public static FieldInfo smf88sln = new FieldInfo(56, 2);
			public static FieldInfo smf88son = new FieldInfo(58, 2);
			public static FieldInfo smf88aof = new FieldInfo(60, 4);
			public static FieldInfo smf88aln = new FieldInfo(64, 2);
			public static FieldInfo smf88aon = new FieldInfo(66, 2);
		}

		private Smf88Record(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}


		public int? smf88len
		{
			get
			{
				return ConvertUnsignedBinary2(data, 0);
			}
		}

		public int? smf88seg
		{
			get
			{
				return ConvertUnsignedBinary2(data, 2);
			}
		}

		public int? smf88flg
		{
			get
			{
				return ConvertUnsignedBinary1(data, 4);
			}
		}

		public int? smf88rty
		{
			get
			{
				return ConvertUnsignedBinary1(data, 5);
			}
		}

		/// <summary>
		/// Converted through Binary4x100STime; smf88tmeRawValue reads the same 4 bytes at offset 6
		/// as a plain unsigned integer.
		/// </summary>
		public LocalTime? smf88tme
		{
			get
			{
				return Binary4x100STime( data, 6);
			}
		}

		public uint? smf88tmeRawValue
		{
			get
			{
				return ConvertUnsignedBinary4( data, 6);
			}
		}

		/// <summary>
		/// SMFDate converts the 4 bytes at offset 10. smf88dteRawValue decodes the same bytes
		/// through ConvertPacked4 instead, without building a LocalDate.
		/// </summary>
		public LocalDate? smf88dte
		{
			get
			{
				return SMFDate( data, 10);
			}
		}

		public int? smf88dteRawValue
		{
			get
			{
				return ConvertPacked4( data, 10);
			}
		}

		public string smf88sid
		{
			get
			{
				return ConvertEbcdic(data, 14, 4);
			}
		}

		public string smf88wid
		{
			get
			{
				return ConvertEbcdic(data, 18, 4);
			}
		}

		public int? smf88stp
		{
			get
			{
				return ConvertUnsignedBinary2(data, 22);
			}
		}

		/// <summary>
		/// Unsigned 4-byte, so uint? rather than int? to keep values above 2147483647.
		/// </summary>
		public uint? smf88sdl
		{
			get
			{
				return ConvertUnsignedBinary4(data, 24);
			}
		}

		/// <summary>
		/// First of the five groups. This 4-byte value is read signed with ConvertSignedBinary4,
		/// while its two companions at 32 and 34 are unsigned 2-byte values, which int? holds in
		/// full. The groups at 36, 44, 52 and 60 follow the same pattern.
		/// </summary>
		public int? smf88pof
		{
			get
			{
				return ConvertSignedBinary4(data, 28);
			}
		}

		public int? smf88pln
		{
			get
			{
				return ConvertUnsignedBinary2(data, 32);
			}
		}

		public int? smf88pon
		{
			get
			{
				return ConvertUnsignedBinary2(data, 34);
			}
		}

		public int? smf88lof
		{
			get
			{
				return ConvertSignedBinary4(data, 36);
			}
		}

		public int? smf88lln
		{
			get
			{
				return ConvertUnsignedBinary2(data, 40);
			}
		}

		public int? smf88lon
		{
			get
			{
				return ConvertUnsignedBinary2(data, 42);
			}
		}

		public int? smf88eof
		{
			get
			{
				return ConvertSignedBinary4(data, 44);
			}
		}

		public int? smf88eln
		{
			get
			{
				return ConvertUnsignedBinary2(data, 48);
			}
		}

		public int? smf88eon
		{
			get
			{
				return ConvertUnsignedBinary2(data, 50);
			}
		}

		public int? smf88sof
		{
			get
			{
				return ConvertSignedBinary4(data, 52);
			}
		}

		public int? smf88sln
		{
			get
			{
				return ConvertUnsignedBinary2(data, 56);
			}
		}

		public int? smf88son
		{
			get
			{
				return ConvertUnsignedBinary2(data, 58);
			}
		}

		public int? smf88aof
		{
			get
			{
				return ConvertSignedBinary4(data, 60);
			}
		}

		public int? smf88aln
		{
			get
			{
				return ConvertUnsignedBinary2(data, 64);
			}
		}

		public int? smf88aon
		{
			get
			{
				return ConvertUnsignedBinary2(data, 66);
			}
		}

		public static Smf88Record create(byte[] Data, int offset, int length)
		{
			return new Smf88Record(Data, offset, length);
		}
	}
}
