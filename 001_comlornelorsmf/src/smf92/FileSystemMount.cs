/*
 * Exposes a fixed-layout mount section of a record as typed properties, each decoded on demand
 * from the shared buffer at an offset in the nested Field table. Besides integers, EBCDIC text and
 * a timestamp, it holds two separate flag bytes. It also holds an offset, smf92mpf, that leads to
 * a variable-length path block, which fileSystemPath locates through a two-byte length prefix and
 * caches.
 */
using com.lornelor.common;
using System;
using System.IO.Compression;
using NodaTime;

namespace com.lornelor.smf.smf92
{
	public class FileSystemMount : SmfData
	{
		public const uint SMF92MAU = 0x80;
		public const uint SMF92MAS = 0x40;
		public const uint SMF92MRM = 0x20;
		public const uint SMF92MLU = 0x80;
		public const uint SMF92MNU = 0x40;
		public const uint SMF92MDO = 0x20;
		public const uint SMF92MSN = 0x10;

		/// <summary>
		/// This is where the section starts in the buffer as passed in. fileSystemPath and smf92ppl
		/// subtract it from smf92mpf so that the path lands in the same coordinates as the Field
		/// offsets.
		/// </summary>
		private int originalOffset;

		private FileSystemMount(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
			originalOffset = offset;
		}
		internal static class Field
		{
			/// <summary>
			/// The offsets run without gaps up to smf92mf2 at 105, so the fields span 106 bytes.
			/// </summary>
			public static FieldInfo smf92mtm = new FieldInfo(0, 8);
			public static FieldInfo smf92mpf = new FieldInfo(8, 4);
			public static FieldInfo smf92mft = new FieldInfo(12, 4);
			public static FieldInfo smf92mfm = new FieldInfo(16, 4);
			public static FieldInfo smf92mdn = new FieldInfo(20, 4);
			public static FieldInfo smf92mdd = new FieldInfo(24, 8);
			public static FieldInfo smf92mtn = new FieldInfo(32, 8);
			public static FieldInfo smf92mfn = new FieldInfo(40, 44);
			public static FieldInfo smf92mbl = new FieldInfo(84, 4);
			public static FieldInfo smf92mst = new FieldInfo(88, 8);
			public static FieldInfo smf92msu = new FieldInfo(96, 8);
			public static FieldInfo smf92mfg = new FieldInfo(104, 1);
			public static FieldInfo smf92mf2 = new FieldInfo(105, 1);
		}

		public FileSystemType smf92mft { get { return FileSystemTypeExtension.asFileSystemType(smf92mftRawValue).Value; } }
		public MntEntFsMode smf92mfm { get { return MntEntFsMode.create(data, Field.smf92mfm.offset, Field.smf92mfm.length); } }

		public ZonedDateTime? smf92mtm { get { return data.Binary8xStckTime(Field.smf92mtm.offset); } }
		public UInt64? smf92mtmRawValue { get { return data.ConvertUnsignedBinary8(Field.smf92mtm.offset); } }
		public int? smf92mpf { get { return data.ConvertSignedBinary4(Field.smf92mpf.offset); } }
		public uint? smf92mftRawValue { get { return data.ConvertUnsignedBinary4(Field.smf92mft.offset); } }
		public uint? smf92mfmRawValue { get { return data.ConvertUnsignedBinary4(Field.smf92mfm.offset); } }
		public uint? smf92mdn { get { return data.ConvertUnsignedBinary4(Field.smf92mdn.offset); } }
		public string smf92mdd { get { return data.ConvertEbcdic(Field.smf92mdd.offset, Field.smf92mdd.length); } }
		public string smf92mtn { get { return data.ConvertEbcdic(Field.smf92mtn.offset, Field.smf92mtn.length); } }
		public string smf92mfn { get { return data.ConvertEbcdic(Field.smf92mfn.offset, Field.smf92mfn.length); } }
		public uint? smf92mbl { get { return data.ConvertUnsignedBinary4(Field.smf92mbl.offset); } }
		public UInt64? smf92mst { get { return data.ConvertUnsignedBinary8(Field.smf92mst.offset); } }
		public UInt64? smf92msu { get { return data.ConvertUnsignedBinary8(Field.smf92msu.offset); } }
		public int? smf92mfg { get { return data.ConvertUnsignedBinary1(Field.smf92mfg.offset); } }
		/// <summary>
		/// These three test masks against the first flag byte at 104.
		/// </summary>
		public bool? smf92mau { get { return (smf92mfg == null) ? (bool?)null : data.ConvertFlag(smf92mfg.Value, SMF92MAU); } }
		public bool? smf92mas { get { return (smf92mfg == null) ? (bool?)null : data.ConvertFlag(smf92mfg.Value, SMF92MAS); } }
		public bool? smf92mrm { get { return (smf92mfg == null) ? (bool?)null : data.ConvertFlag(smf92mfg.Value, SMF92MRM); } }

		public int? smf92mf2 { get { return data.ConvertUnsignedBinary1(Field.smf92mf2.offset); } }
		/// <summary>
		/// These four test the second flag byte at 105. SMF92MLU, SMF92MNU and SMF92MDO reuse the
		/// mask values 0x80, 0x40 and 0x20 of the first byte's constants, so a mask is only
		/// meaningful with the byte it is paired with here. A null byte gives null.
		/// </summary>
		public bool? smf92mlu { get { return (smf92mf2 == null) ? (bool?)null : data.ConvertFlag(smf92mf2.Value, SMF92MLU); } }
		public bool? smf92mnu { get { return (smf92mf2 == null) ? (bool?)null : data.ConvertFlag(smf92mf2.Value, SMF92MNU); } }
		public bool? smf92mdo { get { return (smf92mf2 == null) ? (bool?)null : data.ConvertFlag(smf92mf2.Value, SMF92MDO); } }
		public bool? smf92msn { get { return (smf92mf2 == null) ? (bool?)null : data.ConvertFlag(smf92mf2.Value, SMF92MSN); } }

		private FileSystemPath m_fileSystemPath = null;
		public FileSystemPath fileSystemPath()
		{
			// A path that has been built is returned from the cache. If smf92mpf is null or not
			// positive, nothing is cached and every call returns null.
			if (m_fileSystemPath != null)
				return m_fileSystemPath;
			if (smf92mpf != null && smf92mpf > 0)
			{
				// The length is the prefix value plus 2, so the block includes the prefix itself.
				// For example, with the section at offset 300 and smf92mpf 420, the path starts at
				// position 120, and a prefix of 18 gives 20 bytes.
				m_fileSystemPath = FileSystemPath.create(data, (int)smf92mpf.Value - originalOffset, (int)smf92ppl.Value+2);
			}
			return m_fileSystemPath;
		}

		/// <summary>
		/// Reads the path's two-byte length prefix. It dereferences smf92mpf.Value, so it is only
		/// read after fileSystemPath has checked that offset.
		/// </summary>
		private int? smf92ppl { get { return data.ConvertUnsignedBinary2((int)smf92mpf.Value - originalOffset); } }

		public static FileSystemMount create(byte[] Data, int offset, int length) { return new FileSystemMount(Data, offset, length); }

	}
}
