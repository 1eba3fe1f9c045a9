namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as SmsAccess and SmtAccess.
    /// </summary>
    public enum SmdAccess // SMDACCESS
    {
        [SmdAccessAttr(1)]
        CICS,
        [SmdAccessAttr(2)]
        USER,
        [SmdAccessAttr(3)]
        READONLY,
        [SmdAccessAttr(4)]
        TRUSTED,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SmdAccessAttr(-16)]
        NOT_DEFINED
    }
}
