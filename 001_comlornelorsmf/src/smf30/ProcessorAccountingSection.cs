using NodaTime;
using System;
using com.lornelor.common;
using System.Numerics;

namespace com.lornelor.smf.smf30
{
    /// <summary>
    /// One processor accounting section read from a byte buffer. Every getter decodes its field on
    /// demand from a fixed offset into data; nothing is cached. A field whose bytes the helpers
    /// cannot read comes back as null, and that null carries through to the derived getters.
    /// </summary>
    public class ProcessorAccountingSection : SmfData
    {
        /// <summary>
        /// These offsets and lengths are relative to the start of the section. The getters below do
        /// not read them; they repeat the same offsets as literals, so a layout change has to be
        /// made in both places.
        /// </summary>
        internal static class Field // Field offsets and lengths
        {
            public static FieldInfo smf30pty = new FieldInfo(0, 2); // Processing type, smf30_Standard, smf30_System_Task, or smf30_Data_Space_AS
            public static FieldInfo smf30tfl = new FieldInfo(2, 2); // Processor time flags
            /// <summary>
            /// This byte and the next one overlap smf30tfl at offset 2. The two-byte value and the
            /// two one-byte values are three views of the same bytes.
            /// </summary>
            public static FieldInfo smf30tflByte1 = new FieldInfo(2, 1);
            public static FieldInfo smf30tflByte2 = new FieldInfo(3, 1);
            public static FieldInfo smf30cpt = new FieldInfo(4, 4); // Task total WLM independent CPU Time (TCBTIME + SRBTIME)
            public static FieldInfo smf30cps = new FieldInfo(8, 4); // WLM proc capped task CPU time (total)
            public static FieldInfo smf30icu = new FieldInfo(12, 4); // Task WLM Independent CPU using (total)
            public static FieldInfo smf30isb = new FieldInfo(16, 4); // Server WLM Independent CPU using
            public static FieldInfo smf30jvu = new FieldInfo(20, 4); // JVM server WLM ind CPU using (total)
            public static FieldInfo smf30ivu = new FieldInfo(24, 4); // GCP IFA WLM Independent CPU using (total)
            public static FieldInfo smf30jva = new FieldInfo(28, 4); // JVM server WLM ind CPU using—available (total)
            public static FieldInfo smf30iva = new FieldInfo(32, 4); // GCP IFA WLM Independent CPU using - available (total)
            public static FieldInfo smf30ist = new FieldInfo(36, 4); // IFA processor time
            public static FieldInfo smf30idt = new FieldInfo(40, 4); // IFA processor date
            public static FieldInfo smf30iip = new FieldInfo(44, 4); // Task Independent CPU time (total)
            public static FieldInfo smf30rct = new FieldInfo(48, 4); // Total zAAP reduction in TCB and SRB time
            public static FieldInfo smf30hpt = new FieldInfo(52, 4); // System HiperSpace time
            public static FieldInfo smf30csc = new FieldInfo(56, 4); // Group capacity cycles used by work
            public static FieldInfo smf30dmi = new FieldInfo(60, 4); // LPAR dispatching cycles
            public static FieldInfo smf30dmo = new FieldInfo(64, 4); // Physical cycles
            public static FieldInfo smf30asr = new FieldInfo(68, 4); // Task total WLM ind. zAAP CPU Time
            public static FieldInfo smf30enc = new FieldInfo(72, 4); // Enclave total WLM ind. zAAP CPU Time
            public static FieldInfo smf30det = new FieldInfo(76, 4); // Dependent enclave total WLM ind. zAAP CPU Time
            public static FieldInfo smf30cep = new FieldInfo(80, 4); // CPU Ticks
            public static FieldInfo smf30tf2 = new FieldInfo(84, 1); // Processor time flags
            public static FieldInfo smf30t32 = new FieldInfo(85, 1);
            public static FieldInfo smf30t33 = new FieldInfo(86, 1);
            public static FieldInfo smf30BoostInfo = new FieldInfo(87, 1); // Boost information
            /// <summary>
            /// This is the same byte as smf30BoostInfo. It is kept as a second name, so both must
            /// stay at offset 87.
            /// </summary>
            public static FieldInfo smf30Bi = new FieldInfo(87, 1); // Boost information a/k/a smf30BoostInfo (typo in mapping)
            /// <summary>
            /// From here to offset 148, each pair of names shares one offset. The flag bytes at 84
            /// to 86 tell which meaning the record puts in that slot.
            /// </summary>
            public static FieldInfo smf30TimeOnZcbp = new FieldInfo(88, 4); // Task WLM Ind cpu time ‐ services on zcbp
            public static FieldInfo smf30TimeOnIfa = new FieldInfo(88, 4); // Task WLM Ind cpu time ‐ services on IFA
            public static FieldInfo smf30EnclaveTimeOnZcbp = new FieldInfo(92, 4); // Enclave time ‐ services on zcbp
            public static FieldInfo smf30EnclaveTimeOnIfa = new FieldInfo(92, 4); // Enclave time ‐ services on IFA
            public static FieldInfo smf30DepEnclaveTimeOnZcbp = new FieldInfo(96, 4); // Dependent enclave time ‐ services on zcbp
            public static FieldInfo smf30DepEnclaveTimeOnIfa = new FieldInfo(96, 4); // Dependent enclave time ‐ services on IFA
            public static FieldInfo smf30TimeZcbpOnCp = new FieldInfo(100, 4); // Task WLM Ind cpu time ‐ zcbp service on cp
            public static FieldInfo smf30TimeIfaOnCp = new FieldInfo(100, 4); // Task WLM Ind cpu time ‐ IFA service on cp
            public static FieldInfo smf30EnclaveTimeZcbpOnCp = new FieldInfo(104, 4); // Enclave time - zcbp service on cp
            public static FieldInfo smf30EnclaveTimeIfaOnCp = new FieldInfo(104, 4); // Enclave time - IFA service on cp
            public static FieldInfo smf30DepEnclaveTimeZcbpOnCp = new FieldInfo(108, 4); // Dependent enclave time - zcbp service on cp
            public static FieldInfo smf30DepEnclaveTimeIfaOnCp = new FieldInfo(108, 4); // Dependent enclave time - IFA service on cp
            /// <summary>
            /// The getter for this field scales it with Binary4x1024MS, not Binary4x100S. Its
            /// Duration uses a different unit from its neighbours, although the raw value has the
            /// same width.
            /// </summary>
            public static FieldInfo smf30cepi = new FieldInfo(112, 4); // CPU service units on ZAAP eligible processors
            public static FieldInfo smf30TimeOnZiip = new FieldInfo(116, 4); // Task ‐ CPU time on zIIP
            public static FieldInfo smf30TimeOnSup = new FieldInfo(116, 4); // Task ‐ zCX process CPU time on CPs in non-z/OS partition
            public static FieldInfo smf30EnclaveTimeOnZiip = new FieldInfo(120, 4); // Enclave CPU time on zIIP
            public static FieldInfo smf30EnclaveTimeOnSup = new FieldInfo(120, 4); // Enclave ‐ zCX process CPU time on CPs in non-z/OS partition
            public static FieldInfo smf30DepencTimeOnZiip = new FieldInfo(124, 4); // Dependent enclave CPU time on zIIP
            public static FieldInfo smf30DepencTimeOnSup = new FieldInfo(124, 4); // Dependent enclave ‐ zCX process CPU time on CPs in non-zos partition
            public static FieldInfo smf30TimeZiipOnCp = new FieldInfo(128, 4); // Task ‐ CPU time executing on general purpose processors running zIIP-eligible work
            public static FieldInfo smf30TimeSupOnCp = new FieldInfo(128, 4); // Task ‐ CPU time executing on general purpose processors running zCX process
            public static FieldInfo smf30EnclaveTimeZiipOnCp = new FieldInfo(132, 4); // Enclave CPU time executing on general purpose processors running zIIP-eligible work
            public static FieldInfo smf30EnclaveTimeSupOnCp = new FieldInfo(132, 4); // Enclave ‐ CPU time executing on general purpose processors running zCX process
            public static FieldInfo smf30DepencTimeZiipOnCp = new FieldInfo(136, 4); // Dependent enclave CPU time executing on general purpose processors running zIIP-eligible work
            public static FieldInfo smf30DepencTimeSupOnCp = new FieldInfo(136, 4); // Dependent enclave ‐ CPU time executing on general purpose processors running zCX process
            public static FieldInfo smf30EnclaveTimeZiipQual = new FieldInfo(140, 4); // Enclave CPU time on zIIP that is zIIP qualified
            public static FieldInfo smf30EnclaveTimeSupQual = new FieldInfo(140, 4); // Enclave ‐ zCX process CPU time on CPs in non-zos partition that is zIIP qualified
            public static FieldInfo smf30DepencTimeZiipQual = new FieldInfo(144, 4); // Dependent enclave CPU time on zIIP that is zIIP qualified
            public static FieldInfo smf30DepencTimeSupQual = new FieldInfo(144, 4); // Dependent enclave ‐ zCX process CPU time on CPs in non-zOS partition that is zIIP qualified
            /// <summary>
            /// This field is also scaled with Binary4x1024MS, like smf30cep and smf30cepi.
            /// </summary>
            public static FieldInfo smf30crp = new FieldInfo(148, 4); // Task WLM independent CPU time executing on zIIP processors running alternate processor (zAAP or zIIP) eligible workload. For Intel processors, this represents the CPU time executing on CPs running sup-eligible workload.
            public static FieldInfo smf30icuStepTerm = new FieldInfo(152, 4); // Number of 86 event occurrences at address space termination
            public static FieldInfo smf30icuStepInit = new FieldInfo(156, 4); // Number of 87 event occurrences at address space termination
            public static FieldInfo smf30isbStepTerm = new FieldInfo(160, 4); // Number of 88 event occurrences at address space termination
            public static FieldInfo smf30isbStepInit = new FieldInfo(164, 4); // Number of 89 event occurrences at address space termination
            public static FieldInfo smf30MissedSmf30blk = new FieldInfo(168, 4); // Number of missed SMF30BLK Events
            public static FieldInfo smf30MissedSmf30dct = new FieldInfo(172, 4); // Number of missed dependent enclave SMF 30 records
            public static FieldInfo smf30HighestTaskCpuPercent = new FieldInfo(176, 2); // Percent of CPU capacity for highest usage task
            public static FieldInfo smf30HighestTaskCpuProgram = new FieldInfo(178, 8); // Programmer name for highest usage task
            /// <summary>
            /// Offset 187 lies between this one-byte flag and the four-byte field at 188, and no
            /// field maps it.
            /// </summary>
            public static FieldInfo smf30casFlag = new FieldInfo(186, 1); // WLM configuration and address space crypto feature use
            public static FieldInfo smf30casOa54589 = new FieldInfo(188, 4); // Crypto section reserved for internal use

