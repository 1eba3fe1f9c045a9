/*
 * Builds the section objects of RMF record types 70 to 75. Every constructor except
 * SMF7203ResponseTimeDistributionDataSection's hands its data, header and product section to the
 * base constructor. Sections that depend on others take them as arguments and keep the references
 * in fields, so a control section must exist before the sections that point to it. Lists are kept
 * as the same List objects the caller passes, so items added later show through them. The
 * response-time list is the exception: SMF7203ServiceReportClassPeriodDataSection searches it
 * once, by an index read from its own data.
 */
using System;
using System.Collections.Generic;

// Constructors of the sections of the RMF record types 70 to 75.

namespace SMF
{
    public partial class SMF70ASIDDataAreaSection
    {
        public SMF70ASIDDataAreaSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF70CPUControlSection
    {
        /// <summary>
        /// Depends on no other section, and must exist before the CPU data and PRISM logical
        /// processor sections that store it.
        /// </summary>
        public SMF70CPUControlSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF70CPUDataSection
    {
        /// <summary>
        /// Keeps the CPU control section it is given, so that section must be built first; a null
        /// argument is stored as it is.
        /// </summary>
        public SMF70CPUDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection, SMF70CPUControlSection CPUControlSection)
            : base(Data, Header, ProductSection)
        {
            cpuControlSection = CPUControlSection;
        }
    }

