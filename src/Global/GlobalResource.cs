/*
 * Returns an interface string for a resource base name, key and culture. It creates one
 * ResourceManager per base name over this assembly on the first request and reuses it from the
 * shared dictionary afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;

namespace Global
{
	/// <summary>
	/// 按类名读取界面资源
	/// </summary>
	public static class GlobalResource
	{
		private static readonly Dictionary<string, ResourceManager> managers = new Dictionary<string, ResourceManager>();

		public static string GetResourceValue(CultureInfo culture, string className, string key)
		{
			ResourceManager manager;
			if (!managers.TryGetValue(className, out manager))
			{
				manager = new ResourceManager(className, typeof(GlobalResource).Assembly);
				managers.Add(className, manager);
			}
			return manager.GetString(key, culture);
		}
	}
}
