// Stands in for Xceed.Ftp.StringList, a list of text lines (FTPTrace.RawListing walks one).
using System.Collections.Generic;

namespace Xceed.Ftp
{
    public class StringList : List<string>
    {
        public StringList()
        {
        }

        public StringList(IEnumerable<string> lines) : base(lines)
        {
        }
    }
}
