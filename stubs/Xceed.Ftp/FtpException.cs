// Stands in for Xceed.Ftp.FtpException, thrown by the client when the server refuses a command or
// the connection fails; the message gives the server's reply where there was one.
using System;

namespace Xceed.Ftp
{
    public class FtpException : Exception
    {
        public FtpException(string message, Exception inner) : base(message, inner)
        {
        }

        public FtpException(string message, FtpReply reply) : base(message)
        {
        }
    }
}
