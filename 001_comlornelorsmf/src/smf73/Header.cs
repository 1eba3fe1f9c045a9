/*
 * Decodes a fixed-layout header into nullable typed properties, reading the data buffer again on
 * every access through SmfData converters at the offsets in the nested Field table. The flag byte
 * at offset 4 is read once per flag property and tested against one of the public bit-mask
 * constants. Time and date are each exposed twice, once decoded and once as raw numbers. From
 * offset 28 the header repeats four 8-byte triplets, each a signed 4-byte value followed by two
 * unsigned 2-byte values. Construction goes through create, because the constructor is private.
 */
using com.lornelor.common;
using NodaTime;
using System;
using System.Reflection;
using FieldInfo = com.lornelor.common.FieldInfo;

namespace com.lornelor.smf.smf73
{
    public class Header : SmfData
    {
        /// <summary>
        /// Bit masks for the flag byte, one bit each from 0x80 down to 0x01, with no constant for
        /// 0x20. For example, a flag byte of 0x12 contains 0x10 (SMF73V4) and 0x02 (SMF73OS) and
        /// none of the other masks.
        /// </summary>
        public const uint SMF73RRF = 0x80;
        public const uint SMF73SUT = 0x40;
        public const uint SMF73V4 = 0x10;
        public const uint SMF73ESA = 0x08;
        public const uint SMF73VXA = 0x04;
        public const uint SMF73OS = 0x02;
        public const uint SMF73BFY = 0x01;

