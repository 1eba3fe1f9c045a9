/*
 * Decodes two fixed-layout binary sections, a control block and an extent pool statistics block,
 * into nullable typed properties. Each property reads the base class's data buffer at a hard-coded
 * offset every time it is accessed. Both classes have private constructors and are built only
 * through their static create methods, which hide the base class's create with new. Each flag
 * property depends on a byte property: it returns null when that byte is null and otherwise hands
 * the byte's value and a single-bit mask to MfData.ConvertFlag. The 4-byte field at offset 40 of
 * the control block is exposed three ways: as a Duration, as a double of seconds and as the raw
 * unsigned integer.
 */
using System;

using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype8
{
    public class EssControlDataSection : SmfData
    {
        /// <summary>
        /// Masks for the flag byte at offset 38 (r748cflg), covering only its top three bits.
        /// </summary>
        public const UInt32 R748CXVL = 0b10000000;
        public const UInt32 R748CXV2 = 0b01000000;
        public const UInt32 R748CXV3 = 0b00100000;

        /// <summary>
        /// The constructor is private so that callers go through create; the three arguments pass
        /// unchanged to SmfData.
        /// </summary>
        private EssControlDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// This is the layout table for the control block. The first argument of each entry matches
        /// the offset the corresponding getter reads, but the getters do not use the table, so
        /// every edit must be mirrored in both places.
        /// </summary>
        internal static class Field
        {
            // r748clvl
            public static FieldInfo r748clvl = new FieldInfo(0, 1);
            // r748ctyp
            public static FieldInfo r748ctyp = new FieldInfo(1, 6);
            // r748cmdl
            public static FieldInfo r748cmdl = new FieldInfo(7, 3);
            // r748cser
            public static FieldInfo r748cser = new FieldInfo(10, 10);
            // r748cvsn
            public static FieldInfo r748cvsn = new FieldInfo(20, 1);
            // r748cae
            public static FieldInfo r748cae = new FieldInfo(21, 3);
            // r748crtn
            public static FieldInfo r748crtn = new FieldInfo(24, 2);
            // r748csc
            public static FieldInfo r748csc = new FieldInfo(26, 1);
            // r748cioc
            public static FieldInfo r748cioc = new FieldInfo(27, 1);
            // r748cfdv
            public static FieldInfo r748cfdv = new FieldInfo(28, 2);
            // r748cvol
            public static FieldInfo r748cvol = new FieldInfo(30, 6);
            // r748cdev
            public static FieldInfo r748cdev = new FieldInfo(36, 2);
            // r748cflg
            public static FieldInfo r748cflg = new FieldInfo(38, 1);
            // r748cscs
            public static FieldInfo r748cscs = new FieldInfo(39, 1);
            // r748cint
            public static FieldInfo r748cint = new FieldInfo(40, 4);
            // r748cftm
            public static FieldInfo r748cftm = new FieldInfo(44, 4);
            // r748cfdt
            public static FieldInfo r748cfdt = new FieldInfo(48, 4);
            // r748cfci
            public static FieldInfo r748cfci = new FieldInfo(52, 4);
            // r748cfsc
            public static FieldInfo r748cfsc = new FieldInfo(56, 1);
        }

        // int
        public Int32? r748clvl
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        // string
        public String r748ctyp
        {
            get
            {
                // Offsets 1 to 19 hold three adjacent EBCDIC strings of 6, 3 and 10 bytes, and
                // r748cser ends where r748cvsn begins at 20.
                return MfData.ConvertEbcdic(data, 1, 6);
            }
        }

        // string
        public String r748cmdl
        {
            get
            {
                return MfData.ConvertEbcdic(data, 7, 3);
            }
        }

        // string
        public String r748cser
        {
            get
            {
                return MfData.ConvertEbcdic(data, 10, 10);
            }
        }

        // int
        public Int32? r748cvsn
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 20);
            }
        }

        // int
        public Int32? r748cae
        {
            get
            {
                // A 3-byte unsigned field read at 21, which fills the gap up to r748crtn at 24.
                return MfData.ConvertUnsignedBinary3(data, 21);
            }
        }

        // int
        public Int32? r748crtn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 24);
            }
        }

        // int
        public Int32? r748csc
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 26);
            }
        }

        // int
        public Int32? r748cioc
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 27);
            }
        }

        // int
        public Int32? r748cfdv
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 28);
            }
        }

        // string
        public String r748cvol
        {
            get
            {
                return MfData.ConvertEbcdic(data, 30, 6);
            }
        }

        // string
        public String r748cdev
        {
            get
            {
                // Unlike r747sdev in the FCD switch section, this 2-byte device field is converted
                // as EBCDIC text, so it returns a string rather than an Int32.
                return MfData.ConvertEbcdic(data, 36, 2);
            }
        }

        // int
        public Int32? r748cflg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 38);
            }
        }

        // bool
        public Boolean? r748cxvl
        {
            get
            {
                // The three flag getters share the byte from r748cflg, and each call reads that
                // byte again, so nothing is cached between checks.
                return r748cflg is null ? null : (Boolean?)MfData.ConvertFlag(data, r748cflg.Value, R748CXVL);
            }
        }

        // bool
        public Boolean? r748cxv2
        {
            get
            {
                return r748cflg is null ? null : (Boolean?)MfData.ConvertFlag(data, r748cflg.Value, R748CXV2);
            }
        }

        // bool
        public Boolean? r748cxv3
        {
            get
            {
                return r748cflg is null ? null : (Boolean?)MfData.ConvertFlag(data, r748cflg.Value, R748CXV3);
            }
        }

        // int
        public Int32? r748cscs
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 39);
            }
        }

        // duration
        public Duration? r748cint
        {
            get
            {
                // The value is converted through Binary4_Seconds. r748cintRawValue reads the same
                // offset on its own, while r748cintSeconds derives from this property, so an
                // offset change must be repeated in the raw getter.
                return MfData.Binary4_Seconds(data, 40);
            }
        }

        // double
        public Double? r748cintSeconds
        {
            get
            {
                // Hands the Duration to ToSeconds, including the null case, so what comes back
                // when r748cint is null is decided by ToSeconds.
                return MfData.ToSeconds(r748cint);
            }
        }

        // uint
        public UInt32? r748cintRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 40);
            }
        }

        // int
        public Int32? r748cftm
        {
            get
            {
                // Offsets 44, 48 and 52 are each read as 4-byte packed values through
                // ConvertPacked4 and returned as Int32.
                return MfData.ConvertPacked4(data, 44);
            }
        }

        // int
        public Int32? r748cfdt
        {
            get
            {
                return MfData.ConvertPacked4(data, 48);
            }
        }

        // int
        public Int32? r748cfci
        {
            get
            {
                return MfData.ConvertPacked4(data, 52);
            }
        }

        // int
        public Int32? r748cfsc
        {
            get
            {
                // Offset 56 is the last byte this class reads, which gives the control layout a
                // span of 57 bytes.
                return MfData.ConvertUnsignedBinary1(data, 56);
            }
        }

        // factory method
        public new static EssControlDataSection create(byte[] Data, int offset, int length)
        {
            // Each call constructs a new instance; nothing is pooled or cached.
            return new EssControlDataSection(Data, offset, length);
        }
    }

    /// <summary>
    /// Extent pool statistics layout: pool identifier, type and flag bytes at 0 to 3, a run of
    /// 4-byte unsigned counters from 4 to 39, a second flag byte at 40, and four more 4-byte
    /// counters from 44 to 59.
    /// </summary>
    public class EssExtentPoolStatisticsSection : SmfData
    {
        /// <summary>
        /// R748XTCR, R748XTCP and R748XESV test the byte at offset 3, while R748X01G and R748X16M
        /// test the byte at offset 40. Equal values such as R748XTCP and R748X01G (0x40), or
        /// R748XESV and R748X16M (0x01), therefore select bits in different bytes and are not
        /// interchangeable.
        /// </summary>
        public const UInt32 R748XTCR = 0b10000000;
        public const UInt32 R748XTCP = 0b01000000;
        public const UInt32 R748XESV = 0b00000001;
        public const UInt32 R748X01G = 0b01000000;
        public const UInt32 R748X16M = 0b00000001;

        private EssExtentPoolStatisticsSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Entries mirror the getter offsets. r748xeps covers one byte at 40 and r748xtpc starts at
        /// 44, so bytes 41 to 43 are not mapped by any entry or getter.
        /// </summary>
        internal static class Field
        {
            // r748xpid
            public static FieldInfo r748xpid = new FieldInfo(0, 2);
            // r748xplt
            public static FieldInfo r748xplt = new FieldInfo(2, 1);
            // r748xptq
            public static FieldInfo r748xptq = new FieldInfo(3, 1);
            // r748xrcp
            public static FieldInfo r748xrcp = new FieldInfo(4, 4);
            // r748xrns
            public static FieldInfo r748xrns = new FieldInfo(8, 4);
            // r748xrna
            public static FieldInfo r748xrna = new FieldInfo(12, 4);
            // r748xrsc
            public static FieldInfo r748xrsc = new FieldInfo(16, 4);
            // r748xvcp
            public static FieldInfo r748xvcp = new FieldInfo(20, 4);
            // r748xvns
            public static FieldInfo r748xvns = new FieldInfo(24, 4);
            // r748xvsc
            public static FieldInfo r748xvsc = new FieldInfo(28, 4);
            // r748xsdy
            public static FieldInfo r748xsdy = new FieldInfo(32, 4);
            // r748xtdy
            public static FieldInfo r748xtdy = new FieldInfo(36, 4);
            // r748xeps
            public static FieldInfo r748xeps = new FieldInfo(40, 1);
            //r748xtpc
            public static FieldInfo r748xtpc= new FieldInfo(44, 4);
            //r748xupc
            public static FieldInfo r748xupc = new FieldInfo(48, 4);
            //r748xtlc
            public static FieldInfo r748xtlc = new FieldInfo(52, 4);
            //r748xulc
            public static FieldInfo r748xulc = new FieldInfo(56, 4);
        }

        // int
        public Int32? r748xpid
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }

        // int
        public Int32? r748xplt
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 2);
            }
        }

        // int
        public Int32? r748xptq
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 3);
            }
        }

        // bool
        public Boolean? r748xtcr
        {
            get
            {
                // Returns null when r748xptq is null; otherwise the byte value from offset 3 goes
                // to ConvertFlag with the mask.
                return r748xptq is null ? null : (Boolean?)MfData.ConvertFlag(data, r748xptq.Value, R748XTCR);
            }
        }

        // bool
        public Boolean? r748xtcp
        {
            get
            {
                return r748xptq is null ? null : (Boolean?)MfData.ConvertFlag(data, r748xptq.Value, R748XTCP);
            }
        }

        // bool
        public Boolean? r748xesv
        {
            get
            {
                return r748xptq is null ? null : (Boolean?)MfData.ConvertFlag(data, r748xptq.Value, R748XESV);
            }
        }

        // uint
        public UInt32? r748xrcp
        {
            get
            {
                // Nine consecutive 4-byte counters run from offset 4 to 39. Each is read with
                // ConvertUnsignedBinary4 and returned as UInt32, a type that can hold values above
                // Int32.MaxValue.
                return MfData.ConvertUnsignedBinary4(data, 4);
            }
        }

        // uint
        public UInt32? r748xrns
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 8);
            }
        }

        // uint
        public UInt32? r748xrna
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 12);
            }
        }

        // uint
        public UInt32? r748xrsc
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 16);
            }
        }

        // uint
        public UInt32? r748xvcp
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 20);
            }
        }

        // uint
        public UInt32? r748xvns
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 24);
            }
        }

        // uint
        public UInt32? r748xvsc
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 28);
            }
        }

        // uint
        public UInt32? r748xsdy
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 32);
            }
        }

        // uint
        public UInt32? r748xtdy
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 36);
            }
        }

        // int
        public Int32? r748xeps
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 40);
            }
        }

        // bool
        public Boolean? r748x01g
        {
            get
            {
                // These two getters read r748xeps, not r748xptq, so their masks apply to the byte
                // at offset 40.
                return r748xeps is null  ? null : (Boolean?)MfData.ConvertFlag(data, r748xeps.Value, R748X01G);
            }
        }

        // bool
        public Boolean? r748x16m
        {
            get
            {
                return r748xeps is null ? null : (Boolean?)MfData.ConvertFlag(data, r748xeps.Value, R748X16M);
            }
        }

        // uint
        public UInt32? r748xtpc
        {
            get
            {
                // The final four counters occupy offsets 44 to 59 and are read the same way as the
                // earlier run.
                return MfData.ConvertUnsignedBinary4(data, 44);
            }
        }

        // uint
        public UInt32? r748xupc
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 48);
            }
        }

        // uint
        public UInt32? r748xtlc
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 52);
            }
        }

        // uint
        public UInt32? r748xulc
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 56);
            }
        }

        // factory method
        public new static EssExtentPoolStatisticsSection create(byte[] Data, int offset, int length)
        {
            // Builds a section over the given buffer, offset and length, with no validation here
            // before the base constructor runs.
            return new EssExtentPoolStatisticsSection(Data, offset, length);
        }
    }
}
