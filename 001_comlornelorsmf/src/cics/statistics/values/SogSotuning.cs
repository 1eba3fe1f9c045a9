namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Code 1 is YES and code 2 is NO.
    /// </summary>
    public enum SogSotuning // SOG_SOTUNING
    {
        [SogSotuningAttr(1)]
        YES,
        [SogSotuningAttr(2)]
        NO,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SogSotuningAttr(-16)]
        NOT_DEFINED
    }
}