        private Header(Byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        public int? smf73len { get { return ConvertUnsignedBinary2(data, Field.smf73len.offset); } }
        public int? smf73seg { get { return ConvertUnsignedBinary2(data, Field.smf73seg.offset); } }
        public int? smf73flg { get { return ConvertUnsignedBinary1(data, Field.smf73flg.offset); } }
        /// <summary>
        /// Each flag getter reads smf73flg again, returns null when it is null, and otherwise
        /// passes the decoded byte value and one mask to ConvertFlag.
        /// </summary>
        public Boolean? smf73rrf { get { if (smf73flg == null) return null; else return ConvertFlag(data, (int)smf73flg, SMF73RRF); } }
        public Boolean? smf73sut { get { if (smf73flg == null) return null; else return ConvertFlag(data, (int)smf73flg, SMF73SUT); } }
        public Boolean? smf73v4 { get { if (smf73flg == null) return null; else return ConvertFlag(data, (int)smf73flg, SMF73V4); } }
        public Boolean? smf73esa { get { if (smf73flg == null) return null; else return ConvertFlag(data, (int)smf73flg, SMF73ESA); } }
        public Boolean? smf73vxa { get { if (smf73flg == null) return null; else return ConvertFlag(data, (int)smf73flg, SMF73VXA); } }
        public Boolean? smf73os { get { if (smf73flg == null) return null; else return ConvertFlag(data, (int)smf73flg, SMF73OS); } }
        public Boolean? smf73bfy { get { if (smf73flg == null) return null; else return ConvertFlag(data, (int)smf73flg, SMF73BFY); } }
        public int? smf73rty { get { return ConvertUnsignedBinary1(data, Field.smf73rty.offset); } }
        /// <summary>
        /// Decoded time of day from the 4 bytes at offset 6; smf73tmeRawValue returns the same
        /// bytes as an unsigned integer.
        /// </summary>
        public LocalTime? smf73tme { get { return Binary4x100STime(data, Field.smf73tme.offset); } }
        public uint? smf73tmeRawValue { get { return ConvertUnsignedBinary4(data, Field.smf73tme.offset); } }
        /// <summary>
        /// Decoded date from the 4 bytes at offset 10; smf73dteRawValue gives the number
        /// ConvertPacked4 produces from the same bytes.
        /// </summary>
        public LocalDate? smf73dte { get { return SMFDate(data, Field.smf73dte.offset); } }
        public int? smf73dteRawValue { get { return ConvertPacked4(data, Field.smf73dte.offset); } }
        public String smf73sid { get { return ConvertEbcdic(data, Field.smf73sid.offset, Field.smf73sid.length); } }
        public String smf73ssi { get { return ConvertEbcdic(data, Field.smf73ssi.offset, Field.smf73ssi.length); } }
        public int? smf73sty { get { return ConvertUnsignedBinary2(data, Field.smf73sty.offset); } }
        public int? smf73trn { get { return ConvertUnsignedBinary2(data, Field.smf73trn.offset); } }
        /// <summary>
        /// First of four triplets spaced 8 bytes apart at 28, 36, 44 and 52; here smf73prs covers
        /// bytes 28 to 31, smf73prl 32 to 33 and smf73prn 34 to 35.
        /// </summary>
        public int? smf73prs { get { return ConvertSignedBinary4(data, Field.smf73prs.offset); } }
        public int? smf73prl { get { return ConvertUnsignedBinary2(data, Field.smf73prl.offset); } }
        public int? smf73prn { get { return ConvertUnsignedBinary2(data, Field.smf73prn.offset); } }
        public int? smf73his { get { return ConvertSignedBinary4(data, Field.smf73his.offset); } }
        public int? smf73hil { get { return ConvertUnsignedBinary2(data, Field.smf73hil.offset); } }
        public int? smf73hin { get { return ConvertUnsignedBinary2(data, Field.smf73hin.offset); } }
        public int? smf73hps { get { return ConvertSignedBinary4(data, Field.smf73hps.offset); } }
        public int? smf73hpl { get { return ConvertUnsignedBinary2(data, Field.smf73hpl.offset); } }
        public int? smf73hpn { get { return ConvertUnsignedBinary2(data, Field.smf73hpn.offset); } }
        public int? smf73hes { get { return ConvertSignedBinary4(data, Field.smf73hes.offset); } }
        public int? smf73hel { get { return ConvertUnsignedBinary2(data, Field.smf73hel.offset); } }
        public int? smf73hen { get { return ConvertUnsignedBinary2(data, Field.smf73hen.offset); } }


        /// <summary>
        /// Passes the arguments straight to the private constructor without checking them.
        /// </summary>
        public static Header create(Byte[] Data, int offset, int length)
        {
            return new Header(Data, offset, length);
        }

        /// <summary>
        /// Bytes 26 and 27 belong to no field, so the first triplet starts at 28; the last field,
        /// smf73hen, ends at byte 59.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf73len = new FieldInfo(0, 2);
            public static FieldInfo smf73seg = new FieldInfo(2, 2);
            public static FieldInfo smf73flg = new FieldInfo(4, 1);
            public static FieldInfo smf73rty = new FieldInfo(5, 1);
            public static FieldInfo smf73tme = new FieldInfo(6, 4);
            public static FieldInfo smf73dte = new FieldInfo(10, 4);
            public static FieldInfo smf73sid = new FieldInfo(14, 4);
            public static FieldInfo smf73ssi = new FieldInfo(18, 4);
            public static FieldInfo smf73sty = new FieldInfo(22, 2);
            public static FieldInfo smf73trn = new FieldInfo(24, 2);
            public static FieldInfo smf73prs = new FieldInfo(28, 4);
            public static FieldInfo smf73prl = new FieldInfo(32, 2);
            public static FieldInfo smf73prn = new FieldInfo(34, 2);
            public static FieldInfo smf73his = new FieldInfo(36, 4);
            public static FieldInfo smf73hil = new FieldInfo(40, 2);
            public static FieldInfo smf73hin = new FieldInfo(42, 2);
            public static FieldInfo smf73hps = new FieldInfo(44, 4);
            public static FieldInfo smf73hpl = new FieldInfo(48, 2);
            public static FieldInfo smf73hpn = new FieldInfo(50, 2);
            public static FieldInfo smf73hes = new FieldInfo(52, 4);
            public static FieldInfo smf73hel = new FieldInfo(56, 2);
            public static FieldInfo smf73hen = new FieldInfo(58, 2);
        }
    }
}
