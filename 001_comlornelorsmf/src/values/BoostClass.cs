/*
 * Enum ordinals differ from the data values in BoostClassAttr; BoostClasss converts between them.
 */
namespace com.lornelor.smf.values
{
    public enum BoostClass
    {
        [BoostClassAttr(1)]
        IPL = 0,

        [BoostClassAttr(2)]
        SHUTDOWN = 1,

        [BoostClassAttr(3)]
        RP = 2,

        [BoostClassAttr(-16)]
        NOT_DEFINED = 3
    }
}
