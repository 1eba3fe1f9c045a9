/*
 * Maps fixed byte layouts onto typed, read-only properties: one large control block and three
 * small repeating areas, each read from the byte range handed to its factory. Every class keeps
 * its bytes through the SmfData base and decodes on each property get with MfData converters at a
 * fixed offset, so no value is cached and the classes share no state beyond those inherited bytes.
 * Constructors are private, so callers build instances only through the static create methods.
 * Each nested Field class repeats the getters' offsets and lengths, and the constants supply the
 * bit masks the flag properties test.
 */
using System;

using NodaTime;

using com.lornelor.common;
using com.lornelor.smf.values;

namespace com.lornelor.smf.controlblock
{
    /// <summary>
    /// Six consecutive 4-byte unsigned counters at offsets 0, 4, 8, 12, 16 and 20, so the mapped
    /// area spans 24 bytes.
    /// </summary>
    public class RmctxSrmQueuesCounter : SmfData
    {
        /// <summary>
        /// Private, so create is the only way to build one; the three arguments go unchanged to
        /// SmfData.
        /// </summary>
        private RmctxSrmQueuesCounter(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Expression-bodied, so each get decodes the 4 bytes again from the inherited data rather
        /// than returning a stored value.
        /// </summary>
        public uint? rmctzSrmOutWaitQueueCount => MfData.ConvertUnsignedBinary4(data, 0);
        public uint? rmctzSrmLogicalOutWaitQueueCount => MfData.ConvertUnsignedBinary4(data, 4);
        public uint? rmctzSrmOutReadyQueueCount => MfData.ConvertUnsignedBinary4(data, 8);
        public uint? rmctzSrmLogicalOutReadyQueueCount => MfData.ConvertUnsignedBinary4(data, 12);
        public uint? rmctzSrmInQueueCount => MfData.ConvertUnsignedBinary4(data, 16);
        public uint? rmctzSrmInreadyQueueCount => MfData.ConvertUnsignedBinary4(data, 20);

        /// <summary>
        /// Passes its arguments straight to the constructor without checking offset or length, so
        /// any range validation happens in SmfData or not at all.
        /// </summary>
        public static RmctxSrmQueuesCounter create(byte[] Data, int offset, int length)
        {
            return new RmctxSrmQueuesCounter(Data, offset, length);
        }

        /// <summary>
        /// Offset and length pairs that must match the getter offsets above; the new modifier marks
        /// this class as hiding an inherited Field member. Changing a getter offset without
        /// changing its entry here leaves the two out of step.
        /// </summary>
        internal new static class Field
        {
            public static FieldInfo rmctzSrmOutWaitQueueCount = new FieldInfo(0, 4);
            public static FieldInfo rmctzSrmLogicalOutWaitQueueCount = new FieldInfo(4, 4);
            public static FieldInfo rmctzSrmOutReadyQueueCount = new FieldInfo(8, 4);
            public static FieldInfo rmctzSrmLogicalOutReadyQueueCount = new FieldInfo(12, 4);
            public static FieldInfo rmctzSrmInQueueCount = new FieldInfo(16, 4);
            public static FieldInfo rmctzSrmInreadyQueueCount = new FieldInfo(20, 4);
        }
    }

