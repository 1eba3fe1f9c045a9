/*
 * The codes are 1, 4, 5 and 8. A raw 4 means CREATE, while underlying value 4 belongs to
 * NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum DhdTemplateInstallAgent // dfhsrp DHD_TEMPLATE_INSTALL_AGENT
    {
        [DhdTemplateInstallAgentAttr(1)]
        CSDAPI,
        [DhdTemplateInstallAgentAttr(4)]
        CREATE,
        [DhdTemplateInstallAgentAttr(5)]
        GRPLIST,
        [DhdTemplateInstallAgentAttr(8)]
        DYNAMIC,

        [DhdTemplateInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
