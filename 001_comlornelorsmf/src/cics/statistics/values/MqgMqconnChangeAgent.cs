/*
 * CSDAPI through CREATE take codes 1 to 4, each one above its underlying value, and -16 marks
 * NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum MqgMqconnChangeAgent
    {
        [MqgMqconnChangeAgentAttr(1)]
        CSDAPI,
        [MqgMqconnChangeAgentAttr(2)]
        CSDBATCH,
        [MqgMqconnChangeAgentAttr(3)]
        DREPAPI,
        [MqgMqconnChangeAgentAttr(4)]
        CREATE,

        [MqgMqconnChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
