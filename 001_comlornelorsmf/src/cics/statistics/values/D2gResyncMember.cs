/*
 * RESYNC is code 0 and NORESYNC is code 1, each equal to its underlying value.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum D2gResyncMember // dfhsrp D2G_RESYNC_MEMBER
    {
        [D2gResyncMemberAttr(0)]
        RESYNC,
        [D2gResyncMemberAttr(1)]
        NORESYNC,

        [D2gResyncMemberAttr(-16)]
        NOT_DEFINED
    }
}
