/*
 * The codes are 1, 4, 5 and 8. A raw 4 means CREATE, though underlying value 4 is NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum MqrMqmonInstallAgent // dfhsrp MQR_MQMON_INSTALL_AGENT
    {
        [MqrMqmonInstallAgentAttr(1)]
        CSDAPI,
        [MqrMqmonInstallAgentAttr(4)]
        CREATE,
        [MqrMqmonInstallAgentAttr(5)]
        GRPLIST,
        [MqrMqmonInstallAgentAttr(8)]
        DYNAMIC,

        [MqrMqmonInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
