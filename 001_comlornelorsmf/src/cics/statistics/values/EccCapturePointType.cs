/*
 * The four capture point names hold hex codes 0x01 to 0x04, each one above its underlying value.
 * No member takes code 0.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum EccCapturePointType // dfhsrp ECC_CAPTURE_POINT_TYPE
    {
        [EccCapturePointTypeAttr(0x01)]
            PRECOMMAND,
        [EccCapturePointTypeAttr(0x02)]
            POSTCOMMAND,
        [EccCapturePointTypeAttr(0x03)]
            PROGRAMINIT,
        [EccCapturePointTypeAttr(0x04)]
            SYSTEM,

        [EccCapturePointTypeAttr(-16)]
            NOT_DEFINED
    }
}
