// Stands in for Xceed.Ftp.Licenser, where the program hands the FTP component its developer key
// (Program.Main). This replacement is not the licensed component: it keeps the key and checks nothing.
namespace Xceed.Ftp
{
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }
}
