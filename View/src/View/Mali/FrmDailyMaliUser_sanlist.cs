/*
 * Builds a daily financial summary screen for one date, filtered by user, cash box and bank
 * account, and prints it through a Stimulsoft report. On load, the combos are bound and given
 * their first selections, and only then are the change handlers attached, so the first selections
 * do not trigger a refresh. After that, a change to a combo or a complete date reloads the day's
 * tables and recomputes the labels. The bank and cash sections each fetch an in sum and an out
 * sum, then show their difference with a debtor or creditor suffix. PrintFactor reads the finished
 * label texts, so the labels must be refreshed before printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Controller;
using static Controller.Enums;

namespace View.Mali
{
    public partial class FrmDailyMaliUser_sanlist : Form
    {
        /// <summary>
        /// Day-level rows for the selected date, refilled by ShowInfo each time the date or a
        /// filter changes.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Cheque collection rows for the selected date, refilled together with dt in ShowInfo.
        /// </summary>
        DataTable dtCheque = new DataTable();
        /// <summary>
        /// Scratch table reused by every bank and cash query; each query overwrites the previous
        /// result before it is read.
        /// </summary>
        DataTable dtBankCash = new DataTable();
        private int sarfaslcode = -1;
        private IContainer components = null;

        private Panel panel1;
        private Label label2;
        private Label label1;
        private Chart Chart;
        private MyButton btnReturn;
        private MyButton btnPrint;
        private Label label377;
        private MyButton btnDetailCash;
        private MyButton myButton1;
        private Label label22;
        private Label lblInCash;
        private TabControl btnAllFactorKharid;
        private TabPage tabPage1;
        private Label label5;
        private Label label8;
        private Label label27;
        private MyButton btnCart;
        private Label label20;
        private MyButton btnNaghd;
        private Label label4;
        private Label label26;
        private MyButton btnAllFactor;
        private TabPage tabPage2;
        private MyButton btnNaghdKharid;
        private Label label10;
        private Label label11;
        private MyButton btnAllKharidFactor;
        private Label label14;
        private Label label13;
        private MyButton btnCartKharid;
        private Label label9;
        private Label label17;
        private Label label21;
        private Label lblRemaindBankAcckh;
        private Label label23;
        private Label lblInBankAcckh;
        private Label lblOutBankAcckh;
        private Label label28;
        private Label label29;
        private MyButton btnDetailKharid;
        private ComboBox cmbBankAcckh;
        private Label label30;
        private Label label31;
        private Label label33;
        private Label label12;
        private Label label3;
        private Label label24;
        private TabPage tabPage3;
        private Label label19;
        private Label label25;
        private Label label32;
        private Label label34;
        private Label label6;
        private Label label18;
        private Label label16;
        private MyButton btnDetail;
        private Label label15;
        private Label label7;
        private Label label36;
        private Label label35;
        private MyButton BtnCashReportKol;
        private MyButton BtnCashReportOut;
        private MyButton BtnCashReportKolIn;
        private TabPage tabPage4;
        private Label label46;
        private Label label47;
        private Label label38;
        private Label label41;
        private Label label42;
        private MyButton BtnShowBanki;
        private Label label43;
        private Label label44;
        private Label label39;
        private Label label40;
        private Label label37;

        /// <summary>
        /// The permission check receives this form after InitializeComponent, so the controls it
        /// may act on already exist.
        /// </summary>
        public FrmDailyMaliUser_sanlist()
        {
            InitializeComponent();
            Utility.CheckPermission(PermissionType.ReportRozane, null, null, null, this);
        }

        private void BindCmbUser()
        {
            try
            {
                // A placeholder "all" row goes at index 0. ItemArray assigns by position, so its
                // eight values must follow the column order and types of the table that ShowInGrid
                // returns.
                DataTable dtUser = jalneTix.App_Data.UserCls.ShowInGrid();
                object[] objArray = new object[] { "همه", "همه", "", 0, 1, "", "", 1 };
                DataRow row = dtUser.NewRow();
                row.ItemArray = objArray;
                dtUser.Rows.InsertAt(row, 0);

                cmbUser.DisplayMember = "NameUr";
                cmbUser.ValueMember = "UserCode";
                // The handler is detached while DataSource is assigned, because binding selects
                // the first row and would otherwise run ChangeUserInfo partway through setup.
                cmbUser.SelectedIndexChanged -= cmbUser_SelectedIndexChanged;
                cmbUser.DataSource = dtUser;
                cmbUser.SelectedIndexChanged += cmbUser_SelectedIndexChanged;
            }
            catch (Exception ex) { ErrorHandler.ShowError("کاربران صندوق یافت نشد", ex); }
        }

        private void FrmDailyMali_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters here: the combos are bound first, then given index 0, and only
                // afterwards hooked to handlers. Otherwise each assignment below would fire
                // cmb_SelectedIndexChanged and query the database once per combo.
                BindCmbUser();
                CmbDataSource();
                cmbCash1.SelectedIndex = 0;
                // The three bank combos share one DataTable and the form's BindingContext, so
                // moving the position in one of them also moves the others.
                cmbBankAcc.SelectedIndex = 0;
                CmbBankAcc1.SelectedIndex = 0;
                cmbBankAcc.SelectedIndexChanged += cmb_SelectedIndexChanged;
                CmbBankAcc1.SelectedIndexChanged += cmb_SelectedIndexChanged;
                cmbCash1.SelectedIndexChanged += cmb_SelectedIndexChanged;
                cmbBankAcckh.SelectedIndexChanged += cmbBankAcc2_SelectedIndexChanged;
                txtDate.TextChanged += txtDate_TextChanged;
                // The summary labels start hidden. Other code reveals them after user data has
                // been loaded.
                lblCountFactor.Visible = lblSumNesie.Visible = lblSumFactor.Visible = lblSumCart.Visible = false;
                cmbUser.SelectedIndex = 0;
                ShowInfo();
                ChangeUserInfo();
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex); }

        }

        /// <summary>
        /// Ctrl+P prints. Every other key goes first to the shared shortcut handler: if that
        /// handler consumes the key, Escape also closes the form and the key is reported as
        /// handled. Otherwise, normal processing continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            switch (keyData)
            {
                case Keys.Control | Keys.P:
                    {
                        PrintFactor();
                        return true;
                    }
                default:
                    {
                        if (Interfaces.DefaultShortCuts(keyData, ""))
                        {
                            if (keyData == Keys.Escape) Close();
                            return true;
                        }

                        return base.ProcessCmdKey(ref msg, keyData);
                    }
            }

        }

        /// <summary>
        /// Reformats a label's text as a price each time the text changes. Assigning Text inside
        /// this handler raises TextChanged again, this time on the formatted output.
        /// </summary>
        private void lbl_TextChanged(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            lbl.Text = Utility.ConvertToPrice(lbl.Text);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintFactor();
        }

        /// <summary>
        /// A bank or cash selection refreshes the user figures first and then reloads the day
        /// tables.
        /// </summary>
        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeUserInfo();
            ShowInfo();
        }

        private void cmbCash_SelectedValueChanged(object sender, EventArgs e)
        {

            ChangeCashLabel();
        }

        private void cmbBankAcc_SelectedValueChanged(object sender, EventArgs e)
        {
            ChaneBankAccLabel();
        }

        /// <summary>
        /// The refresh runs only once the text reaches ten characters, such as a full yyyy/mm/dd
        /// value, so a partly typed date never reaches the date conversion or the queries.
        /// </summary>
        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            if (txtDate.Text.Length == 10)
            {
                ShowInfo();
                ChaneBankAccLabel();
                ChangeCashLabel();
                ChangeUserInfo();
            }
        }

        /// <summary>
        /// Both tables are loaded for the same converted date. Callers run this before the label
        /// methods, which read the current date text again on their own.
        /// </summary>
        private void ShowInfo()
        {
            dt = jalneTix.App_Data.MaliCls.ShowSelectedDayInfo(Utility.ConvertPersianToDateTime(txtDate.Text));
            dtCheque = jalneTix.App_Data.ChequeCls.ShowSelectedDayVosol(Utility.ConvertPersianToDateTime(txtDate.Text));
        }

        /// <summary>
        /// When the cash amount is zero, the series is already cleared and the title is blanked, so
        /// nothing is drawn, even if the card or credit amounts are non-zero. The three points are
        /// added in a fixed order: cash, card reader, then credit.
        /// </summary>
        private void ShowChart(long Naghd, long Cart, long Nesie)
        {
            try
            {
                Chart.Visible = true;
                Chart.Series[0].Points.Clear();
                if (Naghd != 0)
                {
                    Chart.Titles[0].Text = "نمودار کل فروش روزانه کاربر " + cmbUser.Text;
                    DataPoint dp = CreateNewPoint(Naghd, "دریافتی نقد");
                    Chart.Series[0].Points.Add(dp);
                    dp = CreateNewPoint(Cart, "دریافتی کارتخوان");
                    Chart.Series[0].Points.Add(dp);
                    dp = CreateNewPoint(Nesie, "جمع نسیه");
                    Chart.Series[0].Points.Add(dp);
                }
                else
                    Chart.Titles[0].Text = "";
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex); }
        }

        /// <summary>
        /// Builds one pie point. In the legend, the chart keyword #PERCENT is replaced by the
        /// point's share of the series total. For example, 600, 300 and 100 show as 60%, 30% and
        /// 10%.
        /// </summary>
        private DataPoint CreateNewPoint(long Naghd, string Legend)
        {
            DataPoint dp = new DataPoint();
            dp.SetValueY(Naghd);
            dp.LegendText = Legend + " (#PERCENT)";
            dp.IsValueShownAsLabel = false;
            return dp;
        }

        /// <summary>
        /// A row counts as outgoing when its Bed value prints as exactly "0". The test compares
        /// strings, so a value rendered as "0.00" does not match.
        /// </summary>
        private bool IsOutcome(DataRow p)
        {
            return p["Bed"].ToString() == "0";
        }

        /// <summary>
        /// A row counts as incoming when its Bes value prints as exactly "0", using the same string
        /// comparison as IsOutcome.
        /// </summary>
        private bool IsIncome(DataRow p)
        {
            return p["Bes"].ToString() == "0";
        }

        private void CmbDataSource()
        {
            try
            {
                cmbCash1.ValueMember = "CashCode";
                cmbCash1.DisplayMember = "CashName";
                cmbCash1.DataSource = jalneTix.App_Data.CashCls.ShowCashInGrid();
                // The bank list gets an "all" row with code 0, which matches the @BankAccCode=0
                // branch in the bank queries, so selecting it sums every account. The two values
                // follow the column order of the bank table.
                DataTable dt = jalneTix.App_Data.BankCls.ShowBankAccInCombo();
                object[] objArray = new object[] { "همه", 0 };
                DataRow row = dt.NewRow();
                row.ItemArray = objArray;
                dt.Rows.InsertAt(row, 0);

                CmbBankAcc1.DisplayMember = "AccBank";
                CmbBankAcc1.ValueMember = "BankAccCode";
                CmbBankAcc1.DataSource = dt;

                cmbBankAcc.DisplayMember = "AccBank";
                cmbBankAcc.ValueMember = "BankAccCode";
                cmbBankAcc.DataSource = dt;

                cmbBankAcckh.DisplayMember = "AccBank";
                cmbBankAcckh.ValueMember = "BankAccCode";
                cmbBankAcckh.DataSource = dt;
                // Selections are cleared after binding. FrmDailyMali_Load then sets index 0
                // explicitly before it attaches any handlers.
                cmbCash1.SelectedIndex = -1;
                CmbBankAcc1.SelectedIndex = cmbBankAcc.SelectedIndex = -1;
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex); }

        }

        /// <summary>
        /// Fills the bank section for transactions of type code 16. The IsDaryaft=0 sum goes to the
        /// out label and the IsDaryaft=1 sum to the in label. A user or account code of 0 removes
        /// that filter in the SQL.
        /// </summary>
        private void ChaneBankAccLabel()
        {
            try
            {
                // Skips all queries while neither bank combo has a selection. This is the state
                // right after CmbDataSource has cleared them.
                if (cmbBankAcc.SelectedIndex != -1 || CmbBankAcc1.SelectedIndex != -1)
                {
                    string sqlQuery = @"Select sum(value) as sumPr from Facmali right join cart on cart.facmalicode=facmali.facmalicode
                                                      where ((FacMali.UserCodeIns=@UserCode ) or (@UserCode=0)) and cast(FacMali.CreationDate as date) = cast(@Date as date)
                                                      and IsDaryaft=0 and ((cart.BankAccCode=@BankAccCode)or(@BankAccCode=0))
                                                      and FacMali.isdel=0 and FMTYpeCode = 16";
                    // The selected codes are converted to Int16, so a code outside the Int16 range
                    // throws, and the catch below reports it.
                    dtBankCash = jalneTix.App_Data.FacCls.Showdb(Convert.ToInt16(cmbUser.SelectedValue), sqlQuery, Utility.ConvertPersianToDateTime(txtDate.Text), Convert.ToInt16(cmbBankAcc.SelectedValue));
                    // A SUM without GROUP BY always returns one row, even when nothing matches. In
                    // that case the column holds NULL, and its ToString gives an empty string.
                    if (dtBankCash.Rows.Count > 0)
                    {
                        lblOutBankAcc.Text = txtBardashtbank.Text = Controller.Utility.ConvertToPrice(dtBankCash.Rows[0]["sumPr"].ToString());

                        sqlQuery = @"Select sum(value) as sumDr from Facmali right join  cart on cart.facmalicode=facmali.facmalicode
                                              where ((FacMali.UserCodeIns=@UserCode)or(@UserCode=0)) and cast(FacMali.CreationDate as date) = cast(@Date as date)
                                              and IsDaryaft=1 and ((cart.BankAccCode=@BankAccCode)or(@BankAccCode=0))
                                              and FacMali.isdel=0 and FMTYpeCode = 16";


                        dtBankCash = jalneTix.App_Data.FacCls.Showdb(Convert.ToInt16(cmbUser.SelectedValue), sqlQuery, Utility.ConvertPersianToDateTime(txtDate.Text), Convert.ToInt16(cmbBankAcc.SelectedValue));
                        lblInBankAcc.Text = txtVarizbanki.Text = Controller.Utility.ConvertToPrice(dtBankCash.Rows[0]["sumDr"].ToString());

                        // Remaind is computed by parsing back the formatted label texts. For
                        // example, in 500,000 and out 800,000 give -300,000, which is shown as
                        // 300,000 with the creditor suffix. A result of zero or more gets the
                        // debtor suffix.
                        long Remaind = Utility.ConvertCommaToPrice(lblInBankAcc.Text) - Utility.ConvertCommaToPrice(lblOutBankAcc.Text);
                        lblRemaindBankAcc.Text = Utility.ConvertToPrice(Remaind < 0 ? Remaind * -1 : Remaind) + (Remaind < 0 ? "  بستانکار  " : "  بدهکار  ");
                    }
                }

            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex); }

        }

        /// <summary>
        /// Does the same for type code 15 with cmbBankAcckh. Here the IsDaryaft=1 sum feeds the out
        /// label and the IsDaryaft=0 sum feeds the in label, the reverse of ChaneBankAccLabel.
        /// There is no selection guard: with no selection, Convert.ToInt16 turns a null
        /// SelectedValue into 0.
        /// </summary>
        private void ChaneBankAccLabelkh()
        {
            try
            {
                string sqlQuery = @"Select sum(value) as sumPr from Facmali right join cart on cart.facmalicode=facmali.facmalicode
                                                      where ((FacMali.UserCodeIns=@UserCode ) or (@UserCode=0)) and cast(FacMali.CreationDate as date) = cast(@Date as date)
                                                      and IsDaryaft=1 and ((cart.BankAccCode=@BankAccCode)or(@BankAccCode=0))
                                                      and FacMali.isdel=0 and FMTYpeCode = 15";
                dtBankCash = jalneTix.App_Data.FacCls.Showdb(Convert.ToInt16(cmbUser.SelectedValue), sqlQuery, Utility.ConvertPersianToDateTime(txtDate.Text), Convert.ToInt16(cmbBankAcckh.SelectedValue));
                if (dtBankCash.Rows.Count > 0)
                {
                    lblOutBankAcckh.Text = Controller.Utility.ConvertToPrice(dtBankCash.Rows[0]["sumPr"].ToString());
                }

                sqlQuery = @"Select sum(value) as sumDr from Facmali right join cart on cart.facmalicode=facmali.facmalicode
                                              where ((FacMali.UserCodeIns=@UserCode)or(@UserCode=0)) and cast(FacMali.CreationDate as date) = cast(@Date as date)
                                              and IsDaryaft=0 and ((cart.BankAccCode=@BankAccCode)or(@BankAccCode=0))
                                              and FacMali.isdel=0 and FMTYpeCode = 15";
                dtBankCash = jalneTix.App_Data.FacCls.Showdb(Convert.ToInt16(cmbUser.SelectedValue), sqlQuery, Utility.ConvertPersianToDateTime(txtDate.Text), Convert.ToInt16(cmbBankAcckh.SelectedValue));
                if (dtBankCash.Rows.Count > 0)
                {
                    lblInBankAcckh.Text = Controller.Utility.ConvertToPrice(dtBankCash.Rows[0]["sumDr"].ToString());
                }


                // The remainder uses the same sign rule as the sales bank section: the absolute
                // value is shown, followed by the creditor suffix when the result is negative.
                long Remaind = Utility.ConvertCommaToPrice(lblInBankAcckh.Text) - Utility.ConvertCommaToPrice(lblOutBankAcckh.Text);
                lblRemaindBankAcckh.Text = Utility.ConvertToPrice(Remaind < 0 ? Remaind * -1 : Remaind) + (Remaind < 0 ? "  بستانکار  " : "  بدهکار  ");
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex); }

        }

        /// <summary>
        /// Loads the CashIn and CashOut totals for the chosen cash box on the selected date. The
        /// code is converted with ToInt32 here, unlike the Int16 bank codes.
        /// </summary>
        private void ChangeCashLabel()
        {
            try
            {
                if (cmbCash1.SelectedIndex != -1)
                {
                    dtBankCash = new DataTable();
                    dtBankCash = jalneTix.App_Data.MaliCls.ShowSelectedDayInfoCash(Utility.ConvertPersianToDateTime(txtDate.Text), Convert.ToInt32(cmbCash1.SelectedValue));
                    if (dtBankCash.Rows.Count > 0)
                    {
                        lblOutCash.Text = Controller.Utility.ConvertToPrice(dtBankCash.Rows[0]["CashOut"].ToString());
                        lblInCash.Text = Controller.Utility.ConvertToPrice(dtBankCash.Rows[0]["CashIn"].ToString());

                        // Same sign rule as the bank sections: in minus out, with a negative
                        // result shown as a positive amount followed by the creditor suffix.
                        long Remaind = Utility.ConvertCommaToPrice(lblInCash.Text) - Utility.ConvertCommaToPrice(lblOutCash.Text);
                        lblRemaindCash.Text = Utility.ConvertToPrice(Remaind < 0 ? Remaind * -1 : Remaind) + (Remaind < 0 ? "  بستانکار  " : "  بدهکار  ");
                    }
                }
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex); }

        }

        /// <summary>
        /// Sends the current label texts into the ReportA4 template and opens a preview. Nothing is
        /// recomputed here, so the report shows whatever the labels last displayed.
        /// </summary>
        private void PrintFactor()
        {
            try
            {

                DataTable dt = new DataTable();
                StiReport report = new StiReport();
                string reportPath = Utility.GetExecutingAssemblyPath() + "\\Report\\Mali\\FrmReportMaliUser\\ReportA4.mrt";
                // If the template is missing, the method shows a message and stops before creating
                // any report state.
                if (!File.Exists(reportPath))
                {
                    MyMessageBox.Show("فایل گزارش  پیدا نشد!", "خطا", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                    return;
                }
                report.Load(reportPath);
                ExtentionFunctions.ResetReportMrt(report);

                // Admins see the designer only when the design setting is on. The empty local
                // table is registered as DailyMali so the designer can show that data source.
                if (jalneTix.Properties.Settings.Default.IsShowDesignReport && (Enums.UserType)jalneTix.App_Data.AutenticationCls.userTypeCode == Enums.UserType.Admin)
                {
                    report.BusinessObjectsStore.Clear();
                    report.RegBusinessObject("DailyMali", dt);
                    report.Design();
                }
                // Each name assigned below must exist as a variable in the .mrt dictionary. A name
                // the template lacks will fail here, and the catch reports the error.
                report.Dictionary.Variables["Date"].Value = ExtentionFunctions.ConvertToPersianDateString(jalneTix.App_Data.DateCls.Now).ToString();
                report.Dictionary.Variables["ReportDate"].Value = txtDate.Text.ToString();

                //user
                report.Dictionary.Variables["User"].Value = cmbUser.Text;
                report.Dictionary.Variables["CashMain"].Value = lblCashNameUser.Text;
                report.Dictionary.Variables["SumFactor"].Value = lblSumFactor.Text;
                report.Dictionary.Variables["SumTakhfif"].Value = lblSumTakhfif.Text;
                report.Dictionary.Variables["BarghashForosh"].Value = lblSumFactorB.Text;
                report.Dictionary.Variables["KhalesForosh"].Value = lblRemaindforosh.Text;
                report.Dictionary.Variables["SumNaghd"].Value = lblRemaindCash.Text;
                report.Dictionary.Variables["SumCart"].Value = lblSumCart.Text;
                report.Dictionary.Variables["CountFactor"].Value = lblCountFactor.Text;
                report.Dictionary.Variables["BankAcc"].Value = cmbBankAcc.Text;
                report.Dictionary.Variables["OutBankAcc"].Value = lblOutBankAcc.Text;
                report.Dictionary.Variables["InBankAcc"].Value = lblInBankAcc.Text;
                report.Dictionary.Variables["RemaindBankAcc"].Value = lblRemaindBankAcc.Text;
                report.Dictionary.Variables["NaghdPar"].Value = lblOutCash.Text;
                report.Dictionary.Variables["CartPar"].Value = lblSumCartPar.Text;
                report.Dictionary.Variables["SumNesie"].Value = lblSumNesie.Text;
                report.Dictionary.Variables["SumNaghdCart"].Value = lblSumNaghdCart.Text;
                report.Dictionary.Variables["SumFactorKh"].Value = lblSumFactorkharid.Text;
                report.Dictionary.Variables["SumTakhfifKh"].Value = lblSumTakhfifkharid.Text;
                report.Dictionary.Variables["SumFactorKhB"].Value = lblSumFactorkharidB.Text;
                report.Dictionary.Variables["KhalesKh"].Value = lblRemaindkharid.Text;
                report.Dictionary.Variables["CashKh"].Value = lblCashkharid.Text;
                report.Dictionary.Variables["SumCartKh"].Value = lblSumCartkharid.Text;
                report.Dictionary.Variables["CountFactorKh"].Value = lblCountFactorkharid.Text;
                report.Dictionary.Variables["BankAccKh"].Value = cmbBankAcckh.Text;
                report.Dictionary.Variables["OutBankAccKh"].Value = lblOutBankAcckh.Text;
                report.Dictionary.Variables["InBankAccKh"].Value = lblInBankAcckh.Text;
                report.Dictionary.Variables["RemaindBankAccKh"].Value = lblRemaindBankAcckh.Text;
                report.Dictionary.Variables["SumChequeKh"].Value = lblSumchequekharid.Text;
                report.Dictionary.Variables["SumChequeKharjiKh"].Value = lblSumcheque3kharid.Text;
                report.Dictionary.Variables["SumNaghdKhDar"].Value = lblSumNaghdkhariddar.Text;
                report.Dictionary.Variables["SumCartKhDar"].Value = lblSumCartkhariddary.Text;
                // The shared report setup runs after all variables are assigned and before printer
                // settings are applied.
                Interfaces.GlobalReport(report);

                StiPrinterSettings printerSettings = new StiPrinterSettings();
                // The preview is tied to the default printer, so printing from it goes there
                // unless the user changes it.
                printerSettings.PrinterName = Utility.GetDefaultPrinter();
                report.PrinterSettings = printerSettings;
                report.Show();
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex); }

        }

        /// <summary>
        /// A user change refreshes only the user figures. Unlike cmb_SelectedIndexChanged, it does
        /// not reload the day tables.
        /// </summary>
        private void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ChangeUserInfo();

            }
            catch (Exception ex) { ErrorHandler.ShowError("اطلاعات کاربر صندوق یافت نشد", ex); }

        }
    }
}
