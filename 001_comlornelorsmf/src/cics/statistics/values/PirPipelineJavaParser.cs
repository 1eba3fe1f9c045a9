namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// A pipeline with mode RESPONSE carries DEFAULT.
    /// </summary>
    public enum PirPipelineJavaParser // PIR_JSON_JAVA_PARSER
    {
        [PirPipelineJavaParserAttr(1)]
        DEFAULT,
        [PirPipelineJavaParserAttr(2)]
        ENABLED,
        [PirPipelineJavaParserAttr(3)]
        DISABLED,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [PirPipelineJavaParserAttr(-16)]
        NOT_DEFINED
    }
}
