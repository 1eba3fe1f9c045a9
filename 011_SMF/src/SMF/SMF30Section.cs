/*
 * Presents an SMF subsection as a flat set of read-only values drawn from four private fields: a
 * header, an identification section, a subsystem section and an accounting string. Most properties
 * pass one member through with the null-conditional operator, so a missing section gives null. The
 * non-nullable TimeSpan and DateTime ones fall back to a default value instead. Most columns carry
 * Field and ExcelFormat attributes that name the source type and member the value is read from. A
 * few accessors, such as JobType, DateTime and the reader and start times, dereference their
 * section directly, so that section must be set before they are read. Equals compares the base
 * state first and then the four parts one by one through SMFHelper.SectionsEqual.
 */
using System;
using System.ComponentModel;

using SMFFunctionsX;
using com.lornelor.smf;

namespace SMF
{
    public partial class SMF30Section : SMFSubSection
    {
        public override bool Equals(object o)
        {
            // An identical reference is equal at once, skipping the base and section comparisons.
            if (Object.ReferenceEquals(this, o))
                return true;
            // Base state is checked before any SMF30Section field is read, so a base mismatch ends
            // the comparison early.
            if (!base.Equals(o))
                return false;

            SMF30Section other = o as SMF30Section;
            // The header, identification, subsystem and accounting parts are compared in that
            // order through SMFHelper.SectionsEqual, and the && chain stops at the first pair that
            // differs.
            return SMFHelper.SectionsEqual(this.header, other.header)
                && SMFHelper.SectionsEqual(this.identificationSection, other.identificationSection)
                && SMFHelper.SectionsEqual(this.subsystemSection, other.subsystemSection)
                && SMFHelper.SectionsEqual(this.accountingInfo, other.accountingInfo);
        }

        /// <summary>
        /// Reads identificationSection.JobType with no null check, so the identification section
        /// must be present. Unlike the SMF30 columns below, it has no Field or ExcelFormat
        /// attribute.
        /// </summary>
        public string JobType
        {
            get
            {
                return identificationSection.JobType;
            }
        }

        /// <summary>
        /// Passes header.DateTime through and formats it for spreadsheets with seconds to two
        /// decimal places. It reads header without ?., so the header must be set.
        /// </summary>
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public DateTime DateTime
        {
            get
            {
                return header.DateTime;
            }
        }

        /// <summary>
        /// Returns the raw accounting string, which is null until the field is set. Its Field
        /// attribute names SMFSubSection rather than one of the section types used by the columns
        /// below.
        /// </summary>
        [Field(typeof(SMFSubSection), "Accounting")]
        public String Accounting
        {
            get { return accountingInfo; }
        }

        // Header properties

        [Field(typeof(SMF30Header), "SMFXTME")]
        [ExcelFormat(typeof(SMF30Header), "SMFXTME")]
        public UInt32? SMFXTME { get { return header?.SMFXTME; } }

        /// <summary>
        /// Passes header.SMFXTME_Ticks through and is null when there is no header. Like every
        /// _Ticks accessor here, it has no Field or ExcelFormat attribute.
        /// </summary>
        public UInt64? SMFXTME_Ticks { get { return header?.SMFXTME_Ticks; } }

