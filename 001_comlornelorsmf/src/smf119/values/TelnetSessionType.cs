/*
 * Names Telnet session type codes 0 to 5; enum values equal the codes, except NOT_DEFINED, which
 * is 6 but coded -16.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum TelnetSessionType
    {
        [TelnetSessionTypeAttr(0)]
        Unknown,
        [TelnetSessionTypeAttr(1)]
        TN3270,
        [TelnetSessionTypeAttr(2)]
        TN3270E,
        [TelnetSessionTypeAttr(3)]
        Line,
        [TelnetSessionTypeAttr(4)]
        DBCS,
        [TelnetSessionTypeAttr(5)]
        Binary,
        [TelnetSessionTypeAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
