/*
 * Attribute codes are 1, 4, 5, 7, 9 and 10, with gaps, so a raw code has to be matched through the
 * attribute rather than cast. Code 4 is CREATE, but underlying value 4 is BUNDLE.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum A17FileInstallAgent // dfhsrp A17_FILE_INSTALL_AGENT
    {
        [A17FileInstallAgentAttr(1)]
        CSDAPI,
        [A17FileInstallAgentAttr(4)]
        CREATE,
        [A17FileInstallAgentAttr(5)]
        GRPLIST,
        [A17FileInstallAgentAttr(7)]
        SYSTEM,
        [A17FileInstallAgentAttr(9)]
        BUNDLE,
        [A17FileInstallAgentAttr(10)]
        TABLE,

        [A17FileInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
