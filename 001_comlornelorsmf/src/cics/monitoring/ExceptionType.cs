
/*
 * Lists exception kinds, each tagged with the integer code that ExceptionData's excmntyp reads and
 * passes to ExceptionTypes.value.
 */
namespace com.lornelor.smf.cics.monitoring
{
    public enum ExceptionType // dfhmndp EXC
    {
        [ExceptionTypeAttr(1)]
        EXCMNWT,
        [ExceptionTypeAttr(2)]
        EXCMNBWT,
        [ExceptionTypeAttr(3)]
        EXCMNSWT,
        [ExceptionTypeAttr(4)]
        EXCMNPOL,

        [ExceptionTypeAttr(-16)]
        NOT_DEFINED
    }
}
