/*
 * Decodes a fixed 65-byte section layout. At offset 0 sits a 16-byte EBCDIC text, and at 16 a time
 * value with its raw form. Next come an 8-byte value read as BigInteger at 24 and one read as
 * ulong at 32. Six unsigned 4-byte values run from 40 to 63, and a 1-byte flag field sits at 64;
 * the smf88abc and smf88adc getters test that field against the SMF88ABC and SMF88ADC masks. Every
 * property converts on each read, and instances come only from create.
 */
using com.lornelor.common;

using NodaTime;
using System.Numerics;

namespace com.lornelor.smf.smf88
{
	public class StructureAlterSection : SmfData
	{
		/// <summary>
		/// Masks for the flag byte at offset 64; the two share no bits, so each flag is tested
		/// independently.
		/// </summary>
		public const uint SMF88ABC = (uint)0x80;
		public const uint SMF88ADC = (uint)0x40;
		public const uint SMF88_BLOCKLEN_HIGH = (uint)0x7FFFFFFF;
		public const uint SMF88_BLOCKLEN_ZERO = (uint)0x00000000;

		internal static class Field
		{
			public static FieldInfo smf88anm = new FieldInfo(0, 0x10);
			public static FieldInfo smf88atk = new FieldInfo(16, 8);
			public static FieldInfo smf88ait = new FieldInfo(24, 8);
			public static FieldInfo smf88awb = new FieldInfo(32, 8);
			public static FieldInfo smf88ao = new FieldInfo(40, 4);
			public static FieldInfo smf88acb = new FieldInfo(44, 4);
			public static FieldInfo smf88atb = new FieldInfo(48, 4);
			public static FieldInfo smf88asz = new FieldInfo(52, 4);
			public static FieldInfo smf88atw = new FieldInfo(56, 4);
			public static FieldInfo smf88als = new FieldInfo(60, 4);
			public static FieldInfo smf88afg = new FieldInfo(64, 1);
		}

		private StructureAlterSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}


		public string smf88anm
		{
			get
			{
				return ConvertEbcdic(data, 0, 16);
			}
		}
		
		/// <summary>
		/// smf88atkRawValue reads these same 8 bytes at offset 16 as a ulong, without the
		/// conversion done by Binary8xStckTime.
		/// </summary>
		public ZonedDateTime? smf88atk
		{
			get
			{
				return Binary8xStckTime(data, 16);
			}
		}

		public ulong? smf88atkRawValue
		{
			get
			{
				return ConvertUnsignedBinary8(data, 16);
			}
		}
		
		public BigInteger? smf88ait
		{
			get
			{
				return ConvertUnsignedBigInteger(data, 24, 8);
			}
		}
		
		public ulong? smf88awb
		{
			get
			{
				return ConvertUnsignedBinary8(data, 32);
			}
		}
		
		public uint? smf88ao
		{
			get
			{
				return ConvertUnsignedBinary4(data, 40);
			}
		}
		
		public uint? smf88acb
		{
			get
			{
				return ConvertUnsignedBinary4(data, 44);
			}
		}
		
		public uint? smf88atb
		{
			get
			{
				return ConvertUnsignedBinary4(data, 48);
			}
		}
		
		public uint? smf88asz
		{
			get
			{
				return ConvertUnsignedBinary4(data, 52);
			}
		}
		
		public uint? smf88atw
		{
			get
			{
				return ConvertUnsignedBinary4(data, 56);
			}
		}
		
		public uint? smf88als
		{
			get
			{
				return ConvertUnsignedBinary4(data, 60);
			}
		}
		
		public int? smf88afg
		{
			get
			{
				return ConvertUnsignedBinary1(data, 64);
			}
		}
		
		public bool? smf88abc
		{
			get
			{
				// A null smf88afg returns null here, before the (long) cast, which would throw on
				// an empty nullable; smf88adc follows the same guard.
				if (!smf88afg.HasValue) return null;
				return ConvertFlag(data, (long)smf88afg, SMF88ABC);
			}
		}
		
		public bool? smf88adc
		{
			get
			{
				if (!smf88afg.HasValue) return null;
				return ConvertFlag(data, (long)smf88afg, SMF88ADC);
			}
		}

		public static StructureAlterSection create(byte[] Data, int offset, int length)
		{
			return new StructureAlterSection(Data, offset, length);
		}
	}
}
