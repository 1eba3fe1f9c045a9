/*
 * Decodes a fixed-layout SMF record held as a byte array. The nested Field table gives each
 * field's offset and length, and every property reads its bytes from the inherited data buffer on
 * each access through the MfData converters. Results come back as EBCDIC text, unsigned binary or
 * packed numbers, SMF dates and times, or flags. The two flag bytes are read as integers and
 * tested against the bit-mask constants, and Action ranks some of those flags into one label. The
 * variable tail is split lazily: the length at offset 138 decides how many extent entries follow
 * offset 140 and where the statistics section starts, and both results are cached after the first
 * call.
 */
using System;
using System.Collections.Generic;
using com.lornelor.common;

namespace com.lornelor.smf.smf64
{
    /// <summary>
    /// Adds no state of its own beyond two lazily filled caches, so every other property re-decodes
    /// the shared data buffer each time it is read.
    /// </summary>
    public class Smf64Record : SmfRecord
    {
        /// <summary>
        /// Both constructors hand the record to the base class, which owns the data buffer that all
        /// properties below read from.
        /// </summary>
        public Smf64Record(byte[] data) : base(data) { }
        public Smf64Record(SmfRecord record) : base(record) { }

        /// <summary>
        /// Factory that behaves the same as the byte-array constructor.
        /// </summary>
        public static Smf64Record Create(byte[] data)
        {
            return new Smf64Record(data);
        }

        /// <summary>
        /// Layout table of (offset, length) pairs in bytes from the start of the record; the
        /// properties use offset for every field and length only for text fields and the extent
        /// arithmetic.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf64len = new FieldInfo(0, 2);
            public static FieldInfo smf64seg = new FieldInfo(2, 2);
            public static FieldInfo smf64flg = new FieldInfo(4, 1);
            public static FieldInfo smf64rty = new FieldInfo(5, 1);
            public static FieldInfo smf64tme = new FieldInfo(6, 4);
            public static FieldInfo smf64dte = new FieldInfo(10, 4);
            public static FieldInfo smf64sid = new FieldInfo(14, 4);
            public static FieldInfo smf64jbn = new FieldInfo(18, 8);
            public static FieldInfo smf64rst = new FieldInfo(26, 4);
            public static FieldInfo smf64rsd = new FieldInfo(30, 4);
            public static FieldInfo smf64uif = new FieldInfo(34, 8);

            /// <summary>
            /// Each of the two flag bytes is read whole and then tested bit by bit; the two 44-byte
            /// names run from 44 to 132, where the next group begins.
            /// </summary>
            public static FieldInfo smf64rin = new FieldInfo(42, 1);
            public static FieldInfo smf64dty = new FieldInfo(43, 1);
            public static FieldInfo smf64cnm = new FieldInfo(44, 44);
            public static FieldInfo smf64dnm = new FieldInfo(88, 44);

            /// <summary>
            /// The extent section length sits at 138 for 2 bytes, so the extent entries and
            /// statistics section that follow are located from 140 onward.
            /// </summary>
            public static FieldInfo smf64ntr = new FieldInfo(132, 2);
            public static FieldInfo smf64chr = new FieldInfo(134, 4);
            public static FieldInfo smf64chc = new FieldInfo(134, 4);
            public static FieldInfo smf64esl = new FieldInfo(138, 2);

            /// <summary>
            /// These two text fields use fixed offsets and do not move with the extent section
            /// length.
            /// </summary>
            public static FieldInfo smf64jobid = new FieldInfo(444, 8);
            public static FieldInfo smf64sysplexname = new FieldInfo(452, 8);
        }


        public int? smf64len { get { return com.lornelor.common.MfData.ConvertUnsignedBinary2(this.data, Field.smf64len.offset); } }
        public int? smf64seg { get { return com.lornelor.common.MfData.ConvertUnsignedBinary2(this.data, Field.smf64seg.offset); } }
        public int? smf64flg { get { return com.lornelor.common.MfData.ConvertUnsignedBinary1(this.data, Field.smf64flg.offset); } }
        public int? smf64rty { get { return com.lornelor.common.MfData.ConvertUnsignedBinary1(this.data, Field.smf64rty.offset); } }

