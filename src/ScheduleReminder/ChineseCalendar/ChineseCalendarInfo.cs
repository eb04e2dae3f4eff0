/*
 * Converts a Gregorian date once, in the constructor, to its Chinese lunisolar year, month, day
 * and leap flag through ChineseLunisolarCalendar; the properties only format those stored fields
 * as Chinese text. FromLunarDate works the other way: it maps a lunar month number to the
 * calendar's month index and builds an instance from the resulting date.
 */
using System;
using System.Globalization;

namespace ScheduleReminder.ChineseCalendar
{
	/// <summary>
	/// 公历日期对应的农历信息
	/// </summary>
	public class ChineseCalendarInfo
	{
		private static readonly ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();
		private const string Digits = "〇一二三四五六七八九";
		private const string Weeks = "日一二三四五六";
		private const string Animals = "鼠牛虎兔龙蛇马羊猴鸡狗猪";
		private const string Stems = "甲乙丙丁戊己庚辛壬癸";
		private const string Branches = "子丑寅卯辰巳午未申酉戌亥";
		private static readonly string[] monthNames = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "冬", "腊" };

		private DateTime solarDate;
		private int lunarYear;
		private int lunarMonth;
		private int lunarDay;
		private bool isLeapMonth;

		public ChineseCalendarInfo(DateTime solarDate)
		{
			this.solarDate = solarDate.Date;
			this.lunarYear = calendar.GetYear(this.solarDate);
			this.lunarDay = calendar.GetDayOfMonth(this.solarDate);
			// 有闰月的年份有13个月,闰月及其后的月份序号比月份大1
			int month = calendar.GetMonth(this.solarDate);
			int leapMonth = calendar.GetLeapMonth(this.lunarYear);
			this.isLeapMonth = month == leapMonth;
			// GetLeapMonth gives the index of the leap month, or 0 when the year has none. If it
			// returns 5 (a leap fourth month), index 5 yields leap month 4 and index 6 yields
			// month 5.
			this.lunarMonth = leapMonth > 0 && month >= leapMonth ? month - 1 : month;
		}

		/// <summary>
		/// 由农历日期得到农历信息
		/// </summary>
		/// <param name="leapMonthFirst">该年闰月与month相同时取闰月</param>
		public static ChineseCalendarInfo FromLunarDate(int year, int month, int day, bool leapMonthFirst)
		{
			int leapMonth = calendar.GetLeapMonth(year);
			int index = month;
			// With leap index 5, month 4 stays at index 4 unless leapMonthFirst selects the leap
			// month at index 5, and months 5 and later move up by one.
			if (leapMonth > 0 && (month >= leapMonth || (month == leapMonth - 1 && leapMonthFirst)))
				index++;
			int days = calendar.GetDaysInMonth(year, index);
			if (day < 1 || day > days)
				throw new ArgumentOutOfRangeException("day", string.Format("农历{0}年{1}月只有{2}天", year, month, days));
			return new ChineseCalendarInfo(calendar.ToDateTime(year, index, day, 0, 0, 0, 0));
		}

		public DateTime SolarDate
		{
			get { return this.solarDate; }
		}

		public string SolarWeekText
		{
			get { return "星期" + Weeks[(int)this.solarDate.DayOfWeek]; }
		}

		public string LunarYearText
		{
			get
			{
				string text = "";
				foreach (char c in this.lunarYear.ToString())
					text += Digits[c - '0'];
				return text;
			}
		}

		public string LunarMonthText
		{
			get { return (this.isLeapMonth ? "闰" : "") + monthNames[this.lunarMonth - 1]; }
		}

		public string LunarDayText
		{
			get
			{
				switch (this.lunarDay)
				{
					case 10: return "初十";
					case 20: return "二十";
					case 30: return "三十";
				}
				// For example, day 23 gives 23 / 10 = 2, which picks 廿, followed by digit 三; the
				// round tens were already returned above.
				return "初十廿"[this.lunarDay / 10].ToString() + Digits[this.lunarDay % 10];
			}
		}

		public string LunarYearAnimal
		{
			// Year 2024 gives 2020 % 12 = 4, which picks 龙; the sexagenary name below also uses
			// 2020 % 10 = 0 for 甲 and branch 辰, giving 甲辰.
			get { return Animals[(this.lunarYear - 4) % 12].ToString(); }
		}

		public string LunarYearSexagenary
		{
			get { return Stems[(this.lunarYear - 4) % 10].ToString() + Branches[(this.lunarYear - 4) % 12]; }
		}
	}
}
