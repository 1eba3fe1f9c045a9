/*
 * Parses one SMF type 92 record held in a byte array. Header fields are read on demand at offsets
 * from the nested Field table, and three offset/length/count triplets in that header locate the
 * subsystem, identification and data sections. Each section accessor parses its list on its first
 * successful call and keeps it in a private field, so later calls return the same list. The
 * data-section accessors all use the one data triplet, and each parses only when the subtype field
 * holds its own value. Those values are all distinct, so at most one of them parses for a given
 * record. The subtype is also read once at construction to set the zfs flag, which is used when
 * identification sections are built.
 */
using System.Collections.Generic;
using com.lornelor.common;

namespace com.lornelor.smf.smf92
{
    /// <summary>
    /// Class to parse SMF92 records
    /// </summary>
    public class Smf92Record : SmfRecord
    {
        /// <summary>
        /// Bit masks for the flag byte. smf92ssf and smf92sbt test these same bit values with
        /// literals rather than through these constants.
        /// </summary>
        public const uint SMF92SSF = 0b10000000;
        public const uint SMF92SBT = 0b01000000;

        /// <summary>
        /// Subtype values that the data-section accessors compare against smf92stp. Unmount and
        /// remount share one accessor, as do close and CLSSOCCHARSPEC. Subtypes 50 to 59 are tested
        /// with bare literals instead of named constants.
        /// </summary>
        public const uint SMF92_MOUNT = 1;
        public const uint SMF92_SUSPEND = 2;
        public const uint SMF92_RESUME = 4;
        public const uint SMF92_UNMOUNT = 5;
        public const uint SMF92_REMOUNT = 6;
        public const uint SMF92_MOVE = 7;
        public const uint SMF92_OPEN = 10;
        public const uint SMF92_CLOSE = 11;
        public const uint SMF92_MMAP = 12;
        public const uint SMF92_MUNMAP = 13;
        public const uint SMF92_DELETE = 14;
        public const uint SMF92_EXTSEC = 15;
        public const uint SMF92_CLSSOCCHARSPEC = 16;
        public const uint SMF92_FILEACC = 17;
        /// <summary>
        /// This constant is out of numeric order but still distinct from every other subtype value,
        /// so the gate in fileSystemMigrations overlaps no other accessor.
        /// </summary>
        public const uint SMF92_MIGRATION = 8;

        public static readonly string SMF92_VERSION02 = MfData.ConvertEbcdic(0xf0f2, 2);
        public static readonly string SMF92_VERSION01 = MfData.ConvertEbcdic(0xf0f1, 2);

        /// <summary>
        /// Built from the same input as SMF92_VERSION02.
        /// </summary>
        public static readonly string SMF92_VERSION = MfData.ConvertEbcdic(0xf0f2, 2);

        /// <summary>
        /// Set once in each constructor from the subtype and passed to every IdentificationSection,
        /// so identification parsing depends on whether the subtype is 50 or above.
        /// </summary>
        private bool zfs;

        /// <summary>
        /// Lazily filled caches, one per section type; null means not yet parsed. A list is stored
        /// only after its subtype check passes, so for a record of another subtype the field stays
        /// null and each call builds a new empty list.
        /// </summary>
        private List<SubsystemSection> m_SubsystemSections;
        private List<IdentificationSection> m_IdentificationSections;
        private List<FileSystemMount> m_FileSystemMount;
        private List<FileSystemSuspend> m_FileSystemSuspend;
        private List<FileSystemResume> m_FileSystemResume;
        private List<FileSystemUnmountRemount> m_FileSystemUnmountRemount;
        private List<FileSystemMove> m_FileSystemMove;
        private List<FileSystemMigration> m_FileSystemMigration;
        private List<FileOpen> m_FileOpen;
        private List<FileClose> m_FileClose;
        private List<MMap> m_MMap;
        private List<MUnMap> m_MUnMap;
        private List<FileDeleteRename> m_FileDeleteRename;
        private List<FileSecurityAttrChange> m_FileSecurityAttrChange;
        private List<FileAccess> m_FileAccess;
        private List<FilesystemEvent> m_FilesystemEvent;
        private List<CallCounts> m_CallCounts;
        private List<UserCacheStatistics> m_UserCacheStatistics;
        private List<MetadataCacheStatistics> m_MetadataCacheStatistics;
        private List<LockAndSleepStatistics> m_LockAndSleepStatistics;
        private List<DiskIOStatistics> m_DiskIOStatistics;
        private List<TokenManagerInformation> m_TokenManagerInformation;
        private List<MemoryUsage> m_MemoryUsage;
        private List<TransmitReceiveStatistics> m_TransmitReceiveStatistics;
        private List<PerFilesystemUsageInformation> m_PerFilesystemUsageInformation;

