/*
 * Exposes one data section as readable properties: a name decoded from the section's own bytes,
 * and many values forwarded from a linked control section held in wlmControlSection. The name is
 * decoded on first use and cached. Flag properties pull single bits out of the first two bytes of
 * the control section's data. The other properties hand back the control section's own values.
 * Until wlmControlSection holds a section, every forwarded property yields null, except the two
 * time values, which yield DateTime.MinValue. Equals compares both the base section and the linked
 * control sections.
 */
using SMFFunctionsX;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace SMF
{
    public partial class SMF7203ServiceClassServedDataSection : SMFRMFSection
    {
        /// <summary>
        /// The field sits at offset 0 of this section's data and is read through EbcdicNameDecoder.
        /// </summary>
        [Field (Offset = 0)]
        public virtual string R723SCSN
        {
            // Decodes lazily: the first successful read stores the name, and later reads return
            // the stored copy without touching data again.
            get
            {
                // Decoding runs only when nothing is cached yet, the data is at least 8 bytes long
                // and its first byte is non-zero. For 6 bytes of data, or a leading 0x00, the
                // getter returns null, and every later call checks the same conditions again.
                if (_R723SCSN == null && this.data.Length >= 8 && this.data[0] != 0)
                {
                    // The decoder reads from offset 0 of this section's data, matching the Field
                    // offset declared on the property.
                    string result = EbcdicNameDecoder.ToString(this.data, 0);

					// Caching here makes later calls skip the decoder. A null result from the
					// decoder is not remembered, so the next call decodes again.
					_R723SCSN = result; 

					return result;
                }

                return _R723SCSN;
            }
        }
        /// <summary>
        /// Backing cache for R723SCSN; null means not decoded yet or not decodable.
        /// </summary>
        private string _R723SCSN;

        /// <summary>
        /// Linked control section shared by every forwarding property below and by Equals; while it
        /// is null those properties return null or DateTime.MinValue.
        /// </summary>
        SMF7203WorkloadManagerControlSection wlmControlSection;

        /// <summary>
        /// Each flag masks one bit of control-section byte 0 and shifts it down to 0 or 1. For
        /// data[0] = 0xA0, report_class is 1, workload_activity_data_na is 0 and policy_data_na is
        /// 1. Empty control data gives 0, not null.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MSCF_report_class")]
        [TypeConverter(typeof(CustomBitConverter))]
        [Field (typeof (SMF7203WorkloadManagerControlSection), "R723MSCF_report_class")]
        public byte? R723MSCF_report_class { get { return wlmControlSection == null ? null : (byte?)(wlmControlSection.data.Length >= 1 ? (wlmControlSection.data[0] & 0x80) >> 7 : 0); } }

        /// <summary>
        /// Bit 0x40 of byte 0, shifted right by 6.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MSCF_workload_activity_data_na")]
        [TypeConverter(typeof(CustomBitConverter))]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_workload_activity_data_na")]
        public byte? R723MSCF_workload_activity_data_na { get { return wlmControlSection == null ? null : (byte?)(wlmControlSection.data.Length >= 1 ? (byte)((wlmControlSection.data[0] & 0x40) >> 6) : 0); } }

        /// <summary>
        /// Bit 0x20 of byte 0, shifted right by 5.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MSCF_policy_data_na")]
        [TypeConverter(typeof(CustomBitConverter))]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_policy_data_na")]
        public byte? R723MSCF_policy_data_na { get { return wlmControlSection == null ? null : (byte?)(wlmControlSection.data.Length >= 1 ? (byte)((wlmControlSection.data[0] & 0x20) >> 5) : 0); } }

        /// <summary>
        /// Bit 0x10 of byte 0, shifted right by 4.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MSCF_velocity_includes_io_delay")]
        [TypeConverter(typeof(CustomBitConverter))]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_velocity_includes_io_delay")]
        public byte? R723MSCF_velocity_includes_io_delay { get { return wlmControlSection == null ? null : (byte?)(wlmControlSection.data.Length >= 1 ? (byte)((wlmControlSection.data[0] & 0x10) >> 4) : 0); } }

        /// <summary>
        /// Bit 0x08 of byte 0, shifted right by 3.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MSCF_cpu_protection")]
        [TypeConverter(typeof(CustomBitConverter))]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_cpu_protection")]
        public byte? R723MSCF_cpu_protection { get { return wlmControlSection == null ? null : (byte?)(wlmControlSection.data.Length >= 1 ? (byte)((wlmControlSection.data[0] & 0x08) >> 3) : 0); } }

        /// <summary>
        /// Bit 0x04 of byte 0, shifted right by 2.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MSCF_storage_protection")]
        [TypeConverter(typeof(CustomBitConverter))]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_storage_protection")]
        public byte? R723MSCF_storage_protection { get { return wlmControlSection == null ? null : (byte?)(wlmControlSection.data.Length >= 1 ? (byte)((wlmControlSection.data[0] & 0x04) >> 2) : 0); } }

        /// <summary>
        /// Bit 0x02 of byte 0, shifted right by 1; bit 0x01 of byte 0 is exposed by no property
        /// here.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MSCF_dynamic_alias_tuning")]
        [TypeConverter(typeof(CustomBitConverter))]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_dynamic_alias_tuning")]		
        public byte? R723MSCF_dynamic_alias_tuning { get { return wlmControlSection == null ? null : (byte?)(wlmControlSection.data.Length >= 1 ? (byte)((wlmControlSection.data[0] & 0x02) >> 1) : 0); } }

        /// <summary>
        /// Flags from here on read byte 1, so they need at least 2 bytes of control data. With only
        /// 1 byte they return 0 even though byte 0 exists.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_crossover")]
        [TypeConverter(typeof(CustomBitConverter))]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_crossover")]
        public byte? R723MFLG_IFA_crossover { get { return wlmControlSection == null ? null : (byte?)(wlmControlSection.data.Length >= 2 ? (byte)((wlmControlSection.data[1] & 0x80) >> 7) : 0); } }

        /// <summary>
        /// Bit 0x40 of byte 1, shifted right by 6.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_honor_priority")]
        [TypeConverter(typeof(CustomBitConverter))]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_honor_priority")]
        public byte? R723MFLG_IFA_honor_priority { get { return wlmControlSection == null ? null : (byte?)(wlmControlSection.data.Length >= 2 ? (byte)((wlmControlSection.data[1] & 0x40) >> 6) : 0); } }

        /// <summary>
        /// String forwarders use the null-conditional operator, so a missing control section gives
        /// null instead of an exception.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "PolicyName")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "PolicyName")]
        public string R723MNSP { get { return wlmControlSection?.PolicyName; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "ServiceDefinitionName")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "ServiceDefinitionName")]
        public string R723MDSP { get { return wlmControlSection?.ServiceDefinitionName; } }

        /// <summary>
        /// Raw clock value forwarded as a nullable so absence stays distinguishable from zero.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "PolicyActivationStck")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "PolicyActivationStck")]
        public ulong? R723MTPA { get { return wlmControlSection?.PolicyActivationStck; } }

        /// <summary>
        /// DateTime is not nullable here, so a missing control section maps to DateTime.MinValue. A
        /// genuine MinValue from the control section looks the same.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MTPA_Time")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MTPA_Time")]
        public DateTime R723MTPA_Time { get { return wlmControlSection?.R723MTPA_Time ?? DateTime.MinValue; } }

        /// <summary>
        /// Carries no Field or ExcelFormat attribute, unlike its neighbours, and stays null when
        /// the control section is missing.
        /// </summary>
        public ulong? R723MTPA_Ticks { get { return wlmControlSection?.R723MTPA_Ticks ?? null; } }

        /// <summary>
        /// Numeric forwarders are nullable, so no control section gives null rather than 0.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MCPU")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MCPU")]
        public uint? R723MCPU { get { return wlmControlSection?.R723MCPU; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MIOC")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MIOC")]
        public uint? R723MIOC { get { return wlmControlSection?.R723MIOC; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MMSO")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MMSO")]
        public uint? R723MMSO { get { return wlmControlSection?.R723MMSO; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MSRB")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MSRB")]
        public uint? R723MSRB { get { return wlmControlSection?.R723MSRB; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MTVL")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MTVL")]
        public uint? R723MTVL { get { return wlmControlSection?.R723MTVL; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MTVN")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MTVN")]
        public uint? R723MTVN { get { return wlmControlSection?.R723MTVN; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MOPT")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MOPT")]
        public string R723MOPT { get { return wlmControlSection?.R723MOPT; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "WorkloadName")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "WorkloadName")]
        public string R723MWNM { get { return wlmControlSection?.WorkloadName; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "WorkloadDescription")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "WorkloadDescription")]
        public string R723MWDE { get { return wlmControlSection?.WorkloadDescription; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "ServiceClassName")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "ServiceClassName")]
        public string R723MCNM { get { return wlmControlSection?.ServiceClassName; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MCDE")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MCDE")]
        public string R723MCDE { get { return wlmControlSection?.R723MCDE; } }

        /// <summary>
        /// Same forwarding pattern for a 16-bit value.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MCPG")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MCPG")]
        public ushort? R723MCPG { get { return wlmControlSection?.R723MCPG; } }

        /// <summary>
        /// Same forwarding pattern for a single byte.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MSUB")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MSUB")]
        public byte? R723MSUB { get { return wlmControlSection?.R723MSUB; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MERF")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MERF")]
        public string R723MERF { get { return wlmControlSection?.R723MERF; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MADJ")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MADJ")]
        public uint? R723MADJ { get { return wlmControlSection?.R723MADJ; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MIDN")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MIDN")]
        public string R723MIDN { get { return wlmControlSection?.R723MIDN; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MIDD")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MIDD")]
        public string R723MIDD { get { return wlmControlSection?.R723MIDD; } }

        /// <summary>
        /// Install clock value, forwarded the same way as the activation one above.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "PolicyInstallStck")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "PolicyInstallStck")]
        public ulong? R723MTDI { get { return wlmControlSection?.PolicyInstallStck; } }

        /// <summary>
        /// Falls back to DateTime.MinValue, as R723MTPA_Time does.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MTDI_Time")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MTDI_Time")]
        public DateTime R723MTDI_Time { get { return wlmControlSection?.R723MTDI_Time ?? DateTime.MinValue; } }

        /// <summary>
        /// Like R723MTPA_Ticks, it has no attributes and stays null when nothing is linked.
        /// </summary>
        public ulong? R723MTDI_Ticks { get { return wlmControlSection?.R723MTDI_Ticks ?? null; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723MIDU")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723MIDU")]
        public string R723MIDU { get { return wlmControlSection?.R723MIDU; } }

        /// <summary>
        /// Forwards the control section's ServiceClassCode under this property name.
        /// </summary>
        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "ServiceClassCode")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "ServiceClassCode")]
        public string R723CLSC { get { return wlmControlSection?.ServiceClassCode; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723NFFI")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723NFFI")]
        public uint? R723NFFI { get { return wlmControlSection?.R723NFFI; } }

        [ExcelFormat(typeof (SMF7203WorkloadManagerControlSection), "R723NFFS")]
        [Field (typeof(SMF7203WorkloadManagerControlSection), "R723NFFS")]
        public uint? R723NFFS { get { return wlmControlSection?.R723NFFS; } }

        /// <summary>
        /// Marshals the boolean result as a single byte when the method is called across an interop
        /// boundary.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object o)
        {
            // Same reference: equal without comparing any contents.
            if ((object.ReferenceEquals(this, o) == true))
            { return true; }

            // The base comparison must succeed first; only then are the linked control sections
            // compared.
            if (base.Equals(o) == false) { return false; }

            SMF7203ServiceClassServedDataSection other = o as SMF7203ServiceClassServedDataSection;

            // Two sections with matching base data still differ if their linked control sections
            // differ according to SMFHelper.SectionsEqual.
            return SMFHelper.SectionsEqual(wlmControlSection, other.wlmControlSection);
        }
    }
}
