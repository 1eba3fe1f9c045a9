/*
 * Gives typed, read-only access to one fixed-layout binary section held by the SmfData base class.
 * Each public property decodes one field straight from the inherited data array at a fixed byte
 * position, using an MfData helper picked by the field width: one and two bytes come back as int?,
 * four as UInt32?, eight as UInt64? and sixteen as BigInteger?. Flag properties read their parent
 * byte property first, then pass its value and a single-bit mask constant to MfData.ConvertFlag,
 * so a null parent makes the flag null. Nothing is cached: every get decodes again from the array.
 * The nested Field table records the same byte positions, each with a size.
 */
namespace com.lornelor.smf.smf30
{
    using System;
    using System.Numerics;
    using com.lornelor.common;

    /// <summary>
    /// Built only through create, since the constructor is private. The inherited data member is
    /// what every getter reads, and the offset and length given at creation are passed straight on
    /// to the base class.
    /// </summary>
    public class StorageSection : SmfData 
    {
        /// <summary>
        /// Pairs of byte position and size for each field of the section, named as the properties
        /// are. The getters below write their positions as literals instead of reading this table,
        /// so moving a field means changing both the entry here and the matching getter.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// One byte at position 2; the six flag properties smf30vqr through
            /// smf30RsvdHBB77B0Exists are built on it.
            /// </summary>
            public static FieldInfo smf30sfl = new FieldInfo(2, 1);

            /// <summary>
            /// Recorded with size 0, the only entry not sized in whole bytes; its getter reads
            /// position 3 through MfData.ConvertUnsignedBits with the arguments 0 and 4 instead of
            /// a byte-width helper.
            /// </summary>
            public static FieldInfo smf30spk = new FieldInfo(3, 0);

            public static FieldInfo smf30prv = new FieldInfo(4, 2);

            public static FieldInfo smf30sys = new FieldInfo(6, 2);

            public static FieldInfo smf30pgi = new FieldInfo(8, 4);

            /// <summary>
            /// Same position and size as smf30pgi, so both names describe the same four bytes, 8 to
            /// 11, and the two getters always return equal values.
            /// </summary>
            public static FieldInfo smf30pia = new FieldInfo(8, 4);

            public static FieldInfo smf30pgo = new FieldInfo(12, 4);

            /// <summary>
            /// Same position and size as smf30pgo, so both names describe bytes 12 to 15 and their
            /// getters always agree.
            /// </summary>
            public static FieldInfo smf30poa = new FieldInfo(12, 4);

            public static FieldInfo smf30cpm = new FieldInfo(16, 4);

            public static FieldInfo smf30nsw = new FieldInfo(20, 4);

            public static FieldInfo smf30psi = new FieldInfo(24, 4);

            public static FieldInfo smf30pso = new FieldInfo(28, 4);

            public static FieldInfo smf30vpi = new FieldInfo(32, 4);

            public static FieldInfo smf30vpo = new FieldInfo(36, 4);

            public static FieldInfo smf30vpr = new FieldInfo(40, 4);

            public static FieldInfo smf30cpi = new FieldInfo(44, 4);

            public static FieldInfo smf30hpi = new FieldInfo(48, 4);

            public static FieldInfo smf30lpi = new FieldInfo(52, 4);

            public static FieldInfo smf30hpo = new FieldInfo(56, 4);

            public static FieldInfo smf30pst = new FieldInfo(60, 4);

            /// <summary>
            /// First eight-byte field, 64 to 71, directly after smf30pst at 60 to 63, so its getter
            /// returns UInt64? instead of UInt32?.
            /// </summary>
            public static FieldInfo smf30psc = new FieldInfo(64, 8);

            public static FieldInfo smf30rgb = new FieldInfo(72, 4);

            public static FieldInfo smf30erg = new FieldInfo(76, 4);

            public static FieldInfo smf30arb = new FieldInfo(80, 4);

            public static FieldInfo smf30ear = new FieldInfo(84, 4);

