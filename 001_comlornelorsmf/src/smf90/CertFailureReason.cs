namespace com.lornelor.smf.smf90
{
    /// <summary>
    /// Each attribute holds the raw code, which is the member value plus 1.
    /// </summary>
    public enum CertFailureReason
    {
        [CertFailureReasonAttr(1)]
        NOT_STARTED = 0, // Trusted certificate not yet valid
        [CertFailureReasonAttr(2)]
        EXPIRED = 1, // Trusted certificate expired
        [CertFailureReasonAttr(3)]
        BAD_KEY = 2, // Corrupt trusted certificate key
        [CertFailureReasonAttr(4)]
        BAD_KEY_TYPE = 3, // Untrusted certificate key type within certificate
        [CertFailureReasonAttr(5)]
        BAD_KEY_ID_LEN = 4, // Trusted certificate key id length less than 1 byte
        [CertFailureReasonAttr(6)]
        BAD_HASH_TYPE = 5, // Bad hash type within Trusted certificate signature
        [CertFailureReasonAttr(7)]
        BAD_HASH_LEN = 6, // Trusted certificate hash length less than 1 byte
        /// <summary>
        /// The catch-all NOT_DEFINED uses the raw value -16, the same as the other coded lists.
        /// </summary>
        [CertFailureReasonAttr(-16)]
        NOT_DEFINED = 7
    }
}
