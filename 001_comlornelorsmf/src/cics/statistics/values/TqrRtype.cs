namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum TqrRtype // TQRRTYPE
    {
        [TqrRtypeAttr(1)]
        PHYSICAL,
        [TqrRtypeAttr(2)]
        LOGICAL,
        [TqrRtypeAttr(3)]
        NONRECOVERABLE,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [TqrRtypeAttr(-16)]
        NOT_DEFINED
    }
}
