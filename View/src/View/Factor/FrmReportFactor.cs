/*
 * Shows a filterable list of invoices and prints it as a report. FillInGrid loads the source rows
 * into dt and computes a net total per row; it loads either every invoice or only those holding
 * the part chosen in cmbPart, depending on the check field. RefreshGrid then filters dt in memory
 * by customer, price range, date range, visitor, Tahvildar, user and invoice type. It binds a copy
 * of the matching rows to gridFactor and totals them into the footer labels. Most filter handlers
 * end in RefreshGrid, and the handlers that keep a code text box and its combo in step unhook the
 * partner's event first so the two don't trigger each other. ShowReport passes the bound table and
 * the filter texts to a Stimulsoft report.
 */
namespace View.Factor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    using Controller;
    using static Controller.Enums;
    using jalneTix;
    using jalneTix.App_Data;
    using jalneTix.Properties;
    using View.Customer;
    using View.Part;
    using Stimulsoft.Report;

    public partial class FrmReportFactor : Form
    {
        #region Properties
        /// <summary>
        /// Index of the grid's current row, kept up to date by gridFactor_SelectionChanged. The
        /// value -1 means no row has been selected yet. gridFactor_KeyDown reads it to open the
        /// invoice under the cursor.
        /// </summary>
        private int SelectedRow = -1;
        /// <summary>
        /// Invoice type read only by ResetDataTable, where it is cast to int for FacCls.ShowInGrid.
        /// </summary>
        private FacType _FMType;

        /// <summary>
        /// Unfiltered source rows built by FillInGrid. RefreshGrid always filters from this table,
        /// never from the grid, so loosening a filter brings earlier hidden rows back.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dtRiz = new DataTable();
        /// <summary>
        /// Chooses FillInGrid's query. 0 loads every invoice; any other value loads only the
        /// invoices that hold cmbPart's part.
        /// </summary>
        int check = 0;
        bool IsRiz = false;
        #endregion

        #region Constructor
        public FrmReportFactor()
        {
            InitializeComponent();

            // The form itself is passed along with the ReportFactor permission type, so the check
            // can act on this form's controls.
            Utility.CheckPermission(PermissionType.ReportFactor, null, null, null, this);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F5 builds the report from anywhere on the form. The key is then swallowed, because
            // control falls through to the final return true.
            if (keyData == Keys.F5)
                ShowReport();
            else if (keyData == Keys.Enter)
            {
                // Returning false lets Enter reach an empty cmbPart, whose KeyDown handler opens
                // the part picker. Any other Enter goes to the shared shortcut handler.
                if (ActiveControl != null && ActiveControl == cmbPart && cmbPart.Text == string.Empty)
                    return false;
                return Interfaces.DefaultShortCuts(keyData, "");
            }
            else if (!Interfaces.DefaultShortCuts(keyData, ""))
                return base.ProcessCmdKey(ref msg, keyData);

            return true;
        }
        #endregion

        #region Events
        private void FrmReportFactor_Load(object sender, EventArgs e)
        {
            // Order matters. UISetting hooks the date and type handlers first. The combos are
            // bound with no selection before their own handlers are attached. The first filtered
            // refresh comes from setting chDate.Checked at the end: the designer leaves it
            // unchecked, so this assignment raises chDate_CheckedChanged, which calls RefreshGrid.
            UISetting();
            BindCmbUser();
            gridFactor.GridSaveSelectedRow();
            FillInGrid();
            CustomerInCombo();
            BindTahvildarCombo();
            BindVisitorCombo();
            PartInCombo();
            chDate.Checked = true;
        }
        #region Event Method

        void BindCmbUser()
        {
            try
            {
                DataTable table = UserCls.ShowInGrid();
                cmbUser.DisplayMember = "NameUr";
                cmbUser.ValueMember = "UserCode";
                cmbUser.DataSource = table;
                // The change handler is attached only after the data source and the initial value
                // are set, so binding doesn't trigger a refresh. If UserCls.ShowInGrid throws, the
                // handler is never attached and the message box is shown instead.
                cmbUser.SelectedValue = -1;
                cmbUser.SelectedIndexChanged += cmbUser_SelectedIndexChanged;
            }
            catch (Exception)
            {
                MyMessageBox.Show("کاربران صندوق یافت نشد");
            }
        }

        private void gridFactor_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Radif is an unbound column. Each time one of its cells is formatted it gets its
            // display position: the row at index 0 shows 1, index 4 shows 5. Numbering therefore
            // follows the current sort and filter.
            if (gridFactor.Columns[e.ColumnIndex].Index == gridFactor.Columns["Radif"].Index)
            {
                gridFactor.Rows[e.RowIndex].Cells["Radif"].Value = e.RowIndex + 1;
                return;
            }
        }

        private void gridFactor_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which opens nothing. FacCode is bound to
            // FacMaliCode, so the dialog receives that invoice's code.
            if (e.RowIndex != -1)
            {
                int index = e.RowIndex;
                Controller.ShowForms.FactorFolder.FrmFactorDialog(Convert.ToInt32(gridFactor.Rows[index].Cells["FacCode"].Value));
            }
        }

        private void rbForosh_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all five type radio buttons. Switching from one button to another raises
            // CheckedChanged on both, so the grid refreshes twice, and the second refresh uses the
            // final state.
            RefreshGrid();
        }

        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The text box handler is unhooked while its text is written, otherwise it would
                // set the combo again and refresh the grid a second time. The finally block hooks
                // it back even if the lookup throws.
                txtCustomer.TextChanged -= txtCustomer_TextChanged;
                if (cmbCustomer.SelectedIndex != -1 && cmbCustomer.SelectedValue != null)
                {
                    // Finds the bound row whose CCode matches the selection, to copy its manual
                    // code into txtCustomer. Info is null when no row matches, and then the text
                    // box is left unchanged.
                    DataTable Info = (cmbCustomer.DataSource as DataTable).Rows.OfType<DataRow>().Where(p => p["CCode"].ToString() == cmbCustomer.SelectedValue.ToString()).ToList().CheckRows();
                    if (Info != null)
                        txtCustomer.Text = Info.Rows[0]["CCodeManual"].ToString();

                    RefreshGrid();

                }
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "cmbCustomer_SelectedIndexChanged()", "", "FrmReportFactor", "View.Factor", ex.Message);
            }
            finally
            {
                txtCustomer.TextChanged += txtCustomer_TextChanged;
            }
        }

        private void cmbPCodeManual_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting check to 1 makes FillInGrid load only the invoices that hold the selected part.
            check = 1;
            // This handler also runs when chPart's handler clears the selection. SelectedValue is
            // then null, and Convert.ToInt64 turns it into part code 0 before chPart's handler
            // reloads the full list.
            FillInGrid();
            RefreshGrid();
        }

        private void cmbVisitor_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The text handler is unhooked so that writing the manual code doesn't set the
                // combo selection again. The finally block refreshes the grid whether or not the
                // lookup succeeded.
                txtVisitor.TextChanged -= txtVisitor_TextChanged;
                if (cmbVisitor.SelectedValue != null)
                {
                    // The cast assumes the combo's value member holds an int. An exception here is
                    // logged and the grid still refreshes in the finally block.
                    int PersonnelCode = (int)cmbVisitor.SelectedValue;
                    DataTable Info = PersonnelCls.SelectByPersonnelCode(PersonnelCode);
                    if (Info.Rows.Count > 0)
                        txtVisitor.Text = Info.Rows[0]["PersonnelCodeManual"].ToString();
                }
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "cmbVisitor_SelectedIndexChanged()", "", "FrmReportFactor", "View.Factor", ex.Message);
            }
            finally
            {
                txtVisitor.TextChanged += txtVisitor_TextChanged;
                RefreshGrid();
            }
        }

        private void cmbTahvildar_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the visitor handler: the manual code is written with the text
                // handler unhooked, and the grid refreshes in finally.
                txtTahvildar.TextChanged -= txtTahvildar_TextChanged;
                if (cmbTahvildar.SelectedValue != null)
                {
                    int PersonnelCode = (int)cmbTahvildar.SelectedValue;
                    DataTable Info = PersonnelCls.SelectByPersonnelCode(PersonnelCode);
                    if (Info.Rows.Count > 0)
                        txtTahvildar.Text = Info.Rows[0]["PersonnelCodeManual"].ToString();
                }
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "cmbVisitor_SelectedIndexChanged()", "", "FrmReportFactor", "View.Factor", ex.Message);
            }
            finally
            {
                txtTahvildar.TextChanged += txtTahvildar_TextChanged;
                RefreshGrid();
            }
        }

        private void txtCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in an empty code box opens the customer picker. A non-empty box is handled by
            // the TextChanged lookup instead.
            if (e.KeyCode == Keys.Enter && txtCustomer.Text == string.Empty)
            {
                SelectedCustomer();
                return;
            }
        }

        private void txtCustomer_TextChanged(object sender, EventArgs e)
        {
            // The combo handler is detached for the whole method, so setting the selection here
            // doesn't write back into txtCustomer. An unknown or empty code clears the combo, and
            // RefreshGrid then drops the customer filter.
            cmbCustomer.SelectedIndexChanged -= cmbCustomer_SelectedIndexChanged;
            if (txtCustomer.Text != string.Empty)
            {
                // Convert.ToInt32 throws on text that isn't a whole number. txtCustomer is given
                // TxtNumeric in UISetting.
                int CustomerCode = Convert.ToInt32(txtCustomer.Text);
                DataTable Info = CustomerCls.ShowInfoByCCodeManual(CustomerCode);
                if (Info.Rows.Count > 0)
                    cmbCustomer.SelectedValue = Convert.ToInt32(Info.Rows[0]["CCode"]);
                else
                    cmbCustomer.SelectedIndex = -1;
            }
            else
                cmbCustomer.SelectedIndex = -1;

            RefreshGrid();
            cmbCustomer.SelectedIndexChanged += cmbCustomer_SelectedIndexChanged;
        }

        private void txtVisitor_TextChanged(object sender, EventArgs e)
        {
            cmbVisitor.SelectedIndexChanged -= cmbVisitor_SelectedIndexChanged;
            int Visitor;
            // A manual personnel code is mapped to the PersonnelCode the combo uses. Text that
            // doesn't parse, and codes with no match, clear the selection.
            if (int.TryParse(txtVisitor.Text, out Visitor))
            {
                DataTable Info = PersonnelCls.SelectByPersonnelCodeManual(Visitor);
                if (Info.Rows.Count > 0)
                    cmbVisitor.SelectedValue = Convert.ToInt32(Info.Rows[0]["PersonnelCode"]);
                else
                    cmbVisitor.SelectedIndex = -1;
            }
            else
                cmbVisitor.SelectedIndex = -1;

            cmbVisitor.SelectedIndexChanged += cmbVisitor_SelectedIndexChanged;
        }

        private void txtTahvildar_TextChanged(object sender, EventArgs e)
        {
            cmbTahvildar.SelectedIndexChanged -= cmbTahvildar_SelectedIndexChanged;
            int Tahvildar;
            if (int.TryParse(txtTahvildar.Text, out Tahvildar))
            {
                DataTable Info = PersonnelCls.SelectByPersonnelCodeManual(Tahvildar);
                if (Info.Rows.Count > 0)
                    cmbTahvildar.SelectedValue = Convert.ToInt32(Info.Rows[0]["PersonnelCode"]);
                else
                    cmbTahvildar.SelectedIndex = -1;
            }
            else
                cmbTahvildar.SelectedIndex = -1;

            cmbTahvildar.SelectedIndexChanged += cmbTahvildar_SelectedIndexChanged;
        }

        private void txtPriceFrom_TextChanged(object sender, EventArgs e)
        {

            // Empty text counts as 0. The text is rewritten in price format, so typing 1500000
            // shows the value with separators. Because the handler assigns Text, it runs again,
            // but only when the formatted text differs.
            long priceFrom = 0;
            if (txtPriceFrom.Text != string.Empty)
                priceFrom = Utility.ConvertCommaToPrice(txtPriceFrom.Text);

            txtPriceFrom.Text = Utility.ConvertToPrice(priceFrom);
            RefreshGrid();
        }

        private void txtPriceTo_TextChanged(object sender, EventArgs e)
        {

            long priceTo = 0;
            if (txtPriceTo.Text != string.Empty)
                priceTo = Utility.ConvertCommaToPrice(txtPriceTo.Text);

            txtPriceTo.Text = Utility.ConvertToPrice(priceTo);
            RefreshGrid();
        }

        private async void txtFromDate_TextChanged(object sender, EventArgs e)
        {
            int fromdate, todate;
            // Both masked boxes are parsed with their slashes removed. The refresh runs only when
            // both are complete ten-character dates and the start is not after the end, so partly
            // typed dates leave the grid as it is.
            if (!int.TryParse(txtFromDate.Text.Replace("/", ""), out fromdate) || !int.TryParse(txtToDate.Text.Replace("/", ""), out todate))
                return;
            if (txtFromDate.Text.Length == 10 && txtToDate.Text.Length == 10 && fromdate <= todate)
            {
                // The date boxes and type buttons are disabled while the grid rebuilds, then
                // enabled again.
                SetDateControl(false);
                RefreshGrid();
                SetDateControl(true);
            }
        }

        private async void chDate_CheckedChanged(object sender, EventArgs e)
        {
            SetDateControl(false);
            if (chDate.Checked == true)
            {
                RefreshGrid();
                SetDateControl(true);
            }
            else
            {
                // Both boxes are reset to today with the handler detached, so neither assignment
                // triggers its own refresh. With chDate unchecked, RefreshGrid leaves From and To
                // null and applies no date filter.
                txtFromDate.TextChanged -= txtFromDate_TextChanged;
                txtToDate.TextChanged -= txtFromDate_TextChanged;
                txtFromDate.Text = txtToDate.Text = DateCls.Now.ConvertToPersianDateString();
                txtFromDate.TextChanged += txtFromDate_TextChanged;
                txtToDate.TextChanged += txtFromDate_TextChanged;
                RefreshGrid();
                SetDateControl(true);
                // SetDateControl(true) enables the boxes again, so they are disabled once more
                // after it, leaving them locked while the date filter is off.
                txtFromDate.Enabled = false;
                txtToDate.Enabled = false;
            }
        }

        private void chPart_CheckedChanged(object sender, EventArgs e)
        {
            if (chPart.Checked == true)
            {
                cmbPart.Enabled = true;
            }
            else
            {
                // The part selection is cleared first. Setting check to 0 afterwards makes
                // FillInGrid reload the full invoice list.
                cmbPart.SelectedIndex = -1;
                check = 0;
                FillInGrid();
                RefreshGrid();
                cmbPart.Enabled = false;
            }
        }

        private void chPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (chPrice.Checked == true)
            {
                txtPriceFrom.Enabled = true;
                txtPriceTo.Enabled = true;
            }
            else
            {
                // Clearing both texts raises their TextChanged handlers, which write "0" back.
                // RefreshGrid then treats "0" as no bound.
                txtPriceFrom.Text = txtPriceTo.Text = "";
                txtPriceFrom.Enabled = false;
                txtPriceTo.Enabled = false;
                RefreshGrid();
            }
        }

        private void chVisitor_CheckedChanged(object sender, EventArgs e)
        {
            if (chVisitor.Checked == true)
            {
                RefreshGrid();
                cmbVisitor.Enabled = true;
                txtVisitor.Enabled = true;
            }
            else
            {
                // Clearing the selection raises the combo's handler, which refreshes the grid.
                // RefreshGrid ignores the visitor once chVisitor is unchecked.
                cmbVisitor.SelectedIndex = -1;
                cmbVisitor.Enabled = false;
                txtVisitor.Enabled = false;
            }
        }

        private void chTahvildar_CheckedChanged(object sender, EventArgs e)
        {
            if (chTahvildar.Checked == true)
            {
                RefreshGrid();
                cmbTahvildar.Enabled = true;
                txtTahvildar.Enabled = true;
            }
            else
            {
                // As with the visitor box, clearing the selection triggers a refresh through the
                // combo's handler.
                cmbTahvildar.SelectedIndex = -1;
                cmbTahvildar.Enabled = false;
                txtTahvildar.Enabled = false;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void gridFactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The grid may have been rebound to fewer rows since the selection was recorded,
                // so the stored index is checked against the current row count.
                if (SelectedRow == -1 || SelectedRow >= gridFactor.Rows.Count) return;
                Controller.ShowForms.FactorFolder.FrmFactorDialog(Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["FacCode"].Value));
            }
        }

        private void gridFactor_SelectionChanged(object sender, EventArgs e)
        {
            if (gridFactor.CurrentRow != null)
                SelectedRow = gridFactor.CurrentRow.Index;
        }

        private void cmbPCodeManual_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Handled is set so the combo doesn't also process Enter itself. The picker opens
                // with an empty search text.
                e.Handled = true;
                ShowSelectPart("");
            }
        }

        private void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbUser.SelectedIndex != -1) RefreshGrid();
        }

        private void ChUser_CheckedChanged(object sender, EventArgs e)
        {
            // The user filter is applied only while ChUser is checked. Enabling the group box
            // makes cmbUser usable, and the refresh applies or drops the filter at once.
            GbUser.Enabled = ChUser.Checked;
            RefreshGrid();
        }

        private void BtnRiz_Click(object sender, EventArgs e)
        {
            // The other report form is shown modally, so this form waits until it closes.
            FrmCompeleteReportFactor Frm = new FrmCompeleteReportFactor();
            Frm.ShowDialog();
        }
        #endregion
        #endregion

        #region Method
        void UISetting()
        {
            // Columns come only from the designer. Their DataPropertyName values must match dt's
            // column names, such as PersianDate and PriceKol.
            gridFactor.AutoGenerateColumns = false;
            this.GlobalInterface();


            txtCustomer.TxtNumeric();
            txtPriceFrom.TxtPriceWithZero();
            txtPriceTo.TxtPriceWithZero();

            // Both date boxes share one handler, which always checks the two of them together.
            txtFromDate.TextChanged += txtFromDate_TextChanged;
            txtToDate.TextChanged += txtFromDate_TextChanged;
            txtCustomer.TextChanged += txtCustomer_TextChanged;
            txtCustomer.KeyDown += txtCustomer_KeyDown;
            txtTahvildar.TextChanged += txtTahvildar_TextChanged;
            txtVisitor.TextChanged += txtVisitor_TextChanged;

            chDate.CheckedChanged += chDate_CheckedChanged;

            rbForosh.CheckedChanged += rbForosh_CheckedChanged;
            rbKharid.CheckedChanged += rbForosh_CheckedChanged;
            rbBargashtAzForosh.CheckedChanged += rbForosh_CheckedChanged;
            rbBargashtAzKharid.CheckedChanged += rbForosh_CheckedChanged;
            rbZayeat.CheckedChanged += rbForosh_CheckedChanged;
        }

        /// <summary>
        /// Rebuilds dt. When check is 0, every invoice is loaded from FacCls. Otherwise only the
        /// invoices that hold the part selected in cmbPart are loaded.
        /// </summary>
        void FillInGrid()
        {
            // dt is replaced rather than cleared, so RefreshGrid and ShowReport see the new table.
            dt = new DataTable();

            if (check == 0)
                dt = FacCls.ShowForReport();
            else
            {
                // The other filters are passed as 0 (none); RefreshGrid applies them in memory.
                dt = FacCls.ShowForReportWithPCode(Convert.ToInt64(cmbPart.SelectedValue), 0, 0, 0, 0, 0, 0, 0, null, null);
                // Only the part query's table gets PersianDate added here. The loop below writes
                // PersianDate on every row, so the table from ShowForReport must already have that
                // column.
                dt.Columns.Add("PersianDate");
            }

            // Row and PriceKol are added with no type, so they hold strings. PriceKol keeps the
            // formatted text, and RefreshGrid parses it back when summing.
            dt.Columns.Add("Row");
            dt.Columns.Add("PriceKol");

            long Price = 0, SumAvarez = 0, SumMaliat = 0, Takhfif = 0;

            dt.Rows.OfType<DataRow>().ToList()
                                     .ForEach(p =>
                                     {
                                         DateTime crate = Convert.ToDateTime(p["CreationDate"]);
                                         // CreationDate is parsed with the en-US culture before
                                         // conversion to the Persian calendar.
                                         p["PersianDate"] = Utility.ConvertToPersianDate(Convert.ToDateTime(p["CreationDate"], CultureInfo.GetCultureInfo("en-US")));
                                         Price = Utility.ConvertCommaToPrice(p["Price"]);
                                         SumAvarez = Utility.ConvertToInt32(p["SumAvarez"]);
                                         SumMaliat = Utility.ConvertToInt32(p["SumMaliat"]);
                                         Takhfif = Utility.ConvertToInt32(p["Takhfif"]);
                                         // Net total = Price + SumAvarez + SumMaliat - Takhfif.
                                         // For example 1,000,000 + 20,000 + 90,000 - 10,000 stores
                                         // 1,100,000 in price format.
                                         p["PriceKol"] = Utility.ConvertToPrice(Price + SumAvarez + SumMaliat - Takhfif);
                                     });

            // Binding the unfiltered table shows every row until RefreshGrid replaces it with a
            // filtered copy.
            gridFactor.DataSource = dt;
        }

        private void CustomerInCombo()
        {
            cmbCustomer.DisplayMember = "LNameFName";
            cmbCustomer.ValueMember = "CCode";
            cmbCustomer.DataSource = CustomerCls.ShowCustomerGridFactor();
            // The selection is cleared before the handler is attached, so binding doesn't fire it.
            // In RefreshGrid, SelectedIndex -1 means no customer filter.
            cmbCustomer.SelectedIndex = -1;

            cmbCustomer.SelectedIndexChanged += cmbCustomer_SelectedIndexChanged;
        }

        private void BindTahvildarCombo()
        {
            cmbTahvildar.DisplayMember = "LNameFName";
            cmbTahvildar.ValueMember = "PersonnelCode";
            cmbTahvildar.DataSource = PersonnelCls.ShowTahvildarInCombo();
            cmbTahvildar.SelectedIndex = -1;

            cmbTahvildar.SelectedIndexChanged += cmbTahvildar_SelectedIndexChanged;
        }

        private void BindVisitorCombo()
        {
            cmbVisitor.DisplayMember = "LNameFName";
            cmbVisitor.ValueMember = "PersonnelCode";
            cmbVisitor.DataSource = PersonnelCls.ShowVisitorInCombo();
            cmbVisitor.SelectedIndex = -1;

            cmbVisitor.SelectedIndexChanged += cmbVisitor_SelectedIndexChanged;
        }

        private void PartInCombo()
        {
            cmbPart.DisplayMember = "Name";
            cmbPart.ValueMember = "PCode";
            cmbPart.DataSource = PartCls.ShowPartInCombo();
            cmbPart.SelectedIndex = -1;

            // cmbPart's handler switches FillInGrid to the part query, so it is attached only
            // after the cleared initial selection.
            cmbPart.SelectedIndexChanged += cmbPCodeManual_SelectedIndexChanged;
        }

        private void RefreshGrid()
        {
            DateTime? From = null, To = null;
            IEnumerable<DataRow> PartsList = null;
            bool priceFrom = false, priceTo = false;
            int visitor = 0, tahvildar = 0, kharidType = 0, foroshType = 0, bargashtAzKharidType = 0, bargashtAzForoshType = 0, zayeatType = 0, User = 0;
            #region Retrieve values from controls
            // With nothing selected, SelectedValue is null rather than DBNull.
            // Convert.ToInt32(null) returns 0, which the filter reads as "any", so a checked box
            // with no choice doesn't filter.
            if (chTahvildar.Checked && cmbTahvildar.SelectedValue != DBNull.Value)
                tahvildar = Convert.ToInt32(cmbTahvildar.SelectedValue);

            if (chVisitor.Checked && cmbVisitor.SelectedValue != DBNull.Value)
                visitor = Convert.ToInt32(cmbVisitor.SelectedValue);

            if (ChUser.Checked && cmbUser.SelectedValue != DBNull.Value)
                User = Convert.ToInt32(cmbUser.SelectedValue);

            // Only one button in gbType can be checked, so at most one of these codes is non-zero:
            // 15, 16, 17, 18 or 19, matched against FMTypeCode.
            if (rbKharid.Checked)
                kharidType = 15;
            if (rbForosh.Checked)
                foroshType = 16;
            if (rbBargashtAzKharid.Checked)
                bargashtAzKharidType = 17;
            if (rbBargashtAzForosh.Checked)
                bargashtAzForoshType = 18;
            if (rbZayeat.Checked)
                zayeatType = 19;
            if (chDate.Checked)
            {
                From = Utility.ConvertPersianToDateTime(txtFromDate.Text);
                To = Utility.ConvertPersianToDateTime(txtToDate.Text);
            }

            // An empty or "0" bound sets the flag that skips that side of the range. Both bounds
            // are compared with the Price column, not the net total.
            if (txtPriceFrom.Text == string.Empty || txtPriceFrom.Text == "0")
                priceFrom = true;

            if (txtPriceTo.Text == string.Empty || txtPriceTo.Text == "0")
                priceTo = true;

            #endregion

            #region Filter base on filter options
            // Each clause either passes when its filter is off or compares one column. Date
            // clauses compare only the date part, so both ends are inclusive. Visitor and
            // Tahvildar clauses reject rows whose code is DBNull.
            PartsList = dt.Rows.OfType<DataRow>()
                               .Where(p => (this.cmbCustomer.SelectedIndex == -1 || p["CCode"].Equals(this.cmbCustomer.SelectedValue))
                                   && (priceFrom || Utility.ConvertCommaToPrice(p["Price"].ToString()) >= Utility.ConvertCommaToPrice(this.txtPriceFrom.Text))
                                   && (priceTo || Utility.ConvertCommaToPrice(p["Price"].ToString()) <= Utility.ConvertCommaToPrice(this.txtPriceTo.Text))
                                   && (!From.HasValue || Convert.ToDateTime(p["CreationDate"]).Date >= From.Value.Date)
                                   && (!To.HasValue || Convert.ToDateTime(p["CreationDate"]).Date <= To.Value.Date)
                                   && (visitor == 0 || (p["VisitorCode"] != DBNull.Value && Convert.ToInt32(p["VisitorCode"]).Equals(visitor)))
                                   && (tahvildar == 0 || (p["TahvildarCode"] != DBNull.Value && Convert.ToInt32(p["TahvildarCode"]).Equals(tahvildar)))
                                   && (kharidType == 0 || Convert.ToInt32(p["FMTypeCode"]).Equals(kharidType))
                                   && (foroshType == 0 || Convert.ToInt32(p["FMTypeCode"]).Equals(foroshType))
                                   && (bargashtAzKharidType == 0 || Convert.ToInt32(p["FMTypeCode"]).Equals(bargashtAzKharidType))
                                   && (bargashtAzForoshType == 0 || Convert.ToInt32(p["FMTypeCode"]).Equals(bargashtAzForoshType))
                                   && (zayeatType == 0 || Convert.ToInt32(p["FMTypeCode"]).Equals(zayeatType))
                                   && (User == 0 || Convert.ToInt32(p["UserCodeIns"]).Equals(User))
                                   ).ToList();
            #endregion

            DataTable Part = new DataTable();
            Part = CheckRows(PartsList);
            // The grid gets a copy, not dt itself, or null when no row matched, which leaves the
            // grid empty.
            gridFactor.DataSource = Part;
            // Both sums are blanked first, so they show nothing when the filter matches no rows.
            this.lblSumPrice.Text = this.lblSumKol.Text = string.Empty;

            if (Part != null)
            {
                long Sum = 0;
                long SumKol = 0;
                this.lblCount.Text = Part.AsEnumerable().Count().ToString();
                Part.Rows.OfType<DataRow>().ToList().ForEach(p =>
                                                 {
                                                     // lblSumPrice totals the net PriceKol column and
                                                     // lblSumKol totals Price. For example, rows with
                                                     // Price 100 and 200 and PriceKol 110 and 190 give
                                                     // lblSumKol 300 and lblSumPrice 300.
                                                     Sum += Utility.ConvertCommaToPrice(p["PriceKol"]);
                                                     SumKol += Utility.ConvertCommaToPrice(p["Price"]);
                                                 });
                this.lblSumPrice.Text = Utility.ConvertToPrice(Sum);
                this.lblSumKol.Text = Utility.ConvertToPrice(SumKol);
            }
        }

        private void SelectedCustomer()
        {
            // The picker's row gives the customer code. Setting the combo's SelectedValue raises
            // cmbCustomer_SelectedIndexChanged, which fills txtCustomer and refreshes the grid.
            FrmSelectCustomer FrmCustomer = Controller.ShowForms.CustomerFolder.FrmSelectCustomerDialog(this);
            if (FrmCustomer.dtSelectedCustomer != null)
            {
                cmbCustomer.SelectedValue = FrmCustomer.dtSelectedCustomer["CCode"].ToString();
            }
        }

        private void SetDateControl(bool state)
        {
            txtFromDate.Enabled = state;
            txtToDate.Enabled = state;
            // The type buttons are locked together with the date boxes, so the invoice type can't
            // change while a date-driven refresh runs.
            rbKharid.Enabled = state;
            rbForosh.Enabled = state;
            rbBargashtAzKharid.Enabled = state;
            rbBargashtAzForosh.Enabled = state;
            rbZayeat.Enabled = state;
        }

        static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            // CopyToDataTable throws on an empty sequence, so an empty result returns null
            // instead. Callers must handle null.
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }

        void ShowReport()
        {
            List<DataRow> Dr = dt.AsEnumerable().ToList();
            int i = 1;
            // Numbers dt's rows 1, 2, 3, ... in its Row column, in dt's order.
            Dr.ForEach(x => x["Row"] = i++);
            // This local report hides the designer's Report field of the same name. The field is
            // used only by ResetReport.
            StiReport Report = new StiReport();
            Report.GlobalReport();
            // The template is loaded from a path under the current working directory, not the
            // executable's folder.
            Report.Load(Environment.CurrentDirectory + @"\Report\Factor\FrmReportFactor\Report.mrt");

            // The designer opens only when the setting is on and the user is an admin.
            if (Settings.Default.IsShowDesignReport && (Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.Admin)
                Report.Design();
            // CheckReport runs after any designer session, so it checks the template as last
            // edited.
            Report.CheckReport();

            var variableDictionary = Report.Dictionary;
            // Each caption is filled only when its combo has a selection. Otherwise it is an empty
            // string and the report shows nothing for that filter.
            variableDictionary.Variables["Customer"].Value = cmbCustomer.SelectedValue != null ? "طرف حساب : " + cmbCustomer.Text + " (کد " + txtCustomer.Text + ")" : "";
            variableDictionary.Variables["Tahvildar"].Value = cmbTahvildar.SelectedValue != null ? "تحویدار : " + cmbTahvildar.Text + " (کد " + txtTahvildar.Text + ")" : "";
            variableDictionary.Variables["Bazaryab"].Value = cmbVisitor.SelectedValue != null ? "بازاریاب : " + cmbVisitor.Text + " (کد " + txtVisitor.Text + ")" : "";
            variableDictionary.Variables["FromToDate"].Value = chDate.Checked ? "از تاریخ : " + txtFromDate.Text + " تا " + txtToDate.Text : "";
            variableDictionary.Variables["FromToPrice"].Value = chPrice.Checked ? "از مبلغ : " + txtPriceFrom.Text + " تا " + txtPriceTo.Text : "";
            variableDictionary.Variables["Parts"].Value = cmbPart.SelectedValue != null ? "شامل کالای \n" + cmbPart.Text : "";
            // The title is the text of the checked type button in gbType.
            variableDictionary.Variables["Titr"].Value = this.gbType.Controls.OfType<RadioButton>().FirstOrDefault(p => p.Checked).Text;
            variableDictionary.Variables["Date"].Value = DateCls.Now.ConvertToPersianDateString();
            // The report's SumKol variable gets lblSumPrice, the total of the net PriceKol column.
            variableDictionary.Variables["SumKol"].Value = this.lblSumPrice.Text.ToString();
            variableDictionary.Variables["SumCount"].Value = this.lblCount.Text.ToString();
            variableDictionary.Variables["CompanyName"].Value = Settings.Default.CompanyName;
            variableDictionary.Variables["CompanyTel"].Value = Settings.Default.CompanyTel;
            (Report.GetComponentByName("CompanyImage") as Stimulsoft.Report.Components.StiImage).Image = Utility.ShowLogoPic();

            // The report's data is whatever the grid is bound to: the last filtered copy from
            // RefreshGrid, or the full dt if no refresh has run since FillInGrid.
            Report.RegBusinessObject("PartList", gridFactor.DataSource);
            Report.Show();
        }

        void ResetReport()
        {
            // Empties the designer Report field's dictionary, variables and business objects, then
            // reloads its template from the form's resources.
            Report.Dictionary.DataSources.Clear();
            Report.Dictionary.Variables.Clear();
            Report.BusinessObjectsStore.Clear();
            Report.Reset();
            Report.Dictionary.Synchronize();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmReportFactor));

            Report.ReportSource = resources.GetString("Report.ReportSource");
        }

        private void ShowSelectPart(string value)
        {
            // The picker opens only while no FrmSelectPartVeryFast window is open. The picker is
            // modal, owned by this form.
            if (!Application.OpenForms.OfType<FrmSelectPartVeryFast>().Any())
            {

                FrmSelectPart frm = new FrmSelectPart(value);
                FrmSelectPart.Enter(frm);
                frm.ShowDialog(this);
                if (frm.dtSelectedPart != null)
                {
                    DataTable source = cmbPart.DataSource as DataTable;
                    // The picked PCode is found in the combo's own table by string comparison,
                    // then assigned as a long. This raises cmbPCodeManual_SelectedIndexChanged,
                    // which reloads and refilters the grid.
                    cmbPart.SelectedValue = Convert.ToInt64(source.Rows.OfType<DataRow>().ToList().FirstOrDefault(p => p["PCode"].ToString() == frm.dtSelectedPart["PCode"].ToString())["PCode"]);
                }
            }
        }

        void ResetDataTable()
        {
            // Reloads dt for the _FMType invoice type, then narrows it with FilterReportByUser,
            // which takes dt by reference and may replace it.
            dt = FacCls.ShowInGrid((int)_FMType);
            Utility.FilterReportByUser(ref dt);
        }
        #endregion
    }
}
