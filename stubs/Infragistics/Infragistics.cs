// Stand-in for the Infragistics WinForms controls that frmOptions uses; no package registry serves
// them. Written from frmOptions' calls only, over the plain WinForms Button, Label, TextBox and
// Panel. The tab control shows the page of its selected tab and hides the others.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win
{
}

namespace Infragistics.Win.Misc
{
	public class UltraButton : Button
	{
		public bool HotTracking { get; set; }
	}

	public class UltraLabel : Label
	{
	}
}

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraTextEditor : TextBox, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace Infragistics.Win.UltraWinTabControl
{
	public enum UltraTabControlStyle { Default, Office2003 }

	public class UltraTabPageControl : Panel
	{
	}

	public class UltraTabSharedControlsPage : Panel
	{
	}

	public class UltraTab
	{
		public UltraTabPageControl TabPage { get; set; }
		public string Text { get; set; }
	}

	public class UltraTabsCollection : List<UltraTab>
	{
	}

	public class UltraTabControl : Panel, ISupportInitialize
	{
		private UltraTab _selected;

		public UltraTabsCollection Tabs { get; } = new UltraTabsCollection();
		public UltraTabSharedControlsPage SharedControlsPage { get; set; }
		public UltraTabControlStyle Style { get; set; }

		public UltraTab SelectedTab
		{
			get { return _selected; }
			set
			{
				_selected = value;
				foreach (UltraTab tab in Tabs)
				{
					if (tab.TabPage == null) continue;
					tab.TabPage.Dock = tab == value ? DockStyle.Fill : DockStyle.None;
					tab.TabPage.Visible = tab == value;
				}
			}
		}

		public void BeginInit() { }

		public void EndInit()
		{
			if (_selected == null && Tabs.Count > 0) SelectedTab = Tabs[0];
		}
	}
}
