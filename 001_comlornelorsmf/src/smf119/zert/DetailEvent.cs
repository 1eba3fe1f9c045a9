/*
 * Names detail event codes 1 to 7; each implicit enum value is one below its code, e.g.
 * Enforcement is 6 with code 7.
 */
namespace com.lornelor.smf.smf119.zert
{
    public enum DetailEvent
    {
        [DetailEventAttr(1)]
        Init, 
        [DetailEventAttr(2)]
        Change, 
        [DetailEventAttr(3)]
        Termination, 
        [DetailEventAttr(4)]
        Short_Termination,
        [DetailEventAttr(5)]
        Enabled,
        [DetailEventAttr(6)]
        Disabled,
        [DetailEventAttr(7)]
        Enforcement,
        [DetailEventAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
