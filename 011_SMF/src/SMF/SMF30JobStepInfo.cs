/*
 * Gathers the type 30 records of one job step, as forwarded by SMF30JobInfo.AddRecordInformation.
 * Subtype 2 and 3 records go to interval objects keyed by SMF30IET, subtype 4 records feed this
 * object's own sections, and other subtypes only add to the record count and may supply
 * identification or performance data. The identification, subsystem and performance sections are
 * taken first from whatever record arrives and then replaced by each subtype 4 record. The
 * properties read from these choices, and the interval list is what SMF30JobInfo merges across
 * steps.
 */
using System.Collections.Generic;
using System;

namespace SMF
{
    public class SMF30JobStepInfo : SMF30Info
    {
        /// <summary>
        /// Set once by the constructor.
        /// </summary>
        private SMF30JobInfo job;
        /// <summary>
        /// Keyed by the SMF30IET value, so subtype 2 and 3 records with the same value share one
        /// interval object.
        /// </summary>
        private SortedList<ulong, SMF30JobIntervalInfo> intervals;
        /// <summary>
        /// Counts every record passed in, whatever its subtype.
        /// </summary>
        private int records;
        private SMF30Header idHeader;
        private SMF30IdentificationSection idSection = null;
        private SMF30SubsystemSection idSubSys = null;
        private SMF30PerformanceSection performSection;

        /// <summary>
        /// SMF30JobInfo creates a step only inside its own AddRecordInformation and forwards a
        /// record to it straight away, so a step made that way holds at least one record.
        /// </summary>
        public SMF30JobStepInfo(SMF30JobInfo Job, SMF30IdentificationSection IdentificationSection)
            : base(IdentificationSection)
        {
            job = Job;
            records = 0;
            intervals = new SortedList<ulong, SMF30JobIntervalInfo>();
        }

        /// <summary>
        /// Routes the record to an interval or to this object, updates the chosen sections, and
        /// then copies the sections selected by Sections into the routed target.
        /// </summary>
        public void AddRecordInformation(SMF30Record record, SelectSection SectionSelector, SMF30SectionType Sections)
        {
            SMF30Info info = null;

            records += 1;

            // A null subtype becomes 0. That case, and every subtype other than 2, 3 and 4, leaves
            // info null, so nothing is copied.
            switch (record.SubType ?? 0)
            {
                case 2:
                case 3:
                    SMF30JobIntervalInfo interval = null;
                    // SMF30IET must have a value on subtype 2 and 3 records; Value on a null one
                    // throws InvalidOperationException.
                    if (!intervals.TryGetValue(record.IdentificationSection.SMF30IET.Value, out interval))
                    {
                        interval = new SMF30JobIntervalInfo(record.IdentificationSection);
                        intervals.Add(record.IdentificationSection.SMF30IET.Value, interval);
                    }
                    info = interval;
                    break;
                case 4:
                    info = this;
                    break;
            }

            // The first record is used until a subtype 4 arrives, and the last subtype 4 record
            // seen then wins.
            if (idSection == null || record.SubType == 4)
            {
                idSection = record.IdentificationSection;
                idHeader = record.ShortHeader;
                idSubSys = record.SubsystemSection;
            }


            // A subtype 4 record without a performance section keeps the section already held
            // instead of clearing it.
            if (performSection == null || record.SubType == 4)
            {
                if (record.PerformanceSection != null)
                {
                    performSection = record.PerformanceSection;
                }
            }

            if (info != null)
            {
                // The short header is cast to SMF30Header so that it takes the same AddSection
                // overload that the job level uses.
                info.AddSection((SMF30Header)record.ShortHeader, SectionSelector);
                info.AddSection(record.IdentificationSection, SectionSelector);
                if ((Sections & SMF30SectionType.SubsystemSection) > 0)
                {
                    info.AddSection(record.SubsystemSection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.IOActivitySection) > 0)
                {
                    info.AddSection(record.IOActivitySection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.CompletionSection) > 0)
                {
                    info.AddSection(record.CompletionSection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.ProcessorAccountingSection) > 0)
                {
                    info.AddSection(record.ProcessorAccountingSection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.StoragePagingSection) > 0)
                {
                    info.AddSection(record.StoragePagingSection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.PerformanceSection) > 0)
                {
                    info.AddSection(record.PerformanceSection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.OperatorSection) > 0)
                {
                    info.AddSection(record.OperatorSection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.APPCResourceSection) > 0)
                {
                    info.AddSection(record.APPCResourceSection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.APPCCumulativeResourceSection) > 0)
                {
                    info.AddSection(record.APPCCumulativeResourceSection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.AccountingSection) > 0)
                {
                    info.AddSections(record.AccountingSection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.EXCPSection) > 0)
                {
                    info.AddSections(record.EXCPSection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.UnixProcessSection) > 0)
                {
                    info.AddSections(record.UnixProcessSection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.ARMSection) > 0)
                {
                    info.AddSections(record.ARMSection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.UsageDataSection) > 0)
                {
                    info.AddSections(record.UsageDataSection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.MultiSystemEnclaveRemoteSystemDataSection) > 0)
                {
                    info.AddSections(record.MultisystemEnclaveRemoteSystemDataSection, SectionSelector);
                }
                if ((Sections & SMF30SectionType.ZEDCUsageStatisticsSection) > 0)
                {
                    info.AddSections(record.ZEdcUsageStatisticsSection, SectionSelector);
                }
            }
        }

        /// <summary>
        /// Comes from the base's identification section, the one passed to the constructor, not
        /// from the later-chosen idSection.
        /// </summary>
        public StepIdentifier StepUniqueID
        {
            get { return IdentificationSection.StepUniqueID; }
        }

        /// <summary>
        /// Null until the base holds a header. In this class only subtype 4 records pass a header
        /// to this object.
        /// </summary>
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public DateTime? EndDateTime
        {
            get
            {
                return (Header != null) ? new DateTime?(Header.DateTime) : null;
            }
        }

        /// <summary>
        /// Returns the live list, which SMF30JobInfo.Intervals reads when merging across steps.
        /// </summary>
        public SortedList<ulong, SMF30JobIntervalInfo> Intervals
        {
            get { return intervals; }
        }

        /// <summary>
        /// Jobname through Sysplex read the chosen sections directly, so they need at least one
        /// record added first.
        /// </summary>
        public string Jobname { get { return idSection.SMF30JBN; } }

        public string Jobnumber { get { return idSection.SMF30JNM; } }

        public string Jobtype { get { return idSection.JobType; } }

        public string SystemID { get { return idSubSys.SMF30SYN; } }

        public string Sysplex { get { return idSubSys.SMF30SYP; } }

        public int Records { get { return records; } }

        /// <summary>
        /// Null when no forwarded record supplied a performance section.
        /// </summary>
        public string ServiceClass
        {
            get
            {
                return (performSection != null) ? performSection.SMF30SCN : null;
            }
        }
    }
}
