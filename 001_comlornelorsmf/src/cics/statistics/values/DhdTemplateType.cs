/*
 * Seven type names take codes 1 to 7 in declared order, each one above its underlying value. Code
 * 0 has no member, and NOT_DEFINED holds -16.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum DhdTemplateType // dfhsrp DHD_TEMPLATE_TYPE
    {
        [DhdTemplateTypeAttr(1)]
        EXITPROGRAM,
        [DhdTemplateTypeAttr(2)]
        FILE,
        [DhdTemplateTypeAttr(3)]
        PDSMEMBER,
        [DhdTemplateTypeAttr(4)]
        PROGRAM,
        [DhdTemplateTypeAttr(5)]
        TDQUEUE,
        [DhdTemplateTypeAttr(6)]
        TSQUEUE,
        [DhdTemplateTypeAttr(7)]
        HFSFILE,

        [DhdTemplateTypeAttr(-16)]
        NOT_DEFINED
    }
}
