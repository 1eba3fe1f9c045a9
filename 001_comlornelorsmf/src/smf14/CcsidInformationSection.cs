/*
 * Decodes a 13-byte block: one flag byte followed by three 4-byte unsigned values, all read on
 * demand from `data` through MfData helpers. Six named bits of the flag byte are tested against
 * constant masks, and each returns null when the flag byte itself cannot be read. The single flag
 * byte puts the three numbers at odd offsets 1, 5 and 9. Instances come only from `create`.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf14
{
    public class CcsidInformationSection : com.lornelor.common.SmfData
    {
        private CcsidInformationSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Offsets here are repeated as literals in the getters. The last field, at 9 plus 4, ends
        /// the block at byte 13.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf14cfg = new FieldInfo(0, 1);
            public static FieldInfo smf14usr = new FieldInfo(1, 4);
            public static FieldInfo smf14tpe = new FieldInfo(5, 4);
            public static FieldInfo smf14lbl = new FieldInfo(9, 4);
        }

        public int? smf14cfg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        /// <summary>
        /// The masks run from 0x80 down to 0x04 and leave bits 0x02 and 0x01 unnamed. For example,
        /// a flag byte of 0x90 sets 0x80 and 0x10, the ibm and udf masks.
        /// </summary>
        public const uint SMF14IBM = 0x80;
        public bool? smf14ibm
        {
            get
            {
                // The null check stops a missing flag byte from being reported as a cleared bit.
                if (!this.smf14cfg.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14cfg.Value, SMF14IBM);
            }
        }

        public const uint SMF14OUT = 0x40;
        public bool? smf14out
        {
            get
            {
                if (!this.smf14cfg.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14cfg.Value, SMF14OUT);
            }
        }

        public const uint SMF14MOD = 0x20;
        public bool? smf14mod
        {
            get
            {
                if (!this.smf14cfg.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14cfg.Value, SMF14MOD);
            }
        }

        public const uint SMF14UDF = 0x10;
        public bool? smf14udf
        {
            get
            {
                if (!this.smf14cfg.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14cfg.Value, SMF14UDF);
            }
        }

        public const uint SMF14TDF = 0x08;
        public bool? smf14tdf
        {
            get
            {
                if (!this.smf14cfg.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14cfg.Value, SMF14TDF);
            }
        }

        public const uint SMF14IGN = 0x04;
        public bool? smf14ign
        {
            get
            {
                if (!this.smf14cfg.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf14cfg.Value, SMF14IGN);
            }
        }

        /// <summary>
        /// The three 4-byte fields follow the flag byte with no padding, so none of them starts on
        /// a 4-byte boundary.
        /// </summary>
        public uint? smf14usr
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 1);
            }
        }

        public uint? smf14tpe
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 5);
            }
        }

        public uint? smf14lbl
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 9);
            }
        }

        /// <summary>
        /// The only entry point for construction, since the constructor is private.
        /// </summary>
        public static CcsidInformationSection create(byte[] Data, int offset, int length)
        {
            return new CcsidInformationSection(Data, offset, length);
        }
    }
}
