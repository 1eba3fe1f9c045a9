/*
 * Exposes a fixed-layout statistics section as typed, read-only properties over a byte array. The
 * private constructor hands the array, start offset and length to SmfData, and create is the only
 * way to obtain an instance. Each property getter looks up its byte position and width in the
 * nested Field table and decodes the bytes on every read through an inherited converter, so
 * nothing is cached and nothing is written back. Three single bytes are also split into nullable
 * flags using the bit-mask constants, and the same mask values are reused for different bytes.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf64
{
    /// <summary>
    /// Derives from SmfData, which supplies the data field and the Convert helpers used below; the
    /// getters pass only each field's section-relative offset from Field, never the section start.
    /// </summary>
    public class StatisticsSection : SmfData
    {
        /// <summary>
        /// Bit masks for the flag byte smf64smb, from 0x80 down to 0x01; each of the eight smf64smb
        /// flag getters further down passes one of them to ConvertFlag together with that byte.
        /// </summary>
        public const UInt32 SMF64ACC = 0x80;
        public const UInt32 SMF64SYS = 0x40;
        public const UInt32 SMF64DO = 0x20;
        public const UInt32 SMF64SO = 0x10;
        public const UInt32 SMF64SW = 0x08;
        public const UInt32 SMF64DW = 0x04;
        public const UInt32 SMF64CO = 0x02;
        public const UInt32 SMF64CR = 0x01;
        /// <summary>
        /// Masks for smf64rsc reuse the same eight values as the smf64smb group, so SMF64VSP equals
        /// SMF64ACC (0x80); the byte a mask is tested against, not the constant, decides which flag
        /// is read.
        /// </summary>
        public const UInt32 SMF64VSP = 0x80;
        public const UInt32 SMF64HWT = 0x40;
        public const UInt32 SMF64BUF = 0x20;
        public const UInt32 SMF64CB = 0x10;
        public const UInt32 SMF64IVS = 0x08;
        public const UInt32 SMF64RDC = 0x04;
        public const UInt32 SMF64MIN = 0x02;
        public const UInt32 SMF64HSP = 0x01;
        /// <summary>
        /// Only two masks exist for smf64fg1, the top bits 0x80 and 0x40; the other six bits of
        /// that byte have no named flag here.
        /// </summary>
        public const UInt32 SMF64CKP = 0x80;
        public const UInt32 SMF64EOV = 0x40;

        /// <summary>
        /// Each counter getter decodes four bytes at its Field offset on every access; the Field
        /// table places these twelve counters back to back at offsets 0, 4, 8 and so on up to 44.
        /// </summary>
        public UInt32? smf64sln { get { return ConvertUnsignedBinary4(data, Field.smf64sln.offset); } }
        public UInt32? smf64nil { get { return ConvertUnsignedBinary4(data, Field.smf64nil.offset); } }
        public UInt32? smf64nex { get { return ConvertUnsignedBinary4(data, Field.smf64nex.offset); } }
        public UInt32? smf64nlr { get { return ConvertUnsignedBinary4(data, Field.smf64nlr.offset); } }
        public UInt32? smf64nde { get { return ConvertUnsignedBinary4(data, Field.smf64nde.offset); } }
        public UInt32? smf64nin { get { return ConvertUnsignedBinary4(data, Field.smf64nin.offset); } }
        public UInt32? smf64nup { get { return ConvertUnsignedBinary4(data, Field.smf64nup.offset); } }
        public UInt32? smf64nre { get { return ConvertUnsignedBinary4(data, Field.smf64nre.offset); } }
        public UInt32? smf64nfs { get { return ConvertUnsignedBinary4(data, Field.smf64nfs.offset); } }
        public UInt32? smf64ncs { get { return ConvertUnsignedBinary4(data, Field.smf64ncs.offset); } }
        public UInt32? smf64nas { get { return ConvertUnsignedBinary4(data, Field.smf64nas.offset); } }
        public UInt32? smf64nep { get { return ConvertUnsignedBinary4(data, Field.smf64nep.offset); } }
        public UInt32? smf64dil { get { return ConvertUnsignedBinary4(data, Field.smf64dil.offset); } }
        public UInt32? smf64dex { get { return ConvertUnsignedBinary4(data, Field.smf64dex.offset); } }
        /// <summary>
        /// smf64dlr is read as signed 32-bit, so a stored word of all 0xFF bytes comes back as -1
        /// rather than 4294967295, which the unsigned neighbours would give.
        /// </summary>
        public Int32? smf64dlr { get { return ConvertSignedBinary4(data, Field.smf64dlr.offset); } }
        public UInt32? smf64dde { get { return ConvertUnsignedBinary4(data, Field.smf64dde.offset); } }
        public UInt32? smf64din { get { return ConvertUnsignedBinary4(data, Field.smf64din.offset); } }
        public UInt32? smf64dup { get { return ConvertUnsignedBinary4(data, Field.smf64dup.offset); } }
        public UInt32? smf64dre { get { return ConvertUnsignedBinary4(data, Field.smf64dre.offset); } }
        /// <summary>
        /// smf64dfs is likewise read as signed, unlike the other four-byte counters around it.
        /// </summary>
        public Int32? smf64dfs { get { return ConvertSignedBinary4(data, Field.smf64dfs.offset); } }
        public UInt32? smf64dcs { get { return ConvertUnsignedBinary4(data, Field.smf64dcs.offset); } }
        public UInt32? smf64das { get { return ConvertUnsignedBinary4(data, Field.smf64das.offset); } }
        public UInt32? smf64dep { get { return ConvertUnsignedBinary4(data, Field.smf64dep.offset); } }
        public UInt32? smf64dbs { get { return ConvertUnsignedBinary4(data, Field.smf64dbs.offset); } }
        public UInt32? smf64dci { get { return ConvertUnsignedBinary4(data, Field.smf64dci.offset); } }
        public UInt32? smf64dls { get { return ConvertUnsignedBinary4(data, Field.smf64dls.offset); } }
        /// <summary>
        /// Two-byte and one-byte unsigned fields are widened to Int32?, which holds their full
        /// ranges (0 to 65535 and 0 to 255) without going negative.
        /// </summary>
        public Int32? smf64dkl { get { return ConvertUnsignedBinary2(data, Field.smf64dkl.offset); } }
        /// <summary>
        /// Eight bytes at 106 are decoded from EBCDIC into a .NET string; the length comes from
        /// Field.smf64ddn.bytes, so changing the width there changes what is read.
        /// </summary>
        public String smf64ddn { get { return ConvertEbcdic(data, Field.smf64ddn.offset, Field.smf64ddn.bytes); } }
        public Int32? smf64str { get { return ConvertUnsignedBinary1(data, Field.smf64str.offset); } }
        public Int32? smf64bno { get { return ConvertUnsignedBinary1(data, Field.smf64bno.offset); } }
        public UInt32? smf64bsp { get { return ConvertUnsignedBinary4(data, Field.smf64bsp.offset); } }
        public Int32? smf64bfd { get { return ConvertUnsignedBinary2(data, Field.smf64bfd.offset); } }
        public Int32? smf64bfi { get { return ConvertUnsignedBinary2(data, Field.smf64bfi.offset); } }
        /// <summary>
        /// 44 bytes of EBCDIC text at 124, ending at byte 167 just before smf64plh at 168.
        /// </summary>
        public String smf64cln { get { return ConvertEbcdic(data, Field.smf64cln.offset, Field.smf64cln.bytes); } }
        public Int32? smf64plh { get { return ConvertUnsignedBinary2(data, Field.smf64plh.offset); } }
        /// <summary>
        /// smf64mac spans bytes 170 to 173, the same bytes that smf64mc1 to smf64mc4 read one at a
        /// time, so the word and the four bytes are two views of one area and always change
        /// together.
        /// </summary>
        public UInt32? smf64mac { get { return ConvertUnsignedBinary4(data, Field.smf64mac.offset); } }
        public Int32? smf64mc1 { get { return ConvertUnsignedBinary1(data, Field.smf64mc1.offset); } }
        /// <summary>
        /// Tests bit 0x02 of smf64mc1 with a literal mask rather than a named constant; unlike the
        /// nullable flags it yields false when smf64mc1 is null. Example: mc1 = 0x03 gives 0x03
        /// &amp; 0x02 = 0x02, so true; mc1 = 0x01 gives 0, so false.
        /// </summary>
        public Boolean Output { get { return smf64mc1 == null ? false : (smf64mc1.Value & 0x02) == 0x02; } }
        public Int32? smf64mc2 { get { return ConvertUnsignedBinary1(data, Field.smf64mc2.offset); } }
        public Int32? smf64mc3 { get { return ConvertUnsignedBinary1(data, Field.smf64mc3.offset); } }
        public Int32? smf64mc4 { get { return ConvertUnsignedBinary1(data, Field.smf64mc4.offset); } }
        public Int32? smf64smb { get { return ConvertUnsignedBinary1(data, Field.smf64smb.offset); } }
        /// <summary>
        /// Each smf64smb flag returns null when the byte itself decodes to null and otherwise
        /// returns the result of ConvertFlag for its mask; every read decodes smf64smb again.
        /// </summary>
        public Boolean? smf64acc { get { return smf64smb == null ? (Boolean?)null : ConvertFlag(data, smf64smb.Value, StatisticsSection.SMF64ACC); } }
        public Boolean? smf64sys { get { return smf64smb == null ? (Boolean?)null : ConvertFlag(data, smf64smb.Value, StatisticsSection.SMF64SYS); } }
        public Boolean? smf64do { get { return smf64smb == null ? (Boolean?)null : ConvertFlag(data, smf64smb.Value, StatisticsSection.SMF64DO); } }
        public Boolean? smf64so { get { return smf64smb == null ? (Boolean?)null : ConvertFlag(data, smf64smb.Value, StatisticsSection.SMF64SO); } }
        public Boolean? smf64sw { get { return smf64smb == null ? (Boolean?)null : ConvertFlag(data, smf64smb.Value, StatisticsSection.SMF64SW); } }
        public Boolean? smf64dw { get { return smf64smb == null ? (Boolean?)null : ConvertFlag(data, smf64smb.Value, StatisticsSection.SMF64DW); } }
        public Boolean? smf64co { get { return smf64smb == null ? (Boolean?)null : ConvertFlag(data, smf64smb.Value, StatisticsSection.SMF64CO); } }
        public Boolean? smf64cr { get { return smf64smb == null ? (Boolean?)null : ConvertFlag(data, smf64smb.Value, StatisticsSection.SMF64CR); } }
        public Int32? smf64rsc { get { return ConvertUnsignedBinary1(data, Field.smf64rsc.offset); } }
        /// <summary>
        /// Same pattern as the smf64smb flags, applied to the byte smf64rsc with the second mask
        /// group.
        /// </summary>
        public Boolean? smf64vsp { get { return smf64rsc == null ? (Boolean?)null : ConvertFlag(data, smf64rsc.Value, StatisticsSection.SMF64VSP); } }
        public Boolean? smf64hwt { get { return smf64rsc == null ? (Boolean?)null : ConvertFlag(data, smf64rsc.Value, StatisticsSection.SMF64HWT); } }
        public Boolean? smf64buf { get { return smf64rsc == null ? (Boolean?)null : ConvertFlag(data, smf64rsc.Value, StatisticsSection.SMF64BUF); } }
        public Boolean? smf64cb { get { return smf64rsc == null ? (Boolean?)null : ConvertFlag(data, smf64rsc.Value, StatisticsSection.SMF64CB); } }
        public Boolean? smf64ivs { get { return smf64rsc == null ? (Boolean?)null : ConvertFlag(data, smf64rsc.Value, StatisticsSection.SMF64IVS); } }
        public Boolean? smf64rdc { get { return smf64rsc == null ? (Boolean?)null : ConvertFlag(data, smf64rsc.Value, StatisticsSection.SMF64RDC); } }
        public Boolean? smf64min { get { return smf64rsc == null ? (Boolean?)null : ConvertFlag(data, smf64rsc.Value, StatisticsSection.SMF64MIN); } }
        public Boolean? smf64hsp { get { return smf64rsc == null ? (Boolean?)null : ConvertFlag(data, smf64rsc.Value, StatisticsSection.SMF64HSP); } }
        public UInt32? smf64sio { get { return ConvertUnsignedBinary4(data, Field.smf64sio.offset); } }
        public UInt32? smf64hit { get { return ConvertUnsignedBinary4(data, Field.smf64hit.offset); } }
        public UInt32? smf64wts { get { return ConvertUnsignedBinary4(data, Field.smf64wts.offset); } }
        public UInt32? smf64mis { get { return ConvertUnsignedBinary4(data, Field.smf64mis.offset); } }
        public UInt32? smf64ios { get { return ConvertUnsignedBinary4(data, Field.smf64ios.offset); } }
        /// <summary>
        /// Eight-byte unsigned counters at 196, 204, 212 and 220, returned as UInt64?.
        /// </summary>
        public UInt64? smf64sds { get { return ConvertUnsignedBinary8(data, Field.smf64sds.offset); } }
        public UInt64? smf64cds { get { return ConvertUnsignedBinary8(data, Field.smf64cds.offset); } }
        public UInt64? smf64css { get { return ConvertUnsignedBinary8(data, Field.smf64css.offset); } }
        public UInt64? smf64ccs { get { return ConvertUnsignedBinary8(data, Field.smf64ccs.offset); } }
        /// <summary>
        /// 36 bytes at 228 to 263, returned as a byte array from ConvertData with no further
        /// decoding.
        /// </summary>
        public Byte[] smf64dtk { get { return ConvertData(data, Field.smf64dtk.offset, Field.smf64dtk.bytes); } }
        public UInt32? smf64trk { get { return ConvertUnsignedBinary4(data, Field.smf64trk.offset); } }
        public UInt32? smf64bmh { get { return ConvertUnsignedBinary4(data, Field.smf64bmh.offset); } }
        public UInt32? smf64cfh { get { return ConvertUnsignedBinary4(data, Field.smf64cfh.offset); } }
        public UInt32? smf64rio { get { return ConvertUnsignedBinary4(data, Field.smf64rio.offset); } }
        /// <summary>
        /// Time of day built by Binary4x100STime from the four bytes at 280.
        /// </summary>
        public NodaTime.LocalTime? smf64tim { get { return Binary4x100STime(data, Field.smf64tim.offset); } }

        /// <summary>
        /// Reads the same four bytes as smf64tim but returns them as an undecoded unsigned number,
        /// so the stored value is available alongside the converted time.
        /// </summary>
        public UInt32? smf64timRawValue { get { return ConvertUnsignedBinary4(data, Field.smf64tim.offset); } }

        /// <summary>
        /// Date decoded by SMFDate from bytes 284 to 287; smf64dtRawValue reads the same bytes
        /// through ConvertPacked4 as a packed number.
        /// </summary>
        public NodaTime.LocalDate? smf64dt { get { return SMFDate(data, Field.smf64dt.offset); } }
        public Int32? smf64dtRawValue { get { return ConvertPacked4(data, Field.smf64dt.offset); } }

        public Int32? smf64fg1 { get { return ConvertUnsignedBinary1(data, Field.smf64fg1.offset); } }
        /// <summary>
        /// Flags over smf64fg1 follow the smf64smb pattern, with only the masks 0x80 and 0x40.
        /// </summary>
        public Boolean? smf64ckp { get { return smf64fg1 == null ? (Boolean?)null : ConvertFlag(data, smf64fg1.Value, StatisticsSection.SMF64CKP); } }
        public Boolean? smf64eov { get { return smf64fg1 == null ? (Boolean?)null : ConvertFlag(data, smf64fg1.Value, StatisticsSection.SMF64EOV); } }
        public Int32? smf64fd1 { get { return ConvertUnsignedBinary1(data, Field.smf64fd1.offset); } }
        public Int32? smf64fd2 { get { return ConvertUnsignedBinary1(data, Field.smf64fd2.offset); } }

        /// <summary>
        /// The last three words start at 292, so byte 291 after smf64fd2 is not mapped; smf64nta
        /// ends the layout at byte 303, which is 304 bytes from the section start.
        /// </summary>
        public UInt32? smf64dau { get { return ConvertUnsignedBinary4(data, Field.smf64dau.offset); } }
        public UInt32? smf64rlm { get { return ConvertUnsignedBinary4(data, Field.smf64rlm.offset); } }
        public UInt32? smf64nta { get { return ConvertUnsignedBinary4(data, Field.smf64nta.offset); } }

        /// <summary>
        /// Layout table: each FieldInfo is built from a section-relative start and a byte width,
        /// and the getters read these back as offset and bytes.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf64sln = new FieldInfo(0, 4);
            public static FieldInfo smf64nil = new FieldInfo(4, 4);
            public static FieldInfo smf64nex = new FieldInfo(8, 4);
            public static FieldInfo smf64nlr = new FieldInfo(12, 4);
            public static FieldInfo smf64nde = new FieldInfo(16, 4);
            public static FieldInfo smf64nin = new FieldInfo(20, 4);
            public static FieldInfo smf64nup = new FieldInfo(24, 4);
            public static FieldInfo smf64nre = new FieldInfo(28, 4);
            public static FieldInfo smf64nfs = new FieldInfo(32, 4);
            public static FieldInfo smf64ncs = new FieldInfo(36, 4);
            public static FieldInfo smf64nas = new FieldInfo(40, 4);
            public static FieldInfo smf64nep = new FieldInfo(44, 4);
            public static FieldInfo smf64dil = new FieldInfo(48, 4);
            public static FieldInfo smf64dex = new FieldInfo(52, 4);
            public static FieldInfo smf64dlr = new FieldInfo(56, 4);
            public static FieldInfo smf64dde = new FieldInfo(60, 4);
            public static FieldInfo smf64din = new FieldInfo(64, 4);
            public static FieldInfo smf64dup = new FieldInfo(68, 4);
            public static FieldInfo smf64dre = new FieldInfo(72, 4);
            public static FieldInfo smf64dfs = new FieldInfo(76, 4);
            public static FieldInfo smf64dcs = new FieldInfo(80, 4);
            public static FieldInfo smf64das = new FieldInfo(84, 4);
            public static FieldInfo smf64dep = new FieldInfo(88, 4);
            public static FieldInfo smf64dbs = new FieldInfo(92, 4);
            public static FieldInfo smf64dci = new FieldInfo(96, 4);
            public static FieldInfo smf64dls = new FieldInfo(100, 4);
            public static FieldInfo smf64dkl = new FieldInfo(104, 2);
            public static FieldInfo smf64ddn = new FieldInfo(106, 8);
            public static FieldInfo smf64str = new FieldInfo(114, 1);
            public static FieldInfo smf64bno = new FieldInfo(115, 1);
            public static FieldInfo smf64bsp = new FieldInfo(116, 4);
            public static FieldInfo smf64bfd = new FieldInfo(120, 2);
            public static FieldInfo smf64bfi = new FieldInfo(122, 2);
            public static FieldInfo smf64cln = new FieldInfo(124, 44);
            public static FieldInfo smf64plh = new FieldInfo(168, 2);
            public static FieldInfo smf64mac = new FieldInfo(170, 4);
            /// <summary>
            /// smf64mc1 starts at 170, the same byte as smf64mac, so the two fields overlap; the
            /// four mc entries cover the four bytes of smf64mac, one byte each.
            /// </summary>
            public static FieldInfo smf64mc1 = new FieldInfo(170, 1);
            public static FieldInfo smf64mc2 = new FieldInfo(171, 1);
            public static FieldInfo smf64mc3 = new FieldInfo(172, 1);
            public static FieldInfo smf64mc4 = new FieldInfo(173, 1);
            public static FieldInfo smf64smb = new FieldInfo(174, 1);
            public static FieldInfo smf64rsc = new FieldInfo(175, 1);
            public static FieldInfo smf64sio = new FieldInfo(176, 4);
            public static FieldInfo smf64hit = new FieldInfo(180, 4);
            public static FieldInfo smf64wts = new FieldInfo(184, 4);
            public static FieldInfo smf64mis = new FieldInfo(188, 4);
            public static FieldInfo smf64ios = new FieldInfo(192, 4);
            public static FieldInfo smf64sds = new FieldInfo(196, 8);
            public static FieldInfo smf64cds = new FieldInfo(204, 8);
            public static FieldInfo smf64css = new FieldInfo(212, 8);
            public static FieldInfo smf64ccs = new FieldInfo(220, 8);
            public static FieldInfo smf64dtk = new FieldInfo(228, 36);
            public static FieldInfo smf64trk = new FieldInfo(264, 4);
            public static FieldInfo smf64bmh = new FieldInfo(268, 4);
            public static FieldInfo smf64cfh = new FieldInfo(272, 4);
            public static FieldInfo smf64rio = new FieldInfo(276, 4);
            public static FieldInfo smf64tim = new FieldInfo(280, 4);
            public static FieldInfo smf64dt = new FieldInfo(284, 4);
            public static FieldInfo smf64fg1 = new FieldInfo(288, 1);
            public static FieldInfo smf64fd1 = new FieldInfo(289, 1);
            public static FieldInfo smf64fd2 = new FieldInfo(290, 1);
            public static FieldInfo smf64dau = new FieldInfo(292, 4);
            public static FieldInfo smf64rlm = new FieldInfo(296, 4);
            public static FieldInfo smf64nta = new FieldInfo(300, 4);
        }

        /// <summary>
        /// The only public way to build an instance; it passes the buffer, section start and length
        /// straight to the private constructor.
        /// </summary>
        public static StatisticsSection create(Byte[] Data, Int32 offset, Int32 length)
        {
            return new StatisticsSection(Data, offset, length);
        }

        /// <summary>
        /// Private, so instances come only from create; it stores nothing itself and leaves the
        /// buffer, offset and length to SmfData.
        /// </summary>
        private StatisticsSection(Byte[] Data, Int32 offset, Int32 length) : base(Data, offset, length)
        {
        }
    }
}
