/*
 * Each name's raw code sits in its attribute, not in the enum value. SYSTEM has underlying value 4
 * but code 7, and TABLE has value 5 but code 10.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum A17FileChangeAgent // dfhsrp A17_FILE_CHANGE_AGENT
    {
        [A17FileChangeAgentAttr(1)]
        CSDAPI,
        [A17FileChangeAgentAttr(2)]
        CSDBATCH,
        [A17FileChangeAgentAttr(3)]
        DREPAPI,
        [A17FileChangeAgentAttr(4)]
        CREATE,
        [A17FileChangeAgentAttr(7)]
        SYSTEM,
        [A17FileChangeAgentAttr(10)]
        TABLE,

        [A17FileChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
