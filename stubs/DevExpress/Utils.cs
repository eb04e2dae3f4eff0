// DevExpress WinForms 的替身(stand-in):本机没有软件源提供 DevExpress,
// 这里只有本项目用到的提示控制器和外观,提示用 System.Windows.Forms 的 ToolTip 显示。
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum ToolTipIconType
	{
		None,
		Information
	}

	public class AppearanceObject
	{
		public Color ForeColor { get; set; }
	}

	public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

	public class ToolTipControllerShowEventArgs : EventArgs
	{
		public ToolTipIconType IconType { get; set; }
		public string Title { get; set; }
		public string ToolTip { get; set; }
	}

	/// <summary>
	/// 提示控制器:显示前发出 BeforeShow,再按事件参数显示标题和正文
	/// </summary>
	public class ToolTipController : Component
	{
		private readonly ToolTip toolTip = new ToolTip();

		public ToolTipController(IContainer container)
		{
			container.Add(this);
		}

		public event ToolTipControllerBeforeShowEventHandler BeforeShow;

		public object ActiveObject { get; private set; }

		/// <summary>
		/// Both arguments are ignored here; DevExpress attaches the given super tooltip to the
		/// control.
		/// </summary>
		public void SetSuperTip(Control control, object superTip)
		{
		}

		internal void ShowHint(object activeObject, Control control, Point location)
		{
			this.ActiveObject = activeObject;
			ToolTipControllerShowEventArgs e = new ToolTipControllerShowEventArgs();
			if (this.BeforeShow != null)
				this.BeforeShow(this, e);
			this.toolTip.ToolTipTitle = e.Title ?? "";
			this.toolTip.ToolTipIcon = e.IconType == ToolTipIconType.Information ? ToolTipIcon.Info : ToolTipIcon.None;
			this.toolTip.Show(e.ToolTip ?? "", control, location);
		}

		internal void HideHint(Control control)
		{
			this.ActiveObject = null;
			this.toolTip.Hide(control);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				this.toolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
