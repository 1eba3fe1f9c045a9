/*
 * Maps record codes 1 to 4 onto members through the attribute that SmtAccesss reads.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SmtAccess // SMTACCESS
    {
        [SmtAccessAttr(1)]
        CICS,
        [SmtAccessAttr(2)]
        USER,
        [SmtAccessAttr(3)]
        READONLY,
        [SmtAccessAttr(4)]
        TRUSTED,

        /// <summary>
        /// Returned for any unknown nonzero code.
        /// </summary>
        [SmtAccessAttr(-16)]
        NOT_DEFINED
    }
}
