// Console host of the z/OSMF REST stand-in (see ZosmfRestServer.cs).
using System;
using System.IO;
using System.Threading;

namespace ZosmfServer
{
    static class Program
    {
        /// <summary>
        /// ZosmfServer &lt;port&gt; &lt;folder&gt; &lt;user&gt; &lt;password&gt;: serves the folder's files as data
        /// sets at http://127.0.0.1:port/zosmf/ until the process is ended.
        /// </summary>
        static int Main(string[] args)
        {
            int port;
            if (args.Length != 4 || !int.TryParse(args[0], out port) || port <= 0 || port > 65535)
            {
                Console.Error.WriteLine("Usage: ZosmfServer <port> <folder> <user> <password>");
                return 12;
            }
            if (!Directory.Exists(args[1]))
            {
                Console.Error.WriteLine("Folder not found: " + args[1]);
                return 12;
            }
            ZosmfRestServer server = new ZosmfRestServer(port, Path.GetFullPath(args[1]), args[2], args[3]);
            server.Log = Console.Out;
            server.Start();
            Console.WriteLine("z/OSMF stand-in listening at " + server.Url + " serving " + Path.GetFullPath(args[1]));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