            /// <summary>
            /// Fields from offset 192 onward lie past SMF30CAS_LEN_V1. Only a section of at least
            /// SMF30CAS_LEN_V2 bytes holds them.
            /// </summary>
            public static FieldInfo smf30TimeJavaOnZiip = new FieldInfo(192, 4); // Task‐CPU time executing JVM work on zIIP
            public static FieldInfo smf30EnclaveTimeJavaOnZiip = new FieldInfo(196, 4); // Enclave‐CPU time executing JVM work on zIIP
            public static FieldInfo smf30DepEncTimeJavaOnZiip = new FieldInfo(200, 4); // Dependent enclave‐CPU time executing JVM work on zIIP
            public static FieldInfo smf30TimeJavaOnCp = new FieldInfo(204, 4); // Task‐CPU time executing JVM work on general purpose processor
            public static FieldInfo smf30EnclaveTimeJavaOnCp = new FieldInfo(208, 4); // Enclave‐CPU time executing JVM work on general purpose processor
            public static FieldInfo smf30DepencTimeJavaOnCp = new FieldInfo(212, 4); // Dependent enclave‐CPU time executing JVM work on general purpose processor
        }

        /// <summary>
        /// The masks from here through SMF30IVF test smf30tflByte1. SMF30IAF through SMF30CIN reuse
        /// the same bit values against smf30tflByte2, so a mask only has meaning together with the
        /// byte it is applied to.
        /// </summary>
        public const uint SMF30TFO = 0x80; // Type 30 Written by Old Product
        public const uint SMF30CTF = 0x40; // CPU Timing Facility
        public const uint SMF30CSF = 0X20; // Processor Accounting Services Facility
        public const uint SMF30VUF = 0x10; // Accounting through Vary CPU is supported.
        public const uint SMF30VAF = 0x08; // Accounting through Vary CPU is active.
        public const uint SMF30ISF = 0x04; // Partially accounted through Vary CPU.
        public const uint SMF30ICF = 0x02; // Fully accounted through Vary CPU.
        public const uint SMF30IVF = 0x01; // Interval ends with Vary.
        public const uint SMF30IAF = 0x80; // Active Above
        public const uint SMF30IIF = 0x40; // Inactive Below
        public const uint SMF30HPF = 0x20; // Hiperspace Accounting Facility
        public const uint SMF30RCF = 0x10; // Reversed CPU Accounting
        public const uint SMF30ASF = 0x08; // Asynchronous SRB accounting
        public const uint SMF30ENF = 0x04; // Enclave SRB accounting
        public const uint SMF30DEF = 0x02; // Dependent Enclave SRB accounting
        public const uint SMF30CIN = 0x01; // CPU Capacity Information Section

        /// <summary>
        /// Each ZCBP/IFA pair below has one bit value because both names describe the same bit of
        /// smf30tf2. The pair reports one state, not two independent ones.
        /// </summary>
        public const uint SMF30_TIME_ON_zCBP_F = 0x80; // Union 1 field smf30TimeOnZcbp treated as smf30TimeOnIfa which is time spent on zIIP or IFA forwarding time calculation 
        public const uint SMF30_TIME_ON_IFA_F = 0x80; // Field smf30TimeOnZcbp actually contains smf30TimeOnIfa which is time spent on zIIP or IFA forwarding time calculation 
        public const uint SMF30_ENCLAVE_TIME_ON_zCBP_F = 0x40; // Union 2 field smf30EnclaveTimeOnZcbp treated as smf30EnclaveTimeOnIfa which is enclave time spend on zIIP or IFA forwarding time calculation 
        public const uint SMF30_ENCLAVE_TIME_ON_IFA_F = 0x40; // Field smf30EnclaveTimeOnZcbp actually contains smf30EnclaveTimeOnIfa which is enclave time spend on zIIP or IFA forwarding time calculation 
        public const uint SMF30_DEP_ENCLAVE_TIME_ON_zCBP_F = 0x20; // Union 3 field smf30DepEnclaveTimeOnZcbp treated as smf30DepEnclaveTimeOnIfa which is Dependent service .. on zIIP or IFA forwarding time 
        public const uint SMF30_DEP_ENCLAVE_TIME_ON_IFA_F = 0x20; // Field smf30DepEnclaveTimeOnZcbp actually contains smf30DepEnclaveTimeOnIfa which is Dependent service .. on zIIP or IFA forwarding time 
        public const uint SMF30_TIME_zCBP_ON_CP_F = 0x10; // Union 4 field smf30TimeZcbpOnCp treated as smf30TimeIfaOnCp which is time .. services on IFA forwarding time calculation 
        public const uint SMF30_TIME_IFA_ON_CP_F = 0x10; // Field smf30TimeZcbpOnCp actually contains smf30TimeIfaOnCp which is time .. services on IFA forwarding time calculation 
        public const uint SMF30_ENCLAVE_TIME_zCBP_ON_CP_F = 0x08; // Union 5 field smf30EnclaveTimeZcbpOnCp treated as smf30EnclaveTimeIfaOnCp which is enclave time on IFA forwarding calculation 
        public const uint SMF30_ENCLAVE_TIME_IFA_ON_CP_F = 0x08; // Field smf30EnclaveTimeZcbpOnCp actually contains smf30EnclaveTimeIfaOnCp which is enclave time on IFA forwarding calculation 
        public const uint SMF30_DEP_ENCLAVE_TIME_zCBP_ON_CP_F = 0x04; // Union 6 field smf30DepEnclaveTimeZcbpOnCp treated as smf30DepEnclaveTimeIfaOnCp which is dependent enclave time on IFA forwarding time 
        public const uint SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_F = 0x04; // Field smf30DepEnclaveTimeZcbpOnCp actually contains smf30DepEnclaveTimeIfaOnCp which is dependent enclave time on IFA forwarding time 
        public const uint SMF30_CEPI_F = 0x02; // Field smf30cepi is fully valid. 
        /// <summary>
        /// This bit shares smf30tf2 with the union flags above it.
        /// </summary>
        public const uint SMF30CRP_F = 0x01; // Union 7 field smf30crp treated as smf30CrpId which is SMF30CRP_M has 00c80000 bitmask in R4, overlaps with smf30CEPTicks_B 

