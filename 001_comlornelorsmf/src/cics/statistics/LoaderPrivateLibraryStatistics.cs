using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;
using NodaTime;
using System;
using System.Linq;

namespace com.lornelor.smf.cics.statistics
{
    // Record type 110 subtype 11
    public class LoaderPrivateLibraryStatistics : SmfData
    {
        /// <summary>
        /// Equals the end of the last mapped field: ldyLibraryNumdsnames starts at offset 240 and
        /// is 4 bytes long, so 240 + 4 = 244.
        /// </summary>
        public const uint LDYDS_LENGTH = 244;
        public const uint LDYIDR = 32;
        /// <summary>
        /// The critical pair and the enable pair use the same values 0x01 and 0x02, so each check
        /// must use the constant from its own pair.
        /// </summary>
        public const uint LDY_CRITICAL_NO = 0x01; // Critical library no
        public const uint LDY_CRITICAL_YES = 0x02; // Critical library yes
        public const uint LDY_LIBRARY_ENABLED = 0x01; // Library enabled
        public const uint LDY_LIBRARY_DISABLED = 0x02; // Library disabled

        /// <summary>
        /// Private, so instances are only made through create.
        /// </summary>
        private LoaderPrivateLibraryStatistics( byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public int? ldydsLen { get { return MfData.ConvertUnsignedBinary2(data, 0); } } // Length of LDY DSECT mapping.
        public int? ldydsId { get { return MfData.ConvertUnsignedBinary2(data, 2); } } // ID: 32
        public int? ldydsVers { get { return MfData.ConvertUnsignedBinary1(data, 4); } } // Private library statistics version number.
        /// <summary>
        /// Text fields are fixed-width EBCDIC slots; 64 bytes starting at offset 8 end at 72, where
        /// the application name begins.
        /// </summary>
        public string ldyLibraryPlatformName { get { return MfData.ConvertEbcdic(data, 8, 64); } } // Platform Name, unpadded.
        public string ldyLibraryApplicationName { get { return MfData.ConvertEbcdic(data, 72, 64); } } // Application Name, unpadded.
        public uint? ldyLibraryApplMajorVer { get { return MfData.ConvertUnsignedBinary4(data, 136); } } // Application Major Version Number.
        public uint? ldyLibraryApplMinorVer { get { return MfData.ConvertUnsignedBinary4(data, 140); } } // Application Minor Version Number.
        public uint? ldyLibraryApplMicroVer { get { return MfData.ConvertUnsignedBinary4(data, 144); } } // Application Micro Version Number.
        public string ldyLibraryName { get { return MfData.ConvertEbcdic(data, 148, 8); } } // Name (Label) of the loader library.

        /// <summary>
        /// A search order value combines this with ranking, for example position 2 and ranking 5
        /// give 4096 * 2 + 5 = 8197.
        /// </summary>
        public uint? ldyLibrarySearchPos { get { return MfData.ConvertUnsignedBinary4(data, 156); } } // Prevailing search position number (includes both inactive and active search positions). 4096 * (ldySearchPos) + (ldyRanking) = Search Order Value (as in CEMT INQUIRE).
        public uint? ldyLibraryRanking { get { return MfData.ConvertUnsignedBinary4(data, 160); } } // Prevailing search position ranking (includes both inactive and active search positions). 4096 * (ldySearchPos) + (ldyRanking) = Search Order Value (as in CEMT INQUIRE).
        public int? ldyLibraryCritical { get { return MfData.ConvertUnsignedBinary1(data, 164); } } // Whether or not library is designated CRITICAL
        public int? ldyLibraryEnableStatus { get { return MfData.ConvertUnsignedBinary1(data, 165); } } // Library enable/disable status.

        public uint? ldyLibraryProgLoads { get { return MfData.ConvertUnsignedBinary4(data, 168); } } // Number of LOADS of programs from this private library.
        public string ldyLibraryDefineSource { get { return MfData.ConvertEbcdic(data, 188, 8); } } // Module that originally defined the library.
        /// <summary>
        /// Decoded as a NodaTime LocalDateTime with no zone attached; ldyLibraryChangeTimeRawValue
        /// keeps the same 8 bytes unconverted.
        /// </summary>
        public LocalDateTime? ldyLibraryChangeTime { get { return MfData.Binary8xStckLocalTime(data, 196); } } // GMT time of last dynamic change to the library definition.
        public ulong? ldyLibraryChangeTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, 196); } }
        public string ldyLibraryChangeUserid { get { return MfData.ConvertEbcdic(data, 204, 8); } } // Userid of person performing the last dynamic change to the library definition. Blank it not available.
        public int? ldyLibraryChangeAgent { get { return MfData.ConvertUnsignedBinary2(data, 212); } } // Agent responsible for last dynamic change of the library definition.
        public int? ldyLibraryInstallAgent { get { return MfData.ConvertUnsignedBinary2(data, 214); } } // Agent responsible for library installation.
        /// <summary>
        /// Same encoding as the change time, with the raw value at ldyLibraryInstallTimeRawValue.
        /// </summary>
        public LocalDateTime? ldyLibraryInstallTime { get { return MfData.Binary8xStckLocalTime(data, 216); } } // Date and time of install.
        public ulong? ldyLibraryInstallTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, 216); } }
        public string ldyLibraryInstallUserid { get { return MfData.ConvertEbcdic(data, 224, 8); } } // Userid performing install. Blank if not available.
        /// <summary>
        /// Read as a signed 4-byte integer, unlike the unsigned counters above.
        /// </summary>
        public int? ldyLibraryNumdsnames { get { return MfData.ConvertSignedBinary4(data, 240); } } // Number of 44-byte names in extended LDY119DS mapping.

        /// <summary>
        /// Null when the critical byte can't be read; otherwise true only when the byte matches
        /// LDY_CRITICAL_YES, so LDY_CRITICAL_NO and any other value give false.
        /// </summary>
        public bool? ldyCriticalYes
        {
            get
            {
                if (ldyLibraryCritical == null) return null;
                return MfData.ConvertEquateValue(data, (long)ldyLibraryCritical, LDY_CRITICAL_YES);
            }
        }
        /// <summary>
        /// Null when the status byte can't be read; otherwise true only for LDY_LIBRARY_ENABLED.
        /// </summary>
        public bool? ldyLibraryEnabled
        {
            get
            {
                if (ldyLibraryEnableStatus == null) return null;
                return MfData.ConvertEquateValue(data, (long)ldyLibraryEnableStatus, LDY_LIBRARY_ENABLED);
            }
        }

        public static LoaderPrivateLibraryStatistics create(byte[] Data, int offset, int length) { return new LoaderPrivateLibraryStatistics(Data, offset, length); }

        /// <summary>
        /// Offsets here repeat the getters above by hand and must be kept in step with them.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo ldydsLen = new FieldInfo(0, 2); // Length of LDY DSECT mapping.
            public static FieldInfo ldydsId = new FieldInfo(2, 2); // ID: 32
            public static FieldInfo ldydsVers = new FieldInfo(4, 1); // Private library statistics version number.
            public static FieldInfo ldyLibraryPlatformName = new FieldInfo(8, 64); // Platform Name, unpadded.
            public static FieldInfo ldyLibraryApplicationName = new FieldInfo(72, 64); // Application Name, unpadded.
            public static FieldInfo ldyLibraryApplMajorVer = new FieldInfo(136, 4); // Application Major Version Number.
            public static FieldInfo ldyLibraryApplMinorVer = new FieldInfo(140, 4); // Application Minor Version Number.
            public static FieldInfo ldyLibraryApplMicroVer = new FieldInfo(144, 4); // Application Micro Version Number.
            public static FieldInfo ldyLibraryName = new FieldInfo(148, 8); // Name (Label) of the loader library.

            public static FieldInfo ldyLibrarySearchPos = new FieldInfo(156, 4); // Prevailing search position number (includes both inactive and active search positions). 4096 * (ldySearchPos) + (ldyRanking) = Search Order Value (as in CEMT INQUIRE).
            public static FieldInfo ldyLibraryRanking = new FieldInfo(160, 4); // Prevailing search position ranking (includes both inactive and active search positions). 4096 * (ldySearchPos) + (ldyRanking) = Search Order Value (as in CEMT INQUIRE).
            public static FieldInfo ldyLibraryCritical = new FieldInfo(164, 1); // Whether or not library is designated CRITICAL
            public static FieldInfo ldyLibraryEnableStatus = new FieldInfo(165, 1); // Library enable/disable status.

            public static FieldInfo ldyLibraryProgLoads = new FieldInfo(168, 4); // Number of LOADS of programs from this private library.
            public static FieldInfo ldyLibraryDefineSource = new FieldInfo(188, 8); // Module that originally defined the library.
            public static FieldInfo ldyLibraryChangeTime = new FieldInfo(196, 8); // GMT time of last dynamic change to the library definition.
            public static FieldInfo ldyLibraryChangeUserid = new FieldInfo(204, 8); // Userid of person performing the last dynamic change to the library definition. Blank it not available.
            public static FieldInfo ldyLibraryChangeAgent = new FieldInfo(212, 2); // Agent responsible for last dynamic change of the library definition.
            public static FieldInfo ldyLibraryInstallAgent = new FieldInfo(214, 2); // Agent responsible for library installation.
            public static FieldInfo ldyLibraryInstallTime = new FieldInfo(216, 8); // Date and time of install.
            public static FieldInfo ldyLibraryInstallUserid = new FieldInfo(224, 8); // Userid performing install. Blank if not available.
            public static FieldInfo ldyLibraryNumdsnames = new FieldInfo(240, 4); // Number of 44-byte names in extended LDY119DS mapping.
        }
    }
}
