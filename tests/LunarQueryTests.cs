/*
 * Tests the lunar query window and the calendar classes behind it. Query shows an xFormLunar, lets
 * a callback fill its inputs, clicks the named button and returns the text of tbResult. Lunar
 * builds such a callback from a year/month/day text and the leap-month-first checkbox. Further
 * tests check ChineseCalendarInfo's lunar texts around month and year boundaries, and the dates
 * SolarTerm gives for 2008 and 2024.
 */
using System;
using System.Windows.Forms;
using ScheduleReminder.ChineseCalendar;
using ScheduleReminder.Lunar;
using Xunit;

namespace ScheduleReminder.Tests
{
	public class LunarQueryTests
	{
		private static string Query(string buttonName, Action<xFormLunar> fill)
		{
			using (xFormLunar form = new xFormLunar())
			{
				form.Show();
				fill(form);
				((Button)Hosted.Get(form, buttonName)).PerformClick();
				return ((TextBox)Hosted.Get(form, "tbResult")).Text;
			}
		}

		private static Action<xFormLunar> Lunar(string text, bool leapMonthFirst)
		{
			return form =>
			{
				((TextBox)Hosted.Get(form, "queryText")).Text = text;
				((CheckBox)Hosted.Get(form, "checkLunarMonth")).Checked = leapMonthFirst;
			};
		}

		[Fact]
		public void SolarDateGivesLunarDateAnimalAndSexagenaryYear()
		{
			// Nothing is filled in, so the expected 2008-09-03 comes from the form's initial
			// input.
			string result = Query("btnQueryLunar", form => { });

			Assert.Contains("阳历日期：2008-09-03（星期三）", result);
			Assert.Contains("农历日期：二〇〇八年八月初四日", result);
			Assert.Contains("生肖属相：鼠", result);
			Assert.Contains("干支纪年：戊子", result);
		}

		[Fact]
		public void LunarDateGivesSolarDateTakingLeapMonthWhenAsked()
		{
			Assert.Contains("阳历日期：2008-09-14（星期日）", Query("btnQueryDate", Lunar("2008/8/15", false)));
			Assert.Contains("阳历日期：2006-08-08", Query("btnQueryDate", Lunar("2006/7/15", false)));
			// 阳历没有2月30日,农历2009年二月有
			Assert.Contains("阳历日期：2009-03-26", Query("btnQueryDate", Lunar("2009/2/30", false)));
			// Lunar 2006 has a leap seventh month: without the box, 7/15 gives 2006-08-08, and
			// with it, the leap month's fifteenth, 2006-09-07.
			string leap = Query("btnQueryDate", Lunar("2006/7/15", true));
			Assert.Contains("阳历日期：2006-09-07", leap);
			Assert.Contains("农历日期：二〇〇六年闰七月十五日", leap);
			// 闰月优先只对有闰月的月份起作用
			Assert.Contains("阳历日期：2008-09-14", Query("btnQueryDate", Lunar("2008/8/15", true)));
		}

		[Fact]
		public void DayThatLunarMonthLacksShowsTheError()
		{
			// The third lunar month of 2008 has fewer than 30 days, so the error is expected to
			// mention 29.
			Assert.Contains("29", Query("btnQueryDate", Lunar("2008/3/30", false)));
		}

		[Fact]
		public void LunarTextsFollowTheLunarCalendar()
		{
			Assert.Equal("初十", new ChineseCalendarInfo(new DateTime(2008, 10, 8)).LunarDayText);
			Assert.Equal("二十", new ChineseCalendarInfo(new DateTime(2008, 10, 18)).LunarDayText);
			Assert.Equal("廿一", new ChineseCalendarInfo(new DateTime(2008, 10, 19)).LunarDayText);
			Assert.Equal("三十", new ChineseCalendarInfo(new DateTime(2008, 11, 27)).LunarDayText);
			Assert.Equal("腊", new ChineseCalendarInfo(new DateTime(2008, 12, 27)).LunarMonthText);
			// 春节前仍属上一农历年
			ChineseCalendarInfo beforeSpring = new ChineseCalendarInfo(new DateTime(2009, 1, 25));
			Assert.Equal("二〇〇八", beforeSpring.LunarYearText);
			Assert.Equal("戊子", beforeSpring.LunarYearSexagenary);
			Assert.Equal("己丑", new ChineseCalendarInfo(new DateTime(2009, 1, 26)).LunarYearSexagenary);
			// 闰月之后的月份不算作闰月
			Assert.Equal("八", new ChineseCalendarInfo(new DateTime(2006, 9, 22)).LunarMonthText);
		}

		[Fact]
		public void SolarTermsFallOnKnownDates()
		{
			SolarTerm terms2008 = new SolarTerm(2008);
			Assert.Equal(24, terms2008.TermsName.Length);
			// Each triple is term index, month and day: index 2, the 立春 term, falls on 4 February
			// 2008 and index 23 on 21 December.
			int[][] known = { new[] { 0, 1, 6 }, new[] { 2, 2, 4 }, new[] { 6, 4, 4 }, new[] { 11, 6, 21 }, new[] { 23, 12, 21 } };
			foreach (int[] k in known)
				Assert.Equal(new DateTime(2008, k[1], k[2]), terms2008.SolarTermsTime[k[0]].Date);
			Assert.Equal("立春", terms2008.TermsName[2]);
			Assert.Equal("冬至", terms2008.TermsName[23]);
			Assert.Equal(new DateTime(2024, 2, 4), new SolarTerm(2024).SolarTermsTime[2].Date);
		}
	}
}
