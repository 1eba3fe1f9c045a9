/*
 * Codes 0 to 3 run from NA to LOW in declared order, with -16 kept apart for NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum D2rPriority // dfhsrp D2R_PRIORITY
    {
        [D2rPriorityAttr(0)]
            NA,
        [D2rPriorityAttr(1)]
            HIGH,
        [D2rPriorityAttr(2)]
            EQUAL,
        [D2rPriorityAttr(3)]
            LOW,

        [D2rPriorityAttr(-16)]
            NOT_DEFINED
    }
}
