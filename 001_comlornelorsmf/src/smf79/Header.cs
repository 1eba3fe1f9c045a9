/*
 * Decodes the header fields of a record into typed, read-only properties over the byte buffer held
 * by SmfData, with instances made only through the static create factory. Each getter converts its
 * bytes from this.data on every call, as unsigned or signed binary, a packed date, a time, or
 * EBCDIC text, depending on the field. The flag byte at offset 4 feeds a set of nullable booleans
 * through bit masks. Bytes 36 onward change meaning with the subtype read at offset 22. The
 * section-triplet getters there check smf79sty first and return null for the layout that does not
 * apply.
 */
using System;
using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.smf79
{
    public class Header : SmfData
    {
        #region Bit constants
        #region uint? smf79flg Flags Values

        /// <summary>
        /// Masks for the flag byte at offset 4, one bit each; 0x20 has no constant and no property,
        /// so that bit is never reported.
        /// </summary>
        public const uint SMF79RRF = 0x80;		//	1... ....
        public const uint SMF79SUT = 0x40;		//	.1.. ....
        public const uint SMF79V4 = 0x10;		//	...1 ....
        public const uint SMF79ESA = 0x08;		//	.... 1...
        public const uint SMF79VXA = 0x04;		//	.... .1..
        public const uint SMF79OS = 0x02;		//	.... ..1.
        public const uint SMF79BFY = 0x01;		//	.... ...1

        /// <summary>
        /// Plain counts rather than bit masks, though they sit in the flag region; no property in
        /// this class reads them.
        /// </summary>
        public const uint SMF79ENX = 68;
        public const uint SMF79FNX = 44;
        #endregion
        #endregion
        #region Private constructor
        /// <summary>
        /// Reachable only through create; the buffer, offset and length go straight to SmfData.
        /// </summary>
        private Header(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        #endregion
        #region value access properties
        public int? smf79len 				// record length
        {
            // All offsets below count from the start of this.data and agree with the Field table.
            get { return MfData.ConvertUnsignedBinary2(this.data, 0); }
        }

        public int? smf79seg 				// segment descriptor
        {
            get { return MfData.ConvertUnsignedBinary2(this.data, 2); }
        }

        public int? smf79flg 				// flags
        {
            get { return MfData.ConvertUnsignedBinary1(this.data, 4); }
        }
        public bool? smf79rrf
        {
            get
            {
                // A null flag byte yields null rather than false for every flag property, and each
                // call decodes the byte again before passing it with the mask to ConvertFlag.
                if (this.smf79flg == null)
                {
                    return null;
                }
                else
                {
                    // For a flag byte of 0x88, the set bits are 0x80 and 0x08, which match
                    // SMF79RRF and SMF79ESA.
                    return MfData.ConvertFlag(this.data, smf79flg.Value, SMF79RRF);
                }
            }
        }
        public bool? smf79sut
        {
            get
            {
                if (this.smf79flg == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, smf79flg.Value, SMF79SUT);
                }
            }
        }
        public bool? smf79v4
        {
            get
            {
                if (this.smf79flg == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, smf79flg.Value, SMF79V4);
                }
            }
        }
        public bool? smf79esa
        {
            get
            {
                if (this.smf79flg == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, smf79flg.Value, SMF79ESA);
                }
            }
        }
        public bool? smf79vxa
        {
            get
            {
                if (this.smf79flg == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, smf79flg.Value, SMF79VXA);
                }
            }
        }
        public bool? smf79os
        {
            get
            {
                if (this.smf79flg == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, smf79flg.Value, SMF79OS);
                }
            }
        }
        public bool? smf79bfy
        {
            get
            {
                if (this.smf79flg == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, smf79flg.Value, SMF79BFY);
                }
            }
        }

        public int? smf79rty 				// record type (79)
        {
            get { return MfData.ConvertUnsignedBinary1(this.data, 5); }
        }
        public LocalTime? smf79tme 				// time
        {
            get
            {
                // Decoded into a LocalTime by Binary4x100STime; the RawValue property below reads
                // the same four bytes as an unsigned count.
                return MfData.Binary4x100STime(this.data, 6);
            }
        }

        public uint? smf79tmeRawValue   // time as hundredths of seconds
        {
            get { return MfData.ConvertUnsignedBinary4(this.data, 6); }
        }

        public LocalDate? smf79dte 				// date
        {
            // SMFDate and the raw ConvertPacked4 view read the same four bytes at offset 10, so
            // callers can compare the decoded date with its packed number.
            get { return MfData.SMFDate(data, 10); }
        }

        public int? smf79dteRawValue      // date raw value
        {
            get { return MfData.ConvertPacked4(data, 10); }
        }

        public string smf79sid 				// system id
        {
            get {
                // Four EBCDIC bytes become a string; the subsystem id at 18 uses the same width
                // and conversion.
                return MfData.ConvertEbcdic(this.data, 14, 4);
            }
        }

        public string smf79ssi 				// subsystem id
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, 18, 4);
            }
        }

        public int? smf79sty 				// subtype
        {
            get
            {
                // The subtype drives the layout choice in the section-triplet getters below, each
                // of which reads this property again on every call.
                return MfData.ConvertUnsignedBinary2(this.data, 22);
            }
        }

        public int? smf79trn
        {
            get
            {
                // Two bytes at 24; bytes 26 and 27 are read by no property, and the
                // product-section offset starts at 28.
                return MfData.ConvertUnsignedBinary2(this.data, 24);
            }
        }
        public int? smf79prs 				// offset to product section
        {

            get
            {
                // Section offsets are read as signed four-byte values, while lengths and counts
                // are unsigned two-byte values; each section is described by one such offset,
                // length and count triplet (here 28, 32 and 34).
                return MfData.ConvertSignedBinary4(this.data, 28);
            }
        }
        public int? smf79prl 				// length  of product section
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 32);
            }
        }
        public int? smf79prn 				// number  of product sections
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 34);
            }
        }

        public int? smf79mcs 				// offset to RMF Monitor I cache subsystem data section (15005)
        {
            get
            {
                // Subtype 15 uses bytes 36 to 43 for the field product triplet instead, so every
                // getter in this group returns null there. A null subtype compares unequal to 15
                // under lifted comparison, so it falls through and the bytes are read in this
                // layout.
                if (smf79sty == 15) { return null; }
                return MfData.ConvertSignedBinary4(this.data, 36);
            }
        }
        public int? smf79mcl 				// length  of RMF Monitor I cache subsystem data section (15005)
        {
            get
            {
                if (smf79sty == 15) { return null; }
                return MfData.ConvertUnsignedBinary2(this.data, 40);
            }
        }
        public int? smf79mcn 				// number  of RMF Monitor I cache subsystem data sections (15005)
        {
            get
            {
                if (smf79sty == 15) { return null; }
                return MfData.ConvertUnsignedBinary2(this.data, 42);
            }
        }
        public int? smf79ass 				// offset to RMF Monitor I ASCH data section (13000)
        {
            get
            {
                if (smf79sty == 15) { return null; }
                return MfData.ConvertSignedBinary4(this.data, 44);
            }
        }
        public int? smf79asl 				// length  of RMF Monitor I ASCH data section (13000)
        {
            get
            {
                if (smf79sty == 15) { return null; }
                return MfData.ConvertUnsignedBinary2(this.data, 48);
            }
        }
        public int? smf79asn 				// number  of RMF Monitor I ASCH data sections (13000)
        {
            get
            {
                if (smf79sty == 15) { return null; }
                return MfData.ConvertUnsignedBinary2(this.data, 50);
            }
        }
        public int? smf79dcs 				// offset to RMF Monitor I device cache data section (15000)
        {
            get
            {
                if (smf79sty == 15) { return null; }
                return MfData.ConvertSignedBinary4(this.data, 52);
            }
        }
        public int? smf79dcl 				// length  of RMF Monitor I device cache data section (15000)
        {
            get
            {
                if (smf79sty == 15) { return null; }
                return MfData.ConvertUnsignedBinary2(this.data, 56);
            }
        }
        public int? smf79dcn 				// number  of RMF Monitor I device cache data section (15000)
        {
            get
            {
                if (smf79sty == 15) { return null; }
                return MfData.ConvertUnsignedBinary2(this.data, 58);
            }
        }
        public int? smf79qss 				// offset to RMF Monitor I queueing data section (15004)
        {
            get
            {
                if (smf79sty == 15) { return null; }
                // The queueing triplet spans bytes 60 to 67, the last ones any property reads; the
                // four triplets together fill bytes 36 to 67 for subtypes other than 15.
                return MfData.ConvertSignedBinary4(this.data, 60);
            }
        }
        public int? smf79qsl 				// length  of RMF Monitor I queueing data section (15004)
        {
            get
            {
                if (smf79sty == 15) { return null; }
                return MfData.ConvertUnsignedBinary2(this.data, 64);
            }
        }
        public int? smf79qsn 				// number  of RMF Monitor I queueing data sections (15004)
        {
            get
            {
                if (smf79sty == 15) { return null; }
                return MfData.ConvertUnsignedBinary2(this.data, 66);
            }
        }
        public int? smf79fpo 				// offset to RMF Monitor I field product section (14000)
        {
            get
            {
                // The reverse of the test above: these three getters return values only when
                // smf79sty equals 15, and null for every other subtype. That includes a null
                // subtype, because null != 15 is true. For example, with subtype 15 smf79fpo reads
                // offset 36 and smf79mcs returns null; with subtype 5 it is the other way round.
                if (smf79sty != 15) { return null; }
                return MfData.ConvertSignedBinary4(this.data, 36);
            }
        }
        public int? smf79fpl 				// length  of RMF Monitor I field product section (14000)
        {
            get
            {
                if (smf79sty != 15) { return null; }
                return MfData.ConvertUnsignedBinary2(this.data, 40);
            }
        }
        public int? smf79fpn 				// number  of RMF Monitor I resource data sections (14000)
        {
            get
            {
                if (smf79sty != 15) { return null; }
                return MfData.ConvertUnsignedBinary2(this.data, 42);
            }
        }

        #endregion

        #region Creation method
        public static Header create(byte[] Data, int offset, int length)
        {
            // The only way to build a Header from outside; this method itself checks no record
            // type or subtype.
            return new Header(Data, offset, length);
        }
        #endregion

        #region Field information
        /// <summary>
        /// Offset and width of each field as the getters read it; the first argument matches the
        /// getter's offset and the second its byte width. Unlike the getters, the table has no
        /// subtype test. The smf79fpo, smf79fpl and smf79fpn entries therefore share offsets 36, 40
        /// and 42 with smf79mcs, smf79mcl and smf79mcn, and a caller using the table must pick the
        /// right set by subtype.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf79len = new FieldInfo(0, 2);
            public static FieldInfo smf79seg = new FieldInfo(2, 2);
            public static FieldInfo smf79flg = new FieldInfo(4, 1);
            public static FieldInfo smf79rty = new FieldInfo(5, 1);
            public static FieldInfo smf79tme = new FieldInfo(6, 4);
            public static FieldInfo smf79dte = new FieldInfo(10, 4);
            public static FieldInfo smf79sid = new FieldInfo(14, 4);
            public static FieldInfo smf79ssi = new FieldInfo(18, 4);
            public static FieldInfo smf79sty = new FieldInfo(22, 2);
            public static FieldInfo smf79trn = new FieldInfo(24, 2);
            public static FieldInfo smf79prs = new FieldInfo(28, 4);
            public static FieldInfo smf79prl = new FieldInfo(32, 2);
            public static FieldInfo smf79prn = new FieldInfo(34, 2);
            public static FieldInfo smf79mcs = new FieldInfo(36, 4);
            public static FieldInfo smf79mcl = new FieldInfo(40, 2);
            public static FieldInfo smf79mcn = new FieldInfo(42, 2);
            public static FieldInfo smf79ass = new FieldInfo(44, 4);
            public static FieldInfo smf79asl = new FieldInfo(48, 2);
            public static FieldInfo smf79asn = new FieldInfo(50, 2);
            public static FieldInfo smf79dcs = new FieldInfo(52, 4);
            public static FieldInfo smf79dcl = new FieldInfo(56, 2);
            public static FieldInfo smf79dcn = new FieldInfo(58, 2);
            public static FieldInfo smf79qss = new FieldInfo(60, 4);
            public static FieldInfo smf79qsl = new FieldInfo(64, 2);
            public static FieldInfo smf79qsn = new FieldInfo(66, 2);
            public static FieldInfo smf79fpo = new FieldInfo(36, 4);
            public static FieldInfo smf79fpl = new FieldInfo(40, 2);
            public static FieldInfo smf79fpn = new FieldInfo(42, 2);
        }
        #endregion
    }
}
