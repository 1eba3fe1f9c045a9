/*
 * Maps a fixed-layout binary record describing one program definition onto read-only properties,
 * decoding from the data held by the SmfData base on every access. Offsets and lengths come from
 * the nested Field table. One- and two-byte codes go through MfData integer conversions, names and
 * ids through EBCDIC text conversion, and the two timestamps through an 8-byte clock conversion to
 * NodaTime LocalDateTime. Coded fields are exposed twice: mapped through a companion lookup class
 * into a nullable enum, and as the undecoded number in a matching RawValue property. Four yes/no
 * bytes are also turned into nullable booleans by comparing them with the PGD_*_YES constants.
 */
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;
using NodaTime;
using System;

namespace com.lornelor.smf.cics.statistics
{
    public class PublicProgramdefStatistics : SmfData
    {
        /// <summary>
        /// Record length, identifier and version values for this layout. The length 136 is 4 bytes
        /// past the end of the last mapped field, pgdProgramInstallUserid at bytes 124 to 131.
        /// </summary>
        public const uint PGDDS_LENGTH = 136;
        public const uint PGD_IDR = 120;
        public const uint PGD_VERS = 1;

        /// <summary>
        /// Equate pairs for the four one-byte flags at offsets 37 to 40, where 1 means no and 2
        /// means yes. Only the _YES values are used inside the class, by the boolean properties
        /// near its end.
        /// </summary>
        public const uint PGD_REMOTE_NO = 1;
        public const uint PGD_REMOTE_YES = 2;
        public const uint PGD_DYNAMIC_NO = 1;
        public const uint PGD_DYNAMIC_YES = 2;
        public const uint PGD_JVM_NO = 1;
        public const uint PGD_JVM_YES = 2;
        public const uint PGD_ENTRYPOINT_NO = 1;
        public const uint PGD_ENTRYPOINT_YES = 2;