        /// <summary>
        /// These masks apply to smf30t32. They reuse the bit values of the smf30tf2 masks, so they
        /// must not be tested against smf30tf2.
        /// </summary>
        public const uint SMF30_TIME_ON_zIIP_F = 0x80; // Union 8 field smf30TimeOnZiip treated as smf30TimeOnSup which is zCX service time 
        public const uint SMF30_TIME_ON_SUP_F = 0x80; // Field smf30TimeOnZiip actually contains smf30TimeOnSup which is zCX service time 
        public const uint SMF30_ENCLAVE_TIME_ON_zIIP_F = 0x40; // Union 9 field smf30EnclaveTimeOnZiip treated as smf30EnclaveTimeOnSup which is zCX service enclave time 
        public const uint SMF30_ENCLAVE_TIME_ON_SUP_F = 0x40; // Field smf30EnclaveTimeOnZiip actually contains smf30EnclaveTimeOnSup which is zCX service enclave time 
        public const uint SMF30_DEPENC_TIME_ON_zIIP_F = 0x20;
        public const uint SMF30_DEPENC_TIME_ON_SUP_F = 0x20;
        public const uint SMF30_TIME_zIIP_ON_CP_F = 0x10;
        public const uint SMF30_TIME_SUP_ON_CP_F = 0x10;
        public const uint SMF30_ENCLAVE_TIME_zIIP_ON_CP_F = 0x08;
        public const uint SMF30_ENCLAVE_TIME_SUP_ON_CP_F = 0x08;
        public const uint SMF30_DEPENC_TIME_zIIP_ON_CP_F = 0x04;
        public const uint SMF30_DEPENC_TIME_SUP_ON_CP_F = 0x04; // Field smf30DepencTimeOnZiip actually contains smf30DepencTimeOnSup which is zCx ( using a dependent enclave) time 

        /// <summary>
        /// The two Java bits share smf30t32 with the zIIP/SUP union flags, in its low two bits.
        /// </summary>
        public const uint SMF30_Time_Java_On_zIIP_F = 0x02; // valid data in smf30TimeJavaOnZiip (R4)
        public const uint SMF30_ENCLAVE_Time_Java_On_zIIP_F = 0x01; // valid data in smf30EnclaveTimeJavaOnZiip (R4) 
        /// <summary>
        /// These masks apply to smf30t33.
        /// </summary>
        public const uint SMF30_ENCLAVE_TIME_ON_zIIP_N_F = 0x80; // Union 10 field SMF30_ENCLAVE_TIME_ON_zIIP_N_F  treated as SMF30_ENCLAVE_TIME_ON_SUP_N_F  which is Valid on SUP (zCX) process 
        public const uint SMF30_ENCLAVE_TIME_ON_SUP_N_F = 0x80; // Field SMF30_ENCLAVE_TIME_ON_zIIP_N_F actually contains SMF30_ENCLAVE_TIME_ON_SUP_N_F which is Valid on SUP (zCX) process 
        public const uint SMF30_DEPENC_TIME_ON_zIIP_N_F = 0x40; // valid in smf30DepEncTimeOnSupNF document only SMF30_DEPENC_TIME_ON_SUP_N_F 
        public const uint SMF30_DEPENC_TIME_ON_SUP_N_F = 0x40; // Field SMF30_DEPENC_TIME_ON_zIIP_N_F actually contains SMF30_DEPENC_TIME_ON_SUP_N_F which is valid in smf30DepEncTimeOnSupNF document only SMF30_DEPENC_TIME_ON_SUP_N_F 
        public const uint SMF30_ENCLAVE_TIME_zIIP_QUAL_F = 0x20; // Union 11 field SMF30_ENCLAVE_TIME_zIIP_QUAL_F treated as SMF30_ENCLAVE_TIME_SUP_QUAL_F which is valid in smf30EnclaveTimeSupQual 
        public const uint SMF30_ENCLAVE_TIME_SUP_QUAL_F = 0x20; // Field SMF30_ENCLAVE_TIME_zIIP_QUAL_F actually contains SMF30_ENCLAVE_TIME_SUP_QUAL_F which is valid in smf30EnclaveTimeSupQual 
        public const uint SMF30_DEPENC_TIME_zIIP_QUAL_F = 0x10; // Union 12 field SMF30_DEPENC_TIME_zIIP_QUAL_F treated as SMF30_DEPENC_TIME_SUP_QUAL_F which is Valid smf30DepencTimeSupQual 
        public const uint SMF30_DEPENC_TIME_SUP_QUAL_F = 0x10; // Field SMF30_DEPENC_TIME_zIIP_QUAL_F actually contains SMF30_DEPENC_TIME_SUP_QUAL_F which is Valid smf30DepencTimeSupQual 
        public const uint SMF30_DEPENC_Time_Java_On_zIIP_F = 0x08; // valid data in smf30DepEncTimeJavaOnZiip (R4)
        public const uint SMF30_Time_Java_On_CP_F = 0x04; // valid data in smf30TimeJavaOnCp (R4)
        public const uint SMF30_ENCLAVE_Time_Java_On_CP_F = 0x02; // valid data in smf30EnclaveTimeJavaOnCp (R4)
        public const uint SMF30_DEPENC_Time_Java_On_CP_F = 0x01; // valid data in smf30DepencTimeJavaOnCp (R4)

        /// <summary>
        /// These masks apply to the boost byte at offset 87.
        /// </summary>
        public const uint SMF30_zIIPBoost_Active = 0x80; // Protection from starvation of zIIP-eligible work is preventing some work from running on a zIIP
        public const uint SMF30_SpeedBoost_Active = 0x40; // Prevention of Processor starvation is delaying start of low importance work
        /// <summary>
        /// This mask keeps the low three bits. For example, a byte value of 0xC5 gives a class of
        /// 0xC5 &amp; 0x07 = 5, with both boost-active bits also set. No getter applies this mask.
        /// </summary>
        public const uint SMF30_BOOSTCLASS = 0x07; // Active Boost Class
        public const uint SMF30_BOOSTCLASS_MASK = 0x07;

        /// <summary>
        /// This mask applies to smf30casFlag at offset 186.
        /// </summary>
        public const uint SMF30CAS_InEligHonorPriority = 0x80; // Dispatch is delayed; work running on a IFA or zIIP, or ineligible from running there, is not able to get full time on GCP (zIIP or IFA) - restrictions on dispatch on general purpose processor are ignored for 2 cycles
        /// <summary>
        /// 192 is the end of smf30casOa54589 (188 + 4). A section of this length stops before the
        /// Java fields.
        /// </summary>
        public const uint SMF30CAS_LEN_V1 = 192; // SMF30CASLen 00c0 = 192 bytes
        /// <summary>
        /// 216 is the end of the last field, smf30DepencTimeJavaOnCp (212 + 4), so all six Java
        /// fields fit.
        /// </summary>
        public const uint SMF30CAS_LEN_V2 = 216; // SMF30CASLen 00d8 = 216 bytes

