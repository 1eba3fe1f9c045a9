/*
 * The codes are 1, 2, 3, 4 and 7. No member holds 5 or 6, and SYSTEM, the last agent, sits at
 * underlying value 4.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum LdyLibraryChangeAgent // dfhsrp LDY_LIBRARY_CHANGE_AGENT
    {
        [LdyLibraryChangeAgentAttr(1)]
        CSDAPI,
        [LdyLibraryChangeAgentAttr(2)]
        CSDBATCH,
        [LdyLibraryChangeAgentAttr(3)]
        DREPAPI,
        [LdyLibraryChangeAgentAttr(4)]
        CREATE,
        [LdyLibraryChangeAgentAttr(7)]
        SYSTEM,

        [LdyLibraryChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
