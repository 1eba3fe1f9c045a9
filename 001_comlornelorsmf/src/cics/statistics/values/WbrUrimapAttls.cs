namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero means ATTLS=NO, so only YES has a member.
    /// </summary>
    public enum WbrUrimapAttls // WBR_URIMAP_ATTLS
    {
        [WbrUrimapAttlsAttr(1)]
        YES,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [WbrUrimapAttlsAttr(-16)]
        NOT_DEFINED
    }
}
