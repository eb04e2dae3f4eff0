// DevExpress WinForms 的替身(stand-in):本机没有软件源提供 DevExpress。
// 外观只记住最后设定的风格和皮肤名,替身不绘制皮肤。
namespace DevExpress.LookAndFeel
{
	public enum LookAndFeelStyle
	{
		Flat,
		UltraFlat,
		Style3D,
		Office2003,
		Skin
	}

	public class UserLookAndFeel
	{
		private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

		public static UserLookAndFeel Default
		{
			get { return defaultLookAndFeel; }
		}

		public LookAndFeelStyle Style { get; private set; }
		public string SkinName { get; private set; }
		public bool UseWindowsXPTheme { get; private set; }

		public void SetWindowsXPStyle()
		{
			this.UseWindowsXPTheme = true;
		}

		public void SetFlatStyle()
		{
			this.SetStyle(LookAndFeelStyle.Flat);
		}

		public void SetUltraFlatStyle()
		{
			this.SetStyle(LookAndFeelStyle.UltraFlat);
		}

		public void SetStyle3D()
		{
			this.SetStyle(LookAndFeelStyle.Style3D);
		}

		public void SetOffice2003Style()
		{
			this.SetStyle(LookAndFeelStyle.Office2003);
		}

		public void SetSkinStyle(string skinName)
		{
			this.SetStyle(LookAndFeelStyle.Skin);
			this.SkinName = skinName;
		}

		/// <summary>
		/// Only records the choice; unlike DevExpress's UserLookAndFeel, this stub raises no
		/// StyleChanged event when the style changes.
		/// </summary>
		private void SetStyle(LookAndFeelStyle style)
		{
			this.Style = style;
			this.UseWindowsXPTheme = false;
		}
	}
}

namespace DevExpress.Skins
{
	/// <summary>
	/// DevExpress 的皮肤库;替身不绘制皮肤,这里只让它的名字空间存在
	/// </summary>
	public static class SkinManager
	{
	}
}
