/*
 * Startup and command dispatch for the main window. The constructor and the Load handler enable or
 * hide menu items using TarazooStatic.CurrentType, application settings and MySecurity flags,
 * apply permissions, show warnings and two database counts, and attach menu Click handlers.
 * ProcessCmdKey maps keyboard shortcuts onto the same buttons and dialogs the menus open. The SMS
 * path runs from SendingCallbackMethod, which loads unsent rows and resets counters through
 * ConfigSending, to StartSending, which sends them on a background thread and posts UI updates
 * back with BeginInvoke. The isSmsSending flag stops a second run from starting while one is
 * active.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using jalneTix;
using jalneTix.App_Data;

namespace View.Global
{
    public partial class FrmMain : Form
    {

        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        private System.Windows.Automation.AutomationEventHandler GridSettings = null;

        /// <summary>
        /// Stopped in FrmMain_FormClosing, but only when it is not null.
        /// </summary>
        private TalaOnlineDetails _TalaOnline = null;

        private bool _IsClosed = false;

        /// <summary>
        /// Started in FrmMain_Load only when the CountTimerWebReader setting is true, and stopped
        /// when the form closes.
        /// </summary>
        private AvanWebReader avan = new AvanWebReader();

        private string _SendToText = string.Empty;

        public Form nnn = new Form();

        private bool flag = false;

        private int btnCount = 0;

        private int btnCount2 = 1;

        /// <summary>
        /// Set when a sending run starts and cleared when the run finishes or finds nothing to
        /// send; SendingCallbackMethod does nothing while it is true.
        /// </summary>
        private bool isSmsSending = false;

        /// <summary>
        /// Disposed by Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmMain()
        {
            InitializeComponent();
            // The warning panel starts collapsed; panelWarning_ControlAdded and
            // panelWarning_ControlRemoved resize it, show it and hide it as warning controls come
            // and go.
            panelWarning.Height = 0;
            // Exposes this form's SetPermission through a delegate, so other code can reapply
            // permissions by invoking PermissionCls.SetPermissionAsyn.
            PermissionCls.SetPermissionAsyn = () => SetPermission();

            // Each device-specific item is enabled only when TarazooStatic.CurrentType equals its
            // device type; the daily and part items copy the state of the real-time item for the
            // same device.
            TsmKarinReal.Enabled = TarazooStatic.CurrentType == TarazooType.KarinPC100WIFI;
            TsmMahakReal.Enabled = TarazooStatic.CurrentType == TarazooType.MahakMSD14000;
            TsmDailyKarin.Enabled = TsmKarinReal.Enabled;
            TsmDailyMahak.Enabled = TsmMahakReal.Enabled;
            TsmKarinPart.Enabled = TsmKarinReal.Enabled;
            TsmRadinPart.Enabled = TarazooStatic.CurrentType == TarazooType.Radin8800WIFI;

            // These four items are made visible whatever the settings are; FrmMain_Load can still
            // disable TsmMoyragi when MySecurity.ActivePakhsh is false.
            TsmMoyragi.Visible = true;
            TsmLocationRange.Visible = true;
            tsmScheduler.Visible = true;
            TsmSellLine.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Interfaces.DefaultShortCuts is checked first. If it returns true, the key counts as
        /// handled and none of this form's shortcuts run. Otherwise a matching branch performs its
        /// action and returns true, which stops further processing. Keys with no branch go to
        /// base.ProcessCmdKey. Modifiers are part of keyData, so Ctrl+D and a bare D reach
        /// different branches.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (!Interfaces.DefaultShortCuts(keyData))
            {
                if (keyData == (Keys.F | Keys.Control))
                {
                    btnFacForosh.PerformClick();
                    return true;
                }
                else if (keyData == (Keys.D | Keys.Control))
                {
                    btnFacKharid.PerformClick();
                    return true;
                }
                else if (keyData == (Keys.O | Keys.Control))
                {
                    ShowMali();
                    return true;
                }
                else if (keyData == (Keys.K | Keys.Alt))
                {
                    ShowKardex();
                    return true;
                }
                else if (keyData == Keys.F1)
                {
                    // Opens the help form without blocking; a new instance is created on every
                    // press.
                    var g = new View.Factor.FrmHelpFactor(1);
                    g.Show();
                    return true;
                }
                else if (keyData == (Keys.M | Keys.Control))
                {
                    btnCustomer.PerformClick();
                    return true;
                }
                else if (keyData == (Keys.B | Keys.Control))
                {
                    var f = new View.Mali.FrmGardeshKol();
                    f.Show();
                    return true;
                }
                else if (keyData == (Keys.S))
                {
                    // S, D and P with no modifier key are matched as well as the Ctrl and Alt
                    // combinations.
                    Controller.ShowForms.FactorFolder.FrmShowPreFactorDialog();
                    return true;
                }
                else if (keyData == (Keys.D))
                {
                    // Same form and arguments as btnDaryaft_Click.
                    var t = new View.Mali.FrmMali(8, 1, string.Empty);
                    t.Show();
                    return true;
                }
                else if (keyData == (Keys.P))
                {
                    // Same form and arguments as btnDaramad_Click.
                    var o = new View.Mali.FrmMali(7, 1, string.Empty);
                    o.Show();
                    return true;
                }
                else if (keyData == (Keys.K | Keys.Control))
                {
                    btnPart.PerformClick();
                    return true;
                }
                else if (keyData == (Keys.S | Keys.Control))
                {
                    btbSanad.PerformClick();
                    return true;
                }
                else if (keyData == (Keys.L | Keys.Control))
                {
                    View.SMS.FrmShowSms ff = new View.SMS.FrmShowSms(false);
                    // Shows the form only if it was not already disposed while it was being
                    // constructed.
                    if (!ff.IsDisposed)
                        ff.Show();
                    return true;
                }
                else if (keyData == Keys.Escape)
                {
                }
                else if (keyData == (Keys.C | Keys.Control))
                {
                    // Ctrl+C and Ctrl+X open the same cheque dialog with different arguments,
                    // through the two cheque menu items.
                    tsmChequeDaryafti.PerformClick();
                    return true;
                }
                else if (keyData == (Keys.M | Keys.Alt))
                {
                    var fm = new FrmMemo();
                    // Opened modally, so the main window waits until the memo form is closed.
                    fm.ShowDialog();
                    return true;
                }
                else if (keyData == (Keys.X | Keys.Control))
                {
                    tsmChequePardakhti.PerformClick();
                    return true;
                }
                else if (keyData == (Keys.F12) && Controller.Utility.CheckPermission(Controller.Enums.PermissionType.SellFactor, "Show"))
                {
                    SellFactor();
                    return true;
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            // Reached when DefaultShortCuts has handled the key, and also for Escape, whose branch
            // is empty, so Escape is always consumed here.
            return true;
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            #region info

            if (!Controller.Help.T.IsAlive)
                Controller.Help.T.Start();

            UISetting();

            // The web reader starts only when the CountTimerWebReader setting is true, which
            // matches the null-safe Stop in FrmMain_FormClosing.
            if (jalneTix.Properties.Settings.Default.CountTimerWebReader)
            {
                avan.Start();
            }
            #endregion

            #region part freature

            // The three menu items are shown or hidden together, depending on the
            // chActiveFormulpart setting.
            if (jalneTix.Properties.Settings.Default.chActiveFormulpart)
                تعریففرمولقیمتکالاToolStripMenuItem.Visible = تعریفالگویقیمتگذاریمشتریانToolStripMenuItem.Visible =
                    اعتبارمشتریانToolStripMenuItem.Visible = true;
            else
                تعریففرمولقیمتکالاToolStripMenuItem.Visible = تعریفالگویقیمتگذاریمشتریانToolStripMenuItem.Visible =
                    اعتبارمشتریانToolStripMenuItem.Visible = false;

            #endregion

            #region Permission

            // Permissions are applied before warnings, counts and handler wiring.
            SetPermission();

            #endregion

            CheckAndShowWarnings();

            Controller.Utility.SetInputLanguageToFa();

            // Sets up XML backups for two factor files in a BackUpXml folder under the executing
            // assembly's path.
            Controller.SaveXmlFactor.ConfigFactorBackUp(Controller.Utility.GetExecutingAssemblyPath() + "\\BackUpXml\\SellFactorValueXml.xml");
            Controller.SaveXmlFactor.ConfigFactorBackUp(Controller.Utility.GetExecutingAssemblyPath() + "\\BackUpXml\\FactorValueXml.xml");


            MenuProduce.Visible = jalneTix.Properties.Settings.Default.chProduce;
            // Visible when either the IsRadin8800 setting or the IsKarinPC100 setting is true.
            tsmManageParts.Visible = jalneTix.Properties.Settings.Default.IsRadin8800 || jalneTix.Properties.Settings.Default.IsKarinPC100;
            هشدارToolStripMenuItem.Visible = jalneTix.Properties.Settings.Default.Alarm;

            #region MySecurity

            // These MySecurity checks can only disable items, so they override anything enabled
            // earlier in the constructor and never turn an item back on.
            if (!MySecurity.ActivePakhsh)
                TsmMoyragi.Enabled = false;

            if (!MySecurity.ActiveToolid)
                MenuProduce.Enabled = false;

            if (!MySecurity.ActivePrintCheck)
                TsmPrintCheque.Enabled = false;

            if (!MySecurity.ActiveSms)
            {

                // The chained assignment disables all five SMS controls, including the SMS list
                // button, in one statement.
                tsmAutoSms.Enabled =
                    tsmDaryaftiSms.Enabled =
                    tsmSendSms.Enabled =
                    tsmShowSms.Enabled =
                        btnSmsList.Enabled =
                    false;
            }

            // When checkIsActive returns false for the configured DbName, picPolomp is shown and
            // the Polomp_salemai setting is set to true in memory.
            if (!checkIsActive(jalneTix.Properties.Settings.Default.DbName))
            {
                picPolomp.Visible = true;


                jalneTix.Properties.Settings.Default.Polomp_salemai = true;
            }
            #endregion
            // Each group appears only when its count is above zero. A failed query shows a message
            // box and returns 0, so the group then stays hidden.
            if (CheckMemo() > 0)
                groupMemo.Visible = true;
            if (CheckFacNotTasvie() > 0)
                groupFacList.Visible = true;

            btnMInimize.Click += new EventHandler(btnMInimize_Click);
            #region Objects
            طرفحسابToolStripMenuItem.Click += new EventHandler(طرفحسابToolStripMenuItem_Click);
            tsmCustomer.Click += new EventHandler(tsmCustomer_Click);
            tsmCGroup.Click += new EventHandler(tsmCGroup_Click);
            // Handler names do not always match their items: tsmShiftKari is wired to
            // toolStripMenuItem1_Click_3 and tsmLabelPrice to toolStripMenuItem9_Click.
            toolStripMenuItem1.Click += new EventHandler(toolStripMenuItem1_Click_5);
            tsmShiftKari.Click += new EventHandler(toolStripMenuItem1_Click_3);
            tsmPersonnel.Click += new EventHandler(tsmPersonnel_Click);
            tsmshoraka.Click += new EventHandler(tsmshoraka_Click);
            tsmRole.Click += new EventHandler(tsmRole_Click);
            tsmAddUser.Click += new EventHandler(tsmAddUser_Click);
            tsmCash.Click += new EventHandler(tsmCash_Click);
            tsmBank.Click += new EventHandler(tsmBank_Click);
            tsmBankAcc.Click += new EventHandler(tsmBankAcc_Click);
            tsmChDaste.Click += new EventHandler(tsmChDaste_Click);
            tsmAnbar.Click += new EventHandler(tsmAnbar_Click);
            tsmPart.Click += new EventHandler(tsmPart_Click);
            tsmGPart.Click += new EventHandler(tsmGPart_Click);
            tsmPUnit.Click += new EventHandler(tsmPUnit_Click);
            tsmCommentFac.Click += new EventHandler(tsmCommentFac_Click);
            سازندهکالاToolStripMenuItem1.Click += new EventHandler(سازندهکالاToolStripMenuItem1_Click);
            tsmLabelPrice.Click += new EventHandler(toolStripMenuItem9_Click);
            tsmBranch.Click += new EventHandler(tsmBranch_Click);
            tsmDarHaz.Click += new EventHandler(درآمدوهزینهToolStripMenuItem_Click);
            #endregion
            تعریفالگویقیمتگذاریمشتریانToolStripMenuItem.Click += new EventHandler(تعریفالگویقیمتگذاریمشتریانToolStripMenuItem_Click);
            اعتبارمشتریانToolStripMenuItem.Click += new EventHandler(اعتبارمشتریانToolStripMenuItem_Click);
            #region Factor
            tsmShowFactor.Click += new EventHandler(tsmShowFactor_Click);
            tsmFactorKharid.Click += new EventHandler(tsmFactorKharid_Click);
            tsmFactorZayeat.Click += new EventHandler(tsmFactorZayeat_Click);
            tsmFactorBargashtAzKharid.Click += new EventHandler(tsmFactorBargashtAzKharid_Click);
            tsmFactorBargashtAzForosh.Click += new EventHandler(tsmFactorBargashtAzForosh_Click);
            tsmShowPreFactor.Click += new EventHandler(tsmShowPreFactor_Click);
            #endregion
            سفارشاتفروشToolStripMenuItem.Click += new EventHandler(سفارشاتفروشToolStripMenuItem_Click);
            سفارشاتخریدToolStripMenuItem.Click += new EventHandler(سفارشاتخریدToolStripMenuItem_Click);
            گزارشاقلامسفارشToolStripMenuItem.Click += new EventHandler(گزارشاقلامسفارشToolStripMenuItem_Click);
        }

        /// <summary>
        /// Counts Memo rows dated today, comparing against the text that ConvertToPersianDate
        /// returns. It opens the shared Connection.con and closes it in finally. On any error it
        /// shows the message and returns 0.
        /// </summary>
        private int CheckMemo()
        {
            int result = 0;
            try
            {
                SqlCommand cmd = new SqlCommand("select count(*) from Memo where Date=@Date ", Connection.con);
                cmd.CommandType = CommandType.Text;
                // The date parameter is the current date converted to Persian form, not a DateTime
                // value.
                cmd.Parameters.AddWithValue("@Date", Controller.Utility.ConvertToPersianDate(DateTime.Now, false));
                Connection.con.Open();
                result = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return result;
        }

        /// <summary>
        /// Counts FacMali rows with FMTypeCode 16 that have nesie above 0, IsTasvie equal to 0 and
        /// a tasvieDate earlier than now. It uses the shared connection and error handling in the
        /// same way as CheckMemo.
        /// </summary>
        private int CheckFacNotTasvie()
        {
            int result = 0;
            try
            {
                SqlCommand cmd = new SqlCommand("select count(*) from FacMali where nesie>0 and tasvieDate <@Date and IsTasvie=0 and FMTypeCode=16 ", Connection.con);
                cmd.CommandType = CommandType.Text;
                // Unlike CheckMemo, this passes DateTime.Now directly instead of a Persian date
                // string.
                cmd.Parameters.AddWithValue("@Date", DateTime.Now);
                Connection.con.Open();
                result = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return result;
        }

        private void Show(TalaDetails details)
        {
        }

        /// <summary>
        /// Builds the backup path from the BackUpPath setting, or from My Documents when that
        /// setting is empty, and adds a name from CreateNameForBackup. Any exception is swallowed,
        /// so a failed backup shows nothing to the user.
        /// </summary>
        private void CheckAutoBackup(object sender, EventArgs e)
        {
            try
            {
                string path;
                if (jalneTix.Properties.Settings.Default.BackUpPath != string.Empty)
                    path = jalneTix.Properties.Settings.Default.BackUpPath + "\\" + Controller.Utility.CreateNameForBackup();
                else
                    path = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\" + Controller.Utility.CreateNameForBackup();
                BackUp_RestoreCls.BackUp(path);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Event-handler signature that forwards to SendingCallbackMethod.
        /// </summary>
        private void SendingCallBack(object sender, EventArgs e)
        {
            SendingCallbackMethod();
        }

        private void SendingCallbackMethod()
        {
            // Does nothing unless the SendSms setting is on and no run is active. UI changes are
            // queued with BeginInvoke, so they run on the UI thread and this method does not wait
            // for them.
            if (jalneTix.Properties.Settings.Default.SendSms && !isSmsSending)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    btnSendAgain.Visible = false;
                    picBoxLoading.Visible = true;
                    PicBoxSms.BackgroundImage = null;
                    PicBoxSms.Image = jalneTix.Properties.Resources._343__1_;
                }));
                // The flag is set before the query, so callbacks that arrive while the query or
                // the sending thread runs are ignored.
                isSmsSending = true;
                // Each returned row must have LName, Text, Mobile and SmsCode columns; SmsCode is
                // converted with Convert.ToInt32.
                var Sms = SmsCls.GetNotSentSms();
                if (Sms.Rows.Count != 0)
                {
                    List<Controller.UsersForSMS> LstUsers = new List<Controller.UsersForSMS>();
                    Sms.Rows.OfType<DataRow>().ToList().ForEach(x =>
                    {
                        var _user = new Controller.UsersForSMS();
                        _user.FullName = x["LName"].ToString();
                        _user.IsDelivered = false;
                        _user.IsSent = false;
                        _user.Message = x["Text"].ToString();
                        _user.PhoneNO = x["Mobile"].ToString();
                        _user.SmsCode = Convert.ToInt32(x["SmsCode"]);

                        LstUsers.Add(_user);
                    });
                    // ConfigSending must run before StartSending, so that the counters and labels
                    // of the previous run are cleared first.
                    ConfigSending();
                    StartSending(LstUsers);
                }
                else
                {
                    // With no unsent rows, the static SMS icon is restored and the flag is cleared
                    // at once, without starting a thread.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        picBoxLoading.Visible = false;
                        PicBoxSms.BackgroundImage = jalneTix.Properties.Resources._343__1_;
                        PicBoxSms.Image = null;
                    }));
                    isSmsSending = false;
                }
            }
        }

        /// <summary>
        /// Sends messages one by one on a new thread. Only entries with IsSent false and a
        /// non-empty phone number are kept; all entries start with IsSent false, so in practice
        /// only the empty-number filter removes any. WaitingCountInt starts at the kept count and
        /// drops by one per message, while SentCountInt rises by one.
        /// </summary>
        private void StartSending(List<Controller.UsersForSMS> LstUsers)
        {
            SendingThread = new Thread(() =>
            {
                var Users = LstUsers.Where(p => p.IsSent == false && p.PhoneNO != string.Empty).ToList();
                WaitingCountInt = Users.Count;
                SentCountInt = 0;
                string credit = string.Empty;
                foreach (var item in Users)
                {
                    if (item.FullName == string.Empty)
                        SendToText = "نامشخص";
                    else
                        SendToText = item.FullName;
                    // A number is sent only if it has 11 characters, starts with 09 and matches
                    // the pattern. With the length and prefix fixed, the unanchored pattern can
                    // only match at position 0, so all 11 characters must be digits. For example,
                    // 09121234567 passes and 0912-234567 fails.
                    if (item.PhoneNO.Length == 11 && item.PhoneNO.Substring(0, 2) == "09" &&
                        System.Text.RegularExpressions.Regex.IsMatch(item.PhoneNO, "09[0-9]{9}"))
                    {
                        // The provider call updates credit through ref, and the value is shown in
                        // LblCredit after each message.
                        var isSent = Controller.SendSMS.SendMessage(item.PhoneNO, item.Message, ref credit);
                        if (isSent)
                        {
                            SuccessSentInt += 1;
                            item.IsSent = true;
                            // A successful send marks the SMS with status 3. A failed send changes
                            // only the counters and leaves the status as it was.
                            SmsCls.UpdateSmsStatus(item.SmsCode, 3);
                        }
                        else
                        {
                            NotSuccessSentInt += 1;
                            item.IsSent = false;
                        }
                    }
                    else
                    {
                        // An invalid number is given status 4 and counted as not successful,
                        // without any send attempt.
                        SmsCls.UpdateSmsStatus(item.SmsCode, 4);
                        NotSuccessSentInt += 1;
                        item.IsSent = false;
                    }
                    SentCountInt += 1;
                    WaitingCountInt -= 1;
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        LblCredit.Text = credit;
                    }));
                    // Waits two seconds after each message, so a run of 10 messages takes at least
                    // 20 seconds.
                    Thread.Sleep(2000);
                    GC.Collect();
                }
                // When the loop ends, the loading image is hidden, and btnSendAgain is shown only
                // if at least one message was not successful.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    picBoxLoading.Visible = false;
                    if (NotSuccessSentInt > 0)
                        btnSendAgain.Visible = true;
                    PicBoxSms.BackgroundImage = jalneTix.Properties.Resources._343__1_;
                    PicBoxSms.Image = null;
                }));
                isSmsSending = false;
                SendingThread.Abort();
            });
            SendingThread.Start();
        }

        /// <summary>
        /// Zeroes the three counter labels and their backing fields directly, and resets
        /// WaitingCountInt through its property.
        /// </summary>
        private void ConfigSending()
        {
            lblNotSuccessSent.Text = "0";
            _NotSuccessSentInt = 0;
            lblSentCount.Text = "0";
            _SentCountInt = 0;
            lblSuccessSent.Text = "0";
            _SuccessSentInt = 0;
            WaitingCountInt = 0;
        }

        /// <summary>
        /// Any exception from the warning check is swallowed, so a failed check does not interrupt
        /// the caller.
        /// </summary>
        private void ShowPartCountScopeWarningEvent(object sender, EventArgs e)
        {
            try
            {
                ShowPartCountScopeWarning();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Swallows exceptions in the same way as ShowPartCountScopeWarningEvent.
        /// </summary>
        private void ShowCustomerDontKharidWarningEvent(object sender, EventArgs e)
        {
            try
            {
                ShowCustomerDontKharidWarning();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Combines the Persian date in txtFromDate with the time from timePicker and stores the
        /// result in DateCls.Now. The time is formatted as HH:mm:ss tt, and hour, minute and second
        /// are taken from fixed positions; for example, 14:05:09 PM gives 14, 5 and 9. The clock's
        /// UTC offset is then taken from the local time zone for that date, the date panel is
        /// hidden and ShowInfo refreshes the display.
        /// </summary>
        private void btnSetNow_Click(object sender, EventArgs e)
        {
            DateTime date = Controller.Utility.ConvertPersianToDateTime(txtFromDate.Text);
            string time = timePicker.Value.ToString("HH:mm:ss tt");
            int H = Convert.ToInt32(time.Substring(0, 2));
            int M = Convert.ToInt32(time.Substring(3, 2));
            int S = Convert.ToInt32(time.Substring(6, 2));
            DateCls.Now = new DateTime(date.Year, date.Month, date.Day, H, M, S);
            theClock0.UtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateCls.Now);
            theClock0.SuspendLayout();
            Interfaces.HideWithAnimation(pnlDate, false, AnimatorNS.AnimationType.HorizSlide, 7);
            ShowInfo();
        }

        private void خــــــــــــروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region methods
            // Closes through CloseFromLogin only after the user answers Yes.
            if (MessageBox.Show("آیا از برنامه خارج میشوید ؟", "سوال", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                CloseFromLogin();
            #endregion
        }

        private void tsmCash_Click(object sender, EventArgs e)
        {
            #region methods
            Controller.ShowForms.CashFolder.FrmShowCashDialog();
            #endregion
        }

        private void دفترتلفنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.PhoneBook.FrmShowPhoneBook frm = new View.PhoneBook.FrmShowPhoneBook();
            if (!frm.IsDisposed)
                frm.Show();
        }

        /// <summary>
        /// A close started by the user goes through CloseFromLogin first. Cleanup then disposes the
        /// MF watcher and every POS device and stops the online and web readers. All of it sits in
        /// one try block with an empty catch, so the first exception skips the remaining cleanup
        /// steps but does not stop the form from closing.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
                CloseFromLogin();
            try
            {
                if (AutenticationCls.MFWatcher != null)
                    AutenticationCls.MFWatcher.MyDispose();

                foreach (var item in AutenticationCls.POSDeviceIntancies)
                {
                    item.POS.Dispose();
                }

                #region methods
                if (_TalaOnline != null)
                    _TalaOnline.Stop();
                #endregion
                if (avan != null)
                    avan.Stop();
            }

            catch (Exception)
            {
            }
        }

        private void panelWarning_ControlAdded(object sender, ControlEventArgs e)
        {
            // Resized on every addition, and made visible when the first warning control arrives.
            ResizePanel();
            if (panelWarning.Controls.Count == 1)
            {
                panelWarning.Visible = true;
            }
        }

        private void panelWarning_ControlRemoved(object sender, ControlEventArgs e)
        {
            // While more than one warning remains, the panel width is reset to 810 before
            // resizing; when the last warning is removed, the panel hides with a vertical slide
            // animation.
            if (panelWarning.Controls.Count > 1)
                panelWarning.Width = 810;
            ResizePanel();
            if (panelWarning.Controls.Count == 0)
                Interfaces.HideWithAnimation(panelWarning, true, AnimatorNS.AnimationType.VertSlide, 25);
        }

        private void btnMInimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void btnFacKharid_Click(object sender, EventArgs e)
        {
            #region Methods
            // Purchase and sale factor buttons call the same dialog with a different FacType, with
            // this form as owner and flag set to true. Ctrl+D and Ctrl+F reach them through
            // PerformClick.
            Controller.ShowForms.FactorFolder.FrmFactorDialog(Controller.Enums.FacType.Kharid, owner: this, flag: true);
            #endregion
        }

        private void btnFacForosh_Click(object sender, EventArgs e)
        {
            #region Methods
            Controller.ShowForms.FactorFolder.FrmFactorDialog(Controller.Enums.FacType.Forosh, owner: this, flag: true);
            #endregion
        }

        private void btnMali_Click(object sender, EventArgs e)
        {
            ShowMali();
        }

        /// <summary>
        /// Static and shared by btnMali_Click and the Ctrl+O shortcut; tsmListAmaliatMali_Click
        /// opens the same form through its own copy of this code.
        /// </summary>
        private static void ShowMali()
        {
            #region Methods
            View.Mali.FrmShowMali frm = new View.Mali.FrmShowMali();
            if (!frm.IsDisposed)
                frm.Show();
            #endregion
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {
            #region Methods
            Controller.ShowForms.CustomerFolder.FrmShowCustomerDialog();
            #endregion
        }

        private void btnPart_Click(object sender, EventArgs e)
        {
            // Opened modally; Ctrl+K reaches it through btnPart.PerformClick.
            View.Part.FrmSelectPart frm = new View.Part.FrmSelectPart(true, -1, false, false, false, false);
            frm.ShowDialog();
        }

        private void btbSanad_Click(object sender, EventArgs e)
        {
            View.Sanad.FrmShowSanad frm = new View.Sanad.FrmShowSanad();
            if (!frm.IsDisposed)
                frm.Show();
        }

        private void tsmListAmaliatMali_Click(object sender, EventArgs e)
        {
            View.Mali.FrmShowMali frm = new View.Mali.FrmShowMali();
            if (!frm.IsDisposed)
                frm.Show();
        }

        private void tsmShowFactor_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.FactorFolder.FrmShowFactorDialog(Controller.Enums.FacType.Forosh);
        }

        private void tsmFactorKharid_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.FactorFolder.FrmShowFactorDialog(Controller.Enums.FacType.Kharid);
        }

        private void tsmFactorZayeat_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.FactorFolder.FrmShowFactorDialog(Controller.Enums.FacType.Zayeat);
        }

        private void tsmChDaste_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.ChequeFolder.FrmShowChDasteDialog();
        }

        private void tsmChequePardakhti_Click(object sender, EventArgs e)
        {
            // Same dialog as tsmChequeDaryafti_Click, which passes 1 instead of 2.
            Controller.ShowForms.ChequeFolder.FrmShowEditStateChequeDialog(2);
        }

        private void tsmChequeDaryafti_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.ChequeFolder.FrmShowEditStateChequeDialog(1);
        }

        private void کاردکسکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Methods
            View.Part.FrmKardexPart frm = new View.Part.FrmKardexPart(false);
            if (!frm.IsDisposed)
                frm.Show();
            #endregion
        }

        private void tsmDaryaftPardakht_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.MaliFolder.FrmMaliDialog();
        }

        private void گزارشخریدوفروشکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Part.FrmReportPart frm = new View.Part.FrmReportPart();
            if (!frm.IsDisposed)
                frm.Show();
        }

        private void btnDaramad_Click(object sender, EventArgs e)
        {
            #region Methods
            // Same form and arguments as the bare P shortcut.
            View.Mali.FrmMali frm = new View.Mali.FrmMali(7, 1, string.Empty);
            frm.Show();
            #endregion
        }

        private void btnDaryaft_Click(object sender, EventArgs e)
        {
            #region Methods
            // Same form and arguments as the bare D shortcut.
            View.Mali.FrmMali frm = new View.Mali.FrmMali(8, 1, string.Empty);
            frm.Show();
            #endregion
        }

        private void گزارشانبارToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The report opens for the warehouse code stored in AutenticationCls.anbarcode.
            Controller.ShowForms.Anbar.FrmReportAnbarDialog(AutenticationCls.anbarcode);
        }

        private void تغییرقیمتکالاهایانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region methods
            View.Part.FrmChangePart frm = new View.Part.FrmChangePart();
            if (!frm.IsDisposed)
                frm.Show();
            #endregion
        }

        private void رسیدوحوالهانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Anbar.FrmResidAnbar aform = new View.Anbar.FrmResidAnbar(Controller.Enums.ResidAnbar.Resid);
            aform.Show();
        }

        private void tsmCustomer_Click(object sender, EventArgs e)
        {
            #region Methods
            // Opens the same dialog as btnCustomer_Click and the Ctrl+M shortcut.
            Controller.ShowForms.CustomerFolder.FrmShowCustomerDialog();
            #endregion
        }

        private void tsmCGroup_Click(object sender, EventArgs e)
        {
            #region methods
            Controller.ShowForms.CustomerFolder.FrmShowGroupDialog();
            #endregion
        }

        private void tsmBankAcc_Click(object sender, EventArgs e)
        {
            #region Methods
            Controller.ShowForms.BankAccFolder.FrmShowBankAccDialog();
            #endregion
        }

        private void tsmBank_Click(object sender, EventArgs e)
        {
            #region Methods
            Controller.ShowForms.BankAccFolder.FrmShowBankDialog();
            #endregion
        }

        private void tsmPUnit_Click(object sender, EventArgs e)
        {
            #region Methods
            View.Part.FrmShowPUnit frm = new View.Part.FrmShowPUnit();
            if (!frm.IsDisposed)
                frm.Show();
            #endregion
        }
    }
}
