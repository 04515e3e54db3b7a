/*
 * Shows a per-cash-register settlement summary for one date, either for the selected branch or for
 * all branches, and lets the user settle a register or cancel its settlement. RefreshGrid is the
 * hub. It runs on form load and whenever the branch combo, the branch checkbox, the search text or
 * the date changes, and it fetches rows through BranchCls. It then filters them by the search
 * text, appends a separator row and a totals row through SumBedBes, and writes the formatted
 * amounts into the grid. Right-clicking a row stores its index in SelectedRow and calls
 * ChangeUserInfo, which fills hidden labels with cash and bank sums from SanadList. Tasviyeh later
 * reads SelectedRow and the remaining-cash label to open the settlement dialog, so the right click
 * must come first.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using View.Global;

namespace View.Branch
{
    public partial class FrmReportBranch : Form
    {
        /// <summary>
        /// Table currently bound to gridBranch, including the appended separator and totals rows;
        /// btnPrint registers it as the report's business object. It becomes null when no rows are
        /// returned or none match the search.
        /// </summary>
        private DataTable dt = null;
        /// <summary>
        /// True only while FrmReportBranch_Load binds the combos, so cmbBranch_SelectedIndexChanged
        /// skips the refresh that setting DataSource would trigger; Load then refreshes once
        /// itself.
        /// </summary>
        bool isFill = false;
        /// <summary>
        /// Index of the last right-clicked grid row; stays -1 until the first right click, and
        /// Show_cash and Tasviyeh read it.
        /// </summary>
        int SelectedRow = -1;
        /// <summary>
        /// Written by both Show_cash and Show_bank; whichever runs later overwrites the other's
        /// value.
        /// </summary>
        int sarfaslcode = -1;
        public FrmReportBranch()
        {
            InitializeComponent();
            // Only the designer's columns are shown; columns such as sumPrice or Pos have no
            // DataPropertyName and are filled by hand in RefreshGrid.
            gridBranch.AutoGenerateColumns = false;
        }
        private void BindCmbUser()
        {
            try
            {
                var dt = UserCls.ShowInGrid();
                DataRow draow = dt.NewRow();
                // The eight values must match the column count and order of the table returned by
                // UserCls.ShowInGrid, or the assignment throws; the row is inserted at index 0 as
                // the "all" choice.
                draow.ItemArray = new object[] { "همه", "همه", "", 0, 1, "", "", 1 };
                dt.Rows.InsertAt(draow, 0);
                cmbUser.DisplayMember = "NameUr";
                cmbUser.ValueMember = "UserCode";
                // The handler is detached while DataSource is assigned so that binding does not
                // raise it, and is reattached afterwards.
                cmbUser.SelectedIndexChanged -= cmbUser_SelectedIndexChanged;
                cmbUser.DataSource = dt;
                cmbUser.SelectedIndexChanged += cmbUser_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("کاربران صندوق یافت نشد", ex, true, "BindCmbUser");
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Interfaces.DefaultShortCuts gets the key first; when it reports the key as handled,
            // true is returned and normal processing is skipped.
            if (!Interfaces.DefaultShortCuts(keyData, string.Empty, false))
                return base.ProcessCmdKey(ref msg, keyData);
            return true;
        }
        private void Show_cash()
        {
            // Without a right-clicked row there is no CashCode to query, so the cash labels keep
            // their previous values.
            if (SelectedRow < 0)
                return;
            DataTable dt = new DataTable();
            // Sums the debit (bed) and credit (bes) rows of the register's ledger account for the
            // date; @CashCode equal to 0 removes the register filter.
            var sqq = "select sum(bed) as CashIn ,sum(bes) as CashOut,COUNT(*) as CountFac,min(cash.sarfaslcode) as SarfaslCode from SanadList " +
                                    "join Cash on Cash.SarfaslCode = SanadList.SarfaslCode " +
                                    "left join Sanad on Sanad.SCode = SanadList.SCode " +
                                    "where ((@CashCode=0) or ([Cash].CashCode = @CashCode)) " +
                                    "and cast(Sanad.Date as Date) = cast(@Date as Date)";
            dt = FacCls.ShowdbCash(Convert.ToInt32(gridBranch.Rows[SelectedRow].Cells["CashCode".ToString()].Value), sqq,
                Utility.ConvertPersianToDateTime(txtDate.Text), -1);
            if (dt.Rows.Count > 0)
            {
                // Index 0 is the "all" row inserted by BindCmbUser, so no single account code
                // applies and -1 is stored; otherwise a null minimum becomes 0.
                if (cmbUser.SelectedIndex == 0)
                    sarfaslcode = -1;
                else
                    sarfaslcode = Convert.ToInt32(dt.Rows[0]["SarfaslCode"] == DBNull.Value
                        ? 0
                        : dt.Rows[0]["SarfaslCode"]);
                lblInCashcol.Text = Utility.ConvertToPrice(dt.Rows[0]["CashIn"].ToString());
                lblOutCashcol.Text = Utility.ConvertToPrice(dt.Rows[0]["CashOut"].ToString());
            }
        }

        private void FrmReportBranch_Load(object sender, EventArgs e)
        {
            CmbDataSource();
            // Rights come from the permission row with type 110; its Ins flag enables settlement,
            // the context menu and the shortfall report together, and a missing row disables all
            // three.
            var permission = AutenticationCls.dtPermission.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["PermissionTypeCode"]) == 110).FirstOrDefault();
            if (permission != null)
            {
                btntasviye.Enabled = (permission["Ins"] != DBNull.Value && Convert.ToBoolean(permission["Ins"]));
                CMS.Enabled = btntasviye.Enabled;
                BtnReport.Enabled = btntasviye.Enabled;
            }
            else
            {
                btntasviye.Enabled = false;
                CMS.Enabled = false;
                BtnReport.Enabled = false;
            }
            #region Fresh

            isFill = true;
            UISetting();
            BindCmbUser();
            cmbUser.SelectedIndex = 0;
            // The extra handler is added only after this assignment, so this first selection runs
            // only the designer-wired Show_bank; later changes run both Show_bank and
            // ChangeUserInfo.
            CmbBankAcc1.SelectedIndex = 0;
            CmbBankAcc1.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            BindCmbBranch();
            // With no branch selected there is no branch code to pass, so the grid stays empty.
            if (cmbBranch.SelectedIndex != -1)
                RefreshGrid(Convert.ToInt32(cmbBranch.SelectedValue));
            isFill = false;
            #endregion
        }
        private void CmbBankAcc1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Show_bank parses the date and runs a query, and either can throw; errors are
                // reported instead of escaping the event.
                Show_bank();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("اطلاعات کاربر صندوق یافت نشد", ex, true, "CmbBankAcc1_SelectedIndexChanged");
            }
        }
        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeUserInfo();
        }
        /// <summary>
        /// Prepends an "all" entry with BankAccCode 0, which Show_bank treats as every account
        /// under the parentid '30' filter; SelectedIndex -1 leaves nothing chosen until Load
        /// selects index 0.
        /// </summary>
        private void CmbDataSource()
        {
            try
            {
                var dt = BankCls.ShowBankAccInCombo();
                DataRow draow = dt.NewRow();
                // The two values must match the column order of BankCls.ShowBankAccInCombo's
                // table.
                draow.ItemArray = new object[] { "همه", 0 };
                dt.Rows.InsertAt(draow, 0);

                CmbBankAcc1.DisplayMember = "AccBank";
                CmbBankAcc1.ValueMember = "BankAccCode";
                CmbBankAcc1.DataSource = dt;
                CmbBankAcc1.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "CmbDataSource");
            }
        }
        private void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("اطلاعات کاربر صندوق یافت نشد", ex, true, "cmbUser_SelectedIndexChanged");
            }
        }
        private void ChangeUserInfo()
        {
            try
            {
                // Remaining cash is computed from the label texts after both refreshes, parsed
                // back from their formatted form: for example, 1,500,000 in and 400,000 out give
                // 1,100,000. The labels are hidden, but Tasviyeh passes the result to the
                // settlement dialog.
                Show_cash(); Show_bank();
                lblRemaindcashcol.Text = Utility.ConvertToPrice(
                    Utility.ConvertCommaToPrice(lblInCashcol.Text) -
                    Utility.ConvertCommaToPrice(lblOutCashcol.Text));
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ChangeUserInfo");
            }
        }
        private void Show_bank()
        {
            // The date is embedded into the SQL text as an unpadded year-month-day literal, so for
            // year Y, month M and day D it reads 'Y-M-D'.
            DateTime date1 = Convert.ToDateTime(Utility.ConvertPersianToDateTime(txtDate.Text));
            DataTable dt = new DataTable();
            // The account filter has three cases: a null SelectedValue adds no filter, value 0
            // limits rows to parentid '30', and any other value limits them to that BankAccCode.
            var sqq = "select sum(bed) as BankIn ,sum(bes) as BankOut,COUNT(*) as CountFac,min(BankACC.sarfaslcode) as SarfaslCode from SanadList " +
                      "left join sarfasl on sarfasl.sarfaslcode=sanadlist.sarfaslcode " +
                      " left join BankAcc on BankAcc.SarfaslCode = SanadList.SarfaslCode " +
                      "join Sanad on Sanad.SCode = SanadList.SCode where " + (CmbBankAcc1.SelectedValue != null ? ((Convert.ToInt32(CmbBankAcc1.SelectedValue) == 0) ? "(parentid = '30') and" : "(BankAccCode = " + Convert.ToInt32(CmbBankAcc1.SelectedValue) + ") and") : "") +
                                                "  cast(Sanad.Date as Date) = cast('" + date1.Year + "-" + date1.Month + "-" + date1.Day + "' as Date)";
            dt = FacCls.Showform(sqq);

            if (dt.Rows.Count > 0)
            {
                if (CmbBankAcc1.SelectedIndex == 0)
                    sarfaslcode = -1;
                else
                    sarfaslcode = Convert.ToInt32(dt.Rows[0]["SarfaslCode"] == DBNull.Value
                        ? 0
                        : dt.Rows[0]["SarfaslCode"]);
                txtVarizbanki.Text = Utility.ConvertToPrice(dt.Rows[0]["BankIn"].ToString());
                txtBardashtbank.Text = Utility.ConvertToPrice(dt.Rows[0]["BankOut"].ToString());
                // Bank remainder equals deposits (BankIn) minus withdrawals (BankOut), both read
                // back from the formatted labels.
                txtremindbanki.Text = Utility.ConvertToPrice(
                    Utility.ConvertCommaToPrice(txtVarizbanki.Text) -
                    Utility.ConvertCommaToPrice(txtBardashtbank.Text));
            }
        }
        private void BindCmbBranch()
        {
            cmbBranch.ValueMember = "BranchCode";
            cmbBranch.DisplayMember = "BranchName";
            // Assigning DataSource raises SelectedIndexChanged; during Load, isFill stops that
            // from refreshing the grid.
            cmbBranch.DataSource = BranchCls.ShowAllBranch();
        }

        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
            gridBranch.AutoGenerateColumns = false;
            // Links the search box to gridBranch through the TxtSearch extension; RefreshGrid also
            // filters by the same text.
            this.txtSearch.TxtSearch(gridBranch);
            this.gridBranch.GridSaveSelectedRow(true);
        }

        private void chBranch_CheckedChanged(object sender, EventArgs e)
        {
            if (chBranch.Checked)
                cmbBranch.Enabled = true;
            else
                cmbBranch.Enabled = false;
            // When the box is unchecked, RefreshGrid passes -1 instead of the branch code, so all
            // branches are fetched.
            RefreshGrid(Convert.ToInt32(cmbBranch.SelectedValue));
        }

        private void cmbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isFill)
                return;
            RefreshGrid(Convert.ToInt32(cmbBranch.SelectedValue));
        }

        private void RefreshGrid(int BranchCode)
        {
            // Only a complete ten-character masked date in the yyyy/mm/dd shape is queried; any
            // other length leaves the grid unchanged, so partial typing does not cause a query.
            if (txtDate.Text.Length != 10)
                return;
            dt = BranchCls.GetBranchReportByBranchCodeAndDate(chBranch.Checked ? BranchCode : -1, Utility.ConvertPersianToDateTime(txtDate.Text).Date);
            if (txtSearch.Text != string.Empty)
            {
                // The user setting SearchWithStart chooses between prefix and substring matching
                // on CasherName or CashCode; when nothing matches, CheckRows returns null and the
                // grid is cleared.
                var newDt = dt.AsEnumerable().Where(p =>
                        (Settings.Default.SearchWithStart && CheckStart(p)) ||
                        (!Settings.Default.SearchWithStart && CheckContain(p))
                    );
                dt = CheckRows(newDt);
            }

            if (dt != null)
            {
                // Copies the rows into a new table; an empty result becomes null.
                dt = CheckRows(dt.Rows.OfType<DataRow>());
            }
            // The added column has no type and so holds strings, which fits the formatted text
            // written into it below.
            if (dt != null) dt.Columns.Add("PriceVaghei");
            gridBranch.DataSource = dt;
            // SumBedBes appends two rows, so the loop below also covers the separator and totals
            // rows.
            SumBedBes(dt);
            for (int i = 0; i < gridBranch.Rows.Count; i++)
            {
                // The last two rows are the separator and the totals, so they get no context menu;
                // with three registers RowCount is 5 and only rows 0 to 2 receive CMS.
                if (i != gridBranch.RowCount - 1 && i != gridBranch.RowCount - 2)
                    gridBranch.Rows[i].ContextMenuStrip = CMS;
                // Source column names differ in case from the grid's column names ("pos" against
                // Pos); DataTable column lookup falls back to a case-insensitive match.
                gridBranch.Rows[i].Cells["Pos"].Value = Utility.ConvertToPrice(dt.Rows[i]["pos"].ToString());
                gridBranch.Rows[i].Cells["naghd"].Value = Utility.ConvertToPrice(dt.Rows[i]["naghd"].ToString());
                gridBranch.Rows[i].Cells["sumPrice"].Value = Utility.ConvertToPrice(dt.Rows[i]["sumPrice"].ToString());
                gridBranch.Rows[i].Cells["Nesie"].Value = Utility.ConvertToPrice(dt.Rows[i]["Nesie"].ToString());
                gridBranch.Rows[i].Cells["pricekh"].Value = Utility.ConvertToPrice(dt.Rows[i]["pricekh"].ToString());
                gridBranch.Rows[i].Cells["sumpriceb"].Value = Utility.ConvertToPrice(dt.Rows[i]["sumpriceb"].ToString());
                var kasri = Utility.ConvertCommaToPrice(dt.Rows[i]["kasri"].ToString());
                var ezafat = Utility.ConvertCommaToPrice(dt.Rows[i]["ezafat"].ToString());
                var sumprice = Utility.ConvertCommaToPrice(dt.Rows[i]["sumprice"].ToString());
                gridBranch.Rows[i].Cells["Kasri"].Value = Utility.ConvertToPrice(kasri.ToString());
                gridBranch.Rows[i].Cells["Ezafat"].Value = Utility.ConvertToPrice(ezafat.ToString());
                // Received amount equals total sales minus shortfall plus surplus: for example,
                // 2,000,000 - 50,000 + 10,000 gives 1,960,000.
                var pricevaghei = Utility.ConvertToPrice(sumprice - kasri + ezafat);
                gridBranch.Rows[i].Cells["PriceVaghei"].Value = pricevaghei;
                // Stored back into dt so the printed report, which uses dt, shows the same figure.
                dt.Rows[i]["PriceVaghei"] = pricevaghei;
            }

        }

        private void SumBedBes(DataTable dt1)
        {
            long sumpos = 0, sumnaghad = 0, sumeprice = 0,
                sumkasri = 0, sumezafat = 0, x = 0, sumpsriceb = 0,
                sumpricekh = 0, sumnsie = 0, sumtakhfif = 0;
            int count1 = 0, count = 0;
            x = gridBranch.Rows.Count;
            // The bound grid has exactly as many rows as dt1 at this point. Every summed column
            // must be non-null and fit in Int32, since Convert.ToInt32 throws on DBNull.
            for (int i = 0; i < gridBranch.Rows.Count; i++)
            {
                sumpos = sumpos + Convert.ToInt32(dt1.Rows[i]["Pos"]);
                sumnaghad = sumnaghad + Convert.ToInt32(dt1.Rows[i]["naghd"]);
                sumeprice = sumeprice + Convert.ToInt32(dt1.Rows[i]["sumPrice"]);
                count1 = count1 + Convert.ToInt32(dt1.Rows[i]["CountFac"]);
                sumkasri = sumkasri + Convert.ToInt32(dt1.Rows[i]["Kasri"]);
                sumezafat = sumezafat + Convert.ToInt32(dt1.Rows[i]["Ezafat"]);
                sumpsriceb = sumpsriceb + Convert.ToInt32(dt1.Rows[i]["sumpriceb"]);
                sumpricekh = sumpricekh + Convert.ToInt32(dt1.Rows[i]["pricekh"]);
                sumnsie = sumnsie + Convert.ToInt32(dt1.Rows[i]["nesie"]);
                sumtakhfif = sumtakhfif + Convert.ToInt32(dt1.Rows[i]["takhfif"]);
            }
            count = 1;
            if (dt1 != null)
                if (dt1.Rows.Count > 0)
                {
                    // A separator row holding only "------" goes before the totals row, so there
                    // are two extra rows per refresh.
                    DataRow dr3 = dt1.NewRow();
                    dr3["cashername"] = "------";
                    dt1.Rows.Add(dr3);
                    DataRow dr2 = dt1.NewRow();
                    // UserCode 0 marks the totals row; Tasviyeh returns early for it. For example,
                    // two registers with Pos 100 and 250 give a totals Pos of 350.
                    dr2["UserCode"] = 0;
                    dr2["CountFac"] = count1;
                    dr2["Naghd"] = sumnaghad;
                    dr2["nesie"] = sumnsie;
                    dr2["pos"] = sumpos;
                    dr2["sumprice"] = sumeprice;
                    dr2["sumpriceb"] = sumpsriceb;
                    dr2["pricekh"] = sumpricekh;
                    dr2["takhfif"] = sumtakhfif;
                    dr2["kasri"] = sumkasri;
                    dr2["ezafat"] = sumezafat;
                    dr2["cashername"] = "مجموع";
                    dt1.Rows.Add(dr2);
                    // Rebinding makes the grid show the two rows just appended.
                    gridBranch.DataSource = dt1;
                }
        }
        private bool CheckContain(DataRow p)
        {
            return p["CasherName"].ToString().Contains(txtSearch.Text.Trim()) || p["CashCode"].ToString().Contains(txtSearch.Text.Trim());
        }
        private bool CheckStart(DataRow p)
        {
            return p["CasherName"].ToString().StartsWith(txtSearch.Text.Trim()) || p["CashCode"].ToString().StartsWith(txtSearch.Text.Trim());
        }
        private static DataTable CheckRows(System.Collections.Generic.IEnumerable<DataRow> newDt)
        {
            // CopyToDataTable throws on an empty sequence, so emptiness is checked first and null
            // is returned instead.
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke refreshes the grid with the new filter.
            RefreshGrid(Convert.ToInt32(cmbBranch.SelectedValue));
        }

        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            // Also runs on each keystroke in the date; RefreshGrid ignores dates that are not yet
            // ten characters long.
            RefreshGrid(Convert.ToInt32(cmbBranch.SelectedValue));
        }

        private void txtDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                RefreshGrid(Convert.ToInt32(cmbBranch.SelectedValue));
        }
        #region Report Configuration
        private void ResetReportAll()
        {
            // Clears data sources, variables and registered objects, then reloads the template
            // from the form's resources, so repeated prints do not accumulate old data.
            ReportA4.Dictionary.DataSources.Clear();
            ReportA4.Dictionary.Variables.Clear();
            ReportA4.BusinessObjectsStore.Clear();
            ReportA4.Reset();
            ReportA4.Dictionary.Synchronize();
            var Reportrs = new ResourceManager(typeof(FrmReportBranch));
            ReportA4.ReportSource = Reportrs.GetString("ReportA4.ReportSource");
        }

        #endregion Report Configuration
        private void btnPrint_Click(object sender, EventArgs e)
        {
            var report = new Stimulsoft.Report.StiReport();
            var path = Utility.GetExecutingAssemblyPath() + "\\Report\\Cash\\FrmReportBranch\\ReportA4.mrt";
            // The report file must exist under the executable's Report\Cash\FrmReportBranch
            // folder; otherwise a message is shown and nothing is printed.
            if (!File.Exists(path))
            {
                MyMessageBox.Show("فایل گزارش تسویه صندوق پیدا نشد!", "خطا", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                return;
            }
            report.Load(path);
            #region Frsh
            ResetReportAll();
            var Dictionary = ReportA4.Dictionary;
            // The Name variable gets the branch name, or "همه" when all branches are included;
            // Date gets the raw masked text.
            Dictionary.Variables["Name"].Value = chBranch.Checked ? cmbBranch.Text : "همه";
            Dictionary.Variables["Date"].Value = txtDate.Text;
            ReportA4.RegBusinessObject("ReportList", dt);

            ReportA4.Show();
            #endregion
        }
        private void gridBranch_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Tasviyeh();
            }
            catch (Exception)
            {
                // Any failure in Tasviyeh is shown as a prompt to right-click the wanted row
                // first.
                MessageBox.Show("بر روی رکورد مورد نظر راست کلیک نمایید");

            }
        }
        private void Tasviyeh()
        {
            var date = Utility.ConvertPersianToDateTime(txtDate.Text);
            int usercodee;
            try
            {
                // Reading the row throws when SelectedRow is -1 or when the separator row's
                // UserCode is DBNull; both cases become 0 and stop here, like the totals row.
                usercodee = Convert.ToInt32(gridBranch.Rows[SelectedRow].Cells["UserCode"].Value);
            }
            catch (Exception)
            {
                usercodee = 0;

            }
            if (usercodee == 0)
                return;
            if (gridBranch.CurrentRow == null)
                return;
            if (SelectedRow > -1)
            {
                var totalcash = Utility.ConvertCommaToPrice(gridBranch.Rows[SelectedRow].Cells["Pos"].Value);
                // The dialog receives the row's CashCode, the user, the date text, the remaining
                // cash computed by ChangeUserInfo and the row's formatted Pos value; the grid is
                // refreshed after the dialog closes.
                var q = new FrmKasriEzafat(Convert.ToInt32(gridBranch.Rows[SelectedRow].Cells[CashCode.Name].Value), usercodee, txtDate.Text, true, Utility.ConvertCommaToPrice(lblRemaindcashcol.Text), totalcash);
                q.ShowDialog();
                RefreshGrid(Convert.ToInt32(cmbBranch.SelectedValue));
            }
        }

        private void CMS_Click(object sender, ToolStripItemClickedEventArgs e)
        {
            var ts = e.ClickedItem;

            // Menu items are told apart by Name.
            if (ts.Name == TsmTasviye.Name)
                Tasviyeh();
            else if (ts.Name == tsmDeleteTasviye.Name)
            {
                if (gridBranch.CurrentRow == null) return;

                if (MyMessageBox.Show("آیا میخواهید تسویه کاربر " + gridBranch.CurrentRow.Cells["CasherName"].Value + " لغو گردد؟", "پیغام",
                                        MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                {

                    try
                    {
                        int cashCode1 = Convert.ToInt32(gridBranch.CurrentRow.Cells["CashCode"].Value.ToString());
                        int userCode1 = Convert.ToInt32(gridBranch.CurrentRow.Cells["UserCode"].Value.ToString());
                        string date1 = txtDate.Text;
                        // Finds the settlement record for this register, user and date; -1 means
                        // there is none, so nothing is deleted.
                        int Code = BranchCls.show_kasriezafat_bycode(cashCode1, userCode1, Utility.ConvertPersianToDateTime(date1));
                        if (Code != -1)
                        {
                            KasriEzafatCls.Delete(Code);
                            RefreshGrid(Convert.ToInt32(cmbBranch.SelectedValue));
                        }

                    }
                    catch (Exception)
                    {

                    }

                }
            }
        }

        private void Grid_kasriezafat(int cashCode1, int userCode1, DateTime date)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            var frm = new FrmShowKasriEzafat();
            // Opens the shortfall and surplus report modally.
            frm.ShowDialog();
        }

        private void CMS_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void TsmTasviye_Click(object sender, EventArgs e)
        {

        }

        private void tsmDeleteTasviye_Click(object sender, EventArgs e)
        {

        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // btnReturn is also the form's CancelButton, so the Escape key reaches this handler
            // too.
            Close();
        }

        private void gridBranch_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void gridBranch_Click(object sender, EventArgs e)
        {

        }

        private void gridBranch_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right clicks on data rows select a row, and the current cell moves to the naghd
            // column; left clicks leave SelectedRow as it was, so the settlement button works on
            // the last right-clicked row.
            if (e.RowIndex != -1 && e.Button == MouseButtons.Right)
            {
                gridBranch.Rows[e.RowIndex].Selected = true;
                gridBranch.CurrentCell = gridBranch.Rows[e.RowIndex].Cells["naghd"];
                SelectedRow = e.RowIndex;
                ChangeUserInfo();
            }
        }
    }
}
