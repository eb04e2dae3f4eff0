/*
 * Checks the day headers that the hosted control writes while handling CustomDrawDayHeader, the
 * holidays it adds to WorkDays, and the view menu. Headers are captured by subscribing one more
 * handler, forcing a synchronous paint and keying each header by its day's start. The month-view
 * test starts on 2008-09-21 and expects lunar days, festivals and solar terms after tab
 * characters, with festivals and terms in red. The holiday test moves the date navigator across
 * years and counts WorkDays, and the menu test clicks each view item in turn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Xunit;

namespace ScheduleReminder.Tests
{
	public class CalendarTests
	{
		/// <summary>
		/// 重画日程控件,取回控件的处理程序写好之后的各天标题
		/// </summary>
		private static Dictionary<DateTime, SchedulerHeader> PaintHeaders(SchedulerControl scheduler)
		{
			Dictionary<DateTime, SchedulerHeader> headers = new Dictionary<DateTime, SchedulerHeader>();
			CustomDrawObjectEventHandler collect = (sender, e) =>
			{
				SchedulerHeader header = (SchedulerHeader)e.ObjectInfo;
				headers[header.Interval.Start] = header;
			};
			// Handlers run in subscription order, so this one, added after the host was
			// initialized, sees each header as the earlier handlers left it.
			scheduler.CustomDrawDayHeader += collect;
			// Refresh paints at once, so every visible day raises the event before the handler is
			// removed; a day painted twice keeps its last header.
			scheduler.Refresh();
			scheduler.CustomDrawDayHeader -= collect;
			return headers;
		}

		[Fact]
		public void MonthViewHeadersShowLunarDaysFestivalsAndSolarTerms()
		{
			using (Hosted hosted = new Hosted(new DateTime(2008, 9, 21)))
			{
				// The month view for Start 2008-09-21 shows whole weeks from the week holding 1
				// September; with Sunday-first weeks that is 31 August to 4 October, since (1 + 30
				// + 6) / 7 gives 5 rows of 7. So 14 September and 1 October both get headers.
				Dictionary<DateTime, SchedulerHeader> headers = PaintHeaders(hosted.Field<SchedulerControl>("schedulerComponent"));

				Assert.Equal("21\t廿二", headers[new DateTime(2008, 9, 21)].Caption);
				// 农历初一显示月份
				Assert.Equal("29\t九", headers[new DateTime(2008, 9, 29)].Caption);
				Assert.Equal("14\t\t(中秋节)", headers[new DateTime(2008, 9, 14)].Caption);
				Assert.Equal(Color.Red, headers[new DateTime(2008, 9, 14)].Appearance.HeaderCaption.ForeColor);
				Assert.Equal("22\t\t(秋分)", headers[new DateTime(2008, 9, 22)].Caption);
				Assert.Equal(Color.Red, headers[new DateTime(2008, 9, 22)].Appearance.HeaderCaption.ForeColor);
				Assert.Equal("10月1日\t(国庆节)", headers[new DateTime(2008, 10, 1)].Caption);
				Assert.NotEqual(Color.Red, headers[new DateTime(2008, 9, 21)].Appearance.HeaderCaption.ForeColor);
			}
		}

		[Fact]
		public void DayViewHeaderShowsDateAndLunarMonthAndDay()
		{
			using (Hosted hosted = new Hosted(new DateTime(2008, 9, 21)))
			{
				hosted.Click("barButton_Day");
				SchedulerHeader header = PaintHeaders(hosted.Field<SchedulerControl>("schedulerComponent"))[new DateTime(2008, 9, 21)];

				Assert.Equal(new DateTime(2008, 9, 21).ToString("M月d日 dddd") + "\t\t八廿二", header.Caption);
			}
		}

		[Fact]
		public void MovingIntoAnotherYearAddsItsHolidaysOnce()
		{
			using (Hosted hosted = new Hosted(new DateTime(2008, 9, 21)))
			{
				SchedulerControl scheduler = hosted.Field<SchedulerControl>("schedulerComponent");
				MonthCalendar navigator = hosted.Field<MonthCalendar>("scheduleDateNavigator");
				// The first month view lies wholly inside 2008, so this counts one year's
				// holidays; the test expects every year to add the same number.
				int startYearCount = scheduler.WorkDays.Count;

				// 一月的月视图从上一年十二月下旬开始
				navigator.SetDate(new DateTime(2009, 1, 10));
				Assert.Contains(scheduler.WorkDays, d => ((Holiday)d).Date == new DateTime(2009, 1, 1) && ((Holiday)d).DisplayName == "元旦");
				navigator.SetDate(new DateTime(2009, 3, 10));
				// The navigator's date change is passed on to the scheduler's Start.
				Assert.Equal(new DateTime(2009, 3, 10), scheduler.Start);
				// Moving within 2009 must not add 2009's holidays a second time, so the count
				// stays at two years' worth.
				Assert.Equal(startYearCount * 2, scheduler.WorkDays.Count);
				Assert.Contains(scheduler.WorkDays, d => ((Holiday)d).Date == new DateTime(2009, 1, 26) && ((Holiday)d).DisplayName == "春节");

				// Going back to 2008 and then to another 2009 month must add nothing, as both
				// years are already present.
				navigator.SetDate(new DateTime(2008, 9, 21));
				navigator.SetDate(new DateTime(2009, 6, 1));
				Assert.Equal(startYearCount * 2, scheduler.WorkDays.Count);
			}
			// 启动时所见的各天跨入下一年
			using (Hosted hosted = new Hosted(new DateTime(2008, 12, 21)))
				Assert.Contains(hosted.Field<SchedulerControl>("schedulerComponent").WorkDays, d => ((Holiday)d).Date == new DateTime(2009, 1, 1));
		}

		[Fact]
		public void ViewMenuSwitchesTheView()
		{
			using (Hosted hosted = new Hosted(new DateTime(2008, 9, 21)))
			{
				SchedulerControl scheduler = hosted.Field<SchedulerControl>("schedulerComponent");
				// Items are clicked in this order, so the last click leaves the timeline for the
				// month view.
				string[] items = { "barButton_Day", "barButton_WorkWeek", "barButton_Week", "barButton_Timeline", "barButton_Month" };
				SchedulerViewType[] views = { SchedulerViewType.Day, SchedulerViewType.WorkWeek, SchedulerViewType.Week, SchedulerViewType.Timeline, SchedulerViewType.Month };
				for (int i = 0; i < items.Length; i++)
				{
					hosted.Click(items[i]);
					Assert.Equal(views[i], scheduler.ActiveViewType);
				}
			}
		}
	}
}
