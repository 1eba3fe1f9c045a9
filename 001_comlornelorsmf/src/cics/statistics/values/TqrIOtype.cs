namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum TqrIOtype // TQRIOTYP
    {
        [TqrIOtypeAttr(1)]
        INPUT,
        [TqrIOtypeAttr(2)]
        OUTPUT,
        [TqrIOtypeAttr(3)]
        RDBACK,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [TqrIOtypeAttr(-16)]
        NOT_DEFINED
    }
}