        /// <summary>
        /// TimeSpan is not nullable, so ?? turns a missing header into a zero TimeSpan instead of
        /// null. A zero here can therefore mean either a real zero or no header.
        /// CustomTimeSpanConverterHundredths is attached as its TypeConverter.
        /// </summary>
        [Field(typeof(SMF30Header), "SMFXTME_TimeSpan")]
        [ExcelFormat(typeof(SMF30Header), "SMFXTME_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMFXTME_TimeSpan { get { return header?.SMFXTME_TimeSpan ?? new TimeSpan(); } }

        /// <summary>
        /// A nullable double passed from the header, so unlike SMFXTME_TimeSpan a missing header
        /// shows as null rather than zero.
        /// </summary>
        [Field(typeof(SMF30Header), "SMFXTME_Seconds")]
        [ExcelFormat(typeof(SMF30Header), "SMFXTME_Seconds")]
        public Double? SMFXTME_Seconds { get { return header?.SMFXTME_Seconds; } }

        /// <summary>
        /// Int32? pass-through paired with SMFXDTE_Date, which stays nullable, so a missing header
        /// gives null rather than a default date.
        /// </summary>
        [Field(typeof(SMF30Header), "SMFXDTE")]
        [ExcelFormat(typeof(SMF30Header), "SMFXDTE")]
        public Int32? SMFXDTE { get { return header?.SMFXDTE; } }

        [Field(typeof(SMF30Header), "SMFXDTE_Date")]
        [ExcelFormat(typeof(SMF30Header), "SMFXDTE_Date")]
        public DateTime? SMFXDTE_Date { get { return header?.SMFXDTE_Date; } }

        /// <summary>
        /// SystemId must be a reference type for header?.SystemID to convert to it, so a missing
        /// header yields null here with no ?? fallback.
        /// </summary>
        [Field(typeof(SMF30Header), "SystemID")]
        [ExcelFormat(typeof(SMF30Header), "SystemID")]
        public SystemId SystemID { get { return header?.SystemID; } }

        [Field(typeof(SMF30Header), "SMF30WID")]
        [ExcelFormat(typeof(SMF30Header), "SMF30WID")]
        public String SMF30WID { get { return header?.SMF30WID; } }

        [Field(typeof(SMF30Header), "SMF30STP")]
        [ExcelFormat(typeof(SMF30Header), "SMF30STP")]
        public UInt16? SMF30STP { get { return header?.SMF30STP; } }

        // identification section properties

        [Field(typeof(SMF30IdentificationSection), "SMF30JBN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JBN")]
        public String SMF30JBN { get { return identificationSection?.SMF30JBN; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30PGM")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PGM")]
        public String SMF30PGM { get { return identificationSection?.SMF30PGM; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30STM")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STM")]
        public String SMF30STM { get { return identificationSection?.SMF30STM; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30UIF")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30UIF")]
        public String SMF30UIF { get { return identificationSection?.SMF30UIF; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30JNM")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JNM")]
        public String SMF30JNM { get { return identificationSection?.SMF30JNM; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30STN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STN")]
        public UInt16? SMF30STN { get { return identificationSection?.SMF30STN; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30CLS")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30CLS")]
        public String SMF30CLS { get { return identificationSection?.SMF30CLS; } }

        /// <summary>
        /// Derived from the raw identification bytes rather than from a member of the section. It
        /// reads byte index 43 and shifts right by 7, keeping only the top bit, so the result is 0
        /// or 1. For example, 0x80 gives 1 and 0x7F gives 0. CustomBitConverter is attached as its
        /// TypeConverter.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30JF1_Job_Session_ID_Section")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JF1_Job_Session_ID_Section")]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte? SMF30JF1_Job_Session_ID_Section
        {
            get
            {
                // With no identification section the value is null, matching the other
                // pass-through columns.
                if (identificationSection == null)
                    return null;
                byte[] data = identificationSection.data;
                // Index 43 exists only when data holds at least 44 bytes. A shorter buffer yields
                // 0 rather than null, so it reads the same as a clear bit.
                if (data.Length >= 44)
                    return (byte)(data[43] >> 7);
                return (byte)0;
            }
        }
        
        [Field(typeof(SMF30IdentificationSection), "SMF30PGN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PGN")]
        public UInt16? SMF30PGN { get { return identificationSection?.SMF30PGN; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30JPT")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JPT")]
        public UInt16? SMF30JPT { get { return identificationSection?.SMF30JPT; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30USR")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30USR")]
        public String SMF30USR { get { return identificationSection?.SMF30USR; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30GRP")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30GRP")]
        public String SMF30GRP { get { return identificationSection?.SMF30GRP; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30RUD")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RUD")]
        public String SMF30RUD { get { return identificationSection?.SMF30RUD; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30TID")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30TID")]
        public String SMF30TID { get { return identificationSection?.SMF30TID; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30TSN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30TSN")]
        public String SMF30TSN { get { return identificationSection?.SMF30TSN; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30PSN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PSN")]
        public String SMF30PSN { get { return identificationSection?.SMF30PSN; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30CL8")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30CL8")]
        public String SMF30CL8 { get { return identificationSection?.SMF30CL8; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30ISS")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30ISS")]
        public UInt64? SMF30ISS { get { return identificationSection?.SMF30ISS; } }

        public UInt64? SMF30ISS_Ticks { get { return identificationSection?.SMF30ISS_Ticks; } }

        /// <summary>
        /// DateTime is not nullable, so a missing identification section becomes the default
        /// DateTime (DateTime.MinValue) instead of null. SMF30IET_Time below uses the same ??
        /// pattern.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30ISS_Time")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30ISS_Time")]
        public DateTime SMF30ISS_Time { get { return identificationSection?.SMF30ISS_Time ?? new DateTime(); } }

        [Field(typeof(SMF30IdentificationSection), "SMF30IET")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30IET")]
        public UInt64? SMF30IET { get { return identificationSection?.SMF30IET; } }

        public UInt64? SMF30IET_Ticks { get { return identificationSection?.SMF30IET_Ticks; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30IET_Time")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30IET_Time")]
        public DateTime SMF30IET_Time { get { return identificationSection?.SMF30IET_Time ?? new DateTime(); } }

        [Field(typeof(SMF30IdentificationSection), "SMF30SSN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SSN")]
        public UInt32? SMF30SSN { get { return identificationSection?.SMF30SSN; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30EXN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30EXN")]
        public String SMF30EXN { get { return identificationSection?.SMF30EXN; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30ASI")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30ASI")]
        public UInt16? SMF30ASI { get { return identificationSection?.SMF30ASI; } }

        /// <summary>
        /// UInt32? pass-through. The _Ticks, _TimeSpan and _Seconds accessors that follow read
        /// sibling members of the identification section, and only the TimeSpan one turns a missing
        /// section into zero rather than null.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30AST")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30AST")]
        public UInt32? SMF30AST { get { return identificationSection?.SMF30AST; } }

        public UInt64? SMF30AST_Ticks { get { return identificationSection?.SMF30AST_Ticks; } }

        /// <summary>
        /// Gives a zero TimeSpan for a missing section and is formatted through
        /// CustomTimeSpanConverterHundredths. SMF30PPS, SMF30SIT, SMF30RST and SMF30RET below each
        /// follow the same four-accessor pattern of raw value, _Ticks, _TimeSpan and _Seconds.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30AST_TimeSpan")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30AST_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30AST_TimeSpan { get { return identificationSection?.SMF30AST_TimeSpan ?? new TimeSpan(); } }

        [Field(typeof(SMF30IdentificationSection), "SMF30AST_Seconds")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30AST_Seconds")]
        public Double? SMF30AST_Seconds { get { return identificationSection?.SMF30AST_Seconds; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30PPS")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PPS")]
        public UInt32? SMF30PPS { get { return identificationSection?.SMF30PPS; } }

        public UInt64? SMF30PPS_Ticks { get { return identificationSection?.SMF30PPS_Ticks; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30PPS_TimeSpan")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PPS_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30PPS_TimeSpan { get { return identificationSection?.SMF30PPS_TimeSpan ?? new TimeSpan(); } }

        [Field(typeof(SMF30IdentificationSection), "SMF30PPS_Seconds")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PPS_Seconds")]
        public Double? SMF30PPS_Seconds { get { return identificationSection?.SMF30PPS_Seconds; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30SIT")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SIT")]
        public UInt32? SMF30SIT { get { return identificationSection?.SMF30SIT; } }

        public UInt64? SMF30SIT_Ticks { get { return identificationSection?.SMF30SIT_Ticks; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30SIT_TimeSpan")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SIT_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30SIT_TimeSpan { get { return identificationSection?.SMF30SIT_TimeSpan ?? new TimeSpan(); } }

        [Field(typeof(SMF30IdentificationSection), "SMF30SIT_Seconds")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SIT_Seconds")]
        public Double? SMF30SIT_Seconds { get { return identificationSection?.SMF30SIT_Seconds; } }

        /// <summary>
        /// Int32? pass-through followed by its _Date accessor. SMF30RSD and SMF30RED pair up the
        /// same way, and all three _Date values stay null when the identification section is
        /// missing.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30STD")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STD")]
        public Int32? SMF30STD { get { return identificationSection?.SMF30STD; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30STD_Date")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STD_Date")]
        public DateTime? SMF30STD_Date { get { return identificationSection?.SMF30STD_Date; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30RST")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RST")]
        public UInt32? SMF30RST { get { return identificationSection?.SMF30RST; } }

        public UInt64? SMF30RST_Ticks { get { return identificationSection?.SMF30RST_Ticks; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30RST_TimeSpan")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RST_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30RST_TimeSpan { get { return identificationSection?.SMF30RST_TimeSpan ?? new TimeSpan(); } }

        [Field(typeof(SMF30IdentificationSection), "SMF30RST_Seconds")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RST_Seconds")]
        public Double? SMF30RST_Seconds { get { return identificationSection?.SMF30RST_Seconds; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30RSD")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RSD")]
        public Int32? SMF30RSD { get { return identificationSection?.SMF30RSD; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30RSD_Date")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RSD_Date")]
        public DateTime? SMF30RSD_Date { get { return identificationSection?.SMF30RSD_Date; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30RET")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RET")]
        public UInt32? SMF30RET { get { return identificationSection?.SMF30RET; } }

        public UInt64? SMF30RET_Ticks { get { return identificationSection?.SMF30RET_Ticks; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30RET_TimeSpan")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RET_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30RET_TimeSpan { get { return identificationSection?.SMF30RET_TimeSpan ?? new TimeSpan(); } }

        [Field(typeof(SMF30IdentificationSection), "SMF30RET_Seconds")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RET_Seconds")]
        public Double? SMF30RET_Seconds { get { return identificationSection?.SMF30RET_Seconds; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30RED")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RED")]
        public Int32? SMF30RED { get { return identificationSection?.SMF30RED; } }

        [Field(typeof(SMF30IdentificationSection), "SMF30RED_Date")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RED_Date")]
        public DateTime? SMF30RED_Date { get { return identificationSection?.SMF30RED_Date; } }

        // subsystem properties

        [Field(typeof(SMF30SubsystemSection), "SMF30TYP")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30TYP")]
        public UInt16? SMF30TYP { get { return subsystemSection?.SMF30TYP; } }

        /// <summary>
        /// Every subsystem accessor, from SMF30TYP above onward, reads through subsystemSection?.,
        /// so each returns null when no subsystem section is held, whether or not the header or
        /// identification section is present.
        /// </summary>
        [Field(typeof(SMF30SubsystemSection), "SMF30RVN")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30RVN")]
        public String SMF30RVN { get { return subsystemSection?.SMF30RVN; } }

        [Field(typeof(SMF30SubsystemSection), "SMF30PNM")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30PNM")]
        public String SMF30PNM { get { return subsystemSection?.SMF30PNM; } }

        [Field(typeof(SMF30SubsystemSection), "SMF30OSL")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30OSL")]
        public String SMF30OSL { get { return subsystemSection?.SMF30OSL; } }

        [Field(typeof(SMF30SubsystemSection), "SMF30SYN")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30SYN")]
        public String SMF30SYN { get { return subsystemSection?.SMF30SYN; } }

        [Field(typeof(SMF30SubsystemSection), "SMF30SYP")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30SYP")]
        public String SMF30SYP { get { return subsystemSection?.SMF30SYP; } }


        // Identification Section properties

        public DateTime ReaderStartDateTime { get { return identificationSection.ReaderStartDateTime; } }

        /// <summary>
        /// Like ReaderStartDateTime above and the accessors down to StepUniqueID, this reads
        /// identificationSection without ?., so the section must be set. None of these carries a
        /// Field or ExcelFormat attribute.
        /// </summary>
        public DateTime ReaderEndDateTime { get { return identificationSection.ReaderEndDateTime; } }

        public DateTime AllocationStartTime { get { return identificationSection.AllocationStartTime; } }

        public DateTime ProbProgramStartTime { get { return identificationSection.ProbProgramStartTime; } }

        public DateTime InitiatorSelectTime { get { return identificationSection.InitiatorSelectTime; } }

        public JobIdentifier JobUniqueID { get { return identificationSection.JobUniqueID; } }

        public StepIdentifier StepUniqueID { get { return identificationSection.StepUniqueID; } }


        // private data


        private SMF30IdentificationSection identificationSection = null;
        /// <summary>
        /// Source for the subsystem accessors. It starts as null, and those ?. accessors report
        /// null until it is set.
        /// </summary>
        private SMF30SubsystemSection subsystemSection = null;
        /// <summary>
        /// Source for the header columns and for the DateTime property, which reads it without a
        /// null check.
        /// </summary>
        private SMF30Header header = null;
        /// <summary>
        /// Returned unchanged by Accounting and compared last in Equals.
        /// </summary>
        private String accountingInfo = null;
    }
}
