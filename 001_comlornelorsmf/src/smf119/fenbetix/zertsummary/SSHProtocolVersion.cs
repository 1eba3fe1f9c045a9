/*
 * Names SSH protocol versions 1 and 2, plus UNKNOWN at 0x00 and NOT_DEFINED at -16.
 */
namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum SSHProtocolVersion
    {
        [SSHProtocolVersionAttr(0x00)] UNKNOWN,
        [SSHProtocolVersionAttr(0x01)] VER1,
        [SSHProtocolVersionAttr(0x02)] VER2,
        [SSHProtocolVersionAttr(-16)] NOT_DEFINED
    }
}
