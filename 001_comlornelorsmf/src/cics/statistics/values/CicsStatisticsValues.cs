/*
 * Groups enums for coded fields in CICS statistics records: transaction install and change agents,
 * Otel emit and prop status, commit or backout, URIMAP settings, and purge actions. Each member
 * holds two numbers. One is its own enum value, which counts up from 0 in declaration order. The
 * other is the number passed to its attribute, which does not follow that order. Each enum ends
 * with a NOT_DEFINED member whose attribute number is -16.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    // Values for fields in CICS statistics records
    public enum XmrTranInstallAgent
    {
        /// <summary>
        /// Casting an integer to this type selects by position, not by attribute number:
        /// (XmrTranInstallAgent)4 is BUNDLE, whose attribute number is 9.
        /// </summary>
        [XmrTranInstallAgentAttr(1)] CSDAPI = 0,
        [XmrTranInstallAgentAttr(4)] CREATE = 1,
        [XmrTranInstallAgentAttr(5)] GRPLIST = 2,
        [XmrTranInstallAgentAttr(7)] SYSTEM = 3,
        [XmrTranInstallAgentAttr(9)] BUNDLE = 4,
        [XmrTranInstallAgentAttr(-16)] NOT_DEFINED = 5
    }

    public enum XmrOtelEmitStatus
    {
        [XmrOtelEmitStatusAttr(213)] NO = 0,
        [XmrOtelEmitStatusAttr(227)] TASK_END = 1,
        [XmrOtelEmitStatusAttr(-16)] NOT_DEFINED = 2
    }

    public enum XmrOtelPropStatus
    {
        [XmrOtelPropStatusAttr(213)] NO = 0,
        [XmrOtelPropStatusAttr(215)] PROP = 1,
        /// <summary>
        /// Attribute numbers do not rise with enum values here: INIT's 201 comes after PROP's 215.
        /// </summary>
        [XmrOtelPropStatusAttr(201)] INIT = 2,
        [XmrOtelPropStatusAttr(-16)] NOT_DEFINED = 3
    }

    public enum XmrTranChangeAgent
    {
        [XmrTranChangeAgentAttr(1)] CSDAPI = 0,
        [XmrTranChangeAgentAttr(2)] CSDBATCH = 1,
        [XmrTranChangeAgentAttr(3)] DREPAPI = 2,
        [XmrTranChangeAgentAttr(4)] CREATE = 3,
        [XmrTranChangeAgentAttr(7)] SYSTEM = 4,
        [XmrTranChangeAgentAttr(-16)] NOT_DEFINED = 5
    }

    public enum Xmriactn
    {
        /// <summary>
        /// COMMIT has the higher attribute number, 195, but the lower enum value, 0; BACKOUT has
        /// 194 and 1.
        /// </summary>
        [XmriactnAttr(195)] COMMIT = 0,
        [XmriactnAttr(194)] BACKOUT = 1,
        [XmriactnAttr(-16)] NOT_DEFINED = 2
    }

    public enum WbrUrimapAuthenticate
    {
        [WbrUrimapAuthenticateAttr(0)] NONE = 0,
        [WbrUrimapAuthenticateAttr(1)] BASIC = 1,
        [WbrUrimapAuthenticateAttr(-16)] NOT_DEFINED = 2
    }

    public enum WbrUrimapChangeAgent
    {
        [WbrUrimapChangeAgentAttr(1)] CSDAPI = 0,
        [WbrUrimapChangeAgentAttr(2)] CSDBATCH = 1,
        [WbrUrimapChangeAgentAttr(3)] DREPAPI = 2,
        [WbrUrimapChangeAgentAttr(4)] CREATE = 3,
        [WbrUrimapChangeAgentAttr(8)] DYNAMIC = 4,
        [WbrUrimapChangeAgentAttr(-16)] NOT_DEFINED = 5
    }

    public enum WbrUrimapEntrypoint
    {
        [WbrUrimapEntrypointAttr(1)] NO = 0,
        [WbrUrimapEntrypointAttr(2)] YES = 1,
        [WbrUrimapEntrypointAttr(-16)] NOT_DEFINED = 2
    }

    public enum WbrUrimapIPFamily
    {
        /// <summary>
        /// UNKNOWN, IPV4 and IPV6 have attribute numbers equal to their enum values, 0, 1 and 2,
        /// but NOT_DEFINED does not: its enum value is 3 and its attribute number is -16.
        /// </summary>
        [WbrUrimapIPFamilyAttr(0)] UNKNOWN = 0,
        [WbrUrimapIPFamilyAttr(1)] IPV4 = 1,
        [WbrUrimapIPFamilyAttr(2)] IPV6 = 2,
        [WbrUrimapIPFamilyAttr(-16)] NOT_DEFINED = 3
    }

    public enum WbrUrimapInstallAgent
    {
        [WbrUrimapInstallAgentAttr(1)] CSDAPI = 0,
        [WbrUrimapInstallAgentAttr(4)] CREATE = 1,
        [WbrUrimapInstallAgentAttr(5)] GRPLIST = 2,
        [WbrUrimapInstallAgentAttr(7)] SYSTEM = 3,
        /// <summary>
        /// Attribute numbers skip 6, so no member of this enum has that number.
        /// </summary>
        [WbrUrimapInstallAgentAttr(8)] DYNAMIC = 4,
        [WbrUrimapInstallAgentAttr(9)] BUNDLE = 5,
        [WbrUrimapInstallAgentAttr(-16)] NOT_DEFINED = 6
    }

    public enum WbrUrimapRedirectType
    {
        [WbrUrimapRedirectTypeAttr(1)] NONE = 0,
        [WbrUrimapRedirectTypeAttr(2)] TEMP = 1,
        [WbrUrimapRedirectTypeAttr(3)] PERM = 2,
        [WbrUrimapRedirectTypeAttr(-16)] NOT_DEFINED = 3
    }

    public enum WbrUrimapScheme
    {
        [WbrUrimapSchemeAttr(1)] HTTP = 0,
        [WbrUrimapSchemeAttr(2)] HTTPS = 1,
        [WbrUrimapSchemeAttr(4)] JMS = 2,
        [WbrUrimapSchemeAttr(5)] IIOP = 3,
        [WbrUrimapSchemeAttr(-16)] NOT_DEFINED = 4
    }

    public enum WbrUrimapUsage
    {
        [WbrUrimapUsageAttr(1)] SERVER = 0,
        [WbrUrimapUsageAttr(2)] CLIENT = 1,
        [WbrUrimapUsageAttr(3)] PIPELINE = 2,
        [WbrUrimapUsageAttr(4)] ATOM = 3,
        [WbrUrimapUsageAttr(5)] JVMSERVER = 4,
        [WbrUrimapUsageAttr(-16)] NOT_DEFINED = 5
    }

    public enum XmcChangeAgents
    {
        /// <summary>
        /// Unlike XmrTranChangeAgent, this set stops at CREATE (4) and has no SYSTEM member with
        /// attribute number 7.
        /// </summary>
        [XmcChangeAgentsAttr(1)] CSDAPI = 0,
        [XmcChangeAgentsAttr(2)] CSDBATCH = 1,
        [XmcChangeAgentsAttr(3)] DREPAPI = 2,
        [XmcChangeAgentsAttr(4)] CREATE = 3,
        [XmcChangeAgentsAttr(-16)] NOT_DEFINED = 4
    }

    public enum XmcInstallAgents
    {
        [XmcInstallAgentsAttr(1)] CSDAPI = 0,
        [XmcInstallAgentsAttr(4)] CREATE = 1,
        [XmcInstallAgentsAttr(5)] GRPLIST = 2,
        [XmcInstallAgentsAttr(-16)] NOT_DEFINED = 3
    }

    public enum XmcPurgeAction
    {
        [XmcPurgeActionAttr(1)] ABEND = 0,
        [XmcPurgeActionAttr(2)] DISCARD = 1,
        [XmcPurgeActionAttr(-16)] NOT_DEFINED = 2
    }
}
