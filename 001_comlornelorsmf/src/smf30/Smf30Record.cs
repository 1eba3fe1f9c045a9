/*
 * Smf30Record gives lazy access to the sections of one record. header() decodes the header first,
 * and every section accessor takes a triplet from it (offset, length, count) to build section
 * objects over the same data array. Results are stored in fields, so later calls return the same
 * objects. Single accessors return one section, or null when the count is zero; list accessors
 * return all of them, mostly through SmfData.sectionsFromTriplet. Accounting sections vary in
 * length, so accountingSections walks them itself using each section's length byte.
 */
using com.lornelor.common;
using System.Collections.Generic;

namespace com.lornelor.smf.smf30
{
    public class Smf30Record : SmfRecord
    {

        /// <summary>
        /// Built once by header() and then reused by every accessor to find its triplet.
        /// </summary>
        private Header m_header;

        /// <summary>
        /// Caches for the single-section accessors. They stay null when the count is zero, so those
        /// calls check the header again each time.
        /// </summary>
        private SubsystemSection m_subsystemSection;
        private IdentificationSection m_identificationSection;
        private IoActivitySection m_ioActivitySection;
        private CompletionSection m_completionSection;
        private ProcessorAccountingSection m_processorAccountingSection;
        private StorageSection m_storageSection;
        private PerformanceSection m_performanceSection;
        private OperatorSection m_operatorSection;
        private AppcResourceSection m_appcResourceSection;
        private AppcCumulativeResourceSection m_appcCumulativeResourceSection;

        /// <summary>
        /// Caches for the list accessors; each is overwritten with whatever its accessor gets back.
        /// </summary>
        private List<IoActivitySection> m_ioActivitySections;
        private List<CompletionSection> m_completionSections;
        private List<ProcessorAccountingSection> m_processorAccountingSections;
        private List<AccountingSection> m_accountingSections;
        private List<StorageSection> m_storageSections;
        private List<PerformanceSection> m_performanceSections;
        private List<OperatorSection> m_operatorSections;
        private List<ExcpSection> m_excpSections;
        private List<AppcResourceSection> m_appcResourceSections;
        private List<AppcCumulativeResourceSection> m_appcCumulativeResourceSections;
        private List<UnixProcessSection> m_unixProcessSections;
        private List<UsageDataSection> m_usageDataSections;
        private List<ArmSection> m_armSections;
        private List<MultisystemEnclaveRemoteSystemDataSection> m_multisystemEnclaveRemoteSystemDataSections;
        private List<CounterSection> m_counterSections;
        private List<ZEdcUsageStatisticsSection> m_zEdcUsageStatisticsSections;
        private List<CryptoCountersSection> m_CryptoCountersSection;
        private List<NnpiCountersSection> m_NnpiCountersSection;
        private ContainerSection m_ContainerSection;

        /// <summary>
        /// Both constructors pass their argument to SmfRecord. Sections are decoded only when an
        /// accessor is called.
        /// </summary>
        public Smf30Record(byte[] data) : base(data) { }
        public Smf30Record(SmfRecord record) : base(record) { }

        public static Smf30Record Create(byte[] data)
        {
            return new Smf30Record(data);
        }

        /// <summary>
        /// A header created over the whole data supplies smf30sof. The cached header is then
        /// re-created to span from byte 0 up to that offset, for example bytes 0 to 99 for an
        /// offset of 100. A null smf30sof makes .Value throw InvalidOperationException.
        /// </summary>
        public Header header()
        {
            if (m_header == null) {
                Header standardHeader = Header.create(data);
                m_header = Header.create(data, 0, standardHeader.smf30sof.Value);
            }

            return m_header;
        }

        /// <summary>
        /// This and identificationSection build their section straight from the triplet without
        /// checking its count, unlike the other single accessors.
        /// </summary>
        public SubsystemSection subSystemSection()
        {
            if (m_subsystemSection == null)
            {
                Triplet triplet = this.header().smf30sofTriplet;
                m_subsystemSection = SubsystemSection.create(data, triplet.offset, triplet.length);
            }
            return m_subsystemSection;
        }

        public IdentificationSection identificationSection()
        {
            if (m_identificationSection == null)
            {
                Triplet triplet = this.header().smf30iofTriplet;
                m_identificationSection = IdentificationSection.create(data, triplet.offset, triplet.length);
            }
            return m_identificationSection;
        }
        
        /// <summary>
        /// The current cache goes in and the returned list is stored back, so sectionsFromTriplet
        /// decides whether an existing list is reused.
        /// </summary>
        public List<IoActivitySection> ioActivitySections()
        {
            return m_ioActivitySections = SmfData.sectionsFromTriplet<IoActivitySection>(m_ioActivitySections, data, this.header().smf30uofTriplet, IoActivitySection.create);
        }

