/*
 * Runs Program.Main on the test thread, reading and closing its main window from a timer step, to
 * check the start-up title, licence flag and preview localizer; the last test calls
 * LicenseValidator directly.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Localization;
using Invoys;
using Invoys.QLicense;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	public class ProgramTests
	{
		private static string RunProgramAndReadTitle()
		{
			string title = null;
			Ui.Later(() =>
			{
				var main = Application.OpenForms.OfType<InvoiceReadForm>().Single();
				title = main.Text;
				main.Close();
			});
			Program.Main();
			Ui.Rethrow();
			return title;
		}

		[Fact]
		public void StartStaysUnlicensedWhenStoredKeyDoesNotVerify()
		{
			var store = new RegistryStore();
			store.WriteValue("LicenseKey", "c2MeeGCdIS1ndMEipo==", RegistryValueKind.String);
			// Set true beforehand so the test shows that start-up overwrites the flag with the
			// failed check.
			AppState.IsLicenced = true;
			try
			{
				Assert.EndsWith("Lisanssız", RunProgramAndReadTitle());
				Assert.False(AppState.IsLicenced);
			}
			finally
			{
				store.DeleteKey("LicenseKey");
			}
		}

		[Fact]
		public void StartSetsPreviewLocalizerForFileName()
		{
			RunProgramAndReadTitle();
			Assert.Equal("E-Fatura Dosyası Seçin.", PreviewLocalizer.Active.GetLocalizedString(PreviewStringId.FileName));
		}

		[Fact]
		public void ValidateKeyGivesFalseForNullAndShortSignature()
		{
			Assert.False(LicenseValidator.ValidateKey(null));
			// Decodes as Base64, so it reaches VerifyData rather than the FormatException path.
			Assert.False(LicenseValidator.ValidateKey("AAAA"));
		}
	}
}
