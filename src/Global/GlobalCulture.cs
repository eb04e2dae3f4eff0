/*
 * Supplies the culture used for interface text, which is the current thread's UI culture.
 */
using System;
using System.Globalization;

namespace Global
{
	/// <summary>
	/// 界面所用的区域性
	/// </summary>
	public static class GlobalCulture
	{
		public static CultureInfo CurrentCulture
		{
			get
			{
				return CultureInfo.CurrentUICulture;
			}
		}
	}
}
