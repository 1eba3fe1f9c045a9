/*
 * The codes are 1 to 4 and 7. SYSTEM's code 7 differs from its underlying value 4, so raw codes
 * map to members only through the attribute.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum LdbLibraryChangeAgent // dfhsrp LDB_LIBRARY_CHANGE_AGENT
    {
        [LdbLibraryChangeAgentAttr(1)]
        CSDAPI,
        [LdbLibraryChangeAgentAttr(2)]
        CSDBATCH,
        [LdbLibraryChangeAgentAttr(3)]
        DREPAPI,
        [LdbLibraryChangeAgentAttr(4)]
        CREATE,
        [LdbLibraryChangeAgentAttr(7)]
        SYSTEM,

        [LdbLibraryChangeAgentAttr(-16)]
        NOT_DEFINED
    }
}