    /// <summary>
    /// Wide layout whose mapped fields reach offset 1299 (0x0510 + 4 bytes). Plain fields decode
    /// directly. Each flag field is a one-byte integer plus bool properties that test a single bit
    /// of it with a mask constant declared below.
    /// </summary>
    public class Rmctz : SmfData
    {
        private Rmctz(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        /// <summary>
        /// Eight bytes at offset 0, decoded as EBCDIC text.
        /// </summary>
        public string                   rmctzName                  => MfData.ConvertEbcdic(data, 0,  8); // CHAR 8 RMCTZ eye catcher with blank fill
        /// <summary>
        /// One byte at offset 8, while the length starts at offset 10, so byte 9 is not mapped by
        /// any property.
        /// </summary>
        public int?                     rmctzVersion               => MfData.ConvertUnsignedBinary1(data, 8); // 0008 Version of RMCTZ
        public int?                     rmctzLength                => MfData.ConvertUnsignedBinary2(data, 10); // 000A Length of data mapped by RMCTZ
        /// <summary>
        /// Holds the two LPAR bits below; a byte of 0xC0, for example, has both the 0x80 and 0x40
        /// bits set.
        /// </summary>
        public int?                     rmctzLparFlags             => MfData.ConvertUnsignedBinary1(data, 12); // 000C flags
        /// <summary>
        /// Decodes the flag byte first and returns null without calling ConvertFlag when that byte
        /// decodes to null. Otherwise it passes the byte value and the 0x80 mask to
        /// MfData.ConvertFlag. Every flag property below follows this pattern.
        /// </summary>
        public bool?                    rmctzLPARMgmtEnabled       // x80 000C RMCTZ_LPARMgmt_Enabled LPAR management enabled
                                                                   => rmctzLparFlags == null ? (bool?)null : MfData.ConvertFlag(data, rmctzLparFlags.Value, RMCTZ_LPARMgmt_Enabled);
        public bool?                    rmctzLparVaryCPUEnabled    // x40 000C RMCTZ_LPAR_VaryCPU_Enabled LPAR varycpu capability enabled
                                                                   => rmctzLparFlags == null ? (bool?)null : MfData.ConvertFlag(data, rmctzLparFlags.Value, RMCTZ_LPAR_VaryCPU_Enabled);
        public int?                     rmctzFlag1                 => MfData.ConvertUnsignedBinary1(data, 13); // 000D flags
        /// <summary>
        /// The mask values repeat across different flag bytes (0x80 here, at 000C and at 000E), so
        /// a mask is only meaningful paired with the byte named in its comment.
        /// </summary>
        public bool?                    rmctzAbnOpt                 // x80 000D RMCTZ_ABN_OPT availability beyond nominal option is active
                                                                    => rmctzFlag1 == null ? (bool?)null : MfData.ConvertFlag(data, rmctzFlag1.Value, RMCTZ_ABN_OPT);
        public bool?                    rmctzManageNonEnclaveWork   // x40 000D RMCTZ_Manage_NonEnclave_Work - manage non-enclave work has been explicitly requested via the AVGRESP parameter or the MANAGE_NON_ENCLAVE_WORK parameter
                                                                    => rmctzFlag1 == null ? (bool?)null : MfData.ConvertFlag(data, rmctzFlag1.Value, RMCTZ_Manage_NonEnclave_Work);
        public bool?                    rmctzOptAimanagement        // x20 000D RMCTZ_OPT_AIMANAGEMENT
                                                                    => rmctzFlag1 == null ? (bool?)null : MfData.ConvertFlag(data, rmctzFlag1.Value, RMCTZ_OPT_AIMANAGEMENT);
        /// <summary>
        /// Holds six bits, 0x80 down to 0x04; offset 15 between this byte and rmctzInitimpDp is not
        /// mapped.
        /// </summary>
        public int?                     rmctzFlag2                  => MfData.ConvertUnsignedBinary1(data, 14); // 000E flags
        public bool?                    rmctzVcmOpt                 // x80 000E RMCTZ_VCM_OPT
                                                                    => rmctzFlag2 == null ? (bool?)null : MfData.ConvertFlag(data, rmctzFlag2.Value, RMCTZ_VCM_OPT);
        public bool?                    rmctzVcm                    // x40 000E RMCTZ_VCM
                                                                    => rmctzFlag2 == null ? (bool?)null : MfData.ConvertFlag(data, rmctzFlag2.Value, RMCTZ_VCM);
        public bool?                    rmctzIoms                   // x20 000E RMCTZ_IOMS
                                                                    => rmctzFlag2 == null ? (bool?)null : MfData.ConvertFlag(data, rmctzFlag2.Value, RMCTZ_IOMS);
        public bool?                    rmctzFullPreSystem          // x10 000E RMCTZ_FullPreSystem
                                                                    => rmctzFlag2 == null ? (bool?)null : MfData.ConvertFlag(data, rmctzFlag2.Value, RMCTZ_FullPreSystem);
        public bool?                    rmctzAbsmsucapping          // x08 000E RMCTZ_ABSMSUCAPPING
                                                                    => rmctzFlag2 == null ? (bool?)null : MfData.ConvertFlag(data, rmctzFlag2.Value, RMCTZ_ABSMSUCAPPING);
        public bool?                    rmctzSuppsafinfomsg         // x04 000E RMCTZ_SUPPSAFINFOMSG
                                                                    => rmctzFlag2 == null ? (bool?)null : MfData.ConvertFlag(data, rmctzFlag2.Value, RMCTZ_SUPPSAFINFOMSG);
        /// <summary>
        /// Two 2-byte values at offsets 16 and 18 (0x10 and 0x12), followed by two single bytes at
        /// 20 and 21; bytes 22 and 23 are left unmapped before the 8-byte time field.
        /// </summary>
        public int?                     rmctzInitimpDp              => MfData.ConvertUnsignedBinary2(data, 16); // 0010
        public int?                     rmctzInitimp                => MfData.ConvertUnsignedBinary2(data, 18); // 0012
        public int?                     rmctzLparVaryCpuMin         => MfData.ConvertUnsignedBinary1(data, 20); // 0014 Minimum number of active CPUs
        public int?                     rmctzWasRoutingLevel        => MfData.ConvertUnsignedBinary1(data, 21); // 0015
        /// <summary>
        /// Eight bytes at offset 24 (0x18) converted to a zoned time by MfData.Binary8xStckTime.
        /// </summary>
        public ZonedDateTime?           rmctzCapacityChangeTime     => MfData.Binary8xStckTime(data, 24); // 0018 Time of capacity change
        /// <summary>
        /// Reads the same 8 bytes as rmctzCapacityChangeTime, as an unsigned 64-bit integer with no
        /// time conversion.
        /// </summary>
        public ulong?                   rmctzCapacityChangeTimeRawValue => MfData.ConvertUnsignedBinary8(data, 24);
        public int?                     rmctzCapacityAdjustmentIndication => MfData.ConvertUnsignedBinary1(data, 32); // 0020 Capacity adjustment indication
        /// <summary>
        /// The byte at offset 33 goes through CapacityChangeReasons.value to become an enum value;
        /// the raw property below reads the same byte unmapped.
        /// </summary>
        public CapacityChangeReason?    rmctzCapacityChangeReason   => CapacityChangeReasons.value(MfData.ConvertUnsignedBinary1(data, 33)); // 0021 Capacity change reason code
        /// <summary>
        /// Same byte as rmctzCapacityChangeReason, returned before the CapacityChangeReasons
        /// mapping.
        /// </summary>
        public int?                     rmctzCapacityChangeReasonRawValue => MfData.ConvertUnsignedBinary1(data, 33);
        public int?                     rmctzCaiIpl                 => MfData.ConvertUnsignedBinary1(data, 34); // 0022 CAI IPL
        /// <summary>
        /// The same two-property pattern as offset 33, applied to the byte at offset 35 (0x23).
        /// </summary>
        public CapacityChangeReason?    rmctzCcrIpl                 => CapacityChangeReasons.value(MfData.ConvertUnsignedBinary1(data, 35)); // 0023 IPL change reason code
        public int?                     rmctzCcrIplRawValue         => MfData.ConvertUnsignedBinary1(data, 35);
        public uint?                    rmctzNominalCpmp            => MfData.ConvertUnsignedBinary4(data, 36); // 0024
        /// <summary>
        /// Four bytes at offset 40 (0x28); each entry of the table it indexes is mapped by
        /// RmctzRmfCpuSamplingEntry below.
        /// </summary>
        public uint?                    rmctzRmfCpuSamplingIndex    => MfData.ConvertUnsignedBinary4(data, 40); // 0028 Index into the RMCTZ_RMF_CPU_SAMPLING table for the next sample
        public uint?                    rmctzAdjcCec                => MfData.ConvertUnsignedBinary4(data, 44); // 002C
        public uint?                    rmctzCecCapacity            => MfData.ConvertUnsignedBinary4(data, 48); // 0030
        public int?                     rmctzIomsOpt                => MfData.ConvertUnsignedBinary1(data, 52); // 0034
        /// <summary>
        /// Same conversion as the capacity change time, on the 8 bytes at offset 56 (0x38); the raw
        /// property after it reads those bytes unconverted.
        /// </summary>
        public ZonedDateTime?           rmctzLastPaTod              => MfData.Binary8xStckTime(data, 56); // 0038
        public ulong?                   rmctzLastPaTodRawValue      => MfData.ConvertUnsignedBinary8(data, 56);
        /// <summary>
        /// Four consecutive unsigned 8-byte values at offsets 64, 72, 80 and 88 (0x40 to 0x58).
        /// </summary>
        public ulong?                   rmctzSUsZiip                => MfData.ConvertUnsignedBinary8(data, 64); // 0040
        public ulong?                   rmctzSUsZiipOnCp            => MfData.ConvertUnsignedBinary8(data, 72); // 0048
        public ulong?                   rmctzSUsJavaOnZiip          => MfData.ConvertUnsignedBinary8(data, 80); // 0050
        public ulong?                   rmctzSUsJavaOnCp            => MfData.ConvertUnsignedBinary8(data, 88); // 0058
        /// <summary>
        /// Offset 1260 is 0x04EC (4×256 + 14×16 + 12). No property maps offsets 96 to 1259, the
        /// span between this field and the 8-byte value at offset 88.
        /// </summary>
        public int?                     rmctzRoutingPiFactorPercentage => MfData.ConvertUnsignedBinary1(data, 1260); // 04EC
        public int?                     rmctzBoostInfo              => MfData.ConvertUnsignedBinary1(data, 1261); // 04ED Boost information
        /// <summary>
        /// The five boost bits use 0x80 down to 0x08. The low three bits of this byte belong to
        /// RMCTZ_BOOSTCLASS, which no property here reads.
        /// </summary>
        public bool?                    rmctzZIIPBoostActive        // x80 04ED RMCTZ_zIIPBoost_Active
                                                                    => rmctzBoostInfo == null ? (bool?)null : MfData.ConvertFlag(data, rmctzBoostInfo.Value, RMCTZ_zIIPBoost_Active);
        public bool?                    rmctzSpeedBoostActive       // x40 04ED RMCTZ_SpeedBoost_Active
                                                                    => rmctzBoostInfo == null ? (bool?)null : MfData.ConvertFlag(data, rmctzBoostInfo.Value, RMCTZ_SpeedBoost_Active);
        public bool?                    rmctzIPLBoostActivated      // x20 04ED RMCTZ_IPLBoost_Activated
                                                                    => rmctzBoostInfo == null ? (bool?)null : MfData.ConvertFlag(data, rmctzBoostInfo.Value, RMCTZ_IPLBoost_Activated);
        public bool?                    rmctzSDBoostActivated       // x10 04ED RMCTZ_SDBoost_Activated
                                                                    => rmctzBoostInfo == null ? (bool?)null : MfData.ConvertFlag(data, rmctzBoostInfo.Value, RMCTZ_SDBoost_Activated);
        public bool?                    rmctzRPBoostActivated       // x08 04ED RMCTZ_RPBoost_Activated
                                                                    => rmctzBoostInfo == null ? (bool?)null : MfData.ConvertFlag(data, rmctzBoostInfo.Value, RMCTZ_RPBoost_Activated);
        /// <summary>
        /// Offset 1264 is 0x04F0. Only bits 0x80 and 0x40 are exposed, and offsets 1262, 1263 and
        /// 1265 to 1267 are unmapped.
        /// </summary>
        public int?                     rmctzMtFlags                => MfData.ConvertUnsignedBinary1(data, 1264); // 04F0 Multithreading (MT) flags
        public bool?                    rmctzProcview               // x80 04F0 RMCTZ_Procview
                                                                    => rmctzMtFlags == null ? (bool?)null : MfData.ConvertFlag(data, rmctzMtFlags.Value, RMCTZ_Procview);
        public bool?                    rmctzMt                     // x40 04F0 RMCTZ_MT
                                                                    => rmctzMtFlags == null ? (bool?)null : MfData.ConvertFlag(data, rmctzMtFlags.Value, RMCTZ_MT);
        /// <summary>
        /// Three single bytes at 1268 to 1270 and another three at 1272 to 1274; offsets 1271 and
        /// 1275 are skipped.
        /// </summary>
        public int?                     rmctzMtCp                   => MfData.ConvertUnsignedBinary1(data, 1268); // 04F4
        public int?                     rmctzMtZaap                 => MfData.ConvertUnsignedBinary1(data, 1269); // 04F5
        public int?                     rmctzMtZiip                 => MfData.ConvertUnsignedBinary1(data, 1270); // 04F6
        public int?                     rmctzMtOptCp                => MfData.ConvertUnsignedBinary1(data, 1272); // 04F8
        public int?                     rmctzMtOptZaap              => MfData.ConvertUnsignedBinary1(data, 1273); // 04F9
        public int?                     rmctzMtOptZiip              => MfData.ConvertUnsignedBinary1(data, 1274); // 04FA
        public uint?                    rmctzCpuAlivePrevOptCoreMode => MfData.ConvertUnsignedBinary4(data, 1276); // 04FC
        /// <summary>
        /// Two-byte value at 1280 (0x0500); the flag byte after it at 1282 carries the
        /// RMCTZ_WLMIRDSTRUC_SET bit.
        /// </summary>
        public int?                     rmctzWlmirdstruc            => MfData.ConvertUnsignedBinary2(data, 1280); // 0500
        public int?                     rmctzFlags                  => MfData.ConvertUnsignedBinary1(data, 1282); // 0502
        public bool?                    rmctzWlmirdstrucSet         // x80 0502 RMCTZ_WLMIRDSTRUC_SET
                                                                    => rmctzFlags == null ? (bool?)null : MfData.ConvertFlag(data, rmctzFlags.Value, RMCTZ_WLMIRDSTRUC_SET);
        /// <summary>
        /// Offsets 1283 to 1287 are unmapped; this 4-byte value starts at 1288 (0x0508).
        /// </summary>
        public uint?                    rmctzRTCapLeadTime          => MfData.ConvertUnsignedBinary4(data, 1288); // 0508
        public int?                     rmctzTimeToCap              => MfData.ConvertUnsignedBinary2(data, 1292); // 050C
        public int?                     rmctzTimeToCapGroup         => MfData.ConvertUnsignedBinary2(data, 1294); // 050E
        /// <summary>
        /// Last mapped field, at 1296 (0x0510); it ends at byte 1299.
        /// </summary>
        public uint?                    rmctzDiag204FailureCount    => MfData.ConvertUnsignedBinary4(data, 1296); // 0510

        /// <summary>
        /// Sole way to build an instance; offset and length are passed on unchecked.
        /// </summary>
        public static Rmctz create(byte[] Data, int offset, int length)
        {
            return new Rmctz(Data, offset, length);
        }

        /// <summary>
        /// Mirrors every getter offset and width. Raw-value properties and flag bits have no
        /// entries of their own because they share bytes already listed, such as offset 24 for both
        /// the time and its raw value.
        /// </summary>
        internal new static class Field
        {
            public static FieldInfo rmctzName = new FieldInfo(0, 8);
            public static FieldInfo rmctzVersion = new FieldInfo(8, 1);
            public static FieldInfo rmctzLength = new FieldInfo(10, 2);
            public static FieldInfo rmctzLparFlags = new FieldInfo(12, 1);
            public static FieldInfo rmctzFlag1 = new FieldInfo(13, 1);
            public static FieldInfo rmctzFlag2 = new FieldInfo(14, 1);
            public static FieldInfo rmctzInitimpDp = new FieldInfo(16, 2);
            public static FieldInfo rmctzInitimp = new FieldInfo(18, 2);
            public static FieldInfo rmctzLparVaryCpuMin = new FieldInfo(20, 1);
            public static FieldInfo rmctzWasRoutingLevel = new FieldInfo(21, 1);
            public static FieldInfo rmctzCapacityChangeTime = new FieldInfo(24, 8);
            public static FieldInfo rmctzCapacityAdjustmentIndication = new FieldInfo(32, 1);
            public static FieldInfo rmctzCapacityChangeReason = new FieldInfo(33, 1);
            public static FieldInfo rmctzCaiIpl = new FieldInfo(34, 1);
            public static FieldInfo rmctzCcrIpl = new FieldInfo(35, 1);
            public static FieldInfo rmctzNominalCpmp = new FieldInfo(36, 4);
            public static FieldInfo rmctzRmfCpuSamplingIndex = new FieldInfo(40, 4);
            public static FieldInfo rmctzAdjcCec = new FieldInfo(44, 4);
            public static FieldInfo rmctzCecCapacity = new FieldInfo(48, 4);
            public static FieldInfo rmctzIomsOpt = new FieldInfo(52, 1);
            public static FieldInfo rmctzLastPaTod = new FieldInfo(56, 8);
            public static FieldInfo rmctzSUsZiip = new FieldInfo(64, 8);
            public static FieldInfo rmctzSUsZiipOnCp = new FieldInfo(72, 8);
            public static FieldInfo rmctzSUsJavaOnZiip = new FieldInfo(80, 8);
            public static FieldInfo rmctzSUsJavaOnCp = new FieldInfo(88, 8);
            public static FieldInfo rmctzRoutingPiFactorPercentage = new FieldInfo(1260, 1);
            public static FieldInfo rmctzBoostInfo = new FieldInfo(1261, 1);
            public static FieldInfo rmctzMtFlags = new FieldInfo(1264, 1);
            public static FieldInfo rmctzMtCp = new FieldInfo(1268, 1);
            public static FieldInfo rmctzMtZaap = new FieldInfo(1269, 1);
            public static FieldInfo rmctzMtZiip = new FieldInfo(1270, 1);
            public static FieldInfo rmctzMtOptCp = new FieldInfo(1272, 1);
            public static FieldInfo rmctzMtOptZaap = new FieldInfo(1273, 1);
            public static FieldInfo rmctzMtOptZiip = new FieldInfo(1274, 1);
            public static FieldInfo rmctzCpuAlivePrevOptCoreMode = new FieldInfo(1276, 4);
            public static FieldInfo rmctzWlmirdstruc = new FieldInfo(1280, 2);
            public static FieldInfo rmctzFlags = new FieldInfo(1282, 1);
            public static FieldInfo rmctzRTCapLeadTime = new FieldInfo(1288, 4);
            public static FieldInfo rmctzTimeToCap = new FieldInfo(1292, 2);
            public static FieldInfo rmctzTimeToCapGroup = new FieldInfo(1294, 2);
            public static FieldInfo rmctzDiag204FailureCount = new FieldInfo(1296, 4);
        }

        #region Constant values

        /// <summary>
        /// Bit masks for the byte at offset 12 (000C), passed to ConvertFlag by the matching bool
        /// properties.
        /// </summary>
        public const uint RMCTZ_LPARMgmt_Enabled      = 0x80; // x80 000C RMCTZ_LPARMgmt_Enabled LPAR management enabled
        public const uint RMCTZ_LPAR_VaryCPU_Enabled  = 0x40; // x40 000C RMCTZ_LPAR_VaryCPU_Enabled LPAR varycpu capability enabled
        public const uint RMCTZ_ABN_OPT               = 0x80; // x80 000D RMCTZ_ABN_OPT availability beyond nominal option is active
        public const uint RMCTZ_Manage_NonEnclave_Work = 0x40; // x40 000D RMCTZ_Manage_NonEnclave_Work
        public const uint RMCTZ_OPT_AIMANAGEMENT       = 0x20; // x20 000D RMCTZ_OPT_AIMANAGEMENT

        /// <summary>
        /// Masks for the byte at offset 14 (000E), six distinct single bits from 0x80 to 0x04.
        /// </summary>
        public const uint RMCTZ_VCM_OPT            = 0x80; // x80 000E RMCTZ_VCM_OPT
        public const uint RMCTZ_VCM                = 0x40; // x40 000E RMCTZ_VCM
        public const uint RMCTZ_IOMS               = 0x20; // x20 000E RMCTZ_IOMS
        public const uint RMCTZ_FullPreSystem      = 0x10; // x10 000E RMCTZ_FullPreSystem
        public const uint RMCTZ_ABSMSUCAPPING      = 0x08; // x08 000E RMCTZ_ABSMSUCAPPING
        public const uint RMCTZ_SUPPSAFINFOMSG     = 0x04; // x04 000E RMCTZ_SUPPSAFINFOMSG

        /// <summary>
        /// Masks for the boost byte at 1261 (0x04ED); the five single-bit masks cover the high five
        /// bits.
        /// </summary>
        public const uint RMCTZ_zIIPBoost_Active = 0x80; // x80 04ED RMCTZ_zIIPBoost_Active
        public const uint RMCTZ_SpeedBoost_Active = 0x40; // x40 04ED RMCTZ_SpeedBoost_Active
        public const uint RMCTZ_IPLBoost_Activated = 0x20; // x20 04ED RMCTZ_IPLBoost_Activated
        public const uint RMCTZ_SDBoost_Activated = 0x10; // x10 04ED RMCTZ_SDBoost_Activated
        public const uint RMCTZ_RPBoost_Activated = 0x08; // x08 04ED RMCTZ_RPBoost_Activated
        /// <summary>
        /// Both constants equal 0x07, the low three bits of the boost byte. This is a multi-bit
        /// field rather than one flag, so it does not fit the single-bit ConvertFlag pattern the
        /// other masks use.
        /// </summary>
        public const uint RMCTZ_BOOSTCLASS = 0x07; // x07 04ED RMCTZ_BOOSTCLASS
        public const uint RMCTZ_BOOSTCLASS_MASK = 0x07; // 0x07 04ED RMCTZ_BOOSTCLASS_MASK Mask to use with RMCTZ_BOOSTCLASS

        /// <summary>
        /// Masks for the multithreading flag byte at 1264 (0x04F0).
        /// </summary>
        public const uint RMCTZ_Procview = 0x80; // x80 04F0 RMCTZ_Procview
        public const uint RMCTZ_MT = 0x40; // x40 04F0 RMCTZ_MT

        public const uint RMCTZ_WLMIRDSTRUC_SET = 0x80; // x80 0502 RMCTZ_WLMIRDSTRUC_SET

        /// <summary>
        /// Plain decimal 40, not a bit mask; no property in this file uses it.
        /// </summary>
        public const uint RMCTZ_RMF_CPU_SAMPLING_TABLE_VALUE = 40; // RMCTZ_RMF_CPU_SAMPLING_TABLE_VALUE 40

        /// <summary>
        /// Values for the capacity adjustment indication byte at offset 32: 0 for no indication and
        /// decimal 100 for normal.
        /// </summary>
        public const uint RMCTZ_CAI_NO_INDICATION = 0x00; // RMCTZ_CAI_NO_INDICATION 0
        public const uint RMCTZ_CAI_NORMAL = 100; // RMCTZ_CAI_NORMAL 100

        #endregion
    }

