// Stand-in for Infralution.Licensing.Forms.EncryptedLicenseProvider. It holds no key material
// and accepts no key: GetLicense and InstallLicense always give null, so a licence check in the
// program finds no licence (and falls back to its evaluation mode).
namespace Infralution.Licensing.Forms
{
	public class EncryptedLicenseProvider
	{
		public EncryptedLicenseProvider(string parameters, string licenseFile)
		{
		}

		/// <summary>No licence is ever valid here.</summary>
		public EncryptedLicense GetLicense()
		{
			return null;
		}

		/// <summary>Every key is refused; nothing is written.</summary>
		public EncryptedLicense InstallLicense(string licenseKey)
		{
			return null;
		}
	}
}
