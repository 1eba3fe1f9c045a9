/*
 * Reads a fixed byte layout through read-only properties: each getter hands the inherited data
 * buffer and a fixed offset, plus a length for text, to an MfData converter on every access, and
 * the class keeps no values of its own. Four single bytes at offsets 0 to 3 carry named bit flags,
 * with a mask constant after each flag getter. One more byte, two eight-byte and two two-byte
 * unsigned counts, three text fields and a four-byte value follow, ending at byte 96. The nested
 * Field table restates each non-flag value's offset and length.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf16
{
    public class InputDatasetSection : SmfData
    {
        /// <summary>
        /// Private, so code outside the class gets instances through create; the buffer, start and
        /// length go unchanged to SmfData, and every offset below is passed together with the
        /// inherited data field.
        /// </summary>
        private InputDatasetSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// First of four single-byte flag groups at offsets 0 to 3; this getter returns the whole
        /// byte as an unsigned number, and the two flag getters after it call it first.
        /// </summary>
        public int? iceinfl1
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        /// <summary>
        /// Each flag getter follows one pattern: when its group byte getter yields null it returns
        /// null at once and ConvertFlag is never called; otherwise ConvertFlag receives the mask
        /// shown in the trailing comment.
        /// </summary>
        public bool? iceinsin // 128(X'80') 1... ....
        {
            get
            {
                var offset = iceinfl1;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 128);
            }
        }
        /// <summary>
        /// Each mask constant holds the same value its getter passes to ConvertFlag; the values
        /// repeat across groups (ICEINPIP, ICEINEXP and ICEINTAP are also 128), so a mask means
        /// something only together with its own group byte.
        /// </summary>
        public const uint ICEINSIN = 128;

        public bool? iceinsnn // 64(X'40') .1.. ....
        {
            get
            {
                var offset = iceinfl1;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 64);
            }
        }
        public const uint ICEINSNN = 64;

        /// <summary>
        /// Second group, at offset 1, with five flags on masks 128, 64, 32, 16 and 8; masks 4, 2
        /// and 1 have no getter here.
        /// </summary>
        public int? iceinfl2
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 1);
            }
        }

        public bool? iceinpip // 128(X'80') 1... ....
        {
            get
            {
                var offset = iceinfl2;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 128);
            }
        }
        public const uint ICEINPIP = 128;

        public bool? iceinstr // 64(X'40') .1.. ....
        {
            get
            {
                var offset = iceinfl2;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 64);
            }
        }
        public const uint ICEINSTR = 64;

        public bool? iceincpr // 32(X'20') ..1. ....
        {
            get
            {
                var offset = iceinfl2;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 32);
            }
        }
        public const uint ICEINCPR = 32;

        public bool? iceinea // 16(X'10') ...1 ....
        {
            get
            {
                var offset = iceinfl2;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 16);
            }
        }
        public const uint ICEINEA = 16;

        public bool? iceinhfs // 8(X'08') .... 1...
        {
            get
            {
                var offset = iceinfl2;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 8);
            }
        }
        public const uint ICEINHFS = 8;

        /// <summary>
        /// The third and fourth groups, at offsets 2 and 3, name only their top three bits: 128, 64
        /// and 32.
        /// </summary>
        public int? iceinamb
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 2);
            }
        }

        public bool? iceinexp // 128(X'80') 1... ....
        {
            get
            {
                var offset = iceinamb;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 128);
            }
        }
        public const uint ICEINEXP = 128;

        public bool? iceinvsm // 64(X'40') .1.. ....
        {
            get
            {
                var offset = iceinamb;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 64);
            }
        }
        public const uint ICEINVSM = 64;

        public bool? iceinbsm // 32(X'20') ..1. ....
        {
            get
            {
                var offset = iceinamb;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 32);
            }
        }
        public const uint ICEINBSM = 32;

        public int? iceintyp
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 3);
            }
        }

        public bool? iceintap // 128(X'80') 1... ....
        {
            get
            {
                var offset = iceintyp;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 128);
            }
        }
        public const uint ICEINTAP = 128;

        public bool? iceindas // 64(X'40') .1.. ....
        {
            get
            {
                var offset = iceintyp;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 64);
            }
        }
        public const uint ICEINDAS = 64;

        public bool? iceinspd // 32(X'20') ..1. ....
        {
            get
            {
                var offset = iceintyp;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 32);
            }
        }
        public const uint ICEINSPD = 32;

        /// <summary>
        /// Single byte at offset 4, exposed only as a number with no flag getters; bytes 5 to 7 are
        /// not read, so the next field starts at offset 8.
        /// </summary>
        public int? iceinrcf
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 4);
            }
        }

        /// <summary>
        /// Eight-byte unsigned value at offsets 8 to 15, returned as ulong so its full 64-bit range
        /// fits; iceinamc below has the same shape at 16 to 23.
        /// </summary>
        public ulong? iceinbyt
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 8);
            }
        }

        public ulong? iceinamc
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 16);
            }
        }

        /// <summary>
        /// Two-byte unsigned value at 26 and 27; bytes 24 and 25 are skipped, and so are 28 and 29
        /// before iceinbkz at 30 and 31.
        /// </summary>
        public int? iceinlrl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 26);
            }
        }

        public int? iceinbkz
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 30);
            }
        }

        /// <summary>
        /// The three text fields sit end to end: 8 bytes at 32, 44 at 40 and 6 at 84, each start
        /// being the previous start plus its length (32 + 8 = 40, 40 + 44 = 84).
        /// </summary>
        public string iceinddn
        {
            get
            {
                return MfData.ConvertEbcdic(data, 32, 8);
            }
        }

        public string iceinnam
        {
            get
            {
                return MfData.ConvertEbcdic(data, 40, 44);
            }
        }

        public string iceinvol
        {
            get
            {
                return MfData.ConvertEbcdic(data, 84, 6);
            }
        }

        /// <summary>
        /// Four-byte unsigned value at 92 to 95, after bytes 90 and 91 that nothing reads; it is
        /// the last field of the layout.
        /// </summary>
        public uint? iceinbkf
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 92);
            }
        }

        /// <summary>
        /// One past the last byte read: iceinbkf starts at 92 and spans 4 bytes, so 92 + 4 = 96.
        /// </summary>
        public const uint ICEINEND = 96;

        public static InputDatasetSection create(byte[] Data, int offset, int length)
        {
            return new InputDatasetSection(Data, offset, length);
        }

        /// <summary>
        /// Offset and length pairs matching the non-flag getters, for example iceinnam as (40, 44)
        /// just as its getter passes them; flag getters have no entries, and a moved field has to
        /// change both here and in its getter to stay consistent.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo iceinfl1 = new FieldInfo(0, 1);
            public static FieldInfo iceinfl2 = new FieldInfo(1, 1);
            public static FieldInfo iceinamb = new FieldInfo(2, 1);
            public static FieldInfo iceintyp = new FieldInfo(3, 1);
            public static FieldInfo iceinrcf = new FieldInfo(4, 1);
            public static FieldInfo iceinbyt = new FieldInfo(8, 8);
            public static FieldInfo iceinamc = new FieldInfo(16, 8);
            public static FieldInfo iceinlrl = new FieldInfo(26, 2);
            public static FieldInfo iceinbkz = new FieldInfo(30, 2);
            public static FieldInfo iceinddn = new FieldInfo(32, 8);
            public static FieldInfo iceinnam = new FieldInfo(40, 44);
            public static FieldInfo iceinvol = new FieldInfo(84, 6);
            public static FieldInfo iceinbkf = new FieldInfo(92, 4);
        }
    }
}
