namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Code 1 is NO and code 2 is YES, as in WbrUrimapEntrypoint.
    /// </summary>
    public enum WbrUrimapAnalyzerUse // WBR_URIMAP_ANALYZER_USE
    {
        [WbrUrimapAnalyzerUseAttr(1)]
        NO,
        [WbrUrimapAnalyzerUseAttr(2)]
        YES,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [WbrUrimapAnalyzerUseAttr(-16)]
        NOT_DEFINED
    }
}
