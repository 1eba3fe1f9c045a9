// Stands in for Xceed.Ftp.FtpClient, the FTP client the program's Load via FTP uses: connect (plain
// or explicit TLS) and log in, change and read the current folder, list a folder through the
// registered listing parsers, send custom commands, disconnect, with events for each command sent,
// each reply received and each listing line. The protocol itself is done by the FluentFTP package;
// this class maps the calls and turns FluentFTP's log of commands and replies into the events.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using FluentFTP;

namespace Xceed.Ftp
{
    public enum RepresentationType
    {
        Ascii,
        Binary
    }

    /// <summary>None: plain FTP; Tls: explicit TLS (AUTH TLS) on the control and data connections.</summary>
    public enum AuthenticationMethod
    {
        None,
        Tls
    }

    public class FtpClient : IDisposable
    {
        static int dataTransferBufferSize = 32768;

        /// <summary>Guards the FluentFTP client, which runs one operation at a time.</summary>
        protected readonly object sync = new object();
        protected FluentFTP.FtpClient ftp;
        string hostName;
        int port = 21;
        AuthenticationMethod authentication;
        bool loggedIn;
        readonly StringList pendingReply = new StringList();

        public FtpClient()
        {
            ServerFolderSeparator = '/';
            RepresentationType = RepresentationType.Ascii;
            ListingParsers = new List<FtpListingParser> { new FtpUnixListingParser() };
        }

        public event CommandSentEventHandler CommandSent;
        public event ReplyReceivedEventHandler ReplyReceived;
        public event ParsingListingLineEventHandler ParsingListingLine;
        public event CertificateReceivedEventHandler CertificateReceived;

        /// <summary>Size of the chunks in which files are received, for every client of the process.</summary>
        public static int DataTransferBufferSize
        {
            get { return dataTransferBufferSize; }
            set { dataTransferBufferSize = value > 0 ? value : 32768; }
        }

        /// <summary>
        /// Kept for the callers; ChangeCurrentFolder always sends the folder in one CWD, so a data
        /// set level such as 'SYS1.PROCLIB' is never split.
        /// </summary>
        public char ServerFolderSeparator { get; set; }

        /// <summary>Receives the client's status and error lines (the commands and replies come as events).</summary>
        public TextWriter TraceWriter { get; set; }

        public RepresentationType RepresentationType { get; set; }

        /// <summary>Tried in order on each listing line; the first that returns an entry wins.</summary>
        public List<FtpListingParser> ListingParsers { get; private set; }

        public bool Connected
        {
            get { return ftp != null && loggedIn && ftp.IsConnected; }
        }

        /// <summary>
        /// Names the server; the control connection opens with Login, because FluentFTP opens it
        /// and logs in in one step.
        /// </summary>
        public void Connect(string hostName, int port, AuthenticationMethod authentication)
        {
            if (string.IsNullOrEmpty(hostName))
                throw new ArgumentException("A host name is needed.", "hostName");
            lock (sync)
            {
                if (Connected)
                    throw new InvalidOperationException("The client is already connected.");
                this.hostName = hostName;
                this.port = port;
                this.authentication = authentication;
            }
        }

        /// <summary>
        /// Opens the control connection to the server named by Connect, secures it first with
        /// Tls, and logs in. A refused login throws an FtpException holding the server's reply.
        /// </summary>
        public void Login(string userName, string password)
        {
            lock (sync)
            {
                if (hostName == null)
                    throw new InvalidOperationException("Connect must name the server before Login.");
                if (Connected)
                    throw new InvalidOperationException("The client is already connected.");
                CloseFtp();
                pendingReply.Clear();

                FluentFTP.FtpClient f = new FluentFTP.FtpClient(hostName, userName, password, port);
                f.Config.LogUserName = true;
                f.Config.LogDurations = false;
                f.Config.LogHost = true;
                f.Config.EncryptionMode = authentication == AuthenticationMethod.Tls ? FtpEncryptionMode.Explicit : FtpEncryptionMode.None;
                f.Config.DataConnectionEncryption = true;
                f.LegacyLogger = OnLog;
                f.ValidateCertificate += OnValidateCertificate;
                try
                {
                    f.Connect();
                }
                catch (Exception ex)
                {
                    FtpReply reply = LastReply(f);
                    f.Dispose();
                    throw Wrap("Could not log in to " + hostName, ex, reply);
                }
                ftp = f;
                loggedIn = true;
            }
        }

