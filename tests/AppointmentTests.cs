/*
 * Exercises appointment persistence and hover tooltips through the Hosted helper, which embeds the
 * control in a shown form and reaches its private fields by reflection. The first test works in a
 * fresh temporary directory. It adds and removes appointments, reads appointments.xml after each
 * change, and then builds a second host to check that the remaining appointment loads again.
 * Finally it corrupts resources.xml and checks that exactly one modal message appears and that a
 * later insert keeps the earlier appointment. The second test moves the mouse across the day view
 * until the tooltip controller's BeforeShow reports the appointment's details.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using Xunit;

namespace ScheduleReminder.Tests
{
	public class AppointmentTests
	{
		/// <summary>
		/// Builds a one-hour appointment with a fixed location and description, so the tooltip test
		/// can predict the whole tooltip text.
		/// </summary>
		private static Appointment NewAppointment(string subject, DateTime start)
		{
			Appointment appointment = new Appointment();
			appointment.Subject = subject;
			appointment.Start = start;
			appointment.End = start.AddHours(1);
			appointment.Location = "会议室";
			appointment.Description = "周会";
			return appointment;
		}

		[Fact]
		public void AppointmentsAreSavedAndLoadedAgain()
		{
			// The files are read by relative name, so the test switches into a new empty directory
			// and, in finally, restores the old one before deleting it.
			string previous = Environment.CurrentDirectory;
			string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(directory);
			Environment.CurrentDirectory = directory;
			try
			{
				using (Hosted hosted = new Hosted(new DateTime(2008, 9, 21)))
				{
					SchedulerStorage storage = hosted.Field<SchedulerStorage>("storageComponent");
					storage.Appointments.Items.Add(NewAppointment("开会", new DateTime(2008, 9, 22, 9, 0, 0)));
					Appointment dentist = NewAppointment("看牙", new DateTime(2008, 9, 24, 15, 0, 0));
					storage.Appointments.Items.Add(dentist);
					// Each Add is expected to save at once, with no explicit save call.
					Assert.Contains("看牙", File.ReadAllText("appointments.xml"));
					Assert.True(File.Exists("resources.xml"));

					storage.Appointments.Items.Remove(dentist);
					Assert.DoesNotContain("看牙", File.ReadAllText("appointments.xml"));
				}
				// A second host over the same directory must load only the appointment left after
				// the removal.
				using (Hosted hosted = new Hosted(new DateTime(2008, 9, 21)))
				{
					Appointment loaded = Assert.Single(hosted.Field<SchedulerStorage>("storageComponent").Appointments.Items);
					Assert.Equal("开会", loaded.Subject);
					Assert.Equal(new DateTime(2008, 9, 22, 9, 0, 0), loaded.Start);
					Assert.Equal("会议室", loaded.Location);
				}

				// 读不出的资源文件:提示错误,之后的修改不覆盖原有日程
				File.WriteAllText("resources.xml", "<Items>");
				int messages = 0;
				// Building the Hosted below shows a modal form that would block the test; this
				// WinForms Timer keeps ticking inside that modal loop, counts the first modal form
				// it finds and closes it, and is stopped once the constructor returns.
				using (Timer closer = new Timer())
				{
					closer.Interval = 100;
					closer.Tick += (sender, e) =>
					{
						foreach (Form form in Application.OpenForms)
							if (form.Modal)
							{
								messages++;
								form.Close();
								break;
							}
					};
					closer.Start();
					using (Hosted hosted = new Hosted(new DateTime(2008, 9, 21)))
					{
						closer.Stop();
						hosted.Field<SchedulerStorage>("storageComponent").Appointments.Items.Add(NewAppointment("看牙", new DateTime(2008, 9, 24, 15, 0, 0)));
					}
				}
				// Exactly one message must have appeared, and the insert made after the failed
				// load must not have replaced the appointment saved earlier.
				Assert.Equal(1, messages);
				Assert.Contains("开会", File.ReadAllText("appointments.xml"));
			}
			finally
			{
				Environment.CurrentDirectory = previous;
				Directory.Delete(directory, true);
			}
		}

		[Fact]
		public void HoveringAppointmentShowsItsDetails()
		{
			using (Hosted hosted = new Hosted(new DateTime(2008, 9, 22)))
			{
				SchedulerControl scheduler = hosted.Field<SchedulerControl>("schedulerComponent");
				Appointment appointment = NewAppointment("开会", new DateTime(2008, 9, 22, 9, 0, 0));
				hosted.Field<SchedulerStorage>("storageComponent").Appointments.Items.Add(appointment);
				// The hit test uses rectangles recorded by the last paint, so the test switches to
				// the day view and calls Refresh to paint synchronously before moving the mouse.
				hosted.Click("barButton_Day");
				scheduler.Refresh();

				ToolTipControllerShowEventArgs shown = null;
				hosted.Field<ToolTipController>("appToolTipController").BeforeShow += (sender, e) => shown = e;
				// OnMouseMove is protected, so it is invoked by reflection down the middle of the
				// control in 4-pixel steps until BeforeShow fires or the bottom is reached.
				MethodInfo onMouseMove = typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic);
				for (int y = 0; y < scheduler.Height && shown == null; y += 4)
					onMouseMove.Invoke(scheduler, new object[] { new MouseEventArgs(MouseButtons.None, 0, scheduler.Width / 2, y, 0) });

				Assert.NotNull(shown);
				Assert.Equal("开会", shown.Title);
				// Times use the current culture's short time format, and the lines are joined by
				// CR LF.
				Assert.Equal(string.Format("开始时间:{0}\r\n结束时间:{1}\r\n地点:会议室\r\n描述:周会",
					appointment.Start.ToShortTimeString(), appointment.End.ToShortTimeString()), shown.ToolTip);
			}
		}
	}
}
