/*
 * Thirteen location names take codes 0 to 14, with 2 and 5 missing, so no member answers to those
 * two codes.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum LdpLocation // dfhsrp LDP_LOCATION
    {
        [LdpLocationAttr(0)]
        NOCOPY,
        [LdpLocationAttr(1)]
        CDSA,
        [LdpLocationAttr(3)]
        LPA,
        [LdpLocationAttr(4)]
        ECDSA,
        /// <summary>
        /// From ERDSA onward, each code is two above the member's underlying value. For example,
        /// ERDSA has value 4 and code 6, while LPA and ECDSA differ by one.
        /// </summary>
        [LdpLocationAttr(6)]
        ERDSA,
        [LdpLocationAttr(7)]
        ELPA,
        [LdpLocationAttr(8)]
        SDSA,
        [LdpLocationAttr(9)]
        ESDSA,
        [LdpLocationAttr(10)]
        RDSA,
        [LdpLocationAttr(11)]
        PCDSA,
        [LdpLocationAttr(12)]
        PUDSA,
        [LdpLocationAttr(13)]
        EPCDSA,
        [LdpLocationAttr(14)]
        EPUDSA,

        [LdpLocationAttr(-16)]
        NOT_DEFINED
    }
}
