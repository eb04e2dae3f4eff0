/*
 * Finds the moments of a Gregorian year's 24 solar terms, in order from 小寒. For each term it
 * corrects a guess until a low-precision model of the Sun's apparent longitude reaches the term's
 * angle. Each search starts from the previous term's result, and the stored times are in Beijing
 * time.
 */
using System;

namespace ScheduleReminder.ChineseCalendar
{
	/// <summary>
	/// 公历年份的二十四节气,由太阳视黄经算出
	/// </summary>
	public class SolarTerm
	{
		private static readonly string[] termsName =
		{
			"小寒", "大寒", "立春", "雨水", "惊蛰", "春分", "清明", "谷雨", "立夏", "小满", "芒种", "夏至",
			"小暑", "大暑", "立秋", "处暑", "白露", "秋分", "寒露", "霜降", "立冬", "小雪", "大雪", "冬至"
		};
		/// <summary>
		/// J2000.0 (2000-01-01 12:00 UT) 的儒略日
		/// </summary>
		private const double J2000 = 2451545.0;
		private static readonly DateTime j2000Time = new DateTime(2000, 1, 1, 12, 0, 0);

		private DateTime[] solarTermsTime = new DateTime[24];

		public SolarTerm(int year)
		{
			// 小寒在太阳视黄经285度,此后每个节气增加15度;从当年1月6日前后开始逼近
			double jd = J2000 + (new DateTime(year, 1, 6) - j2000Time).TotalDays;
			for (int i = 0; i < 24; i++)
			{
				// Term i lies at 285 + 15i degrees, wrapped to 0 through 360; for example, i = 5
				// (春分) gives 360 % 360 = 0.
				double longitude = (285 + 15 * i) % 360;
				for (int n = 0; n < 10; n++)
				{
					// Adding 540 before the mod 360 and then subtracting 180 brings the gap into
					// the range -180 to 180, so a target near 0 degrees is approached the short
					// way round. The gap is then turned into days at 360 degrees per 365.2422
					// days.
					double delta = (longitude - ApparentLongitude(jd) + 540) % 360 - 180;
					jd += delta * 365.2422 / 360;
				}
				this.solarTermsTime[i] = j2000Time.AddDays(jd - J2000).AddHours(8);
			}
		}

		/// <summary>
		/// 节气名称,自小寒起
		/// </summary>
		public string[] TermsName
		{
			get { return termsName; }
		}

		/// <summary>
		/// 节气时刻(北京时间)
		/// </summary>
		public DateTime[] SolarTermsTime
		{
			get { return this.solarTermsTime; }
		}

		/// <summary>
		/// 太阳视黄经(度),低精度算法,误差约0.01度
		/// </summary>
		private static double ApparentLongitude(double jd)
		{
			double t = (jd - J2000) / 36525;
			double l0 = 280.46646 + 36000.76983 * t + 0.0003032 * t * t;
			double m = Radians(357.52911 + 35999.05029 * t - 0.0001537 * t * t);
			double c = (1.914602 - 0.004817 * t - 0.000014 * t * t) * Math.Sin(m)
				+ (0.019993 - 0.000101 * t) * Math.Sin(2 * m) + 0.000289 * Math.Sin(3 * m);
			double omega = Radians(125.04 - 1934.136 * t);
			return ((l0 + c - 0.00569 - 0.00478 * Math.Sin(omega)) % 360 + 360) % 360;
		}

		private static double Radians(double degrees)
		{
			return degrees * Math.PI / 180;
		}
	}
}
