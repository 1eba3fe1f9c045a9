/*
 * Decodes a fixed section with one 8-byte time stamp at offset 0 and a flag byte at 80. Because
 * there is only one time stamp, every later field sits 8 bytes earlier than in the resume section,
 * so the two layouts cannot share offsets. Values are decoded on each read, and instances come
 * only from create.
 */
namespace com.lornelor.smf.smf92
{
	using System;
	using com.lornelor.common;
	using com.lornelor.smf;
	using NodaTime;

	public class FileSystemSuspend : SmfData
	{
		/// <summary>
		/// Only smf92sfm is taken from this table; the other getters repeat these offsets as
		/// literals, so both must change together.
		/// </summary>
		static internal class Field
		{
	        static public FieldInfo smf92sts = new FieldInfo(0, 8); // 0
	        static public FieldInfo smf92sft = new FieldInfo(8, 4); // 8 
	        static public FieldInfo smf92sfm = new FieldInfo(12,4); // 12
	        static public FieldInfo smf92sdn = new FieldInfo(16,4); // 16
	        static public FieldInfo smf92sdd = new FieldInfo(20,8); // 20
	        static public FieldInfo smf92stn = new FieldInfo(28,8); // 28
	        static public FieldInfo smf92sfn = new FieldInfo(36,44); // 36
	        static public FieldInfo smf92sfg = new FieldInfo(80,1); // 80
		}

        /// <summary>
        /// Masks for the byte at 80, with the same values as the resume masks.
        /// </summary>
        public const uint SMF92SLU = 0x80;
        public const uint SMF92SNU = 0x40;
        public const uint SMF92SDO = 0x20;
        public const uint SMF92SSN = 0x10;

		private FileSystemSuspend(byte[] Data, Int32 offset, Int32 length) : base(Data, offset, length)
		{}

        /// <summary>
        /// Maps the code at offset 8, not 16 as in the other sections, and unwraps the result with
        /// Value.
        /// </summary>
        public FileSystemType smf92sft { get {return FileSystemTypeExtension.asFileSystemType(this.smf92sftRawValue).Value;} }
        public MntEntFsMode smf92sfm { get {return MntEntFsMode.create(this.data, Field.smf92sfm.offset, Field.smf92sfm.length); } }

        public ZonedDateTime? smf92sts { get {return this.data.Binary8xStckTime(0); } }
        public UInt64? smf92stsRawValue { get { return this.data.ConvertUnsignedBinary8(0); } }
        public UInt32? smf92sftRawValue { get { return this.data.ConvertUnsignedBinary4(8);} }
        public UInt32? smf92sfmRawValue { get { return this.data.ConvertUnsignedBinary4(12);} }
        public UInt32? smf92sdn { get { return this.data.ConvertUnsignedBinary4(16);} }
        public string smf92sdd { get { return this.data.ConvertEbcdic(20, 8);} }
        public string smf92stn { get { return this.data.ConvertEbcdic(28, 8);} }
        public string smf92sfn { get { return this.data.ConvertEbcdic(36, 44);} }
        public int? smf92sfg { get { return this.data.ConvertUnsignedBinary1(80);} }
        /// <summary>
        /// Null when smf92sfg is null; otherwise ConvertFlag with the mask, so a byte of 0x80 alone
        /// sets only smf92slu.
        /// </summary>
        public bool? smf92slu { get { return (this.smf92sfg == null ? (bool?)null : this.data.ConvertFlag(this.smf92sfg.Value, SMF92SLU)); } }
        public bool? smf92snu { get { return (this.smf92sfg == null ? (bool?)null : this.data.ConvertFlag(this.smf92sfg.Value, SMF92SNU)); } }
        public bool? smf92sdo { get { return (this.smf92sfg == null ? (bool?)null : this.data.ConvertFlag(this.smf92sfg.Value, SMF92SDO)); } }
        public bool? smf92ssn { get { return (this.smf92sfg == null ? (bool?)null : this.data.ConvertFlag(this.smf92sfg.Value, SMF92SSN)); } }

        public static FileSystemSuspend create(byte[] Data, Int32 offset, Int32 length)
        {
        	return new FileSystemSuspend(Data, offset, length);
        }
	}
}
