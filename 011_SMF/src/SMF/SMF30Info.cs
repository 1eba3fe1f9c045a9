/*
 * Holds one SMF type 30 record as a set of parsed sections and exposes them as flat, nullable
 * values for reporting. Sections arrive through the AddSection overloads for single sections and
 * the AddSections overloads for repeating ones, each filtered by an optional SelectSection
 * delegate. Accepted single sections replace earlier ones, while repeating sections are appended
 * to lists created by the constructor. Readers then use the raw section properties, the Field- and
 * ExcelFormat-tagged pass-throughs, or derived values such as AccountingInfo, Elapsed and
 * ConsolidatedEXCPSection. Because AccountingInfo caches its string and ConsolidatedEXCPSection
 * sorts the stored EXCP list in place, all sections should be added before those members are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using com.lornelor.smf;
using System.ComponentModel;

namespace SMF
{
    // represents an SMF 30 record, including whichever sections were requested
    public partial class SMF30Info
    {
        /// <summary>
        /// Each single-instance section starts null, except the identification section set by the
        /// constructor. It is set only when an AddSection overload accepts a non-null section, and
        /// a later accepted call overwrites the earlier value.
        /// </summary>
        private SMF30Header header;
        private SMF30IdentificationSection identificationSection;
        private SMF30SubsystemSection subsystemSection;
        private SMF30IOActivitySection ioActivitySection;
        private SMF30CompletionSection completionSection;
        private SMF30ProcessorAccountingSection processorAccountingSection;
        private SMF30StoragePagingSection storagePagingSection;
        private SMF30PerformanceSection performanceSection;
        private SMF30OperatorSection operatorSection;
        private SMF30APPCResourceSection appcResourceSection;
        private SMF30APPCCumulativeResourceSection appcCumulativeRecourseSection;
        /// <summary>
        /// Repeating sections go into lists that the constructor creates empty, so readers never
        /// see a null list. AddSections only appends to them and never clears them.
        /// </summary>
        private List<SMF30AccountingSection> accountingSection;
        private List<SMF30EXCPSection> excpSection;
        private List<SMF30ZEDCUsageSection> zedcSection;
        private List<SMF30UnixProcessSection> unixProcessSection;
        private List<SMF30ARMSection> armSection;
        private List<SMF30UsageDataSection> usageDataSection;
        private List<SMF30MultisystemEnclaveRemoteSystemDataSection> multisystemEnclaveRemoteSystemDataSection;

        // Constructor has to supply and Identification section because it's needed for Initiator Select Time
        public SMF30Info(SMF30IdentificationSection IdentificationSection)
        {
            // The identification section is stored without any selector check.
            // IdentificationSection is therefore set even when no filter asked for it, and Elapsed
            // can read InitiatorSelectTime from it as soon as a header exists.
            this.identificationSection = IdentificationSection;
            // All seven lists are created here, so the AddSections methods, the list properties,
            // AccountingInfo, Accounting1 to Accounting9 and ConsolidatedEXCPSection can use them
            // without null checks.
            this.accountingSection = new List<SMF30AccountingSection>();
            this.excpSection = new List<SMF30EXCPSection>();
            this.unixProcessSection = new List<SMF30UnixProcessSection>();
            this.armSection = new List<SMF30ARMSection>();
            this.usageDataSection = new List<SMF30UsageDataSection>();
            this.multisystemEnclaveRemoteSystemDataSection = new List<SMF30MultisystemEnclaveRemoteSystemDataSection>();
            this.zedcSection = new List<SMF30ZEDCUsageSection>();

        }

        // methods for adding sections
        // check section on to ensure that it is not missing (null)
        // call SectionSelector to ensure that this section matches the requested section
        //   that requires calling the MatchesFilter method from the RequestedSections object for this section type
        public void AddSection(SMF30APPCCumulativeResourceSection Section, SelectSection SectionSelector)
        {
            // Every single-section overload follows this rule. A null section is ignored, a null
            // selector accepts anything, and a section the selector rejects leaves any earlier
            // value in place. The overload used is picked at compile time from the argument's
            // declared type.
            if(Section != null)
                if (SectionSelector == null || SectionSelector(Section))
                    this.appcCumulativeRecourseSection = Section;
        }
        /// <summary>
        /// Same accept rule as above. The stored value is what APPCResourceSection returns.
        /// </summary>
        public void AddSection(SMF30APPCResourceSection Section, SelectSection SectionSelector)
        {
            if (Section != null)
                if (SectionSelector == null || SectionSelector(Section))
                    this.appcResourceSection = Section;
        }
        /// <summary>
        /// The operator section is accepted or ignored independently of every other section; no
        /// overload looks at another section's state.
        /// </summary>
        public void AddSection(SMF30OperatorSection Section, SelectSection SectionSelector)
        {
            if (Section != null)
                if (SectionSelector == null || SectionSelector(Section))
                    this.operatorSection = Section;
        }
        /// <summary>
        /// Whatever is stored here is also what BestPerformanceSection returns, unless a derived
        /// class overrides that method.
        /// </summary>
        public void AddSection(SMF30PerformanceSection Section, SelectSection SectionSelector)
        {
            if (Section != null)
                if (SectionSelector == null || SectionSelector(Section))
                    this.performanceSection = Section;
        }
        /// <summary>
        /// Whatever is stored here is also what BestStoragePagingSection returns, unless a derived
        /// class overrides that method.
        /// </summary>
        public void AddSection(SMF30StoragePagingSection Section, SelectSection SectionSelector)
        {
            if (Section != null)
                if (SectionSelector == null || SectionSelector(Section))
                    this.storagePagingSection = Section;
        }
        /// <summary>
        /// The processor accounting, completion, I/O activity and subsystem overloads each write
        /// only their own field. Calling one twice with accepted sections keeps just the second.
        /// </summary>
        public void AddSection(SMF30ProcessorAccountingSection Section, SelectSection SectionSelector)
        {
            if (Section != null)
                if (SectionSelector == null || SectionSelector(Section))
                    this.processorAccountingSection = Section;
        }
        public void AddSection(SMF30CompletionSection Section, SelectSection SectionSelector)
        {
            if (Section != null)
                if (SectionSelector == null || SectionSelector(Section))
                    this.completionSection = Section;
        }
        public void AddSection(SMF30IOActivitySection Section, SelectSection SectionSelector)
        {
            if (Section != null)
                if (SectionSelector == null || SectionSelector(Section))
                    this.ioActivitySection = Section;
        }
        public void AddSection(SMF30SubsystemSection Section, SelectSection SectionSelector)
        {
            if (Section != null)
                if (SectionSelector == null || SectionSelector(Section))
                    this.subsystemSection = Section;
        }
        public void AddSection(SMF30IdentificationSection Section, SelectSection SectionSelector)
        {
            // Replaces the constructor's section only when the new one is non-null and accepted.
            // Otherwise the constructor's section stays, so this overload can change the
            // identification section but never clear it.
            if (Section != null)
                if (SectionSelector == null || SectionSelector(Section))
                    this.identificationSection = Section;
        }
        /// <summary>
        /// The header feeds every header pass-through property and Elapsed. Without an accepted
        /// header those return null, DateTime.MinValue or a zero span.
        /// </summary>
        public void AddSection(SMF30Header Section, SelectSection SectionSelector)
        {
            if (Section != null)
                if (SectionSelector == null || SectionSelector(Section))
                    this.header = Section;
        }
        /// <summary>
        /// Every list overload follows this rule. Sections itself must be non-null because Count is
        /// read first, and an empty list adds nothing. Accepted items are appended after those from
        /// earlier calls, so passing the same list twice adds each accepted item twice.
        /// </summary>
        public void AddSections(List<SMF30ZEDCUsageSection> Sections, SelectSection SectionSelector)
        {
            // add only those sections that pass the section selector
            if (Sections.Count > 0)
            {
                // With no selector, the whole list is appended in its existing order. Only its
                // elements are copied into zedcSection; the caller's list object is not kept.
                if (SectionSelector == null)
                    zedcSection.AddRange((IEnumerable<SMF30ZEDCUsageSection>)Sections);
                else
                    foreach (SMF30ZEDCUsageSection Section in Sections)
                        if (SectionSelector(Section))
                            this.zedcSection.Add(Section);
            }
        }
        /// <summary>
        /// Same append rule. Items keep their incoming order because the loop adds them one by one
        /// as they pass.
        /// </summary>
        public void AddSections(List<SMF30MultisystemEnclaveRemoteSystemDataSection> Sections, SelectSection SectionSelector)
        {
            // add only those sections that pass the section selector
            if (Sections.Count > 0)
            {
                if (SectionSelector == null)
                    multisystemEnclaveRemoteSystemDataSection.AddRange((IEnumerable<SMF30MultisystemEnclaveRemoteSystemDataSection>)Sections);
                else
                    foreach (SMF30MultisystemEnclaveRemoteSystemDataSection Section in Sections)
                        if (SectionSelector(Section))
                            this.multisystemEnclaveRemoteSystemDataSection.Add(Section);
            }
        }
        /// <summary>
        /// Usage data sections accumulate across calls in call order; nothing here removes or
        /// deduplicates them.
        /// </summary>
        public void AddSections(List<SMF30UsageDataSection> Sections, SelectSection SectionSelector)
        {
            // add only those sections that pass the section selector
            if (Sections.Count > 0)
            {
                if (SectionSelector == null)
                    usageDataSection.AddRange((IEnumerable<SMF30UsageDataSection>)Sections);
                else
                    foreach (SMF30UsageDataSection Section in Sections)
                        if (SectionSelector(Section))
                            this.usageDataSection.Add(Section);
            }
        }
        /// <summary>
        /// ARM sections follow the same selector and append rule as the other list overloads.
        /// </summary>
        public void AddSections(List<SMF30ARMSection> Sections, SelectSection SectionSelector)
        {
            // add only those sections that pass the section selector
            if (Sections.Count > 0)
            {
                if (SectionSelector == null)
                    armSection.AddRange((IEnumerable<SMF30ARMSection>)Sections);
                else
                    foreach (SMF30ARMSection Section in Sections)
                        if (SectionSelector(Section))
                            this.armSection.Add(Section);
            }
        }
        /// <summary>
        /// Unix process sections are appended in the order given, after any added by earlier calls.
        /// </summary>
        public void AddSections(List<SMF30UnixProcessSection> Sections, SelectSection SectionSelector)
        {
            // add only those sections that pass the section selector
            if (Sections.Count > 0)
            {
                if (SectionSelector == null)
                    unixProcessSection.AddRange((IEnumerable<SMF30UnixProcessSection>)Sections);
                else
                    foreach (SMF30UnixProcessSection Section in Sections)
                        if (SectionSelector(Section))
                            this.unixProcessSection.Add(Section);
            }
        }
        /// <summary>
        /// EXCP sections are stored unsorted here. ConsolidatedEXCPSection later sorts this same
        /// list in place when it is read.
        /// </summary>
        public void AddSections(List<SMF30EXCPSection> Sections, SelectSection SectionSelector)
        {
            // add only those sections that pass the section selector
            if (Sections.Count > 0)
            {
                if (SectionSelector == null)
                    excpSection.AddRange((IEnumerable<SMF30EXCPSection>)Sections);
                else
                    foreach (SMF30EXCPSection Section in Sections)
                        if (SectionSelector(Section))
                            this.excpSection.Add(Section);
            }
        }
        /// <summary>
        /// AccountingInfo caches its joined string on first read, so accounting sections should all
        /// be added before it is read. Accounting1 to Accounting9 read this list live.
        /// </summary>
        public void AddSections(List<SMF30AccountingSection> Sections, SelectSection SectionSelector)
        {
            // add only those sections that pass the section selector
            if (Sections.Count > 0)
            {
                // The order of the list decides which value Accounting1 and the later Accounting
                // properties return, and the order of values inside AccountingInfo.
                if (SectionSelector == null)
                    accountingSection.AddRange((IEnumerable<SMF30AccountingSection>)Sections);
                else
                    foreach (SMF30AccountingSection Section in Sections)
                        if (SectionSelector(Section))
                            this.accountingSection.Add(Section);
            }
        }

        // individual section properties
        // will return null if that section was not requested
        public SMF30Header Header { get { return header; } }
        /// <summary>
        /// Unlike the other single-section properties, this returns the constructor's section even
        /// when no AddSection call accepted one.
        /// </summary>
        public SMF30IdentificationSection IdentificationSection { get { return identificationSection; } }
        public SMF30SubsystemSection SubsystemSection{ get { return subsystemSection;} }
        public SMF30IOActivitySection IOActivitySection { get { return ioActivitySection;} }
        public SMF30CompletionSection CompletionSection { get { return completionSection;} }
        public SMF30ProcessorAccountingSection ProcessorAccountingSection { get {return processorAccountingSection;} }
        public SMF30StoragePagingSection StoragePagingSection { get { return storagePagingSection; } }
        public SMF30PerformanceSection PerformanceSection { get { return performanceSection; } }
        public SMF30OperatorSection OperatorSection { get { return operatorSection; } }
        public SMF30APPCResourceSection APPCResourceSection { get {return appcResourceSection; } }
        public SMF30APPCCumulativeResourceSection APPCCumulativeRecourseSection { get { return appcCumulativeRecourseSection; } }

        // sections that may contain more than one entry of the same type
        public List<SMF30AccountingSection> AccountingSection { get { return accountingSection; } }
        public List<SMF30EXCPSection> EXCPSection { get { return excpSection; } }
        public List<SMF30ZEDCUsageSection> ZEDCSection { get { return zedcSection; } }
        public List<SMF30UnixProcessSection> UnixProcessSection { get { return unixProcessSection; } }
        public List<SMF30ARMSection> ARMSection { get { return armSection; } }
        public List<SMF30UsageDataSection> UsageDataSection { get { return usageDataSection; } }
        public List<SMF30MultisystemEnclaveRemoteSystemDataSection> MultisystemEnclaveRemoteSystemDataSection { get { return multisystemEnclaveRemoteSystemDataSection; } }

        // Accounting info combines all accounting sections to produce a single string
        private string accountingInfo = null;
        /// <summary>
        /// Joins each accounting section's SMF30ACT with commas in list order. For example, values
        /// X, Y and Z give X,Y,Z, and an empty list gives an empty string. Derived classes may
        /// override the whole getter.
        /// </summary>
        public virtual string AccountingInfo 
        { 
            get
            {
                // The null test is the cache check, so the string is built once per instance. An
                // empty result is not null, so it is cached too and not rebuilt.
                if (accountingInfo == null)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (SMF30AccountingSection accounting in accountingSection)
                    {
                        // A comma is added only when text is already present, which keeps the
                        // result from starting with a comma.
                        if (sb.Length > 0)
                            sb.Append(",");
                        sb.Append(accounting.SMF30ACT); // will handle null as empty string
                    }
                    accountingInfo = sb.ToString();
                }

                return accountingInfo; 
            }
        }
        
        // If there is no first accounting section, this will return null
        public string Accounting1
        {
            get
            {
                // Accounting1 to Accounting9 index the list directly, not the cached
                // AccountingInfo. With three sections, Accounting3 returns the third SMF30ACT and
                // Accounting4 returns null.
                if (accountingSection.Count >= 1)
                    return accountingSection[0].SMF30ACT;
                return null;
            }
        }

        // If there is no second accounting section, this will return null
        public string Accounting2
        {
            get
            {
                if (accountingSection.Count >= 2)
                    return accountingSection[1].SMF30ACT;
                return null;
            }
        }

        // If there is no third accounting section, this will return null
        public string Accounting3
        {
            get
            {
                if(accountingSection.Count >= 3)
                    return accountingSection[2].SMF30ACT;
                return null;
            }
        }

        // If there is no forth accounting section, this will return null
        public string Accounting4
        {
            get
            {
                if (accountingSection.Count >= 4)
                    return accountingSection[3].SMF30ACT;
                return null;
            }
        }
        // If there is no fifth accounting section, this will return null
        public string Accounting5
        {
            get
            {
                // A tenth or later accounting section is reachable only through AccountingSection
                // or AccountingInfo, since the numbered properties stop at nine.
                if (accountingSection.Count >= 5)
                    return accountingSection[4].SMF30ACT;
                return null;
            }
        }
        // If there is no sixth accounting section, this will return null
        public string Accounting6
        {
            get
            {
                if (accountingSection.Count >= 6)
                    return accountingSection[5].SMF30ACT;
                return null;
            }
        }
        // If there is no seventh accounting section, this will return null
        public string Accounting7
        {
            get
            {
                if (accountingSection.Count >= 7)
                    return accountingSection[6].SMF30ACT;
                return null;
            }
        }
        // If there is no eighth accounting section, this will return null
        public string Accounting8
        {
            get
            {
                if (accountingSection.Count >= 8)
                    return accountingSection[7].SMF30ACT;
                return null;
            }
        }
        // If there is no ninth accounting section, this will return null
        public string Accounting9
        {
            get
            {
                if (accountingSection.Count >= 9)
                    return accountingSection[8].SMF30ACT;
                return null;
            }
        }

        // summary field to calculate job run time (elapsed time)
        // from the initiator select time up to the record time
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [ExcelFormat("[h]:mm:ss.00")]
        public TimeSpan Elapsed
        {
          // Subtracts the identification section's InitiatorSelectTime from the header's DateTime.
          // A header time of 10:15:30 and a select time of 10:00:00 give 00:15:30. The attributes
          // show this as hours, minutes and seconds with hundredths, and the Excel format's [h]
          // lets hours run past 24.
          get
            {
                // Starts at zero so that a record without an accepted header reports a zero span
                // rather than failing or returning null.
                TimeSpan runTime = new TimeSpan(0);

                if (header != null)
                {
                    // Needs identificationSection to be non-null whenever a header is present. A
                    // select time later than the header time gives a negative span.
                    runTime = header.DateTime - identificationSection.InitiatorSelectTime;

                }

                return runTime;
            }
        }
        

        // EXCP consolidated sections gets the data into a nice, easy to manage list
        private int CompareEXCPSections(SMF30EXCPSection x, SMF30EXCPSection y)
        {
            // Serves both the sort and the grouping loop in ConsolidatedEXCPSection. Null sorts
            // before any section; otherwise sections are ordered by SMF30DDN, then SMF30DEV,
            // SMF30UTP and SMF30CUA. A result of 0 means all four keys match.
            if (x == null)
            {
                // If x is null and y is null, they're
                // equal. If x is null and y is not null,
                // y is greater.
                if (y == null)
                    return 0;
                else
                    return -1;
            }
            else
            {
                // If x is not null...
                //
                if (y == null)
                    // ...and y is null, x is greater.
                    return 1;
                else
                {
                    // compare the two
                    int retval;
                    // The first key that differs decides the order. The device, unit and address
                    // keys are compared only when the SMF30DDN values tie.
                    retval = x.SMF30DDN.CompareTo(y.SMF30DDN);

                    if (retval != 0)
                        return retval;
                    else
                    {
                        retval = x.SMF30DEV.Value.CompareTo(y.SMF30DEV.Value);
                        if (retval != 0)
                            return retval;

                        // Reached only when both SMF30DDN and SMF30DEV tie. SMF30CUA is the last
                        // tie-breaker, so sections equal on all four keys compare as 0 and end up
                        // in one group.
                        retval = x.SMF30UTP.Value.CompareTo(y.SMF30UTP.Value);
                        if (retval != 0)
                            return retval;

                        return x.SMF30CUA.Value.CompareTo(y.SMF30CUA.Value);

                    }
                }
            }

        }
        // The consolidated EXCP list will combine data for the same disk volume and dataset
        // and make better use of the summary fields
        // It allows access by PIVOT reports
        public List<SMF30EXCPConsolidated> ConsolidatedEXCPSection
        {
            get
            {
                // A new consolidated list is built on every read; unlike AccountingInfo, nothing
                // is cached.
                List<SMF30EXCPConsolidated> consolidatedList = new List<SMF30EXCPConsolidated>();
                // This is the same list object as excpSection, not a copy. The sort below
                // therefore also changes the order callers see through EXCPSection.
                List<SMF30EXCPSection> sortedList = excpSection;

                // sort the combined EXCP section
                sortedList.Sort(CompareEXCPSections);


                // Starts as null so that the first section compares unequal to it and opens the
                // first group, because null sorts before any section.
                SMF30EXCPSection SectionToCompare = null;
                // Sorting puts sections with equal keys next to each other, so one pass is enough.
                // For example, sorted keys A, A, B give two consolidated entries, the first built
                // from both A sections.
                for (int i = 0; i < sortedList.Count; i++)
                {

                    // See if it's the first one, or a new dataset/volume
                    if(CompareEXCPSections(SectionToCompare, sortedList[i]) != 0)
                    {
                        // On a key change, this section becomes the reference for later
                        // comparisons and seeds a new consolidated entry. Following equal sections
                        // are added to that last entry.
                        SectionToCompare = (SMF30EXCPSection) sortedList[i];
                        consolidatedList.Add(new SMF30EXCPConsolidated(sortedList[i]));
                    }
                    else // Add it to the section we've been consolidating
                        consolidatedList[consolidatedList.Count-1].AddSection(sortedList[i]);

                }


                return consolidatedList;
            }
        }

        // Some sections could be available in multiple forms
        // The derived class can add logic to determine which is preferred
        public virtual SMF30StoragePagingSection BestStoragePagingSection()
        {
            // Default hook that returns whatever AddSection stored, possibly null. A derived class
            // can pick a different source by overriding it.
            return StoragePagingSection;
        }

        /// <summary>
        /// Same default as BestStoragePagingSection: it returns the stored performance section
        /// unchanged.
        /// </summary>
        public virtual SMF30PerformanceSection BestPerformanceSection()
        {
            return PerformanceSection;
        }

        // #################### Header #############################

        [ExcelFormat(typeof(SMF30Header), "RecordLength")]
        [Field(typeof(SMF30Header), "RecordLength")]
        public ushort? RecordLength
        {
            // Each header pass-through returns null when no header was accepted. Each Field and
            // ExcelFormat pair names SMF30Header and this property's own name, here RecordLength,
            // even though the value comes from SMFXLEN.
            get
            {
                if (Header == null)
                    return null;
                return Header.SMFXLEN;
            }
        }

        /// <summary>
        /// The existing note says CustomBitConverter stores this flag byte as a string rather than
        /// as a number.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))] // store as string
        [Field(typeof(SMF30Header), "SMFXFLG_Subtypes")]
        [ExcelFormat(typeof(SMF30Header), "SMFXFLG_Subtypes")]
        public byte? SMFXFLG_Subtypes
        {
            get
            {
                if (Header == null)
                    return null;
                return Header.SMFXFLG_Subtypes;
            }
        }

        [ExcelFormat(typeof(SMF30Header), "RecordType")]
        [Field(typeof(SMF30Header), "RecordType")]
        public Byte? RecordType
        {
            get
            {
                if (Header == null)
                    return null;
                // SMFXRTY is cast to Byte so that the result fits the nullable Byte type of this
                // property.
                return (Byte)Header.SMFXRTY;
            }
        }

        [ExcelFormat(typeof(SMF30Header), "SMFXTME")]
        [Field(typeof(SMF30Header), "SMFXTME")]
        public uint? SMFXTME
        {
            get
            {
                if (Header == null)
                    return null;
                // SMFXTME and SMFXDTE are passed through as raw numbers; the combined timestamp is
                // available through the DateTime property instead.
                return Header.SMFXTME;
            }
        }

        [ExcelFormat(typeof(SMF30Header), "SMFXDTE")]
        [Field(typeof(SMF30Header), "SMFXDTE")]
        public int? SMFXDTE
        {
            get
            {
                if (Header == null)
                    return null;
                return Header.SMFXDTE;
            }
        }

        [ExcelFormat(typeof(SMF30Header), "SystemID")]
        [Field(typeof(SMF30Header), "SystemID")]
        public SystemId SystemID
        {
            get
            {
                // Returns the header's SystemId object itself, or null when there is no header.
                if (this.Header == null)
                    return null;
                return this.Header.SystemID;
            }
        }

        [ExcelFormat(typeof(SMF30Header), "SMF30WID")]
        [Field(typeof(SMF30Header), "SMF30WID")]
        public string SMF30WID
        {
            get
            {
                if (this.Header == null)
                    return null;
                return this.Header.SMF30WID;
            }
        }

        [ExcelFormat(typeof(SMF30Header), "SubSystemID")]
        [Field(typeof(SMF30Header), "SubSystemID")]
        public string SubSystemID
        {
            get
            {
                if (Header == null)
                    return null;
                // The property is exposed as SubSystemID but reads SMFXSSI from the header.
                return this.Header.SMFXSSI;
            }
        }

        // Sub-type or null if missing
        [ExcelFormat(typeof(SMF30Header), "SubType")]
        [Field(typeof(SMF30Header), "SubType")]
        public UInt16? SubType
        {
            get
            {
                if (Header == null)
                    return null;
                return Header.SMFXSTY;
            }
        }

        // Date and time from header or DateTime.MinValue if missing
        [Field(typeof(SMF30Header), "DateTime")]
        [ExcelFormat(typeof(SMF30Header), "DateTime")]
        public DateTime DateTime
        {
            get
            {
                // DateTime is a non-nullable struct, so a missing header is reported as
                // DateTime.MinValue rather than null.
                if (Header == null)
                    return DateTime.MinValue;
                return Header.DateTime; // header.DateTime is already handling any nulls
            }
        }

        // ################ Identification Section ####################

        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JBN")]
        [Field(typeof(SMF30IdentificationSection), "SMF30JBN")]
        public string SMF30JBN
        {
            // Each identification pass-through returns null only when identificationSection is
            // null. After construction that happens only if the constructor was given null,
            // because AddSection can replace the section but never clear it.
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30JBN;
            }
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30PGM")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PGM")]
        public string SMF30PGM
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30PGM;
            }
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30STM")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STM")]
        public string SMF30STM
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30STM;
            }
        }


        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30UIF")]
        [Field(typeof(SMF30IdentificationSection), "SMF30UIF")]
        public string SMF30UIF
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30UIF;
            }
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30JNM")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JNM")]
        public string SMF30JNM
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30JNM;
            }
        }

        /// <summary>
        /// The numeric identification fields keep the nullable types of their source members, so a
        /// missing section shows as an empty value rather than zero.
        /// </summary>
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STN")]
        [Field(typeof(SMF30IdentificationSection), "SMF30STN")]
        public ushort? SMF30STN
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30STN;
            }
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30CLS")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30CLS")]
        public string SMF30CLS
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30CLS;
            }
        }

        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PGN")]
        [Field(typeof(SMF30IdentificationSection), "SMF30PGN")]
        public ushort? SMF30PGN
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30PGN;
            }
        }

        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JPT")]
        [Field(typeof(SMF30IdentificationSection), "SMF30JPT")]
        public ushort? SMF30JPT
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30JPT;
            }
        }

        /// <summary>
        /// Time and date fields such as SMF30AST, SMF30STD, SMF30RST and SMF30RED are passed
        /// through as raw uint and int values; no conversion to DateTime is done here.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30AST")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30AST")]
        public uint? SMF30AST
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30AST;
            }
        }

        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PPS")]
        [Field(typeof(SMF30IdentificationSection), "SMF30PPS")]
        public uint? SMF30PPS
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30PPS;
            }
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30SIT")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SIT")]
        public uint? SMF30SIT
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30SIT;
            }
        }

        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STD")]
        [Field(typeof(SMF30IdentificationSection), "SMF30STD")]
        public int? SMF30STD
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30STD;
            }
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30RST")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RST")]
        public uint? SMF30RST
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30RST;
            }
        }

        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RSD")]
        [Field(typeof(SMF30IdentificationSection), "SMF30RSD")]
        public int? SMF30RSD
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30RSD;
            }
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30RET")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RET")]
        public uint? SMF30RET
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30RET;
            }
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30RED")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RED")]
        public int? SMF30RED
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30RED;
            }
        }

        /// <summary>
        /// Returned as stored on the identification section; no trimming or case change is applied.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30USR")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30USR")]
        public string SMF30USR
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30USR;
            }
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30GRP")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30GRP")]
        public string SMF30GRP
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30GRP;
            }
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30RUD")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RUD")]
        public string SMF30RUD
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30RUD;
            }
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30TID")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30TID")]
        public string SMF30TID
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30TID;
            }
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30TSN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30TSN")]
        public string SMF30TSN
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30TSN;
            }
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30PSN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PSN")]
        public string SMF30PSN
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30PSN;
            }
        }

        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30CL8")]
        [Field(typeof(SMF30IdentificationSection), "SMF30CL8")]
        public string SMF30CL8
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30CL8;
            }
        }

        /// <summary>
        /// Unlike the other pass-throughs, SMF30ISS has a Field attribute but no ExcelFormat
        /// attribute, and it returns a nullable ulong.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30ISS")]
        public ulong? SMF30ISS
        {
            get
            {
                if (identificationSection == null)
                    return null;
                return identificationSection.SMF30ISS;
            }
        }
    }
}
