namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Shared by the 24-bit, 31-bit and 64-bit z/OS storage state fields.
    /// </summary>
    public enum SmsState // SMSMVS24SOSSTATE
    {
        [SmsStateAttr(1)]
        NORMAL,
        [SmsStateAttr(2)]
        CONSTRAINED,
        [SmsStateAttr(3)]
        CRITICAL,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SmsStateAttr(-16)]
        NOT_DEFINED
    }
}
