/*
 * YES, NO and ATTLSAWARE map to codes 1, 2 and 3, and -16 marks NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum IsrSslSupport // dfhsrp ISR_SSL_SUPPORT
    {
        [IsrSslSupportAttr(1)]
        YES,
        [IsrSslSupportAttr(2)]
        NO,
        [IsrSslSupportAttr(3)]
        ATTLSAWARE,

        [IsrSslSupportAttr(-16)]
        NOT_DEFINED
    }
}
