/*
 * Reads the fixed header of an SMF type 72 record from a byte buffer. Each field is decoded at its
 * fixed offset when it is asked for, and no parsed value is stored. The nested Field table holds
 * each field's start and length. Each property looks up its entry and hands this.data and the
 * start to an MfData converter, so a value is decoded afresh on every access. The byte at offset 4
 * is a flag byte that seven Boolean properties test against the masks declared at the top. Past
 * offset 36 the same bytes are exposed under different property groups for subtypes 1 and 2, 3, 4
 * and 5, chosen by the subtype read from offset 22; every property outside the matching group
 * returns null.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf72
{
    /// <summary>
    /// Derives from SmfData, which supplies the data buffer that every property reads; no member of
    /// this class writes to that buffer.
    /// </summary>
    public class Header : SmfData
    {
        /// <summary>
        /// Single-bit masks for the flag byte at offset 4, running from the high bit 0x80 down to
        /// 0x01, with no constant for 0x20. Because each mask has one bit, a flag byte of 0x82 has
        /// exactly the bits of SMF72RRF (0x80) and SMF72OS (0x02) set.
        /// </summary>
        public const uint SMF72RRF = 0x80;
        public const uint SMF72SUT = 0x40;
        public const uint SMF72V4 = 0x10;
        public const uint SMF72ESA = 0x08;
        public const uint SMF72VXA = 0x04;
        public const uint SMF72OS = 0x02;
        public const uint SMF72BFY = 0x01;

        /// <summary>
        /// Private, so create is the only way to build a Header. The arguments go straight to
        /// SmfData with no checks in this class, so a buffer shorter than a field's end is not
        /// detected here.
        /// </summary>
        private Header(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        /// <summary>
        /// Layout table: each FieldInfo takes a start offset and a byte length, read back through
        /// Start and Length. Starts are passed as they are together with this.data, and the offset
        /// given to create is not added to them anywhere in this class.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Offsets 0 to 35 are read the same way for every subtype, and the properties built on
            /// them have no subtype check.
            /// </summary>
            public static FieldInfo smf72len = new FieldInfo(0, 2);
            public static FieldInfo smf72seg = new FieldInfo(2, 2);
            /// <summary>
            /// The single byte that all seven flag properties derive from.
            /// </summary>
            public static FieldInfo smf72flg = new FieldInfo(4, 1);
            public static FieldInfo smf72rty = new FieldInfo(5, 1);
            /// <summary>
            /// Time at 6 and date at 10 are 4 bytes each, and each is exposed twice: once decoded
            /// and once as a raw number.
            /// </summary>
            public static FieldInfo smf72tme = new FieldInfo(6, 4);
            public static FieldInfo smf72dte = new FieldInfo(10, 4);
            /// <summary>
            /// The two character fields here are the only entries whose Length is read, by the
            /// EBCDIC conversions below.
            /// </summary>
            public static FieldInfo smf72sid = new FieldInfo(14, 4);
            public static FieldInfo smf72ssi = new FieldInfo(18, 4);
            /// <summary>
            /// The subtype at 22 selects which of the overlapping groups below applies, and every
            /// gated getter consults its property.
            /// </summary>
            public static FieldInfo smf72sty = new FieldInfo(22, 2);
            public static FieldInfo smf72trn = new FieldInfo(24, 2);
            /// <summary>
            /// First use of the triplet pattern repeated below: a 4-byte value, then 2-byte values
            /// at +4 and +6, so each triplet spans 8 bytes. 28 + 8 = 36 is where the
            /// subtype-specific triplets begin, and bytes 26 and 27 belong to no field.
            /// </summary>
            public static FieldInfo smf72prs = new FieldInfo(28, 4);
            public static FieldInfo smf72prl = new FieldInfo(32, 2);
            public static FieldInfo smf72prn = new FieldInfo(34, 2);
            /// <summary>
            /// Group for subtypes 1 and 2: three triplets covering offsets 36 to 59.
            /// </summary>
            public static FieldInfo smf72wls = new FieldInfo(36, 4);
            public static FieldInfo smf72wll = new FieldInfo(40, 2);
            public static FieldInfo smf72wln = new FieldInfo(42, 2);
            public static FieldInfo smf72pgs = new FieldInfo(44, 4);
            public static FieldInfo smf72pgl = new FieldInfo(48, 2);
            public static FieldInfo smf72pgn = new FieldInfo(50, 2);
            public static FieldInfo smf72sws = new FieldInfo(52, 4);
            public static FieldInfo smf72swl = new FieldInfo(56, 2);
            public static FieldInfo smf72swn = new FieldInfo(58, 2);
            /// <summary>
            /// Group for subtype 3 starts again at 36, so bytes 36 to 59 are the same bytes the
            /// previous group names differently. It continues for seven triplets in all, up to byte
            /// 91.
            /// </summary>
            public static FieldInfo smf72wms = new FieldInfo(36, 4);
            public static FieldInfo smf72wml = new FieldInfo(40, 2);
            public static FieldInfo smf72wmn = new FieldInfo(42, 2);
            public static FieldInfo smf72sss = new FieldInfo(44, 4);
            public static FieldInfo smf72ssl = new FieldInfo(48, 2);
            public static FieldInfo smf72ssn = new FieldInfo(50, 2);
            public static FieldInfo smf72rgs = new FieldInfo(52, 4);
            public static FieldInfo smf72rgl = new FieldInfo(56, 2);
            public static FieldInfo smf72rgn = new FieldInfo(58, 2);
            /// <summary>
            /// From 60 on, subtype 3 continues past the point where the subtype 1 and 2 group
            /// stops.
            /// </summary>
            public static FieldInfo smf72scs = new FieldInfo(60, 4);
            public static FieldInfo smf72scl = new FieldInfo(64, 2);
            public static FieldInfo smf72scn = new FieldInfo(66, 2);
            public static FieldInfo smf72rts = new FieldInfo(68, 4);
            public static FieldInfo smf72rtl = new FieldInfo(72, 2);
            public static FieldInfo smf72rtn = new FieldInfo(74, 2);
            public static FieldInfo smf72wrs = new FieldInfo(76, 4);
            public static FieldInfo smf72wrl = new FieldInfo(80, 2);
            public static FieldInfo smf72wrn = new FieldInfo(82, 2);
            public static FieldInfo smf72dns = new FieldInfo(84, 4);
            public static FieldInfo smf72dnl = new FieldInfo(88, 2);
            public static FieldInfo smf72dnn = new FieldInfo(90, 2);
            /// <summary>
            /// Group for subtype 4: two triplets at 36 and 44, overlapping the bytes of the groups
            /// above.
            /// </summary>
            public static FieldInfo smf72cps = new FieldInfo(36, 4);
            public static FieldInfo smf72cpl = new FieldInfo(40, 2);
            public static FieldInfo smf72cpn = new FieldInfo(42, 2);
            public static FieldInfo smf72sps = new FieldInfo(44, 4);
            public static FieldInfo smf72spl = new FieldInfo(48, 2);
            public static FieldInfo smf72spn = new FieldInfo(50, 2);
            /// <summary>
            /// Group for subtype 5: fourteen triplets from 36 to 147, the longest layout. qsn at
            /// 146 with length 2 ends at byte 147, so every subtype 5 property is in range only if
            /// the buffer holds at least 148 bytes.
            /// </summary>
            public static FieldInfo smf72ses = new FieldInfo(36, 4);
            public static FieldInfo smf72sel = new FieldInfo(40, 2);
            public static FieldInfo smf72sen = new FieldInfo(42, 2);
            public static FieldInfo smf72cms = new FieldInfo(44, 4);
            public static FieldInfo smf72cml = new FieldInfo(48, 2);
            public static FieldInfo smf72cmn = new FieldInfo(50, 2);
            public static FieldInfo smf72eds = new FieldInfo(52, 4);
            public static FieldInfo smf72edl = new FieldInfo(56, 2);
            public static FieldInfo smf72edn = new FieldInfo(58, 2);
            public static FieldInfo smf72las = new FieldInfo(60, 4);
            public static FieldInfo smf72lal = new FieldInfo(64, 2);
            public static FieldInfo smf72lan = new FieldInfo(66, 2);
            public static FieldInfo smf72sms = new FieldInfo(68, 4);
            public static FieldInfo smf72sml = new FieldInfo(72, 2);
            public static FieldInfo smf72smn = new FieldInfo(74, 2);
            public static FieldInfo smf72los = new FieldInfo(76, 4);
            public static FieldInfo smf72lol = new FieldInfo(80, 2);
            public static FieldInfo smf72lon = new FieldInfo(82, 2);
            public static FieldInfo smf72cos = new FieldInfo(84, 4);
            public static FieldInfo smf72col = new FieldInfo(88, 2);
            public static FieldInfo smf72con = new FieldInfo(90, 2);
            /// <summary>
            /// Offsets 92 and above are used only by the subtype 5 group.
            /// </summary>
            public static FieldInfo smf72crs = new FieldInfo(92, 4);
            public static FieldInfo smf72crl = new FieldInfo(96, 2);
            public static FieldInfo smf72crn = new FieldInfo(98, 2);
            public static FieldInfo smf72lcs = new FieldInfo(100, 4);
            public static FieldInfo smf72lcl = new FieldInfo(104, 2);
            public static FieldInfo smf72lcn = new FieldInfo(106, 2);
            public static FieldInfo smf72lrs = new FieldInfo(108, 4);
            public static FieldInfo smf72lrl = new FieldInfo(112, 2);
            public static FieldInfo smf72lrn = new FieldInfo(114, 2);
            public static FieldInfo smf72tds = new FieldInfo(116, 4);
            public static FieldInfo smf72tdl = new FieldInfo(120, 2);
            public static FieldInfo smf72tdn = new FieldInfo(122, 2);
            public static FieldInfo smf72yds = new FieldInfo(124, 4);
            public static FieldInfo smf72ydl = new FieldInfo(128, 2);
            public static FieldInfo smf72ydn = new FieldInfo(130, 2);
            public static FieldInfo smf72sds = new FieldInfo(132, 4);
            public static FieldInfo smf72sdl = new FieldInfo(136, 2);
            public static FieldInfo smf72sdn = new FieldInfo(138, 2);
            public static FieldInfo smf72qss = new FieldInfo(140, 4);
            public static FieldInfo smf72qsl = new FieldInfo(144, 2);
            public static FieldInfo smf72qsn = new FieldInfo(146, 2);
        }

        /// <summary>
        /// Two-byte unsigned value at offset 0. The converter returns a nullable Int32, and this
        /// getter passes any null through unchanged, as do all the plain getters below.
        /// </summary>
        public Int32? smf72len
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf72len.Start);
            }
        }

        public Int32? smf72seg
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf72seg.Start);
            }
        }

        /// <summary>
        /// Raw flag byte at offset 4. Each of the seven Boolean getters below calls this property
        /// again on every access rather than reading a cached value.
        /// </summary>
        public Int32? smf72flg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf72flg.Start);
            }
        }

        /// <summary>
        /// Returns null when the flag byte converts to null. Otherwise it calls ConvertFlag with
        /// the buffer, the flag value and the mask 0x80.
        /// </summary>
        public Boolean? smf72rrf
        {
            get
            {
                if (!smf72flg.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(this.data, smf72flg.Value, SMF72RRF);
            }
        }
        /// <summary>
        /// Same null guard and call pattern as smf72rrf, with mask 0x40.
        /// </summary>
        public Boolean? smf72sut
        {
            get
            {
                if (!smf72flg.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(this.data, smf72flg.Value, SMF72SUT);
            }
        }
        /// <summary>
        /// Mask 0x10; the 0x20 bit between this and SMF72SUT is not exposed by any property.
        /// </summary>
        public Boolean? smf72v4
        {
            get
            {
                if (!smf72flg.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(this.data, smf72flg.Value, SMF72V4);
            }
        }
        /// <summary>
        /// Mask 0x08, under the same null guard as the other flag getters.
        /// </summary>
        public Boolean? smf72esa
        {
            get
            {
                if (!smf72flg.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(this.data, smf72flg.Value, SMF72ESA);
            }
        }
        /// <summary>
        /// Mask 0x04, under the same null guard as the other flag getters.
        /// </summary>
        public Boolean? smf72vxa
        {
            get
            {
                if (!smf72flg.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(this.data, smf72flg.Value, SMF72VXA);
            }
        }
        /// <summary>
        /// Mask 0x02; together with 0x80 it accounts for both set bits in a flag byte of 0x82.
        /// </summary>
        public Boolean? smf72os
        {
            get
            {
                if (!smf72flg.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(this.data, smf72flg.Value, SMF72OS);
            }
        }
        /// <summary>
        /// Lowest bit, mask 0x01. For a flag byte of 0x03, both this mask and SMF72OS (0x02) are
        /// set bits.
        /// </summary>
        public Boolean? smf72bfy
        {
            get
            {
                if (!smf72flg.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(this.data, smf72flg.Value, SMF72BFY);
            }
        }

        /// <summary>
        /// One-byte unsigned value at offset 5, read without reference to the flag byte.
        /// </summary>
        public Int32? smf72rty
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf72rty.Start);
            }
        }

        /// <summary>
        /// Decodes the 4 bytes at offset 6 as a NodaTime LocalTime through Binary4x100STime.
        /// smf72tmeRawValue reads the same entry as an unsigned integer, so both views always
        /// address the same bytes.
        /// </summary>
        public LocalTime? smf72tme
        {
            get
            {
                return MfData.Binary4x100STime(this.data, Field.smf72tme.Start);
            }
        }
        /// <summary>
        /// Undecoded view of the time field, still available as a number when the LocalTime
        /// conversion yields null.
        /// </summary>
        public UInt32? smf72tmeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.smf72tme.Start);
            }
        }
        /// <summary>
        /// Decodes offset 10 as a LocalDate with SMFDate. The date and its raw form share
        /// Field.smf72dte, so changing that entry moves both.
        /// </summary>
        public LocalDate? smf72dte
        {
            get
            {
                return MfData.SMFDate(this.data, Field.smf72dte.Start);
            }
        }
        /// <summary>
        /// Reads the same 4 bytes through ConvertPacked4 into an Int32 rather than a date.
        /// </summary>
        public Int32? smf72dteRawValue
        {
            get
            {
                return MfData.ConvertPacked4(this.data, Field.smf72dte.Start);
            }
        }

        /// <summary>
        /// Turns four EBCDIC bytes at offset 14 into a .NET string using the entry's Length. The
        /// numeric getters pass only Start, with the width fixed by the converter they call.
        /// </summary>
        public String smf72sid
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf72sid.Start, Field.smf72sid.Length);
            }
        }

        /// <summary>
        /// Same conversion for the second 4-byte character field at 18.
        /// </summary>
        public String smf72ssi
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf72ssi.Start, Field.smf72ssi.Length);
            }
        }

        /// <summary>
        /// Subtype at offset 22. Every gated getter below reads it again, so with a value of 3 the
        /// subtype 3 group returns values and every other group returns null.
        /// </summary>
        public Int32? smf72sty
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf72sty.Start);
            }
        }

        /// <summary>
        /// Two-byte value at 24; no property reads bytes 26 and 27.
        /// </summary>
        public Int32? smf72trn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf72trn.Start);
            }
        }

        /// <summary>
        /// Signed 4-byte read, unlike the unsigned 2-byte reads that follow. This triplet is not
        /// gated on the subtype and is read for every subtype.
        /// </summary>
        public Int32? smf72prs
        {
            get
            {
                return MfData.ConvertSignedBinary4(this.data, Field.smf72prs.Start);
            }
        }

        /// <summary>
        /// Together with smf72prn at 34, completes the ungated triplet that starts at 28.
        /// </summary>
        public Int32? smf72prl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf72prl.Start);
            }
        }

        public Int32? smf72prn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf72prn.Start);
            }
        }
        /// <summary>
        /// Gated on subtype 1 or 2. With smf72sty equal to 1, (1 != 1) &amp;&amp; (1 != 2) is false
        /// and the bytes at 36 are read; with 3, both comparisons are true and null is returned. A
        /// null subtype also yields null, because a lifted != with a null operand is true.
        /// </summary>
        public Int32? smf72wls
        {
            get
            {
                if ((smf72sty != 1) && (smf72sty != 2))
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72wls.Start);
            }
        }

        /// <summary>
        /// Same subtype 1 or 2 gate; reads the 2-byte value at 40.
        /// </summary>
        public Int32? smf72wll
        {
            get
            {
                if ((smf72sty != 1) && (smf72sty != 2))
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72wll.Start);
            }
        }

        public Int32? smf72wln
        {
            get
            {
                if ((smf72sty != 1) && (smf72sty != 2))
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72wln.Start);
            }
        }
        /// <summary>
        /// Same gate as smf72wls; reads the second triplet of the subtype 1 and 2 group, at 44.
        /// </summary>
        public Int32? smf72pgs
        {
            get
            {
                if ((smf72sty != 1) && (smf72sty != 2))
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72pgs.Start);
            }
        }

        public Int32? smf72pgl
        {
            get
            {
                if ((smf72sty != 1) && (smf72sty != 2))
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72pgl.Start);
            }
        }

        public Int32? smf72pgn
        {
            get
            {
                if ((smf72sty != 1) && (smf72sty != 2))
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72pgn.Start);
            }
        }
        /// <summary>
        /// Third and last triplet of that group, bytes 52 to 59; no subtype 1 or 2 property reads
        /// past 59.
        /// </summary>
        public Int32? smf72sws
        {
            get
            {
                if ((smf72sty != 1) && (smf72sty != 2))
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72sws.Start);
            }
        }

        public Int32? smf72swl
        {
            get
            {
                if ((smf72sty != 1) && (smf72sty != 2))
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72swl.Start);
            }
        }

        public Int32? smf72swn
        {
            get
            {
                if ((smf72sty != 1) && (smf72sty != 2))
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72swn.Start);
            }
        }
        /// <summary>
        /// Only subtype 3 passes this gate. For subtype 3 the bytes at 36 that smf72wls would read
        /// are returned here instead, and smf72wls itself returns null. A null subtype compares
        /// unequal to 3 and so returns null.
        /// </summary>
        public Int32? smf72wms
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72wms.Start);
            }
        }

        public Int32? smf72wml
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72wml.Start);
            }
        }

        public Int32? smf72wmn
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72wmn.Start);
            }
        }

        /// <summary>
        /// Second subtype 3 triplet, at 44. The gate is repeated in every getter, so each access
        /// reparses offset 22.
        /// </summary>
        public Int32? smf72sss
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72sss.Start);
            }
        }

        public Int32? smf72ssl
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72ssl.Start);
            }
        }

        public Int32? smf72ssn
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72ssn.Start);
            }
        }

        /// <summary>
        /// Third subtype 3 triplet, at 52, the same bytes smf72sws reads under subtypes 1 and 2.
        /// </summary>
        public Int32? smf72rgs
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72rgs.Start);
            }
        }

        public Int32? smf72rgl
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72rgl.Start);
            }
        }

        public Int32? smf72rgn
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72rgn.Start);
            }
        }

        public Int32? smf72scs
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72scs.Start);
            }
        }

        public Int32? smf72scl
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72scl.Start);
            }
        }

        public Int32? smf72scn
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72scn.Start);
            }
        }

        /// <summary>
        /// Fifth subtype 3 triplet, at 68; offsets 60 onward appear only in the subtype 3 and
        /// subtype 5 layouts.
        /// </summary>
        public Int32? smf72rts
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72rts.Start);
            }
        }

        public Int32? smf72rtl
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72rtl.Start);
            }
        }

        public Int32? smf72rtn
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72rtn.Start);
            }
        }

        public Int32? smf72wrs
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72wrs.Start);
            }
        }

        public Int32? smf72wrl
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72wrl.Start);
            }
        }

        public Int32? smf72wrn
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72wrn.Start);
            }
        }

        /// <summary>
        /// Last subtype 3 triplet, bytes 84 to 91; smf72dnn at 90 is the highest offset this
        /// subtype reads.
        /// </summary>
        public Int32? smf72dns
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72dns.Start);
            }
        }

        public Int32? smf72dnl
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72dnl.Start);
            }
        }

        public Int32? smf72dnn
        {
            get
            {
                if (smf72sty != 3)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72dnn.Start);
            }
        }
        /// <summary>
        /// Subtype 4 gate. Only two triplets, 36 to 51, are defined, so every property for offsets
        /// past 51 returns null when smf72sty is 4.
        /// </summary>
        public Int32? smf72cps
        {
            get
            {
                if (smf72sty != 4)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72cps.Start);
            }
        }

        public Int32? smf72cpl
        {
            get
            {
                if (smf72sty != 4)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72cpl.Start);
            }
        }

        public Int32? smf72cpn
        {
            get
            {
                if (smf72sty != 4)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72cpn.Start);
            }
        }

        /// <summary>
        /// Second and final subtype 4 triplet, at 44.
        /// </summary>
        public Int32? smf72sps
        {
            get
            {
                if (smf72sty != 4)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72sps.Start);
            }
        }

        public Int32? smf72spl
        {
            get
            {
                if (smf72sty != 4)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72spl.Start);
            }
        }

        public Int32? smf72spn
        {
            get
            {
                if (smf72sty != 4)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72spn.Start);
            }
        }
        /// <summary>
        /// Subtype 5 gate, shared by all fourteen triplets from here to smf72qsn. This first one
        /// reads offset 36, the same bytes as smf72wls, smf72wms and smf72cps under their own
        /// subtypes.
        /// </summary>
        public Int32? smf72ses
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72ses.Start);
            }
        }

        public Int32? smf72sel
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72sel.Start);
            }
        }

        public Int32? smf72sen
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72sen.Start);
            }
        }

        public Int32? smf72cms
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72cms.Start);
            }
        }

        public Int32? smf72cml
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72cml.Start);
            }
        }

        public Int32? smf72cmn
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72cmn.Start);
            }
        }

        public Int32? smf72eds
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72eds.Start);
            }
        }

        public Int32? smf72edl
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72edl.Start);
            }
        }

        public Int32? smf72edn
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72edn.Start);
            }
        }

        /// <summary>
        /// Fourth subtype 5 triplet, at 60, over the bytes smf72scs reads for subtype 3.
        /// </summary>
        public Int32? smf72las
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72las.Start);
            }
        }

        public Int32? smf72lal
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72lal.Start);
            }
        }

        public Int32? smf72lan
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72lan.Start);
            }
        }

        public Int32? smf72sms
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72sms.Start);
            }
        }

        public Int32? smf72sml
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72sml.Start);
            }
        }

        public Int32? smf72smn
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72smn.Start);
            }
        }

        public Int32? smf72los
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72los.Start);
            }
        }

        public Int32? smf72lol
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72lol.Start);
            }
        }

        public Int32? smf72lon
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72lon.Start);
            }
        }

        public Int32? smf72cos
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72cos.Start);
            }
        }

        public Int32? smf72col
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72col.Start);
            }
        }

        public Int32? smf72con
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72con.Start);
            }
        }

        /// <summary>
        /// Eighth subtype 5 triplet, at 92, the first offset that no other subtype's group covers.
        /// </summary>
        public Int32? smf72crs
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72crs.Start);
            }
        }

        public Int32? smf72crl
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72crl.Start);
            }
        }

        public Int32? smf72crn
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72crn.Start);
            }
        }

        public Int32? smf72lcs
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72lcs.Start);
            }
        }

        public Int32? smf72lcl
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72lcl.Start);
            }
        }

        public Int32? smf72lcn
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72lcn.Start);
            }
        }

        public Int32? smf72lrs
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72lrs.Start);
            }
        }

        public Int32? smf72lrl
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72lrl.Start);
            }
        }

        public Int32? smf72lrn
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72lrn.Start);
            }
        }

        /// <summary>
        /// Eleventh subtype 5 triplet, at 116, read only when smf72sty is exactly 5.
        /// </summary>
        public Int32? smf72tds
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72tds.Start);
            }
        }

        public Int32? smf72tdl
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72tdl.Start);
            }
        }

        public Int32? smf72tdn
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72tdn.Start);
            }
        }

        public Int32? smf72yds
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72yds.Start);
            }
        }

        public Int32? smf72ydl
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72ydl.Start);
            }
        }

        public Int32? smf72ydn
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72ydn.Start);
            }
        }

        public Int32? smf72sds
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72sds.Start);
            }
        }

        public Int32? smf72sdl
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72sdl.Start);
            }
        }

        public Int32? smf72sdn
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72sdn.Start);
            }
        }

        /// <summary>
        /// Final subtype 5 triplet, at 140; the signed read covers bytes 140 to 143.
        /// </summary>
        public Int32? smf72qss
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertSignedBinary4(this.data, Field.smf72qss.Start);
            }
        }

        public Int32? smf72qsl
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72qsl.Start);
            }
        }

        /// <summary>
        /// Ends the subtype 5 layout at bytes 146 and 147, the last bytes any property in this
        /// class reads.
        /// </summary>
        public Int32? smf72qsn
        {
            get
            {
                if (smf72sty != 5)
                    return null;
                else
                    return MfData.ConvertUnsignedBinary2(this.data, Field.smf72qsn.Start);
            }
        }


        /// <summary>
        /// Factory and only public way to get a Header. It passes its arguments unchanged to the
        /// private constructor and performs no checks of its own.
        /// </summary>
        public static Header create(byte[] Data, int offset, int length)
        {
            return new Header(Data, offset, length);
        }
    }
}
