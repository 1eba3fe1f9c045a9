// Stands in for Xceed.Ftp.FtpItemInfo and FtpItemInfoList: one entry of a folder listing as a
// listing parser made it, and the entries of one listing.
using System;
using System.Collections.Generic;

namespace Xceed.Ftp
{
    public enum FtpItemType
    {
        File,
        Folder,
        Link
    }

    public class FtpItemInfo
    {
        public FtpItemInfo()
        {
            DateTime = DateTime.MinValue;
        }

        public string Name { get; set; }

        /// <summary>DateTime.MinValue when the listing gave no date.</summary>
        public DateTime DateTime { get; set; }

        public long Size { get; set; }

        public FtpItemType Type { get; set; }

        /// <summary>True for an entry without a name, which stands for no item.</summary>
        public bool IsEmpty
        {
            get { return string.IsNullOrEmpty(Name); }
        }
    }

    public class FtpItemInfoList : List<FtpItemInfo>
    {
    }
}
