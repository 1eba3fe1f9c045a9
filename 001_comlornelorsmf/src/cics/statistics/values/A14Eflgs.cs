/*
 * Maps raw codes 1, 2 and 3 to names by attribute, with -16 on NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum A14Eflgs // dfhsrp A14_EFLGS
    {
        [A14EflgsAttr(1)]
        APPC,
        [A14EflgsAttr(2)]
        LU61,
        [A14EflgsAttr(3)]
        EXCI,

        [A14EflgsAttr(-16)]
        NOT_DEFINED
    }
}
