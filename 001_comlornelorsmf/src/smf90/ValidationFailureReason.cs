namespace com.lornelor.smf.smf90
{
    /// <summary>
    /// Each raw code is the member value plus 1. For example, a raw 12 maps to MACH_LOADER_ERROR,
    /// which is 11.
    /// </summary>
    public enum ValidationFailureReason
    {
        [ValidationFailureReasonAttr(1)]
        NOT_SIGNED = 0, // 1 not signed

        [ValidationFailureReasonAttr(2)]
        DE_NOT_FOUND = 1, // 2 de not found

        [ValidationFailureReasonAttr(3)]
        DE_NOT_MATCH = 2, // 3 de not match

        [ValidationFailureReasonAttr(4)]
        SIG_NOT_FOUND = 3, // 4 sig not found

        [ValidationFailureReasonAttr(5)]
        BAD_HASH_ALG = 4, // 5 bad

        [ValidationFailureReasonAttr(6)]
        BAD_SIG_ALG = 5, // 6 bad

        [ValidationFailureReasonAttr(7)]
        BAD_HASH_VAL = 6, // 7 bad

        [ValidationFailureReasonAttr(8)]
        NO_MATCHING_KEY_ID = 7, // 8 no matching key id

        [ValidationFailureReasonAttr(9)]
        SIG_VER_FAILED = 8, // 9 sig ver failed

        [ValidationFailureReasonAttr(10)]
        OVERLAY_MODULE = 9, // 10 overlay module

        [ValidationFailureReasonAttr(11)]
        BAD_SIG_REC_VERSION = 10, // 11 bad

        [ValidationFailureReasonAttr(12)]
        MACH_LOADER_ERROR = 11, // 12 mach loader error

        /// <summary>
        /// NOT_DEFINED takes the raw value -16 and is the fallback for codes outside 1 to 12.
        /// </summary>
        [ValidationFailureReasonAttr(-16)]
        NOT_DEFINED = 12
    }
}