        /// <summary>
        /// Builds one section from the triplet's offset and length, separate from the objects in
        /// ioActivitySections(). A zero count returns null without caching.
        /// </summary>
        public IoActivitySection ioActivitySection()
        {
            if (m_ioActivitySection == null)
            {
                Triplet triplet = this.header().smf30uofTriplet;
                if (triplet.count == 0)
                {
                    return null;
                }
                m_ioActivitySection = IoActivitySection.create(data, triplet.offset, triplet.length);
            }
            return m_ioActivitySection;
        }

        public List<CompletionSection> completionSections()
        {
            return m_completionSections = SmfData.sectionsFromTriplet<CompletionSection>(m_completionSections, data, this.header().smf30tofTriplet, CompletionSection.create);
        }

        public CompletionSection completionSection()
        {
            if (m_completionSection == null)
            {
                Triplet triplet = this.header().smf30tofTriplet;
                if (triplet.count == 0)
                {
                    return null;
                }
                m_completionSection = CompletionSection.create(data, triplet.offset, triplet.length);
            }
            return m_completionSection;
        }

        public List<ProcessorAccountingSection> processorAccountingSections()
        {
            return m_processorAccountingSections = SmfData.sectionsFromTriplet<ProcessorAccountingSection>(m_processorAccountingSections, data, this.header().smf30cofTriplet, ProcessorAccountingSection.create);
        }

        public ProcessorAccountingSection processorAccountingSection()
        {
            if (m_processorAccountingSection == null)
            {
                Triplet triplet = this.header().smf30cofTriplet;
                if (triplet.count == 0)
                {
                    return null;
                }
                m_processorAccountingSection = ProcessorAccountingSection.create(data, triplet.offset, triplet.length);
            }
            return m_processorAccountingSection;
        }

        /// <summary>
        /// The triplet's length is not used here. Each section's own first byte gives its text
        /// length, and the sections are read one after another from the triplet offset.
        /// </summary>
        public List<AccountingSection> accountingSections()
        {
            if (m_accountingSections != null) { return m_accountingSections; }

            Triplet triplet = this.header().smf30aofTriplet;
            // With a zero count, a new empty list is returned on each call and nothing is cached.
            if (triplet.count == 0) { return new List<AccountingSection>(0); }

            List<AccountingSection> sections = new List<AccountingSection>(triplet.count);
            int currentOffset = triplet.offset;
            // Reading a length byte with .Value throws if the converter returns null.
            for (int sectionNumber = 0; sectionNumber < triplet.count; sectionNumber++)
            {
                // triplet doesn't give length
                // length is in the first field of the section
                int length = MfData.ConvertUnsignedBinary1(data, currentOffset).Value;
                
                // The length byte does not count itself, so a section covers length + 1 bytes.
                // With the first section at 300 and a length byte of 8, it spans 300 to 308 and
                // the next section starts at 309.
                sections.Add(AccountingSection.create(data, currentOffset, length + 1));
                currentOffset = currentOffset + length + 1;
            }

            // The list is stored only after the loop completes, so an exception partway through
            // leaves nothing cached.
            return m_accountingSections = sections;
        }

        /// <summary>
        /// storageSections through appcCumulativeResourceSection repeat the list/single pattern,
        /// each pair reading its own header triplet.
        /// </summary>
        public List<StorageSection> storageSections()
        {
            return m_storageSections = SmfData.sectionsFromTriplet<StorageSection>(m_storageSections, data, this.header().smf30rofTriplet, StorageSection.create);
        }

        public StorageSection storageSection()
        {
            if (m_storageSection == null)
            {
                Triplet triplet = this.header().smf30rofTriplet;
                if (triplet.count == 0) { return null; }
                m_storageSection = StorageSection.create(data, triplet.offset, triplet.length);
            }
            return m_storageSection;
        }

        public List<PerformanceSection> performanceSections()
        {
            return m_performanceSections = SmfData.sectionsFromTriplet<PerformanceSection>(m_performanceSections, data, this.header().smf30pofTriplet, PerformanceSection.create);
        }

        public PerformanceSection performanceSection()
        {
            if (m_performanceSection == null)
            {
                Triplet triplet = this.header().smf30pofTriplet;
                if (triplet.count == 0) { return null; }
                m_performanceSection = PerformanceSection.create(data, triplet.offset, triplet.length);
            }
            return m_performanceSection;
        }

        public List<OperatorSection> operatorSections()
        {
            return m_operatorSections = SmfData.sectionsFromTriplet<OperatorSection>(m_operatorSections, data, this.header().smf30oofTriplet, OperatorSection.create);
        }

        public OperatorSection operatorSection()
        {
            if (m_operatorSection == null)
            {
                Triplet triplet = this.header().smf30oofTriplet;
                if (triplet.count == 0) { return null; }
                m_operatorSection = OperatorSection.create(data, triplet.offset, triplet.length);
            }
            return m_operatorSection;
        }

