namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Where the MEMLIMIT of the address space was set.
    /// </summary>
    public enum SmsMemlimitSrc // SMSMEMLIMITSRC
    {
        [SmsMemlimitSrcAttr(1)]
        SMFPRM,
        [SmsMemlimitSrcAttr(2)]
        JCL,
        [SmsMemlimitSrcAttr(3)]
        REGION,
        [SmsMemlimitSrcAttr(4)]
        IEFUSI,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SmsMemlimitSrcAttr(-16)]
        NOT_DEFINED
    }
}
