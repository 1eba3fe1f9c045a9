namespace com.lornelor.smf.cics.statistics {
    using System;
    using System.Linq;
    using NodaTime;

    using com.lornelor.common;
    using com.lornelor.smf.cics.statistics.values;

    /// <summary>
    /// <para>Defines the DFHMLRDS DSECT.</para>
    /// <para>Statistics for CICS XMLTRANSFORM resource.</para>
    /// <para>Source Macro - DFHXMLST TYPE=XMLTRANSFORM</para>
    /// </summary>
    public class XmlTransformStatistics : SmfData
    {
        /**
         * <summary>SMF 110 subtype for XmlTransform statistics (set in MlrdsId field)</summary>
         */
        public const uint MLRIDR = 113;

        /**
         * <summary>Version number for this version of CICS and z/OS (set in MlrdsVers field)</summary>
         */
        public const uint MLR_VERS = 1;

        /**
         * <summary>Length of data from DFHMLRDS DSECT</summary>
         */
        public const uint MLRDS_LENGTH = 628;

        /**
         * <summary>Validation not requested</summary>
         */
        public const uint MLR_VALIDATION_NO = 0x01;

        /**
         * <summary>Validation requested</summary>
         */
        public const uint MLR_VALIDATION_YES = 0x02;


        /**
         * <summary>Fields and offsets for data from DFHMLRDS DSECT</summary>
         */
        internal static class Field
        {
            /// <summary>
            /// Offsets are relative to the start of this section, and lengths are in bytes. The
            /// getters return null when the record is too short to contain a field.
            /// </summary>
            public static FieldInfo mlrdsLen = new FieldInfo(0, 2);
            /// <summary>
            /// Holds the section identifier that is compared against MLRIDR (113) to recognise this
            /// layout.
            /// </summary>
            public static FieldInfo mlrdsId = new FieldInfo(2, 2);
            /// <summary>
            /// A one-byte version at offset 4. Bytes 5 to 7 are not mapped.
            /// </summary>
            public static FieldInfo mlrdsVers = new FieldInfo(4, 1);
            /// <summary>
            /// The name covers 8 to 39 (8 + 32 = 40). Bytes 40 to 47 are not mapped before the
            /// validation byte at 48.
            /// </summary>
            public static FieldInfo mlrXmltransformName = new FieldInfo(8, 32);
            /// <summary>
            /// This one-byte code is compared with MLR_VALIDATION_YES (0x02) by mlrValidationYes.
            /// Bytes 49 to 55 are not mapped.
            /// </summary>
            public static FieldInfo mlrMsgValidation = new FieldInfo(48, 1);
            /// <summary>
            /// The binding file covers 56 to 310 (56 + 255 = 311). Byte 311 is a gap before the
            /// schema file at 312.
            /// </summary>
            public static FieldInfo mlrXsdbindFile = new FieldInfo(56, 255);
            /// <summary>
            /// The schema file covers 312 to 566 (312 + 255 = 567). Byte 567 is a gap before the
            /// use count at 568.
            /// </summary>
            public static FieldInfo mlrXmlschemaFile = new FieldInfo(312, 255);
            /// <summary>
            /// A four-byte unsigned counter read as uint. It ends at 572, and bytes 572 to 583 are
            /// not mapped before DefineSource at 584.
            /// </summary>
            public static FieldInfo mlrXmltrnfmUseCount = new FieldInfo(568, 4);
            public static FieldInfo mlrXmltrnfmDefineSource = new FieldInfo(584, 8);
            /// <summary>
            /// Eight-byte STCK-format clock value, exposed both as a LocalDateTime and as a raw
            /// ulong.
            /// </summary>
            public static FieldInfo mlrXmltrnfmChangeTime = new FieldInfo(592, 8);
            public static FieldInfo mlrXmltrnfmChangeUserid = new FieldInfo(600, 8);
            /// <summary>
            /// The agents are two-byte codes. They are mapped through the values tables, with
            /// RawValue getters kept for codes those tables do not know.
            /// </summary>
            public static FieldInfo mlrXmltrnfmChangeAgent = new FieldInfo(608, 2);
            public static FieldInfo mlrXmltrnfmInstallAgent = new FieldInfo(610, 2);
            public static FieldInfo mlrXmltrnfmInstallTime = new FieldInfo(612, 8);
            /// <summary>
            /// The last field ends at 620 + 8 = 628, which equals MLRDS_LENGTH.
            /// </summary>
            public static FieldInfo mlrXmltrnfmInstallUserid = new FieldInfo(620, 8);
        }

        // private constructor - use create instead
        private XmlTransformStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /************************** start of field methods ********************************/ 

        /**
         * <summary>The length in bytes of this data section. The length includes the length of the MLRDS_LENGTH field.</summary>
         * 
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? mlrdsLen { get { return data.ConvertUnsignedBinary2(Field.mlrdsLen.Offset); } }

        /**
         * <summary>The data section identifier for the statistics section. This field is set to MLRIDR by this version of the CICS System Manager.</summary>
         * 
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? mlrdsId { get { return data.ConvertUnsignedBinary2(Field.mlrdsId.Offset); } }

        /**
         * <summary>Version number of statistics</summary>
         * 
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? mlrdsVers { get { return data.ConvertUnsignedBinary1(Field.mlrdsVers.Offset); } }

        /**
         * <summary>Name of the data structure</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string mlrXmltransformName { get { return data.ConvertEbcdic(Field.mlrXmltransformName.Offset, Field.mlrXmltransformName.Length); } }

        /**
         * <summary>Message validation setting. Null indicates VALIDATION=NO is specified.</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? mlrMsgValidation { get { return data.ConvertUnsignedBinary1(Field.mlrMsgValidation.Offset); } }

        /**
         * <summary>XSD binding file</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string mlrXsdbindFile { get { return data.ConvertEbcdic(Field.mlrXsdbindFile.Offset, Field.mlrXsdbindFile.Length); } }

        /**
         * <summary>XML Schema file</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string mlrXmlschemaFile { get { return data.ConvertEbcdic(Field.mlrXmlschemaFile.Offset, Field.mlrXmlschemaFile.Length); } }

        /**
         * <summary>Number of times the XMLTRANSFORM resource has been used for a successful transformation. The counter is incremented per container.</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public uint? mlrXmltrnfmUseCount { get { return data.ConvertUnsignedBinary4(Field.mlrXmltrnfmUseCount.Offset); } }

        /**
         * <summary>Source of XMLTRANSFORM definition</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string mlrXmltrnfmDefineSource { get { return data.ConvertEbcdic(Field.mlrXmltrnfmDefineSource.Offset, Field.mlrXmltrnfmDefineSource.Length); } }

        /**
         * <summary>Timestamp of last change of this XMLTRANSFORM definition converted to a LocalDateTime</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public LocalDateTime? mlrXmltrnfmChangeTime { get { return data.Binary8xStckLocalTime(Field.mlrXmltrnfmChangeTime.Offset); } }

        /**
         * <summary>Raw data from SMF. Timestamp of last change of this XMLTRANSFORM definition</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public ulong? mlrXmltrnfmChangeTimeRawValue { get { return data.ConvertUnsignedBinary8(Field.mlrXmltrnfmChangeTime.Offset); } }

        /**
         * <summary>Userid of last change of the XMLTRANSFORM definition</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string mlrXmltrnfmChangeUserid { get { return data.ConvertEbcdic(Field.mlrXmltrnfmChangeUserid.Offset, Field.mlrXmltrnfmChangeUserid.Length); } }

        /**
         * <summary>Agent of last change of the XMLTRANSFORM definition. This field is a 2 byte enumerated value that identifies the agent which changed the resource. See MlrXmltrnfmChangeAgents for individual values.</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public MlrXmltrnfmChangeAgent? mlrXmltrnfmChangeAgent { get { return MlrXmltrnfmChangeAgents.value(data.ConvertUnsignedBinary2(Field.mlrXmltrnfmChangeAgent.Offset)); } }

        /**
         * <summary>Raw value from SMF. Agent of last change of the XMLTRANSFORM definition. This field is a 2 byte enumerated value that identifies the agent which changed the resource. See MlrXmltrnfmChangeAgents for individual values.</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? mlrXmltrnfmChangeAgentRawValue { get { return data.ConvertUnsignedBinary2(Field.mlrXmltrnfmChangeAgent.Offset); } }

        /**
         * <summary>Agent that created the XMLTRANSFORM resource. This field is a 2 byte enumerated value that identifies the agent which created the resource. See MlrXmltrnfmInstallAgents for individual values.</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public MlrXmltrnfmInstallAgent? mlrXmltrnfmInstallAgent { get { return MlrXmltrnfmInstallAgents.value(data.ConvertUnsignedBinary2(Field.mlrXmltrnfmInstallAgent.Offset)); } }

        /**
         * <summary>Raw value from SMF. Agent that created the XMLTRANSFORM resource. This field is a 2 byte enumerated value that identifies the agent which created the resource. See MlrXmltrnfmInstallAgents for individual values.</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public int? mlrXmltrnfmInstallAgentRawValue { get { return data.ConvertUnsignedBinary2(Field.mlrXmltrnfmInstallAgent.Offset); } }

        /**
         * <summary>Timestamp of resource creation converted to a LocalDateTime</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public LocalDateTime? mlrXmltrnfmInstallTime { get { return data.Binary8xStckLocalTime(Field.mlrXmltrnfmInstallTime.Offset); } }

        /**
         * <summary>Raw data from SMF. Timestamp of resource creation</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public ulong? mlrXmltrnfmInstallTimeRawValue { get { return data.ConvertUnsignedBinary8(Field.mlrXmltrnfmInstallTime.Offset); } }

        /**
         * <summary>Userid that created the XMLTRANSFORM resource</summary>
         * <remarks>Source macro - DFHXMLST TYPE=XMLTRANSFORM,XMLTRANSFORMINFO=</remarks>
         * <returns>A nullable variable, equal to null if source record is too short to include this field, otherwise equal to the value of the field</returns>
         */
        public string mlrXmltrnfmInstallUserid { get { return data.ConvertEbcdic(Field.mlrXmltrnfmInstallUserid.Offset, Field.mlrXmltrnfmInstallUserid.Length); } }


        /**
         * <summary>Returns true if XML validation was enabled when the CICS transaction ran, otherwise false</summary>
         * <returns>Null if the source record is too short to include the validation field, otherwise whether MLR_VALIDATION_YES is set.</returns>
         */
        public Boolean? mlrValidationYes
        {
            // This reads mlrMsgValidation only once, to check for null, and then again to get its
            // Value. Both reads come from the same bytes.
            get
            {
                // Null here means the record is too short to hold byte 48, not that validation was
                // off. The null is passed through so callers can tell a missing field from a false
                // result.
                if (mlrMsgValidation == null)
                    return null;
                else
                    return data.ConvertEquateValue(mlrMsgValidation.Value, MLR_VALIDATION_YES);
            }
        }

        /**************************** end of field methods ********************************/ 

        // factory method
        public static XmlTransformStatistics create(Byte[] Data, int offset, int length)
        {
            // The constructor is private, so this factory is the only way to create an instance.
            // The offset and length are passed to SmfData unchanged.
            return new XmlTransformStatistics(Data, offset, length);
        }
    }
}
