/*
 * Bundle change agent codes, read by RlrBundleChangeAgents; each member needs the attribute, or
 * building its tables fails on the missing attribute.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum RlrBundleChangeAgent // RLR_BUNDLE_CHANGE_AGENT
    {
        [RlrBundleChangeAgentAttr(1)]
        CSDAPI,
        [RlrBundleChangeAgentAttr(2)]
        CSDBATCH,
        [RlrBundleChangeAgentAttr(3)]
        DREPAPI,
        [RlrBundleChangeAgentAttr(4)]
        CREATE,
        [RlrBundleChangeAgentAttr(8)]
        DYNAMIC,

        [RlrBundleChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