        /// <summary>
        /// The subtype is read after the base constructor has taken the bytes. If smf92stp is null,
        /// the lifted comparison null &gt;= 50 is false, so zfs stays false.
        /// </summary>
        public Smf92Record(byte[] data) : base(data)
        {
            this.zfs = smf92stp >= 50;
        }

        /// <summary>
        /// Applies the same zfs rule as the byte-array constructor to the bytes of an already built
        /// SmfRecord.
        /// </summary>
        public Smf92Record(SmfRecord record)
            : base(record)
        {
            this.zfs = smf92stp >= 50;
        }

        /// <summary>
        /// Static factory equivalent to the byte-array constructor.
        /// </summary>
        public static Smf92Record Create(byte[] data)
        {
            return new Smf92Record(data);
        }

        #region Triplet

        /// <summary>
        /// Returns the first subsystem section. An empty list makes the List indexer throw
        /// ArgumentOutOfRangeException, so callers need the smf92son count to be at least one.
        /// </summary>
        public SubsystemSection subsystemSection()
        {
            return subsystemSections()[0];
        }

        public List<SubsystemSection> subsystemSections()
        {
            // Passes the current cache and the subsystem triplet (offset smf92sof, entry length
            // smf92sln, count smf92son) to SmfData.sectionsFromTriplet, with
            // SubsystemSection.create as the per-entry factory. Whatever list comes back is stored
            // for later calls. Unlike the data sections, no subtype check gates this.
            return m_SubsystemSections = SmfData.sectionsFromTriplet(m_SubsystemSections, data, smf92sof, smf92sln, smf92son, SubsystemSection.create);
        }

        #endregion

        #region Identidication
        /// <summary>
        /// Same first-entry rule as subsystemSection. An empty list, which identificationSections
        /// returns when smf92ion is zero, makes the indexer throw.
        /// </summary>
        public IdentificationSection identificationSection()
        {
            return identificationSections()[0];
        }

        /// <summary>
        /// Builds the entries itself instead of using SmfData.sectionsFromTriplet, because
        /// IdentificationSection.create takes the extra zfs argument.
        /// </summary>
        public List<IdentificationSection> identificationSections()
        {
            if (m_IdentificationSections != null)
            {
                return m_IdentificationSections;
            }

            // The count is read first, so a zero count returns before the length and offset are
            // read. Value throws InvalidOperationException if the field is null. The empty list is
            // not cached, so a zero-count record builds a new one on every call.
            int elementCount = smf92ion.Value;
            if (elementCount == 0)
            {
                return new List<IdentificationSection>(0);
            }

            int itemLength = smf92iln.Value;
            int start = smf92iof.Value;
            List<IdentificationSection> sectionList = new List<IdentificationSection>(elementCount);
            // Entries are packed back to back. With start 100 and itemLength 40, entry 2 starts at
            // 100 + 2 * 40 = 180. Each entry gets the record-wide zfs flag.
            for (int i = 0; i < elementCount; i++)
            {
                sectionList.Add(IdentificationSection.create(data, start + i * itemLength, itemLength, zfs));

            }

            // The list is cached only after every entry is created, so an exception in create
            // leaves the cache null.
            return m_IdentificationSections = sectionList;
        }
        #endregion

        #region FileSystemMount
        public List<FileSystemMount> fileSystemMounts()
        {
            if (m_FileSystemMount != null)
            {
                return m_FileSystemMount;
            }

            // smf92stp is int? and the constant is uint, so both are compared as long. A null
            // subtype makes != true and yields the empty list, which is not cached.
            if (smf92stp != SMF92_MOUNT)
            {
                return new List<FileSystemMount>(0);
            }

            // Data triplet: offset smf92dof, entry length smf92dln, count smf92don. Every
            // data-section accessor reads these same three fields and differs only in its subtype
            // test and factory.
            return m_FileSystemMount = SmfData.sectionsFromTriplet(m_FileSystemMount, data, smf92dof, smf92dln, smf92don, FileSystemMount.create);
        }
        #endregion

