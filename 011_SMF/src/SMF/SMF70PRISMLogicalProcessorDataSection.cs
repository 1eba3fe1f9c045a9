/*
 * Decodes a fixed-layout binary section held in data into typed, nullable properties, reading each
 * field on demand at a fixed offset. Every read is guarded by a length check, so a short section
 * yields null, 0 or a zero TimeSpan instead of an index error. Microsecond counters are multiplied
 * by 10 into 100-nanosecond ticks, and the TimeSpan and seconds views are built from those ticks.
 * The class also republishes fields and raw flag bits of four linked sections held in private
 * fields. Derived properties combine the counters with the online counter or with productSection's
 * interval length to form busy and overhead ratios and tick pairs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using SMFFunctionsX;
using com.lornelor.smf;
using UtilsX;

namespace SMF
{
    public partial class SMF70PRISMLogicalProcessorDataSection : SMFRMFSection
    {
		/// <summary>
		/// Partition section whose properties and raw flag bytes are republished below. It also
		/// supplies PartitionID and the "PHYSICAL" name test that steers the busy and overhead
		/// branches. When it is null the passthroughs return null, but PartitionID,
		/// IsHomePartition, Cores and some busy and overhead branches dereference it without a
		/// check.
		/// </summary>
		private SMF70PRISMPartitionDataSection partitionDataSection;
		/// <summary>
		/// CPU control section behind the passthroughs of the second region. When it is null those
		/// properties return null, a zero TimeSpan or a default DateTime.
		/// </summary>
		private SMF70CPUControlSection cpuControlSection;
		/// <summary>
		/// Candidates for CPUType, indexed from 1 by SMF70CIX. The list must be non-null whenever
		/// SMF70CIX is nonzero, because CPUType reads its Count.
		/// </summary>
		private List<SMF70CPUIdentificationSection> cpuIdentificationSections;
		/// <summary>
		/// Searched from the start by Cores for the entry whose SMF70_CORE_ID equals SMF70VPA.
		/// </summary>
		private List<SMF70LogicalCoreDataSection> logicalCoreDataSections;


		/// <summary>
		/// Value equality passes only if the base comparison passes and all four linked sections
		/// also match. Two sections with identical bytes but different linked sections therefore
		/// compare unequal.
		/// </summary>
		public override bool Equals(object o)
		{
			// The same instance short-circuits before any of the comparisons below run.
			if (Object.ReferenceEquals(this, o))
				return true;

			// A false base comparison ends the test without looking at the linked sections.
			if (!base.Equals(o))
				return false;

			// The cast gives access to the other instance's private linked-section fields.
			SMF70PRISMLogicalProcessorDataSection x = o as SMF70PRISMLogicalProcessorDataSection;
			// All four pairs must match. The fields are handed to SectionsEqual and ListsEqual as
			// they stand, nulls included.
			if (SMFHelper.SectionsEqual(this.partitionDataSection, x.partitionDataSection)
				&& SMFHelper.SectionsEqual(this.cpuControlSection, x.cpuControlSection)
				&& SMFHelper.ListsEqual(this.cpuIdentificationSections, x.cpuIdentificationSections)
				&& SMFHelper.ListsEqual(this.logicalCoreDataSections, x.logicalCoreDataSections))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Eight-byte counter at offset 0. It is null unless bytes 0 to 7 are all present. Each
		/// counter below follows the same rule, with a required length of its offset plus 8.
		/// </summary>
		[Field(Offset = 000)] public UInt64? SMF70PDT
        { get { return data.Length >= 8 ? (UInt64?)doubleword.to_int64(data, 0) :null; } }
		/// <summary>
		/// Example: 2,500,000 becomes 25,000,000 ticks, which is 2.5 s. A null counter stays null.
		/// </summary>
		public UInt64? SMF70PDT_Ticks
        { get { return SMF70PDT == null ? (UInt64?)null : SMF70PDT.Value * 10; } } // convert to Windows ticks (1/10 us)

		/// <summary>
		/// TimeSpan view for display and export. Unlike the nullable counter, it falls back to
		/// TimeSpan.Zero when the counter is absent.
		/// </summary>
		[Field(0.2)]
		[ExcelFormat("[h]:mm:ss.000")]
		[TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
		public TimeSpan SMF70PDT_TimeSpan
        { get
            {
                // The zero default covers the short-section case, so callers always receive a
                // value.
                TimeSpan ts = new TimeSpan(0); 
                // The UInt64 tick count is cast to Int64 because TimeSpan takes a signed tick
                // count.
                if (data.Length >= 8 && SMF70PDT != null) ts = new TimeSpan((Int64)SMF70PDT_Ticks);
                return ts;
            } }

		/// <summary>
		/// The seconds view is built from the TimeSpan, so it shares the tick conversion. It
		/// returns null rather than 0 when the counter is missing, so a blank can be told apart
		/// from a real zero.
		/// </summary>
		[Field(0.1)]
		public double? SMF70PDT_Seconds
        { get {
                double? d = null;
                // Example: a counter of 2,500,000 gives 25,000,000 ticks and TotalSeconds of 2.5.
                if (data.Length >= 8 && SMF70PDT != null) d = SMF70PDT_TimeSpan.TotalSeconds;
                return d;
            } }

		/// <summary>
		/// Flag bits of byte 12 are masked and shifted down to 0 or 1. A section shorter than 13
		/// bytes reports 0 for each of these flags, not null. Example: a byte of 0xA4 gives 1 here,
		/// 0 for wait_completion_changed, 1 for weight_changed, 0 for both capped flags and 1 for
		/// LP_varied_online.
		/// </summary>
		[Field(11.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF70VPF_wait_completion_enabled { get { return data.Length >= 13 ? (Byte)((data[12] & 0x80) >> 7) : (Byte)0; } }

		/// <summary>
		/// Mask 0x40 of byte 12, shifted right by 6.
		/// </summary>
		[Field(11.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF70VPF_wait_completion_changed { get { return data.Length >= 13 ? (Byte)((data[12] & 0x40) >> 6) : (Byte)0; } }

		/// <summary>
		/// Mask 0x20 of byte 12, shifted right by 5.
		/// </summary>
		[Field(11.87890625)]
		[TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF70VPF_weight_changed { get { return data.Length >= 13 ? (Byte)((data[12] & 0x20) >> 5) : (Byte)0; } }

		/// <summary>
		/// Mask 0x10 of byte 12, shifted right by 4.
		/// </summary>
		[Field(11.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF70VPF_partition_capped { get { return data.Length >= 13 ? (Byte)((data[12] & 0x10) >> 4) : (Byte)0; } }

		/// <summary>
		/// Mask 0x08 of byte 12, shifted right by 3.
		/// </summary>
		[Field(11.97265625)]
		[TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF70VPF_partition_capped_changed { get { return data.Length >= 13 ? (Byte)((data[12] & 0x08) >> 3) : (Byte)0; } }

		/// <summary>
		/// Mask 0x04 of byte 12, shifted right by 2. The two low bits of byte 12 have no property
		/// here.
		/// </summary>
		[Field(11.98828125)]
		[TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF70VPF_LP_varied_online { get { return data.Length >= 13 ? (Byte)((data[12] & 0x04) >> 2) : (Byte)0; } }

		/// <summary>
		/// The two high bits of byte 13 are masked but not shifted, so the result is 0x00, 0x40,
		/// 0x80 or 0xC0 rather than 0 to 3. It is null, not 0, when byte 13 is absent. Example: a
		/// byte of 0x60 gives 0x40 here and 1 from SMF70POF_polarization_changed.
		/// </summary>
		[Field(12.25390625)]
        public Byte? SMF70POF_polarization_indicator
        { get { return data.Length >= 14 ? (Byte?)(data[13] & 0xC0) : null; } }

        /// <summary>
        /// Bit 0x20 of byte 13, shifted to 0 or 1. Unlike the indicator above, a short section
        /// gives 0 here.
        /// </summary>
        [Field(12.87890625)]
		[TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF70POF_polarization_changed { get { return data.Length >= 14 ? (Byte)((data[13] & 0x20) >> 5) : (Byte)0; } }

        /// <summary>
        /// Counter at offset 16; it needs 24 bytes. The overhead properties subtract it from
        /// SMF70PDT.
        /// </summary>
        [Field(Offset = 016)]
        
        public UInt64? SMF70EDT
        { get { return data.Length >= 24 ? (UInt64?)doubleword.to_int64(data, 16) :null; } }
        /// <summary>
        /// Same ×10 conversion: 27,000,000 becomes 270,000,000 ticks.
        /// </summary>
        public UInt64? SMF70EDT_Ticks
		{ get { return SMF70EDT == null ? (UInt64?)null : SMF70EDT.Value * 10; } } // convert to Windows ticks (1/10 us)

        /// <summary>
        /// Returns a zero TimeSpan when the section is shorter than 24 bytes.
        /// </summary>
        [Field(16.2)]
		[ExcelFormat("[h]:mm:ss.000")]
		[TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
		public TimeSpan SMF70EDT_TimeSpan
        { get
            {
                TimeSpan ts = new TimeSpan(0); 
                // The same length guard as in SMF70EDT keeps the tick cast from running on a
                // missing value.
                if (data.Length >= 24 && SMF70EDT != null) ts = new TimeSpan((Int64)SMF70EDT_Ticks);
                return ts;
            } }

		/// <summary>
		/// Returns null instead of 0 when absent, matching SMF70PDT_Seconds.
		/// </summary>
		[Field(16.1)]
		public double? SMF70EDT_Seconds
        { get {
                double? d = null;
                if (data.Length >= 24 && SMF70EDT != null) d = SMF70EDT_TimeSpan.TotalSeconds;
                return d;
            } }


        /// <summary>
        /// Counter at offset 40; it needs 48 bytes. Its raw value decides the branch in the busy
        /// and overhead properties. A positive value makes this counter the denominator, while a
        /// zero or missing value falls back to the partition-name test or the interval length.
        /// </summary>
        [Field(Offset = 040)]
        
        public UInt64? SMF70ONT
        { get { return data.Length >= 48 ? (UInt64?)doubleword.to_int64(data, 40) :null; } }

        /// <summary>
        /// Example: 60,000,000 becomes 600,000,000 ticks, the denominator that LPARCPUBusyData and
        /// LPAROverheadData return in their first branch.
        /// </summary>
        public UInt64? SMF70ONT_Ticks
		{ get { return SMF70ONT == null ? (UInt64?)null : SMF70ONT.Value * 10; } } // convert to Windows ticks (1/10 us)


		/// <summary>
		/// Returns a zero TimeSpan when the section is shorter than 48 bytes.
		/// </summary>
		[Field(40.2)]
		[ExcelFormat("[h]:mm:ss.000")]
		[TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
		public TimeSpan SMF70ONT_TimeSpan
        { get
            {
                TimeSpan ts = new TimeSpan(0); 
                if (data.Length >= 48 && SMF70ONT != null) ts = new TimeSpan((Int64)SMF70ONT_Ticks);
                return ts;
            } }

		/// <summary>
		/// Returns null rather than 0 when the online counter is missing.
		/// </summary>
		[Field(40.1)]
		public double? SMF70ONT_Seconds
        { get {
                double? d = null;
                if (data.Length >= 48 && SMF70ONT != null) d = SMF70ONT_TimeSpan.TotalSeconds;
                return d;
            } }


		/// <summary>
		/// Counter at offset 48; it needs 56 bytes. It has only display views here and takes no
		/// part in the derived properties.
		/// </summary>
		[Field(Offset = 048)]
        
        public UInt64? SMF70WST
        { get { return data.Length >= 56 ? (UInt64?)doubleword.to_int64(data, 48) :null; } }
        /// <summary>
        /// Same ×10 conversion to ticks, with null propagating.
        /// </summary>
        public UInt64? SMF70WST_Ticks
		{ get { return SMF70WST == null ? (UInt64?)null : SMF70WST.Value * 10; } } // convert to Windows ticks (1/10 us)

        /// <summary>
        /// Returns a zero TimeSpan when the section is shorter than 56 bytes.
        /// </summary>
        [Field(48.2)]
		[ExcelFormat("[h]:mm:ss.000")]
		[TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
		public TimeSpan SMF70WST_TimeSpan
        { get
            {
                TimeSpan ts = new TimeSpan(0); 
                if (data.Length >= 56 && SMF70WST != null) ts = new TimeSpan((Int64)SMF70WST_Ticks);
                return ts;
            } }

		/// <summary>
		/// Returns null when the section is shorter than 56 bytes.
		/// </summary>
		[Field(48.1)]
		public double? SMF70WST_Seconds
        { get {
                double? d = null;
                if (data.Length >= 56 && SMF70WST != null) d = SMF70WST_TimeSpan.TotalSeconds;
                return d;
            } }


		/// <summary>
		/// Counter at offset 80; it needs 88 bytes. Like SMF70WST, it has only display views.
		/// </summary>
		[Field(Offset = 080)]
        
        public UInt64? SMF70MTIT
        { get { return data.Length >= 88 ? (UInt64?)doubleword.to_int64(data, 80) :null; } }
        /// <summary>
        /// Same ×10 conversion to ticks, with null propagating.
        /// </summary>
        public UInt64? SMF70MTIT_Ticks
		{ get { return SMF70MTIT == null ? (UInt64?)null : SMF70MTIT.Value * 10; } } // convert to Windows ticks (1/10 us)

        /// <summary>
        /// Returns a zero TimeSpan when the section is shorter than 88 bytes.
        /// </summary>
        [Field(80.2)]
		[ExcelFormat("[h]:mm:ss.000")]
		[TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
		public TimeSpan SMF70MTIT_TimeSpan
        { get
            {
                TimeSpan ts = new TimeSpan(0); 
                if (data.Length >= 88 && SMF70MTIT != null) ts = new TimeSpan((Int64)SMF70MTIT_Ticks);
                return ts;
            } }

		/// <summary>
		/// Returns null when the section is shorter than 88 bytes.
		/// </summary>
		[Field(80.1)]
		public double? SMF70MTIT_Seconds
        { get {
                double? d = null;
                if (data.Length >= 88 && SMF70MTIT != null) d = SMF70MTIT_TimeSpan.TotalSeconds;
                return d;
            } }


		#region 70 section data from other sections...

		/// <summary>
		/// Passthroughs in this region return null when no partition section is linked. Otherwise
		/// they return the partition section's own property, and their attributes name that section
		/// and property as the source.
		/// </summary>
		[Field(typeof(SMF70PRISMPartitionDataSection), "SMF70LPM")	]	[ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70LPM")	]	public string SMF70LPM { get { return (partitionDataSection == null)?null:partitionDataSection.SMF70LPM; } }
        [Field(typeof(SMF70PRISMPartitionDataSection), "SMF70LPN")	]	[ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70LPN")	]	public Byte? SMF70LPN { get { return (partitionDataSection == null)?null:partitionDataSection.SMF70LPN; } }
        /// <summary>
        /// These flag properties read the partition section's raw bytes directly. They return null
        /// when no partition section is linked, 0 when its data is shorter than 10 bytes, and
        /// otherwise the masked bit shifted down to 0 or 1.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70PRISMPartitionDataSection), "SMF70PFG_activated_deactivated")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70PFG_activated_deactivated")	]	public Byte? SMF70PFG_activated_deactivated
        {
            get
            {
                SMF70PRISMPartitionDataSection partition = (partitionDataSection);
                // Example: a partition byte 9 of 0xC2 makes this flag 1, num_LPs_changed 1 and
                // defined_capacity_changed 1, with the other flags of that byte 0.
                return (partition == null)?null:((byte?)(((partition.data.Length >= 10) ? (Byte)((partition.data[9] & 0x80) >> 7) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70PRISMPartitionDataSection), "SMF70PFG_num_LPs_changed")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70PFG_num_LPs_changed")	]	public Byte? SMF70PFG_num_LPs_changed
        {
            get
            {
                SMF70PRISMPartitionDataSection partition = (partitionDataSection);
                // Mask 0x40 of partition byte 9, shifted right by 6.
                return (partition == null)?null:((byte?)(((partition.data.Length >= 10) ? (Byte)((partition.data[9] & 0x40) >> 6) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70PRISMPartitionDataSection), "SMF70PFG_num_dedicated_changed")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70PFG_num_dedicated_changed")	]	public Byte? SMF70PFG_num_dedicated_changed
        {
            get
            {
                SMF70PRISMPartitionDataSection partition = (partitionDataSection);
                // Mask 0x20 of partition byte 9, shifted right by 5.
                return (partition == null)?null:((byte?)(((partition.data.Length >= 10) ? (Byte)((partition.data[9] & 0x20) >> 5) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70PRISMPartitionDataSection), "SMF70PFG_num_shared_changed")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70PFG_num_shared_changed")	]	public Byte? SMF70PFG_num_shared_changed
        {
            get
            {
                SMF70PRISMPartitionDataSection partition = (partitionDataSection);
                return (partition == null)?null:((byte?)(((partition.data.Length >= 10) ? (Byte)((partition.data[9] & 0x10) >> 4) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70PRISMPartitionDataSection), "SMF70PFG_WLM_LPAR_management")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70PFG_WLM_LPAR_management")	]	public Byte? SMF70PFG_WLM_LPAR_management
        {
            get
            {
                SMF70PRISMPartitionDataSection partition = (partitionDataSection);
                // Mask 0x08 of partition byte 9, shifted right by 3.
                return (partition == null)?null:((byte?)(((partition.data.Length >= 10) ? (Byte)((partition.data[9] & 0x08) >> 3) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70PRISMPartitionDataSection), "SMF70PFG_SMF70WST_defined")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70PFG_SMF70WST_defined")	]	public Byte? SMF70PFG_SMF70WST_defined
        {
            get
            {
                SMF70PRISMPartitionDataSection partition = (partitionDataSection);
                return (partition == null)?null:((byte?)(((partition.data.Length >= 10) ? (Byte)((partition.data[9] & 0x04) >> 2) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70PRISMPartitionDataSection), "SMF70PFG_defined_capacity_changed")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70PFG_defined_capacity_changed")	]	public Byte? SMF70PFG_defined_capacity_changed
        {
            get
            {
                SMF70PRISMPartitionDataSection partition = (partitionDataSection);
                // Mask 0x02 of partition byte 9, shifted right by 1. Bit 0x01 has no property
                // here.
                return (partition == null)?null:((byte?)(((partition.data.Length >= 10) ? (Byte)((partition.data[9] & 0x02) >> 1) : (Byte)0)));
            }
        }
        /// <summary>
        /// Plain passthroughs resume here. Each type follows the nullable type of the partition
        /// section's property.
        /// </summary>
        [Field(typeof(SMF70PRISMPartitionDataSection), "SMF70BDN")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70BDN")	]	public UInt16? SMF70BDN { get { return (partitionDataSection == null)?null:partitionDataSection.SMF70BDN; } }
        [Field(typeof(SMF70PRISMPartitionDataSection), "SMF70BDS")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70BDS")	]	public UInt32? SMF70BDS { get { return (partitionDataSection == null)?null:partitionDataSection.SMF70BDS; } }
        [Field(typeof(SMF70PRISMPartitionDataSection), "SMF70BDA")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70BDA")	]	public UInt32? SMF70BDA { get { return (partitionDataSection == null)?null:partitionDataSection.SMF70BDA; } }
        [Field(typeof(SMF70PRISMPartitionDataSection), "SMF70SPN")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70SPN")	]	public string SMF70SPN { get { return (partitionDataSection == null)?null:partitionDataSection.SMF70SPN; } }
        [Field(typeof(SMF70PRISMPartitionDataSection), "SMF70STN")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70STN")	]	public string SMF70STN { get { return (partitionDataSection == null)?null:partitionDataSection.SMF70STN; } }
        [Field(typeof(SMF70PRISMPartitionDataSection), "SMF70CSF")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70CSF")	]	public UInt32? SMF70CSF { get { return (partitionDataSection == null)?null:partitionDataSection.SMF70CSF; } }
        [Field(typeof(SMF70PRISMPartitionDataSection), "SMF70ESF")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70ESF")	]	public UInt32? SMF70ESF { get { return (partitionDataSection == null)?null:partitionDataSection.SMF70ESF; } }
        [Field(typeof(SMF70PRISMPartitionDataSection), "SMF70MSU")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70MSU")	]	public UInt32? SMF70MSU { get { return (partitionDataSection == null)?null:partitionDataSection.SMF70MSU; } }
        /// <summary>
        /// Second flag byte of the partition section, at offset 56. The section must hold at least
        /// 57 bytes, or these flags read 0.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70PRISMPartitionDataSection), "SMF70PFL_SMF70UPI_valid")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70PFL_SMF70UPI_valid")	]	public Byte? SMF70PFL_SMF70UPI_valid
        {
            get
            {
                SMF70PRISMPartitionDataSection partition = (partitionDataSection);
                // Example: a partition byte 56 of 0xA0 gives 1 here, 0 for capacity_group_member
                // and 1 for polarization_flag.
                return (partition == null)?null:((byte?)(((partition.data.Length >= 57) ? (Byte)((partition.data[56] & 0x80) >> 7) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70PRISMPartitionDataSection), "SMF70PFL_capacity_group_member")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70PFL_capacity_group_member")	]	public Byte? SMF70PFL_capacity_group_member
        {
            get
            {
                SMF70PRISMPartitionDataSection partition = (partitionDataSection);
                return (partition == null)?null:((byte?)(((partition.data.Length >= 57) ? (Byte)((partition.data[56] & 0x40) >> 6) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70PRISMPartitionDataSection), "SMF70PFL_polarization_flag")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70PFL_polarization_flag")	]	public Byte? SMF70PFL_polarization_flag
        {
            get
            {
                SMF70PRISMPartitionDataSection partition = (partitionDataSection);
                return (partition == null)?null:((byte?)(((partition.data.Length >= 57) ? (Byte)((partition.data[56] & 0x20) >> 5) : (Byte)0)));
            }
        }
        /// <summary>
        /// Plain passthroughs again, returning null when no partition section is linked.
        /// </summary>
        [Field(typeof(SMF70PRISMPartitionDataSection), "SMF70UPI")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70UPI")	]	public Byte? SMF70UPI { get { return (partitionDataSection == null)?null:partitionDataSection.SMF70UPI; } }
        [Field(typeof(SMF70PRISMPartitionDataSection), "SMF70GNM")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70GNM")	]	public string SMF70GNM { get { return (partitionDataSection == null)?null:partitionDataSection.SMF70GNM; } }
        [Field(typeof(SMF70PRISMPartitionDataSection), "SMF70GMU")	][ExcelFormat(typeof(SMF70PRISMPartitionDataSection),"SMF70GMU")	]	public UInt32? SMF70GMU { get { return (partitionDataSection == null)?null:partitionDataSection.SMF70GMU; } }
		/// <summary>
		/// This property has no null check, so it requires partitionDataSection to be set. A null
		/// reference throws NullReferenceException instead of returning null.
		/// </summary>
		public PartitionId PartitionID
		{	get { return partitionDataSection.PartitionID; } }
		/// <summary>
		/// Has the same precondition as PartitionID.
		/// </summary>
		public bool IsHomePartition
		{	get { return partitionDataSection.IsHomePartition; } }


        // if the view is LPAR, for valid LPAR time is (SMF70PDT to SMF70ONT); else (SMF70PDT to interval end)
		public Pair<long, long> LPARCPUBusyData
		{
			// Builds a (numerator, denominator) tick pair for the busy ratio. The pair stays (0,
			// 0) when neither branch applies, which is when the online counter is present but zero
			// and the partition name is not "PHYSICAL".
			get
			{
				Pair<long, long> range = new Pair<long, long>(0, 0);
				// The raw counter at offset 40 is read directly, without the ×10 conversion,
				// because only its sign matters here. Example: SMF70PDT 30,000,000 and SMF70ONT
				// 60,000,000 give (300,000,000, 600,000,000).
				if (data.Length >= 48 && doubleword.to_int64(data, 40) > 0)
				{
					range.A = (long)SMF70PDT_Ticks;
					range.B = (long)SMF70ONT_Ticks;
				}
				else if (SMF70ONT == null
					|| partitionDataSection.SMF70LPM.Equals("PHYSICAL"))
				{
					// This branch runs when the online counter is missing (section under 48 bytes)
					// or is zero with partition name "PHYSICAL". SMF70ONT == null is tested first,
					// so partitionDataSection is only read when the counter exists.
					range.A = (long)SMF70PDT_Ticks;
					// The interval length in ticks comes from productSection's SMFRMFINT_Ticks.
					range.B = (long)((productSection == null)?null:productSection.SMFRMFINT_Ticks);
				}
				// Callers get the raw parts so they can sum numerators and denominators across
				// sections before dividing.
				return range;
			}
		}

        // if the view is LPAR, for valid LPAR time is (SMF70PDT to SMF70ONT); else (SMF70PDT to interval end)
		public double? LPARCPUBusy
		{
			// Uses the same branch choice as LPARCPUBusyData but returns the ratio itself. It
			// returns null where the pair version returns (0, 0).
			get
			{
                double? d = null;
                if (data.Length >= 48 && doubleword.to_int64(data, 40) > 0)
                {
                    // The raw microsecond values are divided directly, since the unit cancels.
                    // Example: 30,000,000 / 60,000,000 gives 0.5.
                    d = (double)SMF70PDT.Value / SMF70ONT.Value;
                }
                else if (SMF70ONT == null
					|| partitionDataSection.SMF70LPM.Equals("PHYSICAL"))
				{
                    // Ticks are used here because the interval length comes in ticks. Example:
                    // 300,000,000 over 900,000,000 interval ticks gives about 0.333.
                    double t = (double)SMF70PDT_Ticks;
                    d = t / (long)((productSection == null)?null:productSection.SMFRMFINT_Ticks);
				}
                return d;
			}
		}

		/// <summary>
		/// Returns an unconditional pair of consumed ticks over interval ticks that ignores the
		/// online counter, unlike LPARCPUBusyData.
		/// </summary>
		public Pair<long, long> LPARCPUTimeData
		{
			get
			{
				// Both nullable values are cast to long, so SMF70PDT and the interval length must
				// be present.
				return new Pair<long, long>(
					(long)SMF70PDT_Ticks,
					(long)((productSection == null)?null:productSection.SMFRMFINT_Ticks));
			}
		}

		/// <summary>
		/// Gives the share of the whole interval. Example: 1,800,000,000 ticks over 9,000,000,000
		/// gives 0.2. It has the same presence requirement as LPARCPUTimeData.
		/// </summary>
		public double? LPARCPUTime
		{
			get
			{
                double x = (double)SMF70PDT_Ticks;
				return x / (long)((productSection == null)?null:productSection.SMFRMFINT_Ticks);
			}
		}

        // if the view is LPAR, for valid LPAR time is (SMF70PDT to SMF70ONT); else (SMF70PDT to interval end)
		public Pair<long, long> LPAROverheadData
		{
			// Overhead pair: the numerator is SMF70PDT minus SMF70EDT, except for "PHYSICAL",
			// where all of SMF70PDT counts. The branch order differs from the busy version because
			// the partition name is checked before the missing-counter case. As a result,
			// partitionDataSection is read whenever the online counter is not positive.
			get
			{
				// Stays (0, 0) when the online counter is present but zero and the partition name
				// is not "PHYSICAL".
				Pair<long, long> range = new Pair<long, long>(0, 0);
				if (data.Length >= 48 && doubleword.to_int64(data, 40) > 0)
				{
					// Example: SMF70PDT 30,000,000 and SMF70EDT 27,000,000 give a numerator of
					// 30,000,000 ticks, paired with SMF70ONT 60,000,000 as 600,000,000 ticks.
					range.A = (long)(SMF70PDT_Ticks - SMF70EDT_Ticks);
					range.B = (long)SMF70ONT_Ticks;
				}
				else if (partitionDataSection.SMF70LPM.Equals("PHYSICAL"))
				{
					// The "PHYSICAL" partition subtracts nothing, so its whole counter is set
					// against the interval length.
					range.A = (long)SMF70PDT_Ticks;
					range.B = (long)((productSection == null)?null:productSection.SMFRMFINT_Ticks);
				}
				else if (SMF70ONT == null)
				{
					// When the online counter is missing, the same difference is set against the
					// interval length instead.
					range.A = (long)(SMF70PDT_Ticks - SMF70EDT_Ticks);
					range.B = (long)((productSection == null)?null:productSection.SMFRMFINT_Ticks);
				}
				return range;
			}
		}

		/// <summary>
		/// Ratio form of LPAROverheadData. It returns null where the pair version returns (0, 0).
		/// </summary>
		public double? LPAROverhead
		{
			get
			{
                double? d = null;
                if (data.Length >= 48 && doubleword.to_int64(data, 40) > 0)
                {
                    // SMF70PDT is cast to double first, so the subtraction is done in double.
                    // Example: (30,000,000 − 27,000,000) / 60,000,000 = 0.05.
                    d = ((double)SMF70PDT.Value - SMF70EDT.Value) / SMF70ONT.Value;
                }
                else if (partitionDataSection.SMF70LPM.Equals("PHYSICAL"))
                {
                    // Counts all of SMF70PDT over the interval for "PHYSICAL", matching
                    // LPAROverheadData.
                    d = (double)SMF70PDT_Ticks / (long)((productSection == null)?null:productSection.SMFRMFINT_Ticks);
                }
                else if (SMF70ONT == null)
                {
                    // Both tick values are converted to double before subtracting, then divided by
                    // the interval length in ticks.
                    d = ((double)SMF70PDT_Ticks - (double)SMF70EDT_Ticks) / (long)((productSection == null)?null:productSection.SMFRMFINT_Ticks);
                }
				return d;
			}
		}

		/// <summary>
		/// Picks the SMF70CIN name of the identification section selected by the 1-based SMF70CIX.
		/// The Field attribute names that section and property as the source.
		/// </summary>
		[Field(typeof(SMF70CPUIdentificationSection), "SMF70CIN")]
		public string CPUType
		{
			get
			{
				// A null or zero index, or an index beyond the list count, yields "CP". Example:
				// SMF70CIX 2 with three sections reads element 1, while SMF70CIX 4 with three
				// sections gives "CP".
				if (SMF70CIX != null && SMF70CIX != 0 && this.cpuIdentificationSections.Count >= SMF70CIX.Value)
					return this.cpuIdentificationSections[SMF70CIX.Value - 1].SMF70CIN;
				else
					return "CP";
			}
		}

		/// <summary>
		/// Returns the CPU count of the logical core matching SMF70VPA, but only for the partition
		/// whose number matches productSection's.
		/// </summary>
		public int? Cores
		{
			get
			{
                // Both productSection and partitionDataSection are dereferenced here, so both must
                // be set. A mismatch returns null, so other partitions report no value.
                if (productSection.SMFRMFPTN != partitionDataSection.PartitionID.PartitionNumber)
					return null;
				// The first entry whose SMF70_CORE_ID equals SMF70VPA wins, so duplicate core IDs
				// resolve to the earliest entry.
				for (int i = 0; i < this.logicalCoreDataSections.Count; i++)
				{
					if (this.logicalCoreDataSections[i].SMF70_CORE_ID == SMF70VPA)
					{
						return this.logicalCoreDataSections[i].SMF70_CPU_NUM;
					}
				}

                // Also reached when the list is empty or when no core ID matches.
                return 1;  // default CPU Number to 1
			}
		}

		#endregion
		#region 70 section data from 70-1 subsection

        /// <summary>
        /// Passthroughs in this region return null when no CPU control section is linked and
        /// otherwise return that section's property.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MOD")]       [Field(typeof(SMF70CPUControlSection), "SMF70MOD")]
        public UInt16? SMF70MOD
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70MOD; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70VER")]       [Field(typeof(SMF70CPUControlSection), "SMF70VER")]
        public Byte? SMF70VER
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70VER; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70BNP")]       [Field(typeof(SMF70CPUControlSection), "SMF70BNP")]
        public Byte? SMF70BNP
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70BNP; } }
        /// <summary>
        /// Flag bits of the CPU control section's byte 4, read from its raw data. They return null
        /// without a section and 0 when its data is under 5 bytes.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70INB_diagnose_204_failure")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70INB_diagnose_204_failure")	]	public Byte? SMF70INB_diagnose_204_failure
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 5) ? (Byte)((section.data[4] & 0x80) >> 7) : (Byte)0)));
            }
        }
        /// <summary>
        /// Mask 0x40 of control byte 4, shifted right by 6.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70INB_num_phys_proc_changed")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70INB_num_phys_proc_changed")	]	public Byte? SMF70INB_num_phys_proc_changed
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 5) ? (Byte)((section.data[4] & 0x40) >> 6) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70INB_disp_int_time_changed")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70INB_disp_int_time_changed")	]	public Byte? SMF70INB_disp_int_time_changed
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 5) ? (Byte)((section.data[4] & 0x20) >> 5) : (Byte)0)));
            }
        }
        /// <summary>
        /// Mask 0x10 of control byte 4, shifted right by 4.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70INB_physical_partition_present")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70INB_physical_partition_present")	]	public Byte? SMF70INB_physical_partition_present
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 5) ? (Byte)((section.data[4] & 0x10) >> 4) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70INB_diagnose_204_extended_data")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70INB_diagnose_204_extended_data")	]	public Byte? SMF70INB_diagnose_204_extended_data
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 5) ? (Byte)((section.data[4] & 0x08) >> 3) : (Byte)0)));
            }
        }
        /// <summary>
        /// Mask 0x04 of control byte 4, shifted right by 2. The two low bits have no property here.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70INB_simplified_VM_diagnose_204")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70INB_simplified_VM_diagnose_204")	]	public Byte? SMF70INB_simplified_VM_diagnose_204
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 5) ? (Byte)((section.data[4] & 0x04) >> 2) : (Byte)0)));
            }
        }
        /// <summary>
        /// Flags of control byte 5, which need 6 bytes. Example: a byte of 0x81 gives 1 here and 1
        /// for SMF70STF_SMF70GAU_valid, with the others 0.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70STF_STSI_available")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70STF_STSI_available")	]	public Byte? SMF70STF_STSI_available
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 6) ? (Byte)((section.data[5] & 0x80) >> 7) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70STF_phys_CPU_adjust_factor_changed")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70STF_phys_CPU_adjust_factor_changed")	]	public Byte? SMF70STF_phys_CPU_adjust_factor_changed
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 6) ? (Byte)((section.data[5] & 0x40) >> 6) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70STF_avail_service_units_changed")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70STF_avail_service_units_changed")	]	public Byte? SMF70STF_avail_service_units_changed
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 6) ? (Byte)((section.data[5] & 0x20) >> 5) : (Byte)0)));
            }
        }
        /// <summary>
        /// Mask 0x10 of control byte 5, shifted right by 4.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70STF_SMF70LAC_provided")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70STF_SMF70LAC_provided")	]	public Byte? SMF70STF_SMF70LAC_provided
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 6) ? (Byte)((section.data[5] & 0x10) >> 4) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70STF_SMF70HWM_physical_model")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70STF_SMF70HWM_physical_model")	]	public Byte? SMF70STF_SMF70HWM_physical_model
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 6) ? (Byte)((section.data[5] & 0x08) >> 3) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70STF_BLWLTRPCT_changed")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70STF_BLWLTRPCT_changed")	]	public Byte? SMF70STF_BLWLTRPCT_changed
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 6) ? (Byte)((section.data[5] & 0x04) >> 2) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70STF_BLWLINTHD_changed")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70STF_BLWLINTHD_changed")	]	public Byte? SMF70STF_BLWLINTHD_changed
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 6) ? (Byte)((section.data[5] & 0x02) >> 1) : (Byte)0)));
            }
        }
        /// <summary>
        /// The lowest bit needs no shift, because the mask alone yields 0 or 1.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70STF_SMF70GAU_valid")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70STF_SMF70GAU_valid")	]	public Byte? SMF70STF_SMF70GAU_valid
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 6) ? (Byte)(section.data[5] & 0x01) : (Byte)0)));
            }
        }
        /// <summary>
        /// The GTS value and its derived views are taken from the control section rather than
        /// recomputed here.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70GTS")]       [Field(typeof(SMF70CPUControlSection), "SMF70GTS")]
        public UInt16? SMF70GTS
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70GTS; } }
        public UInt64? SMF70GTS_Ticks { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70GTS_Ticks; } }
        /// <summary>
        /// Returns a zero TimeSpan rather than null when no section is linked, matching this
        /// class's own TimeSpan views.
        /// </summary>
        [Field(typeof(SMF70CPUControlSection), "SMF70GTS_TimeSpan")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70GTS_TimeSpan")	][TypeConverter(typeof(CustomTimeSpanConverterThousandths))	]	public TimeSpan SMF70GTS_TimeSpan
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?new TimeSpan():section.SMF70GTS_TimeSpan;
            }
        }
        /// <summary>
        /// Returns null when no section is linked, unlike the TimeSpan view above.
        /// </summary>
        [Field(typeof(SMF70CPUControlSection), "SMF70GTS_Seconds")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70GTS_Seconds")	]	public double? SMF70GTS_Seconds
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:section.SMF70GTS_Seconds;
            }
        }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MDL")]       [Field(typeof(SMF70CPUControlSection), "SMF70MDL")]
        public string SMF70MDL
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70MDL; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70DSA")]       [Field(typeof(SMF70CPUControlSection), "SMF70DSA")]
        public UInt16? SMF70DSA
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70DSA; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70IFA")]       [Field(typeof(SMF70CPUControlSection), "SMF70IFA")]
        public UInt16? SMF70IFA
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70IFA; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CPA")]       [Field(typeof(SMF70CPUControlSection), "SMF70CPA")]
        public UInt32? SMF70CPA
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70CPA; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70WLA")]       [Field(typeof(SMF70CPUControlSection), "SMF70WLA")]
        public UInt32? SMF70WLA
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70WLA; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70LAC")]       [Field(typeof(SMF70CPUControlSection), "SMF70LAC")]
        public UInt32? SMF70LAC
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70LAC; } }
        /// <summary>
        /// Signed Int64, unlike the unsigned counters elsewhere. Its tick, TimeSpan and seconds
        /// views follow the same null and zero fallbacks as the GTS group.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70HOF")]       [Field(typeof(SMF70CPUControlSection), "SMF70HOF")]
        public Int64? SMF70HOF
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70HOF; } }
        public Int64? SMF70HOF_Ticks { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70HOF_Ticks; } }
        /// <summary>
        /// Returns a zero TimeSpan when no control section is linked.
        /// </summary>
        [Field(typeof(SMF70CPUControlSection), "SMF70HOF_TimeSpan")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70HOF_TimeSpan")	][TypeConverter(typeof(CustomTimeSpanConverterThousandths))	]	public TimeSpan SMF70HOF_TimeSpan
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?new TimeSpan():section.SMF70HOF_TimeSpan;
            }
        }
        /// <summary>
        /// Returns null when no control section is linked.
        /// </summary>
        [Field(typeof(SMF70CPUControlSection), "SMF70HOF_Seconds")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70HOF_Seconds")	]	public double? SMF70HOF_Seconds
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:section.SMF70HOF_Seconds;
            }
        }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70HWM")]       [Field(typeof(SMF70CPUControlSection), "SMF70HWM")]
        public string SMF70HWM
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70HWM; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70SUP")]       [Field(typeof(SMF70CPUControlSection), "SMF70SUP")]
        public UInt16? SMF70SUP
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70SUP; } }
        /// <summary>
        /// The raw value and its tick form are both passed through unchanged from the control
        /// section.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70GJT")]       [Field(typeof(SMF70CPUControlSection), "SMF70GJT")]
        public UInt64? SMF70GJT
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70GJT; } }
        public UInt64? SMF70GJT_Ticks { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70GJT_Ticks; } }
        /// <summary>
        /// Returns a default DateTime when no section is linked, because this property is not
        /// nullable.
        /// </summary>
        [Field(typeof(SMF70CPUControlSection), "SMF70GJT_Time")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70GJT_Time")	]	public DateTime SMF70GJT_Time { get { return (cpuControlSection == null)?new DateTime():cpuControlSection.SMF70GJT_Time; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70POM")]       [Field(typeof(SMF70CPUControlSection), "SMF70POM")]
        public string SMF70POM
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70POM; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CSC")]       [Field(typeof(SMF70CPUControlSection), "SMF70CSC")]
        public string SMF70CSC
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70CSC; } }
        /// <summary>
        /// Flags of control byte 94, which need at least 95 bytes. A shorter section gives 0 for
        /// all four flags.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70HHF_HiperDispatch_supported")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70HHF_HiperDispatch_supported")	]	public Byte? SMF70HHF_HiperDispatch_supported
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 95) ? (Byte)((section.data[94] & 0x80) >> 7) : (Byte)0)));
            }
        }
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70HHF_HiperDispatch_active")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70HHF_HiperDispatch_active")	]	public Byte? SMF70HHF_HiperDispatch_active
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 95) ? (Byte)((section.data[94] & 0x40) >> 6) : (Byte)0)));
            }
        }
        /// <summary>
        /// Mask 0x20 of control byte 94, shifted right by 5.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70HHF_HiperDispatch_mode_changed")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70HHF_HiperDispatch_mode_changed")	]	public Byte? SMF70HHF_HiperDispatch_mode_changed
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 95) ? (Byte)((section.data[94] & 0x20) >> 5) : (Byte)0)));
            }
        }
        /// <summary>
        /// Mask 0x10 of control byte 94, shifted right by 4. The four low bits have no property
        /// here.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))	][Field(typeof(SMF70CPUControlSection), "SMF70HHF_HisMT_Failure")	][ExcelFormat(typeof(SMF70CPUControlSection),"SMF70HHF_HisMT_Failure")	]	public Byte? SMF70HHF_HisMT_Failure
        {
            get
            {
                SMF70CPUControlSection section = (cpuControlSection);
                return (section == null)?null:((byte?)(((section.data.Length >= 95) ? (Byte)((section.data[94] & 0x10) >> 4) : (Byte)0)));
            }
        }
        /// <summary>
        /// Plain passthroughs resume, each null without a control section.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CR")]       [Field(typeof(SMF70CPUControlSection), "SMF70CR")]
        public byte? SMF70CR
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70CR; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70PMI")]       [Field(typeof(SMF70CPUControlSection), "SMF70PMI")]
        public UInt32? SMF70PMI
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70PMI; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70PMU")]       [Field(typeof(SMF70CPUControlSection), "SMF70PMU")]
        public UInt32? SMF70PMU
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70PMU; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70PMW")]       [Field(typeof(SMF70CPUControlSection), "SMF70PMW")]
        public UInt32? SMF70PMW
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70PMW; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70PMP")]       [Field(typeof(SMF70CPUControlSection), "SMF70PMP")]
        public UInt32? SMF70PMP
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70PMP; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70PMT")]       [Field(typeof(SMF70CPUControlSection), "SMF70PMT")]
        public UInt16? SMF70PMT
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70PMT; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70PML")]       [Field(typeof(SMF70CPUControlSection), "SMF70PML")]
        public UInt16? SMF70PML
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70PML; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MPC")]       [Field(typeof(SMF70CPUControlSection), "SMF70MPC")]
        public string SMF70MPC
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70MPC; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MTC")]       [Field(typeof(SMF70CPUControlSection), "SMF70MTC")]
        public string SMF70MTC
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70MTC; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MCR")]       [Field(typeof(SMF70CPUControlSection), "SMF70MCR")]
        public UInt32? SMF70MCR
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70MCR; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MPR")]       [Field(typeof(SMF70CPUControlSection), "SMF70MPR")]
        public UInt32? SMF70MPR
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70MPR; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MTR")]       [Field(typeof(SMF70CPUControlSection), "SMF70MTR")]
        public UInt32? SMF70MTR
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70MTR; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70ZEP")]       [Field(typeof(SMF70CPUControlSection), "SMF70ZEP")]
        public UInt32? SMF70ZEP
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70ZEP; } }
        /// <summary>
        /// This and the next two carry only the Field attribute, with no ExcelFormat, unlike their
        /// neighbours.
        /// </summary>
        [Field(typeof(SMF70CPUControlSection), "SMF70ZER")]
        public UInt64? SMF70ZER
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70ZER; } }
        [Field(typeof(SMF70CPUControlSection), "SMF70ZEE")]
        public UInt64? SMF70ZEE
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70ZEE; } }
        [Field(typeof(SMF70CPUControlSection), "SMF70ZEC")]
        public UInt64? SMF70ZEC
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70ZEC; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70NRM")]       [Field(typeof(SMF70CPUControlSection), "SMF70NRM")]
        public UInt32? SMF70NRM
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70NRM; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70GAU")]       [Field(typeof(SMF70CPUControlSection), "SMF70GAU")]
        public Int32? SMF70GAU
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70GAU; } }
        /// <summary>
        /// Also carries only the Field attribute.
        /// </summary>
        [Field(typeof(SMF70CPUControlSection), "SMF70ZEI")]
        public UInt64? SMF70ZEI
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70ZEI; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70NCR")]       [Field(typeof(SMF70CPUControlSection), "SMF70NCR")]
        public UInt32? SMF70NCR
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70NCR; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70NPR")]       [Field(typeof(SMF70CPUControlSection), "SMF70NPR")]
        public UInt32? SMF70NPR
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70NPR; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70NTR")]       [Field(typeof(SMF70CPUControlSection), "SMF70NTR")]
        public UInt32? SMF70NTR
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70NTR; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CAI")]       [Field(typeof(SMF70CPUControlSection), "SMF70CAI")]
        public Byte? SMF70CAI
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70CAI; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CCR")]       [Field(typeof(SMF70CPUControlSection), "SMF70CCR")]
        public Byte? SMF70CCR
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70CCR; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MCP")]       [Field(typeof(SMF70CPUControlSection), "SMF70MCP")]
        public UInt16? SMF70MCP
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70MCP; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70ICP")]       [Field(typeof(SMF70CPUControlSection), "SMF70ICP")]
        public UInt16? SMF70ICP
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70ICP; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CCP")]       [Field(typeof(SMF70CPUControlSection), "SMF70CCP")]
        public UInt16? SMF70CCP
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70CCP; } }
        /// <summary>
        /// The actual value and its scaling factor are read separately from the control section.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CPA_actual")]       [Field(typeof(SMF70CPUControlSection), "SMF70CPA_actual")]
        public UInt32? SMF70CPA_actual
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70CPA_actual; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CPA_scaling_factor")]       [Field(typeof(SMF70CPUControlSection), "SMF70CPA_scaling_factor")]
        public UInt32? SMF70CPA_scaling_factor
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70CPA_scaling_factor; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MCF")]       [Field(typeof(SMF70CPUControlSection), "SMF70MCF")]
        public UInt32? SMF70MCF
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70MCF; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MCFS")]       [Field(typeof(SMF70CPUControlSection), "SMF70MCFS")]
        public UInt32? SMF70MCFS
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70MCFS; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MCFI")]       [Field(typeof(SMF70CPUControlSection), "SMF70MCFI")]
        public UInt32? SMF70MCFI
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70MCFI; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CF")]       [Field(typeof(SMF70CPUControlSection), "SMF70CF")]
        public UInt32? SMF70CF
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70CF; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CFS")]       [Field(typeof(SMF70CPUControlSection), "SMF70CFS")]
        public UInt32? SMF70CFS
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70CFS; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CFI")]       [Field(typeof(SMF70CPUControlSection), "SMF70CFI")]
        public UInt32? SMF70CFI
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70CFI; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70ATD")]       [Field(typeof(SMF70CPUControlSection), "SMF70ATD")]
        public UInt32? SMF70ATD
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70ATD; } }
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70ATDS")]       [Field(typeof(SMF70CPUControlSection), "SMF70ATDS")]
        public UInt32? SMF70ATDS
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70ATDS; } }
        /// <summary>
        /// Last passthrough, following the same null rule as the rest of the region.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70ATDI")]       [Field(typeof(SMF70CPUControlSection), "SMF70ATDI")]
        public UInt32? SMF70ATDI
        { get { return (cpuControlSection == null)?null:cpuControlSection.SMF70ATDI; } }

		#endregion	
	}
}
