/*
 * Reads the DASD extension section of an SMF type 14 record, decoding each field from its fixed
 * offset on every getter call through MfData helpers; create is the only way to build an instance.
 * Two flag bytes, at offsets 9 and 10, each back a set of boolean getters that pass the byte value
 * and a mask constant to ConvertFlag. The date at offset 12 is exposed both as a LocalDate and as
 * its raw packed value.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf14
{
    // SMF14EXT
    public class DasdExtension : SmfData
    {
        // EQUATES for byte: smf14edi
        public const uint SMF14EXT = 0x80;      // Extended Format data set
        public const uint SMF14OPO = 0x40;
        public const uint SMF14INO = 0x20;
        public const uint SMF14EPS = 0x10;

        // EQUATES for byte: smf14fg1
        public const uint SMF14LGE = 0x80;
        public const uint SMF14EXCPBAM = 0x40;

        private DasdExtension(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        // SIMPLE FIELDS
        public uint? smf14ntu { get { return MfData.ConvertUnsignedBinary4(data, 0); } }
        public uint? smf14ntr { get { return MfData.ConvertUnsignedBinary4(data, 4); } }
        public int? smf14ner { get { return MfData.ConvertUnsignedBinary1(data, 8); } }

        public int? smf14edi { get { return MfData.ConvertUnsignedBinary1(data, 9); } }
        /// <summary>
        /// Returns null when the byte at offset 9 decodes to null; otherwise ConvertFlag decides
        /// the mask test, and the other flag getters here follow the same pattern.
        /// </summary>
        public bool? smf14ext { get { return smf14edi != null ? (bool?)MfData.ConvertFlag(data, (long)this.smf14edi, SMF14EXT) : null; } }
        public bool? smf14opo { get { return smf14edi != null ? (bool?)MfData.ConvertFlag(data, (long)this.smf14edi, SMF14OPO) : null; } }
        public bool? smf14ino { get { return smf14edi != null ? (bool?)MfData.ConvertFlag(data, (long)this.smf14edi, SMF14INO) : null; } }
        public bool? smf14eps { get { return smf14edi != null ? (bool?)MfData.ConvertFlag(data, (long)this.smf14edi, SMF14EPS) : null; } }

        public int? smf14fg1 { get { return MfData.ConvertUnsignedBinary1(data, 10); } }
        public bool? smf14lge { get { return smf14fg1 != null ? (bool?)MfData.ConvertFlag(data, (long)this.smf14fg1, SMF14LGE) : null; } }
        public bool? smf14excpbam { get { return smf14fg1 != null ? (bool?)MfData.ConvertFlag(data, (long)this.smf14fg1, SMF14EXCPBAM) : null; } }

        // COMPLEX FIELDS
        public LocalDate? smf14opd { get { return MfData.SMFDate(data, 12); } }
        /// <summary>
        /// Reads the same four bytes as smf14opd but as a packed number, which helps when smf14opd
        /// comes back null.
        /// </summary>
        public int? smf14opdRawValue { get { return MfData.ConvertPacked4(data, 12); } }
        

        // CREATE
        public static DasdExtension create(byte[] Data, int offset, int length)
        {
            return new DasdExtension(Data, offset, length);
        }

        // Field Info
        internal static class Field
        {
            /// <summary>
            /// Offset 11 appears neither here nor in the getters, since the date starts at 12;
            /// these entries must stay in step with the getters' offsets.
            /// </summary>
            public static FieldInfo smf14ntu = new FieldInfo(0, 4);
            public static FieldInfo smf14ntr = new FieldInfo(4, 4);
            public static FieldInfo smf14ner = new FieldInfo(8, 1);
            public static FieldInfo smf14edi = new FieldInfo(9, 1);
            public static FieldInfo smf14fg1 = new FieldInfo(10, 1);
            public static FieldInfo smf14opd = new FieldInfo(12, 4);
        }
    }
}
