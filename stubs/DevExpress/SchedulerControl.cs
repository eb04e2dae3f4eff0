// DevExpress WinForms 的替身(stand-in):本机没有软件源提供 DevExpress。
// 这里只有本项目用到的日程控件:按视图画出各天的标题和约会,建在 System.Windows.Forms 之上,不绘制皮肤。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
	public enum SchedulerViewType
	{
		Day,
		WorkWeek,
		Week,
		Month,
		Timeline
	}

	public enum ToolTipVisibility
	{
		Standard,
		Always,
		Never
	}

	public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

	/// <summary>
	/// Carries only ObjectInfo, unlike DevExpress, whose CustomDrawObjectEventArgs also gives
	/// Graphics, Bounds and Handled; here a handler can only change the header's caption and
	/// colour, and the stub then draws the header itself.
	/// </summary>
	public class CustomDrawObjectEventArgs : EventArgs
	{
		private readonly object objectInfo;

		public CustomDrawObjectEventArgs(object objectInfo)
		{
			this.objectInfo = objectInfo;
		}

		public object ObjectInfo
		{
			get { return this.objectInfo; }
		}
	}

	public class TimeInterval
	{
		private readonly DateTime start;
		private readonly DateTime end;

		public TimeInterval(DateTime start, DateTime end)
		{
			this.start = start;
			this.end = end;
		}

		public DateTime Start
		{
			get { return this.start; }
		}

		public DateTime End
		{
			get { return this.end; }
		}
	}

	public class TimeIntervalCollection : List<TimeInterval>
	{
		public DateTime Start
		{
			get { return this[0].Start; }
		}

		public DateTime End
		{
			get { return this[this.Count - 1].End; }
		}
	}

	public class WorkDay
	{
	}

	public class Holiday : WorkDay
	{
		private readonly DateTime date;
		private readonly string displayName;

		public Holiday(DateTime date, string displayName)
		{
			this.date = date;
			this.displayName = displayName;
		}

		public DateTime Date
		{
			get { return this.date; }
		}

		public string DisplayName
		{
			get { return this.displayName; }
		}
	}

	/// <summary>
	/// An empty class here; DevExpress time rulers carry settings such as a caption and a time
	/// zone, and this stub's day view draws no ruler at all.
	/// </summary>
	public class TimeRuler
	{
	}

	public class AppointmentDisplayOptions
	{
		public bool ShowReminder { get; set; }
	}

	public class SchedulerOptionsView
	{
		public ToolTipVisibility ToolTipVisibility { get; set; }
	}

	/// <summary>
	/// 视图:由控件的 Start 定出所显示的各天
	/// </summary>
	public abstract class SchedulerViewBase
	{
		internal SchedulerControl Control;

		internal abstract DateTime FirstDay(DateTime start);

		internal abstract int DayCount(DateTime start);

		internal virtual int ColumnCount(DateTime start)
		{
			return this.DayCount(start);
		}

		public TimeIntervalCollection GetVisibleIntervals()
		{
			DateTime start = this.Control.Start.Date;
			int count = this.DayCount(start);
			TimeIntervalCollection intervals = new TimeIntervalCollection();
			for (DateTime day = this.FirstDay(start); intervals.Count < count; day = day.AddDays(1))
				intervals.Add(new TimeInterval(day, day.AddDays(1)));
			return intervals;
		}

		/// <summary>
		/// 日期所在一周的第一天,按区域性的一周首日
		/// </summary>
		internal static DateTime WeekStart(DateTime date)
		{
			DayOfWeek firstDay = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
			return date.AddDays(-((7 + date.DayOfWeek - firstDay) % 7));
		}
	}

	public class DayView : SchedulerViewBase
	{
		private readonly List<TimeRuler> timeRulers = new List<TimeRuler>();

		public List<TimeRuler> TimeRulers
		{
			get { return this.timeRulers; }
		}

		internal override DateTime FirstDay(DateTime start)
		{
			return start;
		}

		internal override int DayCount(DateTime start)
		{
			return 1;
		}
	}

	/// <summary>
	/// 工作周视图:Start 所在周的周一至周五
	/// </summary>
	public class WorkWeekView : DayView
	{
		/// <summary>
		/// Always Monday to Friday of the week holding Start in this stub; DevExpress builds the
		/// work week from the scheduler's WorkDays instead, which this stub ignores for layout.
		/// </summary>
		internal override DateTime FirstDay(DateTime start)
		{
			DateTime weekStart = WeekStart(start);
			return weekStart.AddDays((8 - (int)weekStart.DayOfWeek) % 7);
		}

		internal override int DayCount(DateTime start)
		{
			return 5;
		}
	}

	/// <summary>
	/// 周视图:Start 所在周的7天,分两列
	/// </summary>
	public class WeekView : SchedulerViewBase
	{
		public bool DateTimeScrollbarVisible { get; set; }

		internal override DateTime FirstDay(DateTime start)
		{
			return WeekStart(start);
		}

		internal override int DayCount(DateTime start)
		{
			return 7;
		}

		internal override int ColumnCount(DateTime start)
		{
			return 2;
		}
	}

	/// <summary>
	/// 月视图:从 Start 所在月份的第一周起,每行7天,5或6周
	/// </summary>
	public class MonthView : WeekView
	{
		private readonly AppointmentDisplayOptions appointmentDisplayOptions = new AppointmentDisplayOptions();

		public AppointmentDisplayOptions AppointmentDisplayOptions
		{
			get { return this.appointmentDisplayOptions; }
		}

		public bool CompressWeekend { get; set; }
		public bool ShowMoreButtons { get; set; }

		internal override DateTime FirstDay(DateTime start)
		{
			return WeekStart(start.AddDays(1 - start.Day));
		}

		internal override int DayCount(DateTime start)
		{
			DateTime monthStart = start.AddDays(1 - start.Day);
			int days = (monthStart - this.FirstDay(start)).Days + DateTime.DaysInMonth(start.Year, start.Month);
			return 7 * Math.Max(5, (days + 6) / 7);
		}

		internal override int ColumnCount(DateTime start)
		{
			return 7;
		}
	}

	public class TimelineView : SchedulerViewBase
	{
		internal override DateTime FirstDay(DateTime start)
		{
			return start;
		}

		internal override int DayCount(DateTime start)
		{
			return 7;
		}
	}

	public class SchedulerViewRepository
	{
		private readonly DayView dayView = new DayView();
		private readonly WorkWeekView workWeekView = new WorkWeekView();
		private readonly WeekView weekView = new WeekView();
		private readonly MonthView monthView = new MonthView();
		private readonly TimelineView timelineView = new TimelineView();
		/// <summary>
		/// 各视图,按 SchedulerViewType 的次序
		/// </summary>
		internal readonly SchedulerViewBase[] All;

		internal SchedulerViewRepository(SchedulerControl control)
		{
			this.All = new SchedulerViewBase[] { this.dayView, this.workWeekView, this.weekView, this.monthView, this.timelineView };
			foreach (SchedulerViewBase view in this.All)
				view.Control = control;
		}

		public DayView DayView
		{
			get { return this.dayView; }
		}

		public WorkWeekView WorkWeekView
		{
			get { return this.workWeekView; }
		}

		public WeekView WeekView
		{
			get { return this.weekView; }
		}

		public MonthView MonthView
		{
			get { return this.monthView; }
		}

		public TimelineView TimelineView
		{
			get { return this.timelineView; }
		}
	}

	/// <summary>
	/// 日程控件:画出当前视图各天的标题(先发出 CustomDrawDayHeader)和约会;
	/// 双击空处新建约会,双击约会修改它,Delete 键删除选中的约会,鼠标停在约会上显示提示
	/// </summary>
	public class SchedulerControl : Control, ISupportInitialize
	{
		private readonly SchedulerViewRepository views;
		private readonly List<WorkDay> workDays = new List<WorkDay>();
		private readonly SchedulerOptionsView optionsView = new SchedulerOptionsView();
		private readonly List<KeyValuePair<Rectangle, DateTime>> dayBounds = new List<KeyValuePair<Rectangle, DateTime>>();
		private readonly List<KeyValuePair<Rectangle, Appointment>> appointmentBounds = new List<KeyValuePair<Rectangle, Appointment>>();
		private DateTime start = DateTime.Today;
		private SchedulerViewType activeViewType;
		private SchedulerStorage storage;
		private Appointment selected;
		private Appointment hovered;

		public SchedulerControl()
		{
			this.views = new SchedulerViewRepository(this);
			this.BackColor = SystemColors.Window;
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
		}

		public event CustomDrawObjectEventHandler CustomDrawDayHeader;
		public event EventHandler VisibleIntervalChanged;

		public DateTime Start
		{
			get { return this.start; }
			set
			{
				this.start = value;
				this.OnVisibleIntervalChanged();
			}
		}

		public SchedulerViewType ActiveViewType
		{
			get { return this.activeViewType; }
			set
			{
				this.activeViewType = value;
				this.OnVisibleIntervalChanged();
			}
		}

		public SchedulerViewBase ActiveView
		{
			get { return this.views.All[(int)this.activeViewType]; }
		}

		public SchedulerViewRepository Views
		{
			get { return this.views; }
		}

		public List<WorkDay> WorkDays
		{
			get { return this.workDays; }
		}

		public SchedulerOptionsView OptionsView
		{
			get { return this.optionsView; }
		}

		public SchedulerStorage Storage
		{
			get { return this.storage; }
			set
			{
				this.storage = value;
				this.storage.AppointmentsInserted += delegate { this.Invalidate(); };
				this.storage.AppointmentsChanged += delegate { this.Invalidate(); };
				this.storage.AppointmentsDeleted += delegate { this.Invalidate(); };
			}
		}

		public BarManager MenuManager { get; set; }
		public ToolTipController ToolTipController { get; set; }

		/// <summary>
		/// Empty here, unlike DevExpress, where BeginInit and EndInit bracket initialization and
		/// hold back updates until EndInit.
		/// </summary>
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		private void OnVisibleIntervalChanged()
		{
			this.Invalidate();
			if (this.VisibleIntervalChanged != null)
				this.VisibleIntervalChanged(this, EventArgs.Empty);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			this.dayBounds.Clear();
			this.appointmentBounds.Clear();
			TimeIntervalCollection days = this.ActiveView.GetVisibleIntervals();
			int columns = this.ActiveView.ColumnCount(this.start.Date);
			int rows = (days.Count + columns - 1) / columns;
			int lineHeight = this.Font.Height + 4;
			List<Appointment> appointments = new List<Appointment>(this.storage.Appointments.Items);
			appointments.Sort(delegate(Appointment a, Appointment b) { return a.Start.CompareTo(b.Start); });
			using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
			{
				format.SetTabStops(0, new float[] { 2 * this.Font.Height });
				for (int i = 0; i < days.Count; i++)
				{
					int x = i % columns * this.Width / columns;
					int y = i / columns * this.Height / rows;
					Rectangle cell = new Rectangle(x, y, (i % columns + 1) * this.Width / columns - x, (i / columns + 1) * this.Height / rows - y);
					this.dayBounds.Add(new KeyValuePair<Rectangle, DateTime>(cell, days[i].Start));
					SchedulerHeader header = new SchedulerHeader(days[i], days[i].Start.ToString("m"), SystemColors.ControlText);
					if (this.CustomDrawDayHeader != null)
						this.CustomDrawDayHeader(this, new CustomDrawObjectEventArgs(header));
					Rectangle headerBounds = new Rectangle(cell.X, cell.Y, cell.Width, lineHeight);
					e.Graphics.FillRectangle(SystemBrushes.Control, headerBounds);
					using (Brush brush = new SolidBrush(header.Appearance.HeaderCaption.ForeColor))
						e.Graphics.DrawString(header.Caption, this.Font, brush, headerBounds, format);
					e.Graphics.DrawRectangle(SystemPens.ControlDark, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
					Rectangle box = new Rectangle(cell.X + 2, headerBounds.Bottom + 2, cell.Width - 4, lineHeight);
					foreach (Appointment appointment in appointments)
					{
						if (box.Bottom > cell.Bottom)
							break;
						if (appointment.Start >= days[i].End || (appointment.End <= days[i].Start && appointment.Start < days[i].Start))
							continue;
						e.Graphics.FillRectangle(Brushes.LightSteelBlue, box);
						e.Graphics.DrawRectangle(appointment == this.selected ? Pens.Black : SystemPens.ControlDark, box);
						e.Graphics.DrawString(appointment.Subject, this.Font, SystemBrushes.ControlText, box, format);
						this.appointmentBounds.Add(new KeyValuePair<Rectangle, Appointment>(box, appointment));
						box.Offset(0, lineHeight + 2);
					}
				}
			}
		}

		private Appointment AppointmentAt(Point point)
		{
			foreach (KeyValuePair<Rectangle, Appointment> pair in this.appointmentBounds)
				if (pair.Key.Contains(point))
					return pair.Value;
			return null;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			this.Focus();
			this.selected = this.AppointmentAt(e.Location);
			this.Invalidate();
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			Appointment appointment = this.AppointmentAt(e.Location);
			if (appointment != null)
			{
				if (AppointmentForm.Edit(this, appointment))
					this.storage.Appointments.Items.RaiseChanged(appointment);
				return;
			}
			foreach (KeyValuePair<Rectangle, DateTime> pair in this.dayBounds)
			{
				if (!pair.Key.Contains(e.Location))
					continue;
				appointment = new Appointment();
				appointment.Start = pair.Value;
				appointment.End = pair.Value.AddDays(1);
				if (AppointmentForm.Edit(this, appointment))
					this.storage.Appointments.Items.Add(appointment);
				return;
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Delete && this.selected != null)
			{
				this.storage.Appointments.Items.Remove(this.selected);
				this.selected = null;
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			Appointment appointment = this.AppointmentAt(e.Location);
			if (appointment == this.hovered || this.ToolTipController == null)
				return;
			this.hovered = appointment;
			if (appointment == null)
				this.ToolTipController.HideHint(this);
			else if (this.optionsView.ToolTipVisibility != ToolTipVisibility.Never)
				this.ToolTipController.ShowHint(new AppointmentViewInfo(appointment), this, new Point(e.X + 12, e.Y + 16));
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			this.hovered = null;
			if (this.ToolTipController != null)
				this.ToolTipController.HideHint(this);
		}
	}

	/// <summary>
	/// 约会编辑窗口:主题、地点、描述、开始和结束时间
	/// </summary>
	internal class AppointmentForm : Form
	{
		private readonly TextBox subject = new TextBox();
		private readonly TextBox location = new TextBox();
		private readonly TextBox description = new TextBox();
		private readonly DateTimePicker start = new DateTimePicker();
		private readonly DateTimePicker end = new DateTimePicker();

		private AppointmentForm(Appointment appointment)
		{
			this.Text = "约会";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new Size(330, 200);
			this.subject.Text = appointment.Subject;
			this.location.Text = appointment.Location;
			this.description.Text = appointment.Description;
			this.start.Value = appointment.Start;
			this.end.Value = appointment.End;
			this.start.Format = this.end.Format = DateTimePickerFormat.Custom;
			this.start.CustomFormat = this.end.CustomFormat = "yyyy-MM-dd HH:mm";
			string[] labels = { "主题", "地点", "描述", "开始时间", "结束时间" };
			Control[] fields = { this.subject, this.location, this.description, this.start, this.end };
			for (int i = 0; i < fields.Length; i++)
			{
				Label label = new Label();
				label.Text = labels[i];
				label.SetBounds(10, 13 + i * 30, 70, 20);
				fields[i].SetBounds(85, 10 + i * 30, 235, 22);
				this.Controls.Add(label);
				this.Controls.Add(fields[i]);
			}
			Button ok = new Button();
			ok.Text = "确定";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(164, 165, 75, 25);
			Button cancel = new Button();
			cancel.Text = "取消";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(245, 165, 75, 25);
			this.Controls.Add(ok);
			this.Controls.Add(cancel);
			this.AcceptButton = ok;
			this.CancelButton = cancel;
		}

		/// <summary>
		/// 显示编辑窗口;按确定时把所填的值写回约会并返回 true
		/// </summary>
		internal static bool Edit(IWin32Window owner, Appointment appointment)
		{
			using (AppointmentForm form = new AppointmentForm(appointment))
			{
				if (form.ShowDialog(owner) != DialogResult.OK)
					return false;
				appointment.Subject = form.subject.Text;
				appointment.Location = form.location.Text;
				appointment.Description = form.description.Text;
				appointment.Start = form.start.Value;
				appointment.End = form.end.Value;
				return true;
			}
		}
	}

	/// <summary>
	/// 日期导航:月历,选中的日期显示在所绑定的日程控件中,并随日程控件的 Start 移动
	/// </summary>
	public class DateNavigator : MonthCalendar, ISupportInitialize
	{
		private SchedulerControl schedulerControl;

		public DateNavigator()
		{
			// Mono 的月历在默认字号下画不出日期
			this.Font = new Font(this.Font.FontFamily, 8f);
		}

		public SchedulerControl SchedulerControl
		{
			get { return this.schedulerControl; }
			set
			{
				this.schedulerControl = value;
				value.VisibleIntervalChanged += delegate { this.SetDate(value.Start); };
			}
		}

		public DateEditCalendarViewType View { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		protected override void OnDateChanged(DateRangeEventArgs drevent)
		{
			base.OnDateChanged(drevent);
			if (this.schedulerControl != null && this.schedulerControl.Start.Date != drevent.Start)
				this.schedulerControl.Start = drevent.Start;
		}
	}
}

namespace DevExpress.XtraScheduler.Drawing
{
	public class HeaderAppearance
	{
		private readonly AppearanceObject headerCaption = new AppearanceObject();

		public AppearanceObject HeaderCaption
		{
			get { return this.headerCaption; }
		}
	}

	/// <summary>
	/// 一天的标题:时间段、文字和文字颜色
	/// </summary>
	public class SchedulerHeader
	{
		private readonly TimeInterval interval;
		private readonly HeaderAppearance appearance = new HeaderAppearance();

		public SchedulerHeader(TimeInterval interval, string caption, Color foreColor)
		{
			this.interval = interval;
			this.Caption = caption;
			this.appearance.HeaderCaption.ForeColor = foreColor;
		}

		public TimeInterval Interval
		{
			get { return this.interval; }
		}

		public string Caption { get; set; }

		public HeaderAppearance Appearance
		{
			get { return this.appearance; }
		}
	}

	public class AppointmentViewInfo
	{
		private readonly Appointment appointment;

		public AppointmentViewInfo(Appointment appointment)
		{
			this.appointment = appointment;
		}

		public Appointment Appointment
		{
			get { return this.appointment; }
		}
	}
}