        /// <summary>Sends QUIT and closes the connection; a broken connection is closed all the same.</summary>
        public void Disconnect()
        {
            lock (sync)
            {
                if (ftp == null)
                    throw new InvalidOperationException("The client is not connected.");
                try
                {
                    ftp.Disconnect();
                }
                finally
                {
                    CloseFtp();
                }
            }
        }

        public void Dispose()
        {
            lock (sync)
            {
                CloseFtp();
            }
        }

        void CloseFtp()
        {
            loggedIn = false;
            if (ftp != null)
            {
                ftp.Dispose();
                ftp = null;
            }
        }

        /// <summary>Sends the command as it is; a 4xx or 5xx reply throws an FtpException.</summary>
        public FtpReply SendCustomCommand(string command)
        {
            lock (sync)
            {
                return Execute(command);
            }
        }

        public void ChangeCurrentFolder(string folder)
        {
            lock (sync)
            {
                Execute("CWD " + folder);
            }
        }

        /// <summary>The name between the first and last double quote of the PWD reply, as the server gave it.</summary>
        public string GetCurrentFolder()
        {
            lock (sync)
            {
                FtpReply reply = Execute("PWD");
                string text = reply.Lines[reply.Lines.Count - 1];
                int first = text.IndexOf('"');
                int last = text.LastIndexOf('"');
                if (first < 0 || last <= first)
                    throw new FtpException("The server's reply names no folder: " + text.Trim(), reply);
                return text.Substring(first + 1, last - first - 1).Replace("\"\"", "\"");
            }
        }

        public FtpItemInfoList GetFolderContents()
        {
            return GetFolderContents(null);
        }

        /// <summary>
        /// LIST of the folder (or of the current folder), each line announced by ParsingListingLine
        /// and then parsed by ListingParsers; lines no parser takes are left out.
        /// </summary>
        public FtpItemInfoList GetFolderContents(string folder)
        {
            List<string> lines;
            lock (sync)
            {
                CheckConnected();
                string command = string.IsNullOrEmpty(folder) ? "LIST" : "LIST " + folder;
                try
                {
                    lines = ftp.ExecuteDownloadText(command);
                }
                catch (Exception ex)
                {
                    throw Wrap(command + " failed", ex, LastReply(ftp));
                }
                FtpReply reply = LastReply(ftp);
                if (reply != null && !reply.Success)
                    throw new FtpException(command + " failed: " + reply.ToString().Trim(), reply);
            }

            FtpItemInfoList items = new FtpItemInfoList();
            for (int i = 0; i < lines.Count; i++)
            {
                // FluentFTP puts this heading of its own before the lines the server sent.
                if (i == 0 && lines[i] == "Lines captured:")
                    continue;
                ParsingListingLineEventHandler handler = ParsingListingLine;
                if (handler != null)
                    handler(this, new ParsingListingLineEventArgs(lines[i]));
                foreach (FtpListingParser parser in ListingParsers)
                {
                    FtpItemInfo item = parser.ParseLine(lines[i]);
                    if (item != null)
                    {
                        items.Add(item);
                        break;
                    }
                }
            }
            return items;
        }

        protected void CheckConnected()
        {
            if (!Connected)
                throw new InvalidOperationException("The client is not connected.");
        }

        /// <summary>Runs a command through FluentFTP; the caller holds sync.</summary>
        protected FtpReply Execute(string command)
        {
            CheckConnected();
            FluentFTP.FtpReply r;
            try
            {
                r = ftp.Execute(command);
            }
            catch (Exception ex)
            {
                throw Wrap(command + " failed", ex, null);
            }
            FtpReply reply = ToReply(r);
            if (!r.Success)
                throw new FtpException(FirstWord(command) + " failed: " + reply.ToString().Trim(), reply);
            return reply;
        }

