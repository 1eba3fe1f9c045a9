/*
 * Names LU selection codes 0 (Server) and 1 (Client); NOT_DEFINED carries -16.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum TelnetLUSelection
    {
        [TelnetLUSelectionAttr(0)]
        Server,
        [TelnetLUSelectionAttr(1)]
        Client,
        [TelnetLUSelectionAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
