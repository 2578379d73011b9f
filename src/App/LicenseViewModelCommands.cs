using System.Diagnostics;
namespace App
{
	public sealed partial class LicenseViewModel
	{
		/// <summary>
		/// Shows the stored email and key.
		/// </summary>
		public void Initialize()
		{
			LicensedEmail = LicenseSettings.LicensedEmail;
			LicenseKey = LicenseSettings.LicenseKey;
		}
		/// <summary>
		/// Leaves IsLicenseValid null while the email or the key is empty; else the licence check
		/// answers.
		/// </summary>
		public void EmailAndKeyAction()
		{
			if (string.IsNullOrEmpty(LicensedEmail) || string.IsNullOrEmpty(LicenseKey))
			{
				IsLicenseValid = null;
				return;
			}
			IsLicenseValid = Global.ClsLicense.CheckLicense(LicensedEmail, LicenseKey);
		}
		public void PasteClipboard()
		{
			LicenseKey = System.Windows.Clipboard.GetText();
		}
		public void Close()
		{
			CloseAction?.Invoke();
		}
		public void OpenBuyNow()
		{
			Process.Start(Constants.Language.url_4n6.DorveviaDotCom);
		}
	}
	public sealed partial class LinkViewModel
	{
		public void OpenLink()
		{
			Process.Start(Constants.Language.url_4n6.DorveviaDotCom);
		}
	}
}
