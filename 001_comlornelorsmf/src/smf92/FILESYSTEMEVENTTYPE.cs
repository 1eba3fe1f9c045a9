/*
 * Names file system events, with display text supplied through the standard Description attribute.
 * Values start at 1, leaving 0 unnamed, so a default-initialised variable holds an undefined value
 * rather than any event.
 */
namespace com.lornelor.smf.smf92
{
    public enum FileSystemEventType
    {
        /// <summary>
        /// Reading the text means fetching DescriptionAttribute from the member's field by
        /// reflection; an undefined value such as 0 has no field and so no text.
        /// </summary>
        [System.ComponentModel.Description("Log File Recovery")]
        LOGFILERECOVERY = 1,

        [System.ComponentModel.Description("Successful Grow")]
        SUCCESSFULGROW = 2,

        [System.ComponentModel.Description("Failed Grow")]
        FAILEDGROW = 3,

        [System.ComponentModel.Description("Moved")]
        DATASETMOVED = 4,

        [System.ComponentModel.Description ("Sysplex takeover")]
        SYSPLEXTAKEOVER = 5,

        [System.ComponentModel.Description("Disabled due to zFS Assertion")]
        DISABLEDDUEZFSASSERTION = 6,

        [System.ComponentModel.Description("Disabled due to I/O Error")]
        DISABLEDDUEIOERROR = 7,

        [System.ComponentModel.Description("Online Salvage Results")]
        ONLINESALVAGERESULTS = 8,

        [System.ComponentModel.Description("Shrunk")]
        SHRUNK = 9,

        [System.ComponentModel.Description("Salvage Repair Phase 1 Complete")]
        SALVAGEREPAIRPHASE1COMPLETE = 10,

        [System.ComponentModel.Description("Salvage Repair Phase 2 Complete")]
        SALVAGEREPAIRPHASE2COMPLETE = 11,

        [System.ComponentModel.Description("Encryption Results")]
        ENCRYPTIONRESULTS = 12,

        [System.ComponentModel.Description("Decryption Results")]
        DECRYPTIONRESULTS = 13,

        [System.ComponentModel.Description("Compression Results")]
        COMPRESSIONRESULTS = 14,

        [System.ComponentModel.Description("Decompression Results")]
        DECOMPRESSIONRESULTS = 15,

        /// <summary>
        /// UNKNOWN sits at -1, outside the 1 to 15 run, so events added after 15 don't collide with
        /// it.
        /// </summary>
        [System.ComponentModel.Description("Not Recognized")]
        UNKNOWN = -1

    }
}
