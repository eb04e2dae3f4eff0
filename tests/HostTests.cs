/*
 * Checks the IComponent contract a host relies on. SetContainer parents the control to the form
 * and docks it to fill, Initialize answers the string "True", and SetPropertyValue answers "true"
 * for a known property and "false" for an unknown one; a lower-case "startdate" still sets the
 * scheduler's Start. The second test checks that menu captions come from the current culture's
 * resources and that the lunar query form is captioned too.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using Global;
using Xunit;

namespace ScheduleReminder.Tests
{
	public class HostTests
	{
		[Fact]
		public void HostEmbedsControlThroughIComponent()
		{
			using (Form form = new Form())
			{
				ClassDefine.IComponent component = new remindScheduler();
				component.SetContainer(form);
				Control control = (Control)component;
				Assert.Same(form, control.Parent);
				Assert.Equal(DockStyle.Fill, control.Dock);
				Assert.Equal("True", component.Initialize(""));
				// Before any StartDate is set, the scheduler starts on today.
				Assert.Equal(DateTime.Today, ((SchedulerControl)Hosted.Get(control, "schedulerComponent")).Start);

				Assert.Equal("true", component.SetPropertyValue("startdate", new DateTime(2010, 5, 6)));
				Assert.Equal(new DateTime(2010, 5, 6), ((SchedulerControl)Hosted.Get(control, "schedulerComponent")).Start);
				Assert.Equal("false", component.SetPropertyValue("NoSuchProperty", 1));
			}
		}

		[Fact]
		public void CaptionsComeFromResourcesOfCurrentCulture()
		{
			using (Hosted hosted = new Hosted(DateTime.Today))
			{
				BarItem lunarItem = hosted.Field<BarItem>("barSubItem1");
				Assert.Equal("查询农历(&Q)", lunarItem.Caption);
				Assert.Equal(GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture, "ScheduleReminder.remindScheduler", "barSubItem1.Caption"), lunarItem.Caption);
				foreach (BarItem item in hosted.Field<BarManager>("barManagerComponent").Items)
					Assert.False(string.IsNullOrEmpty(item.Caption), item.Name);

				using (Lunar.xFormLunar form = new Lunar.xFormLunar())
				{
					Assert.Equal("查询窗口", form.Text);
					Assert.Equal("闰月优先", ((CheckBox)Hosted.Get(form, "checkLunarMonth")).Text);
				}
			}
		}
	}
}
