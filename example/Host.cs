/*
 * Sample host that creates a form, embeds the reminder scheduler through the IComponent interface,
 * gives it today as StartDate, initializes it with an empty parameter and then runs the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 宿主程序示例:通过 ClassDefine.IComponent 嵌入日程安排提醒控件
/// </summary>
static class Host
{
	[STAThread]
	static void Main()
	{
		Form form = new Form();
		form.Text = "ScheduleReminder";
		form.ClientSize = new Size(807, 634);
		ClassDefine.IComponent component = new ScheduleReminder.remindScheduler();
		component.SetContainer(form);
		component.SetPropertyValue("StartDate", DateTime.Today);
		component.Initialize("");
		Application.Run(form);
	}
}
