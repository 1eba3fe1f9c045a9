namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum TqrQtype // TQRQTYPE
    {
        [TqrQtypeAttr(1)]
        INTRA,
        [TqrQtypeAttr(2)]
        EXTRA,
        [TqrQtypeAttr(3)]
        INDIRECT,
        [TqrQtypeAttr(4)]
        REMOTE,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [TqrQtypeAttr(-16)]
        NOT_DEFINED
    }
}