            public static FieldInfo smf30urb = new FieldInfo(88, 4);

            public static FieldInfo smf30eur = new FieldInfo(92, 4);

            public static FieldInfo smf30rgn = new FieldInfo(96, 4);

            public static FieldInfo smf30dsv = new FieldInfo(100, 4);

            public static FieldInfo smf30pie = new FieldInfo(104, 4);

            public static FieldInfo smf30poe = new FieldInfo(108, 4);

            public static FieldInfo smf30bia = new FieldInfo(112, 4);

            public static FieldInfo smf30boa = new FieldInfo(116, 4);

            public static FieldInfo smf30bie = new FieldInfo(120, 4);

            public static FieldInfo smf30boe = new FieldInfo(124, 4);

            public static FieldInfo smf30kia = new FieldInfo(128, 4);

            public static FieldInfo smf30koa = new FieldInfo(132, 4);

            public static FieldInfo smf30kie = new FieldInfo(136, 4);

            public static FieldInfo smf30koe = new FieldInfo(140, 4);

            public static FieldInfo smf30psf = new FieldInfo(144, 8);

            public static FieldInfo smf30pai = new FieldInfo(152, 4);

            public static FieldInfo smf30pei = new FieldInfo(156, 4);

            public static FieldInfo smf30ers = new FieldInfo(160, 8);

            public static FieldInfo smf30mem = new FieldInfo(168, 8);

            /// <summary>
            /// Three one-byte fields follow at 176, 177 and 178; the next entry starts at 184, so
            /// no entry covers bytes 179 to 183.
            /// </summary>
            public static FieldInfo smf30mes = new FieldInfo(176, 1);

            public static FieldInfo smf30slm = new FieldInfo(177, 1);

            public static FieldInfo smf30RaxFlags = new FieldInfo(178, 1);

            public static FieldInfo smf30hvr = new FieldInfo(184, 8);

            public static FieldInfo smf30hva = new FieldInfo(192, 8);

            public static FieldInfo smf30hvo = new FieldInfo(200, 8);

            public static FieldInfo smf30hvh = new FieldInfo(208, 8);

            public static FieldInfo smf30hso = new FieldInfo(216, 8);

            public static FieldInfo smf30hsh = new FieldInfo(224, 8);

            public static FieldInfo smf30tih = new FieldInfo(232, 4);

            public static FieldInfo smf30tiu = new FieldInfo(236, 4);

            public static FieldInfo smf30tis = new FieldInfo(240, 4);

            public static FieldInfo smf30NumberOfDataSpacesHwm = new FieldInfo(244, 4);

            public static FieldInfo smf30UserDataSpaceCreateReqCount = new FieldInfo(248, 8);

            public static FieldInfo smf30DMemRequested2G = new FieldInfo(256, 8);

            public static FieldInfo smf30DMemMinRequested2G = new FieldInfo(264, 8);

            public static FieldInfo smf30DMemAssigned2G = new FieldInfo(272, 8);

            public static FieldInfo smf30DMemNumInUseAs2G = new FieldInfo(280, 8);

            public static FieldInfo smf30DMemNumInUseAsFixed1M = new FieldInfo(288, 8);

            public static FieldInfo smf30DMemNumInUseAsPageable1M = new FieldInfo(296, 8);

            public static FieldInfo smf30DMemNumInUseAs4K = new FieldInfo(304, 8);

            public static FieldInfo smf30DMemNumInUseAsDATTables = new FieldInfo(312, 8);

            public static FieldInfo smf30DMemNumInUseAs4KHwm = new FieldInfo(320, 8);

            public static FieldInfo smf30DMemNumInUseAsPageable1MHwm = new FieldInfo(328, 8);

            public static FieldInfo smf30DMemNumInUseAsFixed1MHwm = new FieldInfo(336, 8);

            public static FieldInfo smf30DMemNumInUseAs2GHwm = new FieldInfo(344, 8);

            public static FieldInfo smf30DMemNumInUseAsDATTablesHwm = new FieldInfo(352, 8);

