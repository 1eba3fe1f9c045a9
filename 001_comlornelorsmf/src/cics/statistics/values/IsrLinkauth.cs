/*
 * CERTUSER is code 1 and SECUSER is code 2. Code 0 has no member.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum IsrLinkauth // dfhsrp ISR_LINKAUTH
    {
        [IsrLinkauthAttr(1)]
        CERTUSER,
        [IsrLinkauthAttr(2)]
        SECUSER,

        [IsrLinkauthAttr(-16)]
        NOT_DEFINED
    }
}
