/*
 * Checks the stored licence key and sets AppState.IsLicenced before building the main window,
 * whose constructor reads that flag for its title.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Localization;
using Invoys.About;
using Invoys.QLicense;

namespace Invoys
{
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			PreviewLocalizer.Active = new CustomPreviewLocalizer();
			AppState.IsLicenced = LicenseValidator.ValidateKey(new RegistryStore().ReadValue("LicenseKey"));
			Application.Run(new InvoiceReadForm());
		}
	}
}
