/*
 * Five agents carry codes 1, 4, 5, 7 and 9. A raw 4 is CREATE, while underlying value 4 is BUNDLE.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum LdyLibraryInstallAgent // dfhsrp LDY_LIBRARY_INSTALL_AGENT
    {
        [LdyLibraryInstallAgentAttr(1)]
        CSDAPI,
        [LdyLibraryInstallAgentAttr(4)]
        CREATE,
        [LdyLibraryInstallAgentAttr(5)]
        GRPLIST,
        [LdyLibraryInstallAgentAttr(7)]
        SYSTEM,
        [LdyLibraryInstallAgentAttr(9)]
        BUNDLE,

        [LdyLibraryInstallAgentAttr(-16)]
        NOT_DEFINED
    }
}
