// Stand-in for part of the DevExpress WinForms library (XtraLayout), which no registry serves here.
// The layout control keeps its controls where the designer code puts them and shows, left of each control,
// the caption of its layout item; the items otherwise only hold what is set.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
	public class LayoutControl : Control, ISupportInitialize
	{
		public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
		public LayoutControlGroup Root { get; set; }

		public void BeginInit()
		{
		}

		/// <summary>Adds a caption label for each item whose TextVisible is true.</summary>
		public void EndInit()
		{
			foreach (var item in Root.Items.OfType<LayoutControlItem>().Where(item => item.TextVisible))
			{
				Controls.Add(new Label
				{
					AutoSize = true,
					Location = new Point(item.Control.Left - item.TextSize.Width - 5, item.Control.Top + 3),
					Text = item.Text
				});
			}
		}
	}

	public class OptionsCustomizationForm
	{
		public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
	}

	public enum SizeConstraintsType
	{
		Default,
		Custom
	}

	public abstract class BaseLayoutItem : ISupportInitialize
	{
		public string CustomizationFormText { get; set; }
		public Point Location { get; set; }
		public Size MinSize { get; set; }
		public string Name { get; set; }
		public Utils.Padding Padding { get; set; }
		public Size Size { get; set; }
		public SizeConstraintsType SizeConstraintsType { get; set; }
		public string Text { get; set; }
		public Size TextSize { get; set; }
		public int TextToControlDistance { get; set; }
		public bool TextVisible { get; set; } = true;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class LayoutControlGroup : BaseLayoutItem
	{
		public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
		public bool GroupBordersVisible { get; set; }
		public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
	}

	public class LayoutControlItem : BaseLayoutItem
	{
		public Control Control { get; set; }
		public ContentAlignment ControlAlignment { get; set; }
		public bool FillControlToClientArea { get; set; }
		public ContentAlignment ImageAlignment { get; set; }
		public bool TrimClientAreaToControl { get; set; }
	}

	public class EmptySpaceItem : BaseLayoutItem
	{
		public bool AllowHotTrack { get; set; }
	}
}

namespace DevExpress.XtraLayout.Utils
{
	public struct Padding
	{
		public Padding(int left, int right, int top, int bottom)
		{
			Left = left;
			Right = right;
			Top = top;
			Bottom = bottom;
		}

		public int Left { get; }
		public int Right { get; }
		public int Top { get; }
		public int Bottom { get; }
	}
}
