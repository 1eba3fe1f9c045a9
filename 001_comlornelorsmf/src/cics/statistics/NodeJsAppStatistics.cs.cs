using System;
using System.Linq;
using System.Numerics;

using com.lornelor.smf.cics.statistics.values;

namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    ///  SMF 110 Version 1 subtype 150 - Statistics
    /// </summary>
    public class NodeJsAppStatistics : common.SmfData
    {
        /// <summary>
        /// The constructor is private so that instances come only from create; the offset and
        /// length mark this section inside a larger record buffer, and every getter reads at
        /// offsets relative to that section start.
        /// </summary>
        NodeJsAppStatistics(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {
        }

        /// <summary>
        /// Section identifier expected in sjndsId for this layout, matching the subtype number
        /// named in the class summary.
        /// </summary>
        public const uint SJNIDR = 150;
        /// <summary>
        /// Layout version this class was written against; sjndsVers can be compared with it before
        /// the offsets below are relied on.
        /// </summary>
        public const uint SJN_VERS = 1;

        /// <summary>
        /// Offset and length table for each field of the section, kept parallel to the getters
        /// below; if an offset changes here, the matching getter must change too, because the
        /// getters pass their own literal offsets and do not read this table.
        /// </summary>
        internal static class Field
        {
            public static common.FieldInfo sjndsLen = new common.FieldInfo(0, 2);
            public static common.FieldInfo sjndsId = new common.FieldInfo(2, 2);
            public static common.FieldInfo sjndsVers = new common.FieldInfo(4, 1);
            /// <summary>
            /// The name takes 32 bytes, from 8 up to 40, where the runtime options field begins.
            /// </summary>
            public static common.FieldInfo sjnNodejsappName = new common.FieldInfo(8, 32);
            public static common.FieldInfo sjnNodejsappLeRunopts = new common.FieldInfo(40, 8);
            /// <summary>
            /// One byte at 48 is followed by a gap up to 52; bytes 49 to 51 are not mapped to any
            /// field.
            /// </summary>
            public static common.FieldInfo sjnNodejsappState = new common.FieldInfo(48, 1);
            public static common.FieldInfo sjnNodejsappDefineSource = new common.FieldInfo(52, 8);
            public static common.FieldInfo sjnNodejsappChangeTime = new common.FieldInfo(60, 8);
            public static common.FieldInfo sjnNodejsappChangeUserid = new common.FieldInfo(68, 8);
            public static common.FieldInfo sjnNodejsappChangeAgent = new common.FieldInfo(76, 2);
            public static common.FieldInfo sjnNodejsappInstallAgent = new common.FieldInfo(78, 2);
            public static common.FieldInfo sjnNodejsappInstallTime = new common.FieldInfo(80, 8);
            public static common.FieldInfo sjnNodejsappInstallUserid = new common.FieldInfo(88, 8);
            public static common.FieldInfo sjnNodejsappCreationLcl = new common.FieldInfo(96, 8);
            /// <summary>
            /// The process identifier is four bytes, from 104 to 108, directly followed by the
            /// bundle name.
            /// </summary>
            public static common.FieldInfo sjnNodejsappPid = new common.FieldInfo(104, 4);
            public static common.FieldInfo sjnNodejsappBundleName = new common.FieldInfo(108, 8);
            /// <summary>
            /// The bundle name ends at 116, so bytes 116 to 119 are unmapped and the CPU time
            /// starts on an eight byte boundary at 120.
            /// </summary>
            public static common.FieldInfo sjnNodejsappCpu = new common.FieldInfo(120, 8);
            public static common.FieldInfo sjnNodejsappHeapCurrent = new common.FieldInfo(128, 8);
            public static common.FieldInfo sjnNodejsappHeapRuntime = new common.FieldInfo(136, 8);
            public static common.FieldInfo sjnNodejsappHeapAppData = new common.FieldInfo(144, 8);
            public static common.FieldInfo sjnNodejsappHeapMax = new common.FieldInfo(152, 8);
            public static common.FieldInfo sjnNodejsappInvk = new common.FieldInfo(160, 4);
            public static common.FieldInfo sjnNodejsappInvkErr = new common.FieldInfo(164, 4);
            public static common.FieldInfo sjnNodejsappInvkCur = new common.FieldInfo(168, 4);
            public static common.FieldInfo sjnNodejsappInvkPeak = new common.FieldInfo(172, 4);
            /// <summary>
            /// The seven path fields are 255 bytes each and packed back to back: 176 + 255 = 431,
            /// 431 + 255 = 686, and so on up to 1706 + 255 = 1961, which is the end of the last
            /// path.
            /// </summary>
            public static common.FieldInfo sjnNodejsappNodehome = new common.FieldInfo(176, 255);
            public static common.FieldInfo sjnNodejsappProfile = new common.FieldInfo(431, 255);
            public static common.FieldInfo sjnNodejsappStartscrit = new common.FieldInfo(686, 255);
            public static common.FieldInfo sjnNodejsappStderr = new common.FieldInfo(941, 255);
            public static common.FieldInfo sjnNodejsappStdout = new common.FieldInfo(1196, 255);
            public static common.FieldInfo sjnNodejsappTrace = new common.FieldInfo(1451, 255);
            public static common.FieldInfo sjnNodejsappLog = new common.FieldInfo(1706, 255);
        }

        /// <summary>
        ///  Length of entire SJN data section
        /// </summary>
        public int? sjndsLen { get { return common.MfData.ConvertUnsignedBinary2(data, 0); } }

        /// <summary>
        ///  ID of SJN data section
        /// </summary>
        public int? sjndsId { get { return common.MfData.ConvertUnsignedBinary2(data, 2); } }

        /// <summary>
        ///  Version number of data section.
        /// </summary>
        public int? sjndsVers { get { return common.MfData.ConvertUnsignedBinary1(data, 4); } }

        /// <summary>
        ///  NODEJSAPP name
        ///  The name of the NODEJSAPPUNCATION resource.
        /// </summary>
        public string sjnNodejsappName { get { return common.MfData.ConvertEbcdic(data, 8, 32); } }

        /// <summary>
        ///  LE runtime options string
        ///  The value of the LE runtime options in effect for the NODEJSAPPUNCATION resource.
        /// </summary>
        public string sjnNodejsappLeRunopts { get { return common.MfData.ConvertEbcdic(data, 40, 8); } }

        /// <summary>
        ///  NODEJSAPP state
        ///  The application state of the NODEJSAPPUNCATION resource.
        /// </summary>
        public SjnNodejsappState? sjnNodejsappState
        {
            // The same byte at 48 is also exposed raw, so a code with no named state can still be
            // read.
            get
            {
                // A null from the byte conversion, or a code that the mapper does not know, is
                // handed to SjnNodejsappStates.value; what comes back in those cases depends on
                // that mapper.
                return SjnNodejsappStates.value(common.MfData.ConvertUnsignedBinary1(data, 48));
            }
        }

        /// <summary>
        ///  NODEJSAPP state
        ///  The application state of the NODEJSAPPUNCATION resource.
        /// </summary>
        public int? sjnNodejsappStateRawValue { get { return common.MfData.ConvertUnsignedBinary1(data, 48); } }

        /// <summary>
        ///  Define source
        ///  The value of the define source attribute of this NODEJSAPPUNCATION resource.
        /// </summary>
        public string sjnNodejsappDefineSource { get { return common.MfData.ConvertEbcdic(data, 52, 8); } }

        /// <summary>
        ///  Last change time
        ///  This NODEJSAPPUNCATION resource's most recent change time.
        /// </summary>
        public NodaTime.LocalDateTime? sjnNodejsappChangeTime { get { return common.MfData.Binary8xStckLocalTime(data, 60); } }

        /// <summary>
        ///  Last change time
        ///  This NODEJSAPPUNCATION resource's most recent change time.
        /// </summary>
        public ulong? sjnNodejsappChangeTimeRawValue { get { return common.MfData.ConvertUnsignedBinary8(data, 60); } }

        /// <summary>
        ///  Last change user ID
        ///  This NODEJSAPPUNCATION resource's most recent changer's user ID.
        /// </summary>
        public string sjnNodejsappChangeUserid { get { return common.MfData.ConvertEbcdic(data, 68, 8); } }

        /// <summary>
        ///  Last change agent
        ///  This NODEJSAPPUNCATION resource's most recent change agent.
        /// </summary>
        public SjnNodejsappChangeAgent? sjnNodejsappChangeAgent
        {
            // The change agent is a two byte unsigned code, so its raw value ranges from 0 to
            // 65535 before it is mapped.
            get
            {
                // The enum view and the raw view both read the same offset 76; they must stay in
                // step if the layout moves.
                return SjnNodejsappChangeAgents.value(common.MfData.ConvertUnsignedBinary2(data, 76));
            }
        }

        /// <summary>
        ///  Last change agent
        ///  This NODEJSAPPUNCATION resource's most recent change agent.
        /// </summary>
        public int? sjnNodejsappChangeAgentRawValue { get { return common.MfData.ConvertUnsignedBinary2(data, 76); } }

        /// <summary>
        ///  Install agent
        ///  The agent that installed this NODEJSAPPUNCATION resource.
        /// </summary>
        public SjnNodejsappInstallAgent? sjnNodejsappInstallAgent
        {
            // This getter reads offset 78, right after the two byte change agent at 76.
            get
            {
                // The install agent uses a different mapper type than the change agent, even
                // though the two fields have the same width.
                return SjnNodejsappInstallAgents.value(common.MfData.ConvertUnsignedBinary2(data, 78));
            }
        }

        /// <summary>
        ///  Install agent
        ///  The agent that installed this NODEJSAPPUNCATION resource.
        /// </summary>
        public int? sjnNodejsappInstallAgentRawValue { get { return common.MfData.ConvertUnsignedBinary2(data, 78); } }

        /// <summary>
        ///  Install time
        ///  The time at which this NODEJSAPPUNCATION resource was installed.
        /// </summary>
        public NodaTime.LocalDateTime? sjnNodejsappInstallTime { get { return common.MfData.Binary8xStckLocalTime(data, 80); } }

        /// <summary>
        ///  Install time
        ///  The time at which this NODEJSAPPUNCATION resource was installed.
        /// </summary>
        public ulong? sjnNodejsappInstallTimeRawValue { get { return common.MfData.ConvertUnsignedBinary8(data, 80); } }

        /// <summary>
        ///  Install user ID
        ///  The user ID under which this NODEJSAPPUNCATION resource was installed.
        /// </summary>
        public string sjnNodejsappInstallUserid { get { return common.MfData.ConvertEbcdic(data, 88, 8); } }

        /// <summary>
        ///  Creation at Local
        ///  This NODEJSAPPUNCATION is created on Local.
        /// </summary>
        public NodaTime.LocalDateTime? sjnNodejsappCreationLcl { get { return common.MfData.Binary8xStckLocalTime(data, 96); } }

        /// <summary>
        ///  Creation at Local
        ///  This NODEJSAPPUNCATION is created on Local.
        /// </summary>
        public ulong? sjnNodejsappCreationLclRawValue { get { return common.MfData.ConvertUnsignedBinary8(data, 96); } }

        /// <summary>
        ///  Main process ID
        ///  The process identifier of the NodeJS application's main process.
        /// </summary>
        public uint? sjnNodejsappPid { get { return common.MfData.ConvertUnsignedBinary4(data, 104); } }

        /// <summary>
        ///  Bundle name
        ///  The name of the NodeJS bundle that contains this NodeJS application
        /// </summary>
        public string sjnNodejsappBundleName { get { return common.MfData.ConvertEbcdic(data, 108, 8); } }

        /// <summary>
        ///  Total CPU time
        ///  The total CPU time associated with the NODEJSAPP.
        /// </summary>
        public NodaTime.Duration? sjnNodejsappCpu { get { return common.MfData.Binary8StckInterval(data, 120); } }
        /// <summary>
        /// Derived from the Duration above, so it is null whenever that is null; it is recomputed
        /// on every read.
        /// </summary>
        public double? sjnNodejsappCpuSeconds { get { return common.MfData.ToSeconds(sjnNodejsappCpu); } }
        /// <summary>
        ///  Total CPU time
        ///  The total CPU time associated with the NODEJSAPP.
        /// </summary>
        public long? sjnNodejsappCpuRawValue { get { return common.MfData.ConvertSignedBinary8(data, 120); } }

        /// <summary>
        ///  Current heap size
        ///  The current heap size in bytes.
        /// </summary>
        public ulong? sjnNodejsappHeapCurrent { get { return common.MfData.ConvertUnsignedBinary8(data, 128); } }

        /// <summary>
        ///  Heap for Node JS runtime
        ///  The heap size in bytes used for the NODEJS runtime.
        /// </summary>
        public ulong? sjnNodejsappHeapRuntime { get { return common.MfData.ConvertUnsignedBinary8(data, 136); } }

        /// <summary>
        ///  Heap for Application data
        ///  The heap size in bytes used for application data.
        /// </summary>
        public ulong? sjnNodejsappHeapAppData { get { return common.MfData.ConvertUnsignedBinary8(data, 144); } }

        /// <summary>
        ///  Maximum heap size
        ///  The maximum heap size in bytes for the NODEJSAPP.
        /// </summary>
        public ulong? sjnNodejsappHeapMax { get { return common.MfData.ConvertUnsignedBinary8(data, 152); } }

        /// <summary>
        ///  Total invocations
        ///  The total number of times the NODEJSAPP was invoked.
        /// </summary>
        public uint? sjnNodejsappInvk { get { return common.MfData.ConvertUnsignedBinary4(data, 160); } }

        /// <summary>
        ///  Total invocation errors
        ///  The total number of times the NODEJSAPP failed to respond.
        /// </summary>
        public uint? sjnNodejsappInvkErr { get { return common.MfData.ConvertUnsignedBinary4(data, 164); } }

        /// <summary>
        ///  Current invocations
        ///  The number of times the NODEJSAPP is actively invoked.
        /// </summary>
        public uint? sjnNodejsappInvkCur { get { return common.MfData.ConvertUnsignedBinary4(data, 168); } }

        /// <summary>
        ///  Peak invocations
        ///  The maximum number of concurrent invocations of the NODEJSAPP.
        /// </summary>
        public uint? sjnNodejsappInvkPeak { get { return common.MfData.ConvertUnsignedBinary4(data, 172); } }

        /// <summary>
        ///  NODEJSAPP HFS home directory
        ///  This is the intended file path to the application.
        /// </summary>
        public string sjnNodejsappNodehome { get { return common.MfData.ConvertEbcdic(data, 176, 255); } }

        /// <summary>
        ///  NODEAPP HFS .profile path
        ///  This is the intended file path to the application's profile.
        /// </summary>
        public string sjnNodejsappProfile { get { return common.MfData.ConvertEbcdic(data, 431, 255); } }

        /// <summary>
        ///  NODEAPP HFS path to .tar to start
        ///  This is the intended file path to the file used to start the application.
        /// </summary>
        public string sjnNodejsappStartscrit { get { return common.MfData.ConvertEbcdic(data, 686, 255); } }

        /// <summary>
        ///  STDERR HFS path
        ///  This is the intended file path to the file with STDERR messages from the application.
        /// </summary>
        public string sjnNodejsappStderr { get { return common.MfData.ConvertEbcdic(data, 941, 255); } }

        /// <summary>
        ///  STDOUT HFS path
        ///  This is the intended file path to the file with STDOUT messages from the application.
        /// </summary>
        public string sjnNodejsappStdout { get { return common.MfData.ConvertEbcdic(data, 1196, 255); } }

        /// <summary>
        ///  NODEJSAPP HFS trace directory
        ///  This is the intended file path to the directory where NODEJSAPPUNCATION traces are stored.
        /// </summary>
        public string sjnNodejsappTrace { get { return common.MfData.ConvertEbcdic(data, 1451, 255); } }

        /// <summary>
        ///  NODEJSAPP HFS log directory
        ///  This is the intended file path to the directory where NODEJSAPPUNCATION logs are stored.
        /// </summary>
        public string sjnNodejsappLog { get { return common.MfData.ConvertEbcdic(data, 1706, 255); } }
        /// <summary>
        /// This is the only way to build an instance. The data is not checked here, so a section
        /// shorter than 1961 bytes only shows up when a getter reads past its end.
        /// </summary>
        public static NodeJsAppStatistics create(byte[] Data, int offset, int length)
        {
            // The section identifier and version are not compared with SJNIDR and SJN_VERS here,
            // so a caller must route only matching sections to this class.
            return new NodeJsAppStatistics(Data, offset, length);
        }
    }

}
