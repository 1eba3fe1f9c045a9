/*
 * Presents one record section as read-only properties decoded from the base class's data byte
 * array, and mirrors many fields of a separately held workload-manager control section. Locally
 * decoded fields check the array length before each read and fall back to null or 0 when the data
 * is too short. Every mirrored property reads the private wlmControlSection field and returns
 * null, or DateTime.MinValue for time values, when that field is null. Equality requires base
 * equality plus matching control sections, so two sections with identical bytes but different
 * attached control sections are unequal.
 */
using System;
using SMFFunctionsX;
using System.ComponentModel;

namespace SMF
{
    public partial class SMF7203WorkManagerResourceManagerStateSection : SMFRMFSection
    {
        #region Equals and Hashcode override
        public override bool Equals(object o)
        {
            // Identity short-circuit: a section always equals itself, and the base and
            // control-section comparisons are skipped.
            if (Object.ReferenceEquals(this, o))
            {
                return true;
            }

            // The base comparison runs before the cast below, so the control sections are only
            // compared once base.Equals has accepted o.
            if (!base.Equals(o))
            {
                return false;
            }

            // The result of the as-cast is dereferenced on the next line without a null check, so
            // this line depends on base.Equals having returned true.
            SMF7203WorkManagerResourceManagerStateSection i = o as SMF7203WorkManagerResourceManagerStateSection;

            // Comparison is delegated to SMFHelper.SectionsEqual rather than to == on the fields.
            return SMFFunctionsX.SMFHelper.SectionsEqual(wlmControlSection, i.wlmControlSection);
        }
        #endregion

