/*
 * Members carry record codes in attributes that SjsJvmserverStates reads to convert both ways.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum SjsJvmserverState // SJS_JVMSERVER_STATE
    {
        [SjsJvmserverStateAttr(1)]
        ENABLED,
        [SjsJvmserverStateAttr(2)]
        ENABLING,
        [SjsJvmserverStateAttr(3)]
        DISABLED,
        [SjsJvmserverStateAttr(4)]
        DISABLING,
        [SjsJvmserverStateAttr(5)]
        DISCARDING,

        /// <summary>
        /// Code -16 round-trips: value(-16) returns this member, as any unknown nonzero code does.
        /// </summary>
        [SjsJvmserverStateAttr(-16)]
        NOT_DEFINED
    }
}
