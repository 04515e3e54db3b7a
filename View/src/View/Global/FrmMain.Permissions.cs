/*
 * Sets up the main form's header and side labels, applies the signed-in user's permissions to menu
 * items and buttons, and manages program shutdown, the alert panel's animated height and the strip
 * of buttons for minimized factor forms. DateCls.Now is set once in UISetting and reused by
 * ShowInfo, so UISetting is expected to run first. SetPermission walks the user's permission rows
 * and then every PermissionType value the user lacks, sending each code through
 * CompareForPrimision to SetPermissionOnControl. The _IsClosed flag links CloseFromLogin and
 * ShowInfo: once shutdown has begun, the factor alarm form is not opened again. The shared timer
 * field is replaced on each ResizePanel call and stopped by FinishTimer. The menu handlers mostly
 * create a form and show it.
 */
using Controller;
using static Controller.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using static System.Interfaces;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using jalneTix.App_Data;
using View.Mali;
using Kiccc.Ing.PcPos;
using View.Part;
using Properties = jalneTix.Properties;


namespace View.Global
{
    public partial class FrmMain : Form
    {
        #region Alert

        /// <summary>
        /// Fills the header labels from one date read and from application settings, and limits one
        /// menu item to admin users.
        /// </summary>
        private void UISetting()
        {
            // Applies the shared interface settings before any labels are filled.
            this.GlobalInterface();

            // The date is read once and stored in DateCls.Now, so the picker, clock offset, day
            // name and date label all use the same moment, and ShowInfo later reuses it.
            DateTime d = DateCls.GetDateNow();
            DateCls.Now = d;

            // The Persian date string is computed once and used for the date label below.
            string PersianDate = Controller.ExtentionFunctions.ConvertToPersianDateString(d);

            timePicker.Value = DateCls.Now;
            // GetUtcOffset is evaluated for the stored date, so the clock's offset includes any
            // daylight-saving shift in effect on that day.
            theClock0.UtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateCls.Now);

            // The Persian prefix is joined to the day-of-week name that GetDayOfWeekName returns
            // for the same date.
            lblDayName.Text = "امروز " + GetDayOfWeekName(d);
            lblDate.Text = PersianDate;
            // The logo comes from Controller.Utility.
            PicBoxLogo.BackgroundImage = Controller.Utility.ShowLogoPic();

            // Show SaleMali
            string SaleMali = Properties.Settings.Default.DbName.ToString();
            // Keeps only the last four characters of the database name as the fiscal year label,
            // for example "ShopDb1399" gives "1399". A name shorter than four characters makes
            // Substring throw ArgumentOutOfRangeException.
            SaleMali = SaleMali.Substring(SaleMali.Length - 4, 4); //2015-2016
            // The four-character year is shown after a Persian caption.
            lblSaleMali.Text = "سال مالی " + SaleMali;
            // Show SaleMali

            TsmEditAnbarGardani.Visible = (Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.Admin; // Only Admin
        }