        /// <summary>
        /// Private; instances are built through create, which forwards the buffer, offset and
        /// length unchanged to SmfData.
        /// </summary>
        private PublicProgramdefStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public Nullable<int> pgddsLen
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.pgddsLen.offset);
            }
        }
        public Nullable<int> pgddsId
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.pgddsId.offset);
            }
        }
        public Nullable<int> pgddsVers
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgddsVers.offset);
            }
        }
        public string pgdProgramName
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.pgdProgramName.offset, Field.pgdProgramName.length);
            }
        }
        /// <summary>
        /// Reads the one-byte code at offset 16 and lets PgdProgramTypes.value map it to the enum.
        /// What an unmatched code yields depends on that lookup, so use pgdProgramTypeRawValue when
        /// the stored number matters.
        /// </summary>
        public Nullable<PgdProgramType> pgdProgramType
        {
            get
            {
                Nullable<int> rawValue = MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramType.offset);
                return PgdProgramTypes.value(rawValue);
            }
        }
        /// <summary>
        /// Reads the same byte as pgdProgramType without mapping, so the stored number is available
        /// whatever the lookup returns. The other enum-typed properties below follow this same pair
        /// pattern.
        /// </summary>
        public Nullable<int> pgdProgramTypeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramType.offset);
            }
        }
        public Nullable<PgdProgramExecKey> pgdProgramExecKey
        {
            get
            {
                Nullable<int> rawValue = MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramExecKey.offset);
                return PgdProgramExecKeys.value(rawValue);
            }
        }
        public Nullable<int> pgdProgramExecKeyRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramExecKey.offset);
            }
        }
        public Nullable<PgdProgramDataLoc> pgdProgramDataLoc
        {
            get
            {
                Nullable<int> rawValue = MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramDataLoc.offset);
                return PgdProgramDataLocs.value(rawValue);
            }
        }
        public Nullable<int> pgdProgramDataLocRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramDataLoc.offset);
            }
        }
        public Nullable<PgdProgramExecutionSet> pgdProgramExecutionSet
        {
            get
            {
                Nullable<int> rawValue = MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramExecutionSet.offset);
                return PgdProgramExecutionSets.value(rawValue);
            }
        }
        public Nullable<int> pgdProgramExecutionSetRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramExecutionSet.offset);
            }
        }
        /// <summary>
        /// Offset 24 follows a gap, since bytes 20 to 23 are not mapped. Bytes 27 to 31, between
        /// RuntimeEnv and Concurrency, and bytes 34 to 36, before the flags, are also skipped.
        /// </summary>
        public Nullable<PgdProgramLangDeduced> pgdProgramLangDeduced
        {
            get
            {
                Nullable<int> rawValue = MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramLangDeduced.offset);
                return PgdProgramLangDeduceds.value(rawValue);
            }
        }
        public Nullable<int> pgdProgramLangDeducedRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramLangDeduced.offset);
            }
        }
        /// <summary>
        /// Reads its own byte at 25, next to pgdProgramLangDeduced at 24. Each of the two is mapped
        /// through its own lookup class, and neither property reads the other.
        /// </summary>
        public Nullable<PgdProgramLanguage> pgdProgramLanguage
        {
            get
            {
                Nullable<int> rawValue = MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramLanguage.offset);
                return PgdProgramLanguages.value(rawValue);
            }

        }
        public Nullable<int> pgdProgramLanguageRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramLanguage.offset);
            }
        }
        public Nullable<PgdProgramRuntimeEnv> pgdProgramRuntimeEnv
        {
            get
            {
                Nullable<int> rawValue = MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramRuntimeEnv.offset);
                return PgdProgramRuntimeEnvs.value(rawValue);
            }
        }
        public Nullable<int> pgdProgramRuntimeEnvRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramRuntimeEnv.offset);
            }
        }
        public Nullable<PgdProgramConcurrency> pgdProgramConcurrency
        {
            get
            {
                Nullable<int> rawValue = MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramConcurrency.offset);
                return PgdProgramConcurrencys.value(rawValue);
            }
        }
        public Nullable<int> pgdProgramConcurrencyRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramConcurrency.offset);
            }
        }
        public Nullable<PgdProgramApi> pgdProgramApi
        {
            get
            {
                Nullable<int> rawValue = MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramApi.offset);
                return PgdProgramApis.value(rawValue);
            }
        }
        public Nullable<int> pgdProgramApiRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramApi.offset);
            }
        }
        /// <summary>
        /// Plain one-byte code rather than an enum; pgdRemoteYes turns it into a boolean using
        /// PGD_REMOTE_YES.
        /// </summary>
        public Nullable<int> pgdProgramRemote
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramRemote.offset);
            }
        }
        public Nullable<int> pgdProgramDynamic
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramDynamic.offset);
            }
        }
        public Nullable<int> pgdProgramJvm
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramJvm.offset);
            }
        }
        public Nullable<int> pgdProgramEntrypoint
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgdProgramEntrypoint.offset);
            }
        }
        /// <summary>
        /// Eight EBCDIC bytes at 44. pgdProgramTranId (52, 4 bytes) and pgdProgramRemoteSysid (56,
        /// 4 bytes) are packed directly after it.
        /// </summary>
        public string pgdProgramRemoteName
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.pgdProgramRemoteName.offset, Field.pgdProgramRemoteName.length);
            }
        }
        public string pgdProgramTranId
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.pgdProgramTranId.offset, Field.pgdProgramTranId.length);
            }
        }
        public string pgdProgramRemoteSysid
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.pgdProgramRemoteSysid.offset, Field.pgdProgramRemoteSysid.length);
            }
        }
        /// <summary>
        /// No property maps bytes 60 to 71 before this field or bytes 80 to 87 after it.
        /// </summary>
        public string pgdProgramJvmserver
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.pgdProgramJvmserver.offset, Field.pgdProgramJvmserver.length);
            }
        }
        /// <summary>
        /// Eight EBCDIC bytes at 88, ending right where the change time begins at 96.
        /// </summary>
        public string pgdProgramDefineSource
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.pgdProgramDefineSource.offset, Field.pgdProgramDefineSource.length);
            }
        }
        /// <summary>
        /// Decodes the 8-byte clock value at offset 96 into a LocalDateTime with
        /// Binary8xStckLocalTime. pgdProgramChangeTimeRawValue reads the same 8 bytes as an
        /// unsigned integer, so the stored value can be checked when the converted time is null or
        /// looks wrong.
        /// </summary>
        public Nullable<LocalDateTime> pgdProgramChangeTime
        {
            get
            {
                return MfData.Binary8xStckLocalTime(this.data, Field.pgdProgramChangeTime.offset);
            }
        }
        public Nullable<ulong> pgdProgramChangeTimeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, Field.pgdProgramChangeTime.offset);
            }
        }
        /// <summary>
        /// Follows the change time directly at bytes 104 to 111.
        /// </summary>
        public string pgdProgramChangeUserid
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.pgdProgramChangeUserid.offset, Field.pgdProgramChangeUserid.length);
            }
        }
        /// <summary>
        /// Unlike the one-byte codes above, the change and install agent codes are two bytes wide
        /// (offsets 112 and 114). They go through ConvertUnsignedBinary2 before the lookup, and
        /// their RawValue companions use the same two-byte read.
        /// </summary>
        public Nullable<PgdProgramChangeAgent> pgdProgramChangeAgent
        {
            get
            {
                Nullable<int> rawValue = MfData.ConvertUnsignedBinary2(this.data, Field.pgdProgramChangeAgent.offset);
                return PgdProgramChangeAgents.value(rawValue);
            }
        }
        public Nullable<int> pgdProgramChangeAgentRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.pgdProgramChangeAgent.offset);
            }
        }
        public Nullable<PgdProgramInstallAgent> pgdProgramInstallAgent
        {
            get
            {
                Nullable<int> rawValue = MfData.ConvertUnsignedBinary2(this.data, Field.pgdProgramInstallAgent.offset);
                return PgdProgramInstallAgents.value(rawValue);
            }
        }
        public Nullable<int> pgdProgramInstallAgentRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.pgdProgramInstallAgent.offset);
            }
        }
        /// <summary>
        /// Install time sits at 116, after the two agent codes, not next to the change time at 96.
        /// Its raw companion uses the same unsigned 8-byte read.
        /// </summary>
        public Nullable<LocalDateTime> pgdProgramInstallTime
        {
            get
            {
                return MfData.Binary8xStckLocalTime(this.data, Field.pgdProgramInstallTime.offset);
            }
        }
        public Nullable<ulong> pgdProgramInstallTimeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, Field.pgdProgramInstallTime.offset);
            }
        }
        public string pgdProgramInstallUserid
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.pgdProgramInstallUserid.offset, Field.pgdProgramInstallUserid.length);
            }
        }
        /// <summary>
        /// Null when the remote byte cannot be decoded; otherwise the decoded byte and
        /// PGD_REMOTE_YES are passed to ConvertEquateValue. The dynamic, JVM and entry-point flags
        /// below repeat this with their own _YES constants, each decoding its byte twice.
        /// </summary>
        public Nullable<Boolean> pgdRemoteYes
        {
            get
            {
                if (!pgdProgramRemote.HasValue) return null;
                return MfData.ConvertEquateValue(this.data, pgdProgramRemote.Value, PGD_REMOTE_YES);
            }
        }
        public Nullable<Boolean> pgdDynamicYes
        {
            get
            {
                if (!pgdProgramDynamic.HasValue) return null;
                return MfData.ConvertEquateValue(this.data, pgdProgramDynamic.Value, PGD_DYNAMIC_YES);
            }
        }
        public Nullable<Boolean> pgdJvmYes
        {
            get
            {
                if (!pgdProgramJvm.HasValue) return null;
                return MfData.ConvertEquateValue(this.data, pgdProgramJvm.Value, PGD_JVM_YES);
            }
        }
        public Nullable<Boolean> pgdEntrypointYes
        {
            get
            {
                if (!pgdProgramEntrypoint.HasValue) return null;
                return MfData.ConvertEquateValue(this.data, pgdProgramEntrypoint.Value, PGD_ENTRYPOINT_YES);
            }
        }

        /// <summary>
        /// The only public way to get an instance. This method checks nothing, so offset and length
        /// reach SmfData as given.
        /// </summary>
        public static PublicProgramdefStatistics create(byte[] Data, int offset, int length)
        {
            return new PublicProgramdefStatistics(Data, offset, length);
        }

        /// <summary>
        /// Offsets count from the start of this.data and lengths are in bytes. Entries are listed
        /// in ascending offset order; the unmapped gaps are noted on the properties.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo pgddsLen = new FieldInfo(00, 2);
            public static FieldInfo pgddsId = new FieldInfo(02, 2);
            public static FieldInfo pgddsVers = new FieldInfo(04, 1);
            public static FieldInfo pgdProgramName = new FieldInfo(08, 8);
            public static FieldInfo pgdProgramType = new FieldInfo(16, 1);
            public static FieldInfo pgdProgramExecKey = new FieldInfo(17, 1);
            public static FieldInfo pgdProgramDataLoc = new FieldInfo(18, 1);
            public static FieldInfo pgdProgramExecutionSet = new FieldInfo(19, 1);
            public static FieldInfo pgdProgramLangDeduced = new FieldInfo(24, 1);
            public static FieldInfo pgdProgramLanguage = new FieldInfo(25, 1);
            public static FieldInfo pgdProgramRuntimeEnv = new FieldInfo(26, 1);
            public static FieldInfo pgdProgramConcurrency = new FieldInfo(32, 1);
            public static FieldInfo pgdProgramApi = new FieldInfo(33, 1);
            public static FieldInfo pgdProgramRemote = new FieldInfo(37, 1);
            public static FieldInfo pgdProgramDynamic = new FieldInfo(38, 1);
            public static FieldInfo pgdProgramJvm = new FieldInfo(39, 1);
            public static FieldInfo pgdProgramEntrypoint = new FieldInfo(40, 1);
            public static FieldInfo pgdProgramRemoteName = new FieldInfo(44, 8);
            public static FieldInfo pgdProgramTranId = new FieldInfo(52, 4);
            public static FieldInfo pgdProgramRemoteSysid = new FieldInfo(56, 4);
            public static FieldInfo pgdProgramJvmserver = new FieldInfo(72, 8);
            public static FieldInfo pgdProgramDefineSource = new FieldInfo(88, 8);
            public static FieldInfo pgdProgramChangeTime = new FieldInfo(96, 8);
            public static FieldInfo pgdProgramChangeUserid = new FieldInfo(104, 8);
            public static FieldInfo pgdProgramChangeAgent = new FieldInfo(112, 2);
            public static FieldInfo pgdProgramInstallAgent = new FieldInfo(114, 2);
            public static FieldInfo pgdProgramInstallTime = new FieldInfo(116, 8);
            public static FieldInfo pgdProgramInstallUserid = new FieldInfo(124, 8);
        }
    }
}