        /// <summary>
        /// The constructor is private; instances are made only through create.
        /// </summary>
        private ProcessorAccountingSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? smf30pty { get { return ConvertUnsignedBinary2(data, 0); } } // Processing type, smf30_Standard, smf30_System_Task, or smf30_Data_Space_AS
        /// <summary>
        /// This reads bytes 2 and 3 as one value, while smf30tflByte1 and smf30tflByte2 read the
        /// same bytes one at a time.
        /// </summary>
        public int? smf30tfl { get { return ConvertUnsignedBinary2(data, 2); } } // Processor time flags
        public int? smf30tflByte1 { get { return ConvertUnsignedBinary1(data, 2); } }
        /// <summary>
        /// Each flag getter returns null when its byte does not decode, and otherwise tests the
        /// mask against that byte's value. The same pattern repeats for every flag getter below.
        /// </summary>
        public bool? smf30tfo { get { return smf30tflByte1 == null ? new bool?() : ConvertFlag(data, smf30tflByte1.Value, SMF30TFO); } } // Type 30 Written by Old Product
        public bool? smf30ctf { get { return smf30tflByte1 == null ? new bool?() : ConvertFlag(data, smf30tflByte1.Value, SMF30CTF); } } // CPU Timing Facility
        public bool? smf30csf { get { return smf30tflByte1 == null ? new bool?() : ConvertFlag(data, smf30tflByte1.Value, SMF30CSF); } } // Processor Accounting Services Facility
        public bool? smf30vuf { get { return smf30tflByte1 == null ? new bool?() : ConvertFlag(data, smf30tflByte1.Value, SMF30VUF); } } // Accounting through Vary CPU is supported.
        public bool? smf30vaf { get { return smf30tflByte1 == null ? new bool?() : ConvertFlag(data, smf30tflByte1.Value, SMF30VAF); } } // Accounting through Vary CPU is active.
        public bool? smf30isf { get { return smf30tflByte1 == null ? new bool?() : ConvertFlag(data, smf30tflByte1.Value, SMF30ISF); } } // Partially accounted through Vary CPU.
        public bool? smf30icf { get { return smf30tflByte1 == null ? new bool?() : ConvertFlag(data, smf30tflByte1.Value, SMF30ICF); } } // Fully accounted through Vary CPU.
        public bool? smf30ivf { get { return smf30tflByte1 == null ? new bool?() : ConvertFlag(data, smf30tflByte1.Value, SMF30IVF); } } // Interval ends with Vary.
        public int? smf30tflByte2 { get { return ConvertUnsignedBinary1(data, 3); } }
        public bool? smf30iaf { get { return smf30tflByte2 == null ? new bool?() : ConvertFlag(data, smf30tflByte2.Value, SMF30IAF); } } // Active Above
        public bool? smf30iif { get { return smf30tflByte2 == null ? new bool?() : ConvertFlag(data, smf30tflByte2.Value, SMF30IIF); } } // Inactive Below
        public bool? smf30hpf { get { return smf30tflByte2 == null ? new bool?() : ConvertFlag(data, smf30tflByte2.Value, SMF30HPF); } } // Hiperspace Accounting Facility
        public bool? smf30rcf { get { return smf30tflByte2 == null ? new bool?() : ConvertFlag(data, smf30tflByte2.Value, SMF30RCF); } } // Reversed CPU Accounting
        public bool? smf30asf { get { return smf30tflByte2 == null ? new bool?() : ConvertFlag(data, smf30tflByte2.Value, SMF30ASF); } } // Asynchronous SRB accounting
        public bool? smf30enf { get { return smf30tflByte2 == null ? new bool?() : ConvertFlag(data, smf30tflByte2.Value, SMF30ENF); } } // Enclave SRB accounting
        public bool? smf30def { get { return smf30tflByte2 == null ? new bool?() : ConvertFlag(data, smf30tflByte2.Value, SMF30DEF); } } // Dependent Enclave SRB accounting
        public bool? smf30cin { get { return smf30tflByte2 == null ? new bool?() : ConvertFlag(data, smf30tflByte2.Value, SMF30CIN); } } // CPU Capacity Information Section

        /// <summary>
        /// The Duration is scaled by Binary4x100S. The Seconds getter is derived from this
        /// Duration, and the RawValue getter gives the unscaled four bytes. The same three-getter
        /// pattern repeats for each time field.
        /// </summary>
        public Duration? smf30cpt { get { return Binary4x100S(data, 4); } }
        public double? smf30cptSeconds { get { return ToSeconds(smf30cpt); } } // Task total WLM independent CPU Time (TCBTIME + SRBTIME)
        public uint? smf30cptRawValue { get { return ConvertUnsignedBinary4(data, 4); } }

        public Duration? smf30cps { get { return Binary4x100S(data, 8); } }
        public double? smf30cpsSeconds { get { return ToSeconds(smf30cps); } } // WLM proc capped task CPU time (total)
        public uint? smf30cpsRawValue { get { return ConvertUnsignedBinary4(data, 8); } }

        public Duration? smf30icu { get { return Binary4x100S(data, 12); } }
        public double? smf30icuSeconds { get { return ToSeconds(smf30icu); } } // Task WLM Independent CPU using (total)
        public uint? smf30icuRawValue { get { return ConvertUnsignedBinary4(data, 12); } }

        public Duration? smf30isb { get { return Binary4x100S(data, 16); } }
        public double? smf30isbSeconds { get { return ToSeconds(smf30isb); } } // Server WLM Independent CPU using
        public uint? smf30isbRawValue { get { return ConvertUnsignedBinary4(data, 16); } }

        public Duration? smf30jvu { get { return Binary4x100S(data, 20); } }
        public double? smf30jvuSeconds { get { return ToSeconds(smf30jvu); } } // JVM server WLM ind CPU using (total)
        public uint? smf30jvuRawValue { get { return ConvertUnsignedBinary4(data, 20); } }

        public Duration? smf30ivu { get { return Binary4x100S(data, 24); } }
        public double? smf30ivuSeconds { get { return ToSeconds(smf30ivu); } } // GCP IFA WLM Independent CPU using (total)
        public uint? smf30ivuRawValue { get { return ConvertUnsignedBinary4(data, 24); } }

        public Duration? smf30jva { get { return Binary4x100S(data, 28); } }
        public double? smf30jvaSeconds { get { return ToSeconds(smf30jva); } } // JVM server WLM ind CPU using—available (total)
        public uint? smf30jvaRawValue { get { return ConvertUnsignedBinary4(data, 28); } }

        public Duration? smf30iva { get { return Binary4x100S(data, 32); } }
        public double? smf30ivaSeconds { get { return ToSeconds(smf30iva); } } // GCP IFA WLM Independent CPU using - available (total)
        public uint? smf30ivaRawValue { get { return ConvertUnsignedBinary4(data, 32); } }

        /// <summary>
        /// This is read as a time of day, not as a duration, with the same helper family as the
        /// durations.
        /// </summary>
        public LocalTime? smf30ist { get { return Binary4x100STime(data, 36); } }
        public uint? smf30istRawValue { get { return ConvertUnsignedBinary4(data, 36); } } // IFA processor time

        /// <summary>
        /// This date is packed; the raw getter returns the packed number as an int, not calendar
        /// fields.
        /// </summary>
        public LocalDate? smf30idt { get { return SMFDate(data, 40); } }
        public int? smf30idtRawValue { get { return ConvertPacked4(data, 40); } } // IFA processor date

        public Duration? smf30iip { get { return Binary4x100S(data, 44); } }
        public double? smf30iipSeconds { get { return ToSeconds(smf30iip); } } // Task Independent CPU time (total)
        public uint? smf30iipRawValue { get { return ConvertUnsignedBinary4(data, 44); } }

        public Duration? smf30rct { get { return Binary4x100S(data, 48); } }
        public double? smf30rctSeconds { get { return ToSeconds(smf30rct); } }// Total zAAP reduction in TCB and SRB time
        public uint? smf30rctRawValue { get { return ConvertUnsignedBinary4(data, 48); } }

        public Duration? smf30hpt { get { return Binary4x100S(data, 52); } }
        public double? smf30hptSeconds { get { return ToSeconds(smf30hpt); } } // System HiperSpace time
        public uint? smf30hptRawValue { get { return ConvertUnsignedBinary4(data, 52); } }

        /// <summary>
        /// These three are counters. They have no Duration or Seconds form.
        /// </summary>
        public uint? smf30csc { get { return ConvertUnsignedBinary4(data, 56); } } // Group capacity cycles used by work
        public uint? smf30dmi { get { return ConvertUnsignedBinary4(data, 60); } } // LPAR dispatching cycles
        public uint? smf30dmo { get { return ConvertUnsignedBinary4(data, 64); } } // Physical cycles

        public Duration? smf30asr { get { return Binary4x100S(data, 68); } }
        public double? smf30asrSeconds { get { return ToSeconds(smf30asr); } } // Task total WLM ind. zAAP CPU Time
        public uint? smf30asrRawValue { get { return ConvertUnsignedBinary4(data, 68); } }

        public Duration? smf30enc { get { return Binary4x100S(data, 72); } }
        public double? smf30encSeconds { get { return ToSeconds(smf30enc); } } // Enclave total WLM ind. zAAP CPU Time
        public uint? smf30encRawValue { get { return ConvertUnsignedBinary4(data, 72); } }

        public Duration? smf30det { get { return Binary4x100S(data, 76); } }
        public double? smf30detSeconds { get { return ToSeconds(smf30det); } } // Dependent enclave total WLM ind. zAAP CPU Time
        public uint? smf30detRawValue { get { return ConvertUnsignedBinary4(data, 76); } }

        /// <summary>
        /// The Seconds value follows the Binary4x1024MS scaling. Sums with Binary4x100S fields must
        /// use the Durations, not the raw values.
        /// </summary>
        public Duration? smf30cep { get { return Binary4x1024MS(data, 80); } }
        public double? smf30cepSeconds { get { return ToSeconds(smf30cep); } } // CPU Ticks
        public uint? smf30cepRawValue { get { return ConvertUnsignedBinary4(data, 80); } }

