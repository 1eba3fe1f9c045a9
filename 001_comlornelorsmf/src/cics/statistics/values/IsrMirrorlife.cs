/*
 * REQUEST, TASK and UOW take codes 1 to 3, each one above its underlying value.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum IsrMirrorlife // dfhsrp ISR_MIRRORLIFE
    {
        [IsrMirrorlifeAttr(1)]
        REQUEST,
        [IsrMirrorlifeAttr(2)]
        TASK,
        [IsrMirrorlifeAttr(3)]
        UOW,

        [IsrMirrorlifeAttr(-16)]
        NOT_DEFINED
    }
}
