namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SmsLocation // SMSLOCN
    {
        [SmsLocationAttr(1)]
        BELOW,
        [SmsLocationAttr(2)]
        ABOVE,
        [SmsLocationAttr(3)]
        ABOVEBAR,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SmsLocationAttr(-16)]
        NOT_DEFINED
    }
}
