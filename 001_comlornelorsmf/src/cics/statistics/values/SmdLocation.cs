namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as SmsLocation and SmtLocation.
    /// </summary>
    public enum SmdLocation // SMDLOCN
    {
        [SmdLocationAttr(1)]
        BELOW,
        [SmdLocationAttr(2)]
        ABOVE,
        [SmdLocationAttr(3)]
        ABOVEBAR,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SmdLocationAttr(-16)]
        NOT_DEFINED
    }
}