        /// <summary>
        /// Each time and date field has a decoded property and a RawValue twin that reads the same
        /// bytes undecoded, as an unsigned 4-byte binary for times and a packed 4-byte number for
        /// dates.
        /// </summary>
        public NodaTime.LocalTime? smf64tme { get { return com.lornelor.common.MfData.Binary4x100STime(this.data, Field.smf64tme.offset); } }
        public uint? smf64tmeRawValue { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, Field.smf64tme.offset); } }

        public NodaTime.LocalDate? smf64dte { get { return com.lornelor.common.MfData.SMFDate(this.data, Field.smf64dte.offset); } }
        public int? smf64dteRawValue { get { return com.lornelor.common.MfData.ConvertPacked4(this.data, Field.smf64dte.offset); } }

        public string smf64sid { get { return com.lornelor.common.MfData.ConvertEbcdic(this.data, Field.smf64sid.offset, Field.smf64sid.length); } }
        public string smf64jbn { get { return com.lornelor.common.MfData.ConvertEbcdic(this.data, Field.smf64jbn.offset, Field.smf64jbn.length); } }

        public NodaTime.LocalTime? smf64rst { get { return com.lornelor.common.MfData.Binary4x100STime(this.data, Field.smf64rst.offset); } } // RST time of reader start
        public uint? smf64rstRawValue { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, Field.smf64rst.offset); } }

        public NodaTime.LocalDate? smf64rsd { get { return com.lornelor.common.MfData.SMFDate(this.data, Field.smf64rsd.offset); } } // RSD date of reader start
        public int? smf64rsdRawValue { get { return com.lornelor.common.MfData.ConvertPacked4(this.data, Field.smf64rsd.offset); } }

        [com.lornelor.common.ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public DateTime ReaderStartDateTime
        {
            get
            {
                // Joins the reader start date with the reader start time into a DateTime of
                // unspecified kind; when the date cannot be decoded it returns DateTime(0), which
                // is 0001-01-01 00:00, so callers always get a value instead of null.
                if (this.smf64rsd != null) { return ((NodaTime.LocalDate)this.smf64rsd).At((NodaTime.LocalTime)this.smf64rst).ToDateTimeUnspecified(); }
                else return new DateTime(0);
            }
        }

        public string smf64uif { get { return com.lornelor.common.MfData.ConvertEbcdic(this.data, Field.smf64uif.offset, Field.smf64uif.length); } }

        public int? smf64rin { get { return com.lornelor.common.MfData.ConvertUnsignedBinary1(this.data, Field.smf64rin.offset); } }
        /// <summary>
        /// These named flags turn a missing flag byte into false, so callers such as Action get a
        /// plain bool instead of handling null.
        /// </summary>
        public bool SMF64RIN_component_closed { get { return (this.smf64rin == null ? false : com.lornelor.common.MfData.ConvertFlag(this.data, this.smf64rin ?? 0, SMF64CLO, Field.smf64rin.length, 0)); } }
        public bool SMF64RIN_volume_switched { get { return (this.smf64rin == null ? false : com.lornelor.common.MfData.ConvertFlag(this.data, this.smf64rin ?? 0, SMF64VSW, Field.smf64rin.length, 0)); } }
        public bool SMF64RIN_no_space { get { return (this.smf64rin == null ? false : com.lornelor.common.MfData.ConvertFlag(this.data, this.smf64rin ?? 0, SMF64OSP, Field.smf64rin.length, 0)); } }
        public bool SMF64RIN_catalog_or_cra { get { return (this.smf64rin == null ? false : com.lornelor.common.MfData.ConvertFlag(this.data, this.smf64rin ?? 0, SMF64CAT, Field.smf64rin.length, 0)); } }
        public bool SMF64RIN_component_closed_type_t { get { return (this.smf64rin == null ? false : com.lornelor.common.MfData.ConvertFlag(this.data, this.smf64rin ?? 0, SMF64TCL, Field.smf64rin.length, 0)); } }
        public bool SMF64RIN_abend { get { return (this.smf64rin == null ? false : com.lornelor.common.MfData.ConvertFlag(this.data, this.smf64rin ?? 0, SMF64ABN, Field.smf64rin.length, 0)); } }
        public bool SMF64RIN_vvds_or_icf_catalog { get { return (this.smf64rin == null ? false : com.lornelor.common.MfData.ConvertFlag(this.data, this.smf64rin ?? 0, SMF64CTL, Field.smf64rin.length, 0)); } }
        public bool SMF64RIN_rm_catalog_update { get { return (this.smf64rin == null ? false : com.lornelor.common.MfData.ConvertFlag(this.data, this.smf64rin ?? 0, SMF64RMC, Field.smf64rin.length, 0)); } }

        public string Action
        {
            get
            {
                // Checks run in a fixed order and the first true flag wins, so a byte with both
                // the close and volume switch bits set reports "Close"; when none of the five
                // checked properties is true the result is "Unknown".
                if (this.SMF64RIN_component_closed)
                    return "Close";
                if (this.SMF64RIN_component_closed_type_t)
                    return "Close (T)";
                if (this.SMF64RIN_volume_switched)
                    return "Volume Switch";
                if (this.SMF64RIN_no_space)
                    return "No space available";
                if (this.SMF64RIN_rm_catalog_update)
                    return "RM Catalog Update";
                return "Unknown";
            }
        }

        /// <summary>
        /// Nullable variants of the same eight flags, which return null instead of false when the
        /// flag byte cannot be read, so an absent byte can be told apart from a cleared bit.
        /// </summary>
        public bool? smf64clo { get { return (this.smf64rin == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64rin ?? 0), (long)SMF64CLO); } }
        public bool? smf64vsw { get { return (this.smf64rin == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64rin ?? 0), (long)SMF64VSW); } }
        public bool? smf64osp { get { return (this.smf64rin == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64rin ?? 0), (long)SMF64OSP); } }
        public bool? smf64cat { get { return (this.smf64rin == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64rin ?? 0), (long)SMF64CAT); } }
        public bool? smf64tcl { get { return (this.smf64rin == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64rin ?? 0), (long)SMF64TCL); } }
        public bool? smf64abn { get { return (this.smf64rin == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64rin ?? 0), (long)SMF64ABN); } }
        public bool? smf64ctl { get { return (this.smf64rin == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64rin ?? 0), (long)SMF64CTL); } }
        public bool? smf64rmc { get { return (this.smf64rin == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64rin ?? 0), (long)SMF64RMC); } }

        /// <summary>
        /// The second flag byte is tested the same way against the SMF64DTA through SMF64SSR masks
        /// below.
        /// </summary>
        public int? smf64dty { get { return com.lornelor.common.MfData.ConvertUnsignedBinary1(this.data, Field.smf64dty.offset); } }
        public bool? smf64dta { get { return (this.smf64dty == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64dty ?? 0), (long)SMF64DTA); } }
        public bool? smf64idx { get { return (this.smf64dty == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64dty ?? 0), (long)SMF64IDX); } }
        public bool? smf64ef { get { return (this.smf64dty == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64dty ?? 0), (long)SMF64EF); } }
        public bool? smf64cmp { get { return (this.smf64dty == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64dty ?? 0), (long)SMF64CMP); } }
        public bool? smf64rls { get { return (this.smf64dty == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64dty ?? 0), (long)SMF64RLS); } }
        public bool? smf64dis { get { return (this.smf64dty == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64dty ?? 0), (long)SMF64DIS); } }
        public bool? smf64ea { get { return (this.smf64dty == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64dty ?? 0), (long)SMF64EA); } }
        public bool? smf64ssr { get { return (this.smf64dty == null) ? (bool?)null : com.lornelor.common.MfData.ConvertFlag(this.data, (long)(this.smf64dty ?? 0), (long)SMF64SSR); } }

        public string smf64cnm { get { return com.lornelor.common.MfData.ConvertEbcdic(this.data, Field.smf64cnm.offset, Field.smf64cnm.length); } }
        public string smf64dnm { get { return com.lornelor.common.MfData.ConvertEbcdic(this.data, Field.smf64dnm.offset, Field.smf64dnm.length); } }

        public int? smf64ntr { get { return com.lornelor.common.MfData.ConvertUnsignedBinary2(this.data, Field.smf64ntr.offset); } }
        public uint? smf64chr { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, Field.smf64chr.offset); } }
        public uint? smf64chc { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, Field.smf64chc.offset); } }

        public int? smf64esl { get { return com.lornelor.common.MfData.ConvertUnsignedBinary2(this.data, Field.smf64esl.offset); } }

        public string smf64jobid { get { return com.lornelor.common.MfData.ConvertEbcdic(this.data, Field.smf64jobid.offset, Field.smf64jobid.length); } }
        public string smf64sysplexname { get { return com.lornelor.common.MfData.ConvertEbcdic(this.data, Field.smf64sysplexname.offset, Field.smf64sysplexname.length); } }


        public const uint SMF64FEX = 140;

        /// <summary>
        /// Single-bit masks for the first flag byte, highest bit first; for example a byte value of
        /// 192 holds both 128 and 64.
        /// </summary>
        public const uint SMF64CLO = 128;
        public const uint SMF64VSW = 64;
        public const uint SMF64OSP = 32;
        public const uint SMF64CAT = 16;
        public const uint SMF64TCL = 8;
        public const uint SMF64ABN = 4;
        public const uint SMF64CTL = 2;
        public const uint SMF64RMC = 1;

        /// <summary>
        /// Single-bit masks for the second flag byte, following the same 128-down-to-1 pattern.
        /// </summary>
        public const uint SMF64DTA = 128;
        public const uint SMF64IDX = 64;
        public const uint SMF64EF = 32;
        public const uint SMF64CMP = 16;
        public const uint SMF64RLS = 8;
        public const uint SMF64DIS = 4;
        public const uint SMF64EA = 2;
        public const uint SMF64SSR = 1;

        /// <summary>
        /// Null until the first call to extentInformationSections, then holds the parsed list for
        /// the life of the record.
        /// </summary>
        List<ExtentInformationSection> m_ExtentInformationSection;
        public List<ExtentInformationSection> extentInformationSections()
        {
            if (this.m_ExtentInformationSection == null)
            {
                // A zero section length yields an empty list, so callers can iterate without a
                // null check.
                if (this.smf64esl == 0)
                {
                    this.m_ExtentInformationSection = new List<ExtentInformationSection>(0);
                }
                else
                {
                    // The entry count is the section length divided by the entry length using
                    // integer division, so leftover bytes are dropped; with an entry length of 30,
                    // a length of 100 gives 3 entries and 10 unused bytes.
                    this.m_ExtentInformationSection = new List<ExtentInformationSection>(this.smf64esl.Value / ExtentInformationSection.EXTENTINFORMATIONLENGTH);

                    for(int c = 0; c < this.smf64esl.Value / ExtentInformationSection.EXTENTINFORMATIONLENGTH; c++)
                    {
                        // Entry c starts right after the 2-byte length field, at 140 plus c times
                        // the entry length, so entry 0 is at 140.
                        this.m_ExtentInformationSection.Add(ExtentInformationSection.create(this.data, Field.smf64esl.offset + Field.smf64esl.length + (c*ExtentInformationSection.EXTENTINFORMATIONLENGTH), ExtentInformationSection.EXTENTINFORMATIONLENGTH));
                    }
                }
            }
            // The same list instance is returned on every call, so changes a caller makes to it
            // are seen by later callers.
            return this.m_ExtentInformationSection;
        }

        StatisticsSection m_StatisticsSection;
        public StatisticsSection statisticsSection()
        {
            if(this.m_StatisticsSection == null)
            {
                // The statistics section begins after the whole extent area, including any
                // leftover bytes the extent loop ignored; with a section length of 0 it starts at
                // 140.
                int pos = Field.smf64esl.offset + Field.smf64esl.length + smf64esl.Value;
                // All bytes from that position to the end of the buffer are given to the
                // statistics section, and the parsed section is cached like the extent list.
                this.m_StatisticsSection = StatisticsSection.create(this.data, pos, this.data.Length - pos);
            }
            return this.m_StatisticsSection;
        }
    }
}
