/*
 * Gives lazy, cached access to the header and to the subtype 3 and subtype 4 sections of a type 72
 * record's byte array. The header is built first from the leading bytes. Each section getter reads
 * its offset, length and count from the header and slices the record with SectionData. Repeated
 * sections sit back to back, so entry n starts at the base offset plus n times the entry length.
 * Subtype 3 service/report class period entries receive the control section and the other subtype
 * 3 lists, so reading them forces those getters to build and cache their sections first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace SMF
{
    public class SMF72Record : SMFRMFRecord
    {
        public SMF72Record(byte[] Record) : base(Record) { }
        /// <summary>
        /// Static, so callers can read the type number without an instance.
        /// </summary>
        public static int SMFRecordType
        {
            get
            {
                return 72;
            }
        }
        SMF72Header _Header;
        public SMF72Header Header
        {
            get
            {
                int datalength = data.Length;
                // Caps the header slice at 84 bytes. A shorter record passes all of its bytes
                // instead of failing.
                int headerlength = Math.Min(84, datalength);
                if (_Header == null && datalength >= 0)
                {
                    // The product section is located from the whole record, not from the header
                    // slice.
                    SMF72Header Header = new(SectionData(0, Math.Min(headerlength, datalength)), SMFRMFProductSection.GetProductSection(data));
                    _Header = Header; return Header;
                }
                return _Header;
            }
        }
        SMF7203WorkloadManagerControlSection subtype3WorkloadManagerControlSection;
        public SMF7203WorkloadManagerControlSection Subtype3WorkloadManagerControlSection
        {
            get
            {
                if (subtype3WorkloadManagerControlSection == null)
                {
                    // This is a lifted comparison, so a null count compares false and no section
                    // is built. In that case nothing is cached, and the header is checked again on
                    // the next call.
                    if (Header.SMF72WMN > 0u)
                    {
                        uint offset = Header.SMF72WMS.Value;
                        ushort length = Header.SMF72WML.Value;
                        // A single section: its offset and length come straight from the header,
                        // with no count-based stepping.
                        var sectionData = SectionData((int)offset, length);
                        subtype3WorkloadManagerControlSection = new SMF7203WorkloadManagerControlSection(sectionData, RMFHeader, ProductSection);
                    }
                }
                return subtype3WorkloadManagerControlSection;
            }
        }
        List<SMF7203ServiceReportClassPeriodDataSection> subtype3ServiceReportClassPeriodDataSection;
        public List<SMF7203ServiceReportClassPeriodDataSection> Subtype3ServiceReportClassPeriodDataSection
        {
            get
            {
                if (subtype3ServiceReportClassPeriodDataSection == null)
                {
                    // The list is stored before it is filled, so a zero or null count still caches
                    // an empty list and the header is not consulted again.
                    var Sections = subtype3ServiceReportClassPeriodDataSection = new List<SMF7203ServiceReportClassPeriodDataSection>();
                    if (Header.SMF72SCN > 0u)
                    {
                        for (int n = 0; n < Header.SMF72SCN; n++)
                        {
                            ushort length = Header.SMF72SCL.Value;
                            // Entry n starts at SCS plus SCL times n. With SCS 200 and SCL 120,
                            // entry 2 starts at 440 and spans 120 bytes.
                            int offset = (int)Header.SMF72SCS.Value + (Header.SMF72SCL.Value * n);
                            var sectionData = SectionData(offset, length);
                            // Each entry receives the same cached control section and list
                            // instances, built on the first iteration by their own getters. This
                            // lets a period entry reach the related subtype 3 sections.
                            Sections.Add(new SMF7203ServiceReportClassPeriodDataSection(sectionData, RMFHeader, ProductSection, Subtype3WorkloadManagerControlSection,
                                Subtype3ResponseTimeDistributionDataSection, Subtype3WorkManagerResourceManagerStateSection, Subtype3ResourceGroupDataSection,
                                Subtype3ServiceClassServedDataSection));
                        }
                    }
                }
                return subtype3ServiceReportClassPeriodDataSection;
            }
        }
        List<SMF7203ResponseTimeDistributionDataSection> subtype3ResponseTimeDistributionDataSection;
        public List<SMF7203ResponseTimeDistributionDataSection> Subtype3ResponseTimeDistributionDataSection
        {
            get
            {
                if (subtype3ResponseTimeDistributionDataSection == null)
                {
                    var Sections = subtype3ResponseTimeDistributionDataSection = new List<SMF7203ResponseTimeDistributionDataSection>();
                    if (Header.SMF72RTN > 0u)
                    {
                        for (int n = 0; n < Header.SMF72RTN; n++)
                        {
                            ushort length = Header.SMF72RTL.Value;
                            int offset = (int)Header.SMF72RTS.Value + (Header.SMF72RTL.Value * n);
                            var sectionData = SectionData(offset, length);
                            // Distribution entries get only their own bytes, with no header or
                            // product context.
                            Sections.Add(new SMF7203ResponseTimeDistributionDataSection(sectionData));
                        }
                    }
                }
                return subtype3ResponseTimeDistributionDataSection;
            }
        }
        List<SMF7203WorkManagerResourceManagerStateSection> subtype3WorkManagerResourceManagerStateSection;
        public List<SMF7203WorkManagerResourceManagerStateSection> Subtype3WorkManagerResourceManagerStateSection
        {
            get
            {
                if (subtype3WorkManagerResourceManagerStateSection == null)
                {
                    var Sections = subtype3WorkManagerResourceManagerStateSection = new List<SMF7203WorkManagerResourceManagerStateSection>();
                    if (Header.SMF72WRN > 0u)
                    {
                        for (int n = 0; n < Header.SMF72WRN; n++)
                        {
                            ushort length = Header.SMF72WRL.Value;
                            int offset = (int)Header.SMF72WRS.Value + (Header.SMF72WRL.Value * n);
                            var sectionData = SectionData(offset, length);
                            // All resource manager state entries share the one cached control
                            // section.
                            Sections.Add(new SMF7203WorkManagerResourceManagerStateSection(sectionData, RMFHeader, ProductSection, Subtype3WorkloadManagerControlSection));
                        }
                    }
                }
                return subtype3WorkManagerResourceManagerStateSection;
            }
        }
        List<SMF7203ServiceClassServedDataSection> subtype3ServiceClassServedDataSection;
        public List<SMF7203ServiceClassServedDataSection> Subtype3ServiceClassServedDataSection
        {
            get
            {
                if (subtype3ServiceClassServedDataSection == null)
                {
                    var Sections = subtype3ServiceClassServedDataSection = new List<SMF7203ServiceClassServedDataSection>();
                    if (Header.SMF72SSN > 0u)
                    {
                        for (int n = 0; n < Header.SMF72SSN; n++)
                        {
                            ushort length = Header.SMF72SSL.Value;
                            int offset = (int)Header.SMF72SSS.Value + (Header.SMF72SSL.Value * n);
                            var sectionData = SectionData(offset, length);
                            Sections.Add(new SMF7203ServiceClassServedDataSection(sectionData, RMFHeader, ProductSection, Subtype3WorkloadManagerControlSection));
                        }
                    }
                }
                return subtype3ServiceClassServedDataSection;
            }
        }
        List<SMF7203ResourceGroupDataSection> subtype3ResourceGroupDataSection;
        public List<SMF7203ResourceGroupDataSection> Subtype3ResourceGroupDataSection
        {
            get
            {
                if (subtype3ResourceGroupDataSection == null)
                {
                    // Capacity is pre-sized from the count, falling back to 0 when the count is
                    // null.
                    var Sections = subtype3ResourceGroupDataSection = new List<SMF7203ResourceGroupDataSection>(Header.SMF72RGN ?? 0);
                    if (Header.SMF72RGN > 0u)
                    {
                        for (int n = 0; n < Header.SMF72RGN; n++)
                        {
                            ushort length = Header.SMF72RGL.Value;
                            int offset = (int)Header.SMF72RGS.Value + (Header.SMF72RGL.Value * n);
                            var sectionData = SectionData(offset, length);
                            Sections.Add(new SMF7203ResourceGroupDataSection(sectionData, RMFHeader, ProductSection, Subtype3WorkloadManagerControlSection));
                        }
                    }
                }
                return subtype3ResourceGroupDataSection;
            }
        }
        List<SMF7204ServiceClassPeriodDataSection> subtype4ServiceClassPeriodDataSection;
        public List<SMF7204ServiceClassPeriodDataSection> Subtype4ServiceClassPeriodDataSection
        {
            get
            {
                if (subtype4ServiceClassPeriodDataSection == null)
                {
                    var Sections = subtype4ServiceClassPeriodDataSection = new List<SMF7204ServiceClassPeriodDataSection>();
                    if (Header.SMF72CPN > 0u)
                    {
                        for (int n = 0; n < Header.SMF72CPN; n++)
                        {
                            ushort length = Header.SMF72CPL.Value;
                            int offset = (int)Header.SMF72CPS.Value + (Header.SMF72CPL.Value * n);
                            var sectionData = SectionData(offset, length);
                            // Subtype 4 period entries get header and product context but none of
                            // the subtype 3 sections; every field they expose is read from their
                            // own slice.
                            Sections.Add(new SMF7204ServiceClassPeriodDataSection(sectionData, RMFHeader, ProductSection));
                        }
                    }
                }
                return subtype4ServiceClassPeriodDataSection;
            }
        }
    }
}
