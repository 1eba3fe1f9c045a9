/*
 * Codes 1, 4, 5, 7 and 9 leave gaps at 2, 3, 6 and 8, while the underlying values run 0 to 5 in
 * declared order.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum LdbLibraryInstallAgent // dfhsrp LDB_LIBRARY_INSTALL_AGENT
    {
        [LdbLibraryInstallAgentAttr(1)]
        CSDAPI,
        [LdbLibraryInstallAgentAttr(4)]
        CREATE,
        [LdbLibraryInstallAgentAttr(5)]
        GRPLIST,
        [LdbLibraryInstallAgentAttr(7)]
        SYSTEM,
        [LdbLibraryInstallAgentAttr(9)]
        BUNDLE,

        [LdbLibraryInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
