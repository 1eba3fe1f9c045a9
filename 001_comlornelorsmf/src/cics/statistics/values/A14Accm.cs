/*
 * Names each raw code 1 to 4 through an attribute, while NOT_DEFINED holds -16, the only negative
 * code here.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum A14Accm // dfhsrp A14A_ACCM
    {
        [A14AccmAttr(1)]
        VTAM,
        [A14AccmAttr(2)]
        IRC,
        [A14AccmAttr(3)]
        XM,
        [A14AccmAttr(4)]
        XCF,

        [A14AccmAttr(-16)]
        NOT_DEFINED
    }
}