    /// <summary>
    /// Five 4-byte unsigned counters at offsets 0 to 16, spanning 20 bytes.
    /// </summary>
    public class RmctzAsClassCounters : SmfData
    {
        private RmctzAsClassCounters(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Each get decodes 4 bytes at its offset; none are cached.
        /// </summary>
        public uint? rmctzStcCount  => MfData.ConvertUnsignedBinary4(data, 0);
        public uint? rmctzOmvsCount => MfData.ConvertUnsignedBinary4(data, 4);
        public uint? rmctzAschCount => MfData.ConvertUnsignedBinary4(data, 8);
        public uint? rmctzBtchCount => MfData.ConvertUnsignedBinary4(data, 12);
        public uint? rmctzTsoCount  => MfData.ConvertUnsignedBinary4(data, 16);
        
        /// <summary>
        /// Same unchecked pass-through factory as the other classes.
        /// </summary>
        public static RmctzAsClassCounters create(byte[] Data, int offset, int length)
        {
            return new RmctzAsClassCounters(Data, offset, length);
        }

        /// <summary>
        /// Offsets and widths must match the five getters above.
        /// </summary>
        internal new static class Field
        {
            public static FieldInfo rmctzStcCount = new FieldInfo(0, 4);
            public static FieldInfo rmctzOmvsCount = new FieldInfo(4, 4);
            public static FieldInfo rmctzAschCount = new FieldInfo(8, 4);
            public static FieldInfo rmctzBtchCount = new FieldInfo(12, 4);
            public static FieldInfo rmctzTsoCount = new FieldInfo(16, 4);
        }
    }

