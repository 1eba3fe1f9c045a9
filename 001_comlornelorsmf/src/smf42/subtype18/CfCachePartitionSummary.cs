/*
 * Exposes a 196-byte section that has the same counter layout as CfCachePartitionActivityTotals
 * but different leading fields. The 4 bytes at offset 0 are offered as a NodaTime duration, as
 * seconds derived from it, and as the plain unsigned number. Text fields follow at 18 (30 bytes)
 * and 48 (16 bytes), then a 4-byte unsigned value at 64. From 80 to 192, every 4-byte slot is a
 * separate unsigned property. The static create factory is the only way to build an instance.
 */
using com.lornelor.common;
using System;

namespace com.lornelor.smf.smf42.subtype18
{
    public class CfCachePartitionSummary : SmfData
    {
        /// <summary>
        /// The same 196 as in CfCachePartitionActivityTotals; the last field, smf42idf, starts at
        /// 192 and takes 4 bytes, ending there.
        /// </summary>
        public const uint SMF420IC_LEN = 196;
        /// <summary>
        /// Private so that instances come only from create; the arguments go unchanged to SmfData.
        /// </summary>
        private CfCachePartitionSummary(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Layout table. Bytes 4–17 and 68–79 have no entry. Compared with
        /// CfCachePartitionActivityTotals, this layout adds a 30-byte text field at 18 and drops
        /// the 12-byte field at 68, while the counters from 80 to 192 line up.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf42ica = new FieldInfo(0, 4);
            public static FieldInfo smf42icb = new FieldInfo(18, 30);
            public static FieldInfo smf42idg = new FieldInfo(48, 16);
            public static FieldInfo smf42idh = new FieldInfo(64, 4);
            public static FieldInfo smf42icd = new FieldInfo(80, 4);
            public static FieldInfo smf42ice = new FieldInfo(84, 4);
            public static FieldInfo smf42icf = new FieldInfo(88, 4);
            public static FieldInfo smf42icg = new FieldInfo(92, 4);
            public static FieldInfo smf42ich = new FieldInfo(96, 4);
            public static FieldInfo smf42ici = new FieldInfo(100, 4);
            public static FieldInfo smf42icj = new FieldInfo(104, 4);
            public static FieldInfo smf42ick = new FieldInfo(108, 4);
            public static FieldInfo smf42icl = new FieldInfo(112, 4);
            public static FieldInfo smf42icm = new FieldInfo(116, 4);
            public static FieldInfo smf42icn = new FieldInfo(120, 4);
            public static FieldInfo smf42ico = new FieldInfo(124, 4);
            public static FieldInfo smf42icp = new FieldInfo(128, 4);
            public static FieldInfo smf42icq = new FieldInfo(132, 4);
            public static FieldInfo smf42icr = new FieldInfo(136, 4);
            public static FieldInfo smf42ics = new FieldInfo(140, 4);
            public static FieldInfo smf42ict = new FieldInfo(144, 4);
            public static FieldInfo smf42icu = new FieldInfo(148, 4);
            public static FieldInfo smf42icv = new FieldInfo(152, 4);
            public static FieldInfo smf42icw = new FieldInfo(156, 4);
            public static FieldInfo smf42icx = new FieldInfo(160, 4);
            public static FieldInfo smf42icy = new FieldInfo(164, 4);
            public static FieldInfo smf42icz = new FieldInfo(168, 4);
            public static FieldInfo smf42ida = new FieldInfo(172, 4);
            public static FieldInfo smf42idb = new FieldInfo(176, 4);
            public static FieldInfo smf42idc = new FieldInfo(180, 4);
            public static FieldInfo smf42idd = new FieldInfo(184, 4);
            public static FieldInfo smf42ide = new FieldInfo(188, 4);
            public static FieldInfo smf42idf = new FieldInfo(192, 4);
        }

