/*
 * Codes 1, 4 and 5 name three agents. Raw codes 2 and 3 have no member.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum MqgMqconnInstallAgent // dfhsrp MQG_MQCONN_INSTALL_AGENT
    {
        [MqgMqconnInstallAgentAttr(1)]
        CSDAPI,
        [MqgMqconnInstallAgentAttr(4)]
        CREATE,
        [MqgMqconnInstallAgentAttr(5)]
        GRPLIST,

        [MqgMqconnInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
