/*
 * Hosts a DevExpress scheduler below a date navigator, with a main menu for changing the
 * look-and-feel and the view, and for opening a lunar-calendar lookup window. Festivals and the 24
 * solar terms are added to the scheduler's WorkDays as Holiday entries. This happens first for the
 * start year in the Load handler, then for each further year that comes into view, and a year list
 * stops any year being added twice. The day-header draw handler looks these entries up by date to
 * show holiday names in red, and otherwise shows lunar day text from ChineseCalendarInfo.
 * Appointments and resources are read from XML files on load and written back on every appointment
 * change, unless that read failed. The IComponent members let a host place the control, query its
 * size, show it and set its properties by name.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Global;

namespace ScheduleReminder
{
	/// <summary>
	/// 日程安排提醒
	/// </summary>
	public class remindScheduler : DevExpress.XtraEditors.XtraUserControl, ClassDefine.IComponent
	{
        /// <summary>
        /// 起始时间,默认为系统当天
        /// </summary>
		private DateTime m_StartDate; 
        /// <summary>
        /// 日历起始年份,默认为系统年份
        /// </summary>
        private int starYear;
        /// <summary>
        /// 已经添加节气假日的年份,避免重复添加
        /// </summary>
        private ArrayList haveAddFeastDay = new ArrayList();
        /// <summary>
        /// 日程文件读取失败时不再写入,以免覆盖原有日程
        /// </summary>
        private bool readXmlFailed;


		#region Designer generated code

		/// <summary>
		/// Replaces the designer-set Text and Caption of the menu bar, submenus, buttons, split
		/// container and scheduler with strings looked up for the current culture. Each lookup uses
		/// the section "ScheduleReminder.remindScheduler" and a key of the form "name.Property". It
		/// runs after InitializeComponent, so the looked-up text replaces the designer values. For
		/// skin buttons the caption is more than a label, because SkinChangeItems_ItemClick sends
		/// it as the skin name.
		/// </summary>
		private void ApplyGlobalUIResource()
		{
			bar2.Text = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "bar2.Text");
			skinChangeBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "skinChangeBarSubItem.Caption");
			barButton_XP.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_XP.Caption");
			generalBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "generalBarSubItem.Caption");
			barButton_Flat.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Flat.Caption");
			barButton_Ultra_Flat.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Ultra_Flat.Caption");
			barButton_Style3D.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Style3D.Caption");
			barButton_Office03.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Office03.Caption");
			skinsBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "skinsBarSubItem.Caption");
			// From here through barButton_McSkin, the caption set by the lookup is what
			// SkinChangeItems_ItemClick passes to SetSkinStyle. A translated caption for these
			// keys therefore changes which skin name is requested.
			barButton_Caramel.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Caramel.Caption");
			barButton_Money_Twins.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Money_Twins.Caption");
			barButton_Lilian.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Lilian.Caption");
			barButton_The_Asphalt_World.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_The_Asphalt_World.Caption");
			barButton_iMaginary.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_iMaginary.Caption");
			barButton_Black.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Black.Caption");
			barButton_Blue.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Blue.Caption");
			officeSkinsBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "officeSkinsBarSubItem.Caption");
			barButton_07Blue.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_07Blue.Caption");
			barButton_07Black.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_07Black.Caption");
			barButton_07Silver.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_07Silver.Caption");
			barButton_07Green.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_07Green.Caption");
			barButton_07Pink.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_07Pink.Caption");
			bonusSkinsBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "bonusSkinsBarSubItem.Caption");
			barButton_Coffee.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Coffee.Caption");
			barButton_Liquid_Sky.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Liquid_Sky.Caption");
			barButton_London_Liquid_Sky.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_London_Liquid_Sky.Caption");
			barButton_Glass_Oceans.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Glass_Oceans.Caption");
			barButton_Stardust.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Stardust.Caption");
			barButton_Xmas_2008_Blue.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Xmas_2008_Blue.Caption");
			barButton_Valentine.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Valentine.Caption");
			barButton_McSkin.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_McSkin.Caption");
			changeViewBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "changeViewBarSubItem.Caption");
			barButton_Day.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Day.Caption");
			barButton_WorkWeek.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_WorkWeek.Caption");
			barButton_Week.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Week.Caption");
			barButton_Month.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Month.Caption");
			barButton_Timeline.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barButton_Timeline.Caption");
			barSubItem1.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barSubItem1.Caption");
			xPBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "xPBarSubItem.Caption");
			dayViewBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "dayViewBarSubItem.Caption");
			workWeekViewBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "workWeekViewBarSubItem.Caption");
			weekViewBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "weekViewBarSubItem.Caption");
			monthViewBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "monthViewBarSubItem.Caption");
			timeLineViewBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "timeLineViewBarSubItem.Caption");
			flatBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "flatBarSubItem.Caption");
			ultraFlatBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "ultraFlatBarSubItem.Caption");
			style3DBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "style3DBarSubItem.Caption");
			office03BarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "office03BarSubItem.Caption");
			caramelBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "caramelBarSubItem.Caption");
			moneyTwinsBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "moneyTwinsBarSubItem.Caption");
			lilianBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "lilianBarSubItem.Caption");
			theAWorldBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "theAWorldBarSubItem.Caption");
			iMaginaryBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "iMaginaryBarSubItem.Caption");
			blackBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "blackBarSubItem.Caption");
			blueBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "blueBarSubItem.Caption");
			oBlueBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "oBlueBarSubItem.Caption");
			oBlackBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "oBlackBarSubItem.Caption");
			oSilverBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "oSilverBarSubItem.Caption");
			oGreenBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "oGreenBarSubItem.Caption");
			oPinkBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "oPinkBarSubItem.Caption");
			coffeeBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "coffeeBarSubItem.Caption");
			liquiSkyBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "liquiSkyBarSubItem.Caption");
			londonLSBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "londonLSBarSubItem.Caption");
			glassOceansBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "glassOceansBarSubItem.Caption");
			stardustBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "stardustBarSubItem.Caption");
			xmas2008BlueBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "xmas2008BlueBarSubItem.Caption");
			valentineBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "valentineBarSubItem.Caption");
			mcSkinBarSubItem.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "mcSkinBarSubItem.Caption");
			barStaticItem1.Caption = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "barStaticItem1.Caption");
			splitContainerControl1.Text = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "splitContainerControl1.Text");
			schedulerComponent.Text = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture,"ScheduleReminder.remindScheduler", "schedulerComponent.Text");
		}
		#endregion

		#region Designer generated code
		/// <summary>
		/// Owns the bar manager, the storage and the tooltip controller. Dispose disposes it only
		/// when called with disposing set to true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraBars.BarManager barManagerComponent;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarSubItem skinChangeBarSubItem;
		private DevExpress.XtraBars.BarSubItem generalBarSubItem;
		private DevExpress.XtraBars.BarSubItem xPBarSubItem;
		private DevExpress.XtraBars.BarSubItem skinsBarSubItem;
		private DevExpress.XtraBars.BarSubItem officeSkinsBarSubItem;
		private DevExpress.XtraBars.BarSubItem bonusSkinsBarSubItem;
		private DevExpress.XtraBars.BarSubItem changeViewBarSubItem;
		private DevExpress.XtraBars.BarSubItem dayViewBarSubItem;
		private DevExpress.XtraBars.BarSubItem workWeekViewBarSubItem;
		private DevExpress.XtraBars.BarSubItem weekViewBarSubItem;
		private DevExpress.XtraBars.BarSubItem monthViewBarSubItem;
		private DevExpress.XtraBars.BarSubItem timeLineViewBarSubItem;
		private DevExpress.XtraBars.BarSubItem flatBarSubItem;
		private DevExpress.XtraBars.BarSubItem ultraFlatBarSubItem;
		private DevExpress.XtraBars.BarSubItem style3DBarSubItem;
		private DevExpress.XtraBars.BarSubItem office03BarSubItem;
		private DevExpress.XtraBars.BarSubItem caramelBarSubItem;
		private DevExpress.XtraBars.BarSubItem moneyTwinsBarSubItem;
		private DevExpress.XtraBars.BarSubItem lilianBarSubItem;
		private DevExpress.XtraBars.BarSubItem theAWorldBarSubItem;
		private DevExpress.XtraBars.BarSubItem iMaginaryBarSubItem;
		private DevExpress.XtraBars.BarSubItem blackBarSubItem;
		private DevExpress.XtraBars.BarSubItem blueBarSubItem;
		private DevExpress.XtraBars.BarSubItem oBlueBarSubItem;
		private DevExpress.XtraBars.BarSubItem oBlackBarSubItem;
		private DevExpress.XtraBars.BarSubItem oSilverBarSubItem;
		private DevExpress.XtraBars.BarSubItem oGreenBarSubItem;
		private DevExpress.XtraBars.BarSubItem oPinkBarSubItem;
		private DevExpress.XtraBars.BarSubItem coffeeBarSubItem;
		private DevExpress.XtraBars.BarSubItem liquiSkyBarSubItem;
		private DevExpress.XtraBars.BarSubItem londonLSBarSubItem;
		private DevExpress.XtraBars.BarSubItem glassOceansBarSubItem;
		private DevExpress.XtraBars.BarSubItem stardustBarSubItem;
		private DevExpress.XtraBars.BarSubItem xmas2008BlueBarSubItem;
		private DevExpress.XtraBars.BarSubItem valentineBarSubItem;
		private DevExpress.XtraBars.BarSubItem mcSkinBarSubItem;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		/// <summary>
		/// Its appointment and resource field mappings are set in InitializeComponent, and the Load
		/// handler fills it from the XML files. Its AppointmentsChanged, AppointmentsInserted and
		/// AppointmentsDeleted events all go to OnApptChangedInsertedDeleted.
		/// </summary>
		private SchedulerStorage storageComponent;



		/// <summary>
		/// Assigned as the scheduler's ToolTipController. Its BeforeShow handler builds the
		/// appointment tooltips.
		/// </summary>
		private DevExpress.Utils.ToolTipController appToolTipController;
		#endregion
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Bound to schedulerComponent through its SchedulerControl property, so both controls work
        /// on the same calendar.
        /// </summary>
        private DevExpress.XtraScheduler.DateNavigator scheduleDateNavigator;
        /// <summary>
        /// Its WorkDays collection also holds the holiday and solar-term entries that FindHoliday
        /// searches. Its VisibleIntervalChanged and CustomDrawDayHeader events are wired to
        /// handlers in this class.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerControl schedulerComponent;
        private BarButtonItem barButton_XP;
        private BarButtonItem barButton_Day;
        private BarButtonItem barButton_WorkWeek;
        private BarButtonItem barButton_Week;
        private BarButtonItem barButton_Month;
        private BarButtonItem barButton_Timeline;
        private BarStaticItem barStaticItem1;
        private BarButtonItem barButton_Flat;
        private BarButtonItem barButton_Ultra_Flat;
        private BarButtonItem barButton_Style3D;
        private BarButtonItem barButton_Office03;
        private BarButtonItem barButton_Caramel;
        private BarButtonItem barButton_Money_Twins;
        private BarButtonItem barButton_Lilian;
        private BarButtonItem barButton_The_Asphalt_World;
        private BarButtonItem barButton_iMaginary;
        private BarButtonItem barButton_Black;
        private BarButtonItem barButton_Blue;
        private BarButtonItem barButton_07Blue;
        private BarButtonItem barButton_07Black;
        private BarButtonItem barButton_07Silver;
        private BarButtonItem barButton_07Green;
        private BarButtonItem barButton_07Pink;
        private BarButtonItem barButton_Coffee;
        private BarButtonItem barButton_Liquid_Sky;
        private BarButtonItem barButton_London_Liquid_Sky;
        private BarButtonItem barButton_Glass_Oceans;
        private BarButtonItem barButton_Stardust;
        private BarButtonItem barButton_Xmas_2008_Blue;
        private BarButtonItem barButton_Valentine;
        private BarButtonItem barButton_McSkin;
        #region 公开属性
        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return m_StartDate;
            }
            set
            {
                m_StartDate = value;
                // Also moves the scheduler's visible start. The Load handler later reads the year
                // back from schedulerComponent.Start, so the date set here decides which year's
                // holidays are loaded first.
                this.schedulerComponent.Start = m_StartDate;
            }
        }
        /// <summary>
        /// 日历起始年份
        /// </summary>
        public int StarYear
        {
            get
            {
                return this.starYear;
            }
            set
            {
                // Stores the field only. The Load handler overwrites starYear with the scheduler's
                // start year, so a value set here before Load does not survive it.
                this.starYear = value;
            }
        }
        #endregion
		
		public remindScheduler()
		{
			// Must run first, because it creates schedulerComponent and the menu items that the
			// next two steps use.
			InitializeComponent();
			//
			// Init Common
			//
			ApplyGlobalUIResource();
            // Replaces the designer's fixed start date with today through the StartDate setter,
            // which also moves the scheduler.
            this.StartDate = System.DateTime.Today;
		}
        
		
		/// <summary>
		/// Chooses the view by the clicked item's Name, which must equal a Name string assigned in
		/// InitializeComponent. Any other name leaves the view unchanged. Only the five view
		/// buttons are wired to this handler.
		/// </summary>
		private void ViewChangeItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) 
		{
            string buttonName = e.Item.Name;
            switch (buttonName)
            {
                case "barButton_Day":
                    schedulerComponent.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Day;
                    break;
                case "barButton_WorkWeek":
                    schedulerComponent.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.WorkWeek;
                    break;
                case "barButton_Week":
                    schedulerComponent.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Week;
                    break;
                case "barButton_Month":
                    schedulerComponent.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
                    break;
                case "barButton_Timeline":
                    schedulerComponent.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
                    break;
                default:
                    break;
            }
		}
		/// <summary>
		/// The five named buttons each set a fixed paint style. Every other item that raises this
		/// event falls to SetSkinStyle, with its Caption as the skin name. For example,
		/// barButton_Coffee with its designer caption "Coffee" requests the skin "Coffee".
		/// </summary>
		private void SkinChangeItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) 
		{
            string buttonName = e.Item.Name;
            switch (buttonName)
            {
                case "barButton_XP":
                    UserLookAndFeel.Default.SetWindowsXPStyle();
                    break;
                case "barButton_Flat":
                    UserLookAndFeel.Default.SetFlatStyle();
                    break;
                case "barButton_Ultra_Flat":
                    UserLookAndFeel.Default.SetUltraFlatStyle();
                    break;
                case "barButton_Style3D":
                    UserLookAndFeel.Default.SetStyle3D();
                    break;
                case "barButton_Office03":
                    UserLookAndFeel.Default.SetOffice2003Style();
                    break;
                default:
                    // Uses Caption, not Name, so a caption changed by ApplyGlobalUIResource also
                    // changes the skin requested.
                    UserLookAndFeel.Default.SetSkinStyle(e.Item.Caption);
                    break;
            }
		}
        private void remindScheduler_Load(object sender, EventArgs e)
        {
            // Takes the year from the scheduler, not from StarYear, so the first holidays loaded
            // match the dates shown. A nonzero starYear also opens the guard in
            // schedulerComponent_VisibleIntervalChanged.
            this.starYear = this.schedulerComponent.Start.Year;
            // The start year is not recorded in haveAddFeastDay. The visible-interval handler
            // skips it by comparing against starYear instead.
            this.AddFeastDay(this.starYear);
            this.AddSolarTerm(this.starYear);
            // Called by hand so that a second year already on screen at load gets its entries. For
            // example, a month grid starting late in December reaches into January of the next
            // year.
            this.schedulerComponent_VisibleIntervalChanged(this, EventArgs.Empty);
            // Holidays are already in WorkDays before the files are read. Resources are read
            // before appointments, whose ResourceId mapping points at resource IDs.
            try
            {
                this.storageComponent.Resources.Items.ReadXml("resources.xml");
                this.storageComponent.Appointments.Items.ReadXml("appointments.xml");
            }
            catch (System.IO.FileNotFoundException)
            {
            }
            catch (Exception error)
            {
                // Any read failure other than a missing file sets this flag.
                // OnApptChangedInsertedDeleted then skips every write for the life of this
                // control, so the files on disk are not replaced by what little was loaded. A
                // missing file just leaves the store empty, and the first appointment change
                // creates the files.
                this.readXmlFailed = true;
                MessageBox.Show("日程文件读取失败,本次的修改不会保存:" + error.Message, Application.ProductName);
            }
        }

        /// <summary>
        /// Runs for each day header drawn and skips objects that are not a SchedulerHeader. The
        /// caption depends on whether the date has a Holiday entry and on the active view. Timeline
        /// headers keep their default caption, though a holiday date still gets the red colour.
        /// </summary>
        private void schedulerComponent_CustomDrawDayHeader(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            SchedulerHeader schedulerHeader = e.ObjectInfo as SchedulerHeader;
            if (schedulerHeader != null)
            {
                DateTime dtDate = schedulerHeader.Interval.Start.Date;
                // Computed for every header, although the holiday branch only uses it in Day and
                // Week views.
                ChineseCalendar.ChineseCalendarInfo chineseCalendarInfo = new ChineseCalendar.ChineseCalendarInfo(dtDate);
                // Returns the first Holiday in WorkDays with exactly this date, or null.
                Holiday holiday = this.FindHoliday(dtDate);
                if(holiday != null )
                {
                    // Example for Month or WorkWeek: a holiday on 4 May draws "4\t\t(青年节)". On the
                    // 1st of a month the day number is replaced by the "M月d日" form, so 1 October
                    // gives "10月1日\t(国庆节)".
                    if (schedulerComponent.ActiveViewType == SchedulerViewType.Month || schedulerComponent.ActiveViewType == SchedulerViewType.WorkWeek)
                    {
                        if(dtDate.Day != 1 )
                            schedulerHeader.Caption = string.Format("{1}\t\t({0})", holiday.DisplayName, holiday.Date.Day.ToString());
                        else
                            schedulerHeader.Caption = string.Format("{1}\t({0})", holiday.DisplayName, holiday.Date.Date.ToString("M月d日"));
                        schedulerHeader.Appearance.HeaderCaption.ForeColor = Color.Red;
                    }
                    else if (schedulerComponent.ActiveViewType == SchedulerViewType.Day || schedulerComponent.ActiveViewType == SchedulerViewType.Week)
                    {
                        // Shows weekday and date, the holiday name in parentheses, then the lunar
                        // month text joined to the lunar day text.
                        schedulerHeader.Caption = string.Format("{1}\t({0})\t{2}", holiday.DisplayName, holiday.Date.ToString("dddd M月d日"), chineseCalendarInfo.LunarMonthText + chineseCalendarInfo.LunarDayText);
                    }
                    schedulerHeader.Appearance.HeaderCaption.ForeColor = Color.Red;
                }
                else
                {
                    if (schedulerComponent.ActiveViewType == SchedulerViewType.Month || schedulerComponent.ActiveViewType == SchedulerViewType.WorkWeek)
                    {
                        // On the first lunar day, marked by "初一", the lunar month text is shown
                        // instead of the day text, so new lunar months stand out in the grid. On
                        // other days the lunar day text follows the solar day, for example "15\t"
                        // followed by the lunar day text.
                        if (chineseCalendarInfo.LunarDayText == "初一")
                        {
                            if (dtDate.Day == 1)
                            {
                                schedulerHeader.Caption = dtDate.ToString("M月d日") + "\t" + chineseCalendarInfo.LunarMonthText;
                            }
                            else
                            {
                                schedulerHeader.Caption = dtDate.Day.ToString() + "\t" + chineseCalendarInfo.LunarMonthText;
                            }
                        }
                        else
                        {
                            if (dtDate.Day == 1)
                            {
                                schedulerHeader.Caption = dtDate.ToString("M月d日") + "\t" + chineseCalendarInfo.LunarDayText;
                            }
                            else
                            {
                                schedulerHeader.Caption = dtDate.Day.ToString() + "\t" + chineseCalendarInfo.LunarDayText;
                            }
                        }
                    }
                    else if (schedulerComponent.ActiveViewType == SchedulerViewType.Day || schedulerComponent.ActiveViewType == SchedulerViewType.Week)
                    {
                        // Without a holiday, the weekday comes after the date ("M月d日 dddd") and
                        // two tabs separate it from the full lunar date.
                        schedulerHeader.Caption = dtDate.ToString("M月d日 dddd") + "\t\t" + chineseCalendarInfo.LunarMonthText + chineseCalendarInfo.LunarDayText;
                    }
                }
            }
        }
        
        /// <summary>
        /// Scans all of WorkDays on every call, so the cost grows with each year loaded, at 48
        /// entries per year (24 festivals plus 24 terms). Entries that are not Holiday are skipped.
        /// Exact DateTime equality is used, so entries must carry midnight times, which TermOfYear
        /// arranges by cutting off the time of day.
        /// </summary>
        private Holiday FindHoliday(DateTime date)
        {
            foreach (WorkDay workDay in schedulerComponent.WorkDays)
            {
                if (workDay is Holiday)
                {
                    Holiday holiday = (Holiday)workDay;
                    if (holiday.Date == date)
                        return holiday;
                }
            }
            return null;
        }

        /// <summary>
        /// Each click creates a new xFormLunar and leaves earlier ones in Controls. TopLevel must
        /// be false before a Form can be added to a control's Controls collection. The form is then
        /// shown inside this control, in front of the other child controls.
        /// </summary>
        private void LunarBarSubItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lunar.xFormLunar form = new ScheduleReminder.Lunar.xFormLunar();
            form.TopLevel = false;
            this.Controls.Add(form);
            form.BringToFront();
            form.Show();
        }

        /// <summary>
        /// Does nothing until the Load handler sets starYear, because the scheduler can raise this
        /// event before then. Only the years of the first and last visible dates are checked, which
        /// covers every visible day when the range spans at most two adjacent years.
        /// </summary>
        private void schedulerComponent_VisibleIntervalChanged(object sender, EventArgs e)
        {
            if (this.starYear != 0)
            {
                TimeIntervalCollection visibleIntervals = this.schedulerComponent.ActiveView.GetVisibleIntervals();
                foreach (int currentYear in new int[] { visibleIntervals.Start.Year, visibleIntervals.End.Year })
                {
                    if (currentYear != this.starYear)
                    {
                        // Without this record, each scroll back to a year already seen would
                        // append a second copy of its entries to WorkDays.
                        if (!this.haveAddFeastDay.Contains(currentYear))
                        {
                            this.AddFeastDay(currentYear);
                            this.AddSolarTerm(currentYear);
                            this.haveAddFeastDay.Add(currentYear);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 添加节假日
        /// </summary>
        private void AddFeastDay(int year)
        {
            // Years outside 1950 to 2050 show a message and add no festivals. Both callers still
            // call AddSolarTerm for that year afterwards.
            if (year > 2050 || year < 1950)
            {
                MessageBox.Show("公元纪年应该介于1901和2100之间!", Application.ProductName);
                return;
            }
            Holiday[] feastDays = this.FeastDayOfYear(year);
            for (int i = 0; i < feastDays.Length; i++)
            {
                this.schedulerComponent.WorkDays.Add(feastDays[i]);
            }
        }
        /// <summary>
        /// 添加二十四节气
        /// </summary>
        private void AddSolarTerm(int year)
        {
            // Adds all 24 term entries for the year, in the order TermOfYear returns them.
            Holiday[] terms = this.TermOfYear(year);
            foreach (Holiday holiday in terms)
            {
                this.schedulerComponent.WorkDays.Add(holiday);
            }
        }
        /// <summary>
        /// 返回年度所有节假日
        /// </summary>
        private Holiday[] FeastDayOfYear(int year)
        {
            Holiday[] feastDayOfYear;
            // Fixed solar dates use new DateTime. Lunar festivals are converted with
            // FromLunarDate(...).SolarDate. The Sunday-based ones come from GetSundayOfWeek. The
            // lunar month-12 entry falls after the lunar year's first month, so it can lie in the
            // following Gregorian year.
            feastDayOfYear = new Holiday[]
				{
					new Holiday(new DateTime(year, 1, 1),"元旦"),		//元旦
					new Holiday(ChineseCalendar.ChineseCalendarInfo.FromLunarDate(year, 1, 1, false).SolarDate,"春节"),//春节
					new Holiday(new DateTime(year, 2, 14),"情人节"),	//情人节

					new Holiday(ChineseCalendar.ChineseCalendarInfo.FromLunarDate(year, 1, 15, false).SolarDate,"元宵节"),//元宵节
					new Holiday(new DateTime(year, 3, 8),"妇女节"),		//妇女节
					new Holiday(new DateTime(year, 4, 1),"愚人节"),		//愚人节

					new Holiday(new DateTime(year, 5, 1),"劳动节"),		//劳动节
					new Holiday(new DateTime(year, 5, 4),"青年节"),		//青年节
					new Holiday(GetSundayOfWeek(year, 5, 2),"母亲节"),	//母亲节
					new Holiday(ChineseCalendar.ChineseCalendarInfo.FromLunarDate(year, 5, 5, false).SolarDate,"端午节"),//端午节


					new Holiday(new DateTime(year, 6, 1),"儿童节"),		//儿童节
					new Holiday(GetSundayOfWeek(year, 6, 3),"父亲节"),	//父亲节
					new Holiday(new DateTime(year, 7, 1),"建党节"), 	//建党节	

					new Holiday(ChineseCalendar.ChineseCalendarInfo.FromLunarDate(year, 7, 7, false).SolarDate,"七夕"),//七夕
					new Holiday(new DateTime(year, 8, 1),"建军节"),		//建军节
					new Holiday(ChineseCalendar.ChineseCalendarInfo.FromLunarDate(year, 7, 15, false).SolarDate,"中元节"),//中元节

					new Holiday(new DateTime(year, 9, 10),"教师节"),		//教师节
					new Holiday(ChineseCalendar.ChineseCalendarInfo.FromLunarDate(year, 8, 15, false).SolarDate,"中秋节"),//中秋节
					new Holiday(new DateTime(year, 10, 1),"国庆节"),		//国庆节

					new Holiday(ChineseCalendar.ChineseCalendarInfo.FromLunarDate(year, 9, 9, false).SolarDate,"重阳节"),//重阳节
					new Holiday(GetSundayOfWeek(year, 11, 4),"感恩节"),	//感恩节
					new Holiday(new DateTime(year, 12, 24),"平安夜"),	//平安夜

					new Holiday(new DateTime(year, 12, 25),"圣诞节"),	//圣诞节
					new Holiday(ChineseCalendar.ChineseCalendarInfo.FromLunarDate(year, 12, 24, false).SolarDate,"小年"),//小年
				};
            return feastDayOfYear;
        }
        /// <summary>
        /// 返回年度二十四节气
        /// </summary>
        private Holiday[] TermOfYear(int year)
        {
            // Expects SolarTermsTime and TermsName to hold at least 24 items in matching order.
            // Index i pairs a term's time with its name.
            ChineseCalendar.SolarTerm solarTerm = new ChineseCalendar.SolarTerm(year);
            DateTime[] tempTime = solarTerm.SolarTermsTime;
            string[] tempName = solarTerm.TermsName;

            Holiday[] termOfYear = new Holiday[24];
            for (int i = 0; i < 24; i++)
            {
                // Formatting to a short date string and parsing it back with the current culture
                // drops the time of day. That leaves midnight, which is what FindHoliday's exact
                // comparison with header dates needs.
                termOfYear[i] = new Holiday(Convert.ToDateTime(tempTime[i].ToShortDateString()), tempName[i]);
            }
            return termOfYear;
        }

        /// <summary>
        /// 取得某月第N周的周日的日期
        /// </summary>
        /// <param name="year">年份</param>
        /// <param name="month">月份</param>
        /// <param name="order">取得该月份第几周</param>
        /// <returns></returns>
        private DateTime GetSundayOfWeek(int year, int month, int order)
        {
            // weekday is the day of the week of the 1st, with Sunday as 0. If the 1st is a Sunday,
            // the Nth Sunday is day 7N−6, so N=2 gives 8. Otherwise the first Sunday is day
            // 8−weekday and the Nth is 7N−weekday+1; a Wednesday 1st (3) with N=2 gives 14−3+1=12.
            // With order at most 4 the result is at most 28, so the DateTime constructor below
            // gets a valid day.
            int daysOfSunday = 0;    //第N个周日是几号
            int weekday = Convert.ToInt32(new DateTime(year, month, 1).DayOfWeek);    //指定日期是星期几。 

            //指定的月份的第一天的WEEK
            if (weekday == 0)
                daysOfSunday = 7 * order - 6;
            else
                daysOfSunday = 7 * order - weekday + 1;

            //第N周的周日的日期
            DateTime dtReturn = new DateTime(year, month, daysOfSunday);

            return dtReturn;
        }

        #region 设置ToolTip
        /// <summary>
        /// Leaves the default tooltip unchanged for anything that is not an appointment. Otherwise
        /// it sets an information icon, the subject as title and the text from
        /// GetCustomDescription.
        /// </summary>
        private void AppToolTipController_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            DevExpress.Utils.ToolTipController tc = sender as DevExpress.Utils.ToolTipController;
            AppointmentViewInfo aptViewInfo = tc.ActiveObject as AppointmentViewInfo;
            if (aptViewInfo == null) return;
            // Set the tooltip's icon type.
            e.IconType = DevExpress.Utils.ToolTipIconType.Information;
            // Specify the tooltip's title.
            e.Title = aptViewInfo.Appointment.Subject;
            // Specify a custom tooltip description.
            e.ToolTip = GetCustomDescription(aptViewInfo);
        }
        // Returns a custom description for the specified appointment.
        private string GetCustomDescription(AppointmentViewInfo aptViewInfo)
        {
            // Builds four lines separated by CRLF: start, end, location and description. Start and
            // end use ToShortTimeString, so the tooltip shows no dates, even for appointments that
            // span several days.
            System.Text.StringBuilder info = new System.Text.StringBuilder("开始时间:");
            info.Append(aptViewInfo.Appointment.Start.ToShortTimeString());
            info.Append("\r\n");
            info.Append("结束时间:");
            info.Append(aptViewInfo.Appointment.End.ToShortTimeString());
            info.Append("\r\n");
            info.Append("地点:");
            info.Append(aptViewInfo.Appointment.Location);
            info.Append("\r\n");
            info.Append("描述:");
            info.Append(aptViewInfo.Appointment.Description);
            return info.ToString();
        }
        #endregion

        /// <summary>
        /// Each appointment change, insert or delete rewrites both files in full. They use relative
        /// paths, so the files land in the process's current directory. Changes to resources alone
        /// raise none of these events, so they are saved only with the next appointment change.
        /// </summary>
        private void OnApptChangedInsertedDeleted(object sender, PersistentObjectsEventArgs e)
        {
            if (this.readXmlFailed)
                return;
            this.storageComponent.Appointments.Items.WriteXml("appointments.xml");
            this.storageComponent.Resources.Items.WriteXml("resources.xml");
        }
		#region IComponent Interface Realize
		public string GetEventParameter()
		{
			return "";
		}

		public int GetHandle()
		{
			// Reading Handle creates the window handle if it does not exist yet.
			return this.Handle.ToInt32();
		}

		public int GetHeight()
		{
			return this.Height;
		}

		public string GetIdentifier()
		{
			return "";
		}

		public int GetLeft()
		{
			return this.Left;
		}

		public int GetTop()
		{
			return this.Top;
		}

		public bool GetVisible()
		{
			return this.Visible;
		}

		public int GetWidth()
		{
			return this.Width;
		}

		/// <summary>
		/// Parameter is ignored. The control is shown and the string "True" is returned.
		/// </summary>
		public string Initialize(string Parameter)
		{
			this.Show();
			return "True";
		}

		public string Invoke(string MethodName, string Parameter)
		{
			return "";
		}

		public void Position(int Left, int Top)
		{
			// Has no effect on screen after SetContainer, because Dock set to Fill lays the
			// control out over its parent.
			this.Left = Left;
			this.Top = Top;
		}

		public void Redraw()
		{
		}

		public void Resize(int Width, int Height)
		{
		}

		/// <summary>
		/// A null container is ignored. Otherwise the control moves into the container and fills
		/// it.
		/// </summary>
		public void SetContainer(Control Container)
		{
			if (Container != null)
			{
				this.Parent = Container;
				this.Dock = DockStyle.Fill;
			}
		}

		public void SetHandle(int Handle)
		{
		}

		/// <summary>
		/// Looks up a public instance property by name, ignoring case, so "startdate" reaches
		/// StartDate and runs its setter. Returns "true" only when the property is found and set. A
		/// null or unknown name returns "false" with no message. A value of the wrong type, or an
		/// exception from the setter, is caught, shown in a message box, and also returns "false".
		/// </summary>
		public string SetPropertyValue(string PropertyName, object PropertyValue)
		{
			string ReturnValue = "false";
			try
			{
				if (PropertyName != null)
				{
					System.Type ObjectType = this.GetType();
					System.Reflection.PropertyInfo ObjectPropertyInfo = ObjectType.GetProperty(PropertyName, System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.IgnoreCase);
					if (ObjectPropertyInfo != null)
					{
						ObjectPropertyInfo.SetValue(this,PropertyValue,null);
						ReturnValue = "true";
					}
				}
			}
			catch(Exception error)
			{
				XtraMessageBox.Show("TImageBrowse.SetPropertyValue:" + error.Message);
				ReturnValue = "false";
			}
			return ReturnValue;
		}

		public void SetVisible(bool Visible)
		{
			this.Visible = Visible;
		}


		#endregion
		

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.barManagerComponent = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.skinChangeBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barButton_XP = new DevExpress.XtraBars.BarButtonItem();
            this.generalBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barButton_Flat = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Ultra_Flat = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Style3D = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Office03 = new DevExpress.XtraBars.BarButtonItem();
            this.skinsBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barButton_Caramel = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Money_Twins = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Lilian = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_The_Asphalt_World = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_iMaginary = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Black = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Blue = new DevExpress.XtraBars.BarButtonItem();
            this.officeSkinsBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barButton_07Blue = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_07Black = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_07Silver = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_07Green = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_07Pink = new DevExpress.XtraBars.BarButtonItem();
            this.bonusSkinsBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barButton_Coffee = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Liquid_Sky = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_London_Liquid_Sky = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Glass_Oceans = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Stardust = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Xmas_2008_Blue = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Valentine = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_McSkin = new DevExpress.XtraBars.BarButtonItem();
            this.changeViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barButton_Day = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_WorkWeek = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Week = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Month = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Timeline = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xPBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.dayViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.workWeekViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.weekViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.monthViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.timeLineViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.flatBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.ultraFlatBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.style3DBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.office03BarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.caramelBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.moneyTwinsBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.lilianBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.theAWorldBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.iMaginaryBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.blackBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.blueBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.oBlueBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.oBlackBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.oSilverBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.oGreenBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.oPinkBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.coffeeBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.liquiSkyBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.londonLSBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.glassOceansBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.stardustBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.xmas2008BlueBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.valentineBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.mcSkinBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.storageComponent = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.appToolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.scheduleDateNavigator = new DevExpress.XtraScheduler.DateNavigator();
            this.schedulerComponent = new DevExpress.XtraScheduler.SchedulerControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storageComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleDateNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerComponent)).BeginInit();
            this.SuspendLayout();
            // 
            // barManagerComponent
            // 
            this.barManagerComponent.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManagerComponent.DockControls.Add(this.barDockControlTop);
            this.barManagerComponent.DockControls.Add(this.barDockControlBottom);
            this.barManagerComponent.DockControls.Add(this.barDockControlLeft);
            this.barManagerComponent.DockControls.Add(this.barDockControlRight);
            this.barManagerComponent.Form = this;
            this.barManagerComponent.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.skinChangeBarSubItem,
            this.generalBarSubItem,
            this.xPBarSubItem,
            this.skinsBarSubItem,
            this.officeSkinsBarSubItem,
            this.bonusSkinsBarSubItem,
            this.changeViewBarSubItem,
            this.dayViewBarSubItem,
            this.workWeekViewBarSubItem,
            this.weekViewBarSubItem,
            this.monthViewBarSubItem,
            this.timeLineViewBarSubItem,
            this.flatBarSubItem,
            this.ultraFlatBarSubItem,
            this.style3DBarSubItem,
            this.office03BarSubItem,
            this.caramelBarSubItem,
            this.moneyTwinsBarSubItem,
            this.lilianBarSubItem,
            this.theAWorldBarSubItem,
            this.iMaginaryBarSubItem,
            this.blackBarSubItem,
            this.blueBarSubItem,
            this.oBlueBarSubItem,
            this.oBlackBarSubItem,
            this.oSilverBarSubItem,
            this.oGreenBarSubItem,
            this.oPinkBarSubItem,
            this.coffeeBarSubItem,
            this.liquiSkyBarSubItem,
            this.londonLSBarSubItem,
            this.glassOceansBarSubItem,
            this.stardustBarSubItem,
            this.xmas2008BlueBarSubItem,
            this.valentineBarSubItem,
            this.mcSkinBarSubItem,
            this.barSubItem1,
            this.barButton_XP,
            this.barButton_Day,
            this.barButton_WorkWeek,
            this.barButton_Week,
            this.barButton_Month,
            this.barStaticItem1,
            this.barButton_Timeline,
            this.barButton_Flat,
            this.barButton_Ultra_Flat,
            this.barButton_Style3D,
            this.barButton_Office03,
            this.barButton_Caramel,
            this.barButton_Money_Twins,
            this.barButton_Lilian,
            this.barButton_The_Asphalt_World,
            this.barButton_iMaginary,
            this.barButton_Black,
            this.barButton_Blue,
            this.barButton_07Blue,
            this.barButton_07Black,
            this.barButton_07Silver,
            this.barButton_07Green,
            this.barButton_07Pink,
            this.barButton_Coffee,
            this.barButton_Liquid_Sky,
            this.barButton_London_Liquid_Sky,
            this.barButton_Glass_Oceans,
            this.barButton_Stardust,
            this.barButton_Xmas_2008_Blue,
            this.barButton_Valentine,
            this.barButton_McSkin});
            this.barManagerComponent.MainMenu = this.bar2;
            this.barManagerComponent.MaxItemId = 72;
            // 
            // bar2
            // 
            this.bar2.BarName = "mainMenu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.skinChangeBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.changeViewBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "主菜单";
            this.bar2.Visible = true;
            // 
            // skinChangeBarSubItem
            // 
            this.skinChangeBarSubItem.Caption = "切换皮肤(&C)";
            this.skinChangeBarSubItem.Id = 0;
            this.skinChangeBarSubItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C), (System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C));
            this.skinChangeBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_XP),
            new DevExpress.XtraBars.LinkPersistInfo(this.generalBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.skinsBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.officeSkinsBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bonusSkinsBarSubItem)});
            this.skinChangeBarSubItem.Name = "skinChangeBarSubItem";
            // 
            // barButton_XP
            // 
            this.barButton_XP.Caption = "&XP";
            this.barButton_XP.Id = 41;
            this.barButton_XP.Name = "barButton_XP";
            this.barButton_XP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // generalBarSubItem
            // 
            this.generalBarSubItem.Caption = "常规(&G)";
            this.generalBarSubItem.Id = 1;
            this.generalBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Flat),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Ultra_Flat),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Style3D),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Office03)});
            this.generalBarSubItem.Name = "generalBarSubItem";
            // 
            // barButton_Flat
            // 
            this.barButton_Flat.Caption = "Flat";
            this.barButton_Flat.Id = 48;
            this.barButton_Flat.Name = "barButton_Flat";
            this.barButton_Flat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_Ultra_Flat
            // 
            this.barButton_Ultra_Flat.Caption = "Ultra Flat";
            this.barButton_Ultra_Flat.Id = 49;
            this.barButton_Ultra_Flat.Name = "barButton_Ultra_Flat";
            this.barButton_Ultra_Flat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_Style3D
            // 
            this.barButton_Style3D.Caption = "Style3D";
            this.barButton_Style3D.Id = 50;
            this.barButton_Style3D.Name = "barButton_Style3D";
            this.barButton_Style3D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_Office03
            // 
            this.barButton_Office03.Caption = "Office 2003";
            this.barButton_Office03.Id = 51;
            this.barButton_Office03.Name = "barButton_Office03";
            this.barButton_Office03.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // skinsBarSubItem
            // 
            this.skinsBarSubItem.Caption = "&Skins";
            this.skinsBarSubItem.Id = 3;
            this.skinsBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Caramel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Money_Twins),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Lilian),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_The_Asphalt_World),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_iMaginary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Black),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Blue)});
            this.skinsBarSubItem.Name = "skinsBarSubItem";
            // 
            // barButton_Caramel
            // 
            this.barButton_Caramel.Caption = "Caramel";
            this.barButton_Caramel.Id = 52;
            this.barButton_Caramel.Name = "barButton_Caramel";
            this.barButton_Caramel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_Money_Twins
            // 
            this.barButton_Money_Twins.Caption = "Money Twins";
            this.barButton_Money_Twins.Id = 53;
            this.barButton_Money_Twins.Name = "barButton_Money_Twins";
            this.barButton_Money_Twins.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_Lilian
            // 
            this.barButton_Lilian.Caption = "Lilian";
            this.barButton_Lilian.Id = 54;
            this.barButton_Lilian.Name = "barButton_Lilian";
            this.barButton_Lilian.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_The_Asphalt_World
            // 
            this.barButton_The_Asphalt_World.Caption = "The Asphalt World";
            this.barButton_The_Asphalt_World.Id = 55;
            this.barButton_The_Asphalt_World.Name = "barButton_The_Asphalt_World";
            this.barButton_The_Asphalt_World.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_iMaginary
            // 
            this.barButton_iMaginary.Caption = "iMaginary";
            this.barButton_iMaginary.Id = 56;
            this.barButton_iMaginary.Name = "barButton_iMaginary";
            this.barButton_iMaginary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_Black
            // 
            this.barButton_Black.Caption = "Black";
            this.barButton_Black.Id = 57;
            this.barButton_Black.Name = "barButton_Black";
            this.barButton_Black.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_Blue
            // 
            this.barButton_Blue.Caption = "Blue";
            this.barButton_Blue.Id = 58;
            this.barButton_Blue.Name = "barButton_Blue";
            this.barButton_Blue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // officeSkinsBarSubItem
            // 
            this.officeSkinsBarSubItem.Caption = "&Office 2007";
            this.officeSkinsBarSubItem.Id = 4;
            this.officeSkinsBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_07Blue),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_07Black),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_07Silver),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_07Green),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_07Pink)});
            this.officeSkinsBarSubItem.Name = "officeSkinsBarSubItem";
            // 
            // barButton_07Blue
            // 
            this.barButton_07Blue.Caption = "Office 2007 Blue";
            this.barButton_07Blue.Id = 59;
            this.barButton_07Blue.Name = "barButton_07Blue";
            this.barButton_07Blue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_07Black
            // 
            this.barButton_07Black.Caption = "Office 2007 Black";
            this.barButton_07Black.Id = 60;
            this.barButton_07Black.Name = "barButton_07Black";
            this.barButton_07Black.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_07Silver
            // 
            this.barButton_07Silver.Caption = "Office 2007 Silver";
            this.barButton_07Silver.Id = 61;
            this.barButton_07Silver.Name = "barButton_07Silver";
            this.barButton_07Silver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_07Green
            // 
            this.barButton_07Green.Caption = "Office 2007 Green";
            this.barButton_07Green.Id = 62;
            this.barButton_07Green.Name = "barButton_07Green";
            this.barButton_07Green.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_07Pink
            // 
            this.barButton_07Pink.Caption = "Office 2007 Pink";
            this.barButton_07Pink.Id = 63;
            this.barButton_07Pink.Name = "barButton_07Pink";
            this.barButton_07Pink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // bonusSkinsBarSubItem
            // 
            this.bonusSkinsBarSubItem.Caption = "&Bonus Skins";
            this.bonusSkinsBarSubItem.Id = 5;
            this.bonusSkinsBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Coffee),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Liquid_Sky),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_London_Liquid_Sky),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Glass_Oceans),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Stardust),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Xmas_2008_Blue),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Valentine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_McSkin)});
            this.bonusSkinsBarSubItem.Name = "bonusSkinsBarSubItem";
            // 
            // barButton_Coffee
            // 
            this.barButton_Coffee.Caption = "Coffee";
            this.barButton_Coffee.Id = 64;
            this.barButton_Coffee.Name = "barButton_Coffee";
            this.barButton_Coffee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_Liquid_Sky
            // 
            this.barButton_Liquid_Sky.Caption = "Liquid Sky";
            this.barButton_Liquid_Sky.Id = 65;
            this.barButton_Liquid_Sky.Name = "barButton_Liquid_Sky";
            this.barButton_Liquid_Sky.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_London_Liquid_Sky
            // 
            this.barButton_London_Liquid_Sky.Caption = "London Liquid Sky";
            this.barButton_London_Liquid_Sky.Id = 66;
            this.barButton_London_Liquid_Sky.Name = "barButton_London_Liquid_Sky";
            this.barButton_London_Liquid_Sky.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_Glass_Oceans
            // 
            this.barButton_Glass_Oceans.Caption = "Glass Oceans";
            this.barButton_Glass_Oceans.Id = 67;
            this.barButton_Glass_Oceans.Name = "barButton_Glass_Oceans";
            this.barButton_Glass_Oceans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_Stardust
            // 
            this.barButton_Stardust.Caption = "Stardust";
            this.barButton_Stardust.Id = 68;
            this.barButton_Stardust.Name = "barButton_Stardust";
            this.barButton_Stardust.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_Xmas_2008_Blue
            // 
            this.barButton_Xmas_2008_Blue.Caption = "Xmas 2008 Blue";
            this.barButton_Xmas_2008_Blue.Id = 69;
            this.barButton_Xmas_2008_Blue.Name = "barButton_Xmas_2008_Blue";
            this.barButton_Xmas_2008_Blue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_Valentine
            // 
            this.barButton_Valentine.Caption = "Valentine";
            this.barButton_Valentine.Id = 70;
            this.barButton_Valentine.Name = "barButton_Valentine";
            this.barButton_Valentine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // barButton_McSkin
            // 
            this.barButton_McSkin.Caption = "McSkin";
            this.barButton_McSkin.Id = 71;
            this.barButton_McSkin.Name = "barButton_McSkin";
            this.barButton_McSkin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkinChangeItems_ItemClick);
            // 
            // changeViewBarSubItem
            // 
            this.changeViewBarSubItem.Caption = "切换视图(&V)";
            this.changeViewBarSubItem.Id = 6;
            this.changeViewBarSubItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V));
            this.changeViewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Day),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_WorkWeek),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Week),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Month),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_Timeline)});
            this.changeViewBarSubItem.Name = "changeViewBarSubItem";
            // 
            // barButton_Day
            // 
            this.barButton_Day.Caption = "&日视图";
            this.barButton_Day.Id = 42;
            this.barButton_Day.Name = "barButton_Day";
            this.barButton_Day.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ViewChangeItems_ItemClick);
            // 
            // barButton_WorkWeek
            // 
            this.barButton_WorkWeek.Caption = "&工作周视图";
            this.barButton_WorkWeek.Id = 43;
            this.barButton_WorkWeek.Name = "barButton_WorkWeek";
            this.barButton_WorkWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ViewChangeItems_ItemClick);
            // 
            // barButton_Week
            // 
            this.barButton_Week.Caption = "&周视图";
            this.barButton_Week.Id = 44;
            this.barButton_Week.Name = "barButton_Week";
            this.barButton_Week.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ViewChangeItems_ItemClick);
            // 
            // barButton_Month
            // 
            this.barButton_Month.Caption = "&月视图";
            this.barButton_Month.Id = 45;
            this.barButton_Month.Name = "barButton_Month";
            this.barButton_Month.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ViewChangeItems_ItemClick);
            // 
            // barButton_Timeline
            // 
            this.barButton_Timeline.Caption = "&时间轴视图";
            this.barButton_Timeline.Id = 47;
            this.barButton_Timeline.Name = "barButton_Timeline";
            this.barButton_Timeline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ViewChangeItems_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "查询农历(&Q)";
            this.barSubItem1.Id = 40;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LunarBarSubItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.appToolTipController.SetSuperTip(this.barDockControlTop, null);
            // 
            // barDockControlBottom
            // 
            this.appToolTipController.SetSuperTip(this.barDockControlBottom, null);
            // 
            // barDockControlLeft
            // 
            this.appToolTipController.SetSuperTip(this.barDockControlLeft, null);
            // 
            // barDockControlRight
            // 
            this.appToolTipController.SetSuperTip(this.barDockControlRight, null);
            // 
            // xPBarSubItem
            // 
            this.xPBarSubItem.Caption = "&XP";
            this.xPBarSubItem.Id = 2;
            this.xPBarSubItem.Name = "xPBarSubItem";
            // 
            // dayViewBarSubItem
            // 
            this.dayViewBarSubItem.Caption = "&日视图";
            this.dayViewBarSubItem.Id = 7;
            this.dayViewBarSubItem.Name = "dayViewBarSubItem";
            // 
            // workWeekViewBarSubItem
            // 
            this.workWeekViewBarSubItem.Caption = "&工作周视图";
            this.workWeekViewBarSubItem.Id = 8;
            this.workWeekViewBarSubItem.Name = "workWeekViewBarSubItem";
            // 
            // weekViewBarSubItem
            // 
            this.weekViewBarSubItem.Caption = "&周视图";
            this.weekViewBarSubItem.Id = 9;
            this.weekViewBarSubItem.Name = "weekViewBarSubItem";
            // 
            // monthViewBarSubItem
            // 
            this.monthViewBarSubItem.Caption = "&月视图";
            this.monthViewBarSubItem.Id = 10;
            this.monthViewBarSubItem.Name = "monthViewBarSubItem";
            // 
            // timeLineViewBarSubItem
            // 
            this.timeLineViewBarSubItem.Caption = "&Timeline View";
            this.timeLineViewBarSubItem.Id = 11;
            this.timeLineViewBarSubItem.Name = "timeLineViewBarSubItem";
            // 
            // flatBarSubItem
            // 
            this.flatBarSubItem.Caption = "Flat";
            this.flatBarSubItem.Id = 12;
            this.flatBarSubItem.Name = "flatBarSubItem";
            // 
            // ultraFlatBarSubItem
            // 
            this.ultraFlatBarSubItem.Caption = "Ultra Flat";
            this.ultraFlatBarSubItem.Id = 13;
            this.ultraFlatBarSubItem.Name = "ultraFlatBarSubItem";
            // 
            // style3DBarSubItem
            // 
            this.style3DBarSubItem.Caption = "Style3D";
            this.style3DBarSubItem.Id = 14;
            this.style3DBarSubItem.Name = "style3DBarSubItem";
            // 
            // office03BarSubItem
            // 
            this.office03BarSubItem.Caption = "Office 2003";
            this.office03BarSubItem.Id = 15;
            this.office03BarSubItem.Name = "office03BarSubItem";
            // 
            // caramelBarSubItem
            // 
            this.caramelBarSubItem.Caption = "Caramel";
            this.caramelBarSubItem.Id = 16;
            this.caramelBarSubItem.Name = "caramelBarSubItem";
            // 
            // moneyTwinsBarSubItem
            // 
            this.moneyTwinsBarSubItem.Caption = "Money Twins";
            this.moneyTwinsBarSubItem.Id = 17;
            this.moneyTwinsBarSubItem.Name = "moneyTwinsBarSubItem";
            // 
            // lilianBarSubItem
            // 
            this.lilianBarSubItem.Caption = "Lilian";
            this.lilianBarSubItem.Id = 18;
            this.lilianBarSubItem.Name = "lilianBarSubItem";
            // 
            // theAWorldBarSubItem
            // 
            this.theAWorldBarSubItem.Caption = "The Asphalt World";
            this.theAWorldBarSubItem.Id = 19;
            this.theAWorldBarSubItem.Name = "theAWorldBarSubItem";
            // 
            // iMaginaryBarSubItem
            // 
            this.iMaginaryBarSubItem.Caption = "iMaginary";
            this.iMaginaryBarSubItem.Id = 20;
            this.iMaginaryBarSubItem.Name = "iMaginaryBarSubItem";
            // 
            // blackBarSubItem
            // 
            this.blackBarSubItem.Caption = "Black";
            this.blackBarSubItem.Id = 21;
            this.blackBarSubItem.Name = "blackBarSubItem";
            // 
            // blueBarSubItem
            // 
            this.blueBarSubItem.Caption = "Blue";
            this.blueBarSubItem.Id = 22;
            this.blueBarSubItem.Name = "blueBarSubItem";
            // 
            // oBlueBarSubItem
            // 
            this.oBlueBarSubItem.Caption = "Office 2007 Blue";
            this.oBlueBarSubItem.Id = 23;
            this.oBlueBarSubItem.Name = "oBlueBarSubItem";
            // 
            // oBlackBarSubItem
            // 
            this.oBlackBarSubItem.Caption = "Office 2007 Black";
            this.oBlackBarSubItem.Id = 24;
            this.oBlackBarSubItem.Name = "oBlackBarSubItem";
            // 
            // oSilverBarSubItem
            // 
            this.oSilverBarSubItem.Caption = "Office 2007 Silver";
            this.oSilverBarSubItem.Id = 25;
            this.oSilverBarSubItem.Name = "oSilverBarSubItem";
            // 
            // oGreenBarSubItem
            // 
            this.oGreenBarSubItem.Caption = "Office 2007 Green";
            this.oGreenBarSubItem.Id = 26;
            this.oGreenBarSubItem.Name = "oGreenBarSubItem";
            // 
            // oPinkBarSubItem
            // 
            this.oPinkBarSubItem.Caption = "Office 2007 Pink";
            this.oPinkBarSubItem.Id = 27;
            this.oPinkBarSubItem.Name = "oPinkBarSubItem";
            // 
            // coffeeBarSubItem
            // 
            this.coffeeBarSubItem.Caption = "Coffee";
            this.coffeeBarSubItem.Id = 28;
            this.coffeeBarSubItem.Name = "coffeeBarSubItem";
            // 
            // liquiSkyBarSubItem
            // 
            this.liquiSkyBarSubItem.Caption = "Liquid Sky";
            this.liquiSkyBarSubItem.Id = 29;
            this.liquiSkyBarSubItem.Name = "liquiSkyBarSubItem";
            // 
            // londonLSBarSubItem
            // 
            this.londonLSBarSubItem.Caption = "London Liquid Sky";
            this.londonLSBarSubItem.Id = 30;
            this.londonLSBarSubItem.Name = "londonLSBarSubItem";
            // 
            // glassOceansBarSubItem
            // 
            this.glassOceansBarSubItem.Caption = "Glass Oceans";
            this.glassOceansBarSubItem.Id = 31;
            this.glassOceansBarSubItem.Name = "glassOceansBarSubItem";
            // 
            // stardustBarSubItem
            // 
            this.stardustBarSubItem.Caption = "Stardust";
            this.stardustBarSubItem.Id = 32;
            this.stardustBarSubItem.Name = "stardustBarSubItem";
            // 
            // xmas2008BlueBarSubItem
            // 
            this.xmas2008BlueBarSubItem.Caption = "Xmas 2008 Blue";
            this.xmas2008BlueBarSubItem.Id = 33;
            this.xmas2008BlueBarSubItem.Name = "xmas2008BlueBarSubItem";
            // 
            // valentineBarSubItem
            // 
            this.valentineBarSubItem.Caption = "Valentine";
            this.valentineBarSubItem.Id = 34;
            this.valentineBarSubItem.Name = "valentineBarSubItem";
            // 
            // mcSkinBarSubItem
            // 
            this.mcSkinBarSubItem.Caption = "McSkin";
            this.mcSkinBarSubItem.Id = 35;
            this.mcSkinBarSubItem.Name = "mcSkinBarSubItem";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 46;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // storageComponent
            // 
            this.storageComponent.Appointments.Mappings.AllDay = "AllDay";
            this.storageComponent.Appointments.Mappings.Description = "Description";
            this.storageComponent.Appointments.Mappings.End = "EndTime";
            this.storageComponent.Appointments.Mappings.Label = "Label";
            this.storageComponent.Appointments.Mappings.Location = "Location";
            this.storageComponent.Appointments.Mappings.RecurrenceInfo = "RecurrenceInfo";
            this.storageComponent.Appointments.Mappings.ReminderInfo = "ReminderInfo";
            this.storageComponent.Appointments.Mappings.ResourceId = "RescrouceID";
            this.storageComponent.Appointments.Mappings.Start = "StartTime";
            this.storageComponent.Appointments.Mappings.Status = "Status";
            this.storageComponent.Appointments.Mappings.Subject = "Subject";
            this.storageComponent.Appointments.Mappings.Type = "EventType";
            this.storageComponent.Resources.Mappings.Caption = "Caption";
            this.storageComponent.Resources.Mappings.Color = "Color";
            this.storageComponent.Resources.Mappings.Id = "ResourceID";
            this.storageComponent.Resources.Mappings.Image = "Image";
            this.storageComponent.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.OnApptChangedInsertedDeleted);
            this.storageComponent.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.OnApptChangedInsertedDeleted);
            this.storageComponent.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.OnApptChangedInsertedDeleted);

            // 
            // appToolTipController
            // 
            this.appToolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.AppToolTipController_BeforeShow);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 24);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.scheduleDateNavigator);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.schedulerComponent);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(807, 610);
            this.splitContainerControl1.SplitterPosition = 151;
            this.appToolTipController.SetSuperTip(this.splitContainerControl1, null);
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // scheduleDateNavigator
            // 
            this.scheduleDateNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scheduleDateNavigator.Location = new System.Drawing.Point(0, 0);
            this.scheduleDateNavigator.Name = "scheduleDateNavigator";
            this.scheduleDateNavigator.SchedulerControl = this.schedulerComponent;
            this.scheduleDateNavigator.Size = new System.Drawing.Size(803, 147);
            this.appToolTipController.SetSuperTip(this.scheduleDateNavigator, null);
            this.scheduleDateNavigator.TabIndex = 11;
            this.scheduleDateNavigator.View = DevExpress.XtraEditors.Controls.DateEditCalendarViewType.MonthInfo;
            // 
            // schedulerComponent
            // 
            this.schedulerComponent.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            this.schedulerComponent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerComponent.Location = new System.Drawing.Point(0, 0);
            this.schedulerComponent.MenuManager = this.barManagerComponent;
            this.schedulerComponent.Name = "schedulerComponent";
            this.schedulerComponent.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Always;
            this.schedulerComponent.Size = new System.Drawing.Size(803, 449);
            this.schedulerComponent.Start = new System.DateTime(2008, 9, 21, 0, 0, 0, 0);
            this.schedulerComponent.Storage = this.storageComponent;
            this.schedulerComponent.TabIndex = 11;
            this.schedulerComponent.Text = "schedulerControl1";
            this.schedulerComponent.ToolTipController = this.appToolTipController;
            this.schedulerComponent.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerComponent.Views.MonthView.AppointmentDisplayOptions.ShowReminder = true;
            this.schedulerComponent.Views.MonthView.CompressWeekend = false;
            this.schedulerComponent.Views.MonthView.DateTimeScrollbarVisible = false;
            this.schedulerComponent.Views.MonthView.ShowMoreButtons = false;
            this.schedulerComponent.Views.WeekView.DateTimeScrollbarVisible = false;
            this.schedulerComponent.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerComponent.CustomDrawDayHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.schedulerComponent_CustomDrawDayHeader);
            this.schedulerComponent.VisibleIntervalChanged += new System.EventHandler(this.schedulerComponent_VisibleIntervalChanged);
            // 
            // remindScheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "remindScheduler";
            this.Size = new System.Drawing.Size(807, 634);
            this.appToolTipController.SetSuperTip(this, null);
            this.Load += new System.EventHandler(this.remindScheduler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storageComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scheduleDateNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerComponent)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