    /// <summary>
    /// One entry of the sampling table that rmctzRmfCpuSamplingIndex indexes. Six distinct 4-byte
    /// slots at offsets 0 to 20 make an entry 24 bytes long. Two pairs of names share a slot.
    /// </summary>
    public class RmctzRmfCpuSamplingEntry : SmfData
    {
        private RmctzRmfCpuSamplingEntry(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public uint? rmctzRmfCpUsingSamples       => MfData.ConvertUnsignedBinary4(data, 0);
        public uint? rmctzRmfZcbpUsingSamples     => MfData.ConvertUnsignedBinary4(data, 4);
        /// <summary>
        /// Reads offset 4, the same slot as rmctzRmfZcbpUsingSamples, so the two properties always
        /// return the same value.
        /// </summary>
        public uint? rmctzRmfIfaUsingSamples      => MfData.ConvertUnsignedBinary4(data, 4);
        public uint? rmctzRmfSupUsingSamples      => MfData.ConvertUnsignedBinary4(data, 8);
        public uint? rmctzRmfCpDelaySamples       => MfData.ConvertUnsignedBinary4(data, 12);
        public uint? rmctzRmfZcbpDelaySamples     => MfData.ConvertUnsignedBinary4(data, 16);
        /// <summary>
        /// Shares offset 16 with rmctzRmfZcbpDelaySamples, mirroring the pairing at offset 4.
        /// </summary>
        public uint? rmctzRmfIfaDelaySamples      => MfData.ConvertUnsignedBinary4(data, 16);
        public uint? rmctzRmfSupDelaySamples      => MfData.ConvertUnsignedBinary4(data, 20);

        /// <summary>
        /// Pass-through factory; the caller chooses the offset of each table entry.
        /// </summary>
        public static RmctzRmfCpuSamplingEntry create(byte[] Data, int offset, int length)
        {
            return new RmctzRmfCpuSamplingEntry(Data, offset, length);
        }

        /// <summary>
        /// Lists eight names over six slots; the duplicate offsets 4 and 16 match the shared
        /// getters above.
        /// </summary>
        internal new static class Field
        {
            public static FieldInfo rmctzRmfCpUsingSamples = new FieldInfo(0, 4);
            public static FieldInfo rmctzRmfZcbpUsingSamples = new FieldInfo(4, 4);
            public static FieldInfo rmctzRmfIfaUsingSamples = new FieldInfo(4, 4);
            public static FieldInfo rmctzRmfSupUsingSamples = new FieldInfo(8, 4);
            public static FieldInfo rmctzRmfCpDelaySamples = new FieldInfo(12, 4);
            public static FieldInfo rmctzRmfZcbpDelaySamples = new FieldInfo(16, 4);
            public static FieldInfo rmctzRmfIfaDelaySamples = new FieldInfo(16, 4);
            public static FieldInfo rmctzRmfSupDelaySamples = new FieldInfo(20, 4);
        }
    }
}
