/*
 * Members carry record codes in attributes that SmsAccesss reads to convert both ways.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SmsAccess // SMSACCESS
    {
        [SmsAccessAttr(1)]
        CICS,
        [SmsAccessAttr(2)]
        USER,
        [SmsAccessAttr(3)]
        READONLY,
        [SmsAccessAttr(4)]
        TRUSTED,

        /// <summary>
        /// Unknown nonzero codes decode to this member.
        /// </summary>
        [SmsAccessAttr(-16)]
        NOT_DEFINED
    }
}
