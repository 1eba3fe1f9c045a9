namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// YES and NO as in IsrSslSupport. CLIENTAUTH comes before ATTLSAWARE here.
    /// </summary>
    public enum SorSslSupport // SOR_SSL_SUPPORT
    {
        [SorSslSupportAttr(1)]
        YES,
        [SorSslSupportAttr(2)]
        NO,
        [SorSslSupportAttr(3)]
        CLIENTAUTH,
        [SorSslSupportAttr(4)]
        ATTLSAWARE,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SorSslSupportAttr(-16)]
        NOT_DEFINED
    }
}
