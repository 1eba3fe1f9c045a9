// Stands in for Xceed.Ftp.FtpReply, one complete reply of the server: its code and its lines.
// ToString gives the lines as the server sent them, each ending in a line break (the program
// appends it to its log and message boxes as it is).
using System.Text;

namespace Xceed.Ftp
{
    public class FtpReply
    {
        public FtpReply(int code, StringList lines)
        {
            Code = code;
            Lines = lines;
        }

        public int Code { get; private set; }

        public StringList Lines { get; private set; }

        /// <summary>1xx, 2xx and 3xx replies; 4xx and 5xx are failures.</summary>
        public bool Success
        {
            get { return Code > 0 && Code < 400; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string line in Lines)
                sb.Append(line).Append("\r\n");
            return sb.ToString();
        }
    }
}
