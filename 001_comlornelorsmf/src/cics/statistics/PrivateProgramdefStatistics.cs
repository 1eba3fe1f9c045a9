/*
 * Decodes one private program definition statistics record from fixed offsets in the data held by
 * the SmfData base, converting on every property access with no caching. Text fields go through
 * ConvertEbcdic, counters and codes through the unsigned binary converters, and timestamps are
 * given both as LocalDateTime and as raw 64-bit values. Coded bytes are translated by lookup
 * classes from the values namespace, each with a RawValue twin, and three yes/no flags also get
 * Boolean views built from the equate constants. Instances come only from create, and the nested
 * Field table must mirror every property offset.
 */
using com.lornelor.common;
using System;
using com.lornelor.smf.cics.statistics.values;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    /* Private Program definition Statistics */
    public class PrivateProgramdefStatistics : SmfData
    {
        /// <summary>
        /// PGEDS_LENGTH, PGE_IDR and PGE_VERS are not compared with pgedsLen, pgedsId or pgedsVers
        /// inside the class; the last field here, the operation name at 272, ends at byte 336.
        /// </summary>
        public const UInt32 PGEDS_LENGTH = 340;
        public const UInt32 PGE_IDR = 147;
        public const UInt32 PGE_VERS = 1;

        /// <summary>
        /// Pairs of codes for the single-byte remote, dynamic and JVM flags at 177 to 179; the YES
        /// values feed pgeRemoteYes, pgeDynamicYes and pgeJvmYes at the end of the class.
        /// </summary>
        public const UInt32 PGE_REMOTE_NO = 1;
        public const UInt32 PGE_REMOTE_YES = 2;

        public const UInt32 PGE_DYNAMIC_NO = 1;
        public const UInt32 PGE_DYNAMIC_YES = 2;

        public const UInt32 PGE_JVM_NO = 1;
        public const UInt32 PGE_JVM_YES = 2;

        private PrivateProgramdefStatistics(byte[] Data, Int32 offset, Int32 length) :
            base(Data, offset, length)
        {
        }

        /// <summary>
        /// Header: two-byte length at 0, two-byte identifier at 2, one-byte version at 4; bytes 5
        /// to 7 are skipped.
        /// </summary>
        public Int32? pgedsLen => MfData.ConvertUnsignedBinary2(data, 0);
        public Int32? pgedsId => MfData.ConvertUnsignedBinary2(data, 2);
        public Int32? pgedsVers => MfData.ConvertUnsignedBinary1(data, 4);
        public String pgeProgramPlatformName => MfData.ConvertEbcdic(data, 8, 64);
        public String pgeProgramApplicationName => MfData.ConvertEbcdic(data, 72, 64);
        public UInt32? pgeProgramApplMajorVer => MfData.ConvertUnsignedBinary4(data, 136);
        public UInt32? pgeProgramApplMinorVer => MfData.ConvertUnsignedBinary4(data, 140);
        public UInt32? pgeProgramApplMicroVer => MfData.ConvertUnsignedBinary4(data, 144);
        public String pgeProgramName => MfData.ConvertEbcdic(data, 148, 8);
        /// <summary>
        /// Each enumerated attribute follows one pattern: the single byte at its offset is read on
        /// every access and handed, possibly null, to the matching lookup class, and a companion
        /// RawValue property reads the same byte without translation. For example, the execution
        /// key at 157 goes to PgeProgramExecKeys.value while pgeProgramExecKeyRawValue returns the
        /// number itself.
        /// </summary>
        public PgeProgramType? pgeProgramType
        {
            get
            {
                Int32? e = MfData.ConvertUnsignedBinary1(data, 156);
                return PgeProgramTypes.value(e);
            }
        }

        public Int32? pgeProgramTypeRawValue => MfData.ConvertUnsignedBinary1(data, 156);
        public PgeProgramExecKey? pgeProgramExecKey
        {
            get
            {
                Int32? e = MfData.ConvertUnsignedBinary1(data, 157);
                return PgeProgramExecKeys.value(e);
            }
        }

        public Int32? pgeProgramExecKeyRawValue => MfData.ConvertUnsignedBinary1(data, 157);
        public PgeProgramDataLoc? pgeProgramDataLoc
        {
            get
            {
                Int32? e = MfData.ConvertUnsignedBinary1(data, 158);
                return PgeProgramDataLocs.value(e);
            }
        }

        public Int32? pgeProgramDataLocRawValue => MfData.ConvertUnsignedBinary1(data, 158);

        /// <summary>
        /// The execution set byte at 159 is followed by bytes 160 to 163, which no property reads,
        /// before the deduced language at 164.
        /// </summary>
        public PgeProgramExecutionSet? pgeProgramExecutionSet
        {
            get
            {
                Int32? e = MfData.ConvertUnsignedBinary1(data, 159);
                return PgeProgramExecutionSets.value(e);
            }
        }

        public Int32? pgeProgramExecutionSetRawValue => MfData.ConvertUnsignedBinary1(data, 159);
        public PgeProgramLangDeduced? pgeProgramLangDeduced
        {
            get
            {
                Int32? e = MfData.ConvertUnsignedBinary1(data, 164);
                return PgeProgramLangDeduceds.value(e);
            }
        }

        public Int32? pgeProgramLangDeducedRawValue => MfData.ConvertUnsignedBinary1(data, 164);
        public PgeProgramLanguage? pgeProgramLanguage
        {
            get
            {
                Int32? e = MfData.ConvertUnsignedBinary1(data, 165);
                return PgeProgramLanguages.value(e);
            }
        }

        public Int32? pgeProgramLanguageRawValue => MfData.ConvertUnsignedBinary1(data, 165);
        public PgeProgramRuntimeEnv? pgeProgramRuntimeEnv
        {
            get
            {
                Int32? e = MfData.ConvertUnsignedBinary1(data, 166);
                return PgeProgramRuntimeEnvs.value(e);
            }
        }

        public Int32? pgeProgramRuntimeEnvRawValue => MfData.ConvertUnsignedBinary1(data, 166);
        /// <summary>
        /// Concurrency at 172 comes after bytes 167 to 171, which are not read; the API byte
        /// follows directly at 173.
        /// </summary>
        public PgeProgramConcurrency? pgeProgramConcurrency
        {
            get
            {
                Int32? e = MfData.ConvertUnsignedBinary1(data, 172);
                return PgeProgramConcurrencys.value(e);
            }
        }

        public Int32? pgeProgramConcurrencyRawValue => MfData.ConvertUnsignedBinary1(data, 172);
        public PgeProgramApi? pgeProgramApi
        {
            get
            {
                Int32? e = MfData.ConvertUnsignedBinary1(data, 173);
                return PgeProgramApis.value(e);
            }
        }

        public Int32? pgeProgramApiRawValue => MfData.ConvertUnsignedBinary1(data, 173);
        /// <summary>
        /// Remote, dynamic, JVM and entry point are returned as their raw one-byte codes; the first
        /// three also get Boolean views at the end of the class, compared against the constants
        /// above.
        /// </summary>
        public Int32? pgeProgramRemote => MfData.ConvertUnsignedBinary1(data, 177);
        public Int32? pgeProgramDynamic => MfData.ConvertUnsignedBinary1(data, 178);
        public Int32? pgeProgramJvm => MfData.ConvertUnsignedBinary1(data, 179);
        public Int32? pgeProgramEntrypoint => MfData.ConvertUnsignedBinary1(data, 180);
        /// <summary>
        /// Name fields are fixed-width: 8 bytes for names and user IDs, 4 for the transaction ID
        /// and the system ID, and 64 for the operation name.
        /// </summary>
        public String pgeProgramRemoteName => MfData.ConvertEbcdic(data, 184, 8);
        public String pgeProgramTranId => MfData.ConvertEbcdic(data, 192, 4);
        public String pgeProgramRemoteSysid => MfData.ConvertEbcdic(data, 196, 4);
        public String pgeProgramJvmserver => MfData.ConvertEbcdic(data, 212, 8);
        public String pgeProgramDefineSource => MfData.ConvertEbcdic(data, 228, 8);
        /// <summary>
        /// Change and install times are eight-byte values at 236 and 256, each exposed both decoded
        /// to LocalDateTime and as the raw unsigned 64-bit number read from the same offset.
        /// </summary>
        public LocalDateTime? pgeProgramChangeTime => MfData.Binary8xStckLocalTime(data, 236);
        public UInt64? pgeProgramChangeTimeRawValue => MfData.ConvertUnsignedBinary8(data, 236);
        public String pgeProgramChangeUserid => MfData.ConvertEbcdic(data, 244, 8);
        /// <summary>
        /// Unlike the other enumerated fields, the change and install agents are two bytes wide, at
        /// 252 and 254, and are read with ConvertUnsignedBinary2 before the lookup.
        /// </summary>
        public PgeProgramChangeAgent? pgeProgramChangeAgent
        {
            get
            {
                Int32? e = MfData.ConvertUnsignedBinary2(data, 252);
                return PgeProgramChangeAgents.value(e);
            }
        }

        public Int32? pgeProgramChangeAgentRawValue => MfData.ConvertUnsignedBinary2(data, 252);
        public PgeProgramInstallAgent? pgeProgramInstallAgent
        {
            get
            {
                Int32? e = MfData.ConvertUnsignedBinary2(data, 254);
                return PgeProgramInstallAgents.value(e);
            }
        }

        public Int32? pgeProgramInstallAgentRawValue => MfData.ConvertUnsignedBinary2(data, 254);
        public LocalDateTime? pgeProgramInstallTime => MfData.Binary8xStckLocalTime(data, 256);
        public UInt64? pgeProgramInstallTimeRawValue => MfData.ConvertUnsignedBinary8(data, 256);
        public String pgeProgramInstallUserid => MfData.ConvertEbcdic(data, 264, 8);
        public String pgeProgramOperationName => MfData.ConvertEbcdic(data, 272, 64);
        /// <summary>
        /// Each Boolean returns null when its flag byte is null and otherwise passes the data, the
        /// flag value widened to long and the YES constant to ConvertEquateValue; the null test has
        /// to stay in front because converting a null Int32? to long throws
        /// InvalidOperationException. Each call decodes the flag byte twice.
        /// </summary>
        public Boolean? pgeRemoteYes => pgeProgramRemote == null ? default(Boolean?) : MfData.ConvertEquateValue(data, (long)pgeProgramRemote, PGE_REMOTE_YES);
        public Boolean? pgeDynamicYes => pgeProgramDynamic == null ? default(Boolean?) : MfData.ConvertEquateValue(data, (long)pgeProgramDynamic, PGE_DYNAMIC_YES);
        public Boolean? pgeJvmYes => pgeProgramJvm == null ? default(Boolean?) : MfData.ConvertEquateValue(data, (long)pgeProgramJvm, PGE_JVM_YES);


        /// <summary>
        /// The only way to build an instance from outside, since the constructor is private; it
        /// passes its arguments to the SmfData base unchanged.
        /// </summary>
        public static PrivateProgramdefStatistics create(Byte[] Data, Int32 offset, Int32 length)
        {
            return new PrivateProgramdefStatistics(Data, offset, length);
        }

        /// <summary>
        /// Offset and width table duplicating the properties; when a property's offset changes, the
        /// matching entry here must change too, as with pgeProgramChangeAgent at 252 with width 2.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo pgedsLen = new FieldInfo(0, 2);
            public static FieldInfo pgedsId = new FieldInfo(2, 2);
            public static FieldInfo pgedsVers = new FieldInfo(4, 1);
            public static FieldInfo pgeProgramPlatformName = new FieldInfo(8, 64);
            public static FieldInfo pgeProgramApplicationName = new FieldInfo(72, 64);
            public static FieldInfo pgeProgramApplMajorVer = new FieldInfo(136, 4);
            public static FieldInfo pgeProgramApplMinorVer = new FieldInfo(140, 4);
            public static FieldInfo pgeProgramApplMicroVer = new FieldInfo(144, 4);
            public static FieldInfo pgeProgramName = new FieldInfo(148, 8);
            public static FieldInfo pgeProgramType = new FieldInfo(156, 1);
            public static FieldInfo pgeProgramExecKey = new FieldInfo(157, 1);
            public static FieldInfo pgeProgramDataLoc = new FieldInfo(158, 1);
            public static FieldInfo pgeProgramExecutionSet = new FieldInfo(159, 1);
            public static FieldInfo pgeProgramLangDeduced = new FieldInfo(164, 1);
            public static FieldInfo pgeProgramLanguage = new FieldInfo(165, 1);
            public static FieldInfo pgeProgramRuntimeEnv = new FieldInfo(166, 1);
            public static FieldInfo pgeProgramConcurrency = new FieldInfo(172, 1);
            public static FieldInfo pgeProgramApi = new FieldInfo(173, 1);
            public static FieldInfo pgeProgramRemote = new FieldInfo(177, 1);
            public static FieldInfo pgeProgramDynamic = new FieldInfo(178, 1);
            public static FieldInfo pgeProgramJvm = new FieldInfo(179, 1);
            public static FieldInfo pgeProgramEntrypoint = new FieldInfo(180, 1);
            public static FieldInfo pgeProgramRemoteName = new FieldInfo(184, 8);
            public static FieldInfo pgeProgramTranId = new FieldInfo(192, 4);
            public static FieldInfo pgeProgramRemoteSysid = new FieldInfo(196, 4);
            public static FieldInfo pgeProgramJvmserver = new FieldInfo(212, 8);
            public static FieldInfo pgeProgramDefineSource = new FieldInfo(228, 8);
            public static FieldInfo pgeProgramChangeTime = new FieldInfo(236, 8);
            public static FieldInfo pgeProgramChangeUserid = new FieldInfo(244, 8);
            public static FieldInfo pgeProgramChangeAgent = new FieldInfo(252, 2);
            public static FieldInfo pgeProgramInstallAgent = new FieldInfo(254, 2);
            public static FieldInfo pgeProgramInstallTime = new FieldInfo(256, 8);
            public static FieldInfo pgeProgramInstallUserid = new FieldInfo(264, 8);
            public static FieldInfo pgeProgramOperationName = new FieldInfo(272, 64);
        }
    }
}
