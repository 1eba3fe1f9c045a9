/*
 * Names security type codes 0 to 6, NA through SCS, whose implicit enum values equal the codes;
 * NOT_DEFINED is 7 but coded -16.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum TttlsSslSecurityType
    {
        [TttlsSslSecurityTypeAttr(0)]
        NA,
        [TttlsSslSecurityTypeAttr(1)]
        CLIENT,
        [TttlsSslSecurityTypeAttr(2)]
        SERVER,
        [TttlsSslSecurityTypeAttr(3)]
        SCP,
        [TttlsSslSecurityTypeAttr(4)]
        SCF,
        [TttlsSslSecurityTypeAttr(5)]
        SCR,
        [TttlsSslSecurityTypeAttr(6)]
        SCS,
        [TttlsSslSecurityTypeAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
