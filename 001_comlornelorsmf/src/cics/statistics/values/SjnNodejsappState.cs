/*
 * Members carry record codes in attributes that SjnNodejsappStates reads to convert both ways.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SjnNodejsappState // SJN_NODEJSAPP_STATE
    {
        /// <summary>
        /// Record code 1, though the member's own enum value is 0.
        /// </summary>
        [SjnNodejsappStateAttr(1)]
        ENABLED,
        [SjnNodejsappStateAttr(2)]
        ENABLING,
        [SjnNodejsappStateAttr(3)]
        DISABLED,
        [SjnNodejsappStateAttr(4)]
        DISABLING,
        [SjnNodejsappStateAttr(5)]
        DISCARDING,

        [SjnNodejsappStateAttr(-16)]
        NOT_DEFINED
    }
}
