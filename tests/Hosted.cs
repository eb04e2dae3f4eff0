/*
 * Opens the control the way a host does and lets tests reach its private fields and its menu. The
 * constructor keeps this order: SetContainer, then StartDate, then Initialize, then Show and
 * DoEvents, so the first paint is done before a test reads headers or bounds.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScheduleReminder.Tests
{
	/// <summary>
	/// 像宿主示例那样通过 IComponent 把控件放进窗口并显示
	/// </summary>
	sealed class Hosted : IDisposable
	{
		public readonly Form Form = new Form();
		public readonly remindScheduler Control = new remindScheduler();

		public Hosted(DateTime startDate)
		{
			ClassDefine.IComponent component = this.Control;
			component.SetContainer(this.Form);
			component.SetPropertyValue("StartDate", startDate);
			component.Initialize("");
			this.Form.Show();
			Application.DoEvents();
		}

		public T Field<T>(string name)
		{
			return (T)Get(this.Control, name);
		}

		public static object Get(object target, string name)
		{
			// Needs a non-public instance field declared on the object's own type; a wrong name
			// gives a null FieldInfo and so a NullReferenceException.
			return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		/// <summary>
		/// 在控件自己的菜单里点击名为 name 的菜单项
		/// </summary>
		public void Click(string name)
		{
			MenuStrip menu = (MenuStrip)this.Field<Control>("barDockControlTop").Controls[0];
			Assert.True(menu.Visible);
			Find(menu.Items, name).PerformClick();
			Application.DoEvents();
		}

		private static ToolStripItem Find(ToolStripItemCollection items, string name)
		{
			foreach (ToolStripMenuItem item in items)
			{
				ToolStripItem found = item.Name == name ? item : Find(item.DropDownItems, name);
				if (found != null)
					return found;
			}
			return null;
		}

		public void Dispose()
		{
			this.Form.Dispose();
		}
	}
}