    public partial class SMF70CPUIdentificationSection
    {
        public SMF70CPUIdentificationSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF70CryptographicAcceleratorDataSection
    {
        public SMF70CryptographicAcceleratorDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF70CryptographicCoprocessorDataSection
    {
        public SMF70CryptographicCoprocessorDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF70ICSFServicesDataSection
    {
        public SMF70ICSFServicesDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF70LogicalCoreDataSection
    {
        public SMF70LogicalCoreDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF70PRISMLogicalProcessorDataSection
    {
        /// <summary>
        /// Links a logical-processor section to its partition section, the CPU control section and
        /// the lists of CPU identification and logical core sections.
        /// </summary>
        public SMF70PRISMLogicalProcessorDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection, SMF70PRISMPartitionDataSection PRISMPartitionDataSection, SMF70CPUControlSection CPUControlSection, List<SMF70CPUIdentificationSection> CPUIdentificationSections, List<SMF70LogicalCoreDataSection> LogicalCoreDataSections)
            : base(Data, Header, ProductSection)
        {
            // The four fields are assigned straight from the parameters with no check, so a null
            // list stays null.
            partitionDataSection = PRISMPartitionDataSection;
            cpuControlSection = CPUControlSection;
            cpuIdentificationSections = CPUIdentificationSections;
            logicalCoreDataSections = LogicalCoreDataSections;
        }
    }

    public partial class SMF70PRISMPartitionDataSection
    {
        /// <summary>
        /// Takes no other sections; a PRISM logical processor section and SMF70LPARInfo each store
        /// a reference to one of these.
        /// </summary>
        public SMF70PRISMPartitionDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF71PagingDataSection
    {
        public SMF71PagingDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF7203ResourceGroupDataSection
    {
        /// <summary>
        /// Resource group, service-class-served and resource-manager-state sections each keep a
        /// reference to the workload manager control section passed in.
        /// </summary>
        public SMF7203ResourceGroupDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection, SMF7203WorkloadManagerControlSection WorkloadManagerControlSection)
            : base(Data, Header, ProductSection)
        {
            wlmControlSection = WorkloadManagerControlSection;
        }
    }

    public partial class SMF7203ResponseTimeDistributionDataSection
    {
        /// <summary>
        /// Passes only its data to the base constructor, not the header and product section the
        /// other constructors here pass.
        /// </summary>
        public SMF7203ResponseTimeDistributionDataSection(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF7203ServiceClassServedDataSection
    {
        public SMF7203ServiceClassServedDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection, SMF7203WorkloadManagerControlSection WorkloadManagerControlSection)
            : base(Data, Header, ProductSection)
        {
            wlmControlSection = WorkloadManagerControlSection;
        }
    }

    public partial class SMF7203WorkManagerResourceManagerStateSection
    {
        public SMF7203WorkManagerResourceManagerStateSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection, SMF7203WorkloadManagerControlSection WorkloadManagerControlSection)
            : base(Data, Header, ProductSection)
        {
            wlmControlSection = WorkloadManagerControlSection;
        }
    }

    public partial class SMF7203WorkloadManagerControlSection
    {
        /// <summary>
        /// Takes no other sections, so it can be built before the sections that point to it.
        /// </summary>
        public SMF7203WorkloadManagerControlSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF7204ServiceClassPeriodDataSection
    {
        public SMF7204ServiceClassPeriodDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF73ChannelPathControlSection
    {
        /// <summary>
        /// Built before the channel path data sections, which each receive it.
        /// </summary>
        public SMF73ChannelPathControlSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF73ChannelPathDataSection
    {
        /// <summary>
        /// Stores the channel path control section in controlDataSection, the same field name the
        /// SMF7401 device data section uses for its own control section.
        /// </summary>
        public SMF73ChannelPathDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection, SMF73ChannelPathControlSection ChannelPathControlSection)
            : base(Data, Header, ProductSection)
        {
            controlDataSection = ChannelPathControlSection;
        }
    }

    public partial class SMF7401ControlDataSection
    {
        public SMF7401ControlDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF7401DeviceDataSection
    {
        public SMF7401DeviceDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection, SMF7401ControlDataSection ControlDataSection)
            : base(Data, Header, ProductSection)
        {
            controlDataSection = ControlDataSection;
        }
    }

    public partial class SMF7405CacheControlSection
    {
        public SMF7405CacheControlSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF7405CacheControlUnitStatusSection
    {
        public SMF7405CacheControlUnitStatusSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF7405CacheDeviceDataSection
    {
        public SMF7405CacheDeviceDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF7405RAIDRankExtentPoolDataSection
    {
        public SMF7405RAIDRankExtentPoolDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF75PageDataSetDataSection
    {
        public SMF75PageDataSetDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMF70CryptographicAcceleratorEntry
    {
        /// <summary>
        /// Takes the entry's index as an sbyte and stores it with its parent accelerator data
        /// section; nothing here checks the index against the parent's data.
        /// </summary>
        public SMF70CryptographicAcceleratorEntry(sbyte Index, byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection, SMF70CryptographicAcceleratorDataSection Parent)
            : base(Data, Header, ProductSection)
        {
            entry = Index;
            parent = Parent;
        }
    }

    public partial class SMF7203ServiceReportClassPeriodDataSection
    {
        /// <summary>
        /// The period's response time distribution is the entry its index R723CRTX (1-based, at
        /// offset 0) points to in the record's distribution sections; 0 means none.
        /// </summary>
        public SMF7203ServiceReportClassPeriodDataSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection, SMF7203WorkloadManagerControlSection WorkloadManagerControlSection, List<SMF7203ResponseTimeDistributionDataSection> ResponseTimeDistributionDataSections, List<SMF7203WorkManagerResourceManagerStateSection> WorkManagerResourceManagerStateSections, List<SMF7203ResourceGroupDataSection> ResourceGroupDataSections, List<SMF7203ServiceClassServedDataSection> ServiceClassServedDataSections)
            : base(Data, Header, ProductSection)
        {
            // The control section and the resource group and service-class-served lists are stored
            // as given, so the lists are shared with the caller, not copied.
            wlmControlSection = WorkloadManagerControlSection;
            resourceGroupDataSection = ResourceGroupDataSections;
            serviceClassServedDataSection = ServiceClassServedDataSections;
            // Data shorter than 2 bytes leaves the index at 0, so no distribution section is
            // linked.
            int index = Data.Length >= 2 ? halfword.to_int(Data, 0) : 0;
            // Index 3 with five distribution sections picks element 2. Index 6 with five, or a
            // null list, leaves responseTimeDistributionDataSection unset, so it keeps its
            // default.
            if (ResponseTimeDistributionDataSections != null && index > 0 && index <= ResponseTimeDistributionDataSections.Count)
                responseTimeDistributionDataSection = ResponseTimeDistributionDataSections[index - 1];
        }
    }

    public partial class SMF70Info
    {
        /// <summary>
        /// Takes SMF70Header rather than SMFRMFHeader and keeps the three section lists, which stay
        /// the caller's own objects.
        /// </summary>
        public SMF70Info(byte[] Data, SMF70Header Header, SMFRMFProductSection ProductSection, List<SMF70CPUDataSection> CPUDataSections, List<SMF70PRISMPartitionDataSection> PRISMPartitionDataSections, List<SMF70PRISMLogicalProcessorDataSection> PRISMLogicalProcessorDataSections)
            : base(Data, Header, ProductSection)
        {
            cpuDataSections = CPUDataSections;
            prismPartitionDataSections = PRISMPartitionDataSections;
            prismLogicalProcessorDataSections = PRISMLogicalProcessorDataSections;
        }
    }

    public partial class SMF70LPARInfo
    {
        /// <summary>
        /// Pairs one partition section with a list of logical-processor sections; nothing here
        /// checks that the list belongs to that partition.
        /// </summary>
        public SMF70LPARInfo(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection, SMF70PRISMPartitionDataSection PRISMPartitionDataSection, List<SMF70PRISMLogicalProcessorDataSection> PRISMLogicalProcessorDataSections)
            : base(Data, Header, ProductSection)
        {
            prismPartitionDataSection = PRISMPartitionDataSection;
            prismLogicalProcessorDataSections = PRISMLogicalProcessorDataSections;
        }
    }
}
