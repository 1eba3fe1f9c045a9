namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Code 0 is NONE and code 1 is BASIC, as in WbrUrimapAuthenticate.
    /// </summary>
    public enum SorAuthenticate // SOR_AUTHENTICATE
    {
        [SorAuthenticateAttr(0)]
        NONE,
        [SorAuthenticateAttr(1)]
        BASIC,
        [SorAuthenticateAttr(2)]
        CERTIFICATE,
        [SorAuthenticateAttr(3)]
        AUTOREGISTER,
        [SorAuthenticateAttr(4)]
        AUTOMATIC,
        [SorAuthenticateAttr(5)]
        ASSERTED,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SorAuthenticateAttr(-16)]
        NOT_DEFINED
    }
}
