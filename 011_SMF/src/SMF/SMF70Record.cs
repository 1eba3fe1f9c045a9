/*
 * Cuts a raw SMF type 70 record into typed section objects. The header is parsed once and cached.
 * Every other property reads a count, a start offset and an element length from the header, then
 * slices each repeated section out of the record with SectionData, building new objects on every
 * read. Dependent sections get their related sections at construction: CPU data sections get the
 * CPU control section, and logical processor sections are located through their partition section.
 * Info passes the assembled lists to SMF70Info, and CPCInfo formats a short text from the control
 * and CPU data sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace SMF
{
    //
    // IBM SMF 70 Processor Activity
    // ---
    // Also see "MVS System Management Facilities (SMF)" SA22-7630-15 - Page 51
    // (http://publib.boulder.ibm.com/infocenter/zos/v1r12/topic/com.ibm.zos.r12.ieag200/ieag28001006.htm)
    // ---
    public class SMF70Record : SMFRMFRecord
    {
        public SMF70Record(byte[] Record)
            : base(Record)
        {
        }

        /// <summary>
        /// The new modifier hides the inherited member of the same name, so the value is read
        /// through the SMF70Record type itself.
        /// </summary>
        public static new int SMFRecordType
        {
            get
            {
                return 70;
            }
        }

        /// <summary>
        /// Null until Header is first read, then holds the parsed header for the rest of the record
        /// object's life.
        /// </summary>
        private SMF70Header _Header = null;
        public SMF70Header Header
        {
            get
            {
                if (_Header == null)
                {
                    // The slice length is clamped to the record length, so the requested slice
                    // never runs past the end of data. The product section is located from the
                    // whole record, not from the slice.
                    _Header = new SMF70Header(this.SectionData(0, Math.Min(SMF70Header.SectionLength, data.Length)), SMFRMFProductSection.GetProductSection(data));

                }

                return _Header;
            }
        }

        public SMF70CPUControlSection CPUControlSection
        {
            get
            {
                // Only exactly one control section is accepted; zero, several or a null SMF70CCN
                // all throw. CPUDataSection, PRISMLogicalProcessorDataSection and CPCInfo read
                // this property, so they throw in the same cases.
                if (this.Header.SMF70CCN != 1)
                    throw new ApplicationException("Unexpected number of CPU Control sections: " + this.Header.SMF70CCN);

                return new SMF70CPUControlSection(this.SectionData((int)this.Header.SMF70CCS, (int)this.Header.SMF70CCL), this.RMFHeader, this.ProductSection);
            }
        }

        public List<SMF70ASIDDataAreaSection> ASIDDataAreaSection
        {
            get
            {
                // A null or zero count returns an empty list. A positive count requires SMF70ASS
                // and SMF70ASL to be set, since .Value on a null nullable throws
                // InvalidOperationException.
                if (this.Header.SMF70ASN != null && this.Header.SMF70ASN > 0)
                {
                    List<SMF70ASIDDataAreaSection> LRD = new List<SMF70ASIDDataAreaSection>((int)this.Header.SMF70ASN);
                    for (int i = 0; i < this.Header.SMF70ASN; i++)
                    {
                        // Sections lie end to end, and the i-th starts at SMF70ASS + SMF70ASL * i.
                        // With SMF70ASS = 200 and SMF70ASL = 40, section 2 is read from offset 280
                        // for 40 bytes.
                        byte[] LRDsect = this.SectionData((int)this.Header.SMF70ASS.Value + (this.Header.SMF70ASL.Value * i), this.Header.SMF70ASL.Value);
                        LRD.Add(new SMF70ASIDDataAreaSection(LRDsect, this.RMFHeader, this.ProductSection));
                    }
                    return LRD;
                }
                return new List<SMF70ASIDDataAreaSection>(0);
            }
        }

        public List<SMF70PRISMPartitionDataSection> PRISMPartitionDataSection
        {
            get
            {
                // Same count, start and length pattern, driven by SMF70BCN, SMF70BCS and SMF70BCL.
                // The same pattern recurs for the CPU identification, logical core, cryptographic
                // and ICSF lists.
                if (this.Header.SMF70BCN != null && this.Header.SMF70BCN > 0)
                {
                    List<SMF70PRISMPartitionDataSection> CPDS = new List<SMF70PRISMPartitionDataSection>((int)this.Header.SMF70BCN);
                    for (int i = 0; i < this.Header.SMF70BCN; i++)
                    {
                        byte[] CPDSs = this.SectionData((int)this.Header.SMF70BCS.Value + (this.Header.SMF70BCL.Value * i), this.Header.SMF70BCL.Value);
                        CPDS.Add(new SMF70PRISMPartitionDataSection(CPDSs, this.RMFHeader, this.ProductSection));
                    }
                    return CPDS;
                }
                return new List<SMF70PRISMPartitionDataSection>(0);
            }
        }

        public List<SMF70CPUIdentificationSection> CPUIdentificationSection
        {
            get
            {
                if (this.Header.SMF70CNN != null && this.Header.SMF70CNN > 0)
                {
                    List<SMF70CPUIdentificationSection> CPDS = new List<SMF70CPUIdentificationSection>((int)this.Header.SMF70CNN);
                    for (int i = 0; i < this.Header.SMF70CNN; i++)
                    {
                        byte[] CPDSs = this.SectionData((int)this.Header.SMF70CNS.Value + (this.Header.SMF70CNL.Value * i), this.Header.SMF70CNL.Value);
                        CPDS.Add(new SMF70CPUIdentificationSection(CPDSs, this.RMFHeader, this.ProductSection));
                    }
                    return CPDS;
                }
                return new List<SMF70CPUIdentificationSection>(0);
            }
        }

        public List<SMF70LogicalCoreDataSection> LogicalCoreDataSection
        {
            get
            {
                if (this.Header.SMF70CON != null && this.Header.SMF70CON > 0)
                {
                    List<SMF70LogicalCoreDataSection> CPDS = new List<SMF70LogicalCoreDataSection>((int)this.Header.SMF70CON);
                    for (int i = 0; i < this.Header.SMF70CON; i++)
                    {
                        byte[] CPDSs = this.SectionData((int)this.Header.SMF70COS.Value + (this.Header.SMF70COL.Value * i), this.Header.SMF70COL.Value);
                        CPDS.Add(new SMF70LogicalCoreDataSection(CPDSs, this.RMFHeader, this.ProductSection));
                    }
                    return CPDS;
                }
                return new List<SMF70LogicalCoreDataSection>(0);
            }
        }

        public List<SMF70CPUDataSection> CPUDataSection
        {
            get
            {
                // There is no explicit guard here, but a null SMF70CPN makes the lifted comparison
                // false, so null and zero both give an empty list.
                List<SMF70CPUDataSection> CPDS = new List<SMF70CPUDataSection>();
                for (int i = 0; i < this.Header.SMF70CPN; i++)
                {
                    byte[] CPDSs = this.SectionData((int)this.Header.SMF70CPS.Value + (this.Header.SMF70CPL.Value * i), this.Header.SMF70CPL.Value);
                    // CPUControlSection is evaluated again for every element, so each CPU data
                    // section gets its own control section object. With SMF70CPN positive, a
                    // control section count other than 1 throws here.
                    CPDS.Add(new SMF70CPUDataSection(CPDSs, this.RMFHeader, this.ProductSection, this.CPUControlSection));
                }
                return CPDS;
            }
        }

        public List<SMF70PRISMLogicalProcessorDataSection> PRISMLogicalProcessorDataSection
        {
            get
            {
                List<SMF70PRISMLogicalProcessorDataSection> CPDS = new List<SMF70PRISMLogicalProcessorDataSection>();
                foreach (SMF70PRISMPartitionDataSection PartitionSection in this.PRISMPartitionDataSection)
                {
                    // All logical processor entries form one table that starts at SMF70BVS, with
                    // SMF70BVL bytes per entry. Each partition section gives its first entry index
                    // (SMF70BDS) and its entry count (SMF70BDN), so each partition selects a
                    // consecutive run of that table.
                    for (int i = 0; i < PartitionSection.SMF70BDN; i++)
                    {
                        // The offset is SMF70BVS + SMF70BVL * (SMF70BDS + i). With SMF70BVS =
                        // 1000, SMF70BVL = 48, SMF70BDS = 3 and i = 1, the entry is read from 1000
                        // + 48 * 4 = 1192.
                        byte[] CPDSs = this.SectionData((int)this.Header.SMF70BVS.Value + this.Header.SMF70BVL.Value * (int)PartitionSection.SMF70BDS.Value + this.Header.SMF70BVL.Value * i, this.Header.SMF70BVL.Value);
                        // The control, CPU identification and logical core properties are
                        // evaluated anew for every entry, so those lists are rebuilt each time.
                        CPDS.Add(new SMF70PRISMLogicalProcessorDataSection(CPDSs, this.RMFHeader, this.ProductSection, PartitionSection, this.CPUControlSection, this.CPUIdentificationSection, this.LogicalCoreDataSection));
                    }
                }
                return CPDS;
            }
        }

        public List<SMF70CryptographicCoprocessorDataSection> CryptoCoprocessorDataSection
        {
            get
            {
                if (this.Header.SMF7023N != null && this.Header.SMF7023N > 0)
                {
                    List<SMF70CryptographicCoprocessorDataSection> CPDS = new List<SMF70CryptographicCoprocessorDataSection>((int)this.Header.SMF7023N);
                    for (int i = 0; i < this.Header.SMF7023N; i++)
                    {
                        byte[] CPDSs = this.SectionData((int)this.Header.SMF7023S.Value + i * this.Header.SMF7023L.Value, this.Header.SMF7023L.Value);

                        CPDS.Add(new SMF70CryptographicCoprocessorDataSection(CPDSs, this.RMFHeader, this.ProductSection));
                    }
                    return CPDS;
                }
                return new List<SMF70CryptographicCoprocessorDataSection>(0);
            }
        }

        public List<SMF70CryptographicAcceleratorDataSection> CryptoAcceleratorDataSection
        {
            get
            {
                if (this.Header.SMF7024N != null && this.Header.SMF7024N > 0)
                {
                    List<SMF70CryptographicAcceleratorDataSection> CPDS = new List<SMF70CryptographicAcceleratorDataSection>((int)this.Header.SMF7024N);
                    for (int i = 0; i < this.Header.SMF7024N; i++)
                    {
                        byte[] CPDSs = this.SectionData((int)this.Header.SMF7024S.Value + i * this.Header.SMF7024L.Value, this.Header.SMF7024L.Value);

                        CPDS.Add(new SMF70CryptographicAcceleratorDataSection(CPDSs, this.RMFHeader, this.ProductSection));
                    }
                    return CPDS;
                }
                return new List<SMF70CryptographicAcceleratorDataSection>(0);
            }
        }
        public List<SMF70CryptographicAcceleratorEntry> SMF70CryptographicAcceleratorEntries
        {
            get
            {
                List<SMF70CryptographicAcceleratorEntry> lce = new List<SMF70CryptographicAcceleratorEntry>();
                // Concatenates the entries of every accelerator section in section order; with no
                // accelerator sections the result is empty.
                foreach (SMF70CryptographicAcceleratorDataSection cpuSection in CryptoAcceleratorDataSection)
                {
                    lce.AddRange(cpuSection.SMF70CryptographicAcceleratorEntries);
                }
                return lce;
            }
        }
        public List<SMF70ICSFServicesDataSection> ICSFServicesSection
        {
            get
            {
                if (this.Header.SMF702CN != null && this.Header.SMF702CN > 0)
                {
                    List<SMF70ICSFServicesDataSection> CPDS = new List<SMF70ICSFServicesDataSection>((int)this.Header.SMF702CN);
                    for (int i = 0; i < this.Header.SMF702CN; i++)
                    {
                        byte[] CPDSs = this.SectionData((int)this.Header.SMF702CS.Value + i * this.Header.SMF702CL.Value, this.Header.SMF702CL.Value);
                        CPDS.Add(new SMF70ICSFServicesDataSection(CPDSs, this.RMFHeader, this.ProductSection));
                    }
                    return CPDS;
                }
                return new List<SMF70ICSFServicesDataSection>(0);
            }
        }

        public SMF70Info Info
        {
            get
            {
                // Every section list passed here is rebuilt on each read of Info.
                return new SMF70Info(null, this.Header, this.ProductSection, this.CPUDataSection, this.PRISMPartitionDataSection, this.PRISMLogicalProcessorDataSection);
            }
        }

        public string CPCInfo
        {
            get
            {
                SMF70CPUControlSection cc = CPUControlSection;
                // With SMF70CSC present, the text is SMF70MOD as four uppercase hex digits, a
                // hyphen, SMF70MDL, a space and the last five characters of SMF70CSC. For example,
                // SMF70MOD = 0x1A2B, SMF70MDL = "ABC" and SMF70CSC ending in "12345" give
                // "1A2B-ABC 12345". SMF70CSC needs at least five characters, or Substring throws.
                if (cc.SMF70CSC != null)
                {
                    return cc.SMF70MOD.Value.ToString("X4") + "-" + cc.SMF70MDL + " " + cc.SMF70CSC.Substring(cc.SMF70CSC.Length - 5, 5);
                }
                // Otherwise the serial comes from the first CPU data section. SMF70SER is
                // formatted as at least six hex digits and four characters are kept from index 2,
                // so SMF70SER = 0x0ABCDE gives "BCDE".
                if (CPUDataSection.Count > 0)
                {
                    SMF70CPUDataSection cpusection = CPUDataSection[0];
                    return cc.SMF70MOD.Value.ToString("X4") + "-" + cc.SMF70MDL + " " + cpusection.SMF70SER.Value.ToString("X6").Substring(2, 4);
                }

                // Reached only when SMF70CSC is null and there are no CPU data sections.
                return null;
            }
        }
    }
}
