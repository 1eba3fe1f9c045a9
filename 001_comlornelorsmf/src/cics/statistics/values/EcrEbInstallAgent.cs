/*
 * BUNDLE, with code 9, is the only named agent, and its underlying value is 0.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum EcrEbInstallAgent // dfhsrp ECR_EB_INSTALL_AGENT
    {
        [EcrEbInstallAgentAttr(9)]
        BUNDLE,

        [EcrEbInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
