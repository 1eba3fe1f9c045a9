/*
 * Only DYNAMIC (code 8) and BUNDLE (code 9) are listed, with underlying values 0 and 1.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum MlrXmltrnfmInstallAgent // dfhsrp MLR_XMLTRNFM_INSTALL_AGENT
    {
        [MlrXmltrnfmInstallAgentAttr(8)]
        DYNAMIC,
        [MlrXmltrnfmInstallAgentAttr(9)]
        BUNDLE,

        [MlrXmltrnfmInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
