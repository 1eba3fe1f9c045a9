using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf92
{
    /// <summary>
    /// Typed view over one file-close section, with each property reading its field from the shown
    /// offset relative to the section start. Fixed-size fields return null when the data is too
    /// short to hold them, and the path name returns an empty string.
    /// </summary>
    public class FileClose : com.lornelor.common.SmfData
    {
        /// <summary>
        /// Offsets are relative to the start of this section. Bytes 18 and 19 are skipped, so the
        /// thread ID starts at 20 rather than 18.
        /// </summary>
        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf92cto = new com.lornelor.common.FieldInfo(0, 8); //X'00' 000 SMF92CTO Value of time Store Clock (TOD clock) at the time the close
            public static com.lornelor.common.FieldInfo smf92ctc = new com.lornelor.common.FieldInfo(8, 8); //X'08' 008 SMF92CTC Value of time Store Clock (TOD clock) at the time the file is closed
            public static com.lornelor.common.FieldInfo smf92cty = new com.lornelor.common.FieldInfo(16, 1); //X'10' 016 SMF92CTY Type of file closed Indicates type of file:
            public static com.lornelor.common.FieldInfo smf92cfg = new com.lornelor.common.FieldInfo(17, 1); //X'11' 017 SMF92CFG Flag See following flag definitions
            public static com.lornelor.common.FieldInfo smf92ctk = new com.lornelor.common.FieldInfo(20, 4); //X'14' 020 SMF92CTK Thread ID of thread issuing the close
            public static com.lornelor.common.FieldInfo smf92cin = new com.lornelor.common.FieldInfo(24, 4); //X'18' 024 SMF92CIN Major inode number of the file (if a UNIX file)
            public static com.lornelor.common.FieldInfo smf92cdn = new com.lornelor.common.FieldInfo(28, 4); //X'1C' 028 SMF92CDN Minor inode number of the file (if a UNIX file)
            public static com.lornelor.common.FieldInfo smf92csr = new com.lornelor.common.FieldInfo(32, 4); //X'20' 032 SMF92CSR Total file SUs (MVS data set read count)
            public static com.lornelor.common.FieldInfo smf92csw = new com.lornelor.common.FieldInfo(36, 4); //X'24' 036 SMF92CSW Total file SUs (MVS data set write count)
            public static com.lornelor.common.FieldInfo smf92cdi = new com.lornelor.common.FieldInfo(40, 4); //X'28' 040 SMF92CDI HFS disk I/Os (read and write count)
            public static com.lornelor.common.FieldInfo smf92cir = new com.lornelor.common.FieldInfo(44, 4); //X'2C' 044 SMF92CIR Space Management Support(SMS) internal reads (forended or extended data set read count)
            public static com.lornelor.common.FieldInfo smf92ciw = new com.lornelor.common.FieldInfo(48, 4); //X'30' 048 SMF92CIW SMS internal writes (forended or extended data set write count)
            public static com.lornelor.common.FieldInfo smf92cbr = new com.lornelor.common.FieldInfo(52, 8); //X'34' 052 SMF92CBR Value of TOD clock when last read on this file occurred. (This value is X'0' if no read I/O was performed on the file.)
            public static com.lornelor.common.FieldInfo smf92cbw = new com.lornelor.common.FieldInfo(60, 8); //X'3C' 060 SMF92CBW Value of TOD clock when last write occurred. (This value is X'0' if no write I/O was performed on the file.)
            public static com.lornelor.common.FieldInfo smf92cpn = new com.lornelor.common.FieldInfo(68, 64); //X'44' 068 SMF92CPN Pathname of the HFS file if it is a UNIX file	
        }

        public static FileClose create(byte[] Data, int offset, int length)
        {
            return new FileClose(Data, offset, length);
        }

        private FileClose(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// The cast goes through the raw byte, so a null raw value and an unknown type code are
        /// both handled by asFileType rather than here.
        /// </summary>
        public FileType smf92cty { get { return (FileType)smf92ctyRawValue.asFileType(); } }
        public NodaTime.ZonedDateTime? smf92cto { get { return data.Binary8xStckTime(Field.smf92cto.offset); } }
        public UInt64? smf92ctoRawValue { get { return data.ConvertUnsignedBinary8(Field.smf92cto.offset); } }
        public NodaTime.ZonedDateTime? smf92ctc { get { return data.Binary8xStckTime(Field.smf92ctc.offset); } }
        public UInt64? smf92ctcRawValue { get { return data.ConvertUnsignedBinary8(Field.smf92ctc.offset); } }
        public int? smf92ctyRawValue { get { return data.ConvertUnsignedBinary1(Field.smf92cty.offset); } }
        public int? smf92cfg { get { return data.ConvertUnsignedBinary1(Field.smf92cfg.offset); } }
        /// <summary>
        /// Each flag property returns null rather than false when the flag byte is missing, so a
        /// caller can tell a short record from a cleared bit.
        /// </summary>
        public bool? smf92cnf { get { if (smf92cfg == null) return null; return data.ConvertFlag(smf92cfg.Value, SMF92CNF); } }
        public bool? smf92cns { get { if (smf92cfg == null) return null; return data.ConvertFlag(smf92cfg.Value, SMF92CNS); } }
        public bool? smf92ccs { get { if (smf92cfg == null) return null; return data.ConvertFlag(smf92cfg.Value, SMF92CCS); } }
        public bool? smf92cfc { get { if (smf92cfg == null) return null; return data.ConvertFlag(smf92cfg.Value, SMF92CFC); } }
        public bool? smf92cdr { get { if (smf92cfg == null) return null; return data.ConvertFlag(smf92cfg.Value, SMF92CDR); } }
        /// <summary>
        /// The six masks cover the top six bits of the flag byte. Bits 0x02 and 0x01 are not
        /// exposed.
        /// </summary>
        public bool? smf92cdw { get { if (smf92cfg == null) return null; return data.ConvertFlag(smf92cfg.Value, SMF92CDW); } }
        public UInt32? smf92ctk { get { return data.ConvertUnsignedBinary4(Field.smf92ctk.offset); } }
        public UInt32? smf92cin { get { return data.ConvertUnsignedBinary4(Field.smf92cin.offset); } }
        public UInt32? smf92cdn { get { return data.ConvertUnsignedBinary4(Field.smf92cdn.offset); } }
        public UInt32? smf92csr { get { return data.ConvertUnsignedBinary4(Field.smf92csr.offset); } }
        public UInt32? smf92csw { get { return data.ConvertUnsignedBinary4(Field.smf92csw.offset); } }
        public UInt32? smf92cdi { get { return data.ConvertUnsignedBinary4(Field.smf92cdi.offset); } }
        public UInt32? smf92cir { get { return data.ConvertUnsignedBinary4(Field.smf92cir.offset); } }
        public UInt32? smf92ciw { get { return data.ConvertUnsignedBinary4(Field.smf92ciw.offset); } }
        /// <summary>
        /// These are kept as raw TOD values instead of times because the field holds zero when no
        /// read or write took place. A zero value means no I/O, not the clock epoch.
        /// </summary>
        public UInt64? smf92cbr { get { return data.ConvertUnsignedBinary8(Field.smf92cbr.offset); } }
        public UInt64? smf92cbw { get { return data.ConvertUnsignedBinary8(Field.smf92cbw.offset); } }
        public string smf92cpn
        {
            get
            {
                // The whole 64-byte slot must be present, so a record that ends anywhere inside
                // the slot yields an empty string rather than a partial path. For example, a
                // 100-byte section gives an empty string, because 68 + 64 = 132 exceeds 100.
                if (data.Length < Field.smf92cpn.offset + Field.smf92cpn.length)
                    return "";
                else
                    return data.ConvertEbcdic(Field.smf92cpn.offset, Field.smf92cpn.length);
            }
        }

        /// <summary>
        /// Masks are tested against the single flag byte, with 0x80 as the high-order bit.
        /// </summary>
        public const uint SMF92CNF = 0x80;
        public const uint SMF92CNS = 0x40;
        public const uint SMF92CCS = 0x20;
        public const uint SMF92CFC = 0x10;
        public const uint SMF92CDR = 0x08;
        public const uint SMF92CDW = 0x04;
    }
}