        /// <summary>
        /// Cache for R723RTYP; null means "not yet decoded" and is also the value returned when no
        /// type is present.
        /// </summary>
        private string _R723RTYP;
        [Field(Offset = 0)]
        virtual public string R723RTYP
        {
            get
            {
                // Only a successful decode is cached: when the data is too short or starts with a
                // zero byte, null is returned and the check is repeated on every later call.
                if (_R723RTYP == null)
                {
                    var d = data;
                    // The field occupies bytes 0 to 3, so at least 4 bytes are required; a leading
                    // 0x00 byte is treated as "no value" rather than decoded.
                    if ((d.Length >= 0 + 4) && (d[0] != 0x00))
                    {
                        // Decoding starts at offset 0 and the decoded string is both stored in the
                        // cache and returned.
                        var r = StringWrapper.ToString(d, 0);
                        _R723RTYP = r;
                        return r;
                    }
                }
                return _R723RTYP;
            }
        }
        /// <summary>
        /// Bit 0x80 of byte 4, shifted down to 0 or 1; for example d[4] = 0xC0 gives 1 here and 1
        /// for R723RFLG_execution, while 0x40 gives 0 here and 1 there. When data is shorter than 5
        /// bytes the result is 0, which cannot be told apart from a clear bit.
        /// </summary>
        [Field(3.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte R723RFLG_begin_to_end { get { var d = data; if (d.Length >= 4 + 1) { return (byte)((d[4] & 0x80) >> 7); } return 0; } }
        /// <summary>
        /// Same byte 4 as R723RFLG_begin_to_end, using bit 0x40 shifted right by 6.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(3.75390625)]
        public Byte R723RFLG_execution { get { var d = data; if (d.Length >= 4 + 1) { return (byte)((d[4] & 0x40) >> 6); } return 0; } }
        /// <summary>
        /// Source of every R723M*, R723CLSC and R723NF* property below; when it is null all of them
        /// report null, or DateTime.MinValue for the time properties.
        /// </summary>
        private SMF7203WorkloadManagerControlSection wlmControlSection;
        /// <summary>
        /// Returns null when no control section is attached but 0 when the section's data is empty,
        /// so null and 0 distinguish a missing section from short data. This bit is 0x80 of
        /// control-section byte 0.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_report_class")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_report_class")]
        public Byte? R723MSCF_report_class { get { var wlmC = wlmControlSection; if (wlmC == null) return null; var d = wlmC.data; return d.Length >= 0 + 1 ? (byte)((d[0] & 0x80) >> 7) : (byte)0; } }
        /// <summary>
        /// Bit 0x40 of control-section byte 0; the flags from here down to
        /// R723MSCF_dynamic_alias_tuning take bits 0x40, 0x20, 0x10, 0x08, 0x04 and 0x02 in turn.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_workload_activity_data_na")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_workload_activity_data_na")]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte? R723MSCF_workload_activity_data_na { get { var wlmC = wlmControlSection; if (wlmC == null) return null; var d = wlmC.data; return d.Length >= 0 + 1 ? (byte)((d[0] & 0x40) >> 6) : (byte)0; } }
        /// <summary>
        /// Bit 0x20; for example byte 0 = 0x28 sets this flag and R723MSCF_cpu_protection (0x08) to
        /// 1 and leaves the other R723MSCF flags at 0.
        /// </summary>
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_policy_data_na")]
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_policy_data_na")]
        public Byte? R723MSCF_policy_data_na { get { var wlmC = wlmControlSection; if (wlmC == null) return null; var d = wlmC.data; return d.Length >= 0 + 1 ? (byte)((d[0] & 0x20) >> 5) : (byte)0; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_velocity_includes_io_delay")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_velocity_includes_io_delay")]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte? R723MSCF_velocity_includes_io_delay { get { var wlmC = wlmControlSection; if (wlmC == null) return null; var d = wlmC.data; return d.Length >= 0 + 1 ? (byte)((d[0] & 0x10) >> 4) : (byte)0; } }
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_cpu_protection")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_cpu_protection")]
        public Byte? R723MSCF_cpu_protection { get { var wlmC = wlmControlSection; if (wlmC == null) return null; var d = wlmC.data; return d.Length >= 0 + 1 ? (byte)((d[0] & 0x08) >> 3) : (byte)0; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_storage_protection")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_storage_protection")]
        public Byte? R723MSCF_storage_protection { get { var wlmC = wlmControlSection; if (wlmC == null) return null; var d = wlmC.data; return d.Length >= 0 + 1 ? (byte)((d[0] & 0x04) >> 2) : (byte)0; } }
        /// <summary>
        /// Bit 0x02 is the lowest flag read from byte 0; bit 0x01 is not exposed by this class.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_dynamic_alias_tuning")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_dynamic_alias_tuning")]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte? R723MSCF_dynamic_alias_tuning { get { var wlmC = wlmControlSection; if (wlmC == null) return null; var d = wlmC.data; return d.Length >= 0 + 1 ? (byte)((d[0] & 0x02) >> 1) : (byte)0; } }
        /// <summary>
        /// Reads control-section byte 1, so at least 2 bytes of data are needed; with only 1 byte
        /// this returns 0, not null.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_crossover")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_crossover")]
        public Byte? R723MFLG_IFA_crossover { get { var wlmC = wlmControlSection; if (wlmC == null) return null; var d = wlmC.data; return d.Length >= 1 + 1 ? (byte)((d[1] & 0x80) >> 7) : (byte)0; } }
        /// <summary>
        /// Bit 0x40 of control-section byte 1, shifted right by 6.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_honor_priority")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_honor_priority")]
        public Byte? R723MFLG_IFA_honor_priority { get { var wlmC = wlmControlSection; if (wlmC == null) return null; var d = wlmC.data; return d.Length >= 1 + 1 ? (byte)((d[1] & 0x40) >> 6) : (byte)0; } }
        /// <summary>
        /// From here on the exposed names differ from the control-section members they forward to;
        /// the Field and ExcelFormat attributes name the control-section member, here PolicyName.
        /// </summary>
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "PolicyName")]
        [Field(typeof(SMF7203WorkloadManagerControlSection), "PolicyName")]
        public string R723MNSP { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.PolicyName; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "ServiceDefinitionName")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "ServiceDefinitionName")]
        public string R723MDSP { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.ServiceDefinitionName; } }
        /// <summary>
        /// Raw timestamp value forwarded unchanged from PolicyActivationStck.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "PolicyActivationStck")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "PolicyActivationStck")]
        public UInt64? R723MTPA { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.PolicyActivationStck; } }
        /// <summary>
        /// Unlike its neighbours, this property carries no Field or ExcelFormat attribute.
        /// </summary>
        public UInt64? R723MTPA_Ticks { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MTPA_Ticks; } }
        /// <summary>
        /// Not nullable, so an absent control section yields DateTime.MinValue, which cannot be
        /// told apart from a genuine value equal to DateTime.MinValue.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MTPA_Time")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MTPA_Time")]
        public DateTime R723MTPA_Time { get { var wlmC = wlmControlSection; if (wlmC == null) return default(DateTime); return wlmC.R723MTPA_Time; } }
        /// <summary>
        /// Numeric mirrors are lifted to nullable so that an absent control section reads as null
        /// rather than 0.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MCPU")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MCPU")]
        public UInt32? R723MCPU { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MCPU; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MIOC")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MIOC")]
        public UInt32? R723MIOC { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MIOC; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MMSO")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MMSO")]
        public UInt32? R723MMSO { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MMSO; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSRB")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSRB")]
        public UInt32? R723MSRB { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MSRB; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MTVL")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MTVL")]
        public UInt32? R723MTVL { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MTVL; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MTVN")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MTVN")]
        public UInt32? R723MTVN { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MTVN; } }
        /// <summary>
        /// Returns the control section's R723MOPT string as-is, or null when no control section is
        /// attached.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MOPT")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MOPT")]
        public string R723MOPT { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MOPT; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "WorkloadName")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "WorkloadName")]
        public string R723MWNM { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.WorkloadName; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "WorkloadDescription")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "WorkloadDescription")]
        public string R723MWDE { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.WorkloadDescription; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "ServiceClassName")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "ServiceClassName")]
        public string R723MCNM { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.ServiceClassName; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MCDE")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MCDE")]
        public string R723MCDE { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MCDE; } }
        /// <summary>
        /// Forwarded as a nullable 16-bit value, narrower than the 32-bit counters above.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MCPG")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MCPG")]
        public UInt16? R723MCPG { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MCPG; } }
        /// <summary>
        /// Single-byte value forwarded as Byte?, and null when no control section is attached.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSUB")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSUB")]
        public Byte? R723MSUB { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MSUB; } }
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MERF")]
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MERF")]
        public string R723MERF { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MERF; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MADJ")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MADJ")]
        public UInt32? R723MADJ { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MADJ; } }
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MIDN")]
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MIDN")]
        public string R723MIDN { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MIDN; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MIDD")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MIDD")]
        public string R723MIDD { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MIDD; } }
        /// <summary>
        /// Exposed as R723MTDI but forwarded from the control section's PolicyInstallStck.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "PolicyInstallStck")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "PolicyInstallStck")]
        public UInt64? R723MTDI { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.PolicyInstallStck; } }
        /// <summary>
        /// Like R723MTPA_Ticks, this property has no Field or ExcelFormat attribute.
        /// </summary>
        public UInt64? R723MTDI_Ticks { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MTDI_Ticks; } }
        /// <summary>
        /// Also falls back to DateTime.MinValue when no control section is attached.
        /// </summary>
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MTDI_Time")]
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MTDI_Time")]
        public DateTime R723MTDI_Time { get { var wlmC = wlmControlSection; if (wlmC == null) return default(DateTime); return wlmC.R723MTDI_Time; } }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MIDU")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MIDU")]
        public string R723MIDU { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723MIDU; } }
        /// <summary>
        /// Exposed as R723CLSC but read from ServiceClassCode, whose name does not share the R723M
        /// prefix.
        /// </summary>
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "ServiceClassCode")]
        [Field(typeof(SMF7203WorkloadManagerControlSection), "ServiceClassCode")]
        public string R723CLSC { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.ServiceClassCode; } }
        /// <summary>
        /// Forwarded unchanged as a nullable 32-bit value, and null when no control section is
        /// attached.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723NFFI")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723NFFI")]
        public UInt32? R723NFFI { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723NFFI; } }
        /// <summary>
        /// The last mirror; like the rest it reads the field once into a local before the null
        /// check, so the check and the read use the same instance.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723NFFS")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723NFFS")]
        public UInt32? R723NFFS { get { var wlmC = wlmControlSection; if (wlmC == null) return null; return wlmC.R723NFFS; } }
    }
}
