/*
 * Six names take codes 1 to 6 in declared order. These codes do not match LdpLocation's, where
 * ECDSA is 4 rather than 2.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum LgdDsaType // dfhsrp LGD_DSA_TYPE
    {
        [LgdDsaTypeAttr(1)]
        CDSA,
        [LgdDsaTypeAttr(2)]
        ECDSA,
        [LgdDsaTypeAttr(3)]
        SDSA,
        [LgdDsaTypeAttr(4)]
        ESDSA,
        [LgdDsaTypeAttr(5)]
        RDSA,
        [LgdDsaTypeAttr(6)]
        ERDSA,

        [LgdDsaTypeAttr(-16)]
        NOT_DEFINED
    }
}
