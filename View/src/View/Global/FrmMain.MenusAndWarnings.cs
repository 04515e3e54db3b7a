/*
 * Menu, toolbar and label click handlers on the main form open the program's other windows. Most
 * of them either build a form and call Show only if it is not already disposed, or hand off to a
 * ShowForms dialog helper. The second half runs the warning panel. CheckAndShowWarnings reads user
 * settings and, for each enabled option, starts a worker thread (cheque and alarm warnings) or a
 * DispatcherTimer (SMS sending, stock-range, auto backup and inactive-customer warnings). The
 * worker code queries data away from the UI thread and passes finished user controls to
 * panelWarning through AddToPanel, which marshals with BeginInvoke. The disTimer fields are shared
 * form state and get a new timer each time their setup method runs.
 */
using Controller;
using static Controller.Enums;
using View;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;
using jalneTix;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.Global
{
    public partial class FrmMain : Form
    {
        private void گزارشلاگکاربریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The boolean that CheckPermission returns is not tested here, so opening the logs
            // dialog does not depend on it. CheckAndShowWarnings does use the result as a
            // condition.
            Utility.CheckPermission(PermissionType.FormLogs, "Show");
            ShowForms.GlobalFolder.FrmLogsDialog(null);
        }

        /// <summary>
        /// This handler and the next one open the same FrmShowFactorDialog and differ only in the
        /// FacType value they pass.
        /// </summary>
        private void tsmFactorBargashtAzKharid_Click(object sender, EventArgs e)
        {
            ShowForms.FactorFolder.FrmShowFactorDialog(Controller.Enums.FacType.BargashtAzKharid);
        }

        private void tsmFactorBargashtAzForosh_Click(object sender, EventArgs e)
        {
            ShowForms.FactorFolder.FrmShowFactorDialog(Controller.Enums.FacType.BargashtAzForosh);
        }

        private void btnKardex_Click(object sender, EventArgs e)
        {
           ShowKardex();
        }

        /// <summary>
        /// Static helper for the kardex button. Show on a disposed Form throws
        /// ObjectDisposedException, so the IsDisposed check skips a form that was disposed during
        /// construction, the same guard used by most handlers below.
        /// </summary>
        private static void ShowKardex()
        {
            Part.FrmKardexPart frm = new Part.FrmKardexPart(false);
            if (!frm.IsDisposed) frm.Show();
        }

        private void ایجادسندحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sanad.FrmSanad frm = new Sanad.FrmSanad();
            if (!frm.IsDisposed) frm.Show();
        }

        private void نمایشاسنادحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sanad.FrmShowSanad frm = new Sanad.FrmShowSanad();
            if (!frm.IsDisposed) frm.Show();
        }

        private void تعریفمسیرهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Personnel.FrmShowDirection frm = new Personnel.FrmShowDirection();
            if (!frm.IsDisposed) frm.Show();
        }

        private void tsmPersonnel_Click(object sender, EventArgs e)
        {
            Personnel.FrmShowPersonnel frm = new Personnel.FrmShowPersonnel("", false, false);
            if (!frm.IsDisposed) frm.Show();
        }

        private void تنظیماتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.GlobalFolder.FrmSettingDialog(null);
            // Runs after the settings call returns. The cached card list on AutenticationCls is
            // reloaded when either TakhfifCart or BonCart is set; when both are false the existing
            // cached value is left untouched.
            if (Settings.Default.TakhfifCart || Settings.Default.BonCart)
                AutenticationCls.BonOffCardPishs = PishOffCardBonCls.ShowInGrid(null);
        }

        private void tsmAddUser_Click(object sender, EventArgs e)
        {
            ShowForms.GlobalFolder.FrmShowUserDialog(null);
        }

        private void ارسالپیامکمتفرقهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The SMS text form opens only while MySecurity.ActiveSms is true; otherwise an
            // OK-only info message box is shown and no form is created.
            if (MySecurity.ActiveSms)
            {
                SMS.FrmSmsText frm = new SMS.FrmSmsText();
                if (!frm.IsDisposed) frm.Show();
            }
            else
                MyMessageBox.Show("لطفا با پشتیبانی تماس بگیرید", "پیغام", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false);

        }

        private void نمایشپیامکهایارسالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SMS.FrmShowSms frm = new SMS.FrmShowSms(false);
            if (!frm.IsDisposed) frm.Show();
        }

        private void پیامکهایارسالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SMS.FrmShowSmsType frm = new SMS.FrmShowSmsType();
            if (!frm.IsDisposed) frm.Show();
        }


        /// <summary>
        /// Runs every time the main form becomes active again, for example after a child window
        /// closes. Each time, ShowInfo runs again and a full garbage collection is requested.
        /// </summary>
        private void FrmMain_Activated(object sender, EventArgs e)
        {
            ShowInfo();
            
            GC.Collect();
        }

        private void tsmReportFactor_Click(object sender, EventArgs e)
        {
            ShowForms.FactorFolder.FrmReportFactorDialog(null);
        }

        private void tsmAnbar_Click(object sender, EventArgs e)
        {
            ShowForms.Anbar.FrmShowAnbarDialog();
        }

        private void tsmPart_Click(object sender, EventArgs e)
        {
            
            Part.FrmShowPart frm = new View.Part.FrmShowPart();
            // Enter is called before the disposal check, so any disposal that happens during Enter
            // is seen by IsDisposed before Show runs.
            frm.Enter();
            if (!frm.IsDisposed) frm.Show();

        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            ShowForms.MaliFolder.FrmGardeshKolDialog(false);
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            Sanad.FrmSelectSarfasl frm = new Sanad.FrmSelectSarfasl(true);
            if (!frm.IsDisposed) frm.Show();
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            ShowForms.BankAccFolder.FrmReportBankAccDialog();
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            var frm = new Sanad.FrmReportSanad();
            if (!frm.IsDisposed) frm.Show();
        }

        /// <summary>
        /// Unlike most handlers here, Show is called without an IsDisposed check. The same holds
        /// for several Sanad report handlers below.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            View.Anbar.FrmResidAnbar frm = new View.Anbar.FrmResidAnbar(Controller.Enums.ResidAnbar.Havale);
            frm.Show();

        }

        private void btnSmsList_Click(object sender, EventArgs e)
        {
            // Opens the same form with the same argument as the sent-SMS menu item above.
            SMS.FrmShowSms frm = new SMS.FrmShowSms(false);
            if (!frm.IsDisposed) frm.Show();
        }

        private void btnBackUp_Click(object sender, EventArgs e)
        {
            ShowForms.BackupAndRestoreFolder.FrmBackUpDialog();
        }

        private void btnGardeshHesab_Click(object sender, EventArgs e)
        {
            // Same form and argument as toolStripMenuItem11, so the button and the menu item
            // behave the same.
            Sanad.FrmSelectSarfasl frm = new Sanad.FrmSelectSarfasl(true);
            if (!frm.IsDisposed) frm.Show();
        }

        private void دربارهماToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmAboutUs frm = new FrmAboutUs();
            if (!frm.IsDisposed) frm.Show();
        }

        private void label3_Click(object sender, EventArgs e)
        {
            FrmAboutUs frm = new FrmAboutUs();
            if (!frm.IsDisposed) frm.Show();

        }

        private void حسابهاکدینگToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            
        }

        private void گزارشریالیبازاریابوتحویلدارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Personnel.FrmReportRialiVisitor_Tahvil frm = new Personnel.FrmReportRialiVisitor_Tahvil();
            if (!frm.IsDisposed) frm.Show();
        }

        private void گزارشریالیانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Part.FrmReportRialiAnbar frm = new Part.FrmReportRialiAnbar();
            if (!frm.IsDisposed) frm.Show();
        }

        private void دفترکلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sanad.FrmReportKol frm = new Sanad.FrmReportKol();
            if (!frm.IsDisposed) frm.Show();

        }

        private void tsmGPart_Click(object sender, EventArgs e)
        {
            Part.FrmShowG_GSPart frm = new Part.FrmShowG_GSPart();
            if (!frm.IsDisposed) frm.Show();

        }

        private void ترازکلآزمایشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
          ShowForms.SanadFolder.FrmTarazKolDialog(null);
        }

        private void tsmShowPreFactor_Click(object sender, EventArgs e)
        {

        }

        private void دفترروزنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForms.SanadFolder.FrmDaftareRooznameDialog(null);
        }

        private void دفترمعینToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sanad.FrmReportMoeen frm = new Sanad.FrmReportMoeen();
            frm.Show();
        }

        private void دفترتفصیلیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same bank account report dialog as toolStripMenuItem13.
            ShowForms.BankAccFolder.FrmReportBankAccDialog();
        }

        private void ترازمعینToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sanad.FrmTarazMoeen frm = new Sanad.FrmTarazMoeen();
            frm.Show();
        }

        private void ترازتفصیلیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sanad.FrmTarazTafsili frm = new Sanad.FrmTarazTafsili(-1, -1);
            frm.Show();
        }

        private void ترازنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void خلاصهسودوزیانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sanad.FrmSoudZian frm = new Sanad.FrmSoudZian();
            frm.Show();
        }

        private void سنداختتامیهToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void مشتریانبیحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same dialog as toolStripMenuItem10, but with the flag set to true instead of false.
            ShowForms.MaliFolder.FrmGardeshKolDialog(true);
        }

        private void گزارشکالاهایتحویلدارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Personnel.FrmReportPartVistor_Tahvildar frm = new Personnel.FrmReportPartVistor_Tahvildar();
            if (!frm.IsDisposed) frm.Show();
        }

        private void picBoxDateSetting_Click(object sender, EventArgs e)
        {
            // Toggles pnlDate with a horizontal slide. The date and time fields are reset only
            // when the panel is being shown, so hiding it keeps whatever was last entered.
            if (pnlDate.Visible)
                Interfaces.HideWithAnimation(pnlDate, false, AnimatorNS.AnimationType.HorizSlide, 7);
            else
            {
                Interfaces.ShowWithAnimation(pnlDate, false, AnimatorNS.AnimationType.HorizSlide, 7);
                // Fills the from-date box with DateCls.Now as a Persian date string and sets the
                // time picker to the same instant. BringToFront keeps the panel above sibling
                // controls.
                txtFromDate.Text = ExtentionFunctions.ConvertToPersianDateString(DateCls.Now);
                timePicker.Value = DateCls.Now;
                pnlDate.BringToFront();
            }
        }

        private void tsmCity_Click(object sender, EventArgs e)
        {

        }

        private void btnPreFactor_Click(object sender, EventArgs e)
        {
            Factor.FrmShowRizPreFaclist frm = new View.Factor.FrmShowRizPreFaclist();
            // ShowDialog is modal, so this handler does not return until the pre-factor list is
            // closed.
            frm.ShowDialog();
        }

        private void tsmPMaker_Click(object sender, EventArgs e)
        {

        }

        private void tsmBranch_Click(object sender, EventArgs e)
        {
            ShowForms.GlobalFolder.FrmShowBranchDialog();
        }

        private void btnFactorShop_Click(object sender, EventArgs e)
        {
            // Passes a new form straight to EnterFrm. It skips the settlement check that
            // SellFactor runs first and does not call Show itself.
            View.Factor.FrmSellFactor.EnterFrm(new View.Factor.FrmSellFactor(Controller.Enums.FacType.Forosh, false));

        }

        private void SellFactor()
        {
            // Any value other than -1 blocks the factor. If show_kasriezafat_bycode returns -1 for
            // this cash code, user and today's date, the form is created; a result such as 5 shows
            // the warning and returns.
            int flag = BranchCls.show_kasriezafat_bycode(AutenticationCls.cashcode, AutenticationCls.usercode, DateCls.GetDateNow());
            if (flag != -1)
            {
                MyMessageBox.Show("صندوق شما تسویه شده است و قادر به  صدور فاکتور نمی باشید", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false);
                return;
            }
            // The form is passed to EnterFrm before Show, so whatever EnterFrm does runs before
            // the window appears.
            View.Factor.FrmSellFactor frm = new View.Factor.FrmSellFactor(Controller.Enums.FacType.Forosh, false);
            View.Factor.FrmSellFactor.EnterFrm(frm);
            frm.Show();
        }

        private void بازسازیموجودیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The permission result is again not tested. Only a Yes answer to the confirmation box
            // creates and shows FrmBazsazi.
            Utility.CheckPermission(PermissionType.BazSaziMojoodi, "Show");
            if (MyMessageBox.Show("آیا از بازسازی موجودی ها اطمینان دارید ؟", "سوال", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false) == MyMessageBox.Result.Yes)
            {
                FrmBazsazi frm = new FrmBazsazi();
                frm.Show();
            }
        }

        private void pnlDate_Paint(object sender, PaintEventArgs e)
        {

        }

        private void بازسازیگردشحسابافرادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the rows from CustomerCls.ShowCheckMandeh to ListMandeh.txt in the current
            // working directory, which is not necessarily the executable's folder.
            DataTable dt = CustomerCls.ShowCheckMandeh();

            StringBuilder sb = new StringBuilder();

            foreach (DataRow dr in dt.Rows)
            {
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    sb.Append(dr[i].ToString());
                    // Cell values are joined with commas, and the last column gets "\n". With the
                    // AppendLine below, a three-column row a,b,c becomes "a,b,c\n" plus
                    // Environment.NewLine, so rows end up separated by a blank line.
                    sb.Append(i == dt.Columns.Count - 1 ? "\n" : ",");
                }
                sb.AppendLine();
            }

            // The false argument overwrites any existing file. An empty table still produces a
            // file, containing only the newline that WriteLine adds.
            StreamWriter sw = new StreamWriter(System.IO.Directory.GetCurrentDirectory() + "\\ListMandeh.txt", false);
            sw.WriteLine(sb.ToString());
            sw.Close();
        }

        private void درآمدوهزینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DarHaz.FrmShowDarHaz frm = new View.DarHaz.FrmShowDarHaz();
            if (!frm.IsDisposed) frm.Show();
        }

        private void گزارشتسویهحسابصندوقهاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var frm = new View.Branch.FrmReportBranch();
            frm.Show();
        }

        private void ثبتکسریواضافاتصندوقهاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FrmShowKasriEzafat frm = new FrmShowKasriEzafat();
            frm.Show();
        }

        private void گزارشصندوقToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            ShowForms.CashFolder.FrmReportCashDialog();
        }

        private void tsmTestPos_Click(object sender, EventArgs e)
        {
            ShowForms.PosFolder.FrmTestPOSDialog(null);
        }

        private void tsmPosPc_Click(object sender, EventArgs e)
        {
            ShowForms.PosFolder.FrmShowPosDialog(null);
        }

        private void tsmPersonnelOrders_Click_1(object sender, EventArgs e)
        {
            ShowForms.PersonnelFolder.FrmShowPersonnelRequestAsyncDialog(null);
        }

        private void theClock_TimeChanged(object sender, EventArgs e)
        {
            // Recomputes the clock's offset from the local time zone at DateCls.Now on every time
            // change, so a daylight-saving switch is picked up while the app runs.
            theClock0.UtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateCls.Now);
        }

        private void FrmShowLogs()
        {
            ShowForms.GlobalFolder.FrmLogsDialog(null);
        }

        private void CheckAndShowWarnings()
        {
            // ClearPanel uses Invoke, so its removals finish before any warning work below is
            // started.
            ClearPanel();
        
            // Cheque and cheque-bar warnings need both their startup setting and an Admin user
            // type. Alarm, SMS, backup and inactive-customer warnings depend only on their
            // setting.
            if (Settings.Default.ChequeWarningOnStartup && (Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.Admin)
                ThreadChequeWarnings();
            if (Settings.Default.ChequeBarWarningOnStartup && (Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.Admin)
                ThreadChequeBarWarnings();
            if (Settings.Default.Alarm)
                ThreadAlarmrWarnings();
            if (Settings.Default.SendSms)
                TimerSendSms();
            // The stock-range warning also needs Part Show permission; here the CheckPermission
            // result is used as a condition.
            if (Settings.Default.WarningPartCountScope && Utility.CheckPermission(PermissionType.Part, "Show"))
                TimerPartCountScopeWarning();
            if (Settings.Default.CheckAutoBackup)
                TimerBackup();
            if (Settings.Default.chAlarmDontKharidByCustomer)
                TimerCustomerDontKharidWarning();
        }

        private void TimerBackup()
        {
            // The TimeSpan arguments are days, hours, minutes, seconds, milliseconds, so
            // TimeBackup counts minutes. For example, 30 makes CheckAutoBackup fire every 30
            // minutes, with the first call after one full interval. The timer is bound to the
            // current dispatcher, so callbacks run on this thread.
            disTimerBackUp = new
            DispatcherTimer(
            new TimeSpan(0, 0, Convert.ToInt32(Settings.Default.TimeBackup), 0, 0),
             DispatcherPriority.Background, CheckAutoBackup, Dispatcher.CurrentDispatcher);
            disTimerBackUp.Start();
        }

        private void TimerSendSms()
        {
            // groupSms becomes visible as soon as sending is enabled. SendingCallBack first fires
            // after SendSmsMinutes minutes and repeats at that interval.
            groupSms.Visible = true;
            disTimerSendSms = new
            DispatcherTimer(
            new TimeSpan(0, 0, Settings.Default.SendSmsMinutes, 0, 0),
             DispatcherPriority.Background, SendingCallBack, Dispatcher.CurrentDispatcher);
            disTimerSendSms.Start();
        }

        private void TimerPartCountScopeWarning()
        {
            // The warning is shown once right away, then every PartCountHours hours. For example,
            // a value of 2 gives TimeSpan(0, 2, 0, 0, 0), which is two hours.
            ShowPartCountScopeWarning();
            disTimerPartCount = new
            DispatcherTimer(
            new TimeSpan(0, Convert.ToInt32(Settings.Default.PartCountHours), 0, 0, 0),
             DispatcherPriority.Background, ShowPartCountScopeWarningEvent, Dispatcher.CurrentDispatcher);
            disTimerPartCount.Start();

        }

        private void TimerCustomerDontKharidWarning()
        {
            // Same pattern as the stock-range warning, but with a fixed one-hour interval instead
            // of a setting.
            ShowCustomerDontKharidWarning();
            disTimerCustomerDontkharid = new
            DispatcherTimer(
            new TimeSpan(0, 1, 0, 0, 0),
             DispatcherPriority.Background, ShowCustomerDontKharidWarningEvent, Dispatcher.CurrentDispatcher);
            disTimerCustomerDontkharid.Start();

        }
        private void ShowPartCountScopeWarning()
        {

            DataTable dt = PartCls.CheckPartCount();
            // With no rows the method returns before touching the panel, so a warning control
            // added earlier stays in place unchanged.
            if (dt.Rows.Count == 0)
                return;

            Part.UcWarningPartScope uc = new Part.UcWarningPartScope(dt);
            // Disposing a child control removes it from panelWarning.Controls, so only the first
            // existing UcWarningPartScope is dropped before the new one is queued.
            if (panelWarning.Controls.OfType<View.Part.UcWarningPartScope>().Any())
                panelWarning.Controls.OfType<View.Part.UcWarningPartScope>().FirstOrDefault().Dispose();
            AddToPanel(uc);

        }

        private void ShowCustomerDontKharidWarning()
        {

            // The same day threshold is passed both to the query and to the control, so the
            // control gets the value its rows were selected with.
            int day = Settings.Default.txtDontKharid;

            DataTable dt = CustomerCls.ShowCustomerDontKharid(day);
            if (dt.Rows.Count == 0)
                return;

            Customer.UcWarningCustomerDontKharid uc = new Customer.UcWarningCustomerDontKharid(dt, day);
            if (panelWarning.Controls.OfType<View.Customer.UcWarningCustomerDontKharid>().Any())
                panelWarning.Controls.OfType<View.Customer.UcWarningCustomerDontKharid>().FirstOrDefault().Dispose();
            AddToPanel(uc);

        }

        private void ThreadChequeWarnings()
        {

            // The warning runs on a new thread, which is a foreground thread by default. The empty
            // catch swallows every exception, including the ThreadAbortException raised by Abort,
            // so a failing query leaves no warning and does not end the process.
            var thread = new Thread(() =>
            {
                try
                {
                    ShowChequeWarnings();
                    System.Threading.Thread.CurrentThread.Abort();
                }
                catch (Exception)
                {
                }
            });

            thread.Start();
        }

        private void ThreadChequeBarWarnings()
        {

            // Same thread pattern as ThreadChequeWarnings, here running ShowChequeBarWarnings.
            var thread = new Thread(() =>
            {
                try
                {
                    ShowChequeBarWarnings();
                    System.Threading.Thread.CurrentThread.Abort();
                }
                catch (Exception)
                {
                }
            });

            thread.Start();

        }

        private void ThreadAlarmrWarnings()
        {

            // Same thread pattern, running ShowAlarmWarnings. The alarm code marshals its label
            // updates with BeginInvoke because it runs off the UI thread.
            var thread = new Thread(() =>
            {
                try
                {
                    ShowAlarmWarnings();
                    System.Threading.Thread.CurrentThread.Abort();
                }
                catch (Exception)
                {
                }
            });

            thread.Start();

        }

        private void ShowAlarmWarnings()
        {
            // Selects only active alarms that belong to the logged-in user's code.
            string sql = "select * from Alarm where usercode=" + AutenticationCls.usercode + " and isActive=1";

            var con = new System.Data.SqlClient.SqlConnection("Server=" + Settings.Default.DBPath + ";Database=" + Settings.Default.DbName + ";User Id=DB_USER_PLACEHOLDER;Password=DB_PASSWORD_PLACEHOLDER;");
            // Today is taken from the database server's GETDATE rather than the local clock, so
            // the day comparisons below follow the server's date.
            DateTime _TodayDate = Convert.ToDateTime(Connection.ExecuteScalerMyQuery("select Getdate()", con, "ShowAlarmWarnings"));

            var _DtAlarm = Connection.ExecuteMyQuery(sql, con, true, "ShowAlarmWarnings");
            // Keeps alarms whose date is today or later. _DtAlarm is passed along with the rows,
            // which CopyToDataTable uses when building the result table.
            var _DtAlarmForAll = ExtentionFunctions.CopyToDataTable<DataRow>(_DtAlarm.Rows.OfType<DataRow>().Where(p => Convert.ToDateTime(p["DateTime"]).Date >= _TodayDate.Date), _DtAlarm);

            if (_DtAlarmForAll.Rows.Count != 0)
            {

                // Alarms are grouped by calendar day. The first row of each group supplies
                // BeforeAlarm for the whole day, and a null value counts as 0.
                var listAlarm = _DtAlarmForAll.Rows.OfType<DataRow>().GroupBy(p => Convert.ToDateTime(p["DateTime"]).Date).ToList();
                foreach (var gr in listAlarm)
                {
                    var grAlarm = gr.ToList();
                    var beforeAlarm = grAlarm[0]["BeforeAlarm"] != DBNull.Value ? Convert.ToInt32(grAlarm[0]["BeforeAlarm"]) : 0;
                    DateTime alarmStartDalte = Convert.ToDateTime(grAlarm[0]["DateTime"]);

                    // A day's alarms appear when the days remaining are at most BeforeAlarm. With
                    // today the 10th, a 13th alarm with BeforeAlarm 5 shows (3 <= 5), and with 2
                    // it is skipped. A same-day alarm always shows because 0 <= 0.
                    if (((alarmStartDalte.Date - _TodayDate.Date).TotalDays) <= beforeAlarm)
                    {
                        foreach (var _GrAalarm in gr)
                        {
                            // Each row is appended on the UI thread through BeginInvoke. The
                            // foreach variable is fresh per iteration, so every queued action
                            // keeps its own row. LblAlarm.Text is only appended to, never cleared
                            // here.
                            this.BeginInvoke(new Action(() =>
                            {
                                panelWarning2.Visible = LblAlarm.Visible = true;
                                LblAlarm.Text += "هشدار '" + _GrAalarm["Description"].ToString() + "' در تاریخ " + _GrAalarm["Date_ns"].ToString() + "\r\n";
                            }));
                        }
                    }
                }


                // Queued after the row appends and processed after them, so the measurement sees
                // the full text. It runs even when no day passed the BeforeAlarm test.
                this.BeginInvoke(new Action(() =>
                {
                    var grp = LblAlarm.CreateGraphics();
                    SizeF size = grp.MeasureString(LblAlarm.Text, LblAlarm.Font);
                    // The label is only ever shrunk to fit. For example, a 100-high panel with a
                    // label measuring 40 gets a label height of 45 and a panel height of 57, and Y
                    // moves down by 43 so the bottom edge stays put.
                    if ((size.Height + 5f) < LblAlarm.Height)
                    {
                        int oldHeight = panelWarning2.Height;
                        LblAlarm.Height = (int)size.Height + 5;
                        panelWarning2.Height = LblAlarm.Height + 12;
                        panelWarning2.Location = new Point(panelWarning2.Location.X, panelWarning2.Location.Y + (oldHeight - panelWarning2.Height));
                    }


                }));

            }
        }
        private void ShowChequeBarWarnings()
        {
            // Sleeps 1.5 seconds on the worker thread before querying; the UI thread is not held
            // by it.
            System.Threading.Thread.Sleep(1500);
            int day = Convert.ToInt32(Settings.Default.ChequeBarWarningOnStartupDays);
            DataTable dtb = new DataTable();
            // Without ChequeDaryafti Show permission dtb stays an empty table, so nothing is
            // added.
            if (Utility.CheckPermission(PermissionType.ChequeDaryafti, "Show"))
                dtb = ChequeCls.ShowChequeBarInGridWarning(day);
            if (dtb.Rows.Count != 0)
            {
                Cheque.UcWarningChequeBar uc = new Cheque.UcWarningChequeBar(dtb);
                AddToPanel(uc);
            }
        }

        private void ShowChequeWarnings()
        {
            System.Threading.Thread.Sleep(1500);
            int day = Convert.ToInt32(Settings.Default.ChequeWarningOnStartupDays);
            DataTable dtd = new DataTable();
            DataTable dtp = new DataTable();
            // Type codes 1 and 2 are each queried only under their matching permission. A table
            // left empty adds no control, and the P control is queued before the D control.
            if (Utility.CheckPermission(PermissionType.ChequeDaryafti, "Show"))
                dtd = ChequeCls.ShowChequeInGridWarning(1, day);
            if (Utility.CheckPermission(PermissionType.ChequePardakhti, "Show"))
                dtp = ChequeCls.ShowChequeInGridWarning(2, day);
            if (dtp.Rows.Count != 0)
            {
                Cheque.UcWarningChequeP uc2 = new Cheque.UcWarningChequeP(dtp);
                AddToPanel(uc2);
            }
            if (dtd.Rows.Count != 0)
            {
                Cheque.UcWarningChequeD uc = new Cheque.UcWarningChequeD(dtd);
                AddToPanel(uc);
            }
        }

        private void AddToPanel(UserControl uc)
        {
            // BeginInvoke returns right away, so the caller can be a worker thread. The control is
            // added later on the UI thread, and the panel is raised above its siblings each time.
            panelWarning.BeginInvoke(new MethodInvoker(() =>
            {
                panelWarning.BringToFront();
                panelWarning.Controls.Add(uc);
            }));
        }

        internal void ClearPanel()
        {
            // Invoke blocks the caller until the UI thread has finished. Only UcWarningChequeD
            // controls are removed; the other warning controls stay. If the panel is empty,
            // BringToFront is never called.
            this.panelWarning.Invoke(new MethodInvoker(() =>
            {
                foreach (var c in this.panelWarning.Controls)
                {
                    if (c is Cheque.UcWarningChequeD)
                        panelWarning.Controls.Remove((Cheque.UcWarningChequeD)c);
                    panelWarning.BringToFront();
                }
            }));
        }

        private string GetDayOfWeekName(DateTime date)
        {
            // Maps each DayOfWeek value to a fixed name string. The Tuesday string contains
            // U+200F, the right-to-left mark. The empty default is reached only for integers cast
            // to DayOfWeek outside the seven defined values.
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Saturday:
                    return "شنبه";
                case DayOfWeek.Sunday:
                    return "يکشنبه";
                case DayOfWeek.Monday:
                    return "دوشنبه";
                case DayOfWeek.Tuesday:
                    return "سه\u200F شنبه";
                case DayOfWeek.Wednesday:
                    return "چهارشنبه";
                case DayOfWeek.Thursday:
                    return "پنجشنبه";
                case DayOfWeek.Friday:
                    return "جمعه";
                default:
                    return "";
            }
        }
    }
}
