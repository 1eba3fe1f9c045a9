/*
 * Codes 0, 1 and 2 map to RESYNC, NORESYNC and GROUPRESYNC, each equal to its underlying value.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum MqgResyncMember // dfhsrp MQG_RESYNC_MEMBER
    {
        [MqgResyncMemberAttr(0)]
        RESYNC,
        [MqgResyncMemberAttr(1)]
        NORESYNC,
        [MqgResyncMemberAttr(2)]
        GROUPRESYNC,

        [MqgResyncMemberAttr(-16)]
        NOT_DEFINED
    }
}
