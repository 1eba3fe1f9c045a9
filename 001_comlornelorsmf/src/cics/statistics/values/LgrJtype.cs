/*
 * MVS, SMF and DUMMY take codes 1, 2 and 3, and code 0 is unnamed.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum LgrJtype // dfhsrp LGR_JTYPE
    {
        [LgrJtypeAttr(1)]
        MVS,
        [LgrJtypeAttr(2)]
        SMF,
        [LgrJtypeAttr(3)]
        DUMMY,

        [LgrJtypeAttr(-16)]
        NOT_DEFINED
    }
}
