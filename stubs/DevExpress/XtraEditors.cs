// DevExpress WinForms 的替身(stand-in):本机没有软件源提供 DevExpress,
// 这里只有本项目用到的编辑器及其成员,建在 System.Windows.Forms 之上。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public class XtraForm : Form
	{
	}

	public class XtraUserControl : UserControl
	{
	}

	public class SimpleButton : Button
	{
	}

	public class PanelControl : Panel, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public static class XtraMessageBox
	{
		/// <summary>
		/// Forwards to the plain Windows Forms MessageBox; DevExpress shows its own skinned message
		/// box instead.
		/// </summary>
		public static DialogResult Show(string text)
		{
			return MessageBox.Show(text);
		}
	}

	/// <summary>
	/// 文本框,EditValue 与 Text 一致;离开时不接受不合掩码的文本
	/// </summary>
	public class TextEdit : TextBox
	{
		private readonly RepositoryItemTextEdit properties;

		public TextEdit() : this(new RepositoryItemTextEdit())
		{
		}

		protected TextEdit(RepositoryItemTextEdit properties)
		{
			this.properties = properties;
		}

		public RepositoryItemTextEdit Properties
		{
			get { return this.properties; }
		}

		public virtual object EditValue
		{
			get { return this.Text; }
			set { this.Text = Convert.ToString(value); }
		}

		protected virtual bool IsValid(string text)
		{
			return this.properties.Mask.MaskType != MaskType.RegEx
				|| Regex.IsMatch(text, "^(?:" + this.properties.Mask.EditMask + ")$");
		}

		/// <summary>
		/// Unlike DevExpress, where a RegEx mask restricts input while it is typed, this stub
		/// checks the text only when focus leaves and clears it if it does not match.
		/// </summary>
		protected override void OnValidating(CancelEventArgs e)
		{
			if (this.Text != "" && !this.IsValid(this.Text))
				this.Text = "";
			base.OnValidating(e);
		}
	}

	/// <summary>
	/// 日期框:日期显示为区域性的短日期,不接受不是日期的文本
	/// </summary>
	public class DateEdit : TextEdit
	{
		public DateEdit() : base(new RepositoryItemDateEdit())
		{
		}

		public new RepositoryItemDateEdit Properties
		{
			get { return (RepositoryItemDateEdit)base.Properties; }
		}

		public override object EditValue
		{
			get
			{
				DateTime date;
				return DateTime.TryParse(this.Text, out date) ? (object)date : null;
			}
			set { this.Text = value is DateTime ? ((DateTime)value).ToShortDateString() : Convert.ToString(value); }
		}

		protected override bool IsValid(string text)
		{
			DateTime date;
			return DateTime.TryParse(text, out date);
		}
	}

	public class CheckEdit : CheckBox
	{
		private readonly RepositoryItemCheckEdit properties;

		public CheckEdit()
		{
			this.properties = new RepositoryItemCheckEdit(this);
		}

		public RepositoryItemCheckEdit Properties
		{
			get { return this.properties; }
		}
	}

	/// <summary>
	/// 分隔容器:Horizontal 为 false 时上下排列,SplitterPosition 是第一块的大小
	/// </summary>
	public class SplitContainerControl : SplitContainer, ISupportInitialize
	{
		public SplitContainerControl()
		{
			this.FixedPanel = FixedPanel.Panel1;
		}

		public bool Horizontal
		{
			get { return this.Orientation == Orientation.Vertical; }
			set { this.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
		}

		public int SplitterPosition
		{
			get { return this.SplitterDistance; }
			set { this.SplitterDistance = value; }
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines
	{
		Combo
	}

	public enum DateEditCalendarViewType
	{
		MonthInfo
	}

	public class EditorButton
	{
		public EditorButton()
		{
		}

		/// <summary>
		/// The kind is ignored, and Buttons is only a list here, so no button appears; DevExpress
		/// draws an editor button such as the combo drop-down arrow.
		/// </summary>
		public EditorButton(ButtonPredefines kind)
		{
		}
	}
}

namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType
	{
		None,
		RegEx
	}

	public class MaskProperties
	{
		public string EditMask { get; set; }
		public MaskType MaskType { get; set; }
	}
}

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItem : ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		private readonly MaskProperties mask = new MaskProperties();

		public MaskProperties Mask
		{
			get { return this.mask; }
		}
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		private readonly List<EditorButton> buttons = new List<EditorButton>();

		public List<EditorButton> Buttons
		{
			get { return this.buttons; }
		}
	}

	public class RepositoryItemDateEdit : RepositoryItemButtonEdit
	{
		private readonly RepositoryItemButtonEdit vistaTimeProperties = new RepositoryItemButtonEdit();

		public RepositoryItemButtonEdit VistaTimeProperties
		{
			get { return this.vistaTimeProperties; }
		}
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		private readonly Control owner;

		public RepositoryItemCheckEdit(Control owner)
		{
			this.owner = owner;
		}

		public string Caption
		{
			get { return this.owner.Text; }
			set { this.owner.Text = value; }
		}
	}
}
