// Start of the z/OS FTP server stand-in (see MvsFtpServer.cs):
//   ZosFtpServer <port> <folder> <password> [user]
using System;
using System.IO;
using System.Threading;

namespace ZosFtpServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port;
            if (args.Length < 3 || args.Length > 4 || !int.TryParse(args[0], out port) || !Directory.Exists(args[1]))
            {
                Console.Error.WriteLine("usage: ZosFtpServer <port> <folder> <password> [user]");
                Console.Error.WriteLine("Serves the files of <folder> as z/OS data sets on 127.0.0.1:<port>; a file SYS1.SMF.DATA is the data set SYS1.SMF.DATA.");
                return 12;
            }
            MvsFtpServer server = new MvsFtpServer(args[1], args[2], port, args.Length > 3 ? args[3] : null);
            server.Log = line => Console.WriteLine(line);
            server.Start();
            Console.WriteLine("z/OS FTP stand-in on 127.0.0.1:" + server.Port + " serving " + Path.GetFullPath(args[1]));
            // Runs until the process is ended.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
