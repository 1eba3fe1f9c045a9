namespace com.lornelor.smf.smf90
{
    /// <summary>
    /// The attribute holds the raw record value, while the member value is only the position. For
    /// example, the raw value 1 maps to IPL_BOOSTS_START, which is 0.
    /// </summary>
    public enum BoostEvent
    {
        [BoostEventAttr(1)]
        IPL_BOOSTS_START = 0, // IPL boosts start

        [BoostEventAttr(2)]
        IPL_BOOSTS_END = 1, // IPL boosts end

        [BoostEventAttr(3)]
        SHUTDOWN_BOOSTS_START = 2, // Shutdown boosts start

        [BoostEventAttr(4)]
        SHUTDOWN_BOOSTS_END = 3, // Shutdown boosts end

        [BoostEventAttr(5)]
        RP_BOOSTS_START = 4, // RP/RNI boosts start

        [BoostEventAttr(6)]
        RP_BOOSTS_END = 5, // RP/RNI Boosts end

        [BoostEventAttr(7)]
        RP_BOOSTS_ENABLE_DISABLE = 6, // RP/RNI boosts enable/disable

        [BoostEventAttr(8)]
        RP_BOOSTS_INFO = 7, // RP/RNI boosts Anomaly analysis information

        /// <summary>
        /// The raw value -16 marks the member used for values that have no match.
        /// </summary>
        [BoostEventAttr(-16)]
        NOT_DEFINED = 8
    }
}