        public int? smf30tf2 { get { return ConvertUnsignedBinary1(data, 84); } } // Processor time flags
        /// <summary>
        /// The IFA getter on the next line tests the same bit, so both always return the same
        /// value.
        /// </summary>
        public bool? smf30TimeOnZcbpF { get { return smf30tf2 == null ? new bool?() : ConvertFlag(data, smf30tf2.Value, SMF30_TIME_ON_zCBP_F); } } // Union 1 field smf30TimeOnZcbp treated as smf30TimeOnIfa which is time spent on zIIP or IFA forwarding time calculation 
        public bool? smf30TimeOnIfaF { get { return smf30tf2 == null ? new bool?() : ConvertFlag(data, smf30tf2.Value, SMF30_TIME_ON_IFA_F); } } // Field smf30TimeOnZcbp actually contains smf30TimeOnIfa which is time spent on zIIP or IFA forwarding time calculation 
        public bool? smf30EnclaveTimeOnZcbpF { get { return smf30tf2 == null ? new bool?() : ConvertFlag(data, smf30tf2.Value, SMF30_ENCLAVE_TIME_ON_zCBP_F); } } // Union 2 field smf30EnclaveTimeOnZcbp treated as smf30EnclaveTimeOnIfa which is enclave time spend on zIIP or IFA forwarding time calculation 
        public bool? smf30EnclaveTimeOnIfaF { get { return smf30tf2 == null ? new bool?() : ConvertFlag(data, smf30tf2.Value, SMF30_ENCLAVE_TIME_ON_IFA_F); } } // Field smf30EnclaveTimeOnZcbp actually contains smf30EnclaveTimeOnIfa which is enclave time spend on zIIP or IFA forwarding time calculation 
        public bool? smf30DepEnclaveTimeOnZcbpF { get { return smf30tf2 == null ? new bool?() : ConvertFlag(data, smf30tf2.Value, SMF30_DEP_ENCLAVE_TIME_ON_zCBP_F); } } // Union 3 field smf30DepEnclaveTimeOnZcbp treated as smf30DepEnclaveTimeOnIfa which is Dependent service .. on zIIP or IFA forwarding time 
        public bool? smf30DepEnclaveTimeOnIfaF { get { return smf30tf2 == null ? new bool?() : ConvertFlag(data, smf30tf2.Value, SMF30_DEP_ENCLAVE_TIME_ON_IFA_F); } } // Field smf30DepEnclaveTimeOnZcbp actually contains smf30DepEnclaveTimeOnIfa which is Dependent service .. on zIIP or IFA forwarding time 
        public bool? smf30TimeZcbpOnCpF { get { return smf30tf2 == null ? new bool?() : ConvertFlag(data, smf30tf2.Value, SMF30_TIME_zCBP_ON_CP_F); } } // Union 4 field smf30TimeZcbpOnCp treated as smf30TimeIfaOnCp which is time .. services on IFA forwarding time calculation 
        public bool? smf30TimeIfaOnCpF { get { return smf30tf2 == null ? new bool?() : ConvertFlag(data, smf30tf2.Value, SMF30_TIME_IFA_ON_CP_F); } } // Field smf30TimeZcbpOnCp actually contains smf30TimeIfaOnCp which is time .. services on IFA forwarding time calculation 
        public bool? smf30EnclaveTimeZcbpOnCpF { get { return smf30tf2 == null ? new bool?() : ConvertFlag(data, smf30tf2.Value, SMF30_ENCLAVE_TIME_zCBP_ON_CP_F); } } // Union 5 field smf30EnclaveTimeZcbpOnCp treated as smf30EnclaveTimeIfaOnCp which is enclave time on IFA forwarding calculation 
        public bool? smf30EnclaveTimeIfaOnCpF { get { return smf30tf2 == null ? new bool?() : ConvertFlag(data, smf30tf2.Value, SMF30_ENCLAVE_TIME_IFA_ON_CP_F); } } // Field smf30EnclaveTimeZcbpOnCp actually contains smf30EnclaveTimeIfaOnCp which is enclave time on IFA forwarding calculation 
        public bool? smf30DepEnclaveTimeZcbpOnCpF { get { return smf30tf2 == null ? new bool?() : ConvertFlag(data, smf30tf2.Value, SMF30_DEP_ENCLAVE_TIME_zCBP_ON_CP_F); } } // Union 6 field smf30DepEnclaveTimeZcbpOnCp treated as smf30DepEnclaveTimeIfaOnCp which is dependent enclave time on IFA forwarding time 
        public bool? smf30DepEnclaveTimeIfaOnCpF { get { return smf30tf2 == null ? new bool?() : ConvertFlag(data, smf30tf2.Value, SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_F); } } // Field smf30DepEnclaveTimeZcbpOnCp actually contains smf30DepEnclaveTimeIfaOnCp which is dependent enclave time on IFA forwarding time 
        public bool? smf30CepiF { get { return smf30tf2 == null ? new bool?() : ConvertFlag(data, smf30tf2.Value, SMF30_CEPI_F); } } // Field smf30cepi is fully valid. 
        public bool? smf30crpF { get { return smf30tf2 == null ? new bool?() : ConvertFlag(data, smf30tf2.Value, SMF30CRP_F); } } // Union 7 field smf30crp treated as smf30CrpId which is SMF30CRP_M has 00c80000 bitmask in R4, overlaps with smf30CEPTicks_B 

        public int? smf30t32 { get { return ConvertUnsignedBinary1(data, 85); } } // Processor time flags
        public bool? smf30TimeOnZiipF { get { return smf30t32 == null ? new bool?() : ConvertFlag(data, smf30t32.Value, SMF30_TIME_ON_zIIP_F); } } // Union 8 field smf30TimeOnZiip treated as smf30TimeOnSup which is zCX service time 
        public bool? smf30TimeOnSupF { get { return smf30t32 == null ? new bool?() : ConvertFlag(data, smf30t32.Value, SMF30_TIME_ON_SUP_F); } } // Field smf30TimeOnZiip actually contains smf30TimeOnSup which is zCX service time 
        public bool? smf30EnclaveTimeOnZiipF { get { return smf30t32 == null ? new bool?() : ConvertFlag(data, smf30t32.Value, SMF30_ENCLAVE_TIME_ON_zIIP_F); } } // Union 9 field smf30EnclaveTimeOnZiip treated as smf30EnclaveTimeOnSup which is zCX service enclave time 
        public bool? smf30EnclaveTimeOnSupF { get { return smf30t32 == null ? new bool?() : ConvertFlag(data, smf30t32.Value, SMF30_ENCLAVE_TIME_ON_SUP_F); } } // Field smf30EnclaveTimeOnZiip actually contains smf30EnclaveTimeOnSup which is zCX service enclave time 
        public bool? smf30DepEncTimeOnZiipF { get { return smf30t32 == null ? new bool?() : ConvertFlag(data, smf30t32.Value, SMF30_DEPENC_TIME_ON_zIIP_F); } }
        public bool? smf30DepEncTimeOnSupF { get { return smf30t32 == null ? new bool?() : ConvertFlag(data, smf30t32.Value, SMF30_DEPENC_TIME_ON_SUP_F); } }
        public bool? smf30TimeZiipOnCpF { get { return smf30t32 == null ? new bool?() : ConvertFlag(data, smf30t32.Value, SMF30_TIME_zIIP_ON_CP_F); } }
        public bool? smf30TimeSupOnCpF { get { return smf30t32 == null ? new bool?() : ConvertFlag(data, smf30t32.Value, SMF30_TIME_SUP_ON_CP_F); } }
        public bool? smf30EnclaveTimeZiipOnCpF { get { return smf30t32 == null ? new bool?() : ConvertFlag(data, smf30t32.Value, SMF30_ENCLAVE_TIME_zIIP_ON_CP_F); } }
        public bool? smf30EnclaveTimeSupOnCpF { get { return smf30t32 == null ? new bool?() : ConvertFlag(data, smf30t32.Value, SMF30_ENCLAVE_TIME_SUP_ON_CP_F); } }
        public bool? smf30DepEncTimeZiipOnCpF { get { return smf30t32 == null ? new bool?() : ConvertFlag(data, smf30t32.Value, SMF30_DEPENC_TIME_zIIP_ON_CP_F); } }
        public bool? smf30DepEncTimeSupOnCpF { get { return smf30t32 == null ? new bool?() : ConvertFlag(data, smf30t32.Value, SMF30_DEPENC_TIME_SUP_ON_CP_F); } } // Field smf30DepencTimeOnZiip actually contains smf30DepencTimeOnSup which is zCx ( using a dependent enclave) time 
        public bool? smf30TimeJavaOnZiipF { get { return smf30t32 == null ? new bool?() : ConvertFlag(data, smf30t32.Value, SMF30_Time_Java_On_zIIP_F); } } // valid data in smf30TimeJavaOnZiip (R4)
        public bool? smf30EnclaveTimeJavaOnZiipF { get { return smf30t32 == null ? new bool?() : ConvertFlag(data, smf30t32.Value, SMF30_ENCLAVE_Time_Java_On_zIIP_F); } } // valid data in smf30EnclaveTimeJavaOnZiip (R4) 

