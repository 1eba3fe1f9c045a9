/*
 * Names socket open codes 0 and 1 and gives NOT_DEFINED the code -16.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum SocketStatus
    {
        [SocketStatusAttr(0)]
        PassiveOpen,
        [SocketStatusAttr(1)]
        ActiveOpen,
        [SocketStatusAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
