/*
 * Opens AboutForm through the main window with the Ui helpers and checks, against the registry and
 * AppState, what it shows when licensed or not, copying the machine code, refusing bad keys,
 * removing a key, and reopening where it was closed. Dispose deletes the stored key and kept
 * position and clears IsLicenced after each test, so the next one starts unlicensed with nothing
 * stored.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Invoys;
using Invoys.About;
using Invoys.QLicense;
using Microsoft.Win32;
using QLicense;
using Xunit;

namespace Tests
{
	public class AboutFormTests : IDisposable
	{
		/// <summary>
		/// The machine code that LicenseValidator checks signatures against, so the dialog should
		/// show and copy exactly this.
		/// </summary>
		private static readonly string Code = LicenseHandler.GenerateUID(new MyLicense().AppName);
		private readonly RegistryStore store = new RegistryStore();

		public void Dispose()
		{
			store.DeleteKey("LicenseKey");
			store.DeleteKey(AppState.MainWindowKey.AboutFormLocation.ToString());
			AppState.IsLicenced = false;
		}

		/// <summary>
		/// Licensed turns off the key box and the copy and apply buttons and turns on remove;
		/// unlicensed is the reverse.
		/// </summary>
		private static void AssertLicensedUi(AboutForm about, bool licensed)
		{
			Assert.Equal(licensed ? Messages.GetLicencedUserInfo() : Messages.GetUnlicencedUserInfo(), Ui.Find<LabelControl>(about, "labelControl1").Text);
			Assert.Equal(!licensed, Ui.Find<MemoEdit>(about, "memoEditLicenseKey").Enabled);
			Assert.Equal(!licensed, Ui.Find<SimpleButton>(about, "buttonCopyUuid").Enabled);
			Assert.Equal(!licensed, Ui.Find<SimpleButton>(about, "applyButton").Enabled);
			Assert.Equal(licensed, Ui.Find<SimpleButton>(about, "removeButton").Enabled);
		}

		/// <summary>
		/// Sets the flag directly because the written text is no valid signature, which the dialog
		/// then shows as the stored key.
		/// </summary>
		private void StoreKey()
		{
			AppState.IsLicenced = true;
			store.WriteValue("LicenseKey", "KAYITLI-ANAHTAR", RegistryValueKind.String);
		}

		[Fact]
		public void OpensUnlicensedWithMachineCodeAndCopyright()
		{
			Ui.WithAbout(about =>
			{
				AssertLicensedUi(about, false);
				Assert.Equal(Code, Ui.Find<TextEdit>(about, "computerUuid").Text);
				Assert.Equal("", Ui.Find<MemoEdit>(about, "memoEditLicenseKey").Text);
				// Built from three parts, with the clock's current year between them.
				Assert.Equal(Messages.GetCopyright() + DateTime.Now.Year + Messages.GetFirmaInfo(), Ui.Find<LabelControl>(about, "labelControl3").Text);
				// Captions are the labels the layout control adds; only those ending in a colon
				// are compared, in order.
				var captions = Ui.Find<Control>(about, "layoutControl1").Controls.OfType<Label>().Select(label => label.Text.Trim());
				Assert.Equal(new[] { "Bilgisayar Kodu:", "Lisans Anahtarı:" }, captions.Where(text => text.EndsWith(":")));
			});
		}

		[Fact]
		public void OpensLicensedWithStoredKey()
		{
			StoreKey();
			Ui.WithAbout(about =>
			{
				AssertLicensedUi(about, true);
				Assert.Equal("KAYITLI-ANAHTAR", Ui.Find<MemoEdit>(about, "memoEditLicenseKey").Text);
			});
		}

		[Fact]
		public void CopyPutsTrimmedMachineCodeOnClipboard()
		{
			Ui.WithAbout(about =>
			{
				Clipboard.Clear();
				Ui.Find<SimpleButton>(about, "buttonCopyUuid").PerformClick();
				Assert.Equal(Code, Clipboard.GetText());
			});
		}

		[Fact]
		public void ApplyRefusesKeysThatDoNotVerify()
		{
			string forged;
			using (var rsa = new RSACryptoServiceProvider(2048))
			{
				// A fresh random key pair makes a well-formed signature of the right code that
				// still fails against the program's public key.
				forged = Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(Code), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
			}
			Ui.WithAbout(about =>
			{
				foreach (string key in new[] { "", "bu bir anahtar değil", forged })
				{
					Ui.Find<MemoEdit>(about, "memoEditLicenseKey").Text = key;
					// Queued before the click, since the modal box blocks PerformClick until it is
					// answered.
					var seen = Ui.Answer(DialogResult.OK);
					Ui.Find<SimpleButton>(about, "applyButton").PerformClick();
					Assert.Equal(new[] { Messages.GetLicenceErrorCaption() + ": " + Messages.GetLicenceWrongWarningMessage() }, seen);
					Assert.Null(store.ReadValue("LicenseKey"));
					Assert.False(AppState.IsLicenced);
					AssertLicensedUi(about, false);
				}
			});
		}

		[Fact]
		public void RemoveDeletesKeyAndUnlicensesDialogAndMainWindow()
		{
			StoreKey();
			Ui.WithMain(main => Ui.WithAbout(main, about =>
			{
				// Yes confirms removal; OK closes the success message.
				var seen = Ui.Answer(DialogResult.Yes, DialogResult.OK);
				Ui.Find<SimpleButton>(about, "removeButton").PerformClick();
				Assert.Equal(new[]
				{
					Messages.GetLicenceQuestionCaption() + ": " + Messages.GetLicenceRemoveConfirmText(),
					Messages.GetLicenceMessage() + ": " + Messages.GetLicenceRemovedMessage()
				}, seen);
				Assert.Null(store.ReadValue("LicenseKey"));
				Assert.False(AppState.IsLicenced);
				AssertLicensedUi(about, false);
				// Removal also retitles the main window, not only the dialog.
				Assert.EndsWith("Lisanssız", main.Text);
			}));
		}

		[Fact]
		public void RemoveKeepsStateWhenDeclinedOrNothingStored()
		{
			StoreKey();
			Ui.WithAbout(about =>
			{
				var seen = Ui.Answer(DialogResult.No);
				Ui.Find<SimpleButton>(about, "removeButton").PerformClick();
				Assert.Single(seen);
				Assert.Equal("KAYITLI-ANAHTAR", store.ReadValue("LicenseKey"));
				Assert.True(AppState.IsLicenced);
				AssertLicensedUi(about, true);

				// With the value already gone, a confirmed removal fails: the last box is the
				// error and the licensed state stays.
				store.DeleteKey("LicenseKey");
				seen = Ui.Answer(DialogResult.Yes, DialogResult.OK);
				Ui.Find<SimpleButton>(about, "removeButton").PerformClick();
				Assert.Equal(Messages.GetLicenceErrorCaption() + ": " + Messages.GetLicenceRemovedErrorMessage(), seen.Last());
				Assert.True(AppState.IsLicenced);
				AssertLicensedUi(about, true);
			});
		}

		[Fact]
		public void ReopensWhereClosedAndCentredWhenNothingKept()
		{
			// ProcessDialogKey is protected, so reflection calls it to close the dialog by Escape
			// as a key press would.
			var escape = typeof (AboutForm).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
			Ui.WithMain(main =>
			{
				Ui.WithAbout(main, about =>
				{
					Rectangle area = Screen.FromControl(about).WorkingArea;
					// Centred within a pixel, since halving an odd gap rounds.
					Assert.InRange(about.Left - area.X - (area.Width - about.Width) / 2, -1, 1);
					Assert.InRange(about.Top - area.Y - (area.Height - about.Height) / 2, -1, 1);
					about.Location = new Point(120, 80);
					escape.Invoke(about, new object[] { Keys.Escape });
				});
				Ui.WithAbout(main, about =>
				{
					Assert.Equal(new Point(120, 80), about.Location);
					about.Location = new Point(200, 100);
				});
				Ui.WithAbout(main, about => Assert.Equal(new Point(200, 100), about.Location));
			});
		}
	}
}
