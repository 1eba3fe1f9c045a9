using com.lornelor.smf.cics.statistics.values;
using com.lornelor.common;
using System;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    /// Per transaction class record. It has the same header layout as the global record (length at
    /// 0, id at 2, version at 4), and its identifier is XMCIDE rather than XMGIDE.
    /// </summary>
    public class TransactionManagerTclassStatistics : SmfData
    {
        /// <summary>
        /// Offsets and lengths in bytes. Each pair must agree with the literal offset in the
        /// matching getter, because the getters do not refer to these entries.
        /// </summary>
        internal static class Field
        {
              /// <summary>
              /// Header fields: two-byte length, two-byte id and one-byte version. Bytes 5 to 7 are
              /// skipped and the class name starts at 8.
              /// </summary>
              public static FieldInfo xmclen = new FieldInfo(0, 2);
              public static FieldInfo xmcid = new FieldInfo(2, 2);
              public static FieldInfo xmcdvers = new FieldInfo(4, 1);
              /// <summary>
              /// Eight-byte EBCDIC class name, converted as text.
              /// </summary>
              public static FieldInfo xmctcl = new FieldInfo(8, 8);
              /// <summary>
              /// Counters from 16 to 75 are four-byte unsigned values read back to back with no
              /// gaps.
              /// </summary>
              public static FieldInfo xmctat = new FieldInfo(16, 4);
              public static FieldInfo xmcpi = new FieldInfo(20, 4);
              public static FieldInfo xmctq = new FieldInfo(24, 4);
              public static FieldInfo xmcai = new FieldInfo(28, 4);
              public static FieldInfo xmcaaq = new FieldInfo(32, 4);
              public static FieldInfo xmcpwq = new FieldInfo(36, 4);
              public static FieldInfo xmcmxt = new FieldInfo(40, 4);
              public static FieldInfo xmcth = new FieldInfo(44, 4);
              public static FieldInfo xmcitd = new FieldInfo(48, 4);
              public static FieldInfo xmcpat = new FieldInfo(52, 4);
              public static FieldInfo xmcpqt = new FieldInfo(56, 4);
              public static FieldInfo xmctama = new FieldInfo(60, 4);
              public static FieldInfo xmctapt = new FieldInfo(64, 4);
              public static FieldInfo xmccat = new FieldInfo(68, 4);
              public static FieldInfo xmccqt = new FieldInfo(72, 4);
              /// <summary>
              /// Two eight-byte queue-time intervals (76 to 83 and 84 to 91), followed by an
              /// eight-byte timestamp at 92 to 99.
              /// </summary>
              public static FieldInfo xmctqtme = new FieldInfo(76, 8);
              public static FieldInfo xmccqtme = new FieldInfo(84, 8);
              public static FieldInfo xmcgama = new FieldInfo(92, 8);
              /// <summary>
              /// Purge policy is one byte at 100. Bytes 101 to 107 are not read, and the definition
              /// history block starts at 108.
              /// </summary>
              public static FieldInfo xmcpua = new FieldInfo(100, 1);
              /// <summary>
              /// Definition history block, 108 to 151: source (8 bytes), change time (8), change
              /// userid (8), change agent (2), install agent (2), install time (8) and install
              /// userid (8).
              /// </summary>
              public static FieldInfo xmcTclassDefineSource = new FieldInfo(108, 8);
              public static FieldInfo xmcTclassChangeTime = new FieldInfo(116, 8);
              public static FieldInfo xmcTclassChangeUserid = new FieldInfo(124, 8);
              /// <summary>
              /// The two agent codes are two bytes each at 132 and 134. They sit between the change
              /// userid and the install time, so a wrong length here would shift the install
              /// fields.
              /// </summary>
              public static FieldInfo xmcTclassChangeAgent = new FieldInfo(132, 2);
              public static FieldInfo xmcTclassInstallAgent = new FieldInfo(134, 2);
              public static FieldInfo xmcTclassInstallTime = new FieldInfo(136, 8);
              public static FieldInfo xmcTclassInstallUserid = new FieldInfo(144, 8);
        }

        /// <summary>
        /// XMCIDE
        /// Identifier value of the statistical data
        /// </summary>
        public const uint XMCIDE = 0x0c;
        /// <summary>
        /// XMCVERS
        /// Version of the statistical data
        /// </summary>
        public const uint XMCVERS = 0x01;

        /// <summary>
        /// Private, reached through create. Each getter reads at a fixed offset from the data kept
        /// by the base class.
        /// </summary>
        private TransactionManagerTclassStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        /// <summary>
        /// Total length of the statistical data
        /// </summary>
        public Int32? xmclen
        { get { return MfData.ConvertUnsignedBinary2(data, 0); } }

        /// <summary>
        /// Identifier
        /// </summary>
        public Int32? xmcid
        { get { return MfData.ConvertUnsignedBinary2(data, 2); } }

        /// <summary>
        /// Version of the statistical data
        /// </summary>
        public Int32? xmcdvers
        { get { return MfData.ConvertUnsignedBinary1(data, 4); } }

        /// <summary>
        /// Transaction class name
        /// </summary>
        public String xmctcl
        { get { return MfData.ConvertEbcdic(data, 8, 8); } }

        /// <summary>
        /// Total number of tasks attached since system initialization
        /// </summary>
        public UInt32? xmctat
        { get { return MfData.ConvertUnsignedBinary4(data, 16); } }

        /// <summary>
        /// Total number of task purges for any reason
        /// </summary>
        public UInt32? xmcpi
        { get { return MfData.ConvertUnsignedBinary4(data, 20); } }

        /// <summary>
        /// Current number of waiting tasks at this priority level
        /// </summary>
        public UInt32? xmctq
        { get { return MfData.ConvertUnsignedBinary4(data, 24); } }

        /// <summary>
        /// Total transaction user storage accesses
        /// </summary>
        public UInt32? xmcai
        { get { return MfData.ConvertUnsignedBinary4(data, 28); } }

        /// <summary>
        /// Current number of active tasks
        /// </summary>
        public UInt32? xmcaaq
        { get { return MfData.ConvertUnsignedBinary4(data, 32); } }

        /// <summary>
        /// Count of times tasks waited for storage
        /// </summary>
        public UInt32? xmcpwq
        { get { return MfData.ConvertUnsignedBinary4(data, 36); } }

        /// <summary>
        /// Maximum number of tasks <MAXTASK>
        /// </summary>
        public UInt32? xmcmxt
        { get { return MfData.ConvertUnsignedBinary4(data, 40); } }

        /// <summary>
        /// Directed task delays <maxactive> (not supported)
        /// </summary>
        public UInt32? xmcth
        { get { return MfData.ConvertUnsignedBinary4(data, 44); } }

        /// <summary>
        /// Directed task delays <maxactive> (not supported)
        /// </summary>
        public UInt32? xmcitd
        { get { return MfData.ConvertUnsignedBinary4(data, 48); } }

        /// <summary>
        /// Peak number of active tasks - MAXACTIVE <currently
        /// </summary>
        public UInt32? xmcpat
        { get { return MfData.ConvertUnsignedBinary4(data, 52); } }

        /// <summary>
        /// Peak number of queued tasks <currently
        /// </summary>
        public UInt32? xmcpqt
        { get { return MfData.ConvertUnsignedBinary4(data, 56); } }

        /// <summary>
        /// PEAK NUMBER OF ACTIVE TASKS BASED ON M SINCE LAST RESET
        /// </summary>
        public UInt32? xmctama
        { get { return MfData.ConvertUnsignedBinary4(data, 60); } }

        /// <summary>
        /// PEAK NUMBER OF TASKS QUEUED BASED ON MAXA SINCE LAST RESE
        /// </summary>
        public UInt32? xmctapt
        { get { return MfData.ConvertUnsignedBinary4(data, 64); } }

        /// <summary>
        /// Current number of active tasks
        /// </summary>
        public UInt32? xmccat
        { get { return MfData.ConvertUnsignedBinary4(data, 68); } }

        /// <summary>
        /// Current number of queued tasks
        /// </summary>
        public UInt32? xmccqt
        { get { return MfData.ConvertUnsignedBinary4(data, 72); } }

        /// <summary>
        /// Time in MAXACTIVE queue <maxactive> (not supported)
        /// </summary>
        public Duration? xmctqtme
        { get { return MfData.Binary8StckInterval(data, 76); } }

        /// <summary>
        /// Time in MAXACTIVE queue <maxactive> (not supported)
        /// </summary>
        public double? xmctqtmeSeconds
        { get { return MfData.ToSeconds(xmctqtme); } }

        /// <summary>
        /// Time in MAXACTIVE queue <maxactive> (not supported)
        /// </summary>
        public Int64? xmctqtmeRawValue
        { get { return MfData.ConvertSignedBinary8(data, 76); } }

        /// <summary>
        /// Time in current MAXACTIVE queue <maxactive> (not supported)
        /// </summary>
        public Duration? xmccqtme
        { get { return MfData.Binary8StckInterval(data, 84); } }

        /// <summary>
        /// Time in current MAXACTIVE queue <maxactive> (not supported)
        /// </summary>
        public double? xmccqtmeSeconds
        { get { return MfData.ToSeconds(xmccqtme); } }

        /// <summary>
        /// Time in current MAXACTIVE queue <maxactive> (not supported)
        /// </summary>
        public Int64? xmccqtmeRawValue
        { get { return MfData.ConvertSignedBinary8(data, 84); } }

        /// <summary>
        /// TIME PEAK NUMBER OF ACTIVE TASKS POLICY DEFINED RESET
        /// </summary>
        public ZonedDateTime? xmcgama
        { get { return MfData.Binary8xStckTime(data, 92); } }

        /// <summary>
        /// TIME PEAK NUMBER OF ACTIVE TASKS POLICY DEFINED RESET
        /// </summary>
        public UInt64? xmcgamaRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 92); } }

        /// <summary>
        /// Maximum Activity purge policy
        /// </summary>
        public XmcPurgeAction? xmcpua
        { get { var value = MfData.ConvertUnsignedBinary1(data, 100); return XmcPurgeActions.value(value); } }

        /// <summary>
        /// Maximum Activity purge policy
        /// </summary>
        public int? xmcpuaRawValue
        { get { return MfData.ConvertUnsignedBinary1(data, 100); } }

        /// <summary>
        /// transaction class definition 
        /// </summary>
        public String xmcTclassDefineSource
        { get { return MfData.ConvertEbcdic(data, 108, 8); } }

        /// <summary>
        /// Date when transaction class last changed 
        /// </summary>
        public LocalDateTime? xmcTclassChangeTime
        { get { return MfData.Binary8xStckLocalTime(data, 116); } }

        /// <summary>
        /// Date when transaction class last changed 
        /// </summary>
        public ulong? xmcTclassChangeTimeRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 116); } }

        /// <summary>
        /// userid that last changed the transaction class definition 
        /// </summary>
        public String xmcTclassChangeUserid
        { get { return MfData.ConvertEbcdic(data, 124, 8); } }

        /// <summary>
        /// Transaction class change agent (assigned at first install) 
        /// </summary>
        public XmcChangeAgents? xmcTclassChangeAgent
        { get { var value = MfData.ConvertUnsignedBinary2(data, 132); return XmcChangeAgentss.value(value); } }

        /// <summary>
        /// Transaction class change agent (assigned at first install) 
        /// </summary>
        public int? xmcTclassChangeAgentRawValue
        { get { return MfData.ConvertUnsignedBinary2(data, 132); } }

        /// <summary>
        /// Transaction clas first install agent (set here first install only) 
        /// </summary>
        public XmcInstallAgents? xmcTclassInstallAgent
        { get { var value = MfData.ConvertUnsignedBinary2(data, 134); return XmcInstallAgentss.value(value); } }

        /// <summary>
        /// Transaction clas first install agent (set here first install only) 
        /// </summary>
        public int? xmcTclassInstallAgentRawValue
        { get { return MfData.ConvertUnsignedBinary2(data, 134); } }

        /// <summary>
        /// Date when transaction class was first installed 
        /// </summary>
        public LocalDateTime? xmcTclassInstallTime
        { get { return MfData.Binary8xStckLocalTime(data, 136); } }

        /// <summary>
        /// Date when transaction class was first installed 
        /// </summary>
        public ulong? xmcTclassInstallTimeRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 136); } }

        /// <summary>
        /// Eight-byte EBCDIC userid at 144, the last field of the record. Its name pairs it with
        /// the first install time at 136.
        /// </summary>
        public String xmcTclassInstallUserid
        { get { return MfData.ConvertEbcdic(data, 144, 8); } }

        /// <summary>
        /// Factory for the private constructor. The id and version are not compared with XMCIDE or
        /// XMCVERS, so any caller that needs to identify the record type must check xmcid and
        /// xmcdvers.
        /// </summary>
        public static TransactionManagerTclassStatistics create(byte[] Data, int offset, int length) { return new TransactionManagerTclassStatistics(Data, offset, length); }
    }
}
