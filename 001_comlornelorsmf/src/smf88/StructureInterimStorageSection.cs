/*
 * Decodes a fixed section layout: a 16-byte EBCDIC text at offset 0, then three 8-byte values at
 * 16, 24 and 32 turned into double by ConvertLongFPHex. Five unsigned 4-byte values follow, from
 * 44 to 63. Each property converts its bytes on every read, and instances come only from create.
 */
using com.lornelor.common;

using NodaTime;
using System.Numerics;

namespace com.lornelor.smf.smf88
{
	public class StructureInterimStorageSection : SmfData
	{
		/// <summary>
		/// Mirrors the getters' literal offsets; bytes 40 to 43 have no entry and no getter.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smf88stn = new FieldInfo(0, 0x10);
			public static FieldInfo smf88swb = new FieldInfo(16, 8);
			public static FieldInfo smf88sib = new FieldInfo(24, 8);
			public static FieldInfo smf88sab = new FieldInfo(32, 8);
			public static FieldInfo smf88sii = new FieldInfo(44, 4);
			public static FieldInfo smf88sai = new FieldInfo(48, 4);
			public static FieldInfo smf88sc1 = new FieldInfo(52, 4);
			public static FieldInfo smf88sc2 = new FieldInfo(56, 4);
			public static FieldInfo smf88sc3 = new FieldInfo(60, 4);
		}

		private StructureInterimStorageSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}


		public string smf88stn
		{
			get
			{
				return ConvertEbcdic(data, 0, 16);
			}
		}

		public double? smf88swb
		{
			get
			{
				return ConvertLongFPHex(data, 16);
			}
		}

		public double? smf88sib
		{
			get
			{
				return ConvertLongFPHex(data, 24);
			}
		}

		public double? smf88sab
		{
			get
			{
				return ConvertLongFPHex(data, 32);
			}
		}


		/// <summary>
		/// Starts at 44, not 40, matching the Field table entry; the four values after it follow at
		/// 4-byte steps up to 60.
		/// </summary>
		public uint? smf88sii
		{
			get
			{
				return ConvertUnsignedBinary4(data, 44);
			}
		}

		public uint? smf88sai
		{
			get
			{
				return ConvertUnsignedBinary4(data, 48);
			}
		}

		public uint? smf88sc1
		{
			get
			{
				return ConvertUnsignedBinary4(data, 52);
			}
		}

		public uint? smf88sc2
		{
			get
			{
				return ConvertUnsignedBinary4(data, 56);
			}
		}

		public uint? smf88sc3
		{
			get
			{
				return ConvertUnsignedBinary4(data, 60);
			}
		}

		public static StructureInterimStorageSection create(byte[] Data, int offset, int length)
		{
			return new StructureInterimStorageSection(Data, offset, length);
		}

	}
}
