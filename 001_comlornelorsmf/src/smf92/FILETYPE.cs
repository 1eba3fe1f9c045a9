/*
 * Names the type of a file with Description text; values 1 to 7 plus UNKNOWN at -1 leave the
 * default of zero without a name.
 */
namespace com.lornelor.smf.smf92
{
    public enum FileType
    {
        [System.ComponentModel.Description("Directory")]
        DIRECTORY = 1,

        /// <summary>
        /// CHARACTERSPECIAL is 2 here but 6 in FileSystemType; the two enums share member names,
        /// not values.
        /// </summary>
        [System.ComponentModel.Description("Character Special")]
        CHARACTERSPECIAL = 2,

        [System.ComponentModel.Description("File")]
        REGULARFILE = 3,

        [System.ComponentModel.Description("Named Pipe")]
        NAMEDPIPE = 4,

        [System.ComponentModel.Description("Symbolic Link")]
        SYMBOLICLINK = 5,

        [System.ComponentModel.Description("Block Special")]
        BLOCKSPECIAL = 6,

        [System.ComponentModel.Description("Socket")]
        SOCKET = 7,

        [System.ComponentModel.Description("Not Defined")]
        UNKNOWN = -1
    }
}
