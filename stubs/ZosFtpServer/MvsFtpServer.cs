// Stands in for the FTP server of a z/OS host (the FTP daemon of the z/OS Communications Server),
// which the program's Data > Load via FTP talks to. It serves the files of one folder as MVS data
// sets on 127.0.0.1: a file named SYS1.SMF.DAILY is the sequential data set SYS1.SMF.DAILY. It
// answers LIST in the MVS data set listing layout, keeps the working directory as a data set name
// prefix the way z/OS does, and sends data sets unchanged (binary). Explicit TLS (AUTH TLS, PBSZ,
// PROT) with a self-signed certificate made on first use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace ZosFtpServer
{
    public class MvsFtpServer : IDisposable
    {
        readonly string folder;
        readonly string password;
        readonly string user;
        readonly int requestedPort;
        TcpListener listener;
        Thread acceptThread;
        volatile bool stopping;
        readonly List<TcpClient> clients = new List<TcpClient>();
        X509Certificate2 certificate;
        bool certificateTried;

        /// <summary>Each line the server sends or receives (passwords masked); null for none.</summary>
        public Action<string> Log { get; set; }

        /// <summary>
        /// Port 0 takes a free port (see Port after Start). User null accepts every user name with
        /// the password.
        /// </summary>
        public MvsFtpServer(string folder, string password, int port = 0, string user = null)
        {
            this.folder = Path.GetFullPath(folder);
            this.password = password;
            this.requestedPort = port;
            this.user = user;
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, requestedPort);
            listener.Start();
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "MvsFtpServer accept" };
            acceptThread.Start();
        }

        public void Stop()
        {
            stopping = true;
            if (listener != null)
                listener.Stop();
            lock (clients)
            {
                foreach (TcpClient c in clients)
                    c.Close();
                clients.Clear();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        void AcceptLoop()
        {
            while (!stopping)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                lock (clients)
                    clients.Add(client);
                Thread t = new Thread(() => RunSession(client)) { IsBackground = true, Name = "MvsFtpServer session" };
                t.Start();
            }
        }

        void RunSession(TcpClient client)
        {
            try
            {
                new Session(this, client).Run();
            }
            catch (Exception ex)
            {
                WriteLog("session ended: " + ex.Message);
            }
            finally
            {
                lock (clients)
                    clients.Remove(client);
                client.Close();
            }
        }

        void WriteLog(string line)
        {
            Action<string> log = Log;
            if (log != null)
                log(line);
        }

        /// <summary>
        /// A self-signed certificate for AUTH TLS, made on first use; null where the runtime
        /// cannot make one, and AUTH is then refused.
        /// </summary>
        X509Certificate2 Certificate
        {
            get
            {
                lock (this)
                {
                    if (!certificateTried)
                    {
                        certificateTried = true;
                        try
                        {
                            certificate = Type.GetType("Mono.Runtime") != null ? MonoSelfSigned() : SelfSigned();
                        }
                        catch (Exception ex)
                        {
                            WriteLog("no TLS certificate: " + ex.Message);
                        }
                    }
                    return certificate;
                }
            }
        }

        /// <summary>Made with CertificateRequest, which .NET Framework 4.7.2 has and Mono lacks.</summary>
        static X509Certificate2 SelfSigned()
        {
            using (RSA rsa = RSA.Create(2048))
            {
                CertificateRequest req = new CertificateRequest("CN=127.0.0.1", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                using (X509Certificate2 cert = req.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1)))
                {
                    // Through PKCS#12 so the private key travels with the certificate.
                    return new X509Certificate2(cert.Export(X509ContentType.Pkcs12, "zos"), "zos");
                }
            }
        }

        /// <summary>Made with the certificate builder and PKCS#12 writer of Mono's own Mono.Security.</summary>
        static X509Certificate2 MonoSelfSigned()
        {
            Assembly ms = Assembly.Load("Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
            Type builderType = ms.GetType("Mono.Security.X509.X509CertificateBuilder", true);
            Type p12Type = ms.GetType("Mono.Security.X509.PKCS12", true);
            Type certType = ms.GetType("Mono.Security.X509.X509Certificate", true);
            RSA rsa = new RSACryptoServiceProvider(2048);
            object builder = Activator.CreateInstance(builderType, (byte)3);
            builderType.GetProperty("SerialNumber").SetValue(builder, BitConverter.GetBytes(DateTime.UtcNow.Ticks));
            builderType.GetProperty("IssuerName").SetValue(builder, "CN=127.0.0.1");
            builderType.GetProperty("SubjectName").SetValue(builder, "CN=127.0.0.1");
            builderType.GetProperty("NotBefore").SetValue(builder, DateTime.UtcNow.AddDays(-1));
            builderType.GetProperty("NotAfter").SetValue(builder, DateTime.UtcNow.AddYears(1));
            builderType.GetProperty("SubjectPublicKey").SetValue(builder, rsa);
            builderType.GetProperty("Hash").SetValue(builder, "SHA256");
            byte[] raw = (byte[])builderType.GetMethod("Sign", new[] { typeof(AsymmetricAlgorithm) }).Invoke(builder, new object[] { rsa });
            object p12 = Activator.CreateInstance(p12Type);
            p12Type.GetProperty("Password").SetValue(p12, "zos");
            p12Type.GetMethod("AddCertificate", new[] { certType }).Invoke(p12, new[] { Activator.CreateInstance(certType, raw) });
            p12Type.GetMethod("AddPkcs8ShroudedKeyBag", new[] { typeof(AsymmetricAlgorithm) }).Invoke(p12, new object[] { rsa });
            return new X509Certificate2((byte[])p12Type.GetMethod("GetBytes", Type.EmptyTypes).Invoke(p12, null), "zos");
        }

        /// <summary>The data sets: every file of the folder whose upper-cased name is a valid data set name.</summary>
        Dictionary<string, FileInfo> Datasets()
        {
            Dictionary<string, FileInfo> result = new Dictionary<string, FileInfo>();
            foreach (FileInfo f in new DirectoryInfo(folder).GetFiles())
            {
                string dsn = f.Name.ToUpperInvariant();
                if (ValidDsn(dsn))
                    result[dsn] = f;
            }
            return result;
        }

        static readonly Regex rxDsn = new Regex(@"^[A-Z@#$][A-Z0-9@#$-]{0,7}(\.[A-Z@#$][A-Z0-9@#$-]{0,7})*$");

        static bool ValidDsn(string dsn)
        {
            return dsn.Length <= 44 && rxDsn.IsMatch(dsn);
        }

        /// <summary>
        /// z/OS name patterns: * is any part of one qualifier, ** any number of qualifiers, % one
        /// character.
        /// </summary>
        static Regex PatternRegex(string pattern)
        {
            StringBuilder sb = new StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (c == '*' && i + 1 < pattern.Length && pattern[i + 1] == '*')
                {
                    sb.Append(".*");
                    i++;
                }
                else if (c == '*')
                    sb.Append(@"[^.]*");
                else if (c == '%')
                    sb.Append(@"[^.]");
                else
                    sb.Append(Regex.Escape(c.ToString()));
            }
            sb.Append("$");
            return new Regex(sb.ToString());
        }

        class Session
        {
            readonly MvsFtpServer server;
            readonly TcpClient control;
            Stream stream;
            string userName;
            bool loggedIn;
            string prefix = "";
            char type = 'A';
            bool protectData;
            TcpListener passive;
            bool quit;

            public Session(MvsFtpServer server, TcpClient control)
            {
                this.server = server;
                this.control = control;
                stream = control.GetStream();
            }

            public void Run()
            {
                Reply(220, "-ZOSFTP stand-in, a z/OS FTP server for tests, at 127.0.0.1, " + DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture) + " on " + DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + ".");
                Reply(220, "Connection will close if idle for more than 5 minutes.");
                control.ReceiveTimeout = 300000;
                while (!quit && !server.stopping)
                {
                    string line = ReadLine();
                    if (line == null)
                        break;
                    server.WriteLog("< " + (line.StartsWith("PASS ", StringComparison.OrdinalIgnoreCase) ? "PASS ****" : line));
                    Dispatch(line);
                }
                ClosePassive();
            }

            /// <summary>Reads one command line byte by byte, so nothing is buffered past it when TLS starts.</summary>
            string ReadLine()
            {
                List<byte> bytes = new List<byte>();
                while (true)
                {
                    int b = stream.ReadByte();
                    if (b < 0)
                        return bytes.Count > 0 ? Encoding.UTF8.GetString(bytes.ToArray()) : null;
                    if (b == '\n')
                        break;
                    if (b != '\r')
                        bytes.Add((byte)b);
                }
                return Encoding.UTF8.GetString(bytes.ToArray());
            }

            /// <summary>A text starting with '-' makes a continuation line of a multi-line reply.</summary>
            void Reply(int code, string text)
            {
                string line = code.ToString(CultureInfo.InvariantCulture) + (text.StartsWith("-") ? text : " " + text);
                server.WriteLog("> " + line);
                byte[] b = Encoding.UTF8.GetBytes(line + "\r\n");
                stream.Write(b, 0, b.Length);
                stream.Flush();
            }

            void Dispatch(string line)
            {
                string verb = line;
                string arg = "";
                int sp = line.IndexOf(' ');
                if (sp >= 0)
                {
                    verb = line.Substring(0, sp);
                    arg = line.Substring(sp + 1).Trim();
                }
                verb = verb.ToUpperInvariant();

                switch (verb)
                {
                    case "USER":
                        userName = arg;
                        loggedIn = false;
                        Reply(331, "Send password please.");
                        return;
                    case "PASS":
                        if (userName == null)
                            Reply(503, "Login with USER first.");
                        else if (arg == server.password && (server.user == null || string.Equals(server.user, userName, StringComparison.OrdinalIgnoreCase)))
                        {
                            loggedIn = true;
                            prefix = userName.ToUpperInvariant() + ".";
                            Reply(230, userName.ToUpperInvariant() + " is logged on.  Working directory is \"'" + prefix + "'\".");
                        }
                        else
                            Reply(530, "PASS command failed");
                        return;
                    case "AUTH":
                        Auth(arg);
                        return;
                    case "PBSZ":
                        Reply(200, "Protection buffer size accepted");
                        return;
                    case "PROT":
                        if (arg.ToUpperInvariant() == "P" && stream is SslStream)
                        {
                            protectData = true;
                            Reply(200, "Data connection protection set to private");
                        }
                        else if (arg.ToUpperInvariant() == "C")
                        {
                            protectData = false;
                            Reply(200, "Data connection protection set to clear");
                        }
                        else
                            Reply(534, "PROT " + arg + " is not accepted");
                        return;
                    case "SYST":
                        Reply(215, "MVS is the operating system of this server. FTP Server is running on z/OS.");
                        return;
                    case "FEAT":
                        // The certificate is made at the first AUTH; where it can't be, AUTH is refused.
                        Reply(211, "- Extensions supported");
                        WriteRaw(" AUTH TLS");
                        WriteRaw(" PBSZ");
                        WriteRaw(" PROT");
                        WriteRaw(" EPSV");
                        Reply(211, "End");
                        return;
                    case "NOOP":
                        Reply(200, "NOOP command received.");
                        return;
                    case "QUIT":
                        Reply(221, "Quit command received. Goodbye.");
                        quit = true;
                        return;
                    case "QUOTE":
                        // What a client's quote command would have sent.
                        if (arg.Length == 0)
                            Reply(501, "QUOTE needs a command");
                        else
                            Dispatch(arg);
                        return;
                }

                if (!loggedIn)
                {
                    Reply(530, "Not logged in.");
                    return;
                }

                switch (verb)
                {
                    case "TYPE":
                        Type(arg);
                        break;
                    case "MODE":
                    case "STRU":
                        Reply(200, verb + " " + arg + " ok");
                        break;
                    case "PWD":
                    case "XPWD":
                        Reply(257, "\"'" + prefix + "'\" is working directory.");
                        break;
                    case "CWD":
                        ChangeDirectory(arg);
                        break;
                    case "CDUP":
                        ChangeDirectory("..");
                        break;
                    case "PASV":
                        {
                            int port = OpenPassive();
                            Reply(227, "Entering Passive Mode (127,0,0,1," + (port >> 8) + "," + (port & 0xff) + ")");
                            break;
                        }
                    case "EPSV":
                        {
                            int port = OpenPassive();
                            Reply(229, "Entering Extended Passive Mode (|||" + port + "|)");
                            break;
                        }
                    case "LIST":
                    case "NLST":
                        List(arg, verb == "NLST");
                        break;
                    case "RETR":
                        Retrieve(arg);
                        break;
                    case "SITE":
                        Reply(200, "SITE command was accepted");
                        break;
                    case "ABOR":
                        ClosePassive();
                        Reply(225, "ABOR command successful.");
                        break;
                    default:
                        Reply(500, "unknown command " + verb);
                        break;
                }
            }

            void WriteRaw(string line)
            {
                server.WriteLog("> " + line);
                byte[] b = Encoding.UTF8.GetBytes(line + "\r\n");
                stream.Write(b, 0, b.Length);
            }

            void Auth(string arg)
            {
                string mech = arg.ToUpperInvariant();
                X509Certificate2 cert = server.Certificate;
                if (mech != "TLS" && mech != "TLS-C" && mech != "SSL")
                {
                    Reply(504, "AUTH type " + arg + " not supported");
                    return;
                }
                if (cert == null || stream is SslStream)
                {
                    Reply(534, "Security environment not available");
                    return;
                }
                Reply(234, "Security environment established - ready for negotiation");
                SslStream ssl = new SslStream(stream, false);
                ssl.AuthenticateAsServer(cert, false, SslProtocols.Tls12, false);
                stream = ssl;
            }

            void Type(string arg)
            {
                string t = arg.ToUpperInvariant();
                if (t.StartsWith("I") || t.StartsWith("L"))
                {
                    type = 'I';
                    Reply(200, "Representation type is Image");
                }
                else if (t.StartsWith("A"))
                {
                    type = 'A';
                    Reply(200, "Representation type is Ascii NonPrint");
                }
                else if (t.StartsWith("E"))
                {
                    type = 'E';
                    Reply(200, "Representation type is Ebcdic NonPrint");
                }
                else
                    Reply(504, "Type " + arg + " not supported");
            }

            /// <summary>
            /// 'A.B' sets the prefix A.B., a name without quotes is added to the prefix, .. drops
            /// the last qualifier. A path with a slash would be a z/OS UNIX directory, which this
            /// stand-in does not serve.
            /// </summary>
            void ChangeDirectory(string arg)
            {
                string newPrefix;
                if (arg == "..")
                {
                    string p = prefix.TrimEnd('.');
                    int dot = p.LastIndexOf('.');
                    newPrefix = dot < 0 ? "" : p.Substring(0, dot + 1);
                }
                else if (arg.StartsWith("/"))
                {
                    Reply(550, "HFS directory " + arg + " is not served by this stand-in.");
                    return;
                }
                else
                {
                    string name;
                    if (arg.StartsWith("'"))
                        name = arg.Trim('\'').ToUpperInvariant();
                    else
                        name = prefix + arg.ToUpperInvariant();
                    name = name.TrimEnd('.');
                    if (!ValidDsn(name))
                    {
                        Reply(501, "Invalid data set name \"" + arg + "\".");
                        return;
                    }
                    newPrefix = name + ".";
                }
                prefix = newPrefix;
                Reply(250, "\"'" + prefix + "'\" is the working directory name prefix.");
            }

            int OpenPassive()
            {
                ClosePassive();
                passive = new TcpListener(IPAddress.Loopback, 0);
                passive.Start();
                return ((IPEndPoint)passive.LocalEndpoint).Port;
            }

            void ClosePassive()
            {
                if (passive != null)
                {
                    passive.Stop();
                    passive = null;
                }
            }

            /// <summary>Waits for the client on the passive port; null (and a 425 reply) without PASV/EPSV or a client.</summary>
            Stream AcceptData(out TcpClient dataClient)
            {
                dataClient = null;
                if (passive == null)
                {
                    Reply(425, "Use PASV or EPSV first.");
                    return null;
                }
                try
                {
                    IAsyncResult ar = passive.BeginAcceptTcpClient(null, null);
                    if (!ar.AsyncWaitHandle.WaitOne(30000))
                    {
                        Reply(425, "Can't open data connection.");
                        return null;
                    }
                    dataClient = passive.EndAcceptTcpClient(ar);
                }
                finally
                {
                    ClosePassive();
                }
                return dataClient.GetStream();
            }

            /// <summary>
            /// After PROT P the data connection gets TLS; the client starts that handshake once it
            /// has the 1xx reply, so this comes after it.
            /// </summary>
            Stream Secure(Stream data)
            {
                if (!protectData)
                    return data;
                SslStream ssl = new SslStream(data, false);
                ssl.AuthenticateAsServer(server.Certificate, false, SslProtocols.Tls12, false);
                return ssl;
            }

            /// <summary>
            /// A quoted name is fully qualified, any other is added to the prefix; no name lists
            /// everything under the prefix. Names under the prefix are shown without it.
            /// </summary>
            void List(string arg, bool namesOnly)
            {
                // Options such as -a or -l mean nothing to an MVS listing.
                string name = string.Join(" ", arg.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Where(w => !w.StartsWith("-")));
                Regex match;
                if (name.Length == 0)
                    match = PatternRegex(prefix + "**");
                else if (name.StartsWith("'"))
                    match = PatternRegex(name.Trim('\'').ToUpperInvariant());
                else
                    match = PatternRegex(prefix + name.ToUpperInvariant());

                List<KeyValuePair<string, FileInfo>> found = server.Datasets().Where(d => match.IsMatch(d.Key)).OrderBy(d => d.Key, StringComparer.Ordinal).ToList();
                if (found.Count == 0)
                {
                    ClosePassive();
                    Reply(550, "No data sets found.");
                    return;
                }

                StringBuilder sb = new StringBuilder();
                if (!namesOnly)
                    sb.Append("Volume Unit    Referred Ext Used Recfm Lrecl BlkSz Dsorg Dsname\r\n");
                foreach (KeyValuePair<string, FileInfo> d in found)
                {
                    string shown = prefix.Length > 0 && d.Key.StartsWith(prefix) && !name.StartsWith("'") ? d.Key.Substring(prefix.Length) : "'" + d.Key + "'";
                    if (namesOnly)
                        sb.Append(shown + "\r\n");
                    else
                        sb.Append(ListingLine(d.Value, shown) + "\r\n");
                }

                TcpClient dataClient;
                Stream data = AcceptData(out dataClient);
                if (data == null)
                    return;
                Reply(125, "List started OK");
                byte[] b = Encoding.ASCII.GetBytes(sb.ToString());
                using (dataClient)
                using (data = Secure(data))
                    data.Write(b, 0, b.Length);
                Reply(250, "List completed successfully.");
            }

            /// <summary>
            /// One line in the z/OS layout: Volume, Unit, Referred, Ext, Used (tracks of 56,664
            /// bytes), Recfm, Lrecl, BlkSz, Dsorg from column 51, Dsname from column 56.
            /// </summary>
            static string ListingLine(FileInfo f, string shown)
            {
                long tracks = Math.Max(1, (f.Length + 56663) / 56664);
                return string.Format(CultureInfo.InvariantCulture, "{0,-6} {1,-6} {2,10}{3,3}{4,5} {5,-5} {6,5} {7,5} {8,-5}{9}",
                    "ZOS001", "3390", f.LastWriteTime.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), 1, tracks,
                    "VBS", 32760, 27998, "PS", shown);
            }

            void Retrieve(string arg)
            {
                string dsn = arg.StartsWith("'") ? arg.Trim('\'').ToUpperInvariant() : prefix + arg.ToUpperInvariant();
                FileInfo f;
                if (!server.Datasets().TryGetValue(dsn, out f))
                {
                    ClosePassive();
                    Reply(550, "Data set " + dsn + " not found.");
                    return;
                }
                TcpClient dataClient;
                Stream data = AcceptData(out dataClient);
                if (data == null)
                    return;
                Reply(125, "Sending data set " + dsn);
                try
                {
                    using (dataClient)
                    using (data = Secure(data))
                    using (FileStream fs = f.OpenRead())
                    {
                        fs.CopyTo(data, 65536);
                    }
                }
                catch (IOException)
                {
                    // The client closed the data connection first (an abort).
                    Reply(426, "Connection closed; transfer aborted.");
                    return;
                }
                Reply(250, "Transfer completed successfully.");
            }
        }
    }
}
