/*
 * Exposes an accounting subsection from its raw data bytes, along with several fields of an
 * SMF30Header that the object holds. The accounting text is length-prefixed: the first data byte
 * gives its length and the text follows directly after it. The text is decoded on first read and
 * then cached. The header-backed properties forward to the header and return null, or a zero
 * duration, when no header is set. Equality adds a header comparison to the base section
 * comparison.
 */
using System;
using SMFFunctionsX;
using com.lornelor.smf;
using SMFMapping = SMF;

namespace SMF
{
    public partial class SMF30AccountingSection : SMFSubSection
    {
        /// <summary>
        /// Returns true at once for the same instance; otherwise the base section comparison must
        /// pass before the two headers are compared with SMFHelper.SectionsEqual.
        /// </summary>
        public override bool Equals(object o)
        {
            if (object.ReferenceEquals(this, o))
                return true;

            if (!base.Equals(o))
                return false;

            SMF30AccountingSection other = o as SMF30AccountingSection;
            return
                SMFHelper.SectionsEqual(header, other.header) &&
                true;
        }

        /// <summary>
        /// Position of the text within data, one past the length byte; SMF30ACT's getter uses the
        /// literal 1 for the same position.
        /// </summary>
        static int SMF30ACT_Offset = 1;
        /// <summary>
        /// Cache for SMF30ACT; it stays null until data is long enough to hold the whole text, so a
        /// failed decode is tried again on the next read.
        /// </summary>
        string _SMF30ACT = null;

        [SMFMapping.Field(Offset = 0)]
        public Byte? SMF30ACL
        {
            get
            {
                // An empty data array yields null rather than failing on data[0].
                if (data.Length >= 1)
                {
                    return (Byte)data[0];
                }
                return null;

            }
        }

        public String SMF30ACT
        {
            get
            {
                // Decodes once and keeps the string: with data {3, a, b, c}, Length 4 is at least
                // 3 + 1, so three bytes from index 1 are decoded; with Length 3 the text stays
                // null. When SMF30ACL is null the lifted comparison is false, so nothing is
                // decoded.
                if (_SMF30ACT == null)
                    if (data.Length >= (SMF30ACL + 1))
                        _SMF30ACT = vechar.ToString(data, 1, (int)SMF30ACL);
                return _SMF30ACT;
            }
        }

        /// <summary>
        /// Source of every header-backed property below; while it is null they return null, except
        /// SMFXTME_TimeSpan, which returns TimeSpan.Zero.
        /// </summary>
        SMF30Header header;

        [SMFMapping.Field(typeof(SMF30Header), "SMFXTME")]
        [SMFMapping.ExcelFormat(typeof(SMF30Header), "SMFXTME")]
        public UInt32? SMFXTME
        {
            get
            {
                UInt32? result = null;
                // Reads the field once so the null check and the forwarded read use the same
                // header reference.
                var localheader = header;
                if (localheader == null)
                    return result;

                return localheader.SMFXTME;
            }
        }

        /// <summary>
        /// Carries no mapping or Excel-format attributes, unlike the other header-backed
        /// properties.
        /// </summary>
        public UInt64? SMFXTME_Ticks
        {
            get
            {
                UInt64? result = null;
                var localheader = header;
                if (localheader == null)
                    return result;

                return localheader.SMFXTME_Ticks;
            }
        }

        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [SMFMapping.Field(typeof(SMF30Header), "SMFXTME_TimeSpan")]        
        [SMFMapping.ExcelFormat(typeof(SMF30Header), "SMFXTME_TimeSpan")]
        public TimeSpan SMFXTME_TimeSpan
        {
            get
            {
                var localheader = header;
                // TimeSpan is not nullable, so a missing header reads as a zero duration;
                // SMFXTME_Seconds returns null in the same case.
                TimeSpan result = default(TimeSpan);
                if (localheader == null)
                    return result;

                return localheader.SMFXTME_TimeSpan;
            }
        }

        [SMFMapping.Field(typeof(SMF30Header), "SMFXTME_Seconds")]
        [SMFMapping.ExcelFormat(typeof(SMF30Header), "SMFXTME_Seconds")]
        public double? SMFXTME_Seconds
        {
            get
            {
                var localheader = header;
                double? result = null;
                if (localheader == null)
                    return result;

                return localheader.SMFXTME_Seconds;
            }
        }
        [SMFMapping.Field(typeof(SMF30Header), "SMFXDTE")] 
        [SMFMapping.ExcelFormat(typeof(SMF30Header), "SMFXDTE")]
        public Int32? SMFXDTE
        {
            get
            {
                Int32? result = null;
                var localheader = header;
                if (localheader == null)
                    return result;

                return localheader.SMFXDTE;
            }
        }

        [SMFMapping.Field(typeof(SMF30Header), "SMFXDTE_Date")] 
        [SMFMapping.ExcelFormat(typeof(SMF30Header), "SMFXDTE_Date")]
        public Nullable<DateTime> SMFXDTE_Date
        {
            get
            {
                Nullable<DateTime> result = null;
                var localheader = header;
                if (localheader == null)
                    return result;

                return localheader.SMFXDTE_Date;
            }
        }



        [SMFMapping.Field(typeof(SMF30Header), "SystemID")]
        [SMFMapping.ExcelFormat(typeof(SMF30Header), "SystemID")]
        public SystemId SystemID
        {
            get
            {
                SystemId result = null;
                var localheader = header;
                if (localheader == null)
                    return result;

                return localheader.SystemID;
            }
        }

        [SMFMapping.Field(typeof(SMF30Header), "SMF30WID")]
        [SMFMapping.ExcelFormat(typeof(SMF30Header), "SMF30WID")]
        public string SMF30WID
        {
            get
            {
                string result = null;
                var localheader = header;
                if (localheader == null)
                    return result;

                return localheader.SMF30WID;
            }
        }
        [SMFMapping.Field(typeof(SMF30Header), "SMF30STP")] 
        [SMFMapping.ExcelFormat(typeof(SMF30Header), "SMF30STP")]
        public UInt16? SMF30STP
        {
            get
            {
                UInt16? result = null;
                var localheader = header;
                if (localheader == null)
                    return result;

                return localheader.SMF30STP;
            }
        }

    }
}
