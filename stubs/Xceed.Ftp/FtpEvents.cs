// Stands in for the event arguments and handlers of the Xceed FTP client: a command sent, a reply
// received, a listing line about to be parsed, and the server certificate received during an
// explicit TLS handshake (the handler decides whether the connection goes on).
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Xceed.Ftp
{
    public delegate void CommandSentEventHandler(object sender, CommandSentEventArgs e);
    public delegate void ReplyReceivedEventHandler(object sender, ReplyReceivedEventArgs e);
    public delegate void ParsingListingLineEventHandler(object sender, ParsingListingLineEventArgs e);
    public delegate void CertificateReceivedEventHandler(object sender, CertificateReceivedEventArgs e);

    public class CommandSentEventArgs : EventArgs
    {
        public CommandSentEventArgs(string command)
        {
            Command = command;
        }

        /// <summary>The command line as sent (the client itself sends the password masked in it).</summary>
        public string Command { get; private set; }
    }

    public class ReplyReceivedEventArgs : EventArgs
    {
        public ReplyReceivedEventArgs(FtpReply reply)
        {
            Reply = reply;
        }

        public FtpReply Reply { get; private set; }
    }

    public class ParsingListingLineEventArgs : EventArgs
    {
        public ParsingListingLineEventArgs(string line)
        {
            Line = line;
        }

        public string Line { get; private set; }
    }

    /// <summary>Ignore goes on with the connection despite the errors found; Abort ends it.</summary>
    public enum VerificationAction
    {
        Ignore,
        Abort
    }

    /// <summary>The outcome of checking the server certificate; ToString names the errors.</summary>
    public class CertificateStatus
    {
        public CertificateStatus(SslPolicyErrors errors, X509Chain chain)
        {
            Errors = errors;
            Chain = chain;
        }

        public SslPolicyErrors Errors { get; private set; }

        public X509Chain Chain { get; private set; }

        public bool ValidCertificate
        {
            get { return Errors == SslPolicyErrors.None; }
        }

        public override string ToString()
        {
            if (ValidCertificate)
                return "The certificate is valid.";
            string text = "Errors: " + Errors;
            if (Chain != null)
            {
                foreach (X509ChainStatus s in Chain.ChainStatus)
                    text += Environment.NewLine + s.StatusInformation.Trim();
            }
            return text;
        }
    }

    public class CertificateReceivedEventArgs : EventArgs
    {
        /// <summary>Action starts as Ignore for a valid certificate and as Abort for any other.</summary>
        public CertificateReceivedEventArgs(X509Certificate2 serverCertificate, CertificateStatus status)
        {
            ServerCertificate = serverCertificate;
            Status = status;
            Action = status.ValidCertificate ? VerificationAction.Ignore : VerificationAction.Abort;
        }

        public X509Certificate2 ServerCertificate { get; private set; }

        public CertificateStatus Status { get; private set; }

        public VerificationAction Action { get; set; }
    }
}
