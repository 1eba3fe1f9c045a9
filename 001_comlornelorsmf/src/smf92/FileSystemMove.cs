/*
 * Gives read-only, typed access to a fixed-layout section held by the SmfData base, decoding each
 * field from its byte offset whenever a property is read. Nothing is cached, so two reads of one
 * property repeat the conversion. Callers get an instance only through create. They then read
 * unsigned numbers, ConvertEbcdic text, time stamps, a file system type, a mode object, or single
 * bits of three flag bytes.
 */
namespace com.lornelor.smf.smf92
{
	using System;
	using com.lornelor.common;
	using com.lornelor.smf;
	using NodaTime;

	public class FileSystemMove : SmfData
	{
		/// <summary>
		/// Offset and length of each field, counted from the start of this section; the trailing
		/// comments repeat the offset. Only the smf92vfm entry is used, by the mode accessor. The
		/// other getters hard-code the same numbers, so a layout change must be made in both
		/// places.
		/// </summary>
		static internal class Field
		{
	        static public FieldInfo smf92vtv = new FieldInfo(0, 8); // 0
	        static public FieldInfo smf92vtm = new FieldInfo(8, 8); // 8      
	        static public FieldInfo smf92vft = new FieldInfo(16,4); // 16      
	        static public FieldInfo smf92vfm = new FieldInfo(20,4); // 20
	        static public FieldInfo smf92vdn = new FieldInfo(24,4); // 24
	        static public FieldInfo smf92vdd = new FieldInfo(28,8); // 28
	        static public FieldInfo smf92vtn = new FieldInfo(36,8); // 36
	        /// <summary>
	        /// This 44-byte field is the widest fixed field; its end at 88 is where the 4-byte
	        /// smf92vbl begins.
	        /// </summary>
	        static public FieldInfo smf92vnm = new FieldInfo(44,44); // 44
	        static public FieldInfo smf92vbl = new FieldInfo(88,4); // 88      
	        static public FieldInfo smf92vst = new FieldInfo(92,8); // 92      
	        static public FieldInfo smf92vsu = new FieldInfo(100,8); // 100
	        static public FieldInfo smf92vsr = new FieldInfo(108,4); // 108
	        static public FieldInfo smf92vsw = new FieldInfo(112,4); // 112
	        static public FieldInfo smf92vdi = new FieldInfo(116,4); // 116
	        static public FieldInfo smf92vir = new FieldInfo(120,4); // 120
	        static public FieldInfo smf92viw = new FieldInfo(124,4); // 124
	        static public FieldInfo smf92vbr = new FieldInfo(128,8); // 128
	        static public FieldInfo smf92vbw = new FieldInfo(136,8); // 136      
	        static public FieldInfo smf92vfg = new FieldInfo(144,1); // 144
	        static public FieldInfo smf92vof = new FieldInfo(145,1); // 145
	        static public FieldInfo smf92vnf = new FieldInfo(146,1); // 146
		}

        /// <summary>
        /// Bit masks for the three flag bytes: the first two go with smf92vfg, the next four with
        /// smf92vof and the last four with smf92vnf. The value 0x80 is used three times, so a mask
        /// has meaning only together with its own byte.
        /// </summary>
        public const uint SMF92VUI = 0x80;
        public const uint SMF92VRI = 0x40;
        public const uint SMF92VOL = 0x80;
        public const uint SMF92VON = 0x40;
        public const uint SMF92VOD = 0x20;
        public const uint SMF92VOS = 0x10;
        public const uint SMF92VNL = 0x80;
        public const uint SMF92VNN = 0x40;
        public const uint SMF92VND = 0x20;
        public const uint SMF92VNS = 0x10;

		/// <summary>
		/// Private, so instances are made only through create; the slice bounds are passed
		/// unchanged to SmfData.
		/// </summary>
		private FileSystemMove(byte[] Data, Int32 offset, Int32 length) : base(Data, offset, length)
		{}

        /// <summary>
        /// Maps the raw 4-byte code at offset 16 through FileSystemTypeExtension.asFileSystemType
        /// and unwraps the nullable result with Value; smf92vftRawValue gives the unmapped number.
        /// </summary>
        public FileSystemType smf92vft { get {return FileSystemTypeExtension.asFileSystemType(this.smf92vftRawValue).Value;} }
        /// <summary>
        /// Builds the mode from the Field table entry (offset 20, length 4) instead of literals,
        /// over the same bytes that smf92vfmRawValue reads as a number.
        /// </summary>
        public MntEntFsMode smf92vfm { get {return MntEntFsMode.create(this.data, Field.smf92vfm.offset, Field.smf92vfm.length); } }

