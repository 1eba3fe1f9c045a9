/*
 * Names five subsystem values, 0x00 through 0x04, with no gaps.
 */
namespace com.lornelor.smf.smf6
{
    public enum Smf6Subsystem
    {
        externalWriter = 0x00,
        jes2 = 0x01,
        jes3 = 0x02,
        psf = 0x03,
        ipPrintway = 0x04
    }
}
