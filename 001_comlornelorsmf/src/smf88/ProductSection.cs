/*
 * Reads a small fixed-layout section: an unsigned 2-byte value at offset 0, then four EBCDIC text
 * fields of 2, 8, 8 and 8 bytes ending at byte 28. Each is decoded again on every property read,
 * and instances come only from create.
 */
using NodaTime;
using com.lornelor.common;
using System.Numerics;

namespace com.lornelor.smf.smf88
{
	public class ProductSection : SmfData
	{
		/// <summary>
		/// These offsets match the literals in the getters, which do not read this table.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smf88typ = new FieldInfo(0, 2);
			public static FieldInfo smf88rvn = new FieldInfo(2, 2);
			public static FieldInfo smf88pnm = new FieldInfo(4, 0x8);
			public static FieldInfo smf88osl = new FieldInfo(12, 0x8);
			public static FieldInfo smf88syn = new FieldInfo(20, 0x8);
		}

		private ProductSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}

		public int? smf88typ
		{
			get
			{
				return ConvertUnsignedBinary2(data, 0);
			}
		}

		public string smf88rvn
		{
			get
			{
				return ConvertEbcdic(data, 2, 2);
			}
		}

		public string smf88pnm
		{
			get
			{
				return ConvertEbcdic(data, 4, 0x8);
			}
		}

		public string smf88osl
		{
			get
			{
				return ConvertEbcdic(data, 12, 0x8);
			}
		}

		public string smf88syn
		{
			get
			{
				return ConvertEbcdic(data, 20, 0x8);
			}
		}

		public static ProductSection create(byte[] Data, int offset, int length)
		{
			return new ProductSection(Data, offset, length);
		}
		
	}
}
