// Stand-in for Infralution.Licensing.Forms.EncryptedLicense: the data a licence key carries.
// The stand-in provider never hands one out, so the program finds no licence.
namespace Infralution.Licensing.Forms
{
	public class EncryptedLicense
	{
		protected EncryptedLicense()
		{
		}

		public string LicenseKey { get; protected set; }
		public string ProductInfo { get; protected set; }
		public int SerialNo { get; protected set; }
	}
}
