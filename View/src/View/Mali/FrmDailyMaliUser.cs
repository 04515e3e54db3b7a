/*
 * Shows one day's sales and money movement for a selected cash-desk user, or for all users, and
 * can print those figures through a Stimulsoft template. On load the shift, user, cash-desk and
 * bank-account combos are bound, default selections are made, and only then is the date box hooked
 * up. ChangeUserInfo is the central refresh: the user combo, the shift checkbox and combo, and the
 * four time spinners all lead to it, and it picks one of three FacCls queries to fill the sales
 * labels and the pie chart. ChaneBankAccLabel and ChangeCashLabel compute the bank and cash
 * balances separately. The labels themselves act as shared state, because totals are parsed back
 * from their text and printing copies that text into report variables. The FromTime and ToTime
 * fields carry the active time range between the shift combo, the spinners and the invoice detail
 * dialog.
 */
namespace View.Mali
{
    using Controller;
    using jalneTix;
    using jalneTix.App_Data;
    using jalneTix.Properties;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Title = System.Windows.Forms.DataVisualization.Charting.Title;

    /// <summary>
    /// A single dialog whose fields hold the query results and time range, shared by its event
    /// handlers. Most handlers end in ChangeUserInfo, so that method's guards decide whether
    /// anything is queried at all.
    /// </summary>
    public class FrmDailyMaliUser : Form
    {
        /// <summary>
        /// Filled by GetData for the current date, and replaced on each reload rather than merged.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataTable dtCheque = new DataTable();
        /// <summary>
        /// Holds the latest bank or cash query result. ChaneBankAccLabel and ChangeCashLabel each
        /// overwrite it, so its contents depend on which of them ran last.
        /// </summary>
        private DataTable dtBankCash = new DataTable();
        private DataTable dtShifAllForPrint = null;
        private IContainer components = null;
        /// <summary>
        /// The shift time range sent to the by-shift report and to the invoice detail dialog. It
        /// stays TimeSpan.Zero until the spinners, btnAllFactor_Click or the shift combo first
        /// assign it.
        /// </summary>
        private System.TimeSpan FromTime;
        private System.TimeSpan ToTime;
        private Panel panel1;
        private Label label2;
        private Label label1;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart;
        private GroupBox groupBox2;
        private ComboBox cmbBankAcc;
        private Label label15;
        private ComboBox cmbCash;
        private Label lblCashNameUser;
        private GroupBox groupBox3;
        private Label label18;
        private Label lblOutCash;
        private Label label16;
        private Label label21;
        private Label label23;
        private Label lblInCash;
        private Label lblInBankAcc;
        private Label lblOutBankAcc;
        private MyButton btnReturn;
        private MyButton btnPrint;
        private GroupBox groupBox4;
        private Label lblCountFactor;
        private Label lblSumFactor;
        private Label label20;
        private ComboBox cmbUser;
        private Label label22;
        private Label label26;
        private Label label27;
        private Label lblSumNesie;
        private Label lblSumCart;
        private Label lblRemaindBankAcc;
        private Label label6;
        private Label lblRemaindCash;
        private Label label4;
        private Label label3;
        private Label label11;
        private Label lblSumNaghdCart;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label5;
        private MyButton btnDetail;
        private MyMaskedTextBox txtDate;
        private MyButton btnDetailCash;
        private MyButton btnCart;
        private MyButton btnNaghd;
        private MyButton btnAllFactor;
        private Label lblSumTakhfif;
        private Label label12;
        private ComboBox cmbShift;
        private Label lblShift;
        private Label label13;
        private CheckBox chShift;
        private NumericUpDown HourFromTime;
        private NumericUpDown MinFromTime;
        private NumericUpDown HourToTime;
        private NumericUpDown MinToTime;
        private Label label19;
        private Label label17;
        private Label label14;
        private Label label10;
        private Panel PnlShift;

        public FrmDailyMaliUser()
        {
            this.InitializeComponent();
            // Runs the ReportRozane permission check on this form right after its controls exist.
            Utility.CheckPermission(Enums.PermissionType.ReportRozane, null, null, null, this, false);
        }

        /// <summary>
        /// Display and value members are set before DataSource, so the bound rows show their Title
        /// and yield ShiftCode. If binding selects a row, CmbShift_SelectedValueChanged runs while
        /// cmbUser has no selection yet, and ChangeUserInfo's user-index check then stops it from
        /// querying.
        /// </summary>
        private void BindCmbShift()
        {
            this.cmbShift.DisplayMember = "Title";
            this.cmbShift.ValueMember = "ShiftCode";
            this.cmbShift.DataSource = ShifteKariCls.ShowShiftInGrid();
        }

        private void BindCmbUser()
        {
            try
            {
                // The table must carry UserCode, NameUr and Cash columns. The combo binds the
                // first two, and ChangeUserInfo reads Cash to fill lblCashNameUser.
                DataTable dataTable = UserCls.ShowInGrid();
                // Placeholder "all users" row with UserCode -1. ChangeUserInfo switches to the
                // all-users report on -1, so the values must follow the column order of the table
                // UserCls.ShowInGrid returns.
                object[] itemArray = new object[] { "همه", "همه", "", -1, 1, "", "", 1 };
                DataRow row = dataTable.NewRow();
                row.ItemArray = itemArray;
                dataTable.Rows.InsertAt(row, 0);
                // The label in the user combo comes from NameUr, while the value read everywhere
                // else is UserCode.
                this.cmbUser.DisplayMember = "NameUr";
                this.cmbUser.ValueMember = "UserCode";
                // Detach the handler while rebinding, so setting DataSource does not run
                // ChangeUserInfo against a half-bound combo.
                this.cmbUser.SelectedIndexChanged -= new EventHandler(this.cmbUser_SelectedIndexChanged);
                this.cmbUser.DataSource = dataTable;
                this.cmbUser.SelectedIndexChanged += new EventHandler(this.cmbUser_SelectedIndexChanged);
                // Reattached before this line, so selecting the logged-in user here does trigger
                // ChangeUserInfo.
                this.cmbUser.SelectedValue = AutenticationCls.usercode;
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("کاربران صندوق یافت نشد", exception, true, "BindCmbUser");
            }
        }

        /// <summary>
        /// Opens the invoice detail dialog for the selected user and date. When the shift filter is
        /// on, it first rebuilds FromTime and ToTime from the spinners so the dialog matches what
        /// is on screen.
        /// </summary>
        private void btnAllFactor_Click(object sender, EventArgs e)
        {
            // Skipped for the "all users" row (-1) and for any non-positive code.
            if (Convert.ToInt32(this.cmbUser.SelectedValue) > 0)
            {
                Factor.FrmDetailFactor factor;
                if (this.chShift.Checked)
                {
                    int fromHour = Convert.ToInt32(this.HourFromTime.Value);
                    int fromMinute = Convert.ToInt32(this.MinFromTime.Value);
                    int toHour = Convert.ToInt32(this.HourToTime.Value);
                    int toMinute = Convert.ToInt32(this.MinToTime.Value);
                    // The "h:m" text parses as hours and minutes. For example, "8:5" becomes
                    // 08:05.
                    this.FromTime = System.TimeSpan.Parse(fromHour + ":" + fromMinute);
                    this.ToTime = System.TimeSpan.Parse(toHour + ":" + toMinute);
                }
                // The dialog also receives the checkbox state. With the filter off, the two times
                // passed are whatever the fields last held, and the flag tells the dialog whether
                // to use them.
                factor = new Factor.FrmDetailFactor(Convert.ToInt32(this.cmbUser.SelectedValue), Utility.ConvertPersianToDateTime(this.txtDate.Text), this.chShift.Checked, this.FromTime, this.ToTime);
                factor.ShowDialog();
            }
        }