        /// <summary>
        /// Runs two passes over the permission codes. Rows the user has are applied with their
        /// "show" value. Every PermissionType value missing from the user's rows is then applied
        /// with a null row, which hides or disables its controls. Codes that are neither in the
        /// table nor in the enum leave their controls as the designer set them.
        /// </summary>
        private void SetPermission()
        {
            // The first pass uses AutenticationCls.dtPermission as it stands; it is not inside the
            // try block, so an exception here reaches the caller.
            DataTable dt = AutenticationCls.dtPermission;

            // Each row's PermissionTypeCode is converted to int and passed on together with the
            // row, so its "show" column decides the outcome.
            dt.AsEnumerable().ToList().ForEach(x =>
            {
                CompareForPrimision(Convert.ToInt32(x["PermissionTypeCode"]), x);
            });

            // The second pass runs inside a try with an empty catch, so an error part way through
            // stops the remaining disables without reaching the caller.
            try
            {
                // Collects every value defined in PermissionType as an int, the full set of codes
                // the program knows.
                List<int> permissions = Enum.GetValues(typeof(PermissionType))
                   .OfType<PermissionType>()
                   .Select(p => (int)p).ToList();

                // Codes the user holds. Duplicates are harmless, because the list is only used
                // with Contains.
                List<int> UserPrimisonIDs = AutenticationCls.dtPermission.AsEnumerable().ToList().Select(x => Convert.ToInt32(x["PermissionTypeCode"])).ToList();
                // Set difference. For example, enum values {1, 2, 3} and user codes {1, 3} give
                // {2}, so only code 2 is passed on as not granted.
                List<int> NotAuthorityPrimisonIDs = permissions.Where(p => !UserPrimisonIDs.Contains(p)).ToList();

                foreach (int item in NotAuthorityPrimisonIDs)
                {
                    // A null row makes SetPermissionOnControl treat the code as denied.
                    CompareForPrimision(item, null);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps a numeric permission code to the controls it governs. Codes with an empty case, and
        /// codes with no case at all, change nothing. The row is passed through unchanged; a null
        /// row means the permission is denied. Several codes govern more than one control, and
        /// argument order does not matter because each control is handled by its type.
        /// </summary>
        private void CompareForPrimision(int num, DataRow x)
        {
            // The case values must match the PermissionTypeCode values stored in the permission
            // table and the values of PermissionType.
            switch (num)
            {
                case 1:
                    SetPermissionOnControl(x, tsmCustomer, btnCustomer);
                    break;

                // The part menu item and the part toolbar button share code 2.
                case 2:
                    SetPermissionOnControl(x, tsmPart, btnPart);
                    break;

                case 3:
                    SetPermissionOnControl(x, tsmPhoneBook);
                    break;

                case 4:
                    break;

                case 5:
                    SetPermissionOnControl(x, tsmShowFactor, btnFacForosh);
                    break;

                case 6:
                    SetPermissionOnControl(x, tsmAnbar);
                    break;
                case 7:
                    SetPermissionOnControl(x, tsmBankAcc);
                    break;
                case 8:
                    SetPermissionOnControl(x, tsmBank);
                    break;
                case 9:
                    SetPermissionOnControl(x, tsmCash);
                    break;
                case 10:
                    SetPermissionOnControl(x, tsmChequeDaryafti);
                    break;
                case 11:
                    SetPermissionOnControl(x, tsmPersonnel);
                    break;
                case 12:
                    SetPermissionOnControl(x, tsmCreateSanad);
                    break;
                case 13:
                    SetPermissionOnControl(x, tsmCGroup);
                    break;
                case 14:
                    SetPermissionOnControl(x, tsmChDaste);
                    break;
                case 15:
                    SetPermissionOnControl(x, tsmGPart);
                    break;
                case 16:
                    SetPermissionOnControl(x, tsmDarHaz);
                    break;
               case 17:
                    SetPermissionOnControl(x, tsmResidAnbar);
                    break;
               case 18:
                    break;
               case 19:
                    SetPermissionOnControl(x, tsmPUnit);
                    break;
                case 20:
                    SetPermissionOnControl(x, tsmAddUser);
                    break;

                case 21:
                    SetPermissionOnControl(x, tsmFactorKharid,btnFacKharid);
                    break;

                case 22:
                    SetPermissionOnControl(x, tsmFactorZayeat);
                    break;

                case 23:
                    SetPermissionOnControl(x, tsmFactorBargashtAzKharid);
                    break;

                case 24:
                    SetPermissionOnControl(x, tsmFactorBargashtAzForosh);
                    break;

                case 25:
                    SetPermissionOnControl(x, tsmShowPreFactor, btnPreFactor);
                    break;

                case 26:
                    SetPermissionOnControl(x, tsmReportFactor);
                    break;
                case 27:
                    // Receipt and payment share one permission, so both buttons and the menu item
                    // change together.
                    SetPermissionOnControl(x,tsmDaryaftPardakht, btnDaryaft,btnPardakht);
                    break;
                case 28:
                    SetPermissionOnControl(x,tsmListAmaliatMali,btnMali);
                    break;
                case 29:
                    SetPermissionOnControl(x,tsmChequePardakhti);
                    break;
                case 30:
                    SetPermissionOnControl(x,tsmReportRozane);
                    break;
                case 31:
                    SetPermissionOnControl(x,tsmReportBedBes);
                    break;
                case 32:
                    // The button is listed before the menu item here. SetPermissionOnControl
                    // checks each argument's type, so the order has no effect.
                    SetPermissionOnControl(x,btnGardeshHesab,tsmGardeshHesab);
                    break;
                case 33:
                    SetPermissionOnControl(x,tsmReportBankiAcc);
                    break;
                case 34:
                    SetPermissionOnControl(x, tsmReportCash);
                    break;
                case 35:
                    SetPermissionOnControl(x, tsmReportSanad);
                    break;
                case 36:
                    SetPermissionOnControl(x, tsmSarfasl);
                    break;
                case 37:
                    SetPermissionOnControl(x, tsmShowSanad,btbSanad);
                    break;
                case 38:
                    SetPermissionOnControl(x, tsmDaftareRozname);
                    break;
                case 39:
                    SetPermissionOnControl(x, tsmReportKol);
                    break;
                case 40:
                    SetPermissionOnControl(x, tsmReportMoeen);
                    break;
                case 41:
                    SetPermissionOnControl(x, tsmReportTafsili);
                    break;
                case 42:
                    SetPermissionOnControl(x, tsmTarazKol);
                    break;
                case 43:
                    SetPermissionOnControl(x, tsmTarazMoeen);
                    break;
                case 44:
                    SetPermissionOnControl(x, tsmTarazTafsili);
                    break;
                case 45:
                    SetPermissionOnControl(x, tsmTarazEjmaliSanad);
                    break;
                case 46:
                    SetPermissionOnControl(x, tsmTarazname);
                    break;
                case 47:
                    SetPermissionOnControl(x, tsmSoodZian);
                    break;
                case 48:
                    SetPermissionOnControl(x,tsmPayanDoreh);
                    break;
                case 49:
                    // The same code enables TsmEditAnbarGardani, but only through Enabled. Its
                    // Visible state stays as UISetting set it for admin users.
                    SetPermissionOnControl(x,tsmAnbarGardani,TsmEditAnbarGardani);
                    break;
                case 50:
                    break;
                case 51:
                    SetPermissionOnControl(x, tsmChangePart);
                    break;
                case 52:
                    break;
                case 53:
                    SetPermissionOnControl(x,tsmReportAnbar);
                    break;
                case 54:
                    SetPermissionOnControl(x, tsmReportPart);
                    break;
                case 55:
                    SetPermissionOnControl(x,tsmKardexPart,btnKardex);
                    break;
                case 56:
                     SetPermissionOnControl(x, tsmReportRialiAnbar);
                    break;
                case 57:
                   break;
                case 58:
                   break;
                case 59:
                   break;
                case 60:
                     SetPermissionOnControl(x, tsmReportRialiVistorTahvildar);
                   break;
                case 61:
                   SetPermissionOnControl(x, tsmFormSetting);
                   break;
                case 62:
                    SetPermissionOnControl(x, tsmFormLogs);
                    break;
                case 63:
                    // One permission governs all three SMS menu items and the SMS list button.
                    SetPermissionOnControl(x, tsmSendSms, tsmShowSms, tsmAutoSms,btnSmsList);
                    break;

                case 64:
                    SetPermissionOnControl(x, tsmCustomerNoAcc);
                    break;

                case 65:
                    break;

                case 66:
                    SetPermissionOnControl(x, tsmShowPartVistor_Tahvildar); 
                    break;

                case 67:
                    break;

                case 68:
                    break;

                case 69:
                    SetPermissionOnControl(x, tsmBranch); 
                    break;

                case 70:
                    break;
                case 71:
                    break;
                case 72:
                    SetPermissionOnControl(x, tsmPosPc); 
                    break;
                case 73:
                    SetPermissionOnControl(x, tsmPersonnelOrders); 
                    break;
                case 74:
                    SetPermissionOnControl(x, GardeshRiz); 
                    break;
                case 75:
                    SetPermissionOnControl(x, tsmGoszareshCheque); 
                    break;
                case 76:
                    SetPermissionOnControl(x, btnFactorShop); 
                    break;
                case 77:
                    SetPermissionOnControl(x, tsmLabelPrice);
                    break;
                case 78:
                    SetPermissionOnControl(x, tsmHavaleAnbar);
                    break;
                case 79:
                    break;
                case 80:
                    SetPermissionOnControl(x, tsmKambodMojodi);
                    break;
                case 81:
                    SetPermissionOnControl(x, tsmBazSaziMojoodi);
                    break;
                case 82:
                    SetPermissionOnControl(x, tsmBazSaziGardesh);
                    break;
                case 83:
                    break;
                case 84:
                    break;
                case 85:
                    break;
                case 86:
                    SetPermissionOnControl(x, tsmChequDAval);
                    break;
                case 87:
                    SetPermissionOnControl(x, tsmChequPAval);
                    break;
                case 88:
                    SetPermissionOnControl(x, tsmLimitKalaVisitor);
                    break;
                case 89:
                    SetPermissionOnControl(x, tsmSubAddPersonnel);
                    break;
                case 90:
                    SetPermissionOnControl(x, tsmContract);
                    break;
                case 91:
                    SetPermissionOnControl(x, tsmOperationPersonnel);
                    break;
                case 92:
                    SetPermissionOnControl(x, tsmNetSet);
                    break;
                case 93:
                    SetPermissionOnControl(x, tsmProductFormul);
                    break;
                case 94:
                    SetPermissionOnControl(x, tsmSubAddProduct);
                    break;
                case 95:
                    SetPermissionOnControl(x, tsmShowProduce);
                    break;
                case 96:
                    SetPermissionOnControl(x, tsmReportProduce);
                    break;
                case 97:
                    break;
                case 98:
                    break;
                case 99:
                    break;
                case 100:
                    SetPermissionOnControl(x, TsmPrintCheque);
                    break;
                case 101:
                    SetPermissionOnControl(x, TsmKadexGroup);
                    break;
                case 102:
                    SetPermissionOnControl(x, InformationSecurityMenuItem);
                    break;
                case 103:
                    SetPermissionOnControl(x, TsmSettingPrintCheque);
                    break;
                case 104:
                    break;
                case 105:
                    SetPermissionOnControl(x, tsmRole);
                    break;
                case 106:
                    SetPermissionOnControl(x, tsmUserSetting);
                    break;
                case 107:
                    break;
                case 108:
                    SetPermissionOnControl(x, tsmSarfaslForosh);
                    break;
                case 109:
                    SetPermissionOnControl(x, tsmShiftKari);
                    break;
                case 110:
                    SetPermissionOnControl(x, TsmCashTasviye);
                    break;
                case 111:
                    break;
                case 112:
                    break;
                case 113:
                    SetPermissionOnControl(x, tsmReportMaliat);
                    break;
                case 114:
                    SetPermissionOnControl(x, TsmBazyabiFac);
                    break;
                case 115:
                    SetPermissionOnControl(x, TsmShowGhorfeh);
                    break;
                case 116:
                    SetPermissionOnControl(x, TsmTarazooSetting);
                    break;
                case 117:
                    SetPermissionOnControl(x, tsmManageParts);
                    break;
                case 118:
                    SetPermissionOnControl(x, TsmReportGroupPart_Ghorfeh);
                    break;
                case 119:
                    SetPermissionOnControl(x, TsmGhorfehHistory);
                    break;
                    
                // Codes from 2000 upward are handled by the same switch as the low range. The
                // second pass of SetPermission only reaches them if PermissionType defines them.
                case 2000:
                    SetPermissionOnControl(x, TsmSellLine);
                    break;
                    
                case 2001:
                    SetPermissionOnControl(x, TsmLocationRange);
                    break;
                case 2002:
                    SetPermissionOnControl(x, tsmScheduler);
                    break;
                    
                // An unknown code is ignored, so its controls keep their current state.
                default:
                    break;
            }
        }

       
        /// <summary>
        /// Grants or denies a set of controls from one permission row. The permission counts as
        /// denied when the row is null, or when its "show" value is null, DBNull or converts to
        /// false. Denied buttons are hidden, and denied menu items stay visible but are disabled.
        /// Granted ones are shown or enabled. Arguments that are neither Button nor
        /// ToolStripMenuItem are skipped.
        /// </summary>
        private void SetPermissionOnControl(DataRow dt, params object[] contrl)
        {
            // The null check comes first, so rows passed as null never index "show". For a real
            // row, the indexer throws if the table has no "show" column. Convert.ToBoolean accepts
            // a bool, a number (nonzero is true) or the strings "True" and "False".
            if (dt == null || dt["show"] == null || dt["show"] == DBNull.Value || Convert.ToBoolean(dt["show"]) == false)
            {
                foreach (object item in contrl)
                {
                    // Button is tested before ToolStripMenuItem. A ToolStripMenuItem is not a
                    // Control, so the two branches cannot overlap.
                    if (item is Button)
                    {
                        Button Btn = item as Button;
                        Btn.Visible = false;
                    }
                    else if (item is ToolStripMenuItem)
                    {
                        ToolStripMenuItem tsm = item as ToolStripMenuItem;
                        tsm.Enabled = false;
                    }
                }
            }
            else
            {
                // The granted branch mirrors the denied one, so a later call can undo an earlier
                // hide or disable.
                foreach (object item in contrl)
                {
                    if (item is Button)
                    {
                        Button Btn = item as Button;
                        Btn.Visible = true;
                    }
                    else if (item is ToolStripMenuItem)
                    {
                        ToolStripMenuItem tsm = item as ToolStripMenuItem;
                        tsm.Enabled = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// Fills the user, store, cash, branch and company labels, sizes the form to the screen,
        /// and opens the factor alarm form when allowed.
        /// </summary>
        private void ShowInfo()
        {
            lblUsername.Text = AutenticationCls.username;
            lblAnbar.Text = AutenticationCls.anbarname;
            lblCash.Text = AutenticationCls.cashname;

            // The branch name is looked up again from the BranchCode setting. Convert.ToInt32
            // throws if the setting is not numeric.
            DataTable dtBranch = BranchCls.ShowByBranchCode(Convert.ToInt32(Properties.Settings.Default.BranchCode));
            // With no matching branch row, AutenticationCls.branchname keeps its previous value,
            // and that value is shown.
            if (dtBranch != null && dtBranch.Rows.Count > 0)
                AutenticationCls.branchname = dtBranch.Rows[0]["BranchName"].ToString();
            lblBranch.Text = AutenticationCls.branchname;

            lblComanyName.Text = Properties.Settings.Default.CompanyName;

            // Reuses DateCls.Now as set in UISetting, so this matches the date shown there.
            lblDayName.Text = "امروز " + GetDayOfWeekName(DateCls.Now);
            lblDate.Text = Controller.ExtentionFunctions.ConvertToPersianDateString(DateCls.Now);

            //In this line you access the current screen.
            // WorkingArea : Height and Width of the screen in pixels.
            Height = Screen.PrimaryScreen.WorkingArea.Height; 
            // WorkingArea leaves out the taskbar, so the form fills the usable part of the primary
            // screen only.
            Width = Screen.PrimaryScreen.WorkingArea.Width;

            //In this code open just one Form.
            if (Properties.Settings.Default.chTimerPreFactor && Application.OpenForms.OfType<View.Factor.FrmNewFactorAlarm>().Count() == 0 && _IsClosed == false)
            {
                // The alarm opens only if the timer setting is on, no FrmNewFactorAlarm is already
                // open, and shutdown has not started through _IsClosed.
                View.Factor.FrmNewFactorAlarm frm = new View.Factor.FrmNewFactorAlarm();
                // Gives the alarm form a reference back to this main form.
                frm.FrmMain = this;
                frm.Show();
                frm.BringToFront();
            }

        }

        /// <summary>
        /// Finds the first open alarm form, if any, and closes it.
        /// </summary>
        private static void CloseFormAlarm() // Close New form Alarm
        {
            Factor.FrmNewFactorAlarm cls = Application.OpenForms.OfType<View.Factor.FrmNewFactorAlarm>().FirstOrDefault();
            if (cls != null)
            {
                // IsClose is set before Close, so the flag is already true when the alarm form's
                // closing events run.
                cls.IsClose = true;
                cls.Close();
            }
        }

        /// <summary>
        /// Shuts the program down through the login form, first closing any factor forms parked as
        /// buttons if the user agrees.
        /// </summary>
        private void CloseFromLogin()
        {
            try
            {
                // Set first, so a ShowInfo call during shutdown does not reopen the alarm form.
                // The No branch returns with the flag still set.
                _IsClosed = true;
                if ( flPanleFactors.Controls.OfType<MyButton>().Any() )
                {
                    // The prompt reports how many parked factor forms exist. Only Yes continues.
                    if (MessageBox.Show("شما " + flPanleFactors.Controls.OfType<MyButton>().Count() + " فاکتور با وضعیت نا مشخص دارید \n آیا می خواهید برنامه بسته شود ؟", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The buttons are copied into a list first, so the loop does not enumerate
                        // the panel's Controls collection while the closing forms run their own
                        // code.
                        List<MyButton> btns = flPanleFactors.Controls.OfType<MyButton>().ToList();
                        foreach (var btn in btns)
                        {
                            // Tags that are FrmFactor close through that type. Any other tag is
                            // cast to FrmSellFactor, and a tag of neither type gives null there,
                            // which throws and is handled by the catch below.
                            if (btn.Tag is Factor.FrmFactor)//Kharid,ZayeatKharid,....
                            {
                                Factor.FrmFactor frm = btn.Tag as Factor.FrmFactor;
                                // CloseWithoutAsking is set before Close, so the flag is already
                                // in place when the factor form handles its own closing.
                                frm.CloseWithoutAsking = true;
                                frm.Close();
                            }
                            else //Bargashti,SellFactor,ZayeatFrosh
                            {
                                Factor.FrmSellFactor frm = btn.Tag as Factor.FrmSellFactor;
                                frm.CloseWithoutAsking = true;
                                frm.Close();
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                
                // The alarm form is closed before the program ends.
                CloseFormAlarm(); // Close New form Alarm
                
                // Throws NullReferenceException if no FrmLoginNew is open, which sends control to
                // the catch and forces the exit.
                Application.OpenForms.OfType<FrmLoginNew>().FirstOrDefault().CloseProgram();
            }
            catch (Exception ex)
            {
                // Any failure during shutdown is logged with the method name and form type before
                // the forced exit.
                Log.LogFile(ex, "CloseFromLogin", "خروج", this.GetType().Name, this.GetType().Namespace, ex.Message);
                Application.Exit(); //Force Exit from Program
            }
        }


        #region ***** Resize Panel *****
        /// <summary>
        /// Replaces the timer with a new 30 ms instance. Because the instance is new, Tick handlers
        /// attached by an earlier ResizePanel call are gone, so only one animation runs at a time.
        /// Timer here is the Windows Forms timer, so Tick runs on the UI thread.
        /// </summary>
        private void ResetTimer()
        {
            timer.Stop();
            timer = new Timer();
            timer.Interval = 30;
        }

        /// <summary>
        /// Animates panelWarning toward the combined height of its alert controls, 10 pixels every
        /// 30 ms.
        /// </summary>
        private void ResizePanel()
        {
            ResetTimer();
             
            // Target height is each alert's height plus 12 pixels of margin, summed. For example,
            // three 60-pixel alerts give 216.
            int finalHeight = panelWarning.Controls.OfType<UserControl>().Sum(p => p.Height + 12); //Total Height Alert +  Margin
            // Caps the target at 80 pixels less than PanelMain. With PanelMain at 250 and a target
            // of 216, the cap is 170 and the panel stops at 170, with scrolling for the rest.
            int MaxHeight = PanelMain.Height - 80;
            if (finalHeight > MaxHeight)
                finalHeight = MaxHeight;

            // AutoScroll stays off while the height animates. FinishTimer turns it back on, or the
            // equal-height branch turns it on at once.
            panelWarning.AutoScroll = false;

            #region *** Animation Height Panel ***
            // Shrinking: steps down 10 pixels per tick until the height is at or below the target,
            // then FinishTimer snaps to the exact value.
            if (panelWarning.Height > finalHeight)
            {
                timer.Tick += (s, e) =>
                {
                    if (panelWarning.Height > finalHeight)
                        panelWarning.Height -= 10;
                    else
                        FinishTimer(finalHeight);
                };
            }
            else if (panelWarning.Height < finalHeight)
            {
                // Growing: keeps adding 10 pixels until the height passes the target. For example,
                // 0 grows to 220 against a target of 216, and FinishTimer then sets 216.
                timer.Tick += (s, e) =>
                {
                    if (panelWarning.Height > finalHeight)
                        FinishTimer(finalHeight);
                    else
                        panelWarning.Height += 10;
                };
            }
            else
            {
                // No change is needed, so scrolling is restored at once. The timer below still
                // starts, but no Tick handler is attached to it.
                panelWarning.AutoScroll = true;
            }
            // Starts the fresh timer created by ResetTimer.
            timer.Start();
            #endregion
             
        }


        /// <summary>
        /// Ends the animation and corrects the height. The 10-pixel steps can stop short of the
        /// target or go past it.
        /// </summary>
        private void FinishTimer(int height)
        {
            timer.Stop(); //Finish Timer

            #region *** Check Exactly ***

            // The exact target height is set here, whatever the last step reached.
            panelWarning.Height = height; //Check to before perfom

            panelWarning.AutoScroll = true;
            #endregion
        }
        #endregion
        #endregion

        #region Event

        /// <summary>
        /// Opens the form for permission code 74 without an owner.
        /// </summary>
        private void GardeshRiz_Click(object sender, EventArgs e)
        {
            FrmGardeshRizeHasb frm = new FrmGardeshRizeHasb();
            frm.Show();
        }

        /// <summary>
        /// Opens the cheque report form without an owner.
        /// </summary>
        private void گزارشچکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cheque.FrmReportCheque frm = new Cheque.FrmReportCheque();
            frm.Show();
        }

        /// <summary>
        /// Opens the factor list for sales, passing true as the second constructor argument,
        /// through the form's own EnterFrm method.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e) //فاکتور فروش
        {
            Factor.FrmShowFactor frm = new Factor.FrmShowFactor(FacType.Forosh, true);
            frm.EnterFrm();
        }

        /// <summary>
        /// Same as the sales handler, but with FacType.Kharid.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e) //فاکتور خرید
        {
            Factor.FrmShowFactor frm = new Factor.FrmShowFactor(FacType.Kharid, true);
            frm.EnterFrm();
        }

        #region باز 
        /// <summary>
        /// Opens the part order-point list without an owner.
        /// </summary>
        private void لیستنقطهسفارشکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Part.FrmListSefaresh frm = new Part.FrmListSefaresh();
            frm.Show();
        }

        /// <summary>
        /// Opens the price label form; the same form is governed by permission code 77.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            Part.FrmLabelPrice frm = new Part.FrmLabelPrice();
            frm.Show();
        }

        /// <summary>
        /// These handlers open their dialogs through Controller.ShowForms instead of creating the
        /// form here.
        /// </summary>
        private void tsmNetFolder_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.NetFolder.FrmNetConfigDialog();
        }

        private void محدودسازیکالاهایبازاریابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.PersonnelFolder.FrmLimitKalaVisitorDialog(null);
        }

        /// <summary>
        /// false selects the received cheques variant of the opening-period cheque dialog.
        /// </summary>
        private void چکاولدورهToolStripMenuItem_Click(object sender, EventArgs e)//دریافتی
        {
            Controller.ShowForms.ChequeFolder.FrmChequeAvalDialog(false, null);
        }

        /// <summary>
        /// true selects the paid cheques variant of the same dialog.
        /// </summary>
        private void چکاولدورهپرداختیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.ChequeFolder.FrmChequeAvalDialog(true, null);
        }
        
        /// <summary>
        /// Opens the backup dialog through Controller.ShowForms.
        /// </summary>
        private void پشتیبانگیریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.BackupAndRestoreFolder.FrmBackUpDialog();
        }

        private void tsmFastPart_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Calls the overload that takes an IWin32Window, with null. The other handler below calls
        /// the parameterless overload.
        /// </summary>
        private void tsmReportRozaneCashUser_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.MaliFolder.FrmDailyMaliDialog((IWin32Window)null);
        }

        /// <summary>
        /// Uses the parameterless overload of the daily report dialog.
        /// </summary>
        private void tsmReportRozaneKol_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.MaliFolder.FrmDailyMaliDialog();
        }

        /// <summary>
        /// Together with the ControlRemoved handler, this keeps the factor strip visible only while
        /// it holds at least one control.
        /// </summary>
        private void flPanleFactors_ControlAdded(object sender, ControlEventArgs e)
        {
            if (flPanleFactors.Visible == false)
                flPanleFactors.Visible = true;
        }

        private void flPanleFactors_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Hides the strip once its last control is removed.
            if (flPanleFactors.Controls.Count == 0)
                flPanleFactors.Visible = false;
        }

        /// <summary>
        /// Each receipt or issue handler below opens FrmShowResidHavale modally; they differ only
        /// in the DocType passed. false is passed as the second constructor argument in every case.
        /// </summary>
        private void TsmEnterPart_Click(object sender, EventArgs e)//ورود کالا
        {
            Anbar.ResidHavaleh.FrmShowResidHavale frm = new Anbar.ResidHavaleh.FrmShowResidHavale(DocType.EnterPart, false);
            frm.ShowDialog();
        }

        private void TsmEnterAmaniPart_Click(object sender, EventArgs e)
        {
            Anbar.ResidHavaleh.FrmShowResidHavale frm = new Anbar.ResidHavaleh.FrmShowResidHavale(DocType.AmaniEnter, false);
            frm.ShowDialog();
        }

        private void TsmZayatEnterPart_Click(object sender, EventArgs e)
        {
            Anbar.ResidHavaleh.FrmShowResidHavale frm = new Anbar.ResidHavaleh.FrmShowResidHavale(DocType.ZayeatEnter, false);
            frm.ShowDialog();
        }

        private void TsmExitPart_Click(object sender, EventArgs e)//خروج کالا
        {
            Anbar.ResidHavaleh.FrmShowResidHavale frm = new Anbar.ResidHavaleh.FrmShowResidHavale(DocType.ExitPart, false);
            frm.ShowDialog();
        }

        private void TsmExitAmaniPart_Click(object sender, EventArgs e)
        {
            Anbar.ResidHavaleh.FrmShowResidHavale frm = new Anbar.ResidHavaleh.FrmShowResidHavale(DocType.AmaniExit, false);
            frm.ShowDialog();
        }

        private void TsmZayeatPart_Click(object sender, EventArgs e)
        {
            Anbar.ResidHavaleh.FrmShowResidHavale frm = new Anbar.ResidHavaleh.FrmShowResidHavale(DocType.ZayeatExit, false);
            frm.ShowDialog();
        }

        private void TsmBargashtFoorosh_Click(object sender, EventArgs e)
        {
            Anbar.ResidHavaleh.FrmShowResidHavale frm = new Anbar.ResidHavaleh.FrmShowResidHavale(DocType.BargashtEnter, false);
            frm.ShowDialog();
        }

        private void TsmBarghashKharid_Click(object sender, EventArgs e)
        {
            Anbar.ResidHavaleh.FrmShowResidHavale frm = new Anbar.ResidHavaleh.FrmShowResidHavale(DocType.BargashtExit, false);
            frm.ShowDialog();
        }

        /// <summary>
        /// Store-to-store transfers use a separate form, also shown modally.
        /// </summary>
        private void TsmAnbarTransfer_Click(object sender, EventArgs e)//حواله انتقال بین انبارها
        {
            Anbar.ResidHavaleh.FrmShowEnteghalAnbar frm = new Anbar.ResidHavaleh.FrmShowEnteghalAnbar();
            frm.ShowDialog();
        }

       
        /// <summary>
        /// Adds a button for a minimized factor form to the factor strip and records the form in
        /// min_Frm. The work is queued with BeginInvoke, so it runs on the form's UI thread after
        /// the caller returns.
        /// </summary>
        internal void FactorMinimized(long _FacMaliCodeManual, string text,Form frm)
        {
            BeginInvoke(new MethodInvoker(delegate()
            {
                #region Check Exisits
                // Tags are compared by reference. Minimizing the same form again adds no second
                // button and no second database row.
                if (flPanleFactors.Controls.OfType<MyButton>().Any(p => p.Tag == frm))
                {
                    return;
                }

                MyButton btn = new MyButton();
                btn.Margin = new Padding(1);
                btn.Size = new Size(200, 40);
                // The Tag holds the form itself, which is what the duplicate check and
                // CloseFromLogin read back.
                btn.Tag = frm;
                btn.Font = new Font("B Yekan", 10, FontStyle.Regular, GraphicsUnit.Point, 178);
                btn.Click += Btn_Click;
                // The button carries the factor number as its ID.
                btn.ID = _FacMaliCodeManual;
                
                #endregion
                #region Add Minimize To DataBase
                // Convert.ToString(frm) gives Form.ToString, the type name followed by the
                // caption. Single quotes in it are doubled to fit the SQL string literal, and the
                // number is inserted unquoted.
                string query = "insert into min_Frm (tag,IDFrm) values ('" + Convert.ToString(frm).Replace("'", "''") + "'," + _FacMaliCodeManual + ")";
                Connection.ExecuteMyQuery(query, null, true, "FactorMinimized");
                #endregion
                #region Check From is Type
                // FrmSellFactor is tested before FrmFactor. A FrmFactor whose FType is neither
                // Forosh nor Kharid keeps the default colors and empty text.
                if (frm is Factor.FrmSellFactor)
                {
                    btn.BackColor = Color.Plum;
                    btn.ForeColor = Color.Red;
                    btn.Text = "فاکتور فروش شماره " + _FacMaliCodeManual + " - " + text;
                }
                else if (frm is Factor.FrmFactor)
                {
                    Factor.FrmFactor frmType = frm as Factor.FrmFactor;
                    if (frmType.FType == FacType.Forosh)
                    {
                        btn.BackColor = Color.LightGreen;
                        btn.ForeColor = Color.Red;
                        btn.Text = "فاکتور فروش شماره " + _FacMaliCodeManual + " - " + text;
                    }
                    else if (frmType.FType == FacType.Kharid)
                    {
                        btn.BackColor = Color.AntiqueWhite;
                        btn.ForeColor = Color.Red;
                        btn.Text = "فاکتور خرید شماره " + _FacMaliCodeManual + " - " + text;
                    }

                }
                #endregion
                #region Add
                // The button is added only after its colors and caption are set.
                AddToPanel(btn);
                #endregion
            })); 
        }
        #endregion
    }

}