        #region FileSystemSuspend
        public List<FileSystemSuspend> fileSystemSuspends()
        {
            if (m_FileSystemSuspend != null)
            {
                return m_FileSystemSuspend;
            }
            if (smf92stp != SMF92_SUSPEND)
            {
                return new List<FileSystemSuspend>(0);
            }

            return m_FileSystemSuspend = SmfData.sectionsFromTriplet(m_FileSystemSuspend, data, smf92dof, smf92dln, smf92don, FileSystemSuspend.create);
        }
        #endregion

        #region FileSystemResume
        public List<FileSystemResume> fileSystemResumes()
        {
            if (m_FileSystemResume != null)
            {
                return m_FileSystemResume;
            }
            if (smf92stp != SMF92_RESUME)
            {
                return new List<FileSystemResume>(0);
            }

            return m_FileSystemResume = SmfData.sectionsFromTriplet(m_FileSystemResume, data, smf92dof, smf92dln, smf92don, FileSystemResume.create);
        }
        #endregion

        #region FileSystemUnmountRemount
        public List<FileSystemUnmountRemount> fileSystemUnmountRemounts()
        {
            if (m_FileSystemUnmountRemount != null)
            {
                return m_FileSystemUnmountRemount;
            }
            // One accessor serves both subtype 5 and subtype 6, so both record kinds parse as
            // FileSystemUnmountRemount.
            if (smf92stp != SMF92_UNMOUNT && smf92stp != SMF92_REMOUNT)
            {
                return new List<FileSystemUnmountRemount>(0);
            }

            return m_FileSystemUnmountRemount = SmfData.sectionsFromTriplet(m_FileSystemUnmountRemount, data, smf92dof, smf92dln, smf92don, FileSystemUnmountRemount.create);
        }
        #endregion

        #region FileSystemMove
        public List<FileSystemMove> fileSystemMoves()
        {
            if (m_FileSystemMove != null)
            {
                return m_FileSystemMove;
            }
            if (smf92stp != SMF92_MOVE)
            {
                return new List<FileSystemMove>(0);
            }

            return m_FileSystemMove = SmfData.sectionsFromTriplet(m_FileSystemMove, data, smf92dof, smf92dln, smf92don, FileSystemMove.create);
        }
        #endregion

        #region FileSystemMigration
        public List<FileSystemMigration> fileSystemMigrations()
        {
            if (m_FileSystemMigration != null)
            {
                return m_FileSystemMigration;
            }
            if (smf92stp != SMF92_MIGRATION)
            {
                return new List<FileSystemMigration>(0);
            }

            return m_FileSystemMigration = SmfData.sectionsFromTriplet(m_FileSystemMigration, data, smf92dof, smf92dln, smf92don, FileSystemMigration.create);
        }
        #endregion

        #region FileOpen
        public List<FileOpen> fileOpens()
        {
            if (m_FileOpen != null)
            {
                return m_FileOpen;
            }
            if (smf92stp != SMF92_OPEN)
            {
                return new List<FileOpen>(0);
            }

            return m_FileOpen = SmfData.sectionsFromTriplet(m_FileOpen, data, smf92dof, smf92dln, smf92don, FileOpen.create);
        }
        #endregion

        #region Close, Rename Source
        public List<FileClose> FileCloses()
        {
            if (m_FileClose != null)
            {
                return m_FileClose;
            }
            // Subtypes 11 and 16 both parse their data sections as FileClose.
            if (smf92stp != SMF92_CLOSE && smf92stp != SMF92_CLSSOCCHARSPEC)
            {
                return new List<FileClose>(0);
            }

            return m_FileClose = SmfData.sectionsFromTriplet(m_FileClose, data, smf92dof, smf92dln, smf92don, FileClose.create);
        }
        #endregion

        #region FileMMap
        public List<MMap> mMaps()
        {
            if (m_MMap != null)
            {
                return m_MMap;
            }
            if (smf92stp != SMF92_MMAP)
            {
                return new List<MMap>(0);
            }

            return m_MMap = SmfData.sectionsFromTriplet(m_MMap, data, smf92dof, smf92dln, smf92don, MMap.create);
        }
        #endregion

        #region FileMUnMap
        public List<MUnMap> mUnMaps()
        {
            if (m_MUnMap != null)
            {
                return m_MUnMap;
            }
            if (smf92stp != SMF92_MUNMAP)
            {
                return new List<MUnMap>(0);
            }

            return m_MUnMap = SmfData.sectionsFromTriplet(m_MUnMap, data, smf92dof, smf92dln, smf92don, MUnMap.create);
        }
        #endregion

