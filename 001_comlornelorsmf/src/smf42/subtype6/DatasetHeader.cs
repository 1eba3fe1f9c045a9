/*
 * Decodes a dataset header block from a byte buffer through fixed-offset getters that read signed
 * and unsigned integers, EBCDIC text and single flag bytes via MfData. Derived getters then turn
 * single bits, or the two-bit code in the top of the first flag byte, into nullable booleans,
 * using the masks and code values in the constants region. Each derived getter first reads its
 * flag byte and returns null when that read has no value, so a missing flag byte makes every flag
 * built on it null too. The nested Field table records the offset and width of each raw field and
 * mirrors the getters exactly.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype6
{
    public class DatasetHeader : SmfData
    {

        #region constants
        // Values for s42dsfl1 - in MVS they are defined as bits, constants in C# are easier to use
        // bits 0-1 - DSORG
        public const UInt32 S42FIRST = 0x80;          // if there are multiple s42dstyp 2 or s42dstyp 3 for same dataset then set first one
        public const UInt32 S42DSVBU = 0x80;

        /// <summary>
        /// DSORG group: S42DSGSR doubles as the 0xC0 mask for the two high-order bits, and the four
        /// values cover every pattern of those bits: 11, 10, 01 and 00.
        /// </summary>
        public const UInt32 S42DSGSR = 0xC0;
        public const UInt32 S42DSLSR = 0x80;
        public const UInt32 S42DSRLS = 0x40;
        /// <summary>
        /// 0x00 can only be recognised by masking and comparing, so these four are tested with
        /// ConvertEquateValue instead of the single-bit ConvertFlag used for the values below.
        /// </summary>
        public const UInt32 S42DSNSR = 0x00;

        /// <summary>
        /// Single-bit flags in the low six bits of the same byte, each tested by its own getter
        /// with ConvertFlag.
        /// </summary>
        public const UInt32 S42DSENC = 0x20;
        public const UInt32 S42DSEXC = 0x10;
        public const UInt32 S42DSFXD = 0x08;
        public const UInt32 S42DSPL = 0x04;
        public const UInt32 S42DSEF = 0x02;
        public const UInt32 S42DSEFC = 0x01;

        public const UInt32 S42DSAES256 = 0x100;

        public const UInt32 S42DSCNO = 0x00000000;
        public const UInt32 S42DSCGE = 0x00000001;
        public const UInt32 S42DSCTL = 0x00000002;
        public const UInt32 S42DSCZE = 0x00000003;

        /// <summary>
        /// Bits of the second flag byte, s42ds2fl at offset 102, not of s42dsfl1.
        /// </summary>
        public const UInt32 S42DS2DL = 0x80;
        public const UInt32 S42DS2MV = 0x40;

        #endregion

        /// <summary>
        /// Sole way to build an instance, because the constructor is private; the arguments pass
        /// unchanged to SmfData.
        /// </summary>
        public static DatasetHeader create(Byte[] Data, int offset, int length)
        {
            return new DatasetHeader(Data, offset, length);
        }

        private DatasetHeader(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// s42dsn takes bytes 4 through 47, so the one-byte type, reason-code and flag fields start
        /// at 48.
        /// </summary>
        public int? s42dsnxt { get { return MfData.ConvertSignedBinary4(data, 0); } }
        public string s42dsn { get { return MfData.ConvertEbcdic(data, 4, 44); } }                       // Dataset name

        public int? s42dstyp                                                                             // Dataset type
        {
            get { return MfData.ConvertUnsignedBinary1(data, 48); }
        }
        public int? s42dscod                                                                               // SYNCPOINT or snapshot reason code
        {
            get { return MfData.ConvertUnsignedBinary1(data, 49); }
        }
        public bool? s42first
        {
            get
            {
                // Tests bit 0x80 of the reason-code byte at offset 49 rather than of s42dsfl1, and
                // gives null when that byte yields no value.
                var r = s42dscod;
                if (r.HasValue)
                {
                    return MfData.ConvertFlag(data, s42dscod.Value, S42FIRST);
                }
                return null;
            }
        }
        public int? s42dsfl1
        {
            get { return MfData.ConvertUnsignedBinary1(data, 50); }
        }
        /// <summary>
        /// All four DSORG getters pass the same 0xC0 mask and differ only in the expected value. A
        /// flag byte of 0x85 has 0x80 in the masked bits, the S42DSLSR value, while its low bits
        /// 0x05 are 0x04 plus 0x01, read by s42dspl and s42dsefc.
        /// </summary>
        public bool? s42dsgsr                   // bits 0-1 - DSORG
        {
            get
            {
                var r = s42dsfl1;
                if (r.HasValue)
                {
                    return MfData.ConvertEquateValue(data, s42dsfl1.Value, S42DSGSR, S42DSGSR);
                }
                return null;
            }
        }
        public bool? s42dslsr
        {
            get
            {
                var r = s42dsfl1;
                if (r.HasValue)
                {
                    return MfData.ConvertEquateValue(data, s42dsfl1.Value, S42DSLSR, S42DSGSR);
                }
                return null;
            }
        }
        public bool? s42dsrls
        {
            get
            {
                var r = s42dsfl1;
                if (r.HasValue)
                {
                    return MfData.ConvertEquateValue(data, s42dsfl1.Value, S42DSRLS, S42DSGSR);
                }
                return null;
            }
        }
        public bool? s42dsnsr
        {
            get
            {
                var r = s42dsfl1;
                if (r.HasValue)
                {
                    return MfData.ConvertEquateValue(data, s42dsfl1.Value, S42DSNSR, S42DSGSR);
                }
                return null;
            }
        }
        /// <summary>
        /// From here down, each single-bit getter repeats one pattern: read s42dsfl1 to check for a
        /// value, then pass the byte and its own mask to ConvertFlag.
        /// </summary>
        public bool? s42dsenc
        {
            get
            {
                var r = s42dsfl1;
                if (r.HasValue)
                {
                    return MfData.ConvertFlag(data, s42dsfl1.Value, S42DSENC);
                }
                return null;
            }
        }
        public bool? s42dsexc
        {
            get
            {
                var r = s42dsfl1;
                if (r.HasValue)
                {
                    return MfData.ConvertFlag(data, s42dsfl1.Value, S42DSEXC);
                }
                return null;
            }
        }
        public bool? s42dsfxd
        {
            get
            {
                var r = s42dsfl1;
                if (r.HasValue)
                {
                    return MfData.ConvertFlag(data, s42dsfl1.Value, S42DSFXD);
                }
                return null;
            }
        }
        public bool? s42dspl
        {
            get
            {
                var r = s42dsfl1;
                if (r.HasValue)
                {
                    return MfData.ConvertFlag(data, s42dsfl1.Value, S42DSPL);
                }
                return null;
            }
        }
        public bool? s42dsef
        {
            get
            {
                var r = s42dsfl1;
                if (r.HasValue)
                {
                    return MfData.ConvertFlag(data, s42dsfl1.Value, S42DSEF);
                }
                return null;
            }
        }
        public bool? s42dsefc
        {
            get
            {
                var r = s42dsfl1;
                if (r.HasValue)
                {
                    return MfData.ConvertFlag(data, s42dsfl1.Value, S42DSEFC);
                }
                return null;
            }
        }

        /// <summary>
        /// No getter reads byte 51; these two signed fields begin at 52, straight after the flag
        /// byte at 50 and that one unread byte.
        /// </summary>
        public int? s42dsioo { get { return MfData.ConvertSignedBinary4(data, 52); } }
        public int? s42dsamo { get { return MfData.ConvertSignedBinary4(data, 56); } }
        public string s42dsvol { get { return MfData.ConvertEbcdic(data, 60,6); } }
        public int? s42dsdev { get { return MfData.ConvertUnsignedBinary2(data, 66); } }
        public string s42dssc { get { return MfData.ConvertEbcdic(data, 68,8); } }
        /// <summary>
        /// The only 4-byte unsigned field in this block; its getter returns UInt32? where the 1-
        /// and 2-byte getters return int?.
        /// </summary>
        public UInt32? s42dsbsz { get { return MfData.ConvertUnsignedBinary4(data, 76); } }
        public int? s42dstrp { get { return MfData.ConvertUnsignedBinary2(data, 80); } }
        public int? s42dsent { get { return MfData.ConvertUnsignedBinary2(data, 82); } }
        /// <summary>
        /// One byte at 84; no getter reads bytes 85 to 87, and the next field starts at 88.
        /// </summary>
        public int? s42dscmt { get { return MfData.ConvertUnsignedBinary1(data, 84); } }
        /// <summary>
        /// From here the block holds four groups, each read as a signed 4-byte value followed by an
        /// unsigned 2-byte value, 8 bytes apart at 88, 96, 104 and 112. The flag byte at 102 and
        /// the extra 2-byte s42dss4n at 118 fill the gaps after the second and fourth groups.
        /// </summary>
        public int? s42dssno { get { return MfData.ConvertSignedBinary4(data, 88); } }
        public int? s42dssnl { get { return MfData.ConvertUnsignedBinary2(data, 92); } }
        public int? s42dss2o { get { return MfData.ConvertSignedBinary4(data, 96); } }
        public int? s42dss2l { get { return MfData.ConvertUnsignedBinary2(data, 100); } }

        public int? s42ds2fl
        {
            get { return MfData.ConvertUnsignedBinary1(data, 102); }
        }
        /// <summary>
        /// Tests the 0x80 bit of s42ds2fl; like the s42dsfl1 flags, it gives null when the flag
        /// byte has no value.
        /// </summary>
        public bool? s42ds2dl
        {
            get
            {
                var r = s42ds2fl;
                if (r.HasValue)
                {
                    return MfData.ConvertFlag(data, s42ds2fl.Value, S42DS2DL);
                }
                return null;
            }
        }
        /// <summary>
        /// Same pattern as s42ds2dl, with the 0x40 bit.
        /// </summary>
        public bool? s42ds2mv
        {
            get
            {
                var r = s42ds2fl;
                if (r.HasValue)
                {
                    return MfData.ConvertFlag(data, s42ds2fl.Value, S42DS2MV);
                }
                return null;
            }
        }

        public int? s42dss3o { get { return MfData.ConvertSignedBinary4(data, 104); } }
        public int? s42dss3l { get { return MfData.ConvertUnsignedBinary2(data, 108); } }
        public int? s42dss4o { get { return MfData.ConvertSignedBinary4(data, 112); } }
        public int? s42dss4l { get { return MfData.ConvertUnsignedBinary2(data, 116); } }
        public int? s42dss4n { get { return MfData.ConvertUnsignedBinary2(data, 118); } }

        /// <summary>
        /// Entries cover only the raw byte fields. The derived booleans have none, because they
        /// reuse the bytes at 49, 50 and 102, and the last entry ends at 118 + 2 = 120.
        /// </summary>
        internal static class Field        // field constants for validity check
        {
            public static FieldInfo s42dsnxt = new FieldInfo(0, 4);
            public static FieldInfo s42dsn = new FieldInfo(4, 44);
            public static FieldInfo s42dstyp = new FieldInfo(48, 1);
            public static FieldInfo s42dscod = new FieldInfo(49, 1);
            public static FieldInfo s42dsfl1 = new FieldInfo(50, 1);
            public static FieldInfo s42dsioo = new FieldInfo(52, 4);
            public static FieldInfo s42dsamo = new FieldInfo(56, 4);
            public static FieldInfo s42dsvol = new FieldInfo(60, 6);
            public static FieldInfo s42dsdev = new FieldInfo(66, 2);
            public static FieldInfo s42dssc = new FieldInfo(68, 8);
            public static FieldInfo s42dsbsz = new FieldInfo(76, 4);
            public static FieldInfo s42dstrp = new FieldInfo(80, 2);
            public static FieldInfo s42dsent = new FieldInfo(82, 2);
            public static FieldInfo s42dscmt = new FieldInfo(84, 1);
            public static FieldInfo s42dssno = new FieldInfo(88, 4);
            public static FieldInfo s42dssnl = new FieldInfo(92, 2);
            public static FieldInfo s42dss2o = new FieldInfo(96, 4);
            public static FieldInfo s42dss2l = new FieldInfo(100, 2);
            public static FieldInfo s42ds2fl = new FieldInfo(102, 1);
            public static FieldInfo s42dss3o = new FieldInfo(104, 4);
            public static FieldInfo s42dss3l = new FieldInfo(108, 2);
            public static FieldInfo s42dss4o = new FieldInfo(112, 4);
            public static FieldInfo s42dss4l = new FieldInfo(116, 2);
            public static FieldInfo s42dss4n = new FieldInfo(118, 2);
        }
    }
}
