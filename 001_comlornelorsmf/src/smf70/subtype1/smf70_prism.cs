using com.lornelor.common;
using NodaTime;
using System.Numerics;

namespace com.lornelor.smf.smf70.subtype1
{
	/* Prism partition identification and Intelligent Resource Director (IRD) information data section */
	// from SMF70_LPD
	public class PrismPartitionDataSection : SmfData
	{
		/// <summary>
		/// Offsets and lengths here are relative to the start of this section and match the literal
		/// offsets used by the getters below, so a layout change must update both places.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smf70lpm = new FieldInfo(0, 8); // Logical partition name
			public static FieldInfo smf70lpn = new FieldInfo(8, 1); // Logical partition number
			public static FieldInfo smf70pfg = new FieldInfo(9, 1); // Partition Flag Group
			public static FieldInfo smf70bdn = new FieldInfo(10, 2); // Relative dispatch sequence number
			public static FieldInfo smf70bds = new FieldInfo(12, 4); // Guaranteed share of Processor activity
			public static FieldInfo smf70bda = new FieldInfo(16, 4); // Actual partition processor activity

			//[SMF70_LPD_EXTENDED]
			public static FieldInfo smf70spn = new FieldInfo(20, 8); // Target system name that the partition is assigned to
            /// <summary>
            /// Start time is held as 8 EBCDIC characters and is returned as text, not as a
            /// timestamp.
            /// </summary>
            public static FieldInfo smf70stn = new FieldInfo(28, 8); // Start time of the partition
			/// <summary>
			/// Offsets 36 to 39 and 44 to 47 are skipped, so the capping share fields are not
			/// contiguous with the system name.
			/// </summary>
			public static FieldInfo smf70csf = new FieldInfo(40, 4); // Capping share count
			public static FieldInfo smf70esf = new FieldInfo(48, 4); // Capping effective share count
			public static FieldInfo smf70msu = new FieldInfo(52, 4); // Partition capping MSU

			//[SMF70_LPD_EXTATTR_LENGTH]
			public static FieldInfo smf70pfl = new FieldInfo(56, 2); // Partition Flag Group, continued

			//[SMF70_LPD_EXTATTR]
			public static FieldInfo smf70upi = new FieldInfo(58, 1); // CB-U Unique Partition Identifier - DS 1 is 59
			/// <summary>
			/// Multithreading ID is read only when SMF70UVF is set; otherwise the byte may hold no
			/// meaningful value.
			/// </summary>
			public static FieldInfo smf70mtid = new FieldInfo(59, 1); // Multithreading ID (MT-ID) - DS1 is 60

			//[SMF70_LPD_DATA_LENGTH]
			public static FieldInfo smf70gnm = new FieldInfo(60, 8); // Group name that the partition is associated with
			/// <summary>
			/// Consumed group MSUs are meaningful only when SMF70GRP is set in the continued flag
			/// group.
			/// </summary>
			public static FieldInfo smf70gmu = new FieldInfo(68, 4); // Consumed MSUs for the group
			public static FieldInfo smf70hwgrName = new FieldInfo(72, 8); // Hardware services group name
			public static FieldInfo smf70BoostInfo = new FieldInfo(80, 1); // Boost Information
		}

		/// <summary>
		/// These masks line up with the bits tested by smf70pdv through smf70msf, highest bit
		/// first.
		/// </summary>
		public const uint SMF70PDV = 0x80; // Logical Partition activated 
		public const uint SMF70NVC = 0x40; // Virtual CPUs displayed 
		public const uint SMF70NDC = 0x20; // Dedicated CPUs displayed 
		public const uint SMF70NSC = 0x10; // Shared CPUs displayed 
		public const uint SMF70WLM = 0x08; // WLM manages partition weights and caps 
		public const uint SMF70WTF = 0x04; // Prism Enhancements activated 
		public const uint SMF70MSC = 0x02; // Logical partition weight and capping group 
		public const uint SMF70MSF = 0x01; // Invalid partition capping information 

		// For SMF70PFL, which is right before SMF70UPI and SMF70MTID:
		// Following PR/SM enhancements are exploited only when the hardware supports them.
		// To determine whether the hardware supports the enhancements, test SMF70UIW for
		// the zEnterprise 196 and later 
		public const uint SMF70UVF = 0x8000; // Unique partition ID, MTID, reset and acceleration status are valid
		/// <summary>
		/// These masks test the two-byte smf70pfl value, so they sit in the range 0x1000 to 0x8000.
		/// </summary>
		public const uint SMF70GRP = 0x4000; // CPU resource group yields valid SMF68GMU 
		public const uint SMF70PWF = 0x2000; // Accelerate flag status is valid 
		public const uint SMF70UIW = 0x1000; // Unique partition ID, MTID, reset, activation, deactivation timestamps,
                                             // capping group name and hardware services group name are valid 

		// The boost type of the logical partition is an indication of how the hardware is boosting the processor performance 
		public const uint SMF70_BoostInfo_zIIP = 0x80; // zIIP 
		public const uint SMF70_BoostInfo_Speed = 0x40; // speed 