        #region FileDeleteRename
        public List<FileDeleteRename> fileDeleteRenames()
        {
            if (m_FileDeleteRename != null)
            {
                return m_FileDeleteRename;
            }
            if (smf92stp != SMF92_DELETE)
            {
                return new List<FileDeleteRename>(0);
            }

            return m_FileDeleteRename = SmfData.sectionsFromTriplet(m_FileDeleteRename, data, smf92dof, smf92dln, smf92don, FileDeleteRename.create);
        }
        #endregion

        #region SecurityAttributes
        public List<FileSecurityAttrChange> fileSecurityAttrChanges()
        {
            if (m_FileSecurityAttrChange != null)
            {
                return m_FileSecurityAttrChange;
            }
            if (smf92stp != SMF92_EXTSEC)
            {
                return new List<FileSecurityAttrChange>(0);
            }

            return m_FileSecurityAttrChange = SmfData.sectionsFromTriplet(m_FileSecurityAttrChange, data, smf92dof, smf92dln, smf92don, FileSecurityAttrChange.create);
        }
        #endregion

        #region FileAccess
        public List<FileAccess> fileAccesses()
        {
            if (m_FileAccess != null)
            {
                return m_FileAccess;
            }
            if (smf92stp != SMF92_FILEACC)
            {
                return new List<FileAccess>(0);
            }

            return m_FileAccess = SmfData.sectionsFromTriplet(m_FileAccess, data, smf92dof, smf92dln, smf92don, FileAccess.create);
        }
        #endregion

        #region zSeriesFileSystemPerformanceStatisticsEventSection
        public List<FilesystemEvent> filesystemEvents()
        {
            if (m_FilesystemEvent != null)
            {
                return m_FilesystemEvent;
            }
            // From here on, the accessors gate on subtypes 50 to 59, one value each. This is the
            // same range that sets zfs.
            if (smf92stp != 50)
            {
                return new List<FilesystemEvent>(0);
            }

            return m_FilesystemEvent = SmfData.sectionsFromTriplet(m_FilesystemEvent, data, smf92dof, smf92dln, smf92don, FilesystemEvent.create);
        }
        #endregion

        #region zSeriesFileSystemPerformanceStatisticsCallCountSection
        public List<CallCounts> callCounts()
        {
            if (m_CallCounts != null)
            {
                return m_CallCounts;
            }
            if (smf92stp != 51)
            {
                return new List<CallCounts>(0);
            }

            return m_CallCounts = SmfData.sectionsFromTriplet(m_CallCounts, data, smf92dof, smf92dln, smf92don, CallCounts.create);
        }
        #endregion

        #region zSeriesFileSystemPerformanceStatisticsUserCacheStatisticsSection
        public List<UserCacheStatistics> userCacheStatistics()
        {
            if (m_UserCacheStatistics != null)
            {
                return m_UserCacheStatistics;
            }
            if (smf92stp != 52)
            {
                return new List<UserCacheStatistics>(0);
            }

            return m_UserCacheStatistics = SmfData.sectionsFromTriplet(m_UserCacheStatistics, data, smf92dof, smf92dln, smf92don, UserCacheStatistics.create);
        }
        #endregion

        #region zSeriesFileSystemPerformanceStatisticsMetadataCacheStatisticsSection
        public List<MetadataCacheStatistics> metadataCacheStatistics()
        {
            if (m_MetadataCacheStatistics != null)
            {
                return m_MetadataCacheStatistics;
            }
            if (smf92stp != 53)
            {
                return new List<MetadataCacheStatistics>(0);
            }

            return m_MetadataCacheStatistics = SmfData.sectionsFromTriplet(m_MetadataCacheStatistics, data, smf92dof, smf92dln, smf92don, MetadataCacheStatistics.create);
        }
        #endregion

        #region zSeriesFileSystemPerformanceStatisticsLockAndSleepStatisticsSection
        public List<LockAndSleepStatistics> lockAndSleepStatistics()
        {
            if (m_LockAndSleepStatistics != null)
            {
                return m_LockAndSleepStatistics;
            }
            if (smf92stp != 54)
            {
                return new List<LockAndSleepStatistics>(0);
            }

            return m_LockAndSleepStatistics = SmfData.sectionsFromTriplet(m_LockAndSleepStatistics, data, smf92dof, smf92dln, smf92don, LockAndSleepStatistics.create);
        }
        #endregion

