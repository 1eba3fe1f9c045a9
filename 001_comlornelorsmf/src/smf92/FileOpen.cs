using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf92
{
    /// <summary>
    /// Typed view over a file-open section, holding the time, type, flags, thread and inode fields.
    /// </summary>
    public class FileOpen : com.lornelor.common.SmfData
    {
        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf92oto = new com.lornelor.common.FieldInfo(0, 8); //X'00' 000 SMF92OTO Value of TOD clock at the time the file is open
            public static com.lornelor.common.FieldInfo smf92oty = new com.lornelor.common.FieldInfo(8, 1); //X'08' 008 SMF92OTY Type of file opened
            public static com.lornelor.common.FieldInfo smf92ofg = new com.lornelor.common.FieldInfo(9, 1); //X'09' 009 SMF92OFG Flag See following flag definitions
            /// <summary>
            /// Bytes 10 and 11 are skipped, so the thread ID starts on a 4-byte boundary at 12.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf92otk = new com.lornelor.common.FieldInfo(12, 4); //X'0C' 012 SMF92OTK Thread ID of thread issuing the open
            public static com.lornelor.common.FieldInfo smf92oin = new com.lornelor.common.FieldInfo(16, 4); //X'10' 016 SMF92OIN Major inode member of the file (if HFS file)
            public static com.lornelor.common.FieldInfo smf92odn = new com.lornelor.common.FieldInfo(20, 4); //X'14' 020 SMF92ODN Minor inode member of the file (if HFS file)
            
        }

        public static FileOpen create(byte[] Data, int offset, int length)
        {
            return new FileOpen(Data, offset, length);
        }

        private FileOpen(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        public FileType smf92oty { get { return (FileType)smf92otyRawValue.asFileType(); } }
        public NodaTime.ZonedDateTime? smf92oto { get { return data.Binary8xStckTime(Field.smf92oto.offset); } }
        public UInt64? smf92otoRawValue { get { return data.ConvertUnsignedBinary8(Field.smf92oto.offset); } }
        public int? smf92otyRawValue { get { return data.ConvertUnsignedBinary1(Field.smf92oty.offset); } }
        public int? smf92ofg { get { return data.ConvertUnsignedBinary1(Field.smf92ofg.offset); } }
        /// <summary>
        /// Flag properties return null when the flag byte is absent, and otherwise test one bit of
        /// it.
        /// </summary>
        public bool? smf92onf { get { if (smf92ofg == null) return null; return data.ConvertFlag(smf92ofg.Value, SMF92ONF); } }
        public bool? smf92ons { get { if (smf92ofg == null) return null; return data.ConvertFlag(smf92ofg.Value, SMF92ONS); } }
        public bool? smf92ocs { get { if (smf92ofg == null) return null; return data.ConvertFlag(smf92ofg.Value, SMF92OCS); } }
        public UInt32? smf92otk { get { return data.ConvertUnsignedBinary4(Field.smf92otk.offset); } }
        public UInt32? smf92oin { get { return data.ConvertUnsignedBinary4(Field.smf92oin.offset); } }
        public UInt32? smf92odn { get { return data.ConvertUnsignedBinary4(Field.smf92odn.offset); } }

        /// <summary>
        /// Only the top three bits of the open flag byte are named. The other bits are not exposed.
        /// </summary>
        public const uint SMF92ONF = 0x80;
        public const uint SMF92ONS = 0x40;
        public const uint SMF92OCS = 0x20;
    }
}
