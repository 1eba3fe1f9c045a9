/*
 * Exposes a workload-manager control section as read-only properties decoded from the inherited
 * data byte array on each get. Each property first checks that the array is long enough to cover
 * its field. If it is too short, the property returns 0, null or DateTime.MinValue. Flags come
 * from bytes 0 and 1 by mask and shift. Strings also return null when the field's first byte is
 * zero, and a decoded string is kept in a backing field so later gets skip the decode. The two
 * eight-byte clock values feed StckConverter, and the result becomes a DateTime.
 */
using System;
using System.ComponentModel;

namespace SMF
{
     public partial class SMF7203WorkloadManagerControlSection:SMFRMFSection
    {

        /// <summary>
        /// Shifts the high bit of byte 0 down, then masks with 1 to get 0 or 1; for example 0xA0
        /// gives 1 and 0x7F gives 0.
        /// </summary>
        [Field(-0.49609375)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte R723MSCF_report_class { get { if (data.Length < 1) return 0; return (byte)((data[0] >> 7) & (1)); } }

        /// <summary>
        /// Masks bit 6 (64) first and then shifts it down to 0 or 1; for example 0x40 gives 1 and
        /// 0x20 gives 0. The following byte 0 flags repeat this with masks 32, 16, 8, 4 and 2.
        /// </summary>
        [Field(-0.24609375)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte R723MSCF_workload_activity_data_na { get { if (data.Length < 1) return 0; return (byte)((data[0] & 64) >> 6); } }

        [Field(-0.12109375)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte R723MSCF_policy_data_na { get { if (data.Length < 1) return 0; return (byte)((data[0] & 32) >> 5); } }

        [Field(-0.05859375)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte R723MSCF_velocity_includes_io_delay { get { if (data.Length < 1) return 0; return (byte)((data[0] & 16) >> 4); } }

        [Field(-0.02734375)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte R723MSCF_cpu_protection { get { if (data.Length < 1) return 0; return (byte)((data[0] & 8) >> 3); } }

        [Field(-0.01171875)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte R723MSCF_storage_protection { get { if (data.Length < 1) return 0; return (byte)((data[0] & 4) >> 2); } }

        [Field(-0.00390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte R723MSCF_dynamic_alias_tuning { get { if (data.Length < 1) return 0; return (byte)((data[0] & 2) >> 1); } }

        /// <summary>
        /// Byte 1 flags need at least two bytes, so a one-byte section reports 0 here even when
        /// byte 0 is set.
        /// </summary>
        [Field(0.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte R723MFLG_IFA_crossover { get { if (data.Length < 2) return 0; return (byte)((data[1] >> 7) & (1)); } }

        [Field(0.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte R723MFLG_IFA_honor_priority { get { if (data.Length < 2) return 0; return (byte)((data[1] & 64) >> 6); } }

        /// <summary>
        /// Null means the name is not yet decoded or not present, so a short or zero-led record
        /// repeats the checks on every get.
        /// </summary>
        private string _R723MNSP;
        /// <summary>
        /// Decodes the eight bytes at 4 through 11 with EbcdicNameDecoder, which needs a length of
        /// at least 12.
        /// </summary>
        [Field(Offset = 4)]
        public virtual string PolicyName { get { if (_R723MNSP != null) return _R723MNSP; if (data.Length < 12 || data[4] == 0) return _R723MNSP; return _R723MNSP = EbcdicNameDecoder.ToString(data, 4); } }

        private string _R723MDSP;
        /// <summary>
        /// Covers the 32 bytes from 12 through 43.
        /// </summary>
        [Field(Offset = 12)]
        public virtual string ServiceDefinitionName { get { if (_R723MDSP != null) return _R723MDSP; if (data.Length < 44 || data[12] == 0) return _R723MDSP; return _R723MDSP = StoredString.ToString(data, 12); } }

        /// <summary>
        /// Reads the eight bytes at 44 through 51 as one value; it is null when the section has
        /// fewer than 52 bytes.
        /// </summary>
        [Field(Offset = 44)]
        public ulong? PolicyActivationStck { get { return data.Length < 52 ? (ulong?)null : doubleword.to_int64(data, 44); } }

        /// <summary>
        /// When the clock is absent this gives DateTime.MinValue; otherwise the converted ticks are
        /// cast to long and used directly as DateTime ticks.
        /// </summary>
        [Field(44.1)]
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
        public DateTime R723MTPA_Time { get { return !PolicyActivationStck.HasValue ? DateTime.MinValue : new System.DateTime((long)R723MTPA_Ticks); } }

        /// <summary>
        /// Depends on PolicyActivationStck, so it is null under the same length rule.
        /// </summary>
        public ulong? R723MTPA_Ticks { get { return !PolicyActivationStck.HasValue ? (ulong?)null : StckConverter.ToTimeTicks(PolicyActivationStck.Value); } }

        private string _R723MOPT;
        /// <summary>
        /// The length check covers only bytes 76 and 77, so the decoded text comes from that
        /// two-byte span.
        /// </summary>
        [Field(Offset = 76)]
        public virtual string R723MOPT { get { if (_R723MOPT != null) return _R723MOPT; if (data.Length < 78 || data[76] == 0) return _R723MOPT; return _R723MOPT = EbcdicDecoder.ToString(data, 76); } }

        private string _R723MWNM;
        [Field(Offset = 80)]
        public virtual string WorkloadName { get { if (_R723MWNM != null) return _R723MWNM; if (data.Length < 88 || data[80] == 0) return _R723MWNM; return _R723MWNM = EbcdicNameDecoder.ToString(data, 80); } }

        private string _R723MWDE;
        [Field(Offset = 88)]
        public virtual string WorkloadDescription { get { if (_R723MWDE != null) return _R723MWDE; if (data.Length < 120 || data[88] == 0) return _R723MWDE; return _R723MWDE = StoredString.ToString(data, 88); } }

        private string _R723MCNM;
        [Field(Offset = 120)]
        public virtual string ServiceClassName { get { if (_R723MCNM != null) return _R723MCNM; if (data.Length < 128 || data[120] == 0) return _R723MCNM; return _R723MCNM = EbcdicNameDecoder.ToString(data, 120); } }

        private string _R723MCDE;
        [Field(Offset = 128)]
        public virtual string R723MCDE { get { if (_R723MCDE != null) return _R723MCDE; if (data.Length < 160 || data[128] == 0) return _R723MCDE; return _R723MCDE = StoredString.ToString(data, 128); } }

        /// <summary>
        /// Returns the raw single byte at 162; a section shorter than 163 bytes gives null.
        /// </summary>
        [Field(Offset = 162)]
        public byte? R723MSUB { get { return data.Length < 163 ? (byte?)null : data[162]; } }

        private string _R723MERF;
        /// <summary>
        /// Uses RecordTextDecoder on bytes 166 through 171.
        /// </summary>
        [Field(Offset = 166)]
        public virtual string R723MERF { get { if (_R723MERF != null) return _R723MERF; if (data.Length < 172 || data[166] == 0) return _R723MERF; return _R723MERF = RecordTextDecoder.ToString(data, 166); } }

        private string _R723MIDN;
        [Field(Offset = 176)]
        public virtual string R723MIDN { get { if (_R723MIDN != null) return _R723MIDN; if (data.Length < 184 || data[176] == 0) return _R723MIDN; return _R723MIDN = EbcdicNameDecoder.ToString(data, 176); } }

        private string _R723MIDD;
        [Field(Offset = 184)]
        public virtual string R723MIDD { get { if (_R723MIDD != null) return _R723MIDD; if (data.Length < 216 || data[184] == 0) return _R723MIDD; return _R723MIDD = StoredString.ToString(data, 184); } }

        /// <summary>
        /// Uses the same eight-byte read as the activation clock, taken at 216 through 223.
        /// </summary>
        [Field(Offset = 216)]
        public ulong? PolicyInstallStck { get { return data.Length < 224 ? (ulong?)null : doubleword.to_int64(data, 216); } }

        [Field(216.1)]
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
        public DateTime R723MTDI_Time { get { return !PolicyInstallStck.HasValue ? DateTime.MinValue : new System.DateTime((long)R723MTDI_Ticks); } }

        /// <summary>
        /// Uses the same conversion as R723MTPA_Ticks, based on PolicyInstallStck.
        /// </summary>
        public ulong? R723MTDI_Ticks { get { return !PolicyInstallStck.HasValue ? (ulong?)null : StckConverter.ToTimeTicks(PolicyInstallStck.Value); } }

        private string _R723MIDU;
        [Field(Offset = 224)]
        public virtual string R723MIDU { get { if (_R723MIDU != null) return _R723MIDU; if (data.Length < 232 || data[224] == 0) return _R723MIDU; return _R723MIDU = EbcdicNameDecoder.ToString(data, 224); } }

        private string _R723CLSC;
        /// <summary>
        /// Reads bytes 232 through 239, so this is the only property that needs a 240-byte section.
        /// </summary>
        [Field(Offset = 232)]
        public virtual string ServiceClassCode { get { if (_R723CLSC != null) return _R723CLSC; if (data.Length < 240 || data[232] == 0) return _R723CLSC; return _R723CLSC = EbcdicNameDecoder.ToString(data, 232); } }

    }
}
