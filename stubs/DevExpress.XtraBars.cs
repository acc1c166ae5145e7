// Stand-in for part of the DevExpress WinForms library (XtraBars and XtraSplashScreen), which no registry
// serves here. The bar manager, its items and the splash screen manager only hold what is set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
	public class BarManager : Component, ISupportInitialize
	{
		public BarManager(IContainer container)
		{
			container.Add(this);
		}

		public bool AllowCustomization { get; set; }
		public bool AllowMoveBarOnToolbar { get; set; }
		public bool AllowQuickCustomization { get; set; }
		public bool AutoSaveInRegistry { get; set; }
		public List<BarManagerCategory> Categories { get; } = new List<BarManagerCategory>();
		public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
		public Form Form { get; set; }
		public List<BarItem> Items { get; } = new List<BarItem>();
		public int MaxItemId { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class BarManagerCategory
	{
		public BarManagerCategory(string name, Guid guid)
		{
			Name = name;
			Guid = guid;
		}

		public string Name { get; }
		public Guid Guid { get; }
	}

	public class BarDockControl : Control
	{
	}

	public class BarItem
	{
		public string Caption { get; set; }
		public int Id { get; set; }
		public string Name { get; set; }
	}

	public class BarToolbarsListItem : BarItem
	{
	}

	public class ItemClickEventArgs : EventArgs
	{
	}
}

namespace DevExpress.XtraSplashScreen
{
	public class SplashScreenManager
	{
		/// <summary>
		/// useFadeIn and useFadeOut are ignored in this stub; in DevExpress they make the splash
		/// screen fade in when shown and fade out when closed.
		/// </summary>
		public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
		{
			ParentForm = parentForm;
			SplashFormType = splashFormType;
		}

		public Form ParentForm { get; }
		public Type SplashFormType { get; }
	}

	public class SplashScreen : Form
	{
	}
}