        /// <summary>
        /// Decodes the first 4 bytes as a duration with Binary4_Seconds. smf42icaSeconds and
        /// smf42icaRawValue read these same bytes.
        /// </summary>
        public NodaTime.Duration? smf42ica
        {
            get
            {
                return MfData.Binary4_Seconds(data, 0);
            }
        }
        /// <summary>
        /// Computed again from smf42ica on every access, so each call re-decodes offset 0. The
        /// conversion to a double is left to MfData.ToSeconds.
        /// </summary>
        public Double? smf42icaSeconds
        {
            get
            {
                return MfData.ToSeconds(smf42ica); 
            }
        }
        /// <summary>
        /// Returns the same 4 bytes as smf42ica, read as an unsigned integer instead of a duration.
        /// </summary>
        public UInt32? smf42icaRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 0);
            }
        }
        /// <summary>
        /// Reads 30 bytes at 18 as text; the field ends at 48, exactly where smf42idg begins.
        /// </summary>
        public String smf42icb
        {
            get
            {
                return MfData.ConvertEbcdic(data, 18, 30);
            }
        }
        /// <summary>
        /// Reads 16 bytes of text at 48; smf42idh follows at 48 + 16 = 64.
        /// </summary>
        public String smf42idg
        {
            get
            {
                return MfData.ConvertEbcdic(data, 48, 16);
            }
        }
        /// <summary>
        /// Ends at 68. The next property reads from 80, so 12 bytes are skipped.
        /// </summary>
        public UInt32? smf42idh
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 64);
            }
        }
        /// <summary>
        /// Start of 29 consecutive 4-byte unsigned values, running from 80 to 192 in steps of 4.
        /// </summary>
        public UInt32? smf42icd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 80);
            }
        }
        public UInt32? smf42ice
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 84);
            }
        }
        public UInt32? smf42icf
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 88);
            }
        }
        public UInt32? smf42icg
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 92);
            }
        }
        public UInt32? smf42ich
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 96);
            }
        }
        public UInt32? smf42ici
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 100);
            }
        }
        public UInt32? smf42icj
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 104);
            }
        }
        public UInt32? smf42ick
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 108);
            }
        }
        public UInt32? smf42icl
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 112);
            }
        }
        public UInt32? smf42icm
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 116);
            }
        }
        /// <summary>
        /// A worked position in the run: (120 − 80) / 4 = 10, so this is the eleventh counter.
        /// </summary>
        public UInt32? smf42icn
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 120);
            }
        }
        public UInt32? smf42ico
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 124);
            }
        }
        public UInt32? smf42icp
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 128);
            }
        }
        public UInt32? smf42icq
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 132);
            }
        }
        public UInt32? smf42icr
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 136);
            }
        }
        public UInt32? smf42ics
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 140);
            }
        }
        public UInt32? smf42ict
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 144);
            }
        }
        public UInt32? smf42icu
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 148);
            }
        }
        public UInt32? smf42icv
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 152);
            }
        }
        public UInt32? smf42icw
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 156);
            }
        }
        public UInt32? smf42icx
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 160);
            }
        }
        public UInt32? smf42icy
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 164);
            }
        }
        public UInt32? smf42icz
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 168);
            }
        }
        /// <summary>
        /// The names change from the ic series to the id series here, while the offsets continue in
        /// steps of 4 (168 + 4 = 172).
        /// </summary>
        public UInt32? smf42ida
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 172);
            }
        }
        public UInt32? smf42idb
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 176);
            }
        }
        public UInt32? smf42idc
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 180);
            }
        }
        public UInt32? smf42idd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 184);
            }
        }
        public UInt32? smf42ide
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 188);
            }
        }
        /// <summary>
        /// Last field: 192 + 4 = 196, which equals SMF420IC_LEN.
        /// </summary>
        public UInt32? smf42idf
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 192);
            }
        }

        /// <summary>
        /// Static factory that forwards its arguments to the private constructor without validating
        /// them.
        /// </summary>
        public static CfCachePartitionSummary create(Byte[] Data, int offset, int length)
        {
            return new CfCachePartitionSummary(Data, offset, length);
        }
    }
}
