/*
 * Agent codes are 1 to 4, plus 8 for DYNAMIC. Codes 5 to 7 have no member, and DYNAMIC's
 * underlying value is 4, not 8.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum DhdTemplateChangeAgent // dfhsrp DHD_TEMPLATE_CHANGE_AGENT
    {
        [DhdTemplateChangeAgentAttr(1)]
        CSDAPI,
        [DhdTemplateChangeAgentAttr(2)]
        CSDBATCH,
        [DhdTemplateChangeAgentAttr(3)]
        DREPAPI,
        [DhdTemplateChangeAgentAttr(4)]
        CREATE,
        [DhdTemplateChangeAgentAttr(8)]
        DYNAMIC,

        [DhdTemplateChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
