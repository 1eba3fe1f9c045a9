using System;
using System.Numerics;

using com.lornelor.smf.cics.statistics.values;

namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    ///  SMF 110 Version 1 subtype 105 - Statistics
    /// </summary>
    public class PipelineStatistics : common.SmfData
    {
        /// <summary>
        /// The constructor is private and reached only through create; all getter offsets are
        /// relative to the section start given by offset.
        /// </summary>
        PipelineStatistics(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {
        }

        /// <summary>
        /// Section identifier expected in pirdsId for this layout.
        /// </summary>
        public const uint PIRIDR = 105;
        public const uint PIR_VERS = 1;
        /// <summary>
        /// Expected byte length of the section; the last field ends exactly here, since 1148 + 8 =
        /// 1156.
        /// </summary>
        public const uint PIRDS_LENGTH = 1156;

        /// <summary>
        /// Offset and length table for each field, kept parallel to the literal offsets used by the
        /// getters.
        /// </summary>
        internal static class Field
        {
            public static common.FieldInfo pirdsLen = new common.FieldInfo(0, 2);
            public static common.FieldInfo pirdsId = new common.FieldInfo(2, 2);
            public static common.FieldInfo pirdsVers = new common.FieldInfo(4, 1);
            public static common.FieldInfo pirPipelineName = new common.FieldInfo(8, 8);
            /// <summary>
            /// After the one byte mode at 16, bytes 17 to 31 are unmapped, and the configuration
            /// file starts at 32.
            /// </summary>
            public static common.FieldInfo pirPipelineMode = new common.FieldInfo(16, 1);
            /// <summary>
            /// The 255 byte paths start 256 bytes apart, at 32, 288 and 544, so each is followed by
            /// one unmapped byte.
            /// </summary>
            public static common.FieldInfo pirConfigurationFile = new common.FieldInfo(32, 255);
            public static common.FieldInfo pirShelfDirectory = new common.FieldInfo(288, 255);
            public static common.FieldInfo pirWsdirDirectory = new common.FieldInfo(544, 255);
            public static common.FieldInfo pirPipelineUseCount = new common.FieldInfo(800, 4);
            /// <summary>
            /// The parser code ends at 805; bytes 805 to 1103 are not mapped to any field before
            /// the define source.
            /// </summary>
            public static common.FieldInfo pirJsonJavaParser = new common.FieldInfo(804, 1);
            public static common.FieldInfo pirPipelineDefineSource = new common.FieldInfo(1104, 8);
            public static common.FieldInfo pirPipelineChangeTime = new common.FieldInfo(1112, 8);
            public static common.FieldInfo pirPipelineChangeUserid = new common.FieldInfo(1120, 8);
            public static common.FieldInfo pirPipelineChangeAgent = new common.FieldInfo(1128, 2);
            public static common.FieldInfo pirPipelineInstallAgent = new common.FieldInfo(1130, 2);
            public static common.FieldInfo pirPipelineInstallTime = new common.FieldInfo(1132, 8);
            public static common.FieldInfo pirPipelineInstallUserid = new common.FieldInfo(1140, 8);
            public static common.FieldInfo pirPipelineMsgformat = new common.FieldInfo(1148, 8);
        }

        /// <summary>
        ///  Length of entire PIR data section
        /// </summary>
        public int? pirdsLen { get { return common.MfData.ConvertUnsignedBinary2(data, 0); } }

        /// <summary>
        ///  ID of PIR data section
        /// </summary>
        public int? pirdsId { get { return common.MfData.ConvertUnsignedBinary2(data, 2); } }

        /// <summary>
        ///  Version number of data section.
        /// </summary>
        public int? pirdsVers { get { return common.MfData.ConvertUnsignedBinary1(data, 4); } }

        /// <summary>
        ///  PIPELINE name
        ///  The name of the PIPELINE resource.
        /// </summary>
        public string pirPipelineName { get { return common.MfData.ConvertEbcdic(data, 8, 8); } }

        /// <summary>
        ///  Pipeline mode
        ///  The mode of operation for the Pipeline resource.
        /// </summary>
        public PirPipelineMode? pirPipelineMode
        {
            // The same byte at 16 is also exposed through pirPipelineModeRawValue, for codes the
            // mapper cannot name.
            get
            {
                // A null from the conversion, or an unknown code, is passed straight to
                // PirPipelineModes.value.
                return PirPipelineModes.value(common.MfData.ConvertUnsignedBinary1(data, 16));
            }
        }

        /// <summary>
        ///  Pipeline mode
        ///  The mode of operation for the Pipeline resource.
        /// </summary>
        public int? pirPipelineModeRawValue { get { return common.MfData.ConvertUnsignedBinary1(data, 16); } }

        /// <summary>
        ///  Configuration file
        ///  The value of the CONFIGFILE attribute of this Pipeline resource. It will be set to spaces
        ///  for a pipeline with mode(RESPONSE).
        /// </summary>
        public string pirConfigurationFile { get { return common.MfData.ConvertEbcdic(data, 32, 255); } }

        /// <summary>
        ///  SHELF directory
        ///  The value of the SHELF attribute of this Pipeline resource. It will be set to spaces for
        ///  a pipeline with mode(RESPONSE).
        /// </summary>
        public string pirShelfDirectory { get { return common.MfData.ConvertEbcdic(data, 288, 255); } }

        /// <summary>
        ///  WSDIR directory
        ///  The value of the WSDIR attribute of this Pipeline resource. It will be set to spaces for
        ///  a pipeline with mode(RESPONSE).
        /// </summary>
        public string pirWsdirDirectory { get { return common.MfData.ConvertEbcdic(data, 544, 255); } }

        /// <summary>
        ///  Use count
        ///  Number of use counts of the Pipeline resource. It will be set to zero for a pipeline with
        ///  mode(RESPONSE).
        /// </summary>
        public uint? pirPipelineUseCount { get { return common.MfData.ConvertUnsignedBinary4(data, 800); } }

        /// <summary>
        ///  Java JSON parser
        ///  The Java JSON parser configuration of the Pipeline resource. It will be set to
        ///  JSONJAVAPARSER_ZFAULT (Default) for a pipeline with mode(RESPONSE).
        /// </summary>
        public PirPipelineJavaParser? pirJsonJavaParser
        {
            // The parser byte at 804 sits directly after the four byte use count, which runs from
            // 800 to 804.
            get
            {
                // Per the summary above, a RESPONSE mode pipeline carries the default code here,
                // so this value cannot tell that pipeline apart from one that was really
                // configured with the default.
                return PirPipelineJavaParsers.value(common.MfData.ConvertUnsignedBinary1(data, 804));
            }
        }

        /// <summary>
        ///  Java JSON parser
        ///  The Java JSON parser configuration of the Pipeline resource. It will be set to
        ///  JSONJAVAPARSER_ZFAULT (Default) for a pipeline with mode(RESPONSE).
        /// </summary>
        public int? pirJsonJavaParserRawValue { get { return common.MfData.ConvertUnsignedBinary1(data, 804); } }

        /// <summary>
        ///  Define source
        ///  The value of the define source attribute of this Pipeline resource.
        /// </summary>
        public string pirPipelineDefineSource { get { return common.MfData.ConvertEbcdic(data, 1104, 8); } }

        /// <summary>
        ///  Last change time
        ///  This Pipeline resource's most recent change time.
        /// </summary>
        public NodaTime.LocalDateTime? pirPipelineChangeTime { get { return common.MfData.Binary8xStckLocalTime(data, 1112); } }

        /// <summary>
        ///  Last change time
        ///  This Pipeline resource's most recent change time.
        /// </summary>
        public ulong? pirPipelineChangeTimeRawValue { get { return common.MfData.ConvertUnsignedBinary8(data, 1112); } }

        /// <summary>
        ///  Last change user ID
        ///  This Pipeline resource's most recent changer's user ID.
        /// </summary>
        public string pirPipelineChangeUserid { get { return common.MfData.ConvertEbcdic(data, 1120, 8); } }

        /// <summary>
        ///  Last change agent
        ///  This Pipeline resource's most recent change agent.
        /// </summary>
        public PirPipelineChangeAgent? pirPipelineChangeAgent
        {
            // The change agent is two bytes at 1128, directly followed by the install agent at
            // 1130.
            get
            {
                // The enum getter and the raw getter share offset 1128 and must move together.
                return PirPipelineChangeAgents.value(common.MfData.ConvertUnsignedBinary2(data, 1128));
            }
        }

        /// <summary>
        ///  Last change agent
        ///  This Pipeline resource's most recent change agent.
        /// </summary>
        public int? pirPipelineChangeAgentRawValue { get { return common.MfData.ConvertUnsignedBinary2(data, 1128); } }

        /// <summary>
        ///  Install agent
        ///  The agent that installed this Pipeline resource. 
        /// </summary>
        public PirPipelineInstallAgent? pirPipelineInstallAgent
        {
            // The install agent and the change agent are adjacent two byte codes; swapping their
            // offsets would silently swap the two meanings.
            get
            {
                // An unknown or null code goes to PirPipelineInstallAgents.value without any check
                // here.
                return PirPipelineInstallAgents.value(common.MfData.ConvertUnsignedBinary2(data, 1130));
            }
        }

        /// <summary>
        ///  Install agent
        ///  The agent that installed this Pipeline resource. 
        /// </summary>
        public int? pirPipelineInstallAgentRawValue { get { return common.MfData.ConvertUnsignedBinary2(data, 1130); } }

        /// <summary>
        ///  Install time
        ///  The time at which this Pipeline resource was installed.
        /// </summary>
        public NodaTime.LocalDateTime? pirPipelineInstallTime { get { return common.MfData.Binary8xStckLocalTime(data, 1132); } }

        /// <summary>
        ///  Install time
        ///  The time at which this Pipeline resource was installed.
        /// </summary>
        public ulong? pirPipelineInstallTimeRawValue { get { return common.MfData.ConvertUnsignedBinary8(data, 1132); } }

        /// <summary>
        ///  Install user ID
        ///  The user ID under which this Pipeline resource was installed.
        /// </summary>
        public string pirPipelineInstallUserid { get { return common.MfData.ConvertEbcdic(data, 1140, 8); } }

        /// <summary>
        ///  Pipeline message format type
        ///  Indicates the record format for the INFILE/OUTFILE. This value can be either:
        ///  * TEXT
        ///  * BBFRMT
        /// </summary>
        public string pirPipelineMsgformat { get { return common.MfData.ConvertEbcdic(data, 1148, 8); } }
        /// <summary>
        /// The only factory. Nothing checks length against PIRDS_LENGTH or the section identifier
        /// against PIRIDR, so callers must do that before reading fields.
        /// </summary>
        public static PipelineStatistics create(byte[] Data, int offset, int length)
        {
            // The caller's buffer and bounds are passed on unchanged to SmfData.
            return new PipelineStatistics(Data, offset, length);
        }
    }

}
