/*
 * Gathers the SMF type 30 records of one job into a single object. AddRecordInformation routes
 * each record by subtype: subtype 1 goes to a separate start-record object, subtype 5 to this
 * object, and subtype 6 to interval objects keyed by record time. Records that carry a step number
 * also go to per-step SMF30JobStepInfo objects, which keep subtypes 2, 3 and 4. At the same time
 * it picks the identification, performance and storage sections that best describe the job, and
 * the condition code of the highest-numbered non-flushed step. The read-only properties report
 * from those choices, and the Interval* totals go through gr, which prefers the job's own totals,
 * then sums step interval records, then rebuilds totals from cumulative subtype 6 values.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;

namespace SMF
{
    public class SMF30JobInfo : SMF30Info
    {
        /// <summary>
        /// Cached open-instance getter delegates, one per Interval* property. Each is built on
        /// first use through CreateDelegate and then shared by every instance, because the fields
        /// are static.
        /// </summary>
        private static IntervalField<ulong?> TcbTicksgetter;
        private static IntervalField<ulong?> SrbTicksgetter;
        private static IntervalField<ulong?> ConnectTicksgetter;
        private static IntervalField<ulong?> EXCPgetter;
        private static IntervalField<ulong?> TcbGetter;
        private static IntervalField<ulong?> SrbGetter;
        private static IntervalField<ulong?> IoGetter;
        private static IntervalField<ulong?> MsoGetter;
        private static IntervalField<ulong?> TotalGetter;

        /// <summary>
        /// Scratch list that is replaced on every read of Intervals.
        /// </summary>
        private SortedList<ulong, SMF30JobIntervalInfo> _intervals;

        private JobIdentifier uniqueID;

        /// <summary>
        /// Keyed by step number, so Steps and Intervals walk the steps in ascending step order.
        /// </summary>
        private SortedList<int, SMF30JobStepInfo> steps;
        /// <summary>
        /// Keyed by the record's DateTime ticks, so subtype 6 records with the same timestamp share
        /// one interval object. Sorting by key keeps them in time order, which the reset scan in gr
        /// depends on.
        /// </summary>
        private SortedList<ulong, SMF30JobIntervalInfo> type6Intervals;
        /// <summary>
        /// Built from the first subtype 1 record only. Status, gr and AccountingInfo test whether
        /// it exists.
        /// </summary>
        private SMF30Info StartRecord = null;
        private string cc;
        /// <summary>
        /// Step number that supplied cc. Zero means no qualifying subtype 4 record has been seen,
        /// and ConditionCode then falls back to the base value.
        /// </summary>
        private int ccstep;
        private int records;
        private SMF30Header idHeader;
        private SMF30IdentificationSection idSection = null;
        private SMF30SubsystemSection idSubSys = null;
        /// <summary>
        /// Rank of the chosen identification section. It is DateTime.MinValue while nothing or only
        /// a fallback is held, and DateTime.MaxValue once a subtype 5 record has locked the choice.
        /// </summary>
        private DateTime idTime;
        private SMF30PerformanceSection performSection = null;
        /// <summary>
        /// Same ranking scheme as idTime, applied to the chosen performance section.
        /// </summary>
        private DateTime performSectionTime;
        private SMF30StoragePagingSection storageSection = null;
        /// <summary>
        /// Same ranking scheme as idTime, applied to the chosen storage paging section.
        /// </summary>
        private DateTime storageSectionTime;

        /// <summary>
        /// The three rank timestamps start at DateTime.MinValue, so the first qualifying record is
        /// always treated as newer.
        /// </summary>
        public SMF30JobInfo(JobIdentifier UniqueID, SMF30IdentificationSection IdentificationSection)
            : base(IdentificationSection)
        {
            uniqueID = UniqueID;

            ccstep = 0;
            records = 0;
            idTime = DateTime.MinValue;
            performSectionTime = DateTime.MinValue;
            storageSectionTime = DateTime.MinValue;

            steps = new SortedList<int, SMF30JobStepInfo>();
            type6Intervals = new SortedList<ulong, SMF30JobIntervalInfo>();
        }

        /// <summary>
        /// Each record passes through several independent steps in turn: subtype routing,
        /// identification choice, performance and storage choice, forwarding to a step,
        /// condition-code tracking, and finally copying the selected sections into the routed
        /// target.
        /// </summary>
        public void AddRecordInformation(SMF30Record record, SelectSection SectionSelector, SMF30SectionType Sections)
        {
            SMF30Info info = null;
            SMF30JobIntervalInfo interval = null;
            SMF30JobStepInfo step = null;

            records += 1;

            // A null subtype becomes 0 and matches no case. Subtypes 2, 3 and 4 also leave info
            // null, so at this level they are handled only through their step.
            switch (record.SubType ?? 0)
            {
                case 1:
                    // Later subtype 1 records add their sections to this same object.
                    if (StartRecord == null)
                    {
                        StartRecord = new SMF30Info(record.IdentificationSection);
                    }

                    info = StartRecord;
                    break;
                case 5:
                    info = this;
                    break;
                case 6:
                    if (!type6Intervals.TryGetValue((UInt64)record.DateTime.Ticks, out interval))
                    {
                        interval = new SMF30JobIntervalInfo(record.IdentificationSection);
                        type6Intervals.Add((UInt64)record.DateTime.Ticks, interval);
                    }

                    info = interval;
                    break;
            }

            // A subtype 5 record always wins and locks the choice through MaxValue. Otherwise a
            // step 1 record replaces the current choice when it is newer: for example, step 1
            // records at 10:00 and then 10:05 leave the 10:05 one chosen.
            if (record.SubType == 5)
            {
                idSection = record.IdentificationSection;
                idHeader = record.Header;
                idSubSys = record.SubsystemSection;
                idTime = DateTime.MaxValue;
            }
            else if (record.IdentificationSection.SMF30STN == 1 && record.DateTime > idTime)
            {
                idSection = record.IdentificationSection;
                idHeader = record.Header;
                idSubSys = record.SubsystemSection;
                idTime = record.DateTime;
            }
            else if (idSection == null)
            {
                idSection = record.IdentificationSection;
                idHeader = record.Header;
                idSubSys = record.SubsystemSection;
            }

            // A subtype 5 performance section locks the choice. Otherwise the newest record with
            // the section wins, but a subtype 4 record counts only when it has a completion
            // section that is not flushed.
            if (record.SubType == 5 && record.PerformanceSection != null)
            {
                performSection = record.PerformanceSection;
                performSectionTime = DateTime.MaxValue;
            }
            else if (record.DateTime > performSectionTime && record.PerformanceSection != null)
            {
                if (record.SubType != 4 ||
                    (record.CompletionSection != null && record.CompletionSection.SMF30STI_Flushed == 0))
                {
                    performSection = record.PerformanceSection;
                    performSectionTime = record.DateTime;
                }
            }

            // Same rule as for the performance section, applied to the storage paging section.
            if (record.SubType == 5 && record.StoragePagingSection != null)
            {
                storageSection = record.StoragePagingSection;
                storageSectionTime = DateTime.MaxValue;
            }
            else if (record.DateTime > storageSectionTime && record.StoragePagingSection != null)
            {
                if (record.SubType != 4 ||
                    (record.CompletionSection != null && record.CompletionSection.SMF30STI_Flushed == 0))
                {
                    storageSection = record.StoragePagingSection;
                    storageSectionTime = record.DateTime;
                }
            }

            // Only records with a positive step number reach a step. When the Subtype4_CC_Only
            // flag is set, subtype 4 records are withheld from the steps, but the block below
            // still reads their condition code.
            if ((record.IdentificationSection.SMF30STN ?? 0) > 0 &&
                ((Sections & SMF30SectionType.Subtype4_CC_Only) == 0 || (record.SubType != 4)))
            {
                if (!steps.TryGetValue((int)record.IdentificationSection.SMF30STN, out step))
                {
                    step = new SMF30JobStepInfo(this, record.IdentificationSection);
                    steps.Add((int)record.IdentificationSection.SMF30STN, step);
                }

                step.AddRecordInformation(record, SectionSelector, Sections);
            }

            // Keeps the code of the highest-numbered non-flushed step seen so far. For example, if
            // steps arrive in the order 1, 3, 2, then step 3 replaces step 1 and step 2 is ignored
            // because 2 is not greater than 3.
            if (record.SubType == 4 && 
                    (record.IdentificationSection.SMF30STN  ?? 0) > ccstep &&
                    record.CompletionSection != null &&
                    record.CompletionSection.SMF30STI_Flushed == 0)
            
            {
                cc = record.CompletionSection.ConditionCode;
                ccstep = (int)record.IdentificationSection.SMF30STN;
            }

            // The header and identification section are always added. Each other section is added
            // only when its bit is set in Sections, and repeating sections go through AddSections.
            if (info != null)
            {
                info.AddSection(record.Header, SectionSelector);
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
        /// Null until the base holds a header. Within this class only subtype 5 records pass a
        /// header to this object's AddSection.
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
        /// Reads the chosen identification section without a null check, so at least one record
        /// must have been added.
        /// </summary>
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public DateTime SubmitTime { get { return idSection.ReaderStartDateTime; } }

        /// <summary>
        /// Reports the initiator select time only when the chosen identification came from a
        /// subtype 5 record or a step 1 record; otherwise the result is null.
        /// </summary>
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public DateTime? StartTime
        {
            get
            {
                DateTime? output = null;

                if (idHeader.SMFXSTY == 5 || idSection.SMF30STN == 1)
                {
                    output = idSection.InitiatorSelectTime;
                }

                return output;
            }
        }

        public override JobIdentifier JobUniqueID
        {
            get { return uniqueID; }
        }

        /// <summary>
        /// Jobname through Sysplex read the chosen identification or subsystem section directly, so
        /// they need a record added first.
        /// </summary>
        public string Jobname { get { return idSection.SMF30JBN; } }

        public string Jobnumber { get { return idSection.SMF30JNM; } }

        public string Jobtype { get { return idSection.JobType; } }

        public string SystemID { get { return idSubSys.SMF30SYN; } }

        public string Sysplex { get { return idSubSys.SMF30SYP; } }

        /// <summary>
        /// Counts every record passed in, including those handled only by a step.
        /// </summary>
        public int Records { get { return records; } }

        /// <summary>
        /// Null when no record supplied a performance section.
        /// </summary>
        public string ServiceClass
        {
            get
            {
                return (performSection != null) ? performSection.SMF30SCN : null;
            }
        }

        public string ReportClass
        {
            get
            {
                return (performSection != null) ? performSection.SMF30RCN : null;
            }
        }

        /// <summary>
        /// Returns a new list in step-number order, so changing the list does not change the job.
        /// </summary>
        public List<SMF30JobStepInfo> Steps
        {
            get { return new List<SMF30JobStepInfo>(steps.Values); }
        }

        /// <summary>
        /// With no header, the result is null. Otherwise the code from the highest non-flushed
        /// subtype 4 step is used when one was seen, and the base value is used when none was.
        /// </summary>
        public string ConditionCode
        {
            get
            {
                if (!((Header != null) ? new DateTime?(Header.DateTime) : null).HasValue)
                {
                    return null;
                }

                if (ccstep > 0)
                {
                    return cc;
                }

                return base.ConditionCode;
            }
        }

        /// <summary>
        /// Orders jobs by ascending header time and can serve as a Comparison for List.Sort. Both
        /// jobs must have a header, because Value on a null DateTime? throws
        /// InvalidOperationException.
        /// </summary>
        public static int CompareByTime(SMF30JobInfo x, SMF30JobInfo y)
        {
            DateTime org = ((y.Header != null) ? new DateTime?(y.Header.DateTime) : null).Value;
            DateTime other = ((x.Header != null) ? new DateTime?(x.Header.DateTime) : null).Value;

            return other.CompareTo(org);
        }

        /// <summary>
        /// A start record plus a header gives Complete, and a start record alone gives Started.
        /// Without a start record, a header gives Ended and no header gives Running.
        /// </summary>
        public string Status
        {
            get
            {
                if (StartRecord != null)
                {
                    return ((Header != null) ? new DateTime?(Header.DateTime) : null).HasValue ? "Complete" : "Started";
                }

                return ((Header != null) ? new DateTime?(Header.DateTime) : null).HasValue ? "Ended" : "Running";
            }
        }

        /// <summary>
        /// Looks up a public method by name on the runtime type. Given an instance method and no
        /// target, Delegate.CreateDelegate builds an open-instance delegate whose first argument is
        /// the object to read, so one delegate serves both this job and its interval objects.
        /// </summary>
        private T CreateDelegate<T>(string MethodName, T TypeSample)
        {
            System.Reflection.MethodInfo minfo = this.GetType().GetMethod(MethodName);

            return (T)(object)Delegate.CreateDelegate(typeof(T), minfo);
        }

        /// <summary>
        /// Chooses a source in order. First, when the job has both a start record and a header and
        /// the field has a value on this object, that value is returned. Next comes the sum over
        /// the step interval records. Last comes the reset-aware total of the subtype 6 values.
        /// </summary>
        private UInt64 gr(IntervalField<ulong?> Field)
        {
            UInt64 returnValue;

            if (StartRecord != null && (Header != null ? new DateTime?(Header.DateTime) : null).HasValue && Field(this).HasValue)
            {
                return Field(this).Value;
            }

            // Interval entries whose field is null are skipped, and the sum is 0 only if every
            // entry is null.
            returnValue = 0;
            if (Intervals.Count > 0)
            {
                foreach (var item in Intervals.Values)
                {
                    if (Field(item).HasValue)
                    {
                        returnValue = Field(item).Value + returnValue;
                    }
                }

                return returnValue;
            }

            // Scan for resets
            if (type6Intervals.Count > 1)
            {
                // Treats subtype 6 values as running counters that can drop back after a restart.
                // The first valued entry is a baseline that is not counted. Null entries are
                // skipped, and currentValue ends as the last non-null value.
                UInt64? resetValue = null;
                UInt64? prevValue = null;
                UInt64? currentValue = null;

                for (int i = 0;i < type6Intervals.Count; i++)
                {
                    if (Field(type6Intervals.Values[i]).HasValue)
                    {

                        currentValue = Field(type6Intervals.Values[i]);

                        if (!resetValue.HasValue)
                        {
                            resetValue = currentValue;
                        }
                        else if (currentValue.Value < prevValue.Value)
                        {
                            // On the first drop, returnValue is 0, so this subtraction wraps
                            // modulo 2^64 and the next addition wraps back, giving prev minus the
                            // baseline. After that resetValue is 0, so later drops simply add prev
                            // to the running amount.
                            UInt64 diffValue = returnValue - resetValue.Value; // Amount of new value

                            returnValue = prevValue.Value + diffValue;              // Add new data

                            resetValue = 0;                                         // No net addition
                        }

                        prevValue = currentValue;
                    }
                }

                // Worked trace for the values 100, 150, 30, 70. 100 is the baseline; at the drop
                // to 30, returnValue becomes 150 − 100 = 50; the end adds the last value to give
                // 70 + 50 = 120. Without any drop, the result is last minus first.
                if (resetValue.HasValue && currentValue.HasValue)
                {
                    UInt64 diffValue = returnValue - resetValue.Value;
                    returnValue = currentValue.Value + diffValue;
                }
            }

            // Zero when there are no intervals, or when there is only one subtype 6 entry.
            return returnValue;
        }

        /// <summary>
        /// The field is read as a count of 100-nanosecond ticks and cast to long to build the
        /// TimeSpan. The two properties that follow use the same pattern with other getter names.
        /// </summary>
        [ExcelFormat("[h]:mm:ss.000")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        public TimeSpan IntervalTcbTime 
        { 
            get {
                if (TcbTicksgetter == null)
                {
                    // The name must match a public parameterless getter found by GetMethod, and
                    // its return type must fit IntervalField<ulong?>.
                    TcbTicksgetter = CreateDelegate<IntervalField<UInt64?>>("get_SMF30CPT_Ticks", TcbTicksgetter);
                }

                return new TimeSpan((long)gr(TcbTicksgetter)); } 
        }

        [ExcelFormat("[h]:mm:ss.000")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        public TimeSpan IntervalSrbTime 
        { 
            get {
                if (SrbTicksgetter == null)
                {
                    SrbTicksgetter = CreateDelegate<IntervalField<UInt64?>>("get_SMF30CPS_Ticks", SrbTicksgetter);
                }

                return new TimeSpan((long)gr(SrbTicksgetter)); 
            } 
        }

        [ExcelFormat("[h]:mm:ss.000")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        public TimeSpan IntervalConnectTime 
        { 
            get {
                if (ConnectTicksgetter == null)
                {
                    ConnectTicksgetter = CreateDelegate<IntervalField<UInt64?>>("get_SMF30TCN_Ticks", ConnectTicksgetter);
                }

                return new TimeSpan((long)gr(ConnectTicksgetter)); 
            }
        }

        /// <summary>
        /// The EXCP count and the service-unit properties below use the same cached-delegate path
        /// as the time properties, but return the raw total.
        /// </summary>
        public ulong IntervalEXCP 
        { 
            get {
                if (EXCPgetter == null)
                {
                    EXCPgetter = CreateDelegate<IntervalField<UInt64?>>("get_EXCPCount", EXCPgetter);

                }

                return gr(EXCPgetter); 
        } }

        public ulong IntervalTcbService 
        { 
            get {
                if (TcbGetter == null)
                {
                    TcbGetter = CreateDelegate<IntervalField<UInt64?>>("get_SMF30CSU_CSUL", TcbGetter);
                }

                return gr(TcbGetter); 
        } }

        public ulong IntervalSrbService 
        { 
            get {
                if (SrbGetter == null)
                {
                    SrbGetter = CreateDelegate<IntervalField<UInt64?>>("get_SMF30SRB_SRBL", SrbGetter);
                }

                return gr(SrbGetter); 
            }
        }
        public ulong IntervalIoService 
        { 
            get {
                if (IoGetter == null)
                {
                    IoGetter = CreateDelegate<IntervalField<UInt64?>>("get_SMF30IO_IOL", IoGetter);
                }

                return gr(IoGetter);
            }
        }
        public ulong IntervalMsoService 
        { 
            get {
                if (MsoGetter == null)
                {
                    MsoGetter = CreateDelegate<IntervalField<UInt64?>>("get_SMF30MSO_MSOL", MsoGetter);
                }

                return gr(MsoGetter); 
        } }

        public ulong IntervalTotalService 
        { 

            get
            {
                if (TotalGetter == null)
                {
                    TotalGetter = CreateDelegate<IntervalField<UInt64?>>("get_SMF30SRV_SRVL", TotalGetter);
                }

                return gr(TotalGetter);
            } 
        }

        /// <summary>
        /// Falls back to the start record's accounting data only when this object holds no
        /// accounting sections.
        /// </summary>
        public override string AccountingInfo
        {
            get
            {
                return (AccountingSection.Count == 0 && StartRecord != null) ? StartRecord.AccountingInfo : base.AccountingInfo;
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy.
        /// </summary>
        public SortedList<ulong, SMF30JobIntervalInfo> Type6Intervals { get { return type6Intervals; } }

        /// <summary>
        /// The interval records (subtypes 2 and 3) of all steps, by interval end time.
        /// </summary>
        public SortedList<ulong, SMF30JobIntervalInfo> Intervals
        {
            // Each read builds a fresh list by walking the steps in ascending order. When two
            // steps hold the same key, the later step's interval overwrites the earlier one.
            get
            {
                _intervals = new SortedList<ulong, SMF30JobIntervalInfo>();
                foreach (SMF30JobStepInfo step in steps.Values)
                {
                    foreach (KeyValuePair<ulong, SMF30JobIntervalInfo> interval in step.Intervals)
                    {
                        _intervals[interval.Key] = interval.Value;
                    }
                }
                return _intervals;
            }
        }


        /// <summary>
        /// Returns the section chosen in AddRecordInformation, or null if no record carried one.
        /// </summary>
        public override SMF30StoragePagingSection BestStoragePagingSection()
        {
            return storageSection;
        }

        /// <summary>
        /// Returns the chosen performance section, or null if no record supplied one.
        /// </summary>
        public override SMF30PerformanceSection BestPerformanceSection()
        {
            return performSection;
        }
    }
}
