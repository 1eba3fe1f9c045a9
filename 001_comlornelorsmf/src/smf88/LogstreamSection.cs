/*
 * Decodes one fixed-layout section of an SMF byte buffer. Each property reads bytes at a fixed
 * offset from the section start and converts them through an SmfData helper, so conversion happens
 * again on every read. The four flag properties combine the mask constants with the 2-byte value
 * at offset 34. Instances come only from create, since the constructor is private.
 */
using NodaTime;
using com.lornelor.common;
using System.Numerics;

namespace com.lornelor.smf.smf88
{
	public class LogstreamSection : SmfData
	{
		/// <summary>
		/// The four masks share no bits, so each flag getter tests its own bit independently of the
		/// others.
		/// </summary>
		public const uint SMF88LFD = (uint)0x80;
		public const uint SMF88LFT = (uint)0x40;
		public const uint SMF88LDS = (uint)0x20;
		public const uint SMF88LZA = (uint)0x10;

		/// <summary>
		/// Offset and length of each field, counted from the section start. Only smf88lfl's length
		/// is read, by the flag getters; the other getters repeat these offsets as literals. A
		/// layout change must therefore update both this table and the getters.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smf88lit = new FieldInfo(0, 8);
			public static FieldInfo smf88lsn = new FieldInfo(8, 26);
			public static FieldInfo smf88lfl = new FieldInfo(34, 2);
			public static FieldInfo smf88ltd = new FieldInfo(36, 8);
			public static FieldInfo smf88lwi = new FieldInfo(44, 4);
			public static FieldInfo smf88lib = new FieldInfo(48, 4);
			public static FieldInfo smf88lab = new FieldInfo(52, 4);
			public static FieldInfo smf88lwb = new FieldInfo(56, 8);
			public static FieldInfo smf88ldb = new FieldInfo(64, 8);
			public static FieldInfo smf88lio = new FieldInfo(72, 4);
			public static FieldInfo smf88lis = new FieldInfo(76, 4);
			public static FieldInfo smf88grp = new FieldInfo(80, 0x8);
		}

		private LogstreamSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}

		public BigInteger? smf88lit
		{
			get
			{
				return ConvertUnsignedBigInteger(data, 0, 8);
			}
		}

		public string smf88lsn
		{
			get
			{
				return ConvertEbcdic(data, 8, 26);
			}
		}
		
		public int? smf88lfl
		{
			get
			{
				return ConvertUnsignedBinary2(data, 34);
			}
		}
		
		public bool? smf88lfd
		{
			get
			{
				// A null smf88lfl returns null here instead of reaching the (int) cast on the next
				// line, which would throw InvalidOperationException on an empty nullable.
				if (!smf88lfl.HasValue) return null;
				return ConvertFlag(data, (int)smf88lfl, SMF88LFD, Field.smf88lfl.length, 0);
			}
		}
		
		public bool? smf88lft
		{
			get
			{
				if (!smf88lfl.HasValue) return null;
				return ConvertFlag(data, (int)smf88lfl, SMF88LFT, Field.smf88lfl.length, 0);
			}
		}
		
		public bool? smf88lds
		{
			get
			{
				if (!smf88lfl.HasValue) return null;
				return ConvertFlag(data, (int)smf88lfl, SMF88LDS, Field.smf88lfl.length, 0);
			}
		}
		
		public bool? smf88lza
		{
			get
			{
				if (!smf88lfl.HasValue) return null;
				return ConvertFlag(data, (int)smf88lfl, SMF88LZA, Field.smf88lfl.length, 0);
			}
		}
		
		/// <summary>
		/// Converted by Binary8xStckTime; smf88ltdRawValue below reads the same 8 bytes at offset
		/// 36 as an unsigned integer, without the conversion.
		/// </summary>
		public ZonedDateTime? smf88ltd
		{
			get
			{
				return Binary8xStckTime(data, 36);
			}
		}

		public ulong? smf88ltdRawValue
		{
			get
			{
				return ConvertUnsignedBinary8(data, 36);
			}
		}
		public uint? smf88lwi
		{
			get
			{
				return ConvertUnsignedBinary4(data, 44);
			}
		}
		
		public uint? smf88lib
		{
			get
			{
				return ConvertUnsignedBinary4(data, 48);
			}
		}
		
		public uint? smf88lab
		{
			get
			{
				return ConvertUnsignedBinary4(data, 52);
			}
		}
		
		/// <summary>
		/// The 8 bytes at 56, and those at 64 for smf88ldb, are turned into a double by
		/// ConvertLongFPHex instead of being read as integers.
		/// </summary>
		public double? smf88lwb
		{
			get
			{
				return ConvertLongFPHex(data, 56);
			}
		}
		
		public double? smf88ldb
		{
			get
			{
				return ConvertLongFPHex(data, 64);
			}
		}

		public uint? smf88lio
		{
			get
			{
				return ConvertUnsignedBinary4(data, 72);
			}
		}

		public uint? smf88lis
		{
			get
			{
				return ConvertUnsignedBinary4(data, 76);
			}
		}
		
		public string smf88grp
		{
			get
			{
				return ConvertEbcdic(data, 80, 0x8);
			}
		}

		public static LogstreamSection create(byte[] Data, int offset, int length)
		{
			return new LogstreamSection(Data, offset, length);
		}
		
	}
}
