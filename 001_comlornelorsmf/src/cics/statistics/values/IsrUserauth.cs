/*
 * Four names take codes 1 to 4 in declared order, and no member holds code 0.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum IsrUserauth // dfhsrp ISR_USERAUTH
    {
        [IsrUserauthAttr(1)]
        DEFAULTUSER,
        [IsrUserauthAttr(2)]
        IDENTIFY,
        [IsrUserauthAttr(3)]
        LOCAL,
        [IsrUserauthAttr(4)]
        VERIFY,

        [IsrUserauthAttr(-16)]
        NOT_DEFINED
    }
}