        #region zSeriesFileSystemPerformanceStatisticsDiskIOStatisticsSection
        public List<DiskIOStatistics> diskIOStatistics()
        {
            if (m_DiskIOStatistics != null)
            {
                return m_DiskIOStatistics;
            }
            if (smf92stp != 55)
            {
                return new List<DiskIOStatistics>(0);
            }

            return m_DiskIOStatistics = SmfData.sectionsFromTriplet(m_DiskIOStatistics, data, smf92dof, smf92dln, smf92don, DiskIOStatistics.create);
        }
        #endregion

        #region zSeriesFileSystemPerformanceStatisticsTokenManagerInformationSection
        public List<TokenManagerInformation> tokenManagerInformation()
        {
            if (m_TokenManagerInformation != null)
            {
                return m_TokenManagerInformation;
            }
            if (smf92stp != 56)
            {
                return new List<TokenManagerInformation>(0);
            }

            return m_TokenManagerInformation = SmfData.sectionsFromTriplet(m_TokenManagerInformation, data, smf92dof, smf92dln, smf92don, TokenManagerInformation.create);
        }
        #endregion

        #region zSeriesFileSystemPerformanceStatisticsMemoryUsageSection
        public List<MemoryUsage> memoryUsage()
        {
            if (m_MemoryUsage != null)
            {
                return m_MemoryUsage;
            }
            if (smf92stp != 57)
            {
                return new List<MemoryUsage>(0);
            }

            return m_MemoryUsage = SmfData.sectionsFromTriplet(m_MemoryUsage, data, smf92dof, smf92dln, smf92don, MemoryUsage.create);
        }
        #endregion

        #region zSeriesFileSystemPerformanceStatisticsTransmitAndReceiveStatisticsSection
        public List<TransmitReceiveStatistics> transmitReceiveStatistics()
        {
            if (m_TransmitReceiveStatistics != null)
            {
                return m_TransmitReceiveStatistics;
            }
            if (smf92stp != 58)
            {
                return new List<TransmitReceiveStatistics>(0);
            }

            return m_TransmitReceiveStatistics = SmfData.sectionsFromTriplet(m_TransmitReceiveStatistics, data, smf92dof, smf92dln, smf92don, TransmitReceiveStatistics.create);
        }
        #endregion

        #region zSeriesFileSystemPerformanceStatisticsPerFilesystemUsageInformationSection
        public List<PerFilesystemUsageInformation> perFilesystemUsageInformation()
        {
            if (m_PerFilesystemUsageInformation != null)
            {
                return m_PerFilesystemUsageInformation;
            }
            if (smf92stp != 59)
            {
                return new List<PerFilesystemUsageInformation>(0);
            }

            return m_PerFilesystemUsageInformation = SmfData.sectionsFromTriplet(m_PerFilesystemUsageInformation, data, smf92dof, smf92dln, smf92don, PerFilesystemUsageInformation.create);
        }
        #endregion