        /// <summary>
        /// Each of the first two 8-byte fields is read two ways: decoded by Binary8xStckTime here,
        /// and as an unsigned number in the matching RawValue property.
        /// </summary>
        public ZonedDateTime? smf92vtv { get {return this.data.Binary8xStckTime(0); } }
        public UInt64? smf92vtvRawValue { get { return this.data.ConvertUnsignedBinary8(0); } }
        public ZonedDateTime? smf92vtm { get {return this.data.Binary8xStckTime(8); } }
        public UInt64? smf92vtmRawValue { get { return this.data.ConvertUnsignedBinary8(8); } }
        public UInt32? smf92vftRawValue { get { return this.data.ConvertUnsignedBinary4(16);} }
        public UInt32? smf92vfmRawValue { get { return this.data.ConvertUnsignedBinary4(20);} }
        public UInt32? smf92vdn { get { return this.data.ConvertUnsignedBinary4(24);} }
        public string smf92vdd { get { return this.data.ConvertEbcdic(28, 8);} }
        public string smf92vtn { get { return this.data.ConvertEbcdic(36, 8);} }
        public string smf92vnm { get { return this.data.ConvertEbcdic(44, 44);} }
        public UInt32? smf92vbl { get { return this.data.ConvertUnsignedBinary4(88);} }
        public UInt64? smf92vst { get { return this.data.ConvertUnsignedBinary8(92);} }
        public UInt64? smf92vsu { get { return this.data.ConvertUnsignedBinary8(100);} }
        public UInt32? smf92vsr { get { return this.data.ConvertUnsignedBinary4(108);} }
        public UInt32? smf92vsw { get { return this.data.ConvertUnsignedBinary4(112);} }
        public UInt32? smf92vdi { get { return this.data.ConvertUnsignedBinary4(116);} }
        public UInt32? smf92vir { get { return this.data.ConvertUnsignedBinary4(120);} }
        public UInt32? smf92viw { get { return this.data.ConvertUnsignedBinary4(124);} }
        public UInt64? smf92vbr { get { return this.data.ConvertUnsignedBinary8(128);} }
        public UInt64? smf92vbw { get { return this.data.ConvertUnsignedBinary8(136);} }
        public int? smf92vfg { get { return this.data.ConvertUnsignedBinary1(144);} }
        /// <summary>
        /// Returns null when smf92vfg is null, otherwise ConvertFlag on the byte and the mask. For
        /// example, a byte of 0xC0 contains both 0x80 and 0x40, while 0x40 alone holds only the
        /// smf92vri bit.
        /// </summary>
        public bool? smf92vui { get { return (this.smf92vfg == null ? (bool?)null : this.data.ConvertFlag(this.smf92vfg.Value, SMF92VUI)); } }
        public bool? smf92vri { get { return (this.smf92vfg == null ? (bool?)null : this.data.ConvertFlag(this.smf92vfg.Value, SMF92VRI)); } }
        public int? smf92vof { get { return this.data.ConvertUnsignedBinary1(145);} }
        /// <summary>
        /// These four test the byte at 145 with masks 0x80 down to 0x10; the low four bits have no
        /// property.
        /// </summary>
        public bool? smf92vol { get { return (this.smf92vof == null ? (bool?)null : this.data.ConvertFlag(this.smf92vof.Value, SMF92VOL)); } }
        public bool? smf92von { get { return (this.smf92vof == null ? (bool?)null : this.data.ConvertFlag(this.smf92vof.Value, SMF92VON)); } }
        public bool? smf92vod { get { return (this.smf92vof == null ? (bool?)null : this.data.ConvertFlag(this.smf92vof.Value, SMF92VOD)); } }
        public bool? smf92vos { get { return (this.smf92vof == null ? (bool?)null : this.data.ConvertFlag(this.smf92vof.Value, SMF92VOS)); } }
        public int? smf92vnf { get { return this.data.ConvertUnsignedBinary1(146);} }
        public bool? smf92vnl { get { return (this.smf92vnf == null ? (bool?)null : this.data.ConvertFlag(this.smf92vnf.Value, SMF92VNL)); } }
        public bool? smf92vnn { get { return (this.smf92vnf == null ? (bool?)null : this.data.ConvertFlag(this.smf92vnf.Value, SMF92VNN)); } }
        public bool? smf92vnd { get { return (this.smf92vnf == null ? (bool?)null : this.data.ConvertFlag(this.smf92vnf.Value, SMF92VND)); } }
        public bool? smf92vns { get { return (this.smf92vnf == null ? (bool?)null : this.data.ConvertFlag(this.smf92vnf.Value, SMF92VNS)); } }

        /// <summary>
        /// Only way to make an instance; each call wraps the given array slice in a new object.
        /// </summary>
        public static FileSystemMove create(byte[] Data, Int32 offset, Int32 length)
        {
        	return new FileSystemMove(Data, offset, length);
        }
	}
}