        static string FirstWord(string command)
        {
            int sp = command.IndexOf(' ');
            return sp < 0 ? command : command.Substring(0, sp);
        }

        protected static FtpReply LastReply(FluentFTP.FtpClient f)
        {
            FluentFTP.FtpReply r = f.LastReply;
            if (string.IsNullOrEmpty(r.Code))
                return null;
            return ToReply(r);
        }

        protected static FtpReply ToReply(FluentFTP.FtpReply r)
        {
            StringList lines = new StringList();
            if (!string.IsNullOrEmpty(r.InfoMessages))
            {
                foreach (string info in r.InfoMessages.Split('\n'))
                {
                    if (info.Trim().Length > 0)
                        lines.Add(info.TrimEnd('\r'));
                }
            }
            lines.Add(r.Code + " " + r.Message);
            int code;
            int.TryParse(r.Code, out code);
            return new FtpReply(code, lines);
        }

        protected static FtpException Wrap(string what, Exception ex, FtpReply reply)
        {
            if (ex is FtpException)
                return (FtpException)ex;
            if (reply != null && !reply.Success)
                return new FtpException(what + ": " + reply.ToString().Trim(), reply);
            return new FtpException(what + ": " + ex.Message, ex);
        }

        /// <summary>
        /// FluentFTP logs each command as "Command:  ..." and each reply line as "Response: ...";
        /// those become CommandSent and, once a reply is complete, ReplyReceived. Status lines
        /// from Info up and every warning or error go to TraceWriter.
        /// </summary>
        void OnLog(FtpTraceLevel level, string message)
        {
            foreach (string part in message.Split('\n'))
            {
                string line = part.TrimEnd('\r');
                if (line.StartsWith("Command:  ", StringComparison.Ordinal))
                {
                    CommandSentEventHandler handler = CommandSent;
                    if (handler != null)
                        handler(this, new CommandSentEventArgs(line.Substring(10)));
                }
                else if (line.StartsWith("Response: ", StringComparison.Ordinal))
                    AddReplyLine(line.Substring(10));
                else if (level >= FtpTraceLevel.Warn || level == FtpTraceLevel.Info && line.StartsWith("Status:", StringComparison.Ordinal))
                {
                    TextWriter trace = TraceWriter;
                    if (trace != null)
                        trace.WriteLine(line);
                }
            }
        }

        /// <summary>A reply ends with its first line when that has "ddd ", else with a later "ddd " line of the same code.</summary>
        void AddReplyLine(string text)
        {
            pendingReply.Add(text);
            string first = pendingReply[0];
            bool complete;
            if (first.Length >= 4 && first[3] == '-')
                complete = pendingReply.Count > 1 && text.Length >= 4 && text[3] == ' ' && text.StartsWith(first.Substring(0, 3), StringComparison.Ordinal);
            else
                complete = true;
            if (!complete)
                return;

            int code;
            int.TryParse(first.Length >= 3 ? first.Substring(0, 3) : first, out code);
            FtpReply reply = new FtpReply(code, new StringList(pendingReply));
            pendingReply.Clear();
            ReplyReceivedEventHandler handler = ReplyReceived;
            if (handler != null)
                handler(this, new ReplyReceivedEventArgs(reply));
        }

        /// <summary>
        /// The TLS handshake's check of the server certificate: CertificateReceived decides,
        /// and without a handler only a valid certificate is accepted.
        /// </summary>
        void OnValidateCertificate(FluentFTP.Client.BaseClient.BaseFtpClient control, FtpSslValidationEventArgs e)
        {
            X509Certificate2 cert = e.Certificate as X509Certificate2 ?? (e.Certificate != null ? new X509Certificate2(e.Certificate) : null);
            CertificateReceivedEventArgs args = new CertificateReceivedEventArgs(cert, new CertificateStatus(e.PolicyErrors, e.Chain));
            CertificateReceivedEventHandler handler = CertificateReceived;
            if (handler != null)
                handler(this, args);
            e.Accept = args.Action == VerificationAction.Ignore;
        }
    }
}
