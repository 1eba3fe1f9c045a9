namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SorAttachsec // SOR_ATTACHSEC
    {
        [SorAttachsecAttr(1)]
        LOCAL,
        [SorAttachsecAttr(2)]
        VERIFY,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SorAttachsecAttr(-16)]
        NOT_DEFINED
    }
}
