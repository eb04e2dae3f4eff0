/*
 * A dialog that converts dates between the Gregorian and Chinese lunar calendars for years 1950 to
 * 2050. One button reads a lunar date typed as year/month/day, together with the leap-month check
 * box, and builds a ChineseCalendarInfo through FromLunarDate. The other button parses the
 * Gregorian date editor and constructs a ChineseCalendarInfo from it. Both handlers pass the
 * result to GetInfoFromChineseCalendarInfo, which writes the report into tbResult. Conversion
 * exceptions show their message in that same box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScheduleReminder.Lunar
{
	public class xFormLunar : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnQueryLunar;
		private DevExpress.XtraEditors.DateEdit queryDate;
		private DevExpress.XtraEditors.SimpleButton btnQueryDate;
		private DevExpress.XtraEditors.CheckEdit checkLunarMonth;
		private DevExpress.XtraEditors.PanelControl checkedPanel;
		private DevExpress.XtraEditors.TextEdit queryText;
		private DevExpress.XtraEditors.PanelControl resultPanel;
		private System.Windows.Forms.TextBox tbResult;

		/// <summary>
		/// Replaces the designer captions with culture-specific strings, looked up by the form's
		/// full name and a per-control key.
		/// </summary>
		private void ApplyGlobalUIResource()
		{
			this.btnQueryLunar.Text = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "ScheduleReminder.Lunar.xFormLunar","btnQueryLunar.Text");
			this.btnQueryDate.Text = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "ScheduleReminder.Lunar.xFormLunar","btnQueryDate.Text");
			this.checkLunarMonth.Properties.Caption = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "ScheduleReminder.Lunar.xFormLunar","checkLunarMonth.Properties.Caption");
			this.Text = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "ScheduleReminder.Lunar.xFormLunar","xFormLunar.Text");
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public xFormLunar()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because the controls it captions are created there.
			this.ApplyGlobalUIResource();
		}

		/// <summary>
		/// 阴历按钮点击响应
		/// </summary>
		/// <param name="sender">事件发送者</param>
		/// <param name="e">事件参数</param>
		private void btnQueryDate_Click(object sender, System.EventArgs e)
		{
			if (this.queryText.Text == "")
			{
				MessageBox.Show("请输入要查询的农历日期", Application.ProductName);
				this.queryText.Focus();
				return;
			}

			// 农历日期按 年/月/日 读取,日取自文本:阳历没有的日子(如2月30日)农历可能有
			string[] queryTextParts = this.queryText.Text.Split('/');
			// Only the year and month go through DateTime, with day fixed at 1, so a lunar day
			// such as 2/30 never has to be a valid Gregorian day. ToFourDigitYear expands a
			// two-digit year like 08 with the current calendar's rule.
			DateTime queryTextDateTime=new DateTime(System.Globalization.CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(Convert.ToInt32(queryTextParts[0])), Convert.ToInt32(queryTextParts[1]), 1);

			// Both bounds are inclusive, so 1950 and 2050 themselves are accepted.
			if (queryTextDateTime.Year > 2050 || queryTextDateTime.Year < 1950)
			{
				MessageBox.Show("只能查询1950年--2050年间的数据", Application.ProductName);
				this.queryText.Focus();
				return;
			}

			// The day comes straight from the text and is validated only by FromLunarDate inside
			// the try below.
			int nDay = Convert.ToInt32(queryTextParts[2]);
			int nMonth = queryTextDateTime.Month;
			int nYear = queryTextDateTime.Year;

			try
			{
				// The check box value goes in as the last argument, the one the caption labels as
				// leap-month preference.
				ChineseCalendar.ChineseCalendarInfo ccInfo = 
					ChineseCalendar.ChineseCalendarInfo.FromLunarDate(nYear, nMonth, nDay, this.checkLunarMonth.Checked);
				this.GetInfoFromChineseCalendarInfo(ccInfo);
			}
			catch (Exception exp)
			{
				// A failed conversion replaces any earlier report with the exception message.
				this.tbResult.Text = exp.Message;
			}
		}

		/// <summary>
		/// 阳历按钮点击响应
		/// </summary>
		/// <param name="sender">事件发送者</param>
		/// <param name="e">事件参数</param>
		private void btnQueryLunar_Click(object sender, System.EventArgs e)
		{
			if (this.queryDate.Text == "")
			{
				MessageBox.Show("请输入要查询的阳历日期", Application.ProductName);
				this.queryDate.Focus();
				return;
			}

			// Parses the editor's display text with the current culture, not its EditValue.
			DateTime solarDate=Convert.ToDateTime(queryDate.Text);

			if (solarDate.Year > 2050 || solarDate.Year < 1950)
			{
				MessageBox.Show("只能查询1950年--2050年间的数据", Application.ProductName);
				this.queryDate.Focus();
				return;
			}

			try
			{
				ChineseCalendar.ChineseCalendarInfo ccInfo = new ScheduleReminder.ChineseCalendar.ChineseCalendarInfo(solarDate);
				this.GetInfoFromChineseCalendarInfo(ccInfo);
			}
			catch (Exception exp)
			{
				this.tbResult.Text = exp.Message;
			}
		}

		private void GetInfoFromChineseCalendarInfo(ChineseCalendar.ChineseCalendarInfo ccInfo)
		{
			// Builds one report headed by the current time, with sections separated by blank
			// lines.
			this.tbResult.Text =
				string.Format("============= {0} =============\r\n\r\n", DateTime.Now.ToString()) +
				string.Format("阳历日期：{0}（{1}）\r\n\r\n",
					ccInfo.SolarDate.ToString("yyyy-MM-dd"), ccInfo.SolarWeekText) +
				string.Format("农历日期：{0}年{1}月{2}日\r\n\r\n",
					ccInfo.LunarYearText, ccInfo.LunarMonthText, ccInfo.LunarDayText) +
				string.Format("生肖属相：{0}\r\n\r\n",
					ccInfo.LunarYearAnimal) +
				string.Format("干支纪年：{0}",
					ccInfo.LunarYearSexagenary);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is null unless the designer added container-owned components.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// queryText's mask allows a two- or four-digit year, month 1 to 12 and day up to 30,
		/// slash-separated, matching the three-part split in btnQueryDate_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnQueryLunar = new DevExpress.XtraEditors.SimpleButton();
			this.queryDate = new DevExpress.XtraEditors.DateEdit();
			this.btnQueryDate = new DevExpress.XtraEditors.SimpleButton();
			this.checkLunarMonth = new DevExpress.XtraEditors.CheckEdit();
			this.checkedPanel = new DevExpress.XtraEditors.PanelControl();
			this.queryText = new DevExpress.XtraEditors.TextEdit();
			this.resultPanel = new DevExpress.XtraEditors.PanelControl();
			this.tbResult = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.queryDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.queryDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkLunarMonth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedPanel)).BeginInit();
			this.checkedPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.queryText.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.resultPanel)).BeginInit();
			this.resultPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnQueryLunar
			// 
			this.btnQueryLunar.Location = new System.Drawing.Point(262, 57);
			this.btnQueryLunar.Name = "btnQueryLunar";
			this.btnQueryLunar.Size = new System.Drawing.Size(75, 23);
			this.btnQueryLunar.TabIndex = 4;
			this.btnQueryLunar.Text = "阳历查农历";
			this.btnQueryLunar.Click += new System.EventHandler(this.btnQueryLunar_Click);
			// 
			// queryDate
			// 
			this.queryDate.EditValue = new System.DateTime(2008, 9, 3, 0, 0, 0, 0);
			this.queryDate.Location = new System.Drawing.Point(26, 59);
			this.queryDate.Name = "queryDate";
			this.queryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.queryDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.queryDate.Size = new System.Drawing.Size(202, 21);
			this.queryDate.TabIndex = 3;
			// 
			// btnQueryDate
			// 
			this.btnQueryDate.Location = new System.Drawing.Point(262, 19);
			this.btnQueryDate.Name = "btnQueryDate";
			this.btnQueryDate.Size = new System.Drawing.Size(75, 23);
			this.btnQueryDate.TabIndex = 2;
			this.btnQueryDate.Text = "农历查阳历";
			this.btnQueryDate.Click += new System.EventHandler(this.btnQueryDate_Click);
			// 
			// checkLunarMonth
			// 
			this.checkLunarMonth.Location = new System.Drawing.Point(176, 23);
			this.checkLunarMonth.Name = "checkLunarMonth";
			this.checkLunarMonth.Properties.Caption = "闰月优先";
			this.checkLunarMonth.Size = new System.Drawing.Size(75, 19);
			this.checkLunarMonth.TabIndex = 1;
			// 
			// checkedPanel
			// 
			this.checkedPanel.Controls.Add(this.btnQueryLunar);
			this.checkedPanel.Controls.Add(this.queryDate);
			this.checkedPanel.Controls.Add(this.btnQueryDate);
			this.checkedPanel.Controls.Add(this.checkLunarMonth);
			this.checkedPanel.Controls.Add(this.queryText);
			this.checkedPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.checkedPanel.Location = new System.Drawing.Point(0, 0);
			this.checkedPanel.Name = "checkedPanel";
			this.checkedPanel.Size = new System.Drawing.Size(372, 100);
			this.checkedPanel.TabIndex = 2;
			// 
			// queryText
			// 
			this.queryText.EditValue = "";
			this.queryText.Location = new System.Drawing.Point(26, 21);
			this.queryText.Name = "queryText";
			this.queryText.Properties.Mask.EditMask = "([12][0-9])?[0-9][0-9]/(0?[1-9]|1[012])/([012]?[1-9]|[123]0|30)";
			this.queryText.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.queryText.Size = new System.Drawing.Size(144, 21);
			this.queryText.TabIndex = 0;
			// 
			// resultPanel
			// 
			this.resultPanel.Controls.Add(this.tbResult);
			this.resultPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.resultPanel.Location = new System.Drawing.Point(0, 0);
			this.resultPanel.Name = "resultPanel";
			this.resultPanel.Size = new System.Drawing.Size(372, 266);
			this.resultPanel.TabIndex = 3;
			// 
			// tbResult
			// 
			this.tbResult.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tbResult.Location = new System.Drawing.Point(3, 106);
			this.tbResult.Multiline = true;
			this.tbResult.Name = "tbResult";
			this.tbResult.Size = new System.Drawing.Size(366, 157);
			this.tbResult.TabIndex = 0;
			// 
			// xFormLunar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(372, 266);
			this.Controls.Add(this.checkedPanel);
			this.Controls.Add(this.resultPanel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "xFormLunar";
			this.Text = "查询窗口";
			((System.ComponentModel.ISupportInitialize)(this.queryDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.queryDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkLunarMonth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedPanel)).EndInit();
			this.checkedPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.queryText.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.resultPanel)).EndInit();
			this.resultPanel.ResumeLayout(false);
			this.resultPanel.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