            public static FieldInfo smf30DMemNumInUseHwm = new FieldInfo(360, 8);

            public static FieldInfo smf30DMemNum2GFailed = new FieldInfo(368, 8);

            public static FieldInfo smf30DMemNum1MFailed = new FieldInfo(376, 8);

            public static FieldInfo smf30DMemNum4KFailed = new FieldInfo(384, 8);

            public static FieldInfo smf30NumInUseAs2GHWM = new FieldInfo(392, 8);

            public static FieldInfo smf30Num2GFailed = new FieldInfo(400, 8);

            public static FieldInfo smf30ObtainsHomeSpace = new FieldInfo(408, 8);

            public static FieldInfo smf30Iarv64ObtainsHomeSpace = new FieldInfo(416, 8);

            public static FieldInfo smf30FramesFirstReferenceBacking = new FieldInfo(424, 8);

            public static FieldInfo smf30SumReal1M = new FieldInfo(432, 8);

            /// <summary>
            /// Sixteen bytes, 440 to 455, the only field wider than eight. An unsigned 16-byte
            /// value can reach 2^128 − 1, which is beyond UInt64.MaxValue, so its getter uses
            /// MfData.ConvertUnsignedBigInteger.
            /// </summary>
            public static FieldInfo smf30SumSquaresReal1M = new FieldInfo(440, 16);

            public static FieldInfo smf30NumSamples = new FieldInfo(456, 8);

            /// <summary>
            /// Last entry, 464 to 471, so the table describes a layout 472 bytes long counted from
            /// position 0, with its first entry at 2.
            /// </summary>
            public static FieldInfo smf30HwmHVReal1M = new FieldInfo(464, 8);
        }
        
        /// <summary>
        /// Public way to build a section over an existing byte array: offset and length say where
        /// the section lies and go to the base class unchanged. A new object is returned on each
        /// call, and no checks happen here.
        /// </summary>
        public static StorageSection create(byte[] Data, int offset, int length)
        {
            return new StorageSection(Data, offset, length);
        }

        /// <summary>
        /// Private, so callers must go through create. It adds nothing to the base constructor;
        /// fields are decoded only when a getter runs.
        /// </summary>
        private StorageSection(byte[] Data, int offset, int length) : base(Data, offset, length) 
        {
        }

        /// <summary>
        /// Whole flag byte at position 2 as an int?, 0 to 255 for an unsigned single byte; the flag
        /// getters below pass this value to ConvertFlag.
        /// </summary>
        public int? smf30sfl
        {
            get
            {   
                return MfData.ConvertUnsignedBinary1(this.data, 2);
            }
        }

