/*
 * Reads a block laid out over 216 bytes: tsglen, tsgid and tsgdvers at offsets 0, 2 and 4, then a
 * run of mostly four-byte values from offset 8 to 215. Two fields are two bytes wide and three are
 * eight bytes wide, and property types follow width: int? for one and two bytes, uint? for four,
 * ulong? for eight. The Field table lists the same offsets and widths the getters hard-code, and
 * each getter converts its bytes again on every read. Instances come only from create.
 */
namespace com.lornelor.smf.cics.statistics
{
    using com.lornelor.common;

    public class TemporaryStorageStatistics : SmfData
    {
        public const uint TSGIDE = 0x30; // '48'
        public const uint TSGVERS = 0x01;
        /// <summary>
        /// 216 is 212 + 4, the end of tsgasupk, the last field; no getter reads past it.
        /// </summary>
        public const uint TSGCLEN = 0xD8; // '216'

        internal static class Field
        {
            public static FieldInfo tsglen = new FieldInfo(0, 2);
            public static FieldInfo tsgid = new FieldInfo(2, 2);
            public static FieldInfo tsgdvers = new FieldInfo(4, 1);
            /// <summary>
            /// Offsets 5 to 7 are not read; the first four-byte value begins at 8.
            /// </summary>
            public static FieldInfo tsgsta5f = new FieldInfo(8, 4);
            /// <summary>
            /// tsgnmg ends at 16 and tsgsta7f starts at 20, so bytes 16 to 19 are skipped.
            /// </summary>
            public static FieldInfo tsgnmg = new FieldInfo(12, 4);
            public static FieldInfo tsgsta7f = new FieldInfo(20, 4);
            public static FieldInfo tsgnag = new FieldInfo(24, 4);
            public static FieldInfo tsgqnumh = new FieldInfo(28, 4);
            /// <summary>
            /// Bytes 36 to 39 lie between tsgqinh and tsgsta3f and have no getter.
            /// </summary>
            public static FieldInfo tsgqinh = new FieldInfo(32, 4);
            /// <summary>
            /// Another four-byte gap, 44 to 47, follows before tsgcsz at 48.
            /// </summary>
            public static FieldInfo tsgsta3f = new FieldInfo(40, 4);
            public static FieldInfo tsgcsz = new FieldInfo(48, 4);
            public static FieldInfo tsgstabf = new FieldInfo(52, 4);
            public static FieldInfo tsgnci = new FieldInfo(56, 4);
            public static FieldInfo tsgnciah = new FieldInfo(60, 4);
            public static FieldInfo tsgsta8f = new FieldInfo(64, 4);
            /// <summary>
            /// Only two bytes wide, so tsgnbca returns int?; bytes 70 and 71 are then skipped and
            /// tsgbwtn resumes at 72.
            /// </summary>
            public static FieldInfo tsgnbca = new FieldInfo(68, 2);
            public static FieldInfo tsgbwtn = new FieldInfo(72, 4);
            public static FieldInfo tsgbuwth = new FieldInfo(76, 4);
            public static FieldInfo tsgtwtn = new FieldInfo(80, 4);
            public static FieldInfo tsgtwtnr = new FieldInfo(84, 4);
            public static FieldInfo tsgtrdn = new FieldInfo(88, 4);
            public static FieldInfo tsgtwtnf = new FieldInfo(92, 4);
            /// <summary>
            /// Same pattern as tsgnbca: two bytes at 96, then 98 and 99 unread before tsgnvcah at
            /// 100.
            /// </summary>
            public static FieldInfo tsgnvca = new FieldInfo(96, 2);
            public static FieldInfo tsgnvcah = new FieldInfo(100, 4);
            public static FieldInfo tsgvwtn = new FieldInfo(104, 4);
            public static FieldInfo tsgvuwth = new FieldInfo(108, 4);
            /// <summary>
            /// Bytes 116 to 119 follow tsgstaaf unread; tsgsta9f starts at 120.
            /// </summary>
            public static FieldInfo tsgstaaf = new FieldInfo(112, 4);
            /// <summary>
            /// From here on the fields are contiguous through offset 215, with no further gaps.
            /// </summary>
            public static FieldInfo tsgsta9f = new FieldInfo(120, 4);
            public static FieldInfo tsgncia = new FieldInfo(124, 4);
            public static FieldInfo tsgvuwt = new FieldInfo(128, 4);
            public static FieldInfo tsgbuwt = new FieldInfo(132, 4);
            public static FieldInfo tsgqnum = new FieldInfo(136, 4);
            public static FieldInfo tsglar = new FieldInfo(140, 4);
            public static FieldInfo tsgnavb = new FieldInfo(144, 4);
            public static FieldInfo tsgspci = new FieldInfo(148, 4);
            public static FieldInfo tsgbpseg = new FieldInfo(152, 4);
            public static FieldInfo tsgshpdf = new FieldInfo(156, 4);
            public static FieldInfo tsgshpcn = new FieldInfo(160, 4);
            public static FieldInfo tsgshrds = new FieldInfo(164, 4);
            public static FieldInfo tsgshwts = new FieldInfo(168, 4);
            public static FieldInfo tsgtslht = new FieldInfo(172, 4);
            /// <summary>
            /// The three eight-byte fields at 176, 184 and 192 are read with ConvertUnsignedBinary8
            /// and returned as ulong?.
            /// </summary>
            public static FieldInfo tsgtsmlm = new FieldInfo(176, 8);
            public static FieldInfo tsgtsmus = new FieldInfo(184, 8);
            public static FieldInfo tsgtsmax = new FieldInfo(192, 8);
            public static FieldInfo tsgtsqdl = new FieldInfo(200, 4);
            public static FieldInfo tsgtsctr = new FieldInfo(204, 4);
            public static FieldInfo tsgasu = new FieldInfo(208, 4);
            public static FieldInfo tsgasupk = new FieldInfo(212, 4);
        }
        private TemporaryStorageStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public int? tsglen
        {
            get
            {
                // Read from the block's own bytes, independent of the length argument passed to
                // create.
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }
        public int? tsgid
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 2);
            }
        }
        public int? tsgdvers
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 4);
            }
        }
        public uint? tsgsta5f
        {
            get
            {
                // Each four-byte getter passes only an offset; the width comes from choosing
                // ConvertUnsignedBinary4, so changing a width means changing both the converter
                // call and the Field entry.
                return MfData.ConvertUnsignedBinary4(data, 8);
            }
        }
        public uint? tsgnmg
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 12);
            }
        }
        public uint? tsgsta7f
        {
            get
            {
                // Starts at 20, after the skipped bytes 16 to 19.
                return MfData.ConvertUnsignedBinary4(data, 20);
            }
        }
        public uint? tsgnag
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 24);
            }
        }
        public uint? tsgqnumh
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 28);
            }
        }
        public uint? tsgqinh
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 32);
            }
        }
        public uint? tsgsta3f
        {
            get
            {
                // At 40, after bytes 36 to 39 that no getter reads.
                return MfData.ConvertUnsignedBinary4(data, 40);
            }
        }
        public uint? tsgcsz
        {
            get
            {
                // At 48, after the unread gap at 44 to 47.
                return MfData.ConvertUnsignedBinary4(data, 48);
            }
        }
        public uint? tsgstabf
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 52);
            }
        }
        public uint? tsgnci
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 56);
            }
        }
        public uint? tsgnciah
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 60);
            }
        }
        public uint? tsgsta8f
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 64);
            }
        }
        public int? tsgnbca
        {
            get
            {
                // Uses ConvertUnsignedBinary2 to match the two-byte width in Field.tsgnbca; the
                // four-byte converter here would take in the unread bytes 70 and 71.
                return MfData.ConvertUnsignedBinary2(data, 68);
            }
        }
        public uint? tsgbwtn
        {
            get
            {
                // Resumes at 72, after tsgnbca's two bytes and the two unread ones.
                return MfData.ConvertUnsignedBinary4(data, 72);
            }
        }
        public uint? tsgbuwth
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 76);
            }
        }
        public uint? tsgtwtn
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 80);
            }
        }
        public uint? tsgtwtnr
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 84);
            }
        }
        public uint? tsgtrdn
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 88);
            }
        }
        public uint? tsgtwtnf
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 92);
            }
        }
        public int? tsgnvca
        {
            get
            {
                // Two-byte read at 96; a four-byte read here would overlap the unread bytes 98 and
                // 99.
                return MfData.ConvertUnsignedBinary2(data, 96);
            }
        }
        public uint? tsgnvcah
        {
            get
            {
                // Starts at 100, four bytes past tsgnvca's offset rather than two, because of the
                // skipped pair.
                return MfData.ConvertUnsignedBinary4(data, 100);
            }
        }
        public uint? tsgvwtn
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 104);
            }
        }
        public uint? tsgvuwth
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 108);
            }
        }
        public uint? tsgstaaf
        {
            get
            {
                // Last field before the gap at 116 to 119; the next getter jumps straight to 120.
                return MfData.ConvertUnsignedBinary4(data, 112);
            }
        }
        public uint? tsgsta9f
        {
            get
            {
                // Begins the contiguous run that lasts to the end at 215.
                return MfData.ConvertUnsignedBinary4(data, 120);
            }
        }
        public uint? tsgncia
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 124);
            }
        }
        public uint? tsgvuwt
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 128);
            }
        }
        public uint? tsgbuwt
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 132);
            }
        }
        public uint? tsgqnum
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 136);
            }
        }
        public uint? tsglar
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 140);
            }
        }
        public uint? tsgnavb
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 144);
            }
        }
        public uint? tsgspci
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 148);
            }
        }
        public uint? tsgbpseg
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 152);
            }
        }
        public uint? tsgshpdf
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 156);
            }
        }
        public uint? tsgshpcn
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 160);
            }
        }
        public uint? tsgshrds
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 164);
            }
        }
        public uint? tsgshwts
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 168);
            }
        }
        public uint? tsgtslht
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 172);
            }
        }
        public ulong? tsgtsmlm
        {
            get
            {
                // Eight bytes from 176 to 183, returned as ulong? since an unsigned eight-byte
                // value can exceed the uint range.
                return MfData.ConvertUnsignedBinary8(data, 176);
            }
        }
        public ulong? tsgtsmus
        {
            get
            {
                // Follows directly at 184; the eight-byte fields sit next to each other with no
                // padding.
                return MfData.ConvertUnsignedBinary8(data, 184);
            }
        }
        public ulong? tsgtsmax
        {
            get
            {
                // Ends at 199, after which four-byte fields resume at 200.
                return MfData.ConvertUnsignedBinary8(data, 192);
            }
        }
        public uint? tsgtsqdl
        {
            get
            {
                // Four-byte reads restart here at 200 and run through tsgasupk.
                return MfData.ConvertUnsignedBinary4(data, 200);
            }
        }
        public uint? tsgtsctr
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 204);
            }
        }
        public uint? tsgasu
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 208);
            }
        }
        public uint? tsgasupk
        {
            get
            {
                // Reads bytes 212 to 215, the last four of the 216 given by TSGCLEN.
                return MfData.ConvertUnsignedBinary4(data, 212);
            }
        }

        public static TemporaryStorageStatistics create(byte[] Data, int offset, int length)
        {
            // Hands the range to the SmfData base as given; any check that length covers the 216
            // bytes the getters read would have to come from the base or the converters.
            return new TemporaryStorageStatistics(Data, offset, length);
        }
    }
}
