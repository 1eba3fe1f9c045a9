/*
 * Holds the dataset attributes an MVS listing line can carry, added to the base FTP item fields;
 * numeric ones stay null when their column did not parse.
 */
using System;
using Xceed.Ftp;

namespace EasySMF
{
    public class FtpMvsItemInfo: FtpItemInfo
    {
        public FtpMvsItemInfo()
        { }

        /// <summary>
        /// Copies only name, date, size and type, so a Unix-parsed item leaves every MVS property
        /// unset.
        /// </summary>
        public FtpMvsItemInfo(FtpItemInfo info) 
        {
            this.Name = info.Name;
            this.DateTime = info.DateTime;
            this.Size = info.Size;
            this.Type = info.Type;
        }

        public string Volume { get; set; }
        public string Unit { get; set; }
        public int? Extents { get; set; }
        public int? Used { get; set; }
        public string Recfm { get; set; }
        public int? Lrecl { get; set; }
        public int? Blksize { get; set; }
        public string Dsorg { get; set; }
    }
}
