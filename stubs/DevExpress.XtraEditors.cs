// Stand-in for part of the DevExpress WinForms library (XtraEditors), which no registry serves here.
// Each editor derives from the nearest WinForms control and does that control's work; style controllers
// and menu managers only hold what is set.
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
	/// <summary>A label; with AllowHtmlString its markup tags are not shown. It wraps only when its appearance says so.</summary>
	public class LabelControl : Label
	{
		public bool AllowHtmlString { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public object StyleController { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			string text = AllowHtmlString ? Regex.Replace(Text, "<[^>]*>", "") : Text;
			var flags = Appearance.TextOptions.WordWrap == WordWrap.Wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
			TextRenderer.DrawText(e.Graphics, text, Appearance.Font ?? Font, ClientRectangle, ForeColor, flags);
		}
	}

	/// <summary>A push button; AllowFocus = false only takes it out of the tab order.</summary>
	public class SimpleButton : Button
	{
		public bool AllowFocus
		{
			get { return TabStop; }
			set { TabStop = value; }
		}

		public object StyleController { get; set; }
	}

	/// <summary>A one-line edit box whose EditValue is its text.</summary>
	public class TextEdit : TextBox
	{
		public TextEdit()
		{
			Properties = new TextEditProperties(this);
		}

		public TextEditProperties Properties { get; }

		public object EditValue
		{
			get { return Text; }
			set { Text = value as string; }
		}

		public BarManager MenuManager { get; set; }
		public object StyleController { get; set; }
	}

	/// <summary>A multi-line edit box.</summary>
	public class MemoEdit : TextEdit
	{
		public MemoEdit()
		{
			Multiline = true;
			ScrollBars = ScrollBars.Vertical;
		}

		public bool UseOptimizedRendering { get; set; }
	}

	/// <summary>Shows the image that is its EditValue.</summary>
	public class PictureEdit : PictureBox
	{
		public PictureEdit()
		{
			Properties = new PictureEditProperties(this);
		}

		public PictureEditProperties Properties { get; }

		public object EditValue
		{
			get { return Image; }
			set { Image = value as Image; }
		}

		public BarManager MenuManager { get; set; }
		public object StyleController { get; set; }
	}

	public class TextEditProperties : ISupportInitialize
	{
		private readonly TextBox owner;

		internal TextEditProperties(TextBox owner)
		{
			this.owner = owner;
		}

		public bool ReadOnly
		{
			get { return owner.ReadOnly; }
			set { owner.ReadOnly = value; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class PictureEditProperties : ISupportInitialize
	{
		private readonly PictureBox owner;
		private BorderStyles borderStyle;
		private PictureSizeMode sizeMode;

		internal PictureEditProperties(PictureBox owner)
		{
			this.owner = owner;
		}

		public AppearanceObject Appearance { get; } = new AppearanceObject();

		public BorderStyles BorderStyle
		{
			get { return borderStyle; }
			set
			{
				borderStyle = value;
				owner.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
			}
		}

		/// <summary>Squeeze fits a larger image into the box, keeping its proportions.</summary>
		public PictureSizeMode SizeMode
		{
			get { return sizeMode; }
			set
			{
				sizeMode = value;
				owner.SizeMode = value == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles
	{
		Default,
		NoBorder
	}

	public enum PictureSizeMode
	{
		Clip,
		Squeeze
	}
}
