// Stand-in for part of the DevExpress WinForms library (DevExpress.Utils), which no registry serves here.
// Only the types and members this program uses; the appearance objects only hold what is set.
using System.Drawing;

namespace DevExpress.Utils
{
	public enum DefaultBoolean
	{
		Default,
		True
	}

	public enum WordWrap
	{
		Default,
		Wrap
	}

	public class AppearanceObject
	{
		public Font Font { get; set; }
		public Color BackColor { get; set; }
		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();
	}

	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
	}

	public class TextOptions
	{
		public WordWrap WordWrap { get; set; }
	}
}
