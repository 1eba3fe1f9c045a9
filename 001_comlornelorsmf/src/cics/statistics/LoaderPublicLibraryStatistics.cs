/*
 * Exposes one loader public-library statistics record as read-only properties, each of which
 * decodes its bytes from the base class's data buffer at a fixed offset on every access, with
 * nothing cached. Callers get an instance only through create, because the constructor is private,
 * and can then read fields in any order. Enumerated fields come in pairs: a typed property that
 * passes the number through a values lookup class, and a RawValue property that returns the same
 * bytes undecoded. The nested Field class repeats each offset and length so other code can locate
 * a field without reading it.
 */
using System.Linq;
using NodaTime;
using com.lornelor.smf.cics.statistics.values;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class LoaderPublicLibraryStatistics : SmfData
    {
        /// <summary>
        /// The last field read, ldbLibraryNumdsnames at offset 100 with 4 bytes, ends at 104, which
        /// equals this length.
        /// </summary>
        public const uint LDBDS_LENGTH = (104);
        public const uint LDBIDR = (31);
        public const uint LDB_VERS = (1);
        public const uint LDB_CRITICAL_NO = (1);
        public const uint LDB_CRITICAL_YES = (2);
        public const uint LDB_LIBRARY_ENABLED = (1);
        public const uint LDB_LIBRARY_DISABLED = (2);

        /// <summary>
        /// The constructor is private, so create is the only way to build an instance; its three
        /// arguments pass to SmfData unchanged.
        /// </summary>
        private LoaderPublicLibraryStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? ldbdsLen { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public int? ldbdsId { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public int? ldbdsVers { get { return MfData.ConvertUnsignedBinary1(data, 4); } }
        public string ldbLibraryName { get { return MfData.ConvertEbcdic(data, 8, 8); } }
        public uint? ldbLibrarySearchPos { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
        public uint? ldbLibraryRanking { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
        public int? ldbLibraryCritical { get { return MfData.ConvertUnsignedBinary1(data, 24); } }
        public int? ldbLibraryEnableStatus { get { return MfData.ConvertUnsignedBinary1(data, 25); } }
        public uint? ldbLibraryProgLoads { get { return MfData.ConvertUnsignedBinary4(data, 28); } }
        public string ldbLibraryDefineSource { get { return MfData.ConvertEbcdic(data, 48, 8); } }
        /// <summary>
        /// This converted time and ldbLibraryChangeTimeRawValue both read the same eight bytes at
        /// offset 56; those bytes end at 64, where ldbLibraryChangeUserid starts.
        /// </summary>
        public LocalDateTime? ldbLibraryChangeTime { get { return MfData.Binary8xStckLocalTime(data, 56); } }
        // Binary time as recorded
        public ulong? ldbLibraryChangeTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, 56); } }
        public string ldbLibraryChangeUserid { get { return MfData.ConvertEbcdic(data, 64, 8); } }
        // Values: See com.lornelor.smf.cics.statistics.values.LdbLibraryChangeAgents
        public LdbLibraryChangeAgent? ldbLibraryChangeAgent { get { return LdbLibraryChangeAgents.value(MfData.ConvertUnsignedBinary2(data, 72)); } }
        // Binary value as recorded
        public int? ldbLibraryChangeAgentRawValue { get { return MfData.ConvertUnsignedBinary2(data, 72); } }
        // Values: See com.lornelor.smf.cics.statistics.values.LdbLibraryInstallAgents
        public LdbLibraryInstallAgent? ldbLibraryInstallAgent { get { return LdbLibraryInstallAgents.value(MfData.ConvertUnsignedBinary2(data, 74)); } }
        // Binary value as recorded
        public int? ldbLibraryInstallAgentRawValue { get { return MfData.ConvertUnsignedBinary2(data, 74); } }
        /// <summary>
        /// This uses the same conversion as ldbLibraryChangeTime, applied at offset 76, and the
        /// eight bytes end at 84, where ldbLibraryInstallUserid begins.
        /// </summary>
        public LocalDateTime? ldbLibraryInstallTime { get { return MfData.Binary8xStckLocalTime(data, 76); } }
        // Binary time as recorded
        public ulong? ldbLibraryInstallTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, 76); } }
        public string ldbLibraryInstallUserid { get { return MfData.ConvertEbcdic(data, 84, 8); } }
        /// <summary>
        /// This is the only signed counter in the record. It is read at offset 100, so bytes 92
        /// through 99 between the install userid and this field are not decoded.
        /// </summary>
        public int? ldbLibraryNumdsnames { get { return MfData.ConvertSignedBinary4(data, 100); } }
        /// <summary>
        /// Returns null when the critical byte is null. Otherwise the byte and LDB_CRITICAL_YES go
        /// to MfData.ConvertEquateValue; LDB_CRITICAL_NO is not passed by this getter.
        /// </summary>
        public bool? ldbCriticalYes { get { return ldbLibraryCritical == null ? null : (bool?)MfData.ConvertEquateValue(data, ldbLibraryCritical.Value, LDB_CRITICAL_YES); } }
        /// <summary>
        /// Follows the same pattern as ldbCriticalYes, but for the byte at offset 25 against
        /// LDB_LIBRARY_ENABLED; a null status stays null instead of turning into false.
        /// </summary>
        public bool? ldbLibraryEnabled { get { return ldbLibraryEnableStatus == null ? null : (bool?)MfData.ConvertEquateValue(data, ldbLibraryEnableStatus.Value, LDB_LIBRARY_ENABLED); } }

        // Create LoaderPublicLibraryStatistics from data
        public static LoaderPublicLibraryStatistics create(byte[] Data, int offset, int length) { return new LoaderPublicLibraryStatistics(Data, offset, length); }

        /// <summary>
        /// These offsets and lengths must match the getters above, so moving a field means editing
        /// both places. For example, ldbLibraryInstallTime is (76, 8) in each.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo ldbdsLen = new FieldInfo(0, 2);
            public static FieldInfo ldbdsId = new FieldInfo(2, 2);
            public static FieldInfo ldbdsVers = new FieldInfo(4, 1);
            public static FieldInfo ldbLibraryName = new FieldInfo(8, 8);
            public static FieldInfo ldbLibrarySearchPos = new FieldInfo(16, 4);
            public static FieldInfo ldbLibraryRanking = new FieldInfo(20, 4);
            public static FieldInfo ldbLibraryCritical = new FieldInfo(24, 1);
            public static FieldInfo ldbLibraryEnableStatus = new FieldInfo(25, 1);
            public static FieldInfo ldbLibraryProgLoads = new FieldInfo(28, 4);
            public static FieldInfo ldbLibraryDefineSource = new FieldInfo(48, 8);
            public static FieldInfo ldbLibraryChangeTime = new FieldInfo(56, 8);
            public static FieldInfo ldbLibraryChangeUserid = new FieldInfo(64, 8);
            public static FieldInfo ldbLibraryChangeAgent = new FieldInfo(72, 2);
            public static FieldInfo ldbLibraryInstallAgent = new FieldInfo(74, 2);
            public static FieldInfo ldbLibraryInstallTime = new FieldInfo(76, 8);
            public static FieldInfo ldbLibraryInstallUserid = new FieldInfo(84, 8);
            public static FieldInfo ldbLibraryNumdsnames = new FieldInfo(100, 4);
        }
    }
}
