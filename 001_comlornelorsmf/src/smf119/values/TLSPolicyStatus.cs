/*
 * Names TLS policy codes 0 to 5, whose implicit enum values match the codes; only NOT_DEFINED
 * differs, being 6 with code -16.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum TLSPolicyStatus
    {
        [TLSPolicyStatusAttr(0)]
        NotKnown,
        [TLSPolicyStatusAttr(1)]
        Off,
        [TLSPolicyStatusAttr(2)]
        NoPolicy,
        [TLSPolicyStatusAttr(3)]
        NotEnabled,
        [TLSPolicyStatusAttr(4)]
        Enabled,
        [TLSPolicyStatusAttr(5)]
        ApplicationControlled,
        [TLSPolicyStatusAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
