/*
 * Each member's attribute holds its raw field value, and ValidatedBootModes maps members to and
 * from those values.
 */
namespace com.lornelor.smf.smf90
{
    public enum ValidatedBootMode
    {
        [ValidatedBootModeAttr(128)]
        ENFORCE = 0,

        [ValidatedBootModeAttr(64)]

        AUDIT = 1,

        [ValidatedBootModeAttr(-16)]
        NOT_DEFINED = 2
    }
}