        public int? smf30t33 { get { return ConvertUnsignedBinary1(data, 86); } } // Processor time flags
        public bool? smf30EnclaveTimeOnZiipNF { get { return smf30t33 == null ? new bool?() : ConvertFlag(data, smf30t33.Value, SMF30_ENCLAVE_TIME_ON_zIIP_N_F); } } // Union 10 field SMF30_ENCLAVE_TIME_ON_zIIP_N_F  treated as SMF30_ENCLAVE_TIME_ON_SUP_N_F  which is Valid on SUP (zCX) process 
        public bool? smf30EnclaveTimeOnSupNF { get { return smf30t33 == null ? new bool?() : ConvertFlag(data, smf30t33.Value, SMF30_ENCLAVE_TIME_ON_SUP_N_F); } } // Field SMF30_ENCLAVE_TIME_ON_zIIP_N_F actually contains SMF30_ENCLAVE_TIME_ON_SUP_N_F which is Valid on SUP (zCX) process 
        public bool? smf30DepEncTimeOnZiipNF { get { return smf30t33 == null ? new bool?() : ConvertFlag(data, smf30t33.Value, SMF30_DEPENC_TIME_ON_zIIP_N_F); } } // valid in smf30DepEncTimeOnSupNF document only SMF30_DEPENC_TIME_ON_SUP_N_F 
        public bool? smf30DepEncTimeOnSupNF { get { return smf30t33 == null ? new bool?() : ConvertFlag(data, smf30t33.Value, SMF30_DEPENC_TIME_ON_SUP_N_F); } } // Field SMF30_DEPENC_TIME_ON_zIIP_N_F actually contains SMF30_DEPENC_TIME_ON_SUP_N_F which is valid in smf30DepEncTimeOnSupNF document only SMF30_DEPENC_TIME_ON_SUP_N_F 
        public bool? smf30EnclaveTimeZiipQualF { get { return smf30t33 == null ? new bool?() : ConvertFlag(data, smf30t33.Value, SMF30_ENCLAVE_TIME_zIIP_QUAL_F); } } // Union 11 field SMF30_ENCLAVE_TIME_zIIP_QUAL_F treated as SMF30_ENCLAVE_TIME_SUP_QUAL_F which is valid in smf30EnclaveTimeSupQual 
        public bool? smf30EnclaveTimeSupQualF { get { return smf30t33 == null ? new bool?() : ConvertFlag(data, smf30t33.Value, SMF30_ENCLAVE_TIME_SUP_QUAL_F); } } // Field SMF30_ENCLAVE_TIME_zIIP_QUAL_F actually contains SMF30_ENCLAVE_TIME_SUP_QUAL_F which is valid in smf30EnclaveTimeSupQual 
        public bool? smf30DepEncTimeZiipQualF { get { return smf30t33 == null ? new bool?() : ConvertFlag(data, smf30t33.Value, SMF30_DEPENC_TIME_zIIP_QUAL_F); } } // Union 12 field SMF30_DEPENC_TIME_zIIP_QUAL_F treated as SMF30_DEPENC_TIME_SUP_QUAL_F which is Valid smf30DepencTimeSupQual 
        public bool? smf30DepEncTimeSupQualF { get { return smf30t33 == null ? new bool?() : ConvertFlag(data, smf30t33.Value, SMF30_DEPENC_TIME_SUP_QUAL_F); } } // Field SMF30_DEPENC_TIME_zIIP_QUAL_F actually contains SMF30_DEPENC_TIME_SUP_QUAL_F which is Valid smf30DepencTimeSupQual 
        public bool? smf30DepEncTimeJavaOnZiipF { get { return smf30t33 == null ? new bool?() : ConvertFlag(data, smf30t33.Value, SMF30_DEPENC_Time_Java_On_zIIP_F); } } // valid data in smf30DepEncTimeJavaOnZiip (R4)
        public bool? smf30TimeJavaOnCpF { get { return smf30t33 == null ? new bool?() : ConvertFlag(data, smf30t33.Value, SMF30_Time_Java_On_CP_F); } } // valid data in smf30TimeJavaOnCp (R4)
        public bool? smf30EnclaveTimeJavaOnCpF { get { return smf30t33 == null ? new bool?() : ConvertFlag(data, smf30t33.Value, SMF30_ENCLAVE_Time_Java_On_CP_F); } } // valid data in smf30EnclaveTimeJavaOnCp (R4)
        public bool? smf30DepEncTimeJavaOnCpF { get { return smf30t33 == null ? new bool?() : ConvertFlag(data, smf30t33.Value, SMF30_DEPENC_Time_Java_On_CP_F); } } // valid data in smf30DepencTimeJavaOnCp (R4)

        /// <summary>
        /// smf30Bi reads the same byte and always equals this value.
        /// </summary>
        public int? smf30BoostInfo { get { return ConvertUnsignedBinary1(data, 87); } } // Boost information
        public int? smf30Bi { get { return ConvertUnsignedBinary1(data, 87); } } // Boost information a/k/a smf30BoostInfo (typo in mapping)
        public bool? smf30ZiipBoostActive { get { return smf30BoostInfo == null ? new bool?() : ConvertFlag(data, smf30BoostInfo.Value, SMF30_zIIPBoost_Active); } } // Protection from starvation of zIIP-eligible work is preventing some work from running on a zIIP
        public bool? smf30SpeedBoostActive { get { return smf30BoostInfo == null ? new bool?() : ConvertFlag(data, smf30BoostInfo.Value, SMF30_SpeedBoost_Active); } } // Prevention of Processor starvation is delaying start of low importance work

        /// <summary>
        /// This getter and smf30TimeOnIfa read the same four bytes and return identical values.
        /// smf30TimeOnZcbpF and smf30TimeOnIfaF in smf30tf2 say which meaning applies. The same
        /// holds for each ZCBP/IFA and zIIP/SUP pair down to offset 144.
        /// </summary>
        public Duration? smf30TimeOnZcbp { get { return Binary4x100S(data, 88); } } // Task WLM Ind cpu time ‐ services on zcbp
        public double? smf30TimeOnZcbpSeconds  { get { return ToSeconds(smf30TimeOnZcbp);  } }
        public uint? smf30TimeOnZcbpRawValue { get { return ConvertUnsignedBinary4(data, 88);  } }
        public Duration? smf30TimeOnIfa { get { return Binary4x100S(data, 88); } } // Task WLM Ind cpu time ‐ services on IFA
        public double? smf30TimeOnIfaSeconds  { get { return ToSeconds(smf30TimeOnIfa);  } }
        public uint? smf30TimeOnIfaRawValue { get { return ConvertUnsignedBinary4(data, 88);  } }

        public Duration? smf30EnclaveTimeOnZcbp { get { return Binary4x100S(data, 92); } } // Enclave time ‐ services on zcbp
        public double? smf30EnclaveTimeOnZcbpSeconds  { get { return ToSeconds(smf30EnclaveTimeOnZcbp);  } }
        public uint? smf30EnclaveTimeOnZcbpRawValue { get { return ConvertUnsignedBinary4(data, 92);  } }
        public Duration? smf30EnclaveTimeOnIfa { get { return Binary4x100S(data, 92); } } // Enclave time ‐ services on IFA
        public double? smf30EnclaveTimeOnIfaSeconds  { get { return ToSeconds(smf30EnclaveTimeOnIfa);  } }
        public uint? smf30EnclaveTimeOnIfaRawValue { get { return ConvertUnsignedBinary4(data, 92);  } }

        public Duration? smf30DepEnclaveTimeOnZcbp { get { return Binary4x100S(data, 96); } } // Dependent enclave time ‐ services on zcbp
        public double? smf30DepEnclaveTimeOnZcbpSeconds  { get { return ToSeconds(smf30DepEnclaveTimeOnZcbp);  } }
        public uint? smf30DepEnclaveTimeOnZcbpRawValue { get { return ConvertUnsignedBinary4(data, 96);  } }
        public Duration? smf30DepEnclaveTimeOnIfa { get { return Binary4x100S(data, 96); } } // Dependent enclave time ‐ services on IFA
        public double? smf30DepEnclaveTimeOnIfaSeconds  { get { return ToSeconds(smf30DepEnclaveTimeOnIfa);  } }
        public uint? smf30DepEnclaveTimeOnIfaRawValue { get { return ConvertUnsignedBinary4(data, 96);  } }

