// Stand-in for Xceed.Zip.Licenser (third-party component licensing): holds the key the program
// sets at start. This stand-in checks no key and unlocks nothing.
namespace Xceed.Zip
{
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }
}
