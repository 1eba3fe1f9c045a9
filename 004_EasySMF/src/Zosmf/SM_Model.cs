/*
 * Plain property classes describing a data set list result and a separate error result.
 * DatasetList carries status codes and messages, an array of per-data-set entries, and row-count
 * fields. ErrorInfo holds only a return code, a reason code and a message.
 */
namespace Zosmf
{
    public class DatasetList
    {
        public int category { get; set; }
        public int rc { get; set; }
        public int reason { get; set; }
        public string message { get; set; }
        public string[] details { get; set; }
        public DatasetInfo[] items { get; set; }
        public bool moreRows { get; set; }
        public int returnedRows { get; set; }
        public int JSONversion { get; set; }
    }

    /// <summary>
    /// Every field is a string, including sizes, block counts and dates, so callers must parse any
    /// numeric or date values themselves.
    /// </summary>
    public class DatasetInfo
    {
        public string dsname { get; set; } //Name
        public string catnm { get; set; } //CatalogName
        public string migr { get; set; } //Migrated
        public string mvol { get; set; } //VolserofCatalog
        public string vol { get; set; } //PrimaryVolser
        public string vols { get; set; } //AdditionalVolsers
        public string blksz { get; set; } //BlockSize
        public string cdate { get; set; } //CreationDate
        public string dev { get; set; } //RecordUnitType
        public string dsorg { get; set; } //DatasetOrganization
        public string edate { get; set; } //ExpirationDate
        public string extx { get; set; } //ExtensionNumber
        public string lrecl { get; set; } //RecordLength
        public string ovf { get; set; } //WithinOneVolume
        public string rdate { get; set; } //LastReference(RetentionDate)
        public string recfm { get; set; } //RecordFormat
        public string sizex { get; set; } //NumberofBlocks
        public string spacu { get; set; } //LowercaseSpaceUnits
        public string used { get; set; } //PartiallyUsed
        public string dsntp { get; set; } //PDSE - Library,and others
    }

    /// <summary>
    /// Uses its own returnCode and reasonCode names, separate from the rc and reason fields on
    /// DatasetList.
    /// </summary>
    public class ErrorInfo
    {
        public int returnCode { get; set; }
        public int reasonCode { get; set; }
        public string message { get; set; }
    }
}
