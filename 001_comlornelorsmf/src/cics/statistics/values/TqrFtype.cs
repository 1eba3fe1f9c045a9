namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// The kind of facility named by the 4-byte name that follows the field.
    /// </summary>
    public enum TqrFtype // TQRFTYPE
    {
        [TqrFtypeAttr(1)]
        TERMINAL,
        [TqrFtypeAttr(2)]
        FILE,
        [TqrFtypeAttr(3)]
        SYSTEM,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [TqrFtypeAttr(-16)]
        NOT_DEFINED
    }
}
