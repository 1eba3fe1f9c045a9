// Stands in for Xceed.Ftp.FtpListingParser, the base of the parsers that turn one line of a LIST
// reply into an FtpItemInfo (the program derives FtpMvsListingParser from it), and for
// FtpUnixListingParser, which reads the "ls -l" layout of Unix servers.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Xceed.Ftp
{
    public abstract class FtpListingParser
    {
        /// <summary>The entry of one listing line, or null for a line that names no entry.</summary>
        public abstract FtpItemInfo ParseLine(string line);
    }

    public class FtpUnixListingParser : FtpListingParser
    {
        // type and permissions, links, owner, optional group, size, month, day, time or year, name
        static readonly Regex rxUnix = new Regex(
            @"^(?<type>[-dlbcps])[rwxsStTlL-]{9}[+.@]?\s+\d+\s+\S+\s+(?:\S+\s+)?(?<size>\d+)\s+(?<month>[A-Za-z]{3})\s+(?<day>\d{1,2})\s+(?<when>\d{1,2}:\d{2}|\d{4})\s(?<name>.+)$",
            RegexOptions.Compiled);

        public override FtpItemInfo ParseLine(string line)
        {
            if (string.IsNullOrEmpty(line))
                return null;
            Match m = rxUnix.Match(line.TrimEnd());
            if (!m.Success)
                return null;

            FtpItemInfo info = new FtpItemInfo();
            string name = m.Groups["name"].Value.TrimStart();
            switch (m.Groups["type"].Value)
            {
                case "d":
                    info.Type = FtpItemType.Folder;
                    break;
                case "l":
                    info.Type = FtpItemType.Link;
                    int arrow = name.IndexOf(" -> ", StringComparison.Ordinal);
                    if (arrow > 0)
                        name = name.Substring(0, arrow);
                    break;
                default:
                    info.Type = FtpItemType.File;
                    break;
            }
            if (name == "." || name == "..")
                return null;
            info.Name = name;
            info.Size = long.Parse(m.Groups["size"].Value, CultureInfo.InvariantCulture);
            info.DateTime = ParseDate(m.Groups["month"].Value, m.Groups["day"].Value, m.Groups["when"].Value);
            return info;
        }

        /// <summary>
        /// "Jan 15 12:34" is within the last year (the year before when it would lie ahead),
        /// "Jan 15 2020" names its year.
        /// </summary>
        static DateTime ParseDate(string month, string day, string when)
        {
            DateTime date;
            if (when.IndexOf(':') >= 0)
            {
                int year = DateTime.Now.Year;
                if (!DateTime.TryParseExact(month + " " + day + " " + year + " " + when, "MMM d yyyy H:mm", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date))
                    return DateTime.MinValue;
                if (date > DateTime.Now.AddDays(1))
                    date = date.AddYears(-1);
                return date;
            }
            if (DateTime.TryParseExact(month + " " + day + " " + when, "MMM d yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date))
                return date;
            return DateTime.MinValue;
        }
    }
}
