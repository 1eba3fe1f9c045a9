/*
 * UNKNOWN, IPV4 and IPV6 take codes 0, 1 and 2, so each code equals the member's underlying value,
 * and -16 stays with NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum IsrIpconnIpFamily // dfhsrp ISR_IPCONN_IPFAMILY (dfhisdsc) IPPAIRA_IPVERSION (dfhirpc) GAIIPVAS_IPVERSION_UNDEFINED (opmacrodc)
    {
        [IsrIpconnIpFamilyAttr(0)]
        UNKNOWN,
        [IsrIpconnIpFamilyAttr(1)]
        IPV4,
        [IsrIpconnIpFamilyAttr(2)]
        IPV6,

        [IsrIpconnIpFamilyAttr(-16)]
        NOT_DEFINED
    }
}
