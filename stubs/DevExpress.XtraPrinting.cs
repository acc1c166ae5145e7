// Stand-in for part of the DevExpress printing library (XtraPrinting.Localization), which no registry serves
// here: the localizer that the print preview asks for its texts.
using System.Text.RegularExpressions;

namespace DevExpress.XtraPrinting.Localization
{
	public enum PreviewStringId
	{
		FileName
	}

	public class PreviewLocalizer
	{
		/// <summary>The localizer in use.</summary>
		public static PreviewLocalizer Active { get; set; } = new PreviewLocalizer();

		/// <summary>The library's standard text: the id's words, split before each capital.</summary>
		public virtual string GetLocalizedString(PreviewStringId id)
		{
			return Regex.Replace(id.ToString(), "(?<=[a-z])(?=[A-Z])", " ");
		}
	}
}
