/*
 * Four status names take codes 1 to 4 in declared order, and code 0 has no member.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum MqrMonstatus // dfhsrp MQR_MONSTATUS
    {
        [MqrMonstatusAttr(1)]
        STARTED,
        [MqrMonstatusAttr(2)]
        STARTING,
        [MqrMonstatusAttr(3)]
        STOPPED,
        [MqrMonstatusAttr(4)]
        STOPPING,

        [MqrMonstatusAttr(-16)]
        NOT_DEFINED
    }
}
