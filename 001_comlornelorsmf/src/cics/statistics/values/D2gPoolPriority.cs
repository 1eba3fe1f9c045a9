/*
 * NA through LOW take codes 0 to 3, matching their underlying values. NOT_DEFINED has value 4 but
 * code -16.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum D2gPoolPriority // dfhsrp D2G_POOL_PRIORITY
    {
        [D2gPoolPriorityAttr(0)]
            NA,
        [D2gPoolPriorityAttr(1)]
            HIGH,
        [D2gPoolPriorityAttr(2)]
            EQUAL,
        [D2gPoolPriorityAttr(3)]
            LOW,

        [D2gPoolPriorityAttr(-16)]
            NOT_DEFINED
    }
}
