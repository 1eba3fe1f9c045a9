/*
 * Provides equality checks for two RMF section types: SMF70Info holds lists of CPU, partition and
 * logical processor sections, and SMF70LPARInfo holds one partition section plus a logical
 * processor list. Each Equals checks reference identity, then base.Equals, then compares the child
 * sections through SMFHelper, returning false at the first mismatch.
 */
using SMFFunctionsX;
using System;
using System.Collections.Generic;

namespace SMF
{
    public partial class SMF70Info : SMFRMFSection
    {
        List<SMF70CPUDataSection> cpuDataSections;                       /* Per MVS shared pool processor data */
        List<SMF70PRISMPartitionDataSection> prismPartitionDataSections; /* Per PRISM partition data */
        List<SMF70PRISMLogicalProcessorDataSection> prismLogicalProcessorDataSections; /* Per PRISM logical processor data */

        public override bool Equals(Object o)
        {
            if (Object.ReferenceEquals(this, o)) return true;

            // The base comparison must pass before the cast below, so the child lists are compared
            // only after base.Equals returns true.
            if (!base.Equals(o)) return false;
            SMF70Info other = o as SMF70Info;

            // All three lists must match, and one differing list makes the instances unequal.
            if (!(SMFHelper.ListsEqual(this.cpuDataSections, other.cpuDataSections)
               && SMFHelper.ListsEqual(this.prismPartitionDataSections, other.prismPartitionDataSections)
               && SMFHelper.ListsEqual(this.prismLogicalProcessorDataSections, other.prismLogicalProcessorDataSections)))
            {
                return false;
            }

            return true;
        }
    }

    public partial class SMF70LPARInfo : SMFRMFSection
    {
        SMF70PRISMPartitionDataSection prismPartitionDataSection; /* Per PRISM partition data */
        List<SMF70PRISMLogicalProcessorDataSection> prismLogicalProcessorDataSections; /* Per PRISM logical processor data */

        public override bool Equals(Object o)
        {
            if (Object.ReferenceEquals(this, o)) return true;

            if (!base.Equals(o)) return false;
            SMF70LPARInfo other = o as SMF70LPARInfo;
            // The single partition section goes through SectionsEqual, while the processor list
            // goes through ListsEqual.
            if (!(SMFHelper.SectionsEqual(this.prismPartitionDataSection, other.prismPartitionDataSection)
               && SMFHelper.ListsEqual(this.prismLogicalProcessorDataSections, other.prismLogicalProcessorDataSections)))
            {
                return false;
            }

            return true;
        }
    }
}