        #region SMF92_HEADER_FIELDS
        /// <summary>
        /// Record length
        /// </summary>
        public int? smf92len
        {
            // Header getters decode fresh from data on every access, using offsets from Field;
            // nothing is cached.
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf92len.offset); }
        }

        /// <summary>
        /// Segment desc
        /// </summary>
        public int? smf92seg
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf92seg.offset); }
        }

        /// <summary>
        /// Flag byte
        /// </summary>
        public int? smf92flg
        {
            get { return MfData.ConvertUnsignedBinary1(data, Field.smf92flg.offset); }
        }

        /// <summary>
        /// Sub-typed SMF92 record
        /// </summary>
        public bool? smf92ssf
        {
            get
            {
                if (smf92flg == null) { return null; }
                // Reads the flag byte through smf92flg, then tests the 0x80 bit, the value also
                // held in SMF92SSF.
                return MfData.ConvertFlag(data, smf92flg.Value, 0b10000000);
            }
        }

        /// <summary>
        /// Subsystem section present
        /// </summary>
        public bool? smf92sbt
        {
            get
            {
                if (smf92flg == null) { return null; }
                // Same as smf92ssf but for the 0x40 bit, matching SMF92SBT.
                return MfData.ConvertFlag(data, smf92flg.Value, 0b01000000);
            }
        }

        /// <summary>
        /// Record type
        /// </summary>
        public int? smf92rty
        {
            get { return MfData.ConvertUnsignedBinary1(data, Field.smf92rty.offset); }
        }

        /// <summary>
        /// SMF record GMT time (hundredthms of seconds since midnight)
        /// </summary>
        public NodaTime.LocalTime? smf92tme
        {
            get { return MfData.Binary4x100STime(data, Field.smf92tme.offset); }
        }
        /// <summary>
        /// Same four bytes as smf92tme, left undecoded. A raw value of 360000 hundredths is 3600
        /// seconds, which is 01:00:00 once converted.
        /// </summary>
        public uint? smf92tmeRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, Field.smf92tme.offset); }
        }

        /// <summary>
        /// SMF record date (0cYYDDDF)
        /// </summary>
        public NodaTime.LocalDate? smf92dte
        {
            get { return MfData.SMFDate(data, Field.smf92dte.offset); }
        }
        /// <summary>
        /// Same four bytes as smf92dte, read as packed decimal instead of as a date.
        /// </summary>
        public int? smf92dteRawValue
        {
            get { return MfData.ConvertPacked4(data, Field.smf92dte.offset); }
        }

        /// <summary>
        /// System ID
        /// </summary>
        public string smf92sid
        {
            get { return MfData.ConvertEbcdic(data, Field.smf92sid.offset, 4); }
        }

        /// <summary>
        /// Subsystem ID
        /// </summary>
        public string smf92wid
        {
            get { return MfData.ConvertEbcdic(data, Field.smf92wid.offset, 4); }
        }

        /// <summary>
        /// Subtype of the record within SMF type 92
        /// </summary>
        public int? smf92stp
        {
            // Read fresh from data each time. It drives zfs at construction and every subtype gate
            // in the section accessors.
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf92stp.offset); }
        }

        /// <summary>
        /// Offset to start of self-defining section relative to start of SMF record
        /// </summary>
        public int? smf92sdl
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf92sdl.offset); }
        }
        #endregion

        #region SUBSYSTEM_TRIPLET_FIELDS

        /// <summary>
        /// Triplet offsets are read as signed 4-byte values, while lengths and counts are unsigned
        /// 2-byte values, so a length or count is at most 65535.
        /// </summary>
        public int? smf92sof
        {
            get { return MfData.ConvertSignedBinary4(data, Field.smf92sof.offset); }
        }

        public int? smf92sln
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf92sln.offset); }
        }

        public int? smf92son
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf92son.offset); }
        }
        #endregion SUBSYSTEM_TRIPLET

        #region INITIAL_FILE_IDENTIFICATION_DATA
        public int? smf92iof
        {
            get { return MfData.ConvertSignedBinary4(data, Field.smf92iof.offset); }
        }

        public int? smf92iln
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf92iln.offset); }
        }

        public int? smf92ion
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf92ion.offset); }
        }
        #endregion

        #region DATA_TRIPLET
        public int? smf92dof
        {
            get { return MfData.ConvertSignedBinary4(data, Field.smf92dof.offset); }
        }

        public int? smf92dln
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf92dln.offset); }
        }

        public int? smf92don
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf92don.offset); }
        }
        #endregion

        internal static class Field
        {
            /// <summary>
            /// Offset and byte length of each header field, counted from the start of the record.
            /// Bytes 24 and 25, between smf92stp and smf92sdl, are not mapped. The three 8-byte
            /// triplets follow one another: subsystem at 28-35, identification at 36-43 and data at
            /// 44-51, so reading the data triplet needs at least 52 bytes.
            /// </summary>
            public static FieldInfo smf92len = new FieldInfo(0, 2);
            public static FieldInfo smf92seg = new FieldInfo(2, 2);
            public static FieldInfo smf92flg = new FieldInfo(4, 1);
            public static FieldInfo smf92rty = new FieldInfo(5, 1);
            public static FieldInfo smf92tme = new FieldInfo(6, 4);
            public static FieldInfo smf92dte = new FieldInfo(10, 4);
            public static FieldInfo smf92sid = new FieldInfo(14, 4);
            public static FieldInfo smf92wid = new FieldInfo(18, 4);
            public static FieldInfo smf92stp = new FieldInfo(22, 2);
            public static FieldInfo smf92sdl = new FieldInfo(26, 2);
            public static FieldInfo smf92sof = new FieldInfo(28, 4);
            public static FieldInfo smf92sln = new FieldInfo(32, 2);
            public static FieldInfo smf92son = new FieldInfo(34, 2);
            public static FieldInfo smf92iof = new FieldInfo(36, 4);
            public static FieldInfo smf92iln = new FieldInfo(40, 2);
            public static FieldInfo smf92ion = new FieldInfo(42, 2);
            public static FieldInfo smf92dof = new FieldInfo(44, 4);
            public static FieldInfo smf92dln = new FieldInfo(48, 2);
            public static FieldInfo smf92don = new FieldInfo(50, 2);
        }
    }
}
