/*
 * Decodes a fixed section on every property read: two 8-byte time stamps, a file system type and
 * mode, three text fields, and one flag byte at 88. All values come from the slice held by the
 * SmfData base. Instances come only from create.
 */
namespace com.lornelor.smf.smf92
{
	using System;
	using com.lornelor.common;
	using com.lornelor.smf;
	using NodaTime;

	public class FileSystemResume : SmfData
	{
		/// <summary>
		/// Same layout as the move section up to offset 88, where this one puts its flag byte. Only
		/// smf92rfm is read from this table; the other getters use literal offsets.
		/// </summary>
		static internal class Field
		{
	        static public FieldInfo smf92rts = new FieldInfo(0, 8); // 0
	        static public FieldInfo smf92rtr = new FieldInfo(8, 8); // 8          
	        static public FieldInfo smf92rft = new FieldInfo(16,4); // 16         
	        static public FieldInfo smf92rfm = new FieldInfo(20,4); // 20
	        static public FieldInfo smf92rdn = new FieldInfo(24,4); // 24
	        static public FieldInfo smf92rdd = new FieldInfo(28,8); // 28
	        static public FieldInfo smf92rtn = new FieldInfo(36,8); // 36
	        static public FieldInfo smf92rfn = new FieldInfo(44,44); // 44
	        static public FieldInfo smf92rfg = new FieldInfo(88,1); // 88      
		}

        /// <summary>
        /// Masks for the single flag byte at 88; the four low bits have no property.
        /// </summary>
        public const uint SMF92RLU = 0x80;
        public const uint SMF92RNU = 0x40;
        public const uint SMF92RDO = 0x20;
        public const uint SMF92RSN = 0x10;

		private FileSystemResume(byte[] Data, Int32 offset, Int32 length) : base(Data, offset, length)
		{}

        /// <summary>
        /// Unwraps asFileSystemType with Value; smf92rftRawValue gives the 4-byte code unmapped.
        /// </summary>
        public FileSystemType smf92rft { get {return FileSystemTypeExtension.asFileSystemType(this.smf92rftRawValue).Value;} }
        public MntEntFsMode smf92rfm { get {return MntEntFsMode.create(this.data, Field.smf92rfm.offset, Field.smf92rfm.length); } }

        public ZonedDateTime? smf92rts { get {return this.data.Binary8xStckTime(0); } }
        public UInt64? smf92rtsRawValue { get { return this.data.ConvertUnsignedBinary8(0); } }
        public ZonedDateTime? smf92rtr { get {return this.data.Binary8xStckTime(8); } }
        public UInt64? smf92rtrRawValue { get { return this.data.ConvertUnsignedBinary8(8); } }
        public UInt32? smf92rftRawValue { get { return this.data.ConvertUnsignedBinary4(16);} }
        public UInt32? smf92rfmRawValue { get { return this.data.ConvertUnsignedBinary4(20);} }
        public UInt32? smf92rdn { get { return this.data.ConvertUnsignedBinary4(24);} }
        public string smf92rdd { get { return this.data.ConvertEbcdic(28, 8);} }
        public string smf92rtn { get { return this.data.ConvertEbcdic(36, 8);} }
        public string smf92rfn { get { return this.data.ConvertEbcdic(44, 44);} }
        public int? smf92rfg { get { return this.data.ConvertUnsignedBinary1(88);} }
        /// <summary>
        /// Null when smf92rfg is null; otherwise the result of ConvertFlag on the byte and the
        /// mask. A byte of 0x30 holds only the smf92rdo and smf92rsn bits.
        /// </summary>
        public bool? smf92rlu { get { return (this.smf92rfg == null ? (bool?)null : this.data.ConvertFlag(this.smf92rfg.Value, SMF92RLU)); } }
        public bool? smf92rnu { get { return (this.smf92rfg == null ? (bool?)null : this.data.ConvertFlag(this.smf92rfg.Value, SMF92RNU)); } }
        public bool? smf92rdo { get { return (this.smf92rfg == null ? (bool?)null : this.data.ConvertFlag(this.smf92rfg.Value, SMF92RDO)); } }
        public bool? smf92rsn { get { return (this.smf92rfg == null ? (bool?)null : this.data.ConvertFlag(this.smf92rfg.Value, SMF92RSN)); } }

        public static FileSystemResume create(byte[] Data, Int32 offset, Int32 length)
        {
        	return new FileSystemResume(Data, offset, length);
        }
	}
}
