/*
 * Exposes one fixed-layout binary section of a record as typed properties, each decoded on demand
 * from the shared buffer at an offset in the nested Field table. The one item at a variable
 * position, the mount parameter block, is found through the offset held in smf92gmo and its own
 * two-byte length prefix. That block is then built once and cached.
 */
using com.lornelor.common;
using System;
using System.IO.Compression;
using NodaTime;

namespace com.lornelor.smf.smf92
{
	public class FileSystemMigration : SmfData
	{
		public const uint SMF92GLU = 0x80;
		public const uint SMF92GNU = 0x40;
		public const uint SMF92GSN = 0x10;


		/// <summary>
		/// This is where the section starts in the buffer as given to the constructor. Subtracting
		/// it from smf92gmo moves that stored offset into the same coordinates as the Field
		/// offsets.
		/// </summary>
		private int originalOffset;

		private FileSystemMigration(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
			originalOffset = offset;
		}

		internal static class Field
		{
			/// <summary>
			/// The offsets run without gaps from 0 to smf92gf2 at 149, so the fields span 150
			/// bytes.
			/// </summary>
			public static FieldInfo smf92gtm = new FieldInfo(0, 8);
			public static FieldInfo smf92gmo = new FieldInfo(8, 4);
			public static FieldInfo smf92gft = new FieldInfo(12, 4);
			public static FieldInfo smf92gfm = new FieldInfo(16, 4);
			public static FieldInfo smf92gdn = new FieldInfo(20, 4);
			public static FieldInfo smf92gdd = new FieldInfo(24, 8);
			public static FieldInfo smf92gtn = new FieldInfo(32, 8);
			public static FieldInfo smf92gfn = new FieldInfo(40, 44);
			public static FieldInfo smf92gon = new FieldInfo(84, 44);
			public static FieldInfo smf92gbl = new FieldInfo(128, 4);
			public static FieldInfo smf92gst = new FieldInfo(132, 8);
			public static FieldInfo smf92gsu = new FieldInfo(140, 8);
			public static FieldInfo smf92gfg = new FieldInfo(148, 1);
			public static FieldInfo smf92gf2 = new FieldInfo(149, 1);
		}

		public FileSystemType smf92gft { get { return FileSystemTypeExtension.asFileSystemType(smf92gftRawValue).Value; } }
		public MntEntFsMode smf92gfm { get { return MntEntFsMode.create(data, Field.smf92gfm.offset, Field.smf92gfm.length); } }

		private MountParmOption m_mountParmOption = null;
		public MountParmOption mountParmOption()
		{
			// Once built, the block is returned from the cache. When smf92gmo is null or not
			// positive, nothing is cached, so every call repeats the check and returns null.
			if (m_mountParmOption != null)
				return m_mountParmOption;
			if (smf92gmo != null && smf92gmo > 0)
			{
				// For example, with the section at offset 200 and smf92gmo 260, the block starts
				// at position 60. A length prefix of 30 gives a length of 32, which covers the two
				// prefix bytes plus 30 data bytes.
				m_mountParmOption = MountParmOption.create(data, (int)smf92gmo.Value - originalOffset, (int)smf92mol.Value + 2);
			}
			return m_mountParmOption;
		}

		/// <summary>
		/// Reads the two-byte length prefix at the start of the mount parameter block. It
		/// dereferences smf92gmo.Value, so it is only read after mountParmOption has checked that
		/// offset.
		/// </summary>
		private int? smf92mol { get { return data.ConvertUnsignedBinary2((int)smf92gmo.Value - originalOffset); } }

		public ZonedDateTime? smf92gtm { get { return data.Binary8xStckTime(Field.smf92gtm.offset); } }
		public UInt64? smf92gtmRawValue { get { return data.ConvertUnsignedBinary8(Field.smf92gtm.offset); } }
		public int? smf92gmo { get { return data.ConvertSignedBinary4(Field.smf92gmo.offset); } }
		public uint? smf92gftRawValue { get { return data.ConvertUnsignedBinary4(Field.smf92gft.offset); } }
		public uint? smf92gfmRawValue { get { return data.ConvertUnsignedBinary4(Field.smf92gfm.offset); } }
		public uint? smf92gdn { get { return data.ConvertUnsignedBinary4(Field.smf92gdn.offset); } }
		public string smf92gdd { get { return data.ConvertEbcdic(Field.smf92gdd.offset, Field.smf92gdd.length); } }
		public string smf92gtn { get { return data.ConvertEbcdic(Field.smf92gtn.offset, Field.smf92gtn.length); } }
		public string smf92gfn { get { return data.ConvertEbcdic(Field.smf92gfn.offset, Field.smf92gfn.length); } }
		public string smf92gon { get { return data.ConvertEbcdic(Field.smf92gon.offset, Field.smf92gon.length); } }
		public uint? smf92gbl { get { return data.ConvertUnsignedBinary4(Field.smf92gbl.offset); } }
		public UInt64? smf92gst { get { return data.ConvertUnsignedBinary8(Field.smf92gst.offset); } }
		public UInt64? smf92gsu { get { return data.ConvertUnsignedBinary8(Field.smf92gsu.offset); } }
		public int? smf92gfg { get { return data.ConvertUnsignedBinary1(Field.smf92gfg.offset); } }
		public int? smf92gf2 { get { return data.ConvertUnsignedBinary1(Field.smf92gf2.offset); } }
		/// <summary>
		/// Each flag tests one mask against the second flag byte at 149 and gives null if that byte
		/// cannot be read. For example, 0xC0 overlaps SMF92GLU and SMF92GNU but not SMF92GSN.
		/// </summary>
		public bool? smf92glu { get { return (smf92gf2 == null) ? (bool?)null : data.ConvertFlag(smf92gf2.Value, SMF92GLU); } }
		public bool? smf92gnu { get { return (smf92gf2 == null) ? (bool?)null : data.ConvertFlag(smf92gf2.Value, SMF92GNU); } }
		public bool? smf92gsn { get { return (smf92gf2 == null) ? (bool?)null : data.ConvertFlag(smf92gf2.Value, SMF92GSN); } }

		public static FileSystemMigration create(byte[] Data, int offset, int length) { return new FileSystemMigration(Data, offset, length); }

	}
}
