/*
 * The codes are 1 to 4, plus 8 for DYNAMIC. Codes 5 to 7 are unnamed, and DYNAMIC's underlying
 * value is 4.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum MqrMqmonChangeAgent // dfhsrp MQR_MQMON_CHANGE_AGENT
    {
        [MqrMqmonChangeAgentAttr(1)]
        CSDAPI,
        [MqrMqmonChangeAgentAttr(2)]
        CSDBATCH,
        [MqrMqmonChangeAgentAttr(3)]
        DREPAPI,
        [MqrMqmonChangeAgentAttr(4)]
        CREATE,
        [MqrMqmonChangeAgentAttr(8)]
        DYNAMIC,

        [MqrMqmonChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
