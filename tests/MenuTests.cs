/*
 * Checks that skin menu clicks change the shared default look-and-feel, and that the lunar menu
 * shows its query window inside the hosted control.
 */
using System;
using DevExpress.LookAndFeel;
using Xunit;

namespace ScheduleReminder.Tests
{
	public class MenuTests
	{
		[Fact]
		public void SkinMenuSetsStylesAndSkins()
		{
			using (Hosted hosted = new Hosted(DateTime.Today))
			{
				hosted.Click("barButton_Flat");
				// UserLookAndFeel.Default is global, so each assertion reads the state left by the
				// click just before it.
				Assert.Equal(LookAndFeelStyle.Flat, UserLookAndFeel.Default.Style);
				hosted.Click("barButton_Style3D");
				Assert.Equal(LookAndFeelStyle.Style3D, UserLookAndFeel.Default.Style);
				hosted.Click("barButton_07Blue");
				Assert.Equal(LookAndFeelStyle.Skin, UserLookAndFeel.Default.Style);
				Assert.Equal("Office 2007 Blue", UserLookAndFeel.Default.SkinName);
				hosted.Click("barButton_XP");
				Assert.True(UserLookAndFeel.Default.UseWindowsXPTheme);
			}
		}

		[Fact]
		public void LunarMenuOpensQueryWindowInsideControl()
		{
			using (Hosted hosted = new Hosted(DateTime.Today))
			{
				hosted.Click("barSubItem1");
				// Passing false to Find searches only direct children, so a nested window would
				// fail this check.
				Assert.Contains(hosted.Control.Controls.Find("xFormLunar", false), c => c is Lunar.xFormLunar && c.Visible);
			}
		}
	}
}
