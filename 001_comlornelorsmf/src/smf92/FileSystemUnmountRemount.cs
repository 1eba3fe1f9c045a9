/*
 * Decodes a fixed section on every access. It holds two time stamps, a type and mode, three text
 * fields, ten unsigned numeric fields from 88 to 143, and two flag bytes at 144 and 145. The
 * layout matches the move section up to 144; only the flag bits differ. Instances are made only by
 * create, which wraps an array slice.
 */
namespace com.lornelor.smf.smf92
{
	using System;
	using com.lornelor.common;
	using com.lornelor.smf;
	using NodaTime;

	public class FileSystemUnmountRemount : SmfData
	{
		/// <summary>
		/// Only smf92ufm is read from this table; the other getters use literals with the same
		/// offsets, so an edit must touch both.
		/// </summary>
		static internal class Field
		{
	        static public FieldInfo smf92utm = new FieldInfo(0, 8); // 0
	        static public FieldInfo smf92utu = new FieldInfo(8, 8); // 8       
	        static public FieldInfo smf92uft = new FieldInfo(16,4); // 16       
	        static public FieldInfo smf92ufm = new FieldInfo(20,4); // 20
	        static public FieldInfo smf92udn = new FieldInfo(24,4); // 24
	        static public FieldInfo smf92udd = new FieldInfo(28,8); // 28
	        static public FieldInfo smf92utn = new FieldInfo(36,8); // 36
	        static public FieldInfo smf92ufn = new FieldInfo(44,44); // 44
	        static public FieldInfo smf92ubl = new FieldInfo(88,4); // 88
	        static public FieldInfo smf92ust = new FieldInfo(92,8); // 92
	        static public FieldInfo smf92usu = new FieldInfo(100,8); // 100
	        static public FieldInfo smf92usr = new FieldInfo(108,4); // 108
	        static public FieldInfo smf92usw = new FieldInfo(112,4); // 112
	        static public FieldInfo smf92udi = new FieldInfo(116,4); // 116
	        static public FieldInfo smf92uir = new FieldInfo(120,4); // 120
	        static public FieldInfo smf92uiw = new FieldInfo(124,4); // 124
	        static public FieldInfo smf92ubr = new FieldInfo(128,8); // 128
	        static public FieldInfo smf92ubw = new FieldInfo(136,8); // 136
	        static public FieldInfo smf92ufg = new FieldInfo(144,1); // 144
	        static public FieldInfo smf92uf2 = new FieldInfo(145,1); // 145
		}

        /// <summary>
        /// SMF92UAU and SMF92UMI test the byte at 144, and the other four test the byte at 145.
        /// Since 0x80 and 0x40 appear in both groups, each mask is tied to its byte.
        /// </summary>
        public const uint SMF92UAU = 0x80;
        public const uint SMF92UMI = 0x40;
        public const uint SMF92ULU = 0x80;
        public const uint SMF92UNU = 0x40;
        public const uint SMF92UDO = 0x20;
        public const uint SMF92USN = 0x10;

		private FileSystemUnmountRemount(byte[] Data, Int32 offset, Int32 length) : base(Data, offset, length)
		{}

        /// <summary>
        /// Unwraps asFileSystemType with Value; smf92uftRawValue returns the raw code at 16.
        /// </summary>
        public FileSystemType smf92uft { get {return FileSystemTypeExtension.asFileSystemType(this.smf92uftRawValue).Value;} }
        public MntEntFsMode smf92ufm { get {return MntEntFsMode.create(this.data, Field.smf92ufm.offset, Field.smf92ufm.length); } }