        // no single Excp...()
        public List<ExcpSection> excpSections()
        {
            return m_excpSections = SmfData.sectionsFromTriplet<ExcpSection>(m_excpSections, data, this.header().smf30eofTriplet, ExcpSection.create);
        }

        /// <summary>
        /// The triplet names smf30droTriplet and smf30aroTriplet are used as they stand. The single
        /// and list accessors of each pair read the same triplet.
        /// </summary>
        public List<AppcResourceSection> appcResourceSections()
        {
            return m_appcResourceSections = SmfData.sectionsFromTriplet<AppcResourceSection>(m_appcResourceSections, data, this.header().smf30droTriplet, AppcResourceSection.create);
        }

        public AppcResourceSection appcResourceSection()
        {
            if (m_appcResourceSection == null)
            {
                Triplet triplet = this.header().smf30droTriplet;
                if (triplet.count == 0) { return null; }
                m_appcResourceSection = AppcResourceSection.create(data, triplet.offset, triplet.length);
            }
            return m_appcResourceSection;
        }

        public List<AppcCumulativeResourceSection> appcCumulativeResourceSections()
        {
            return m_appcCumulativeResourceSections = SmfData.sectionsFromTriplet<AppcCumulativeResourceSection>(m_appcCumulativeResourceSections, data, this.header().smf30aroTriplet, AppcCumulativeResourceSection.create);
        }

        public AppcCumulativeResourceSection appcCumulativeResourceSection()
        {
            if (m_appcCumulativeResourceSection == null)
            {
                Triplet triplet = this.header().smf30aroTriplet;
                if (triplet.count == 0) { return null; }
                m_appcCumulativeResourceSection = AppcCumulativeResourceSection.create(data, triplet.offset, triplet.length);
            }
            return m_appcCumulativeResourceSection;
        }

        /// <summary>
        /// From here on there are only list accessors, apart from containerSection.
        /// </summary>
        public List<UnixProcessSection> unixProcessSections()
        {
            return m_unixProcessSections = SmfData.sectionsFromTriplet<UnixProcessSection>(m_unixProcessSections, data, this.header().smf30opoTriplet, UnixProcessSection.create);
        }

        public List<UsageDataSection> usageDataSections()
        {
            return m_usageDataSections = SmfData.sectionsFromTriplet<UsageDataSection>(m_usageDataSections, data, this.header().smf30udoTriplet, UsageDataSection.create);
        }

        public List<ArmSection> armSections()
        {
            return m_armSections = SmfData.sectionsFromTriplet<ArmSection>(m_armSections, data, this.header().smf30rmoTriplet, ArmSection.create);
        }

        public List<MultisystemEnclaveRemoteSystemDataSection> multiSystemEnclaveRemoteSystemDataSections()
        {
            return m_multisystemEnclaveRemoteSystemDataSections = SmfData.sectionsFromTriplet<MultisystemEnclaveRemoteSystemDataSection>(m_multisystemEnclaveRemoteSystemDataSections, data, this.header().smf30mofTriplet, MultisystemEnclaveRemoteSystemDataSection.create);
        }

        public List<CounterSection> counterSections()
        {
            return m_counterSections = SmfData.sectionsFromTriplet<CounterSection>(m_counterSections, data, this.header().smf30cdoTriplet, CounterSection.create);
        }

        public List<ZEdcUsageStatisticsSection> zEdcUsageStatisticsSections()
        {
            return m_zEdcUsageStatisticsSections = SmfData.sectionsFromTriplet<ZEdcUsageStatisticsSection>(m_zEdcUsageStatisticsSections, data, this.header().smf30usoTriplet, ZEdcUsageStatisticsSection.create);
        }

        /// <summary>
        /// Returns every crypto counter section found through smf30cpoTriplet, despite the singular
        /// name.
        /// </summary>
        public List<CryptoCountersSection> cryptoCountersSection()
        {
            return m_CryptoCountersSection = SmfData.sectionsFromTriplet<CryptoCountersSection>(m_CryptoCountersSection, data, this.header().smf30cpoTriplet, CryptoCountersSection.create);
        }

        public List<NnpiCountersSection> nnpiCountersSections()
        {
            return m_NnpiCountersSection = SmfData.sectionsFromTriplet<NnpiCountersSection>(m_NnpiCountersSection, data, this.header().smf30npoTriplet, NnpiCountersSection.create);
        }

        /// <summary>
        /// The only single accessor without a list counterpart. A zero count gives null and leaves
        /// the cache empty.
        /// </summary>
        public ContainerSection containerSection()
        {
            if (m_ContainerSection == null)
            {
                Triplet triplet = this.header().smf30cnoTriplet;
                if (triplet.count == 0)
                {
                    return null;
                }
                m_ContainerSection = ContainerSection.create(data, triplet.offset, triplet.length);
            }
            return m_ContainerSection;
        }
    }
}