        public Duration? smf30TimeZcbpOnCp { get { return Binary4x100S(data, 100); } } // Task WLM Ind cpu time ‐ zcbp service on cp
        public double? smf30TimeZcbpOnCpSeconds  { get { return ToSeconds(smf30TimeZcbpOnCp);  } }
        public uint? smf30TimeZcbpOnCpRawValue { get { return ConvertUnsignedBinary4(data, 100);  } }
        public Duration? smf30TimeIfaOnCp { get { return Binary4x100S(data, 100); } } // Task WLM Ind cpu time ‐ IFA service on cp
        public double? smf30TimeIfaOnCpSeconds  { get { return ToSeconds(smf30TimeIfaOnCp);  } }
        public uint? smf30TimeIfaOnCpRawValue { get { return ConvertUnsignedBinary4(data, 100);  } }

        public Duration? smf30EnclaveTimeZcbpOnCp { get { return Binary4x100S(data, 104); } } // Enclave time - zcbp service on cp
        public double? smf30EnclaveTimeZcbpOnCpSeconds  { get { return ToSeconds(smf30EnclaveTimeZcbpOnCp);  } }
        public uint? smf30EnclaveTimeZcbpOnCpRawValue { get { return ConvertUnsignedBinary4(data, 104);  } }
        public Duration? smf30EnclaveTimeIfaOnCp { get { return Binary4x100S(data, 104); } } // Enclave time - IFA service on cp
        public double? smf30EnclaveTimeIfaOnCpSeconds  { get { return ToSeconds(smf30EnclaveTimeIfaOnCp);  } }
        public uint? smf30EnclaveTimeIfaOnCpRawValue { get { return ConvertUnsignedBinary4(data, 104);  } }

        public Duration? smf30DepEnclaveTimeZcbpOnCp { get { return Binary4x100S(data, 108); } } // Dependent enclave time - zcbp service on cp
        public double? smf30DepEnclaveTimeZcbpOnCpSeconds  { get { return ToSeconds(smf30DepEnclaveTimeZcbpOnCp);  } }
        public uint? smf30DepEnclaveTimeZcbpOnCpRawValue { get { return ConvertUnsignedBinary4(data, 108);  } }
        public Duration? smf30DepEnclaveTimeIfaOnCp { get { return Binary4x100S(data, 108); } } // Dependent enclave time - IFA service on cp
        public double? smf30DepEnclaveTimeIfaOnCpSeconds  { get { return ToSeconds(smf30DepEnclaveTimeIfaOnCp);  } }
        public uint? smf30DepEnclaveTimeIfaOnCpRawValue { get { return ConvertUnsignedBinary4(data, 108);  } }

        /// <summary>
        /// This uses the 1024 scaling, unlike the zIIP and SUP fields that follow.
        /// </summary>
        public Duration? smf30cepi { get { return Binary4x1024MS(data, 112); } } // CPU service units on ZAAP eligible processors
        public double? smf30cepiSeconds  { get { return ToSeconds(smf30cepi);  } }
        public uint? smf30cepiRawValue { get { return ConvertUnsignedBinary4(data, 112);  } }

        /// <summary>
        /// This getter and smf30TimeOnSup share offset 116. Flags in smf30t32 pick the meaning.
        /// </summary>
        public Duration? smf30TimeOnZiip { get { return Binary4x100S(data, 116); } } // Task ‐ CPU time on zIIP
        public double? smf30TimeOnZiipSeconds  { get { return ToSeconds(smf30TimeOnZiip);  } }
        public uint? smf30TimeOnZiipRawValue { get { return ConvertUnsignedBinary4(data, 116);  } }
        public Duration? smf30TimeOnSup { get { return Binary4x100S(data, 116); } } // Task ‐ zCX process CPU time on CPs in non-z/OS partition
        public double? smf30TimeOnSupSeconds  { get { return ToSeconds(smf30TimeOnSup);  } }
        public uint? smf30TimeOnSupRawValue { get { return ConvertUnsignedBinary4(data, 116);  } }

        public Duration? smf30EnclaveTimeOnZiip { get { return Binary4x100S(data, 120); } } // Enclave CPU time on zIIP
        public double? smf30EnclaveTimeOnZiipSeconds  { get { return ToSeconds(smf30EnclaveTimeOnZiip);  } }
        public uint? smf30EnclaveTimeOnZiipRawValue { get { return ConvertUnsignedBinary4(data, 120);  } }
        public Duration? smf30EnclaveTimeOnSup { get { return Binary4x100S(data, 120); } } // Enclave ‐ zCX process CPU time on CPs in non-z/OS partition
        public double? smf30EnclaveTimeOnSupSeconds  { get { return ToSeconds(smf30EnclaveTimeOnSup);  } }
        public uint? smf30EnclaveTimeOnSupRawValue { get { return ConvertUnsignedBinary4(data, 120);  } }

        public Duration? smf30DepencTimeOnZiip { get { return Binary4x100S(data, 124); } } // Dependent enclave CPU time on zIIP
        public double? smf30DepencTimeOnZiipSeconds  { get { return ToSeconds(smf30DepencTimeOnZiip);  } }
        public uint? smf30DepencTimeOnZiipRawValue { get { return ConvertUnsignedBinary4(data, 124);  } }
        public Duration? smf30DepencTimeOnSup { get { return Binary4x100S(data, 124); } } // Dependent enclave ‐ zCX process CPU time on CPs in non-zos partition
        public double? smf30DepencTimeOnSupSeconds  { get { return ToSeconds(smf30DepencTimeOnSup);  } }
        public uint? smf30DepencTimeOnSupRawValue { get { return ConvertUnsignedBinary4(data, 124);  } }

        public Duration? smf30TimeZiipOnCp { get { return Binary4x100S(data, 128); } } // Task ‐ CPU time executing on general purpose processors running zIIP-eligible work
        public double? smf30TimeZiipOnCpSeconds  { get { return ToSeconds(smf30TimeZiipOnCp);  } }
        public uint? smf30TimeZiipOnCpRawValue { get { return ConvertUnsignedBinary4(data, 128);  } }
        public Duration? smf30TimeSupOnCp { get { return Binary4x100S(data, 128); } } // Task ‐ CPU time executing on general purpose processors running zCX process
        public double? smf30TimeSupOnCpSeconds  { get { return ToSeconds(smf30TimeSupOnCp);  } }
        public uint? smf30TimeSupOnCpRawValue { get { return ConvertUnsignedBinary4(data, 128);  } }

        public Duration? smf30EnclaveTimeZiipOnCp { get { return Binary4x100S(data, 132); } } // Enclave CPU time executing on general purpose processors running zIIP-eligible work
        public double? smf30EnclaveTimeZiipOnCpSeconds  { get { return ToSeconds(smf30EnclaveTimeZiipOnCp);  } }
        public uint? smf30EnclaveTimeZiipOnCpRawValue { get { return ConvertUnsignedBinary4(data, 132);  } }
        public Duration? smf30EnclaveTimeSupOnCp { get { return Binary4x100S(data, 132); } } // Enclave ‐ CPU time executing on general purpose processors running zCX process
        public double? smf30EnclaveTimeSupOnCpSeconds  { get { return ToSeconds(smf30EnclaveTimeSupOnCp);  } }
        public uint? smf30EnclaveTimeSupOnCpRawValue { get { return ConvertUnsignedBinary4(data, 132);  } }

        public Duration? smf30DepencTimeZiipOnCp { get { return Binary4x100S(data, 136); } } // Dependent enclave CPU time executing on general purpose processors running zIIP-eligible work
        public double? smf30DepencTimeZiipOnCpSeconds  { get { return ToSeconds(smf30DepencTimeZiipOnCp);  } }
        public uint? smf30DepencTimeZiipOnCpRawValue { get { return ConvertUnsignedBinary4(data, 136);  } }
        public Duration? smf30DepencTimeSupOnCp { get { return Binary4x100S(data, 136); } } // Dependent enclave ‐ CPU time executing on general purpose processors running zCX process
        public double? smf30DepencTimeSupOnCpSeconds  { get { return ToSeconds(smf30DepencTimeSupOnCp);  } }
        public uint? smf30DepencTimeSupOnCpRawValue { get { return ConvertUnsignedBinary4(data, 136);  } }

