using System;
using System.Numerics;

using com.lornelor.smf.cics.statistics.values;

namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    ///  SMF 110 Version 1 subtype 106 - Statistics
    /// </summary>
    public class PipelineWebserviceStatistics : common.SmfData
    {
        /// <summary>
        /// The constructor is private; create is the only entry point, and all offsets below are
        /// relative to the section start.
        /// </summary>
        PipelineWebserviceStatistics(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {
        }

        /// <summary>
        /// Section identifier expected in piwdsId for this layout.
        /// </summary>
        public const uint PIWIDR = 106;
        public const uint PIW_VERS = 1;
        /// <summary>
        /// Expected section length; the last field ends exactly here, since 1476 + 8 = 1484.
        /// </summary>
        public const uint PIWDS_LENGTH = 1484;
        /// <summary>
        ///  PIWvalidation: NOVALIDATION
        /// </summary>
        public const uint PIW_VALIDATION_NO = 1;
        /// <summary>
        ///  PIWvalidation: VALIDATION
        /// </summary>
        public const uint PIW_VALIDATION_YES = 2;

        /// <summary>
        /// Offset and length table for each field, kept parallel to the literal offsets used by the
        /// getters.
        /// </summary>
        internal static class Field
        {
            public static common.FieldInfo piwdsLen = new common.FieldInfo(0, 2);
            public static common.FieldInfo piwdsId = new common.FieldInfo(2, 2);
            public static common.FieldInfo piwdsVers = new common.FieldInfo(4, 1);
            public static common.FieldInfo piwWebserviceName = new common.FieldInfo(8, 32);
            public static common.FieldInfo piwProgramInterface = new common.FieldInfo(40, 1);
            /// <summary>
            /// Validation is a separate byte at 41, right after the program interface byte at 40;
            /// its codes are PIW_VALIDATION_NO and PIW_VALIDATION_YES.
            /// </summary>
            public static common.FieldInfo piwMsgValidation = new common.FieldInfo(41, 1);
            public static common.FieldInfo piwPipelineName = new common.FieldInfo(48, 8);
            public static common.FieldInfo piwUrimapName = new common.FieldInfo(56, 8);
            /// <summary>
            /// The 255 byte paths start 256 bytes apart, at 72, 328, 584 and 840, each followed by
            /// one unmapped byte.
            /// </summary>
            public static common.FieldInfo piwWsbindFile = new common.FieldInfo(72, 255);
            public static common.FieldInfo piwWsdlFile = new common.FieldInfo(328, 255);
            public static common.FieldInfo piwWsdlBinding = new common.FieldInfo(584, 255);
            public static common.FieldInfo piwEndpointUri = new common.FieldInfo(840, 255);
            public static common.FieldInfo piwWebserviceProgram = new common.FieldInfo(1104, 8);
            /// <summary>
            /// The container name ends at 1128; bytes 1128 to 1143 are unmapped before the use
            /// count.
            /// </summary>
            public static common.FieldInfo piwContainerName = new common.FieldInfo(1112, 16);
            public static common.FieldInfo piwWebserviceUseCount = new common.FieldInfo(1144, 4);
            /// <summary>
            /// The archive file ends at 1423, leaving bytes 1423 to 1439 unmapped before the define
            /// source.
            /// </summary>
            public static common.FieldInfo piwArchiveFile = new common.FieldInfo(1168, 255);
            public static common.FieldInfo piwWebserviceDefineSource = new common.FieldInfo(1440, 8);
            public static common.FieldInfo piwWebserviceChangeTime = new common.FieldInfo(1448, 8);
            public static common.FieldInfo piwWebserviceChangeUserid = new common.FieldInfo(1456, 8);
            public static common.FieldInfo piwWebserviceChangeAgent = new common.FieldInfo(1464, 2);
            public static common.FieldInfo piwWebserviceInstallAgent = new common.FieldInfo(1466, 2);
            public static common.FieldInfo piwWebserviceInstallTime = new common.FieldInfo(1468, 8);
            public static common.FieldInfo piwWebserviceInstallUserid = new common.FieldInfo(1476, 8);
        }

        /// <summary>
        ///  Length of entire PIW data section
        /// </summary>
        public int? piwdsLen { get { return common.MfData.ConvertUnsignedBinary2(data, 0); } }

        /// <summary>
        ///  ID of PIW data section
        /// </summary>
        public int? piwdsId { get { return common.MfData.ConvertUnsignedBinary2(data, 2); } }

        /// <summary>
        ///  Version number of data section.
        /// </summary>
        public int? piwdsVers { get { return common.MfData.ConvertUnsignedBinary1(data, 4); } }

        /// <summary>
        ///  WEBSERVICE name
        ///  The name of the WEBSERVICE resource.
        /// </summary>
        public string piwWebserviceName { get { return common.MfData.ConvertEbcdic(data, 8, 32); } }

        /// <summary>
        ///  WEBSERVICE program interface
        ///  The value of the PGMINTF attribute of this WEBSERVICE resource.
        /// </summary>
        public PiwProgramInterface? piwProgramInterface
        {
            // The byte at 40 is also exposed through piwProgramInterfaceRawValue, for codes the
            // mapper cannot name.
            get
            {
                // A null from the conversion, or an unknown code, is passed straight to
                // PiwProgramInterfaces.value.
                return PiwProgramInterfaces.value(common.MfData.ConvertUnsignedBinary1(data, 40));
            }
        }

        /// <summary>
        ///  WEBSERVICE program interface
        ///  The value of the PGMINTF attribute of this WEBSERVICE resource.
        /// </summary>
        public int? piwProgramInterfaceRawValue { get { return common.MfData.ConvertUnsignedBinary1(data, 40); } }

        /// <summary>
        ///  Message validation
        ///  The value of the PIWVALIDATION attribute of this WEBSERVICE resource.
        /// </summary>
        public int? piwMsgValidation { get { return common.MfData.ConvertUnsignedBinary1(data, 41); } }

        /// <summary>
        ///  PIPELINE name of a message handling PIPELINE
        ///  The name of the PIPELINE defining a message for this WEBSERVICE resource.
        ///  It will be set to spaces if PGMINTF is COMMAREA or CHANNEL.
        /// </summary>
        public string piwPipelineName { get { return common.MfData.ConvertEbcdic(data, 48, 8); } }

        /// <summary>
        ///  URIMAP name
        ///  The name of an URIMAP for this WEBSERVICE resource. It will be set to spaces if
        ///  PGMINTF is COMMAREA or CHANNEL.
        /// </summary>
        public string piwUrimapName { get { return common.MfData.ConvertEbcdic(data, 56, 8); } }

        /// <summary>
        ///  WSBIND file
        ///  The value of the WSBIND attribute of this WEBSERVICE resource. It will be set to spaces if
        ///  PGMINTF is COMMAREA or CHANNEL.
        /// </summary>
        public string piwWsbindFile { get { return common.MfData.ConvertEbcdic(data, 72, 255); } }

        /// <summary>
        ///  WSDLFILE
        ///  The value of the WSDLFILE attribute of this WEBSERVICE resource. It will be set to
        ///  spaces if PGMINTF is COMMAREA or CHANNEL.
        /// </summary>
        public string piwWsdlFile { get { return common.MfData.ConvertEbcdic(data, 328, 255); } }

        /// <summary>
        ///  WSDLBINDING
        ///  The value of the WSDLBINDING attribute of this WEBSERVICE resource. It will be set
        ///  to spaces if PGMINTF is COMMAREA or CHANNEL.
        /// </summary>
        public string piwWsdlBinding { get { return common.MfData.ConvertEbcdic(data, 584, 255); } }

        /// <summary>
        ///  ENDPOINTURI
        ///  The value of the ENDPOINTURI attribute of this WEBSERVICE resource. It will be set to
        ///  spaces if PGMINTF is COMMAREA or CHANNEL.
        /// </summary>
        public string piwEndpointUri { get { return common.MfData.ConvertEbcdic(data, 840, 255); } }

        /// <summary>
        ///  WEBSERVICE program name
        ///  The value of the PROGNAME attribute of this WEBSERVICE resource.
        /// </summary>
        public string piwWebserviceProgram { get { return common.MfData.ConvertEbcdic(data, 1104, 8); } }

        /// <summary>
        ///  WEBSERVICE container name
        ///  The value of the CONTAINER attribute of this WEBSERVICE resource.
        /// </summary>
        public string piwContainerName { get { return common.MfData.ConvertEbcdic(data, 1112, 16); } }

        /// <summary>
        ///  WEBSERVICE use count
        ///  The use count of this WEBSERVICE resource.
        /// </summary>
        public uint? piwWebserviceUseCount { get { return common.MfData.ConvertUnsignedBinary4(data, 1144); } }

        /// <summary>
        ///  ARCHIVEFILE
        ///  The value of the ARCHIVEFILE attribute of this WEBSERVICE resource.
        /// </summary>
        public string piwArchiveFile { get { return common.MfData.ConvertEbcdic(data, 1168, 255); } }

        /// <summary>
        ///  Define source
        ///  The value of the define source attribute of this WEBSERVICE resource.
        /// </summary>
        public string piwWebserviceDefineSource { get { return common.MfData.ConvertEbcdic(data, 1440, 8); } }

        /// <summary>
        ///  Last change time
        ///  This WEBSERVICE resource's most recent change time.
        /// </summary>
        public NodaTime.LocalDateTime? piwWebserviceChangeTime { get { return common.MfData.Binary8xStckLocalTime(data, 1448); } }

        /// <summary>
        ///  Last change time
        ///  This WEBSERVICE resource's most recent change time.
        /// </summary>
        public ulong? piwWebserviceChangeTimeRawValue { get { return common.MfData.ConvertUnsignedBinary8(data, 1448); } }

        /// <summary>
        ///  Last change user ID
        ///  This WEBSERVICE resource's most recent changer's user ID.
        /// </summary>
        public string piwWebserviceChangeUserid { get { return common.MfData.ConvertEbcdic(data, 1456, 8); } }

        /// <summary>
        ///  Last change agent
        ///  This WEBSERVICE resource's most recent change agent. 
        /// </summary>
        public PiwWebserviceChangeAgent? piwWebserviceChangeAgent
        {
            // The change agent is a two byte code at 1464, directly before the install agent at
            // 1466.
            get
            {
                // The enum getter and the raw getter share offset 1464 and must change together.
                return PiwWebserviceChangeAgents.value(common.MfData.ConvertUnsignedBinary2(data, 1464));
            }
        }

        /// <summary>
        ///  Last change agent
        ///  This WEBSERVICE resource's most recent change agent. 
        /// </summary>
        public int? piwWebserviceChangeAgentRawValue { get { return common.MfData.ConvertUnsignedBinary2(data, 1464); } }

        /// <summary>
        ///  Install agent
        ///  The agent that installed this WEBSERVICE resource. 
        /// </summary>
        public PiwWebserviceInstallAgent? piwWebserviceInstallAgent
        {
            // The install agent field sits at 1466, between the change agent and the install time
            // at 1468.
            get
            {
                // An unknown or null code is handed to PiwWebserviceInstallAgents.value unchecked.
                return PiwWebserviceInstallAgents.value(common.MfData.ConvertUnsignedBinary2(data, 1466));
            }
        }

        /// <summary>
        ///  Install agent
        ///  The agent that installed this WEBSERVICE resource. 
        /// </summary>
        public int? piwWebserviceInstallAgentRawValue { get { return common.MfData.ConvertUnsignedBinary2(data, 1466); } }

        /// <summary>
        ///  Install time
        ///  The time at which this WEBSERVICE resource was installed.
        /// </summary>
        public NodaTime.LocalDateTime? piwWebserviceInstallTime { get { return common.MfData.Binary8xStckLocalTime(data, 1468); } }

        /// <summary>
        ///  Install time
        ///  The time at which this WEBSERVICE resource was installed.
        /// </summary>
        public ulong? piwWebserviceInstallTimeRawValue { get { return common.MfData.ConvertUnsignedBinary8(data, 1468); } }

        /// <summary>
        ///  Install user ID
        ///  The user ID under which this WEBSERVICE resource was installed.
        /// </summary>
        public string piwWebserviceInstallUserid { get { return common.MfData.ConvertEbcdic(data, 1476, 8); } }

        /// <summary>
        /// This is true or false when the validation byte is readable and compares against
        /// PIW_VALIDATION_YES, and null when the byte cannot be read.
        /// </summary>
        public bool? piwValidationYes
        {
            get
            {
                // The raw byte is read first so that a null short-circuits before .Value is used
                // below.
                int? rawValue = piwMsgValidation;
                if (rawValue == null) return null;
                // piwMsgValidation is read again here rather than reusing rawValue, so the byte at
                // 41 is converted twice on each call.
                return common.MfData.ConvertEquateValue(data, piwMsgValidation.Value, PIW_VALIDATION_YES);
            }
        }
        /// <summary>
        /// The only factory. The section identifier and length are not checked against PIWIDR and
        /// PIWDS_LENGTH here.
        /// </summary>
        public static PipelineWebserviceStatistics create(byte[] Data, int offset, int length)
        {
            // The caller's buffer and bounds are handed on unchanged to SmfData.
            return new PipelineWebserviceStatistics(Data, offset, length);
        }
    }

}
