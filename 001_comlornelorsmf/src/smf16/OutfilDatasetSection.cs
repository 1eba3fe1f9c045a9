/*
 * Reads a fixed byte layout the same way as InputDatasetSection: each getter passes the inherited
 * data buffer and a fixed offset, plus a length for text, to an MfData converter on every access.
 * Six single bytes at offsets 0 to 5 come first, four of them with named bit flags and matching
 * mask constants. Three eight-byte unsigned counts, two two-byte values, three text fields and a
 * four-byte value follow, ending at byte 104. From iceofamc on, each field starts 8 bytes later
 * than its same-suffixed input field (24 against 16, 34 against 26, 100 against 92), with the
 * extra iceofrec count filling offsets 16 to 23.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf16
{
    public class OutfilDatasetSection : SmfData
    {
        /// <summary>
        /// Private, so code outside the class gets instances through create; the arguments pass
        /// unchanged to SmfData, and the getters read through the inherited data field.
        /// </summary>
        private OutfilDatasetSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Group byte at offset 0, returned whole as an unsigned number; its five flags use masks
        /// 128 down to 8, the same set the input layout names in its byte at offset 1, and masks 4,
        /// 2 and 1 are unnamed here.
        /// </summary>
        public int? iceoffl1
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        /// <summary>
        /// Each flag getter returns null without calling ConvertFlag when its group byte getter
        /// yields null; otherwise it passes the mask shown in its trailing comment.
        /// </summary>
        public bool? iceofpip // 128(X'80') 1... ....
        {
            get
            {
                var offset = iceoffl1;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 128);
            }
        }
        /// <summary>
        /// Each mask constant equals the value its getter passes; values repeat across groups
        /// (ICEOFEXP, ICEOFTAP, ICEOFSER and ICEOFRMC are also 128), so a constant has to be
        /// applied to the byte of its own group.
        /// </summary>
        public const uint ICEOFPIP = 128;

        public bool? iceofstr // 64(X'40') .1.. ....
        {
            get
            {
                var offset = iceoffl1;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 64);
            }
        }
        public const uint ICEOFSTR = 64;

        public bool? iceofcpr // 32(X'20') ..1. ....
        {
            get
            {
                var offset = iceoffl1;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 32);
            }
        }
        public const uint ICEOFCPR = 32;

        public bool? iceofea // 16(X'10') ...1 ....
        {
            get
            {
                var offset = iceoffl1;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 16);
            }
        }
        public const uint ICEOFEA = 16;

        public bool? iceofhfs // 8(X'08') .... 1...
        {
            get
            {
                var offset = iceoffl1;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 8);
            }
        }
        public const uint ICEOFHFS = 8;

        /// <summary>
        /// The groups at offsets 1 and 2 each name only their top three bits: 128, 64 and 32.
        /// </summary>
        public int? iceofamb
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 1);
            }
        }

        public bool? iceofexp // 128(X'80') 1... ....
        {
            get
            {
                var offset = iceofamb;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 128);
            }
        }
        public const uint ICEOFEXP = 128;

        public bool? iceofvsm // 64(X'40') .1.. ....
        {
            get
            {
                var offset = iceofamb;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 64);
            }
        }
        public const uint ICEOFVSM = 64;

        public bool? iceofbsm // 32(X'20') ..1. ....
        {
            get
            {
                var offset = iceofamb;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 32);
            }
        }
        public const uint ICEOFBSM = 32;

        public int? iceoftyp
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 2);
            }
        }

        public bool? iceoftap // 128(X'80') 1... ....
        {
            get
            {
                var offset = iceoftyp;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 128);
            }
        }
        public const uint ICEOFTAP = 128;

        public bool? iceofdas // 64(X'40') .1.. ....
        {
            get
            {
                var offset = iceoftyp;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 64);
            }
        }
        public const uint ICEOFDAS = 64;

        public bool? iceofspd // 32(X'20') ..1. ....
        {
            get
            {
                var offset = iceoftyp;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 32);
            }
        }
        public const uint ICEOFSPD = 32;

        /// <summary>
        /// Offset 3 is read only as a number and has no flag getters, so it sits between the flag
        /// groups at 2 and 4.
        /// </summary>
        public int? iceofrcf
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 3);
            }
        }

        /// <summary>
        /// The group at offset 4 is the only one with a getter for all eight bits, masks 128
        /// through 1, so every bit of this byte has a name and a constant.
        /// </summary>
        public int? iceofprm
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 4);
            }
        }

        public bool? iceofser // 128(X'80') 1... ....
        {
            get
            {
                var offset = iceofprm;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 128);
            }
        }
        public const uint ICEOFSER = 128;

        public bool? iceofios // 64(X'40') .1.. ....
        {
            get
            {
                var offset = iceofprm;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 64);
            }
        }
        public const uint ICEOFIOS = 64;

        public bool? iceofspl // 32(X'20') ..1. ....
        {
            get
            {
                var offset = iceofprm;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 32);
            }
        }
        public const uint ICEOFSPL = 32;

        public bool? iceoforc // 16(X'10') ...1 ....
        {
            get
            {
                var offset = iceofprm;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 16);
            }
        }
        public const uint ICEOFORC = 16;

        public bool? iceofcvt // 8(X'08') .... 1...
        {
            get
            {
                var offset = iceofprm;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 8);
            }
        }
        public const uint ICEOFCVT = 8;

        /// <summary>
        /// The low masks combine without overlap, for example ICEOFREP | ICEOFVFL | ICEOFVTR = 4 |
        /// 2 | 1 = 7, the lowest three bits of the group.
        /// </summary>
        public bool? iceofrep // 4(X'04') .... .1..
        {
            get
            {
                var offset = iceofprm;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 4);
            }
        }
        public const uint ICEOFREP = 4;

        public bool? iceofvfl // 2(X'02') .... ..1.
        {
            get
            {
                var offset = iceofprm;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 2);
            }
        }
        public const uint ICEOFVFL = 2;

        public bool? iceofvtr // 1(X'01') .... ...1
        {
            get
            {
                var offset = iceofprm;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 1);
            }
        }
        public const uint ICEOFVTR = 1;

        /// <summary>
        /// Offset 5 has one named flag, mask 128; bytes 6 and 7 are not read, so the counts start
        /// at offset 8.
        /// </summary>
        public int? iceofpr2
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 5);
            }
        }

        public bool? iceofrmc // 128(X'80') 1... ....
        {
            get
            {
                var offset = iceofpr2;
                if (offset == null) { return default(bool?); }
                return MfData.ConvertFlag(data, (long)offset, 128);
            }
        }
        public const uint ICEOFRMC = 128;

        /// <summary>
        /// First of three eight-byte unsigned counts at 8, 16 and 24, returned as ulong; the third
        /// ends at byte 31.
        /// </summary>
        public ulong? iceofbyt
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 8);
            }
        }

        public ulong? iceofrec
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 16);
            }
        }

        public ulong? iceofamc
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 24);
            }
        }

        /// <summary>
        /// Two-byte values at 34 and 38; bytes 32 to 33 and 36 to 37 lie between the fields and are
        /// not read.
        /// </summary>
        public int? iceoflrl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 34);
            }
        }

        public int? iceofbkz
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 38);
            }
        }

        /// <summary>
        /// The text fields sit end to end: 8 bytes at 40, 44 at 48 and 6 at 92, each start being
        /// the previous start plus its length (40 + 8 = 48, 48 + 44 = 92).
        /// </summary>
        public string iceofddn
        {
            get
            {
                return MfData.ConvertEbcdic(data, 40, 8);
            }
        }

        public string iceofnam
        {
            get
            {
                return MfData.ConvertEbcdic(data, 48, 44);
            }
        }

        public string iceofvol
        {
            get
            {
                return MfData.ConvertEbcdic(data, 92, 6);
            }
        }

        /// <summary>
        /// Four-byte unsigned value at 100 to 103, after unread bytes 98 and 99; it is the last
        /// field.
        /// </summary>
        public uint? iceofbkf
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 100);
            }
        }

        /// <summary>
        /// One past the last byte read: iceofbkf starts at 100 and spans 4 bytes, so 100 + 4 = 104,
        /// which is 8 more than ICEINEND.
        /// </summary>
        public const uint ICEOFEND = 104;

        /// <summary>
        /// Passes its arguments straight to the private constructor; no length or range check is
        /// made here.
        /// </summary>
        public static OutfilDatasetSection create(byte[] Data, int offset, int length)
        {
            return new OutfilDatasetSection(Data, offset, length);
        }

        /// <summary>
        /// Offset and length pairs matching the non-flag getters, for example iceofnam as (48, 44)
        /// just as its getter passes them; flag getters have no entries, so a moved field has to
        /// change here and in its getter alike.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo iceoffl1 = new FieldInfo(0, 1);
            public static FieldInfo iceofamb = new FieldInfo(1, 1);
            public static FieldInfo iceoftyp = new FieldInfo(2, 1);
            public static FieldInfo iceofrcf = new FieldInfo(3, 1);
            public static FieldInfo iceofprm = new FieldInfo(4, 1);
            public static FieldInfo iceofpr2 = new FieldInfo(5, 1);
            public static FieldInfo iceofbyt = new FieldInfo(8, 8);
            public static FieldInfo iceofrec = new FieldInfo(16, 8);
            public static FieldInfo iceofamc = new FieldInfo(24, 8);
            public static FieldInfo iceoflrl = new FieldInfo(34, 2);
            public static FieldInfo iceofbkz = new FieldInfo(38, 2);
            public static FieldInfo iceofddn = new FieldInfo(40, 8);
            public static FieldInfo iceofnam = new FieldInfo(48, 44);
            public static FieldInfo iceofvol = new FieldInfo(92, 6);
            public static FieldInfo iceofbkf = new FieldInfo(100, 4);
        }
    }
}