        /// <summary>
        /// The qualified-time pairs are told apart by flags in smf30t33, not in smf30t32.
        /// </summary>
        public Duration? smf30EnclaveTimeZiipQual { get { return Binary4x100S(data, 140); } } // Enclave CPU time on zIIP that is zIIP qualified
        public double? smf30EnclaveTimeZiipQualSeconds  { get { return ToSeconds(smf30EnclaveTimeZiipQual);  } }
        public uint? smf30EnclaveTimeZiipQualRawValue { get { return ConvertUnsignedBinary4(data, 140);  } }
        public Duration? smf30EnclaveTimeSupQual { get { return Binary4x100S(data, 140); } } // Enclave ‐ zCX process CPU time on CPs in non-zos partition that is zIIP qualified
        public double? smf30EnclaveTimeSupQualSeconds  { get { return ToSeconds(smf30EnclaveTimeSupQual);  } }
        public uint? smf30EnclaveTimeSupQualRawValue { get { return ConvertUnsignedBinary4(data, 140);  } }

        public Duration? smf30DepencTimeZiipQual { get { return Binary4x100S(data, 144); } } // Dependent enclave CPU time on zIIP that is zIIP qualified
        public double? smf30DepencTimeZiipQualSeconds  { get { return ToSeconds(smf30DepencTimeZiipQual);  } }
        public uint? smf30DepencTimeZiipQualRawValue { get { return ConvertUnsignedBinary4(data, 144);  } }
        public Duration? smf30DepencTimeSupQual { get { return Binary4x100S(data, 144); } } // Dependent enclave ‐ zCX process CPU time on CPs in non-zOS partition that is zIIP qualified
        public double? smf30DepencTimeSupQualSeconds  { get { return ToSeconds(smf30DepencTimeSupQual);  } }
        public uint? smf30DepencTimeSupQualRawValue { get { return ConvertUnsignedBinary4(data, 144);  } }

        /// <summary>
        /// This shares the 1024 scaling with smf30cep.
        /// </summary>
        public Duration? smf30crp { get { return Binary4x1024MS(data, 148); } } // Task WLM independent CPU time executing on zIIP processors running alternate processor (zAAP or zIIP) eligible workload. For Intel processors, this represents the CPU time executing on CPs running sup-eligible workload.
        public double? smf30crpSeconds  { get { return ToSeconds(smf30crp);  } }
        public uint? smf30crpRawValue { get { return ConvertUnsignedBinary4(data, 148);  } }

        public Duration? smf30icuStepTerm { get { return Binary4x100S(data, 152); } } // Number of 86 event occurrences at address space termination
        public double? smf30icuStepTermSeconds  { get { return ToSeconds(smf30icuStepTerm);  } }
        public uint? smf30icuStepTermRawValue { get { return ConvertUnsignedBinary4(data, 152);  } }

        public Duration? smf30icuStepInit { get { return Binary4x100S(data, 156); } } // Number of 87 event occurrences at address space termination
        public double? smf30icuStepInitSeconds  { get { return ToSeconds(smf30icuStepInit);  } }
        public uint? smf30icuStepInitRawValue { get { return ConvertUnsignedBinary4(data, 156);  } }

        public Duration? smf30isbStepTerm { get { return Binary4x100S(data, 160); } } // Number of 88 event occurrences at address space termination
        public double? smf30isbStepTermSeconds  { get { return ToSeconds(smf30isbStepTerm);  } }
        public uint? smf30isbStepTermRawValue { get { return ConvertUnsignedBinary4(data, 160);  } }

        public Duration? smf30isbStepInit { get { return Binary4x100S(data, 164); } } // Number of 89 event occurrences at address space termination
        public double? smf30isbStepInitSeconds  { get { return ToSeconds(smf30isbStepInit);  } }
        public uint? smf30isbStepInitRawValue { get { return ConvertUnsignedBinary4(data, 164);  } }

        /// <summary>
        /// These are plain counts, without any time scaling.
        /// </summary>
        public uint? smf30MissedSmf30blk { get { return ConvertUnsignedBinary4(data, 168); } } // Number of missed SMF30BLK Events
        public uint? smf30MissedSmf30dct { get { return ConvertUnsignedBinary4(data, 172); } } // Number of missed dependent enclave SMF 30 records

        /// <summary>
        /// This is read as an unsigned two-byte value. The getter does not clamp it to a percent
        /// range.
        /// </summary>
        public int? smf30HighestTaskCpuPercent { get { return ConvertUnsignedBinary2(data, 176); } } // Percent of CPU capacity for highest usage task
        /// <summary>
        /// These are 8 bytes at 178 to 185, converted from EBCDIC.
        /// </summary>
        public string smf30HighestTaskCpuProgram { get { return ConvertEbcdic(data, 178, 8); } } // Programmer name for highest usage task

        public int? smf30casFlag { get { return ConvertUnsignedBinary1(data, 186); } } // WLM configuration and address space crypto feature use
        public bool? smf30casInEligHonorPriority { get { return smf30casFlag == null ? new bool?() : ConvertFlag(data, smf30casFlag.Value, SMF30CAS_InEligHonorPriority); } } // Dispatch is delayed; work running on a IFA or zIIP, or ineligible from running there, is not able to get full time on GCP (zIIP or IFA) - restrictions on dispatch on general purpose processor are ignored for 2 cycles

        /// <summary>
        /// The four bytes are returned as they are, with no interpretation.
        /// </summary>
        public byte[] smf30casOa54589 { get { return ConvertData(data, 188, 4); } } // Crypto section reserved for internal use

        /// <summary>
        /// This field is present only when the section is at least SMF30CAS_LEN_V2 bytes long.
        /// smf30TimeJavaOnZiipF in smf30t32 marks whether the data is valid.
        /// </summary>
        public Duration? smf30TimeJavaOnZiip { get { return Binary4x100S(data, 192); } } // Task‐CPU time executing JVM work on zIIP
        public double? smf30TimeJavaOnZiipSeconds  { get { return ToSeconds(smf30TimeJavaOnZiip);  } }
        public uint? smf30TimeJavaOnZiipRawValue { get { return ConvertUnsignedBinary4(data, 192);  } }

        public Duration? smf30EnclaveTimeJavaOnZiip { get { return Binary4x100S(data, 196); } } // Enclave‐CPU time executing JVM work on zIIP
        public double? smf30EnclaveTimeJavaOnZiipSeconds  { get { return ToSeconds(smf30EnclaveTimeJavaOnZiip);  } }
        public uint? smf30EnclaveTimeJavaOnZiipRawValue { get { return ConvertUnsignedBinary4(data, 196);  } }

        /// <summary>
        /// The validity bits for this field and the three after it are in smf30t33.
        /// </summary>
        public Duration? smf30DepEncTimeJavaOnZiip { get { return Binary4x100S(data, 200); } } // Dependent enclave‐CPU time executing JVM work on zIIP
        public double? smf30DepEncTimeJavaOnZiipSeconds  { get { return ToSeconds(smf30DepEncTimeJavaOnZiip);  } }
        public uint? smf30DepEncTimeJavaOnZiipRawValue { get { return ConvertUnsignedBinary4(data, 200);  } }

        public Duration? smf30TimeJavaOnCp { get { return Binary4x100S(data, 204); } } // Task‐CPU time executing JVM work on general purpose processor
        public double? smf30TimeJavaOnCpSeconds  { get { return ToSeconds(smf30TimeJavaOnCp);  } }
        public uint? smf30TimeJavaOnCpRawValue { get { return ConvertUnsignedBinary4(data, 204);  } }

        public Duration? smf30EnclaveTimeJavaOnCp { get { return Binary4x100S(data, 208); } } // Enclave‐CPU time executing JVM work on general purpose processor
        public double? smf30EnclaveTimeJavaOnCpSeconds  { get { return ToSeconds(smf30EnclaveTimeJavaOnCp);  } }
        public uint? smf30EnclaveTimeJavaOnCpRawValue { get { return ConvertUnsignedBinary4(data, 208);  } }

        public Duration? smf30DepencTimeJavaOnCp { get { return Binary4x100S(data, 212); } } // Dependent enclave‐CPU time executing JVM work on general purpose processor
        public double? smf30DepencTimeJavaOnCpSeconds  { get { return ToSeconds(smf30DepencTimeJavaOnCp);  } }
        public uint? smf30DepencTimeJavaOnCpRawValue { get { return ConvertUnsignedBinary4(data, 212);  } }

        /// <summary>
        /// This is the only way to build an instance. Data, offset and length go to SmfData without
        /// any check here.
        /// </summary>
        public static ProcessorAccountingSection create(byte[] Data, int offset, int length)
        {
            return new ProcessorAccountingSection(Data, offset, length);
        }
    }
}
