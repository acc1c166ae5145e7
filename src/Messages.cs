/*
 * Fixed Turkish texts for the About dialog and its licence message boxes, plus the dialog's
 * picture read from a resource embedded in this assembly.
 */
using System.Drawing;

namespace Invoys
{
	/// <summary>The texts and pictures that the dialogs show.</summary>
	public static class Messages
	{
		public static string GetCopyright()
		{
			// Ends in a dash because the current year and then GetFirmaInfo are appended to it, as
			// the About tests show.
			return "Telif Hakkı © 2014-";
		}

		public static string GetFirmaInfo()
		{
			// The leading space keeps the name apart from the year placed before it.
			return " Sample Software. Tüm hakları saklıdır.";
		}

		public static string GetLicencedUserInfo()
		{
			return "<b>Lisanslı Sürüm</b> - Lisansınız etkin.";
		}

		public static string GetUnlicencedUserInfo()
		{
			return "<b>Lisanssız Sürüm</b> - Lisans anahtarı girilmedi.";
		}

		public static string GetLicenceActivatedMessage()
		{
			return "Lisansınız başarıyla etkinleştirildi.";
		}

		public static string GetLicenceMessage()
		{
			return "Lisans";
		}

		public static string GetLicenceWrongWarningMessage()
		{
			return "Girdiğiniz lisans anahtarı geçersiz. Lütfen kontrol edip yeniden deneyin.";
		}

		public static string GetLicenceErrorCaption()
		{
			return "Lisans Hatası";
		}

		public static string GetLicenceRemoveConfirmText()
		{
			return "Bu bilgisayardaki lisansı kaldırmak istediğinize emin misiniz?";
		}

		public static string GetLicenceQuestionCaption()
		{
			return "Lisans Kaldırma";
		}

		public static string GetLicenceRemovedMessage()
		{
			return "Lisans kaldırıldı.";
		}

		public static string GetLicenceRemovedErrorMessage()
		{
			return "Lisans kaldırılamadı.";
		}

		public static Image GetAboutPicture()
		{
			// The stream stays open because the image reads from it; a wrong resource name gives
			// null and the call throws.
			return Image.FromStream(typeof (Messages).Assembly.GetManifestResourceStream("Invoys.Resources.about.png"));
		}
	}
}
