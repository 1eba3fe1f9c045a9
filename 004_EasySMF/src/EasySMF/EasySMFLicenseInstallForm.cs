using Infralution.Licensing.Forms;

namespace EasySMF
{
	/// <summary>
	/// File > Install License: the licence key dialog with the program's own instructions.
	/// </summary>
	public class EasySMFLicenseInstallForm : EncryptedLicenseInstallForm
	{
		public EasySMFLicenseInstallForm(string instructions)
		{
			InstructionsText = instructions;
		}
	}
}
