namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SorPrivacy // SOR_PRIVACY
    {
        [SorPrivacyAttr(1)]
        NOTSUPPORTED,
        [SorPrivacyAttr(2)]
        REQUIRED,
        [SorPrivacyAttr(3)]
        SUPPORTED,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SorPrivacyAttr(-16)]
        NOT_DEFINED
    }
}
