/*
 * Attribute codes run 1, 4, 5, 6, and codes 2 and 3 have no member. The enum's own underlying
 * values stay 0 to 4 in declared order.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum A14InstallAgent // dfhsrp A14_INSTALL_AGENT
    {
        [A14InstallAgentAttr(1)]
        CSDAPI,
        [A14InstallAgentAttr(4)]
        CREATE,
        [A14InstallAgentAttr(5)]
        GRPLIST,
        [A14InstallAgentAttr(6)]
        AUTOINSTALL,

        [A14InstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