        /// <summary>
        /// The time stamps at 0 and at 8 each have a decoded view and a raw view over the same 8
        /// bytes.
        /// </summary>
        public ZonedDateTime? smf92utm { get {return this.data.Binary8xStckTime(0); } }
        public UInt64? smf92utmRawValue { get { return this.data.ConvertUnsignedBinary8(0); } }
        public ZonedDateTime? smf92utu { get {return this.data.Binary8xStckTime(8); } }
        public UInt64? smf92utuRawValue { get { return this.data.ConvertUnsignedBinary8(8); } }
        public UInt32? smf92uftRawValue { get { return this.data.ConvertUnsignedBinary4(16);} }
        public UInt32? smf92ufmRawValue { get { return this.data.ConvertUnsignedBinary4(20);} }
        public UInt32? smf92udn { get { return this.data.ConvertUnsignedBinary4(24);} }
        public string smf92udd { get { return this.data.ConvertEbcdic(28, 8);} }
        public string smf92utn { get { return this.data.ConvertEbcdic(36, 8);} }
        public string smf92ufn { get { return this.data.ConvertEbcdic(44, 44);} }
        /// <summary>
        /// Ten contiguous unsigned fields, 4 or 8 bytes wide. The width chooses the converter, so
        /// resizing one means changing its converter and every later offset.
        /// </summary>
        public UInt32? smf92ubl { get { return this.data.ConvertUnsignedBinary4(88);} }
        public UInt64? smf92ust { get { return this.data.ConvertUnsignedBinary8(92);} }
        public UInt64? smf92usu { get { return this.data.ConvertUnsignedBinary8(100);} }
        public UInt32? smf92usr { get { return this.data.ConvertUnsignedBinary4(108);} }
        public UInt32? smf92usw { get { return this.data.ConvertUnsignedBinary4(112);} }
        public UInt32? smf92udi { get { return this.data.ConvertUnsignedBinary4(116);} }
        public UInt32? smf92uir { get { return this.data.ConvertUnsignedBinary4(120);} }
        public UInt32? smf92uiw { get { return this.data.ConvertUnsignedBinary4(124);} }
        public UInt64? smf92ubr { get { return this.data.ConvertUnsignedBinary8(128);} }
        public UInt64? smf92ubw { get { return this.data.ConvertUnsignedBinary8(136);} }
        public int? smf92ufg { get { return this.data.ConvertUnsignedBinary1(144);} }
        /// <summary>
        /// Null when smf92ufg is null, otherwise ConvertFlag on it; a byte of 0x80 sets smf92uau
        /// but not smf92umi.
        /// </summary>
        public bool? smf92uau { get { return (this.smf92ufg == null ? (bool?)null : this.data.ConvertFlag(this.smf92ufg.Value, SMF92UAU)); } }
        public bool? smf92umi { get { return (this.smf92ufg == null ? (bool?)null : this.data.ConvertFlag(this.smf92ufg.Value, SMF92UMI)); } }
        public int? smf92uf2 { get { return this.data.ConvertUnsignedBinary1(145);} }
        /// <summary>
        /// These test the second flag byte at 145, not 144; a byte of 0x50 sets smf92unu and
        /// smf92usn.
        /// </summary>
        public bool? smf92ulu { get { return (this.smf92uf2 == null ? (bool?)null : this.data.ConvertFlag(this.smf92uf2.Value, SMF92ULU)); } }
        public bool? smf92unu { get { return (this.smf92uf2 == null ? (bool?)null : this.data.ConvertFlag(this.smf92uf2.Value, SMF92UNU)); } }
        public bool? smf92udo { get { return (this.smf92uf2 == null ? (bool?)null : this.data.ConvertFlag(this.smf92uf2.Value, SMF92UDO)); } }
        public bool? smf92usn { get { return (this.smf92uf2 == null ? (bool?)null : this.data.ConvertFlag(this.smf92uf2.Value, SMF92USN)); } }

        /// <summary>
        /// Each call wraps the given slice in a new object; the constructor is private.
        /// </summary>
        public static FileSystemUnmountRemount create(byte[] Data, Int32 offset, Int32 length)
        {
        	return new FileSystemUnmountRemount(Data, offset, length);
        }
	}
}
