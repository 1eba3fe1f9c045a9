namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SogSslCache // SOG_SSLCACHE
    {
        [SogSslCacheAttr(1)]
        CICS,
        [SogSslCacheAttr(2)]
        SYSPLEX,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SogSslCacheAttr(-16)]
        NOT_DEFINED
    }
}
