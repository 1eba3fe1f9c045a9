namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SmtLocation // SMTLOCN
    {
        [SmtLocationAttr(1)]
        BELOW,
        [SmtLocationAttr(2)]
        ABOVE,
        [SmtLocationAttr(3)]
        ABOVEBAR,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SmtLocationAttr(-16)]
        NOT_DEFINED
    }
}
