/*
 * Turns lines of an FTP directory listing into FtpMvsItemInfo objects. Each line is first offered
 * to a Unix listing parser, and a non-empty result is wrapped as is. Otherwise the line is read by
 * fixed character columns. A header line starting with "Volume" picks the column layout for the
 * data lines that follow it and yields no item. The layout is kept in an instance field, so header
 * and data lines must go through the same parser instance, in order.
 */
using System;
using System.Linq;
using Xceed.Ftp;
using System.Text.RegularExpressions;

namespace EasySMF
{
    public class FtpMvsListingParser : FtpListingParser
    {
        FtpUnixListingParser unixparser = new FtpUnixListingParser();

        /// <summary>
        /// Layout chosen by the last header line seen. It starts at 1 and keeps its value across
        /// calls.
        /// </summary>
        private int formattype = 1;
        private static readonly Regex rxSpace = new Regex(@"\s", RegexOptions.Compiled);
        /// <summary>
        /// Captures the second whitespace-separated token as the unit, provided at least two more
        /// tokens follow it.
        /// </summary>
        private static readonly Regex rxUnit = new Regex(@"\S+\s+(?<unit>(\S+))\s+.*\s+\S+\s*$", RegexOptions.Compiled);
        public override FtpItemInfo ParseLine(string line)
        {
            if (string.IsNullOrEmpty(line)) return null;
            //Let's try to parse it as a UnixListing first
            FtpItemInfo info = unixparser.ParseLine(line);
            if (info != null && !(info.IsEmpty))
            {
                return new FtpMvsItemInfo(info);
            }
            // An empty trim-character array makes TrimEnd remove trailing whitespace.
            line = line.TrimEnd(new char[] { });  //whitespace triming
            // Lines shorter than 57 characters yield null and are not parsed by columns.
            if (line.Length < 57) return null;
            string[] words = rxSpace.Split(line);

            if (words.First().Equals("Volume"))
            {
               // Need to figure out what type of format we have so our slices work.
                if (words.Length > 1)
                {
                    // A header whose second word is neither "Unit" nor "Referred" leaves the
                    // previous layout in place.
                    if(words[1].Equals("Unit"))  this.formattype = 1;
                    else if(words[1].Equals("Referred")) this.formattype = 2;
                }
                return null;
            }
            FtpMvsItemInfo MVSinfo = new FtpMvsItemInfo();
            switch(formattype)
            {
                case 1:
                    ExtractListingFormat1(line, words, MVSinfo);
                    break;
                case 2:
                    ExtractListingFormat2(line, words, MVSinfo);
                    break;
                default:
                    ExtractListingFormat1(line, words, MVSinfo);
                    break;
            }
            return MVSinfo;
        }

        private static void ExtractListingFormat1(string line, string[] words, FtpMvsItemInfo iteminfo)
        {
            // The name is the last whitespace-separated token from column 56 on.
            string sName = line.Substring(56);
            iteminfo.Name = rxSpace.Split(sName).Last();
            // A blank first column means no volume is set. Otherwise the volume is the first token
            // of the line.
            if (line.Substring(0, 1) != " ")
            {
                iteminfo.Volume = words.First();
            }
            iteminfo.Dsorg = line.Substring(51, 5).Trim();
            iteminfo.Recfm = line.Substring(33, 5).Trim();
            Match match = rxUnit.Match(line);
            if (match.Success ) iteminfo.Unit = match.Groups["unit"].ToString();
            int i;
            // Column slices in layout 1: extents 24–26, used 27–31, LRECL 39–43, block size 45–49,
            // date 14–23. A slice that fails to parse leaves its property null.
            if (int.TryParse(line.Substring(24, 3).Trim(), out i))
            {
                iteminfo.Extents = i;
            }
            if (int.TryParse(line.Substring(27, 5).Trim(), out i))
            {
                iteminfo.Used = i;
            }
            if (int.TryParse(line.Substring(39, 5).Trim(), out i))
            {
                iteminfo.Lrecl = i;
            }
            if (int.TryParse(line.Substring(45, 5).Trim(), out i))
            {
                iteminfo.Blksize = i;
            }
            string sdate = line.Substring(14, 10).Trim();
            DateTime date;
            // DateTime.TryParse reads the date under the current culture. On failure the item's
            // DateTime keeps its default.
            if (DateTime.TryParse(sdate, out date))
            {
                iteminfo.DateTime = date;
            }
        }
        /// <summary>
        /// Same steps as layout 1 but with no unit, and with columns moved: name from 58, DSORG 53,
        /// RECFM 35, extents 17–23, used 24–33, date 7–16.
        /// </summary>
        private static void ExtractListingFormat2(string line, string[] words, FtpMvsItemInfo iteminfo)
        {
            string sName = line.Substring(58);
            iteminfo.Name = rxSpace.Split(sName).Last();
            if (line.Substring(0, 1) != " ")
            {
                iteminfo.Volume = words.First();
            }
            iteminfo.Dsorg = line.Substring(53, 5).Trim();
            iteminfo.Recfm = line.Substring(35, 5).Trim();
            int i;
            if (int.TryParse(line.Substring(17, 7).Trim(), out i))
            {
                iteminfo.Extents = i;
            }
            if (int.TryParse(line.Substring(24, 10).Trim(), out i))
            {
                iteminfo.Used = i;
            }
            if (int.TryParse(line.Substring(41, 5).Trim(), out i))
            {
                iteminfo.Lrecl = i;
            }
            if (int.TryParse(line.Substring(47, 5).Trim(), out i))
            {
                iteminfo.Blksize = i;
            }
            string sdate = line.Substring(7, 10).Trim();
            DateTime date;
            if (DateTime.TryParse(sdate, out date))
            {
                iteminfo.DateTime = date;
            }
        }

    }
}
