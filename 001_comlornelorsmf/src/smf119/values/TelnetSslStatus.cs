/*
 * Names Telnet SSL status codes 0 to 5, with NOT_DEFINED coded -16.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum TelnetSslStatus
    {
        /// <summary>
        /// With None at 0, the later members follow at 1 to 5, each equal to its code.
        /// </summary>
        [TelnetSslStatusAttr(0)]
        None = 0,
        [TelnetSslStatusAttr(1)]
        Server,
        [TelnetSslStatusAttr(2)]
        NoSAF,
        [TelnetSslStatusAttr(3)]
        SAF,
        [TelnetSslStatusAttr(4)]
        Full,
        [TelnetSslStatusAttr(5)]
        PThru,
        [TelnetSslStatusAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
