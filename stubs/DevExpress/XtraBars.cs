// DevExpress WinForms 的替身(stand-in):本机没有软件源提供 DevExpress,
// 这里只有本项目用到的菜单栏类型及其成员,把工具栏显示为 System.Windows.Forms 的 MenuStrip。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
	public enum BarDockStyle
	{
		Top = (int)DockStyle.Top
	}

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class ItemClickEventArgs : EventArgs
	{
		private readonly BarItem item;

		public ItemClickEventArgs(BarItem item)
		{
			this.item = item;
		}

		public BarItem Item
		{
			get { return this.item; }
		}
	}

	/// <summary>
	/// 工具栏管理器:初始化结束时把各工具栏放进它停靠一边的停靠控件
	/// </summary>
	public class BarManager : Component, ISupportInitialize
	{
		private readonly List<Bar> bars = new List<Bar>();
		private readonly List<BarDockControl> dockControls = new List<BarDockControl>();
		private readonly List<BarItem> items = new List<BarItem>();

		public BarManager(IContainer container)
		{
			container.Add(this);
		}

		public List<Bar> Bars
		{
			get { return this.bars; }
		}

		public List<BarDockControl> DockControls
		{
			get { return this.dockControls; }
		}

		public List<BarItem> Items
		{
			get { return this.items; }
		}

		public Control Form { get; set; }
		public Bar MainMenu { get; set; }
		public int MaxItemId { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			// 设计器依次加入上、下、左、右四个停靠控件
			DockStyle[] sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
			for (int i = 0; i < this.dockControls.Count; i++)
				this.dockControls[i].Dock = sides[i];
			foreach (Bar bar in this.bars)
			{
				AddLinks(bar.strip.Items, bar.LinksPersistInfo);
				this.dockControls.Find(d => d.Dock == (DockStyle)bar.DockStyle).Controls.Add(bar.strip);
			}
		}

		private static void AddLinks(ToolStripItemCollection menuItems, List<LinkPersistInfo> links)
		{
			foreach (LinkPersistInfo link in links)
			{
				menuItems.Add(link.Item.menuItem);
				BarSubItem subItem = link.Item as BarSubItem;
				if (subItem != null)
					AddLinks(link.Item.menuItem.DropDownItems, subItem.LinksPersistInfo);
			}
		}
	}

	public class BarDockControl : Panel
	{
		public BarDockControl()
		{
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		}
	}

	/// <summary>
	/// These options are only stored and change nothing in the MenuStrip, whereas DevExpress
	/// applies them to the bar.
	/// </summary>
	public class BarOptions
	{
		public bool AllowQuickCustomization { get; set; }
		public bool DisableClose { get; set; }
		public bool DisableCustomization { get; set; }
		public bool MultiLine { get; set; }
		public bool UseWholeRow { get; set; }
	}

	public class Bar
	{
		internal readonly MenuStrip strip = new MenuStrip();
		private readonly BarOptions optionsBar = new BarOptions();
		private readonly List<LinkPersistInfo> linksPersistInfo = new List<LinkPersistInfo>();
		private bool visible = true;

		public string BarName { get; set; }
		/// <summary>
		/// DockCol and DockRow are ignored here; DevExpress uses them to order bars within a dock.
		/// </summary>
		public int DockCol { get; set; }
		public int DockRow { get; set; }
		public BarDockStyle DockStyle { get; set; }

		public BarOptions OptionsBar
		{
			get { return this.optionsBar; }
		}

		public List<LinkPersistInfo> LinksPersistInfo
		{
			get { return this.linksPersistInfo; }
		}

		public string Text
		{
			get { return this.strip.Text; }
			set { this.strip.Text = value; }
		}

		public bool Visible
		{
			get { return this.visible; }
			set
			{
				this.visible = value;
				this.strip.Visible = value;
			}
		}
	}

	public class LinkPersistInfo
	{
		private readonly BarItem item;

		public LinkPersistInfo(BarItem item)
		{
			this.item = item;
		}

		public BarItem Item
		{
			get { return this.item; }
		}
	}

	/// <summary>
	/// 快捷键:只保存,不起作用
	/// </summary>
	public class BarShortcut
	{
		/// <summary>
		/// The keys are discarded here, so the shortcut never triggers the item; in DevExpress an
		/// ItemShortcut invokes ItemClick.
		/// </summary>
		public BarShortcut(params Keys[] keys)
		{
		}
	}

	/// <summary>
	/// 菜单项:显示当前的 Caption;点击没有下级的菜单项时发出 ItemClick
	/// </summary>
	public class BarItem
	{
		internal readonly ToolStripMenuItem menuItem = new ToolStripMenuItem();

		public BarItem()
		{
			this.menuItem.Click += delegate
			{
				if (this.menuItem.DropDownItems.Count == 0 && this.ItemClick != null)
					this.ItemClick(this, new ItemClickEventArgs(this));
			};
		}

		public event ItemClickEventHandler ItemClick;

		public string Caption
		{
			get { return this.menuItem.Text; }
			set { this.menuItem.Text = value; }
		}

		public string Name
		{
			get { return this.menuItem.Name; }
			set { this.menuItem.Name = value; }
		}

		public int Id { get; set; }
		public BarShortcut ItemShortcut { get; set; }
	}

	public class BarButtonItem : BarItem
	{
	}

	public class BarStaticItem : BarItem
	{
		public StringAlignment TextAlignment { get; set; }
	}

	public class BarSubItem : BarItem
	{
		private readonly List<LinkPersistInfo> linksPersistInfo = new List<LinkPersistInfo>();

		public List<LinkPersistInfo> LinksPersistInfo
		{
			get { return this.linksPersistInfo; }
		}
	}
}