        /// <summary>
        /// Reads smf30sfl twice, once for the null check and once for the cast to long, decoding
        /// the byte each time. When it is null the flag is null too, not false. Otherwise
        /// ConvertFlag receives the array, the byte value and the 0x80 mask, and its result is
        /// returned as is.
        /// </summary>
        public bool? smf30vqr
        {
            get
            {   
                return this.smf30sfl == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30sfl, SMF30VQR);
            }
        }

        public bool? smf30ucl
        {
            get
            {   
                return this.smf30sfl == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30sfl, SMF30UCL);
            }
        }

        public bool? smf30ucm
        {
            get
            {   
                return this.smf30sfl == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30sfl, SMF30UCM);
            }
        }

        public bool? smf30sin
        {
            get
            {   
                return this.smf30sfl == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30sfl, SMF30SIN);
            }
        }

        public bool? smf30nhu
        {
            get
            {   
                return this.smf30sfl == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30sfl, SMF30NHU);
            }
        }

        public bool? smf30RsvdHBB77B0Exists
        {
            get
            {   
                return this.smf30sfl == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30sfl, SMF30_RsvdHBB77B0_Exists);
            }
        }

        /// <summary>
        /// Masks for the smf30sfl flags, one bit each from the high bit 0x80 down to 0x04; bits
        /// 0x02 and 0x01 of that byte have no mask here. A byte of 0xA4 has the SMF30VQR (0x80),
        /// SMF30UCM (0x20) and SMF30_RsvdHBB77B0_Exists (0x04) bits set, since 0x80 + 0x20 + 0x04 =
        /// 0xA4.
        /// </summary>
        public const UInt32 SMF30VQR = 0x80;

        public const UInt32 SMF30UCL = 0x40;

        public const UInt32 SMF30UCM = 0x20;

        public const UInt32 SMF30SIN = 0x10;

        public const UInt32 SMF30NHU = 0x08;

        public const UInt32 SMF30_RsvdHBB77B0_Exists = 0x04;

        /// <summary>
        /// Unlike the other one-byte reads, this one goes through MfData.ConvertUnsignedBits on
        /// position 3 with 0 and 4 as its extra arguments, which matches the size-0 entry in Field
        /// instead of a whole byte.
        /// </summary>
        public int? smf30spk
        {
            get
            {   
                return MfData.ConvertUnsignedBits(this.data, 3, 0, 4);
            }
        }

        /// <summary>
        /// Two bytes at 4 and 5 returned as int?. An unsigned two-byte value tops out at 65535,
        /// well inside int, so no wider type is needed.
        /// </summary>
        public int? smf30prv
        {
            get
            {   
                return MfData.ConvertUnsignedBinary2(this.data, 4);
            }
        }

        public int? smf30sys
        {
            get
            {   
                return MfData.ConvertUnsignedBinary2(this.data, 6);
            }
        }

        /// <summary>
        /// Four bytes, 8 to 11, returned as UInt32?, so values above int.MaxValue, up to
        /// 4294967295, stay positive.
        /// </summary>
        public UInt32? smf30pgi
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 8);
            }
        }

        /// <summary>
        /// Reads exactly the bytes smf30pgi reads, so the two properties always agree.
        /// </summary>
        public UInt32? smf30pia
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 8);
            }
        }

        public UInt32? smf30pgo
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 12);
            }
        }

        /// <summary>
        /// Reads the same bytes, 12 to 15, as smf30pgo, so the two always agree.
        /// </summary>
        public UInt32? smf30poa
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 12);
            }
        }

        /// <summary>
        /// From here to smf30pst each getter reads the next four bytes, covering 16 to 63 with no
        /// gaps.
        /// </summary>
        public UInt32? smf30cpm
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 16);
            }
        }

        public UInt32? smf30nsw
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 20);
            }
        }

        public UInt32? smf30psi
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 24);
            }
        }

        public UInt32? smf30pso
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 28);
            }
        }

        public UInt32? smf30vpi
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 32);
            }
        }

        public UInt32? smf30vpo
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 36);
            }
        }

        public UInt32? smf30vpr
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 40);
            }
        }

        public UInt32? smf30cpi
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 44);
            }
        }

        public UInt32? smf30hpi
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 48);
            }
        }

        public UInt32? smf30lpi
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 52);
            }
        }

        public UInt32? smf30hpo
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 56);
            }
        }

        public UInt32? smf30pst
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 60);
            }
        }

        /// <summary>
        /// Eight bytes, 64 to 71, so the result is UInt64?; the four-byte run resumes at 72 with
        /// smf30rgb.
        /// </summary>
        public UInt64? smf30psc
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 64);
            }
        }

        /// <summary>
        /// Four-byte fields continue without gaps from 72 through 143, ending with smf30koe.
        /// </summary>
        public UInt32? smf30rgb
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 72);
            }
        }

        public UInt32? smf30erg
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 76);
            }
        }

        public UInt32? smf30arb
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 80);
            }
        }

        public UInt32? smf30ear
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 84);
            }
        }

        public UInt32? smf30urb
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 88);
            }
        }

        public UInt32? smf30eur
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 92);
            }
        }

        public UInt32? smf30rgn
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 96);
            }
        }

        public UInt32? smf30dsv
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 100);
            }
        }

        public UInt32? smf30pie
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 104);
            }
        }

        public UInt32? smf30poe
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 108);
            }
        }

        public UInt32? smf30bia
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 112);
            }
        }

        public UInt32? smf30boa
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 116);
            }
        }

        public UInt32? smf30bie
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 120);
            }
        }

        public UInt32? smf30boe
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 124);
            }
        }

        public UInt32? smf30kia
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 128);
            }
        }

        public UInt32? smf30koa
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 132);
            }
        }

        public UInt32? smf30kie
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 136);
            }
        }

        public UInt32? smf30koe
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 140);
            }
        }

        /// <summary>
        /// Eight bytes at 144 to 151, between the four-byte run ending at 143 and the one starting
        /// at 152.
        /// </summary>
        public UInt64? smf30psf
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 144);
            }
        }

        public UInt32? smf30pai
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 152);
            }
        }

        public UInt32? smf30pei
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 156);
            }
        }

        /// <summary>
        /// smf30ers and smf30mem are two adjacent eight-byte fields, 160 to 175, leading into the
        /// single bytes at 176.
        /// </summary>
        public UInt64? smf30ers
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 160);
            }
        }

        public UInt64? smf30mem
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 168);
            }
        }

        /// <summary>
        /// Single byte at 176, returned as its raw value; unlike smf30slm and smf30RaxFlags, no
        /// flag properties are built on it.
        /// </summary>
        public int? smf30mes
        {
            get
            {   
                return MfData.ConvertUnsignedBinary1(this.data, 176);
            }
        }

        /// <summary>
        /// Flag byte at 177 whose value feeds the eight properties smf30sl1 to smf30sl8.
        /// </summary>
        public int? smf30slm
        {
            get
            {   
                return MfData.ConvertUnsignedBinary1(this.data, 177);
            }
        }

        /// <summary>
        /// Same pattern as the smf30sfl flags: a null smf30slm gives null, otherwise its value and
        /// the SMF30SL1 mask go to ConvertFlag. smf30sl2 to smf30sl8 differ only in the mask.
        /// </summary>
        public bool? smf30sl1
        {
            get
            {   
                return this.smf30slm == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30slm, SMF30SL1);
            }
        }

        public bool? smf30sl2
        {
            get
            {   
                return this.smf30slm == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30slm, SMF30SL2);
            }
        }

        public bool? smf30sl3
        {
            get
            {   
                return this.smf30slm == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30slm, SMF30SL3);
            }
        }

        public bool? smf30sl4
        {
            get
            {   
                return this.smf30slm == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30slm, SMF30SL4);
            }
        }

        public bool? smf30sl5
        {
            get
            {   
                return this.smf30slm == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30slm, SMF30SL5);
            }
        }

        public bool? smf30sl6
        {
            get
            {   
                return this.smf30slm == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30slm, SMF30SL6);
            }
        }

        public bool? smf30sl7
        {
            get
            {   
                return this.smf30slm == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30slm, SMF30SL7);
            }
        }

        public bool? smf30sl8
        {
            get
            {   
                return this.smf30slm == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30slm, SMF30SL8);
            }
        }

        /// <summary>
        /// Eight masks covering every bit of smf30slm, 0x80 for SMF30SL1 down to 0x01 for SMF30SL8.
        /// A byte of 0x05 has the SMF30SL6 (0x04) and SMF30SL8 (0x01) bits set and no others.
        /// </summary>
        public const UInt32 SMF30SL1 = 0x80;

        public const UInt32 SMF30SL2 = 0x40;

        public const UInt32 SMF30SL3 = 0x20;

        public const UInt32 SMF30SL4 = 0x10;

        public const UInt32 SMF30SL5 = 0x08;

        public const UInt32 SMF30SL6 = 0x04;

        public const UInt32 SMF30SL7 = 0x02;

        public const UInt32 SMF30SL8 = 0x01;

        /// <summary>
        /// Flag byte at 178, the last single byte before the eight-byte fields that start at 184.
        /// </summary>
        public int? smf30RaxFlags
        {
            get
            {   
                return MfData.ConvertUnsignedBinary1(this.data, 178);
            }
        }

        /// <summary>
        /// Follows the same null-then-mask pattern with smf30RaxFlags as the parent byte; the five
        /// getters after it differ only in their mask.
        /// </summary>
        public bool? smf30UserKeyCommonAuditEnabled
        {
            get
            {   
                return this.smf30RaxFlags == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30RaxFlags, SMF30_UserKeyCommonAuditEnabled);
            }
        }

        public bool? smf30UserKeyCsaUsage
        {
            get
            {   
                return this.smf30RaxFlags == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30RaxFlags, SMF30_UserKeyCsaUsage);
            }
        }

        public bool? smf30UserKeyCadsUsage
        {
            get
            {   
                return this.smf30RaxFlags == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30RaxFlags, SMF30_UserKeyCadsUsage);
            }
        }

        public bool? smf30UserKeyChangKeyUsage
        {
            get
            {   
                return this.smf30RaxFlags == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30RaxFlags, SMF30_UserKeyChangKeyUsage);
            }
        }

        public bool? smf30UserKeyRuCsaUsage
        {
            get
            {   
                return this.smf30RaxFlags == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30RaxFlags, SMF30_UserKeyRuCsaUsage);
            }
        }

        public bool? smf30RuCsaEarlyUsage
        {
            get
            {   
                return this.smf30RaxFlags == null ? (bool?)null : MfData.ConvertFlag(this.data, (long)this.smf30RaxFlags, SMF30_RUCSAEarlyUsage);
            }
        }

        /// <summary>
        /// Masks for smf30RaxFlags from 0x80 down to 0x04; the low bits 0x02 and 0x01 have no mask
        /// or property. A byte of 0x48 has the SMF30_UserKeyCsaUsage (0x40) and
        /// SMF30_UserKeyRuCsaUsage (0x08) bits set.
        /// </summary>
        public const UInt32 SMF30_UserKeyCommonAuditEnabled = 0x80;

        public const UInt32 SMF30_UserKeyCsaUsage = 0x40;

        public const UInt32 SMF30_UserKeyCadsUsage = 0x20;

        public const UInt32 SMF30_UserKeyChangKeyUsage = 0x10;

        public const UInt32 SMF30_UserKeyRuCsaUsage = 0x08;

        public const UInt32 SMF30_RUCSAEarlyUsage = 0x04;

        /// <summary>
        /// Six eight-byte fields, smf30hvr to smf30hsh, fill 184 to 231 with no gaps, each returned
        /// as UInt64?.
        /// </summary>
        public UInt64? smf30hvr
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 184);
            }
        }

        public UInt64? smf30hva
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 192);
            }
        }

        public UInt64? smf30hvo
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 200);
            }
        }

        public UInt64? smf30hvh
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 208);
            }
        }

        public UInt64? smf30hso
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 216);
            }
        }

        public UInt64? smf30hsh
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 224);
            }
        }

        /// <summary>
        /// Back to four-byte fields: smf30tih, smf30tiu, smf30tis and smf30NumberOfDataSpacesHwm
        /// fill 232 to 247, so the eight-byte field after them starts at 248.
        /// </summary>
        public UInt32? smf30tih
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 232);
            }
        }

        public UInt32? smf30tiu
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 236);
            }
        }

        public UInt32? smf30tis
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 240);
            }
        }

        public UInt32? smf30NumberOfDataSpacesHwm
        {
            get
            {   
                return MfData.ConvertUnsignedBinary4(this.data, 244);
            }
        }

        /// <summary>
        /// Eight bytes at 248 to 255. From here to the end every field is eight bytes wide except
        /// the sixteen-byte smf30SumSquaresReal1M.
        /// </summary>
        public UInt64? smf30UserDataSpaceCreateReqCount
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 248);
            }
        }

        /// <summary>
        /// The smf30DMem properties run from 256 to 391 in eight-byte steps. Each is an independent
        /// read of its own eight bytes, and nothing in this class relates one to another.
        /// </summary>
        public UInt64? smf30DMemRequested2G
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 256);
            }
        }

        public UInt64? smf30DMemMinRequested2G
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 264);
            }
        }

        public UInt64? smf30DMemAssigned2G
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 272);
            }
        }

        public UInt64? smf30DMemNumInUseAs2G
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 280);
            }
        }

        public UInt64? smf30DMemNumInUseAsFixed1M
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 288);
            }
        }

        public UInt64? smf30DMemNumInUseAsPageable1M
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 296);
            }
        }

        public UInt64? smf30DMemNumInUseAs4K
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 304);
            }
        }

        public UInt64? smf30DMemNumInUseAsDATTables
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 312);
            }
        }

        /// <summary>
        /// These Hwm-named fields are read the same way as the counts before them and fill 320 to
        /// 367.
        /// </summary>
        public UInt64? smf30DMemNumInUseAs4KHwm
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 320);
            }
        }

        public UInt64? smf30DMemNumInUseAsPageable1MHwm
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 328);
            }
        }

        public UInt64? smf30DMemNumInUseAsFixed1MHwm
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 336);
            }
        }

        public UInt64? smf30DMemNumInUseAs2GHwm
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 344);
            }
        }

        public UInt64? smf30DMemNumInUseAsDATTablesHwm
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 352);
            }
        }

        public UInt64? smf30DMemNumInUseHwm
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 360);
            }
        }

        /// <summary>
        /// Three counts at 368, 376 and 384 follow. After them come smf30NumInUseAs2GHWM at 392 and
        /// smf30Num2GFailed at 400, which are separate fields from the similarly named smf30DMem
        /// ones at 344 and 368.
        /// </summary>
        public UInt64? smf30DMemNum2GFailed
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 368);
            }
        }

        public UInt64? smf30DMemNum1MFailed
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 376);
            }
        }

        public UInt64? smf30DMemNum4KFailed
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 384);
            }
        }

        public UInt64? smf30NumInUseAs2GHWM
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 392);
            }
        }

        public UInt64? smf30Num2GFailed
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 400);
            }
        }

        /// <summary>
        /// Two counts with similar names at separate eight-byte positions, 408 and 416.
        /// </summary>
        public UInt64? smf30ObtainsHomeSpace
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 408);
            }
        }

        public UInt64? smf30Iarv64ObtainsHomeSpace
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 416);
            }
        }

        public UInt64? smf30FramesFirstReferenceBacking
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 424);
            }
        }

        /// <summary>
        /// Eight bytes at 432 to 439, immediately before the sixteen-byte field at 440.
        /// </summary>
        public UInt64? smf30SumReal1M
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 432);
            }
        }

        /// <summary>
        /// The only sixteen-byte field: ConvertUnsignedBigInteger reads 440 to 455 and returns a
        /// BigInteger?, since the value can exceed UInt64.MaxValue. It can be combined with the
        /// UInt64? properties because ulong converts to BigInteger implicitly. Narrowing back to
        /// UInt64 needs an explicit cast, which throws OverflowException when the value is too
        /// large.
        /// </summary>
        public BigInteger? smf30SumSquaresReal1M
        {
            get
            {   
                return MfData.ConvertUnsignedBigInteger(this.data, 440, 16);
            }
        }

        /// <summary>
        /// Eight bytes at 456 to 463, directly after the sixteen-byte field.
        /// </summary>
        public UInt64? smf30NumSamples
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 456);
            }
        }

        /// <summary>
        /// Last field, 464 to 471, the end of the layout this class reads.
        /// </summary>
        public UInt64? smf30HwmHVReal1M
        {
            get
            {   
                return MfData.ConvertUnsignedBinary8(this.data, 464);
            }
        }
        
    }
}
