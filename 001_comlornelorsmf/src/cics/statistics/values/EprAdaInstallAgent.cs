/*
 * Only BUNDLE, with code 9, is listed besides NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum EprAdaInstallAgent // dfhsrp EPR_ADA_INSTALL_AGENT
    {
        [EprAdaInstallAgentAttr(9)]
        BUNDLE,

        [EprAdaInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