		/// <summary>
		/// Instances are built only through create, so every section shares the same base-class
		/// wrapping of the buffer at offset and length.
		/// </summary>
		private PrismPartitionDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) {}

		public string smf70lpm { get { return ConvertEbcdic(data, 0, 8); } }
		public int? smf70lpn { get { return ConvertUnsignedBinary1(data, 8); } }
		public int? smf70pfg { get { return ConvertUnsignedBinary1(data, 9); } }
		/// <summary>
		/// Each flag is null when the flag byte itself cannot be read, so a short section gives
		/// null rather than false.
		/// </summary>
		public bool? smf70pdv { get { return smf70pfg.HasValue ? ConvertFlag(data, smf70pfg.Value, SMF70PDV) : (bool?)null; } }
		public bool? smf70nvc { get { return smf70pfg.HasValue ? ConvertFlag(data, smf70pfg.Value, SMF70NVC) : (bool?)null; } }
		public bool? smf70ndc { get { return smf70pfg.HasValue ? ConvertFlag(data, smf70pfg.Value, SMF70NDC) : (bool?)null; } }
		public bool? smf70nsc { get { return smf70pfg.HasValue ? ConvertFlag(data, smf70pfg.Value, SMF70NSC) : (bool?)null; } }
		public bool? smf70wlm { get { return smf70pfg.HasValue ? ConvertFlag(data, smf70pfg.Value, SMF70WLM) : (bool?)null; } }
		public bool? smf70wtf { get { return smf70pfg.HasValue ? ConvertFlag(data, smf70pfg.Value, SMF70WTF) : (bool?)null; } }
		public bool? smf70msc { get { return smf70pfg.HasValue ? ConvertFlag(data, smf70pfg.Value, SMF70MSC) : (bool?)null; } }
		public bool? smf70msf { get { return smf70pfg.HasValue ? ConvertFlag(data, smf70pfg.Value, SMF70MSF) : (bool?)null; } }
		public int? smf70bdn { get { return ConvertUnsignedBinary2(data, 10); } }
		public uint? smf70bds { get { return ConvertUnsignedBinary4(data, 12); } }
		public uint? smf70bda { get { return ConvertUnsignedBinary4(data, 16); } }
		
		//[SMF70_LPD_EXTENDED]
		public string smf70spn { get { return ConvertEbcdic(data, 20, 8); } }
		public string smf70stn { get { return ConvertEbcdic(data, 28, 8); } }
		public uint? smf70csf { get { return ConvertUnsignedBinary4(data, 40); } }
		public uint? smf70esf { get { return ConvertUnsignedBinary4(data, 48); } }
		public uint? smf70msu { get { return ConvertUnsignedBinary4(data, 52); } }

		//[SMF70_LPD_EXTATTR_LENGTH]
		public int? smf70pfl { get { return ConvertUnsignedBinary2(data, 56); } }
		/// <summary>
		/// The mask is applied to the two-byte value, for example 0x9000 yields true for smf70uvf
		/// and smf70uiw and false for the other two.
		/// </summary>
		public bool? smf70uvf { get { return smf70pfl.HasValue ? ConvertFlag(data, smf70pfl.Value, SMF70UVF) : (bool?)null; } }
		public bool? smf70grp { get { return smf70pfl.HasValue ? ConvertFlag(data, smf70pfl.Value, SMF70GRP) : (bool?)null; } }
		public bool? smf70pwf { get { return smf70pfl.HasValue ? ConvertFlag(data, smf70pfl.Value, SMF70PWF) : (bool?)null; } }
		public bool? smf70uiw { get { return smf70pfl.HasValue ? ConvertFlag(data, smf70pfl.Value, SMF70UIW) : (bool?)null; } }

		//[SMF70_LPD_EXTATTR]
		public int? smf70upi { get { return ConvertUnsignedBinary1(data, 58); } }
		public int? smf70mtid { get { return ConvertUnsignedBinary1(data, 59); } }

		//[SMF70_LPD_DATA_LENGTH]
		public string smf70gnm { get { return ConvertEbcdic(data, 60, 8); } }
		public uint? smf70gmu { get { return ConvertUnsignedBinary4(data, 68); } }
		public string smf70hwgrName { get { return ConvertEbcdic(data, 72, 8); } }
		public int? smf70BoostInfo { get { return ConvertUnsignedBinary1(data, 80); } }
		/// <summary>
		/// Boost bits come from the single byte at offset 80 and use the same masks as
		/// SMF70_BoostInfo_zIIP and SMF70_BoostInfo_Speed.
		/// </summary>
		public bool? smf70BoostInfoZiip { get { return smf70BoostInfo.HasValue ? ConvertFlag(data, smf70BoostInfo.Value, 0x80) : (bool?)null; } }
		public bool? smf70BoostInfoSpeed { get { return smf70BoostInfo.HasValue ? ConvertFlag(data, smf70BoostInfo.Value, 0x40) : (bool?)null; } }
		/// <summary>
		/// Factory for the private constructor; offset and length select this section inside the
		/// full record buffer.
		/// </summary>
		public static PrismPartitionDataSection create(byte[] Data, int offset, int length) {return new PrismPartitionDataSection(Data, offset, length);}
	}
	
	// from [SMF70_TRG]
	public class TenantResourceGroupDataSection : SmfData
	{
		internal static class Field
		{
			public static FieldInfo smf70TrgName = new FieldInfo(0, 8); // Tenant resource group name
			public static FieldInfo smf70TrgDesc = new FieldInfo(8, 32); // Tenant resource group description
			public static FieldInfo smf70TrgTntid = new FieldInfo(40, 8); // DB2 tenant ID
			public static FieldInfo smf70TrgTntname = new FieldInfo(48, 32); // DB2 tenant name
			public static FieldInfo smf70TrgSbid = new FieldInfo(80, 64); // Subsystem IDs
			public static FieldInfo smf70TrgSucp = new FieldInfo(144, 8); // Subsystem unreported capping SU
			public static FieldInfo smf70TrgSuifa = new FieldInfo(152, 8); // Subsystem inactive SU
			public static FieldInfo smf70TrgSusup = new FieldInfo(160, 8); // Subsystem SU suppressed
            /// <summary>
            /// The limit action change counter is at 168, and the next field starts at 180, leaving
            /// four bytes at 176 to 179 that are not read.
            /// </summary>
            public static FieldInfo smf70TrgLac = new FieldInfo(168, 8); // Limit action change
            public static FieldInfo smf70TrgMem = new FieldInfo(180, 8); // Mem limit exceed intervals
        }
        
        private TenantResourceGroupDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) {}

		public string smf70TrgName { get { return ConvertEbcdic(data, 0, 8); } }
		public string smf70TrgDesc { get { return ConvertEbcdic(data, 8, 32); } }
		public string smf70TrgTntid { get { return ConvertEbcdic(data, 40, 8); } }
		public string smf70TrgTntname { get { return ConvertEbcdic(data, 48, 32); } }
        /// <summary>
        /// The 64 bytes of subsystem IDs are decoded as one string, not split into separate
        /// identifiers.
        /// </summary>
        public string smf70TrgSbid { get { return ConvertEbcdic(data, 80, 64); } }
        public ulong? smf70TrgSucp { get { return ConvertUnsignedBinary8(data, 144); } }
        public ulong? smf70TrgSuifa { get { return ConvertUnsignedBinary8(data, 152); } }
        public ulong? smf70TrgSusup { get { return ConvertUnsignedBinary8(data, 160); } }
        public ulong? smf70TrgLac { get { return ConvertUnsignedBinary8(data, 168); } }
        public ulong? smf70TrgMem { get { return ConvertUnsignedBinary8(data, 180); } }

        public static TenantResourceGroupDataSection create(byte[] Data, int offset, int length) { return new TenantResourceGroupDataSection(Data, offset, length); }
	}

    // from [SMF70WCD] record
    public class WorkloadClassificationData : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf70wcCpuType = new FieldInfo(0, 1); // CPU type
            /// <summary>
            /// The offset is read as a signed four-byte value, while the size and count fields are
            /// unsigned.
            /// </summary>
            public static FieldInfo smf70wcArrayOffset = new FieldInfo(4, 4); // Offset of counters array from the header 
            public static FieldInfo smf70wcElementSize = new FieldInfo(8, 2); // Size of one array element 
            /// <summary>
            /// The class count is the highest class index plus one, so with SMF70WC_MAX_CLASS_IDX
            /// of 7 it is 8.
            /// </summary>
            public static FieldInfo smf70wcClassesNum = new FieldInfo(10, 2); // [SMF70WC_MAX_CLASS_IDX + 1] - Number of class counters arrays 
        }

        private WorkloadClassificationData(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? smf70wcCpuType { get { return ConvertUnsignedBinary1(data, 0); } }
        public int? smf70wcArrayOffset { get { return ConvertSignedBinary4(data, 4); } }
        public int? smf70wcElementSize { get { return ConvertUnsignedBinary2(data, 8); } }
        public int? smf70wcClassesNum { get { return ConvertUnsignedBinary2(data, 10); } }

        public static WorkloadClassificationData create(byte[] Data, int offset, int length) { return new WorkloadClassificationData(Data, offset, length); }
    }

    // from [SMF70WC]
    public class WorkloadClassificationSamples : SmfData
    {
        /// <summary>
        /// With indexes 0 to 7 there are eight classes, which is why the samples field spans 8
        /// times 8 bytes.
        /// </summary>
        public const uint SMF70WC_MAX_CLASS_IDX = 7; // Maximum index of available classes 

        internal static class Field
        {
            public static FieldInfo smf70wcSamples = new FieldInfo(0, 8 * 8); // Number of measurement samples in each class 
        }

        private WorkloadClassificationSamples(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Only the first eight-byte counter, for class 0, is decoded; the remaining seven share
        /// the same field range.
        /// </summary>
        public ulong? smf70wcSamples { get { return ConvertUnsignedBinary8(data, 0); } }

        public static WorkloadClassificationSamples create(byte[] Data, int offset, int length) { return new WorkloadClassificationSamples(Data, offset, length); }
    }

}
