/*
 * Names where a dynamic APF change came from; the attribute codes 128, 64 and 32 differ from the
 * enum values 0 to 2.
 */
namespace com.lornelor.smf.smf90
{
    public enum DynamicApfSource
    {
        [DynamicApfSourceAttr(128)]
        SETPROG = 0, // SETPROG

        [DynamicApfSourceAttr(64)]
        SET_PROG = 1, // SET PROG command

        [DynamicApfSourceAttr(32)]
        CSVAPF = 2, // CSVAPF

        [DynamicApfSourceAttr(-16)]
        NOT_DEFINED = 3
    }
}
