using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using UtilsX;

namespace Catalog
{
    /// <summary>
    /// One loaded dataset (one load into the repository) with its totals and, in TypeInfo, one row
    /// per record type it holds.
    /// </summary>
    public class SmfDatasetInfo
    {
        public SmfDatasetInfo()
        {
            TypeInfo = new SortableList<SmfDatasetTypeInfo>();
        }

        /// <summary>
        /// The dataset id, which also names the dataset's folder.
        /// </summary>
        public int FileID { get; set; }
        public string OriginSystem { get; set; }
        public string OriginFile { get; set; }
        public DateTime LoadTime { get; set; }
        public DateTime MinTime { get; set; }
        public DateTime MaxTime { get; set; }
        public DateTime DumpTime { get; set; }
        public string DumpSystem { get; set; }
        public bool Loading { get; set; }
        public bool Partial { get; set; }
        public bool Deleting { get; set; }
        public bool HasDups { get; set; }
        public long TotalBytes { get; set; }
        public long DiskBytes { get; set; }
        public long RecordCount { get; set; }
        public SortableList<SmfDatasetTypeInfo> TypeInfo { get; private set; }

        /// <summary>
        /// The last part of the origin name: the file name of a path, or the whole data set name.
        /// </summary>
        public string OriginShortName
        {
            get { return ShortNameOf(OriginFile); }
        }

        internal static string ShortNameOf(string origin)
        {
            if (string.IsNullOrEmpty(origin))
            {
                return origin;
            }
            int i = origin.LastIndexOfAny(new char[] { '/', '\\' });
            return i >= 0 ? origin.Substring(i + 1) : origin;
        }

        /// <summary>
        /// Share of the data saved by compression, 0 to 1.
        /// </summary>
        public double Comp
        {
            get { return TotalBytes == 0 ? 0 : 1 - (double)DiskBytes / TotalBytes; }
        }

        public string Status
        {
            get
            {
                if (Deleting) return "Deleting";
                if (Loading) return "Loading";
                if (Partial) return "Partial";
                if (HasDups) return "Duplicates";
                return "OK";
            }
        }

        /// <summary>
        /// Removes a type row and takes its counts off the dataset totals.
        /// </summary>
        public void Remove(SmfDatasetTypeInfo item)
        {
            if (TypeInfo.Remove(item))
            {
                TotalBytes -= item.Bytes;
                DiskBytes -= item.BytesOnDisk;
                RecordCount -= item.Count;
            }
        }
    }

    /// <summary>
    /// The records of one type in one dataset. Parent is the SmfDatasetInfo or the TypeStats whose
    /// list holds this row.
    /// </summary>
    public class SmfDatasetTypeInfo
    {
        public int DatasetID { get; set; }
        public int RecordType { get; set; }
        public long Count { get; set; }
        public long Bytes { get; set; }
        public long BytesOnDisk { get; set; }
        public bool Deleting { get; set; }
        /// <summary>
        /// Short origin name of the dataset, shown where the row stands under its type.
        /// </summary>
        public string ShortName { get; set; }
        public object Parent { get; set; }

        public double Comp
        {
            get { return Bytes == 0 ? 0 : 1 - (double)BytesOnDisk / Bytes; }
        }
    }

    /// <summary>
    /// One record type across all datasets, with one TypeFiles row per dataset holding it.
    /// </summary>
    public class TypeStats
    {
        public TypeStats()
        {
            TypeFiles = new SortableList<SmfDatasetTypeInfo>();
        }

        public int RecordType { get; set; }
        public SortableList<SmfDatasetTypeInfo> TypeFiles { get; private set; }

        public int FileCount
        {
            get { return TypeFiles.Count; }
        }

        public long Count
        {
            get { return TypeFiles.Sum(x => x.Count); }
        }

        public long Bytes
        {
            get { return TypeFiles.Sum(x => x.Bytes); }
        }

        public long BytesOnDisk
        {
            get { return TypeFiles.Sum(x => x.BytesOnDisk); }
        }

        public double Comp
        {
            get
            {
                long bytes = Bytes;
                return bytes == 0 ? 0 : 1 - (double)BytesOnDisk / bytes;
            }
        }

        /// <summary>
        /// True while any dataset's data of this type is marked for deletion.
        /// </summary>
        public bool Deleting
        {
            get { return TypeFiles.Any(x => x.Deleting); }
        }

        public void Remove(SmfDatasetTypeInfo item)
        {
            TypeFiles.Remove(item);
        }
    }

    /// <summary>
    /// A retention rule. SmfType -1 is the rule for every type, SubType -1 the rule for every
    /// subtype of the type. DataAge and SinceLoaded are days; null means not set.
    /// </summary>
    public class DataRetention
    {
        public DataRetention()
        {
        }

        public int? SmfType { get; set; }
        public int? SubType { get; set; }
        public int? DataAge { get; set; }
        public int? SinceLoaded { get; set; }
    }

    /// <summary>
    /// One data file of the repository: the records of one type and subtype in one dataset.
    /// </summary>
    public class PhysicalFile
    {
        public PhysicalFile(int dataset, int smfType, int subType)
        {
            Dataset = dataset;
            SmfType = smfType;
            SubType = subType;
        }

        public int Dataset { get; set; }
        public int SmfType { get; set; }
        public int SubType { get; set; }
    }

    /// <summary>
    /// What the catalog knows of one dataset, written beside its data as DatasetInfo.xml.
    /// </summary>
    [XmlRoot("DatasetInfo")]
    public class DatasetSaveInfo
    {
        public DatasetSaveInfo()
        {
            Systems = new List<string>();
            Files = new List<DatasetSaveFile>();
        }

        public int FileID { get; set; }
        public string OriginSystem { get; set; }
        public string OriginFile { get; set; }
        public DateTime LoadTime { get; set; }
        public DateTime MinTime { get; set; }
        public DateTime MaxTime { get; set; }
        public DateTime DumpTime { get; set; }
        public string DumpSystem { get; set; }
        public bool Partial { get; set; }
        public bool HasDups { get; set; }
        [XmlArrayItem("System")]
        public List<string> Systems { get; set; }
        [XmlArrayItem("File")]
        public List<DatasetSaveFile> Files { get; set; }
    }

    public class DatasetSaveFile
    {
        public int SmfType { get; set; }
        public int SubType { get; set; }
        public int Records { get; set; }
        public long Bytes { get; set; }
        public long BytesOnDisk { get; set; }
    }
}