        /// <summary>
        /// Opens bank-account details for a real user, with -1 as the account code instead of a
        /// value from cmbBankAcc.
        /// </summary>
        private void btnCart_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.cmbUser.SelectedValue) > 0)
            {
                BankAcc.FrmDetailBankAcc acc = new BankAcc.FrmDetailBankAcc(Convert.ToInt32(this.cmbUser.SelectedValue), -1, Utility.ConvertPersianToDateTime(this.txtDate.Text.Trim()));
                acc.ShowDialog();
            }
        }

        /// <summary>
        /// Uses both combos: the account from cmbBankAcc and the user from cmbUser, with the date
        /// trimmed before conversion.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Code 0 is the "all accounts" row, so details open only for a specific account.
            if (Convert.ToInt32(this.cmbBankAcc.SelectedValue) > 0)
            {
                BankAcc.FrmDetailBankAcc acc = new BankAcc.FrmDetailBankAcc(Convert.ToInt32(this.cmbUser.SelectedValue), Convert.ToInt32(this.cmbBankAcc.SelectedValue), Utility.ConvertPersianToDateTime(this.txtDate.Text.Trim()));
                acc.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike btnNaghd_Click, this passes the user code with no positive check, so the
        /// all-users value -1 can reach the dialog.
        /// </summary>
        private void btnDetailCash_Click(object sender, EventArgs e)
        {
            Cash.FrmDetailCash cash = new Cash.FrmDetailCash(Convert.ToInt32(this.cmbUser.SelectedValue), Utility.ConvertPersianToDateTime(this.txtDate.Text));
            cash.ShowDialog();
        }

        /// <summary>
        /// Opens cash details for the selected user and date, but only when a real user row is
        /// selected.
        /// </summary>
        private void btnNaghd_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.cmbUser.SelectedValue) > 0)
            {
                Cash.FrmDetailCash cash = new Cash.FrmDetailCash(Convert.ToInt32(this.cmbUser.SelectedValue), Utility.ConvertPersianToDateTime(this.txtDate.Text));
                cash.ShowDialog();
            }
        }

        /// <summary>
        /// The Print button and Ctrl+P in ProcessCmdKey both lead to PrintFactor.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.PrintFactor();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Binds the cash-desk and bank-account combos, then leaves both with no selection.
        /// FrmDailyMali_Load chooses the defaults afterwards.
        /// </summary>
        private void CmbDataSource()
        {
            try
            {
                this.cmbCash.ValueMember = "CashCode";
                this.cmbCash.DisplayMember = "CashName";
                this.cmbCash.DataSource = CashCls.ShowCashInGrid();
                // The bank table's first two columns must match the placeholder values below, a
                // display text and a code.
                DataTable table = BankCls.ShowBankAccInCombo();
                // Placeholder "all accounts" row with BankAccCode 0. ChaneBankAccLabel reads 0 as
                // "sum over every account for the user".
                object[] itemArray = new object[] { "همه", 0 };
                DataRow row = table.NewRow();
                row.ItemArray = itemArray;
                table.Rows.InsertAt(row, 0);
                this.cmbBankAcc.DisplayMember = "AccBank";
                this.cmbBankAcc.ValueMember = "BankAccCode";
                this.cmbBankAcc.DataSource = table;
                // Handlers are removed before the index is reset to -1, so clearing the selection
                // does not reload data through ShowInfo.
                this.cmbBankAcc.SelectedIndexChanged -= new EventHandler(this.cmb_SelectedIndexChanged);
                this.cmbCash.SelectedIndexChanged -= new EventHandler(this.cmb_SelectedIndexChanged);
                // Index -1 makes ChangeCashLabel and ChaneBankAccLabel return at their own index
                // checks. No figures load until Load sets index 0.
                this.cmbCash.SelectedIndex = -1;
                this.cmbBankAcc.SelectedIndex = -1;
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "CmbDataSource");
            }
        }

        /// <summary>
        /// Every selection change reloads the day tables through ShowInfo.
        /// </summary>
        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowInfo();
        }

        private void cmbBankAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each value change, including the ones raised while binding or resetting the index,
        /// recomputes the bank labels.
        /// </summary>
        private void cmbBankAcc_SelectedValueChanged(object sender, EventArgs e)
        {
            this.ChaneBankAccLabel();
        }

        private void cmbCash_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A new cash desk recomputes the cash in, out and balance labels for the current date.
        /// </summary>
        private void cmbCash_SelectedValueChanged(object sender, EventArgs e)
        {
            this.ChangeCashLabel();
        }

        private void CmbShift_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // -1 occurs while the list is unbound or after chShift clears it.
                if (this.cmbShift.SelectedIndex > -1)
                {
                    // The selected ShiftCode fetches that one shift's stored FromTime and ToTime.
                    DataTable table = ShifteKariCls.ShowShiftByCode(Convert.ToInt32(this.cmbShift.SelectedValue));
                    if (table.Rows.Count > 0)
                    {
                        // Spinners are set from the shift's stored times. Each ValueChanged also
                        // runs ChangeUserInfo.
                        System.TimeSpan span = System.TimeSpan.Parse(table.Rows[0]["FromTime"].ToString());
                        int hours = span.Hours;
                        int minutes = span.Minutes;
                        // For example, a stored shift from 08:30 to 16:00 sets the spinners to 8,
                        // 30, 16 and 0, one control at a time.
                        this.MinFromTime.Value = minutes;
                        this.HourFromTime.Value = hours;
                        span = System.TimeSpan.Parse(table.Rows[0]["ToTime"].ToString());
                        hours = span.Hours;
                        minutes = span.Minutes;
                        this.MinToTime.Value = minutes;
                        this.HourToTime.Value = hours;
                    }
                    // Assigned straight from the stored strings, so the fields keep the full
                    // stored range rather than only what the spinners can show.
                    this.FromTime = System.TimeSpan.Parse(table.Rows[0]["FromTime"].ToString());
                    this.ToTime = System.TimeSpan.Parse(table.Rows[0]["ToTime"].ToString());
                    // Requery once the fields hold the full shift range.
                    this.ChangeUserInfo();
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "CmbShift_SelectedValueChanged");
            }
        }

        /// <summary>
        /// ChangeUserInfo catches its own errors as well, so this outer handler only sees failures
        /// that escape it.
        /// </summary>
        private void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.ChangeUserInfo();
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("اطلاعات کاربر صندوق یافت نشد", exception, true, "cmbUser_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Picks the bank query by account code. Code 0 sums every account for the user, and any
        /// other code asks for that one account. The user code from cmbUser is passed unchanged
        /// either way.
        /// </summary>
        private void ChaneBankAccLabel()
        {
            try
            {
                if (this.cmbBankAcc.SelectedIndex != -1)
                {
                    if (Convert.ToInt32(this.cmbBankAcc.SelectedValue) == 0)
                    {
                        this.dtBankCash = MaliCls.ShowSumBankAccForUser(Utility.ConvertPersianToDateTime(this.txtDate.Text), Convert.ToInt32(this.cmbUser.SelectedValue));
                    }
                    else
                    {
                        this.dtBankCash = MaliCls.ShowSelectedDayInfoBank(Utility.ConvertPersianToDateTime(this.txtDate.Text), Convert.ToInt32(this.cmbBankAcc.SelectedValue), Convert.ToInt32(this.cmbUser.SelectedValue));
                    }
                    // With no rows, the three bank labels keep their previous text.
                    if (this.dtBankCash.Rows.Count > 0)
                    {
                        this.lblOutBankAcc.Text = Utility.ConvertToPrice(this.dtBankCash.Rows[0]["sumPr"].ToString());
                        this.lblInBankAcc.Text = Utility.ConvertToPrice(this.dtBankCash.Rows[0]["sumDr"].ToString());
                        // Both amounts are parsed back from the formatted label text. The labels
                        // must be filled first, and their formatting must round-trip through
                        // ConvertCommaToPrice.
                        long balance = Utility.ConvertCommaToPrice(this.lblInBankAcc.Text) - Utility.ConvertCommaToPrice(this.lblOutBankAcc.Text);
                        // The balance is in minus out, shown as an absolute value with a side
                        // word. For example, in 500 and out 800 gives -300, shown as "300" with
                        // the negative-case suffix. Zero or positive values take the other suffix.
                        this.lblRemaindBankAcc.Text = Utility.ConvertToPrice((balance < 0L) ? (balance * -1L) : balance) + ((balance < 0L) ? "  بستانکار  " : "  بدهکار  ");
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "ChaneBankAccLabel");
            }
        }

        /// <summary>
        /// The cash figures depend only on the selected cash desk and the date, not on the selected
        /// user.
        /// </summary>
        private void ChangeCashLabel()
        {
            try
            {
                if (this.cmbCash.SelectedIndex != -1)
                {
                    this.dtBankCash = new DataTable();
                    this.dtBankCash = MaliCls.ShowSelectedDayInfoCash(Utility.ConvertPersianToDateTime(this.txtDate.Text), Convert.ToInt32(this.cmbCash.SelectedValue));
                    // With no rows, the cash labels keep their previous text.
                    if (this.dtBankCash.Rows.Count > 0)
                    {
                        this.lblOutCash.Text = Utility.ConvertToPrice(this.dtBankCash.Rows[0]["CashOut"].ToString());
                        this.lblInCash.Text = Utility.ConvertToPrice(this.dtBankCash.Rows[0]["CashIn"].ToString());
                        long balance = Utility.ConvertCommaToPrice(this.lblInCash.Text) - Utility.ConvertCommaToPrice(this.lblOutCash.Text);
                        // Same sign rule as the bank balance: the absolute value plus a suffix
                        // chosen by whether in minus out is negative.
                        this.lblRemaindCash.Text = Utility.ConvertToPrice((balance < 0L) ? (balance * -1L) : balance) + ((balance < 0L) ? "  بستانکار  " : "  بدهکار  ");
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "ChangeCashLabel");
            }
        }

        /// <summary>
        /// Rebuilds every sales figure for the selected user and date. The time range comes from
        /// the spinners when the shift filter is on. The query depends on whether the all-users row
        /// is selected and whether the filter is checked.
        /// </summary>
        private void ChangeUserInfo()
        {
            try
            {
                if (this.cmbUser.SelectedIndex > -1)
                {
                    // Stays empty only if none of the three queries below assigns it.
                    DataTable table = new DataTable();
                    int fromHour = Convert.ToInt32(this.HourFromTime.Value);
                    int fromMinute = Convert.ToInt32(this.MinFromTime.Value);
                    int toHour = Convert.ToInt32(this.HourToTime.Value);
                    int toMinute = Convert.ToInt32(this.MinToTime.Value);
                    // The range is rebuilt only when the shift filter is on and the spinners hold
                    // plausible hour and minute values. Otherwise FromTime and ToTime keep their
                    // previous values.
                    if (((this.chShift.Checked && (fromHour <= 24)) && ((fromMinute <= 59) && (toHour <= 24))) && (toMinute <= 59))
                    {
                        this.FromTime = System.TimeSpan.Parse(fromHour + ":" + fromMinute);
                        this.ToTime = System.TimeSpan.Parse(toHour + ":" + toMinute);
                    }
                    // -1 is the placeholder "all users" row. That report takes no time range, so
                    // the shift controls are disabled.
                    if (Convert.ToInt32(this.cmbUser.SelectedValue) == -1)
                    {
                        table = FacCls.ShowReportDailyAllUser(Utility.ConvertPersianToDateTime(this.txtDate.Text));
                        // These controls are enabled again through chShift_CheckedChanged, which
                        // sets them from the checkbox state.
                        this.PnlShift.Enabled = this.cmbShift.Enabled = false;
                    }
                    else if (!this.chShift.Checked)
                    {
                        table = FacCls.ShowReportDailyUser(Convert.ToInt32(this.cmbUser.SelectedValue), Utility.ConvertPersianToDateTime(this.txtDate.Text));
                    }
                    else
                    {
                        // The range used here may come from the spinners above or straight from
                        // CmbShift_SelectedValueChanged.
                        table = FacCls.ShowReportDailyByShiftUser(Convert.ToInt32(this.cmbUser.SelectedValue), Utility.ConvertPersianToDateTime(this.txtDate.Text), this.FromTime, this.ToTime);
                    }
                    // With no rows, every total is reset to "0" so figures from the previous
                    // selection do not linger.
                    if (table.Rows.Count > 0)
                    {
                        // Refresh the bank figures for the newly selected user before the sales
                        // labels.
                        this.ChaneBankAccLabel();
                        // Each raw column value is formatted with Utility.ConvertToPrice before it
                        // is shown.
                        this.lblSumCart.Text = Utility.ConvertToPrice(table.Rows[0]["SumCart"].ToString());
                        this.lblSumFactor.Text = Utility.ConvertToPrice(table.Rows[0]["SumForosh"].ToString());
                        this.lblSumTakhfif.Text = Utility.ConvertToPrice(table.Rows[0]["SumTakhfif"].ToString());
                        // ChangeCashLabel also writes this label. In txtDate_TextChanged this call
                        // comes later, so the cash total set here is the one shown and the one
                        // read by the sum below.
                        this.lblRemaindCash.Text = Utility.ConvertToPrice(table.Rows[0]["SumNaghd"].ToString());
                        this.lblSumNesie.Text = Utility.ConvertToPrice(table.Rows[0]["SumNesie"].ToString());
                        this.lblCountFactor.Text = Utility.ConvertToPrice(table.Rows[0]["CountFac"].ToString());
                        // Cash plus card, rebuilt from the two formatted labels. For example,
                        // 1,200 and 800 give 2,000.
                        this.lblSumNaghdCart.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(this.lblSumCart.Text) + Utility.ConvertCommaToPrice(this.lblRemaindCash.Text));
                        // These labels are hidden during Load and become visible after the first
                        // result that has rows. The zero path below leaves their visibility
                        // unchanged.
                        this.lblCountFactor.Visible = this.lblSumNesie.Visible = this.lblSumCart.Visible = this.lblSumFactor.Visible = true;
                        // The chart takes the raw column values rather than the formatted label
                        // text.
                        this.ShowChart(Convert.ToInt64(table.Rows[0]["SumNaghd"].ToString()), Convert.ToInt64(table.Rows[0]["SumCart"].ToString()), Convert.ToInt64(table.Rows[0]["SumNesie"].ToString()));
                    }
                    else
                    {
                        this.lblSumNesie.Text = this.lblCountFactor.Text = this.lblSumFactor.Text = this.lblSumCart.Text = this.lblSumNaghdCart.Text = this.lblRemaindCash.Text = this.lblOutCash.Text = this.lblInBankAcc.Text = this.lblOutBankAcc.Text = this.lblRemaindBankAcc.Text = this.lblSumTakhfif.Text = "0";
                        // Zero cash makes ShowChart clear the slices and blank the title.
                        this.ShowChart(0L, 0L, 0L);
                    }
                    // Finds the bound row whose UserCode matches the selection and shows its Cash
                    // column. For the placeholder row this is the value placed in its item array.
                    this.lblCashNameUser.Text = "صندوق :    " + (cmbUser.DataSource as DataTable).Rows.OfType<DataRow>().FirstOrDefault(p => p["UserCode"].ToString() == cmbUser.SelectedValue.ToString())["Cash"].ToString();
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "ChangeUserInfo");
            }
        }

        /// <summary>
        /// Builds one pie slice. The chart replaces #PERCENT in the legend with the slice's share
        /// of the total.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.DataPoint CreateNewPoint(long Naghd, string Legend)
        {
            System.Windows.Forms.DataVisualization.Charting.DataPoint point = new System.Windows.Forms.DataVisualization.Charting.DataPoint();
            point.SetValueY(new object[] { Naghd });
            point.LegendText = Legend + " (#PERCENT)";
            point.IsValueShownAsLabel = false;
            return point;
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmDailyMali_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters. Combos are bound first, then default selections are made. Only
                // after that is txtDate.TextChanged attached, so the designer-set date does not
                // trigger loads during setup.
                this.BindCmbShift();
                this.BindCmbUser();
                this.CmbDataSource();
                // Index 0 is the all-users row inserted by BindCmbUser, which replaces the
                // logged-in user chosen there and runs ChangeUserInfo.
                this.cmbUser.SelectedIndex = 0;
                this.cmbCash.SelectedIndex = 0;
                // Index 0 is the all-accounts row with code 0. Its value change runs
                // ChaneBankAccLabel with summed account figures.
                this.cmbBankAcc.SelectedIndex = 0;
                // Hidden after the selections above, which may already have shown them through
                // ChangeUserInfo. The call at the end shows them again if the report has rows.
                this.lblCountFactor.Visible = this.lblSumNesie.Visible = this.lblSumCart.Visible = this.lblSumFactor.Visible = false;
                // Attached here rather than in InitializeComponent, so the initial Text assignment
                // does not fire it.
                this.txtDate.TextChanged += new EventHandler(this.txtDate_TextChanged);
                this.ChangeUserInfo();
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "FrmDailyMali_Load");
            }
        }

        /// <summary>
        /// The date text is converted separately for each query, so both tables always use the same
        /// date string.
        /// </summary>
        private void GetData()
        {
            // Both tables are reloaded for the date currently typed in txtDate.
            this.dt = MaliCls.ShowSelectedDayInfo(Utility.ConvertPersianToDateTime(this.txtDate.Text));
            this.dtCheque = ChequeCls.ShowSelectedDayVosol(Utility.ConvertPersianToDateTime(this.txtDate.Text));
        }

        /// <summary>
        /// KeyDown fires before the key changes Value, so this requery sees the previous value. The
        /// ValueChanged handler runs again once the value updates.
        /// </summary>
        private void HourFromTime_KeyDown(object sender, KeyEventArgs e)
        {
            this.ChangeUserInfo();
        }

        /// <summary>
        /// Any change to a time spinner requeries. When the shift filter is off, ChangeUserInfo
        /// ignores the spinners and uses the day-wide report.
        /// </summary>
        private void HourFromTime_ValueChanged(object sender, EventArgs e)
        {
            this.ChangeUserInfo();
        }

        private void HourToTime_KeyDown(object sender, KeyEventArgs e)
        {
            this.ChangeUserInfo();
        }

        private void HourToTime_ValueChanged(object sender, EventArgs e)
        {
            this.ChangeUserInfo();
        }

        /// <summary>
        /// Builds the layout, a single-series pie chart whose legend is docked at the bottom, and
        /// the event wiring. The spinners are limited to hours 0 to 23 and minutes 0 to 59, which
        /// lies inside the bounds ChangeUserInfo checks. txtDate uses a digit mask with slashes.
        /// Its TextChanged handler is not attached here, so the initial Text assignment raises
        /// nothing.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea area = new ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            Series series = new Series();
            Title title = new Title();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmDailyMaliUser));
            this.panel1 = new Panel();
            this.label2 = new Label();
            this.label1 = new Label();
            this.Chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox2 = new GroupBox();
            this.btnDetail = new MyButton();
            this.lblRemaindBankAcc = new Label();
            this.label6 = new Label();
            this.lblInBankAcc = new Label();
            this.lblOutBankAcc = new Label();
            this.label18 = new Label();
            this.cmbBankAcc = new ComboBox();
            this.label15 = new Label();
            this.label16 = new Label();
            this.cmbCash = new ComboBox();
            this.lblCashNameUser = new Label();
            this.groupBox3 = new GroupBox();
            this.btnCart = new MyButton();
            this.btnNaghd = new MyButton();
            this.lblRemaindCash = new Label();
            this.label7 = new Label();
            this.label4 = new Label();
            this.label21 = new Label();
            this.lblInCash = new Label();
            this.label23 = new Label();
            this.label20 = new Label();
            this.lblCountFactor = new Label();
            this.lblSumCart = new Label();
            this.btnDetailCash = new MyButton();
            this.label5 = new Label();
            this.lblOutCash = new Label();
            this.label3 = new Label();
            this.groupBox4 = new GroupBox();
            this.chShift = new CheckBox();
            this.cmbShift = new ComboBox();
            this.lblShift = new Label();
            this.lblSumTakhfif = new Label();
            this.label12 = new Label();
            this.btnAllFactor = new MyButton();
            this.lblSumNaghdCart = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.lblSumNesie = new Label();
            this.label27 = new Label();
            this.label26 = new Label();
            this.lblSumFactor = new Label();
            this.cmbUser = new ComboBox();
            this.label22 = new Label();
            this.label13 = new Label();
            this.PnlShift = new Panel();
            this.label19 = new Label();
            this.HourToTime = new NumericUpDown();
            this.label17 = new Label();
            this.HourFromTime = new NumericUpDown();
            this.MinFromTime = new NumericUpDown();
            this.MinToTime = new NumericUpDown();
            this.label10 = new Label();
            this.label14 = new Label();
            this.label11 = new Label();
            this.btnReturn = new MyButton();
            this.btnPrint = new MyButton();
            this.txtDate = new MyMaskedTextBox();
            this.panel1.SuspendLayout();
            this.Chart.BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.PnlShift.SuspendLayout();
            this.HourToTime.BeginInit();
            this.HourFromTime.BeginInit();
            this.MinFromTime.BeginInit();
            this.MinToTime.BeginInit();
            base.SuspendLayout();
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x3d0, 0x1c);
            this.panel1.TabIndex = 6;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("B Titr", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x3ce, 0x1a);
            this.label2.TabIndex = 0;
            this.label2.Text = "گردش حساب روزانه صندوق و کاربران";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0x1ef, 0x2a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x52, 0x18);
            this.label1.TabIndex = 8;
            this.label1.Text = "انتخاب تاریخ :";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.Chart.BackColor = Color.AliceBlue;
            this.Chart.BackImageAlignment = ChartImageAlignmentStyle.Center;
            this.Chart.BackSecondaryColor = Color.AliceBlue;
            this.Chart.BorderlineColor = Color.Black;
            area.Area3DStyle.Enable3D = true;
            area.Area3DStyle.Inclination = 0x19;
            area.Area3DStyle.IsRightAngleAxes = false;
            area.Area3DStyle.Rotation = 0;
            area.BackColor = Color.AliceBlue;
            area.Name = "ChartArea1";
            this.Chart.ChartAreas.Add(area);
            legend.Alignment = StringAlignment.Center;
            legend.BackColor = Color.AliceBlue;
            legend.Docking = Docking.Bottom;
            legend.Font = new System.Drawing.Font("B Yekan", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            legend.IsTextAutoFit = false;
            legend.Name = "Legend1";
            this.Chart.Legends.Add(legend);
            this.Chart.Location = new System.Drawing.Point(0x2d4, 0x27);
            this.Chart.Name = "Chart";
            series.BackImageAlignment = ChartImageAlignmentStyle.Center;
            series.BorderColor = Color.AliceBlue;
            series.ChartArea = "ChartArea1";
            series.ChartType = SeriesChartType.Pie;
            series.Color = Color.AliceBlue;
            series.CustomProperties = "PieLineColor=AliceBlue, MinPixelPointWidth=20, PieDrawingStyle=Concave, PieLabelStyle=Disabled";
            series.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold);
            series.Label = "#SERIESNAME";
            series.LabelBorderDashStyle = ChartDashStyle.NotSet;
            series.Legend = "Legend1";
            series.MarkerStyle = MarkerStyle.Square;
            series.Name = "Series1";
            series.YValuesPerPoint = 6;
            this.Chart.Series.Add(series);
            this.Chart.Size = new Size(0xea, 0x191);
            this.Chart.TabIndex = 11;
            this.Chart.Text = "chart1";
            this.Chart.TextAntiAliasingQuality = TextAntiAliasingQuality.High;
            title.BackColor = Color.AliceBlue;
            title.Font = new System.Drawing.Font("B Titr", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            title.Name = "Title1";
            title.Text = "نمودار کل فروش روزانه کاربر";
            this.Chart.Titles.Add(title);
            this.groupBox2.Controls.Add(this.btnDetail);
            this.groupBox2.Controls.Add(this.lblRemaindBankAcc);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.lblInBankAcc);
            this.groupBox2.Controls.Add(this.lblOutBankAcc);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.cmbBankAcc);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Location = new System.Drawing.Point(0x169, 250);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x155, 220);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.btnDetail.BackColor = Color.WhiteSmoke;
            this.btnDetail.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDetail.Cursor = Cursors.Hand;
            this.btnDetail.FlatAppearance.BorderColor = Color.Teal;
            this.btnDetail.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnDetail.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnDetail.FlatStyle = FlatStyle.Flat;
            this.btnDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25f, FontStyle.Bold);
            this.btnDetail.ID = -1L;
            this.btnDetail.ImageAlign = ContentAlignment.MiddleRight;
            this.btnDetail.Location = new System.Drawing.Point(0x1c, 0x1c);
            this.btnDetail.Margin = new Padding(4);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new Size(30, 0x1d);
            this.btnDetail.TabIndex = 1;
            this.btnDetail.Text = "...";
            this.btnDetail.UseVisualStyleBackColor = false;
            this.btnDetail.Click += new EventHandler(this.btnDetail_Click);
            this.lblRemaindBankAcc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblRemaindBankAcc.BackColor = Color.AliceBlue;
            this.lblRemaindBankAcc.BorderStyle = BorderStyle.FixedSingle;
            this.lblRemaindBankAcc.Font = new System.Drawing.Font("B Yekan", 13.25f);
            this.lblRemaindBankAcc.ForeColor = Color.Black;
            this.lblRemaindBankAcc.Location = new System.Drawing.Point(0x41, 0x94);
            this.lblRemaindBankAcc.Margin = new Padding(4, 0, 4, 0);
            this.lblRemaindBankAcc.Name = "lblRemaindBankAcc";
            this.lblRemaindBankAcc.Size = new Size(0xba, 0x20);
            this.lblRemaindBankAcc.TabIndex = 0x21;
            this.lblRemaindBankAcc.Text = "0";
            this.lblRemaindBankAcc.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(0xff, 0x97);
            this.label6.Margin = new Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x4f, 0x18);
            this.label6.TabIndex = 0x20;
            this.label6.Text = "مانده حساب :";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.lblInBankAcc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblInBankAcc.Font = new System.Drawing.Font("B Yekan", 11.25f);
            this.lblInBankAcc.ForeColor = Color.OrangeRed;
            this.lblInBankAcc.Location = new System.Drawing.Point(0x40, 0x68);
            this.lblInBankAcc.Margin = new Padding(4, 0, 4, 0);
            this.lblInBankAcc.Name = "lblInBankAcc";
            this.lblInBankAcc.Size = new Size(0xba, 0x20);
            this.lblInBankAcc.TabIndex = 0x1f;
            this.lblInBankAcc.Text = "0";
            this.lblInBankAcc.TextAlign = ContentAlignment.MiddleLeft;
            this.lblOutBankAcc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblOutBankAcc.Font = new System.Drawing.Font("B Yekan", 11.25f);
            this.lblOutBankAcc.ForeColor = Color.OrangeRed;
            this.lblOutBankAcc.Location = new System.Drawing.Point(0x40, 0x43);
            this.lblOutBankAcc.Margin = new Padding(4, 0, 4, 0);
            this.lblOutBankAcc.Name = "lblOutBankAcc";
            this.lblOutBankAcc.Size = new Size(0xba, 0x20);
            this.lblOutBankAcc.TabIndex = 30;
            this.lblOutBankAcc.Text = "0";
            this.lblOutBankAcc.TextAlign = ContentAlignment.MiddleLeft;
            this.label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(0xff, 0x6b);
            this.label18.Margin = new Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x2a, 0x18);
            this.label18.TabIndex = 0x18;
            this.label18.Text = "واریز :";
            this.label18.TextAlign = ContentAlignment.MiddleRight;
            this.cmbBankAcc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbBankAcc.DropDownHeight = 220;
            this.cmbBankAcc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBankAcc.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.cmbBankAcc.FormattingEnabled = true;
            this.cmbBankAcc.IntegralHeight = false;
            this.cmbBankAcc.Items.AddRange(new object[] { "بدهکاران", "بستانکاران", "تمام افراد" });
            this.cmbBankAcc.Location = new System.Drawing.Point(0x40, 0x1b);
            this.cmbBankAcc.Name = "cmbBankAcc";
            this.cmbBankAcc.Size = new Size(0xba, 0x20);
            this.cmbBankAcc.TabIndex = 0;
            this.cmbBankAcc.SelectedIndexChanged += new EventHandler(this.cmbBankAcc_SelectedIndexChanged);
            this.cmbBankAcc.SelectedValueChanged += new EventHandler(this.cmbBankAcc_SelectedValueChanged);
            this.label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label15.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(0xfe, 0x1f);
            this.label15.Margin = new Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x51, 0x18);
            this.label15.TabIndex = 0x15;
            this.label15.Text = "حساب بانکی :";
            this.label15.TextAlign = ContentAlignment.MiddleRight;
            this.label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(0xff, 0x47);
            this.label16.Margin = new Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(60, 0x18);
            this.label16.TabIndex = 0x16;
            this.label16.Text = "برداشت  :";
            this.label16.TextAlign = ContentAlignment.MiddleRight;
            this.cmbCash.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbCash.DropDownHeight = 220;
            this.cmbCash.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.cmbCash.FormattingEnabled = true;
            this.cmbCash.IntegralHeight = false;
            this.cmbCash.Items.AddRange(new object[] { "بدهکاران", "بستانکاران", "تمام افراد" });
            this.cmbCash.Location = new System.Drawing.Point(0x1b3, 0x69);
            this.cmbCash.Name = "cmbCash";
            this.cmbCash.Size = new Size(0xca, 0x20);
            this.cmbCash.TabIndex = 0;
            this.cmbCash.Visible = false;
            this.cmbCash.SelectedValueChanged += new EventHandler(this.cmbCash_SelectedValueChanged);
            this.lblCashNameUser.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblCashNameUser.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.lblCashNameUser.Location = new System.Drawing.Point(15, 0x3f);
            this.lblCashNameUser.Margin = new Padding(4, 0, 4, 0);
            this.lblCashNameUser.Name = "lblCashNameUser";
            this.lblCashNameUser.Size = new Size(0x13b, 0x25);
            this.lblCashNameUser.TabIndex = 0x13;
            this.lblCashNameUser.Text = "صندوق :";
            this.lblCashNameUser.TextAlign = ContentAlignment.MiddleLeft;
            this.groupBox3.Controls.Add(this.btnCart);
            this.groupBox3.Controls.Add(this.btnNaghd);
            this.groupBox3.Controls.Add(this.lblRemaindCash);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.lblInCash);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.lblCountFactor);
            this.groupBox3.Controls.Add(this.lblSumCart);
            this.groupBox3.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.groupBox3.Location = new System.Drawing.Point(0x169, 0x4d);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x155, 0xa7);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "اطلاعات صندوق";
            this.btnCart.BackColor = Color.WhiteSmoke;
            this.btnCart.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCart.Cursor = Cursors.Hand;
            this.btnCart.FlatAppearance.BorderColor = Color.Teal;
            this.btnCart.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnCart.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnCart.FlatStyle = FlatStyle.Flat;
            this.btnCart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25f, FontStyle.Bold);
            this.btnCart.ID = -1L;
            this.btnCart.ImageAlign = ContentAlignment.MiddleRight;
            this.btnCart.Location = new System.Drawing.Point(7, 0x53);
            this.btnCart.Margin = new Padding(4);
            this.btnCart.Name = "btnCart";
            this.btnCart.Size = new Size(30, 0x1d);
            this.btnCart.TabIndex = 1;
            this.btnCart.Text = "...";
            this.btnCart.UseVisualStyleBackColor = false;
            this.btnCart.Click += new EventHandler(this.btnCart_Click);
            this.btnNaghd.BackColor = Color.WhiteSmoke;
            this.btnNaghd.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNaghd.Cursor = Cursors.Hand;
            this.btnNaghd.FlatAppearance.BorderColor = Color.Teal;
            this.btnNaghd.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnNaghd.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnNaghd.FlatStyle = FlatStyle.Flat;
            this.btnNaghd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25f, FontStyle.Bold);
            this.btnNaghd.ID = -1L;
            this.btnNaghd.ImageAlign = ContentAlignment.MiddleRight;
            this.btnNaghd.Location = new System.Drawing.Point(5, 0x22);
            this.btnNaghd.Margin = new Padding(4);
            this.btnNaghd.Name = "btnNaghd";
            this.btnNaghd.Size = new Size(30, 0x1d);
            this.btnNaghd.TabIndex = 0;
            this.btnNaghd.Text = "...";
            this.btnNaghd.UseVisualStyleBackColor = false;
            this.btnNaghd.Click += new EventHandler(this.btnNaghd_Click);
            this.lblRemaindCash.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblRemaindCash.BackColor = Color.PeachPuff;
            this.lblRemaindCash.BorderStyle = BorderStyle.Fixed3D;
            this.lblRemaindCash.Font = new System.Drawing.Font("B Yekan", 13.25f);
            this.lblRemaindCash.ForeColor = Color.Black;
            this.lblRemaindCash.Location = new System.Drawing.Point(0x29, 0x23);
            this.lblRemaindCash.Margin = new Padding(4, 0, 4, 0);
            this.lblRemaindCash.Name = "lblRemaindCash";
            this.lblRemaindCash.Size = new Size(0xba, 0x20);
            this.lblRemaindCash.TabIndex = 0x1f;
            this.lblRemaindCash.Text = "0";
            this.lblRemaindCash.TextAlign = ContentAlignment.MiddleLeft;
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(0xed, 0x85);
            this.label7.Margin = new Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x4f, 0x18);
            this.label7.TabIndex = 0x1e;
            this.label7.Text = "تعداد فروش :";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(0xe4, 40);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x4d, 0x18);
            this.label4.TabIndex = 30;
            this.label4.Text = "دریافتی نقد :";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.label21.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(0xe7, -31);
            this.label21.Margin = new Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x5f, 0x18);
            this.label21.TabIndex = 2;
            this.label21.Text = "واریز به صندوق :";
            this.label21.TextAlign = ContentAlignment.MiddleRight;
            this.lblInCash.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblInCash.Font = new System.Drawing.Font("B Yekan", 11.25f);
            this.lblInCash.ForeColor = Color.OrangeRed;
            this.lblInCash.Location = new System.Drawing.Point(10, -38);
            this.lblInCash.Margin = new Padding(4, 0, 4, 0);
            this.lblInCash.Name = "lblInCash";
            this.lblInCash.Size = new Size(0xca, 0x20);
            this.lblInCash.TabIndex = 0x19;
            this.lblInCash.Text = "0";
            this.lblInCash.TextAlign = ContentAlignment.MiddleLeft;
            this.label23.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(0xe7, -25);
            this.label23.Margin = new Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new Size(0x6d, 0x18);
            this.label23.TabIndex = 0x1a;
            this.label23.Text = "برداشت از صندوق :";
            this.label23.TextAlign = ContentAlignment.MiddleRight;
            this.label23.Visible = false;
            this.label20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(0xe4, 0x58);
            this.label20.Margin = new Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x6f, 0x18);
            this.label20.TabIndex = 0x18;
            this.label20.Text = "دریافتی کارتخوان  :";
            this.label20.TextAlign = ContentAlignment.MiddleRight;
            this.lblCountFactor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblCountFactor.Font = new System.Drawing.Font("B Yekan", 14.25f);
            this.lblCountFactor.ForeColor = Color.Maroon;
            this.lblCountFactor.Location = new System.Drawing.Point(0x2f, 0x7e);
            this.lblCountFactor.Margin = new Padding(4, 0, 4, 0);
            this.lblCountFactor.Name = "lblCountFactor";
            this.lblCountFactor.Size = new Size(180, 0x20);
            this.lblCountFactor.TabIndex = 0x1f;
            this.lblCountFactor.Text = "0";
            this.lblCountFactor.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSumCart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSumCart.BackColor = Color.PeachPuff;
            this.lblSumCart.BorderStyle = BorderStyle.Fixed3D;
            this.lblSumCart.Font = new System.Drawing.Font("B Yekan", 13.25f);
            this.lblSumCart.ForeColor = Color.OrangeRed;
            this.lblSumCart.Location = new System.Drawing.Point(0x29, 0x52);
            this.lblSumCart.Margin = new Padding(4, 0, 4, 0);
            this.lblSumCart.Name = "lblSumCart";
            this.lblSumCart.Size = new Size(0xba, 0x20);
            this.lblSumCart.TabIndex = 0x24;
            this.lblSumCart.Text = "0";
            this.lblSumCart.TextAlign = ContentAlignment.MiddleLeft;
            this.btnDetailCash.BackColor = Color.WhiteSmoke;
            this.btnDetailCash.BackgroundImage = (Image) manager.GetObject("btnDetailCash.BackgroundImage");
            this.btnDetailCash.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDetailCash.Cursor = Cursors.Hand;
            this.btnDetailCash.FlatAppearance.BorderColor = Color.Teal;
            this.btnDetailCash.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnDetailCash.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnDetailCash.FlatStyle = FlatStyle.Flat;
            this.btnDetailCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnDetailCash.ID = -1L;
            this.btnDetailCash.ImageAlign = ContentAlignment.MiddleRight;
            this.btnDetailCash.Location = new System.Drawing.Point(0x13f, 0x69);
            this.btnDetailCash.Margin = new Padding(4);
            this.btnDetailCash.Name = "btnDetailCash";
            this.btnDetailCash.Size = new Size(0x13, 0x17);
            this.btnDetailCash.TabIndex = 0x38;
            this.btnDetailCash.UseVisualStyleBackColor = false;
            this.btnDetailCash.Visible = false;
            this.btnDetailCash.Click += new EventHandler(this.btnDetailCash_Click);
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(0xd8, 360);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(80, 0x18);
            this.label5.TabIndex = 0x25;
            this.label5.Text = "پرداختی نقد :";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.lblOutCash.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblOutCash.Font = new System.Drawing.Font("B Yekan", 11.25f);
            this.lblOutCash.ForeColor = Color.OrangeRed;
            this.lblOutCash.Location = new System.Drawing.Point(0x22, 0x164);
            this.lblOutCash.Margin = new Padding(4, 0, 4, 0);
            this.lblOutCash.Name = "lblOutCash";
            this.lblOutCash.Size = new Size(180, 0x20);
            this.lblOutCash.TabIndex = 0x17;
            this.lblOutCash.Text = "0";
            this.lblOutCash.TextAlign = ContentAlignment.MiddleLeft;
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(0x283, 0x6c);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x35, 0x18);
            this.label3.TabIndex = 0x1d;
            this.label3.Text = "صندوق :";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.label3.Visible = false;
            this.groupBox4.BackColor = Color.AliceBlue;
            this.groupBox4.Controls.Add(this.chShift);
            this.groupBox4.Controls.Add(this.cmbShift);
            this.groupBox4.Controls.Add(this.lblShift);
            this.groupBox4.Controls.Add(this.lblSumTakhfif);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.btnAllFactor);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.lblSumNaghdCart);
            this.groupBox4.Controls.Add(this.lblOutCash);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.lblSumNesie);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.lblCashNameUser);
            this.groupBox4.Controls.Add(this.lblSumFactor);
            this.groupBox4.Controls.Add(this.cmbUser);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.PnlShift);
            this.groupBox4.FlatStyle = FlatStyle.System;
            this.groupBox4.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.groupBox4.ForeColor = Color.MediumBlue;
            this.groupBox4.Location = new System.Drawing.Point(4, 0x4d);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x155, 0x189);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "کاربران صندوق";
            this.chShift.AutoSize = true;
            this.chShift.Location = new System.Drawing.Point(0x125, 120);
            this.chShift.Name = "chShift";
            this.chShift.Size = new Size(15, 14);
            this.chShift.TabIndex = 1;
            this.chShift.UseVisualStyleBackColor = true;
            this.chShift.CheckedChanged += new EventHandler(this.chShift_CheckedChanged);
            this.cmbShift.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbShift.DropDownHeight = 220;
            this.cmbShift.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbShift.Enabled = false;
            this.cmbShift.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.cmbShift.FormattingEnabled = true;
            this.cmbShift.IntegralHeight = false;
            this.cmbShift.Items.AddRange(new object[] { "بدهکاران", "بستانکاران", "تمام افراد" });
            this.cmbShift.Location = new System.Drawing.Point(100, 0x6f);
            this.cmbShift.Name = "cmbShift";
            this.cmbShift.Size = new Size(0x7c, 0x20);
            this.cmbShift.TabIndex = 2;
            this.cmbShift.SelectedValueChanged += new EventHandler(this.CmbShift_SelectedValueChanged);
            this.lblShift.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblShift.Enabled = false;
            this.lblShift.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.lblShift.Location = new System.Drawing.Point(0xe2, 0x72);
            this.lblShift.Margin = new Padding(4, 0, 4, 0);
            this.lblShift.Name = "lblShift";
            this.lblShift.Size = new Size(0x42, 0x18);
            this.lblShift.TabIndex = 0x40;
            this.lblShift.Text = "شیفت : ";
            this.lblShift.TextAlign = ContentAlignment.MiddleRight;
            this.lblSumTakhfif.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSumTakhfif.Font = new System.Drawing.Font("B Yekan", 11.25f);
            this.lblSumTakhfif.ForeColor = Color.OrangeRed;
            this.lblSumTakhfif.Location = new System.Drawing.Point(0x22, 0x13d);
            this.lblSumTakhfif.Margin = new Padding(4, 0, 4, 0);
            this.lblSumTakhfif.Name = "lblSumTakhfif";
            this.lblSumTakhfif.Size = new Size(180, 0x20);
            this.lblSumTakhfif.TabIndex = 60;
            this.lblSumTakhfif.Text = "0";
            this.lblSumTakhfif.TextAlign = ContentAlignment.MiddleLeft;
            this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(0xd8, 0x141);
            this.label12.Margin = new Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x5c, 0x18);
            this.label12.TabIndex = 0x3b;
            this.label12.Text = "مجموع تخفیف :";
            this.label12.TextAlign = ContentAlignment.MiddleRight;
            this.btnAllFactor.BackColor = Color.WhiteSmoke;
            this.btnAllFactor.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAllFactor.Cursor = Cursors.Hand;
            this.btnAllFactor.FlatAppearance.BorderColor = Color.Teal;
            this.btnAllFactor.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnAllFactor.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnAllFactor.FlatStyle = FlatStyle.Flat;
            this.btnAllFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25f, FontStyle.Bold);
            this.btnAllFactor.ID = -1L;
            this.btnAllFactor.ImageAlign = ContentAlignment.MiddleRight;
            this.btnAllFactor.Location = new System.Drawing.Point(0x11, 0xc4);
            this.btnAllFactor.Margin = new Padding(4);
            this.btnAllFactor.Name = "btnAllFactor";
            this.btnAllFactor.Size = new Size(30, 0x1d);
            this.btnAllFactor.TabIndex = 4;
            this.btnAllFactor.Text = "...";
            this.btnAllFactor.UseVisualStyleBackColor = false;
            this.btnAllFactor.Click += new EventHandler(this.btnAllFactor_Click);
            this.lblSumNaghdCart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSumNaghdCart.Font = new System.Drawing.Font("B Yekan", 11.25f);
            this.lblSumNaghdCart.ForeColor = Color.OrangeRed;
            this.lblSumNaghdCart.Location = new System.Drawing.Point(0x22, 0x116);
            this.lblSumNaghdCart.Margin = new Padding(4, 0, 4, 0);
            this.lblSumNaghdCart.Name = "lblSumNaghdCart";
            this.lblSumNaghdCart.Size = new Size(180, 0x20);
            this.lblSumNaghdCart.TabIndex = 40;
            this.lblSumNaghdCart.Text = "0";
            this.lblSumNaghdCart.TextAlign = ContentAlignment.MiddleLeft;
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(-85, 0x144);
            this.label9.Margin = new Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x4d, 0x18);
            this.label9.TabIndex = 0x27;
            this.label9.Text = "پرداخت نقد :";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            this.label9.Visible = false;
            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(0xd8, 0x11a);
            this.label8.Margin = new Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(120, 0x18);
            this.label8.TabIndex = 0x26;
            this.label8.Text = "جمع نقد و کارتخوان :";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            this.lblSumNesie.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSumNesie.Font = new System.Drawing.Font("B Yekan", 11.25f);
            this.lblSumNesie.ForeColor = Color.OrangeRed;
            this.lblSumNesie.Location = new System.Drawing.Point(0x22, 0xef);
            this.lblSumNesie.Margin = new Padding(4, 0, 4, 0);
            this.lblSumNesie.Name = "lblSumNesie";
            this.lblSumNesie.Size = new Size(180, 0x20);
            this.lblSumNesie.TabIndex = 0x25;
            this.lblSumNesie.Text = "0";
            this.lblSumNesie.TextAlign = ContentAlignment.MiddleLeft;
            this.label27.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(0xd8, 0xf3);
            this.label27.Margin = new Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new Size(0x76, 0x18);
            this.label27.TabIndex = 0x22;
            this.label27.Text = "جمع نسیه ها فروش :";
            this.label27.TextAlign = ContentAlignment.MiddleRight;
            this.label26.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(0xd8, 0xc7);
            this.label26.Margin = new Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new Size(0x43, 0x18);
            this.label26.TabIndex = 0x21;
            this.label26.Text = "کل فروش :";
            this.label26.TextAlign = ContentAlignment.MiddleRight;
            this.lblSumFactor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSumFactor.BackColor = Color.PeachPuff;
            this.lblSumFactor.BorderStyle = BorderStyle.Fixed3D;
            this.lblSumFactor.Font = new System.Drawing.Font("B Yekan", 14.25f);
            this.lblSumFactor.ForeColor = Color.Maroon;
            this.lblSumFactor.Location = new System.Drawing.Point(0x36, 0xc4);
            this.lblSumFactor.Margin = new Padding(4, 0, 4, 0);
            this.lblSumFactor.Name = "lblSumFactor";
            this.lblSumFactor.Size = new Size(160, 0x20);
            this.lblSumFactor.TabIndex = 30;
            this.lblSumFactor.Text = "0";
            this.lblSumFactor.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbUser.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbUser.DropDownHeight = 220;
            this.cmbUser.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUser.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.IntegralHeight = false;
            this.cmbUser.Items.AddRange(new object[] { "بدهکاران", "بستانکاران", "تمام افراد" });
            this.cmbUser.Location = new System.Drawing.Point(15, 0x1a);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new Size(0xfb, 0x20);
            this.cmbUser.TabIndex = 0;
            this.cmbUser.SelectedIndexChanged += new EventHandler(this.cmbUser_SelectedIndexChanged);
            this.label22.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label22.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(0x111, 0x1d);
            this.label22.Margin = new Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x31, 0x18);
            this.label22.TabIndex = 0x15;
            this.label22.Text = "کاربر :";
            this.label22.TextAlign = ContentAlignment.MiddleRight;
            this.label13.AutoSize = true;
            this.label13.ForeColor = Color.DarkGray;
            this.label13.Location = new System.Drawing.Point(6, 0x56);
            this.label13.Name = "label13";
            this.label13.Size = new Size(330, 0x18);
            this.label13.TabIndex = 0x3f;
            this.label13.Text = "________________________________";
            this.PnlShift.Controls.Add(this.label19);
            this.PnlShift.Controls.Add(this.HourToTime);
            this.PnlShift.Controls.Add(this.label17);
            this.PnlShift.Controls.Add(this.HourFromTime);
            this.PnlShift.Controls.Add(this.MinFromTime);
            this.PnlShift.Controls.Add(this.MinToTime);
            this.PnlShift.Controls.Add(this.label10);
            this.PnlShift.Controls.Add(this.label14);
            this.PnlShift.Enabled = false;
            this.PnlShift.Location = new System.Drawing.Point(0x17, 0x93);
            this.PnlShift.Name = "PnlShift";
            this.PnlShift.Size = new Size(0x129, 0x2c);
            this.PnlShift.TabIndex = 3;
            this.label19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(0x109, 8);
            this.label19.Margin = new Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0x13, 0x18);
            this.label19.TabIndex = 0;
            this.label19.Text = "از";
            this.label19.TextAlign = ContentAlignment.MiddleRight;
            this.HourToTime.Font = new System.Drawing.Font("B Nazanin", 12f, FontStyle.Bold);
            this.HourToTime.Location = new System.Drawing.Point(30, 5);
            this.HourToTime.Maximum = new decimal(new int[] { 0x17, 0, 0, 0 });
            this.HourToTime.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.HourToTime.Name = "HourToTime";
            this.HourToTime.Size = new Size(0x29, 0x21);
            this.HourToTime.TabIndex = 3;
            this.HourToTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.HourToTime.ValueChanged += new EventHandler(this.HourToTime_ValueChanged);
            this.HourToTime.KeyDown += new KeyEventHandler(this.HourToTime_KeyDown);
            this.label17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(0x85, 8);
            this.label17.Margin = new Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x12, 0x18);
            this.label17.TabIndex = 3;
            this.label17.Text = "تا";
            this.label17.TextAlign = ContentAlignment.MiddleRight;
            this.HourFromTime.Font = new System.Drawing.Font("B Nazanin", 12f, FontStyle.Bold);
            this.HourFromTime.Location = new System.Drawing.Point(0x9e, 5);
            this.HourFromTime.Maximum = new decimal(new int[] { 0x17, 0, 0, 0 });
            this.HourFromTime.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.HourFromTime.Name = "HourFromTime";
            this.HourFromTime.Size = new Size(0x2a, 0x21);
            this.HourFromTime.TabIndex = 1;
            this.HourFromTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.HourFromTime.ValueChanged += new EventHandler(this.HourFromTime_ValueChanged);
            this.HourFromTime.KeyDown += new KeyEventHandler(this.HourFromTime_KeyDown);
            this.MinFromTime.Font = new System.Drawing.Font("B Nazanin", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.MinFromTime.Location = new System.Drawing.Point(0xd8, 5);
            this.MinFromTime.Maximum = new decimal(new int[] { 0x3b, 0, 0, 0 });
            this.MinFromTime.Name = "MinFromTime";
            this.MinFromTime.Size = new Size(0x2a, 0x21);
            this.MinFromTime.TabIndex = 0;
            this.MinFromTime.ValueChanged += new EventHandler(this.MinFromTime_ValueChanged);
            this.MinFromTime.KeyDown += new KeyEventHandler(this.MinFromTime_KeyDown);
            this.MinToTime.Font = new System.Drawing.Font("B Nazanin", 12f, FontStyle.Bold);
            this.MinToTime.Location = new System.Drawing.Point(0x56, 5);
            this.MinToTime.Maximum = new decimal(new int[] { 0x3b, 0, 0, 0 });
            this.MinToTime.Name = "MinToTime";
            this.MinToTime.Size = new Size(0x2a, 0x21);
            this.MinToTime.TabIndex = 2;
            this.MinToTime.ValueChanged += new EventHandler(this.MinToTime_ValueChanged);
            this.MinToTime.KeyDown += new KeyEventHandler(this.MinToTime_KeyDown);
            this.label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(0x48, 10);
            this.label10.Margin = new Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x10, 0x18);
            this.label10.TabIndex = 2;
            this.label10.Text = " :";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            this.label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(0xc9, 9);
            this.label14.Margin = new Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x10, 0x18);
            this.label14.TabIndex = 2;
            this.label14.Text = " :";
            this.label14.TextAlign = ContentAlignment.MiddleRight;
            this.label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label11.Font = new System.Drawing.Font("B Yekan", 11.25f);
            this.label11.ForeColor = Color.OrangeRed;
            this.label11.Location = new System.Drawing.Point(0x2b1, 0x18d);
            this.label11.Margin = new Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(180, 0x20);
            this.label11.TabIndex = 0x29;
            this.label11.Text = "0";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            this.label11.Visible = false;
            this.btnReturn.BackColor = Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = ImageLayout.None;
            this.btnReturn.Cursor = Cursors.Hand;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new System.Drawing.Point(0x166, 0x23);
            this.btnReturn.Margin = new Padding(4);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(0x4b, 40);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            this.btnPrint.BackColor = Color.WhiteSmoke;
            this.btnPrint.BackgroundImageLayout = ImageLayout.None;
            this.btnPrint.Cursor = Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnPrint.ID = -1L;
            this.btnPrint.Image = jalneTix.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(0x110, 0x23);
            this.btnPrint.Margin = new Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(0x4b, 40);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.txtDate.Font = new System.Drawing.Font("B Nazanin", 11.25f, FontStyle.Bold);
            this.txtDate.HideSelection = false;
            this.txtDate.InsertKeyMode = InsertKeyMode.Insert;
            this.txtDate.Location = new System.Drawing.Point(0x247, 0x27);
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.Name = "txtDate";
            this.txtDate.PromptChar = '-';
            this.txtDate.RightToLeft = RightToLeft.No;
            this.txtDate.Size = new Size(120, 0x1f);
            this.txtDate.TabIndex = 0;
            this.txtDate.Text = "13990915";
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.AliceBlue;
            base.CancelButton = this.btnReturn;
            base.ClientSize = new Size(0x3d0, 0x1d9);
            base.Controls.Add(this.Chart);
            base.Controls.Add(this.txtDate);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox4);
            base.Controls.Add(this.label11);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.btnReturn);
            base.Controls.Add(this.btnPrint);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.cmbCash);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.btnDetailCash);
            this.Font = new System.Drawing.Font("B Nazanin", 9.75f);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "FrmDailyMaliUser";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.FrmDailyMali_Load);
            this.panel1.ResumeLayout(false);
            this.Chart.EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.PnlShift.ResumeLayout(false);
            this.PnlShift.PerformLayout();
            this.HourToTime.EndInit();
            this.HourFromTime.EndInit();
            this.MinFromTime.EndInit();
            this.MinToTime.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Reformats the sender's text in place. Setting Text raises TextChanged again only when
        /// the text actually changes, so the loop stops once ConvertToPrice returns the same
        /// string.
        /// </summary>
        private void lbl_TextChanged(object sender, EventArgs e)
        {
            Label label = sender as Label;
            label.Text = Utility.ConvertToPrice(label.Text);
        }

        /// <summary>
        /// Like the hour spinners, minute keys and value changes each requery through
        /// ChangeUserInfo.
        /// </summary>
        private void MinFromTime_KeyDown(object sender, KeyEventArgs e)
        {
            this.ChangeUserInfo();
        }

        private void MinFromTime_ValueChanged(object sender, EventArgs e)
        {
            this.ChangeUserInfo();
        }

        private void MinToTime_KeyDown(object sender, KeyEventArgs e)
        {
            this.ChangeUserInfo();
        }

        private void MinToTime_ValueChanged(object sender, EventArgs e)
        {
            this.ChangeUserInfo();
        }

        private bool IsIncome(DataRow p)
        {
            // A row counts as income when its Bes column reads exactly "0".
            return (p["Bes"].ToString() == "0");
        }

        private bool IsOutcome(DataRow p)
        {
            // A row counts as outcome when its Bed column reads exactly "0".
            return (p["Bed"].ToString() == "0");
        }

        /// <summary>
        /// Loads the template, optionally opens the designer, fills the report variables from the
        /// on-screen text and shows the report for the default printer. A failure at any step is
        /// caught and shown through ErrorHandler.
        /// </summary>
        private void PrintFactor()
        {
            try
            {
                string str = "";
                DataTable businessObject = new DataTable();
                StiReport report = new StiReport();
                // The report template is loaded from a fixed path under the running assembly. If
                // it is absent, a message is shown and nothing prints.
                str = Utility.GetExecutingAssemblyPath() + @"\Report\Mali\FrmDailyMali\ReportUserA4.mrt";
                if (!File.Exists(str))
                {
                    MyMessageBox.Show("فایل گزارش  پیدا نشد!", "خطا", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                    return;
                }
                report.Load(str);
                report.ResetReportMrt();
                // The designer opens only when the setting is on and the user type code is 1. It
                // gets an empty business object.
                if (Settings.Default.IsShowDesignReport && ((Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.Admin))
                {
                    report.BusinessObjectsStore.Clear();
                    report.RegBusinessObject("DailyMali", businessObject);
                    report.Design();
                }
                // Each variable named below is looked up in the loaded template's dictionary, so
                // the template must define all of these names.
                StiDictionary dictionary = report.Dictionary;
                // Every report value is copied from the on-screen labels and combos, so the
                // printout matches what is displayed.
                dictionary.Variables["Date"].Value = DateCls.Now.ConvertToPersianDateString();
                dictionary.Variables["ReportDate"].Value = this.txtDate.Text.ToString();
                // The combo's display text is used, so the all-users row prints its placeholder
                // label rather than a code.
                dictionary.Variables["User"].Value = this.cmbUser.Text;
                dictionary.Variables["CashMain"].Value = this.lblCashNameUser.Text;
                dictionary.Variables["CountFactor"].Value = this.lblCountFactor.Text;
                dictionary.Variables["SumCart"].Value = this.lblSumCart.Text;
                dictionary.Variables["SumNesie"].Value = this.lblSumNesie.Text;
                dictionary.Variables["SumNaghdCart"].Value = this.lblSumNaghdCart.Text;
                dictionary.Variables["OutCash"].Value = this.lblOutCash.Text;
                dictionary.Variables["InCash"].Value = this.lblInCash.Text;
                dictionary.Variables["RemaindCash"].Value = this.lblRemaindCash.Text;
                dictionary.Variables["OutBankAcc"].Value = this.lblOutBankAcc.Text;
                dictionary.Variables["RemaindBankAcc"].Value = this.lblRemaindBankAcc.Text;
                dictionary.Variables["InBankAcc"].Value = this.lblInBankAcc.Text;
                dictionary.Variables["BankAcc"].Value = this.cmbBankAcc.Text;
                dictionary.Variables["Cash"].Value = this.cmbCash.Text;
                dictionary.Variables["SumForosh"].Value = this.lblSumFactor.Text;
                // Printer settings use the name returned by Utility.GetDefaultPrinter.
                StiPrinterSettings settings = new StiPrinterSettings {
                    PrinterName = Utility.GetDefaultPrinter()
                };
                report.PrinterSettings = settings;
                report.Show(true);
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "PrintFactor");
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+P is handled before the shared shortcut handler so it always prints from this
            // form.
            if (keyData == (Keys.Control | Keys.P))
            {
                this.PrintFactor();
                return true;
            }
            // When the shared handler does not claim the key, normal processing continues. When it
            // does, the key is consumed, and Escape also closes the form.
            if (!Interfaces.DefaultShortCuts(keyData, "", false))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            if (keyData == Keys.Escape)
            {
                base.Close();
            }
            return true;
        }

        /// <summary>
        /// Draws one pie with three slices: cash, card and credit. ShowChart is called from
        /// ChangeUserInfo with raw totals, or with zeros when the report is empty.
        /// </summary>
        private void ShowChart(long Naghd, long Cart, long Nesie)
        {
            try
            {
                this.Chart.Visible = true;
                // Old slices are cleared first so repeated refreshes do not pile up points.
                this.Chart.Series[0].Points.Clear();
                // Slices are added only when the cash total is nonzero. Otherwise the chart stays
                // empty and its title is blanked.
                if (Naghd != 0L)
                {
                    System.Windows.Forms.DataVisualization.Charting.DataPoint item = this.CreateNewPoint(Naghd, "دریافتی نقد");
                    this.Chart.Series[0].Points.Add(item);
                    item = this.CreateNewPoint(Cart, "دریافتی کارتخوان");
                    this.Chart.Series[0].Points.Add(item);
                    item = this.CreateNewPoint(Nesie, "جمع نسیه");
                    this.Chart.Series[0].Points.Add(item);
                    // The title includes the user combo's display text, so it follows the current
                    // selection.
                    this.Chart.Titles[0].Text = "نمودار کل فروش روزانه کاربر " + this.cmbUser.Text;
                }
                else
                {
                    this.Chart.Titles[0].Text = "";
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "ShowChart");
            }
        }

        /// <summary>
        /// Only reloads the day tables. The labels are refreshed by the calls that follow it in
        /// txtDate_TextChanged.
        /// </summary>
        private void ShowInfo()
        {
            this.GetData();
        }

        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            // Ten characters means the "0000/00/00" mask is complete, slashes included. Partial
            // dates do not trigger queries.
            if (this.txtDate.Text.Length == 10)
            {
                // Data reload runs first, then bank, cash and user figures are recomputed for the
                // new date.
                this.ShowInfo();
                this.ChaneBankAccLabel();
                this.ChangeCashLabel();
                this.ChangeUserInfo();
            }
        }

        private void chShift_CheckedChanged(object sender, EventArgs e)
        {
            // A single assignment enables or disables the shift label, the spinner panel and the
            // shift combo together. This also undoes the disabling done for the all-users row.
            this.lblShift.Enabled = this.PnlShift.Enabled = this.cmbShift.Enabled = this.chShift.Checked;
            // Clears the shift choice whenever the filter is toggled. The range then comes from
            // the spinners until a shift is picked.
            this.cmbShift.SelectedValue = -1;
            this.ChangeUserInfo();
        }
    }
}
