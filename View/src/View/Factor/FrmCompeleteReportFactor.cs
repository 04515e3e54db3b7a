/*
 * Lists invoices in a grid by customer, delivery person, visitor, user, price range, date range,
 * part and invoice type, and prints the result as a Stimulsoft report. Nearly every filter
 * control's handler ends in FillInGrid. FillInGrid copies all control values into shared fields,
 * picks one of four FacCls queries from the below-average box and the check and IsRiz flags, binds
 * the grid, then refreshes the count and sum labels. Each code text box and its combo keep each
 * other in step, and each detaches the other's handler while it writes so the two don't loop. Load
 * binds the grid and combos first and attaches most handlers afterwards, so the initial binding
 * doesn't trigger refreshes. ShowReport numbers the field dt and passes the grid's current data
 * source to the template.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Controller;
using Stimulsoft.Report;
using jalneTix.App_Data;
using Interfaces = System.Interfaces;
using System.Drawing;
using jalneTix.Properties;
using View.Customer;
using View.Factor;
using View.Part;

namespace View.Factor
{
    public partial class FrmCompeleteReportFactor : Form
    {
        #region Fielde

        Controller.Enums.FacType _FMType;

        /// <summary>
        /// Index of the grid's current row, kept by gridFactor_SelectionChanged. It is -1 until a
        /// row first becomes current, and gridFactor_KeyDown ignores Enter while it is -1.
        /// </summary>
        int SelectedRow = -1;
        /// <summary>
        /// Table bound by the invoice-list branches of FillInGrid and numbered by ShowReport. The
        /// per-part listing branch leaves it as the empty table FillInGrid creates.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dtRiz = new DataTable();
        /// <summary>
        /// Copy of chPart.Checked, set by chPart_CheckedChanged and
        /// cmbPCodeManual_SelectedIndexChanged. FillInGrid uses it to choose the part-filtered
        /// invoice query.
        /// </summary>
        bool check = false;
        /// <summary>
        /// True while the part-listing box chListPart is checked. FillInGrid then fills the grid
        /// from the split or not-split listing query instead of an invoice query.
        /// </summary>
        bool IsRiz = false;
        /// <summary>
        /// Filter values that FillInGrid reads from the controls and passes to every query. A code
        /// whose box is unchecked is set to 0. FMtypecode holds the code of the checked type radio
        /// and starts at 0 until the first refresh.
        /// </summary>
        int FMtypecode = 0, CCode, PersonnelCode, TahvildarCode, UserCode;
        /// <summary>
        /// PriceFrom and PriceTo hold 0 when no bound is set. Pcode keeps the last chosen part
        /// until chPart is unchecked.
        /// </summary>
        long Pcode = 0, PriceFrom = 0, PriceTo = 0;

        /// <summary>
        /// Stays null until the date box is checked, and goes back to null when it is unchecked, so
        /// the queries receive no date range.
        /// </summary>
        DateTime? FromDate = null;
        DateTime? ToDate = null;
        #endregion

        #region Constructor and Froms Events
        /// <summary>
        /// CheckPermission runs after InitializeComponent, so the form it receives already has all
        /// of its controls.
        /// </summary>
        public FrmCompeleteReportFactor()
        {
            InitializeComponent();
            Controller.Utility.CheckPermission(Enums.PermissionType.ReportFactor, null, null, null, this);
        }

        /// <summary>
        /// F5 reloads the report and Enter goes to the shared shortcut handler. Any other key goes
        /// to the base class only when the shared shortcuts do not take it. F5 falls through to
        /// return true, so the key goes no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5)
                ShowReport();
            else if (keyData == Keys.Enter)
            {
                // Returning false lets an Enter on an empty part combo reach
                // cmbPCodeManual_KeyDown, which opens the part picker.
                if (ActiveControl != null && ActiveControl == cmbPart && cmbPart.Text == string.Empty)
                    return false;
                return Interfaces.DefaultShortCuts(keyData);
            }
            else if (!Interfaces.DefaultShortCuts(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        /// <summary>
        /// Returns null for an empty sequence instead of calling CopyToDataTable, which throws when
        /// there are no rows.
        /// </summary>
        private static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }

        /// <summary>
        /// The order matters here. UISetting attaches the text and radio handlers before chDate is
        /// checked, and the lookup combos are bound after the first refreshes.
        /// </summary>
        private void FrmCompeleteReportFactor_Load(object sender, EventArgs e)
        {
            UISetting();
            BindCmbUser();
            gridFactor.GridSaveSelectedRow(true);
            // Checking the box raises chDate_CheckedChanged, which refreshes the grid with the
            // date range and enables the date boxes the designer left disabled.
            chDate.Checked = true;
            // This runs before the combos are bound. Their null SelectedValue converts to 0, so
            // the first query has no customer, part or personnel filter.
            FillInGrid();
            CustomerInCombo();
            BindTahvildarCombo();
            BindVisitorCombo();
            PartInCombo();
            // The split radios are wired only now. The designer's initial check on rbtnSplitPart
            // therefore raises no refresh.
            rbtnSplitPart.CheckedChanged += rbtnSplitPart_CheckedChanged;
            rbtnNotSplitPart.CheckedChanged += rbtnSplitPart_CheckedChanged;
            rbtnOfficial.CheckedChanged += RbtnOfficial_CheckedChanged;

        }

        /// <summary>
        /// The official-only box is applied inside FillInGrid, so toggling it only needs a refresh.
        /// </summary>
        private void RbtnOfficial_CheckedChanged(object sender, EventArgs e)
        {
            FillInGrid();

        }

        /// <summary>
        /// Both split radios share this handler. One switch raises it twice, once for the radio
        /// losing the check and once for the radio gaining it, and each call refreshes the grid.
        /// </summary>
        private void rbtnSplitPart_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnSplitPart.Checked)
            {
                PartPrice.Visible = Count.Visible = PartNameFac.Visible = TotalPricePart.Visible = true;
                PriceKol.Visible = Price.Visible = false;
                FMTypeName.Visible = true;
                LNameFName.Visible = true;
                Username.Visible = true;
                Nesie.Visible = false;
                CreationDate.Visible = true;
                SCode.Visible = true;
                Naghd.Visible = false;
                visitor.Visible = tahvildar.Visible = false;
                Cheque.Visible = false;


            }
            else if (rbtnNotSplitPart.Checked)
            {
                // Not-split mode hides every invoice-level column. Only the row number and any
                // part columns made visible earlier stay on screen.
                gridFactor.Columns[FacMaliCode.Index].Visible = gridFactor.Columns[FacMaliCodeManual.Index].Visible = FMTypeName.Visible = false;
                gridFactor.Columns[Nesie.Index].Visible = gridFactor.Columns[Username.Index].Visible = gridFactor.Columns[LNameFName.Index].Visible = false;
                gridFactor.Columns[FMTypeName.Index].Visible = gridFactor.Columns[CreationDate.Index].Visible = gridFactor.Columns[TotalPricePart.Index].Visible = false;
                gridFactor.Columns[PriceKol.Index].Visible = gridFactor.Columns[Price.Index].Visible = gridFactor.Columns[SCode.Index].Visible = false;
                gridFactor.Columns[Naghd.Index].Visible = gridFactor.Columns[tahvildar.Index].Visible = gridFactor.Columns[visitor.Index].Visible = false;
                gridFactor.Columns[Cheque.Index].Visible = gridFactor.Columns[PartCode.Index].Visible = gridFactor.Columns[FacCode.Index].Visible = false;
            }
            FillInGrid();

        }
        /// <summary>
        /// Binds the user combo to the user table, with UserCode as the value that FillInGrid reads
        /// when ChUser is checked.
        /// </summary>
        private void BindCmbUser()
        {
            try
            {
                DataTable dtUsers = jalneTix.App_Data.UserCls.ShowInGrid();

                cmbUser.DisplayMember = "NameUr";
                cmbUser.ValueMember = "UserCode";
                cmbUser.DataSource = dtUsers;
                // The handler is attached after this line, so binding and clearing the selection
                // don't refresh the grid.
                cmbUser.SelectedValue = -1;
                cmbUser.SelectedIndexChanged += cmbUser_SelectedIndexChanged;
            }
            catch (Exception e)
            {
                // A failed user load only shows a message. The form still opens, and the user
                // filter stays empty.
                MyMessageBox.Show("کاربران صندوق یافت نشد");
            }


        }

        /// <summary>
        /// Radif has no DataPropertyName, so its value is written here each time a cell in that
        /// column is formatted. The number follows the display position: row index 0 shows 1, and
        /// after a sort the numbers follow the new order.
        /// </summary>
        private void gridFactor_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == gridFactor.Columns["Radif"].Index)
            {
                gridFactor.Rows[e.RowIndex].Cells["Radif"].Value = e.RowIndex + 1;
            }
        }

        /// <summary>
        /// A header double-click gives RowIndex -1 and is ignored. Any other row opens that invoice
        /// from the hidden FacCode column, which is bound to FacMaliCode.
        /// </summary>
        private void gridFactor_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                int i = e.RowIndex;
                ShowForms.FactorFolder.FrmFactorDialog(Convert.ToInt32(gridFactor.Rows[i].Cells["FacCode"].Value), true);
            }
        }

        /// <summary>
        /// All five type radios share this handler. A switch raises it for the radio losing the
        /// check and for the radio gaining it, so the grid refreshes twice.
        /// </summary>
        private void rbForosh_CheckedChanged(object sender, EventArgs e)
        {
            FillInGrid();
        }

        /// <summary>
        /// Keeps txtCustomer in step with the combo. The text handler is detached while the manual
        /// code is written, so writing it doesn't run a second lookup and refresh. The finally
        /// block reattaches the handler even when the lookup throws.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCustomer.TextChanged -= txtCustomer_TextChanged;
                if (cmbCustomer.SelectedIndex != -1 && cmbCustomer.SelectedValue != null)
                {
                    // Finds the bound row whose CCode equals the selected value and takes its
                    // CCodeManual for the text box.
                    DataTable dtFind = (cmbCustomer.DataSource as DataTable).Rows.OfType<DataRow>().Where(p => p["CCode"].ToString() == cmbCustomer.SelectedValue.ToString()).ToList().CheckRows();
                    if (dtFind != null)
                        txtCustomer.Text = dtFind.Rows[0]["CCodeManual"].ToString();
                    // The refresh runs only when a customer is selected. Clearing the combo from
                    // code leaves the refresh to txtCustomer_TextChanged.
                    FillInGrid();
                }
            }
            catch (Exception exception)
            {
                Log.LogFile(exception, "cmbCustomer_SelectedIndexChanged()", "", "FrmReportFactor", "View.Factor", exception.Message);
            }
            finally
            {
                txtCustomer.TextChanged += txtCustomer_TextChanged;

            }
        }

        /// <summary>
        /// PartInCombo attaches this handler in addition to the cmbPart handler the designer
        /// attaches. This one also copies chPart into check before refreshing.
        /// </summary>
        private void cmbPCodeManual_SelectedIndexChanged(object sender, EventArgs e)
        {
            check = chPart.Checked;

            FillInGrid();
        }

        /// <summary>
        /// Writes the selected visitor's manual code into txtVisitor while that box's handler is
        /// detached. The finally block reattaches it and refreshes the grid even when nothing is
        /// selected or the lookup throws.
        /// </summary>
        private void cmbVisitor_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtVisitor.TextChanged -= txtVisitor_TextChanged;

                if (cmbVisitor.SelectedValue != null)
                {
                    // The cast needs the combo's PersonnelCode column to hold int values.
                    int Visitor = (int)cmbVisitor.SelectedValue;
                    System.Data.DataTable dt = jalneTix.App_Data.PersonnelCls.SelectByPersonnelCode(Visitor);
                    if (dt.Rows.Count > 0)
                    {
                        txtVisitor.Text = dt.Rows[0]["PersonnelCodeManual"].ToString();
                    }
                }
            }
            catch (Exception exception)
            {
                Log.LogFile(exception, "cmbVisitor_SelectedIndexChanged()", "", "FrmReportFactor", "View.Factor", exception.Message);
            }
            finally
            {
                txtVisitor.TextChanged += txtVisitor_TextChanged;
                FillInGrid();

            }

        }

        /// <summary>
        /// Does the same for the delivery person as the visitor handler above. It fills
        /// txtTahvildar and always refreshes in the finally block.
        /// </summary>
        private void cmbTahvildar_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtTahvildar.TextChanged -= txtTahvildar_TextChanged;

                if (cmbTahvildar.SelectedValue != null)
                {
                    int Tahvildar = (int)cmbTahvildar.SelectedValue;
                    System.Data.DataTable dt = jalneTix.App_Data.PersonnelCls.SelectByPersonnelCode(Tahvildar);
                    if (dt.Rows.Count > 0)
                    {
                        txtTahvildar.Text = dt.Rows[0]["PersonnelCodeManual"].ToString();
                    }
                }

            }
            catch (Exception exception)
            {
                Log.LogFile(exception, "cmbVisitor_SelectedIndexChanged()", "", "FrmReportFactor", "View.Factor", exception.Message);
            }
            finally
            {
                txtTahvildar.TextChanged += txtTahvildar_TextChanged;
                FillInGrid();
            }
        }

        /// <summary>
        /// Enter in an empty customer code box opens the customer picker instead of a code lookup.
        /// </summary>
        private void txtCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtCustomer.Text == string.Empty)
            {
                SelectedCustomer();
            }
        }

        /// <summary>
        /// Finds the customer by the typed manual code and selects it in the combo. An unknown or
        /// empty code clears the selection. The combo handler is detached so it doesn't write the
        /// text back. Typing "12" runs this twice, for "1" and then "12", with one lookup and one
        /// refresh each time.
        /// </summary>
        private void txtCustomer_TextChanged(object sender, EventArgs e)
        {
            cmbCustomer.SelectedIndexChanged -= cmbCustomer_SelectedIndexChanged;
            if (txtCustomer.Text != string.Empty)
            {
                int Ccode = Convert.ToInt32(txtCustomer.Text);
                System.Data.DataTable dt = jalneTix.App_Data.CustomerCls.ShowInfoByCCodeManual(Ccode);
                if (dt.Rows.Count > 0)
                {
                    cmbCustomer.SelectedValue = Convert.ToInt32(dt.Rows[0]["CCode"]);
                }
                else
                    cmbCustomer.SelectedIndex = -1;
            }
            else
                cmbCustomer.SelectedIndex = -1;
            // The refresh happens here, while the combo handler is detached. FillInGrid reads the
            // new selection, or CCode 0 when it was cleared.
            FillInGrid();
            cmbCustomer.SelectedIndexChanged += cmbCustomer_SelectedIndexChanged;

        }

        /// <summary>
        /// Maps a typed visitor manual code to a combo selection, as the customer box does. It does
        /// not refresh the grid; the new selection is used by the next FillInGrid.
        /// </summary>
        private void txtVisitor_TextChanged(object sender, EventArgs e)
        {
            cmbVisitor.SelectedIndexChanged -= cmbVisitor_SelectedIndexChanged;
            if (txtVisitor.Text != string.Empty)
            {
                int personnel = Convert.ToInt32(txtVisitor.Text);
                System.Data.DataTable dt = jalneTix.App_Data.PersonnelCls.SelectByPersonnelCodeManual(personnel);
                if (dt.Rows.Count > 0)
                {
                    cmbVisitor.SelectedValue = Convert.ToInt32(dt.Rows[0]["PersonnelCode"]);
                }
                else
                    cmbVisitor.SelectedIndex = -1;
            }
            else
                cmbVisitor.SelectedIndex = -1;
            cmbVisitor.SelectedIndexChanged += cmbVisitor_SelectedIndexChanged;

        }

        /// <summary>
        /// Maps a typed delivery-person code to a combo selection without refreshing the grid, the
        /// same way the visitor text box does.
        /// </summary>
        private void txtTahvildar_TextChanged(object sender, EventArgs e)
        {
            cmbTahvildar.SelectedIndexChanged -= cmbTahvildar_SelectedIndexChanged;
            if (txtTahvildar.Text != string.Empty)
            {
                int personnel = Convert.ToInt32(txtTahvildar.Text);
                System.Data.DataTable dt = jalneTix.App_Data.PersonnelCls.SelectByPersonnelCodeManual(personnel);
                if (dt.Rows.Count > 0)
                {
                    cmbTahvildar.SelectedValue = Convert.ToInt32(dt.Rows[0]["PersonnelCode"]);
                }
                else
                    cmbTahvildar.SelectedIndex = -1;
            }
            else
                cmbTahvildar.SelectedIndex = -1;
            cmbTahvildar.SelectedIndexChanged += cmbTahvildar_SelectedIndexChanged;

        }

        /// <summary>
        /// Parses the typed amount, writes it back in the form ConvertToPrice produces, and
        /// refreshes the grid. Empty text is written back as the form of 0.
        /// </summary>
        private void txtPriceFrom_TextChanged(object sender, EventArgs e)
        {
            long pr = 0;
            if (txtPriceFrom.Text != string.Empty)
                pr = Controller.Utility.ConvertCommaToPrice(txtPriceFrom.Text);
            // Writing Text raises TextChanged again when the formatted string differs, so the
            // handler runs once more. It stops once the text no longer changes.
            txtPriceFrom.Text = Controller.Utility.ConvertToPrice(pr);
            FillInGrid();
        }

        private void txtPriceTo_TextChanged(object sender, EventArgs e)
        {
            long pr = 0;
            if (txtPriceTo.Text != string.Empty)
                pr = Controller.Utility.ConvertCommaToPrice(txtPriceTo.Text);
            txtPriceTo.Text = Controller.Utility.ConvertToPrice(pr);
            FillInGrid();
        }

        /// <summary>
        /// Shared by both date boxes. A refresh runs only when both masks are full and from is not
        /// after to.
        /// </summary>
        private async void txtFromDate_TextChanged(object sender, EventArgs e)
        {
            int fromDate, toDate;
            // The masked Text is 10 characters only when "0000/00/00" is fully typed. Without the
            // slashes it reads as yyyymmdd, so integer order matches date order; for example
            // 13991022 <= 13991101 passes.
            if (int.TryParse(txtFromDate.Text.Replace("/", ""), out fromDate) && int.TryParse(txtToDate.Text.Replace("/", ""), out toDate)
                && txtFromDate.Text.Length == 10 && txtToDate.Text.Length == 10 && fromDate <= toDate)
            {
                // The date boxes and type radios stay disabled while the query runs, then are
                // enabled again.
                SetDateControl(false);
                FillInGrid();
                SetDateControl(true);
            }
        }

        /// <summary>
        /// Checking the box refreshes with the typed range. Unchecking resets both boxes to today,
        /// clears the range and refreshes without a date filter.
        /// </summary>
        private async void chDate_CheckedChanged(object sender, EventArgs e)
        {
            SetDateControl(false);

            if (chDate.Checked)
            {
                FillInGrid();
                SetDateControl(true);
            }
            else
            {
                // Both boxes' handlers are detached while today's date is written, so the reset
                // doesn't run its own refreshes.
                txtFromDate.TextChanged -= txtFromDate_TextChanged;
                txtToDate.TextChanged -= txtFromDate_TextChanged;
                txtFromDate.Text = txtToDate.Text = DateCls.Now.ConvertToPersianDateString();
                txtFromDate.TextChanged += txtFromDate_TextChanged;
                txtToDate.TextChanged += txtFromDate_TextChanged;
                // FillInGrid reads the dates only while chDate is checked. Setting them to null
                // here is what removes the range.
                FromDate = ToDate = null;
                FillInGrid();
                SetDateControl(true);
                // SetDateControl(true) also re-enabled the date boxes, so they are switched off
                // again after it. The type radios stay enabled.
                txtFromDate.Enabled = false;
                txtToDate.Enabled = false;
            }
        }

        /// <summary>
        /// Checking the box only enables the combo. No refresh runs until a part is chosen.
        /// </summary>
        private void chPart_CheckedChanged(object sender, EventArgs e)
        {
            if (chPart.Checked)
            {
                check = true;
                cmbPart.Enabled = true;
            }
            else
            {
                check = false;
                // Pcode is cleared before refreshing because FillInGrid only reads it while chPart
                // is checked.
                Pcode = 0;
                FillInGrid();
                cmbPart.Enabled = false;
                // Clearing the selection raises the part combo handlers, which refresh again with
                // chPart off. The labels then come from KolLable, since they follow the combo's
                // selection and not the box.
                cmbPart.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Checking the box only enables the two amount boxes. Unchecking writes "0" into both,
        /// which raises their handlers, and then refreshes once more.
        /// </summary>
        private void chPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (chPrice.Checked)
            {
                txtPriceFrom.Enabled = true;
                txtPriceTo.Enabled = true;
            }
            else
            {
                txtPriceFrom.Text = txtPriceTo.Text = "0";
                txtPriceFrom.Enabled = false;
                txtPriceTo.Enabled = false;
                FillInGrid();
            }
        }

        /// <summary>
        /// When checked, the grid refreshes at once. With nothing selected, PersonnelCode becomes 0
        /// because a null SelectedValue converts to 0.
        /// </summary>
        private void chVisitor_CheckedChanged(object sender, EventArgs e)
        {
            if (chVisitor.Checked)
            {
                FillInGrid();
                cmbVisitor.Enabled = true;
                txtVisitor.Enabled = true;
            }
            else
            {
                // Setting -1 raises the combo handler, and that handler refreshes the grid.
                // FillInGrid resets PersonnelCode because the box is unchecked.
                cmbVisitor.SelectedIndex = -1;
                cmbVisitor.Enabled = false;
                txtVisitor.Enabled = false;
            }
        }

        /// <summary>
        /// Follows the same pattern as the visitor box: a refresh when checked, and clearing the
        /// combo when unchecked, which raises the combo handler and its refresh.
        /// </summary>
        private void chTahvildar_CheckedChanged(object sender, EventArgs e)
        {
            if (chTahvildar.Checked)
            {
                FillInGrid();
                cmbTahvildar.Enabled = true;
                txtTahvildar.Enabled = true;
            }
            else
            {
                cmbTahvildar.SelectedIndex = -1;
                cmbTahvildar.Enabled = false;
                txtTahvildar.Enabled = false;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        /// <summary>
        /// btnReturn is also the form's CancelButton, so Escape closes the form this way too.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Enter opens the invoice in the row last recorded by SelectionChanged.
        /// </summary>
        private void gridFactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                if (SelectedRow == -1)
                {
                    return;
                }
                int i = SelectedRow;
                ShowForms.FactorFolder.FrmFactorDialog(Convert.ToInt32(gridFactor.Rows[i].Cells["FacCode"].Value), true);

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
                // Marking the key handled keeps Enter from reaching the combo after the picker has
                // been opened.
                e.Handled = true;
                ShowSelectPart("");
            }

        }
        #endregion

        #region Methods

        /// <summary>
        /// Configures the inputs and attaches the text, key, date and type handlers in code. Load
        /// depends on these handlers being attached before it checks chDate.
        /// </summary>
        private void UISetting()
        {
            // With this off, the grid shows only the designer columns, each bound by
            // DataPropertyName. Helper columns such as Row or IsRasmi are never displayed.
            gridFactor.AutoGenerateColumns = false;
            Interfaces.GlobalInterface(this);
            txtCustomer.TxtNumeric();
            txtVisitor.TxtNumeric();
            txtTahvildar.TxtNumeric();
            txtPriceFrom.TxtPriceWithZero();
            txtPriceTo.TxtPriceWithZero();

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
        /// Reads every filter control into fields, queries one of four data sources, then refreshes
        /// the count and sum labels. The visitor, delivery-person and user codes are reset to 0 when
        /// their box is unchecked, and an empty or "0" price text resets its bound to 0. The part
        /// filter is reset by its own handler, which sets Pcode to 0 first.
        /// </summary>
        private void FillInGrid()
        {
            // Each personnel and user code is read only while its box is checked. A DBNull
            // selection keeps the previous code, and a null selection converts to 0.
            if (chTahvildar.Checked && cmbTahvildar.SelectedValue != DBNull.Value) TahvildarCode = Convert.ToInt32(cmbTahvildar.SelectedValue); else if (!chTahvildar.Checked) TahvildarCode = 0;
            if (chPart.Checked && cmbPart.SelectedValue != DBNull.Value) Pcode = Convert.ToInt32(cmbPart.SelectedValue);
            if (chVisitor.Checked && cmbVisitor.SelectedValue != DBNull.Value) PersonnelCode = Convert.ToInt32(cmbVisitor.SelectedValue); else if (!chVisitor.Checked) PersonnelCode = 0;
            if (ChUser.Checked && cmbUser.SelectedValue != DBNull.Value) UserCode = Convert.ToInt32(cmbUser.SelectedValue); else if (!ChUser.Checked) UserCode = 0;
            // The customer filter has no checkbox. It always follows the combo and falls to 0 when
            // nothing is selected.
            if (cmbCustomer.SelectedValue != DBNull.Value) CCode = Convert.ToInt32(cmbCustomer.SelectedValue);
            // Maps the checked type radio to the code passed to every query. If no radio were
            // checked, the previous code would remain; rbForosh starts checked, so the first
            // refresh uses 16.
            if (rbKharid.Checked) FMtypecode = 15;
            else if (rbForosh.Checked) FMtypecode = 16;
            else if (rbBargashtAzKharid.Checked) FMtypecode = 17;
            else if (rbBargashtAzForosh.Checked) FMtypecode = 18;
            else if (rbZayeat.Checked) FMtypecode = 19;
            if (chDate.Checked)
            {
                FromDate = Controller.Utility.ConvertPersianToDateTime(txtFromDate.Text);
                ToDate = Controller.Utility.ConvertPersianToDateTime(txtToDate.Text);
            }
            // A text of "0" counts as no bound, so PriceFrom or PriceTo is set to 0. Unchecking
            // the price box writes "0" into both fields for this reason.
            PriceFrom = txtPriceFrom.Text != string.Empty && txtPriceFrom.Text != "0" && txtPriceFrom.Text != ""
                ? Controller.Utility.ConvertCommaToPrice(txtPriceFrom.Text) : 0;
            PriceTo = txtPriceTo.Text != string.Empty && txtPriceTo.Text != "0" && txtPriceTo.Text != ""
                ? Controller.Utility.ConvertCommaToPrice(txtPriceTo.Text) : 0;


            // The field is reset on every refresh. The IsRiz branch binds NewDt instead, so dt
            // stays empty in that mode.
            dt = new DataTable();
            // The branches are tried in order: below-average rows first, then the part-filtered
            // invoice list, then the per-part listing, then the plain invoice list. The
            // official-only filter is applied in memory only in the two invoice-list branches.
            if (chShowPricelessthnAvgprice.Checked)
            {
                dt = FacCls.ShowForReportWhitPriceLessThanAvgPrice(Pcode, CCode, UserCode, TahvildarCode, PersonnelCode,
                    PriceFrom, PriceTo, FMtypecode, FromDate, ToDate);

                // These columns are added as strings. PriceKol therefore holds formatted text, and
                // the grid's "#,###" format has no effect on it.
                dt.Columns.Add("PersianDate");
                dt.Columns.Add("Row");
                dt.Columns.Add("PriceKol");
                long Price = 0;
                long SumAvarez = 0;
                long SumMaliat = 0;
                long Takhfif = 0;
                dt.Rows.OfType<DataRow>().ToList().ForEach(p =>
                {
                    DateTime date = Convert.ToDateTime(p["CreationDate"]);
                    // CreationDate is parsed with en-US culture before it is turned into the
                    // Persian date text that the CreationDate grid column shows.
                    p["PersianDate"] = Convert.ToDateTime(p["CreationDate"], CultureInfo.GetCultureInfo("en-US")).ConvertToPersianDate();
                    Price = p["Price"].ConvertCommaToPrice();
                    SumAvarez = p["SumAvarez"].ConvertToInt32();
                    SumMaliat = p["SumMaliat"].ConvertToInt32();
                    Takhfif = p["Takhfif"].ConvertToInt32();

                    // Net amount is Price plus SumAvarez plus SumMaliat minus Takhfif. For
                    // example, Price "1,200,000" with 30000, 60000 and 50000 gives 1240000 before
                    // formatting.
                    p["PriceKol"] = (Price + SumAvarez + SumMaliat - Takhfif).ConvertToPrice();
                });

                gridFactor.DataSource = dt;
            }
            else if (check && !IsRiz)
            {
                // Runs when a part filter is active and the part listing is off.
                dt = FacCls.ShowForReportWithPCode(Pcode, CCode, UserCode, TahvildarCode, PersonnelCode, PriceFrom, PriceTo, FMtypecode, FromDate, ToDate);

                dt.Columns.Add("PersianDate");
                dt.Columns.Add("Row");
                dt.Columns.Add("PriceKol");
                long Price = 0;
                long SumAvarez = 0;
                long SumMaliat = 0;
                long Takhfif = 0;
                dt.Rows.OfType<DataRow>().ToList().ForEach(p =>
                {
                    DateTime date = Convert.ToDateTime(p["CreationDate"]);
                    p["PersianDate"] = Convert.ToDateTime(p["CreationDate"], CultureInfo.GetCultureInfo("en-US")).ConvertToPersianDate();
                    Price = p["Price"].ConvertCommaToPrice();
                    SumAvarez = p["SumAvarez"].ConvertToInt32();
                    SumMaliat = p["SumMaliat"].ConvertToInt32();
                    Takhfif = p["Takhfif"].ConvertToInt32();

                    p["PriceKol"] = (Price + SumAvarez + SumMaliat - Takhfif).ConvertToPrice();
                });
                // The official-only filter runs here in memory on IsRiz rows. When no row matches,
                // dt becomes an empty copy of the table and the grid shows nothing.
                if (rbtnOfficial.Checked)
                {
                    IEnumerable<DataRow> dt1 = null;
                    dt1 = dt.AsEnumerable().Where(p => Convert.ToBoolean(p["IsRasmi"]));
                    dt = dt1.Any() ? dt1.CopyToDataTable() : dt.Clone();
                }
                gridFactor.DataSource = dt;
            }
            else if (IsRiz)
            {
                // Lists rows per part. Split mode adds the same date and net-amount columns;
                // not-split mode only adds Row.
                DataTable NewDt = new DataTable();
                if (rbtnSplitPart.Checked)
                {
                    NewDt = FacCls.ShowRizFacReport(Pcode, CCode, UserCode, TahvildarCode, PersonnelCode, PriceFrom, PriceTo, FMtypecode, FromDate, ToDate);

                    NewDt.Columns.Add("PersianDate");
                    NewDt.Columns.Add("Row");
                    NewDt.Columns.Add("PriceKol");
                    long Price = 0;
                    long SumAvarez = 0;
                    long SumMaliat = 0;
                    long Takhfif = 0;
                    NewDt.Rows.OfType<DataRow>().ToList().ForEach(p =>
                    {
                        DateTime date = Convert.ToDateTime(p["CreationDate"]);
                        p["PersianDate"] = Convert.ToDateTime(p["CreationDate"], CultureInfo.GetCultureInfo("en-US")).ConvertToPersianDate();
                        Price = p["Price"].ConvertCommaToPrice();
                        SumAvarez = p["SumAvarez"].ConvertToInt32();
                        SumMaliat = p["SumMaliat"].ConvertToInt32();
                        Takhfif = p["Takhfif"].ConvertToInt32();
                        p["PriceKol"] = (Price + SumAvarez + SumMaliat - Takhfif).ConvertToPrice();
                    });
                }
                else if (rbtnNotSplitPart.Checked)
                {
                    NewDt = FacCls.ShowRizNotSplitFacReport(Pcode, CCode, UserCode, TahvildarCode, PersonnelCode, PriceFrom, PriceTo, FMtypecode, FromDate, ToDate);
                    NewDt.Columns.Add("Row");
                }

                // Only the grid receives this table, so the field dt stays empty and ShowReport's
                // numbering loop finds no rows.
                gridFactor.DataSource = NewDt;

            }
            else if (!IsRiz)
            {
                // Runs when no part filter and no listing apply. This is the default state after
                // Load.
                dt = FacCls.ShowFacReportgrid(Pcode, CCode, UserCode, TahvildarCode, PersonnelCode, PriceFrom, PriceTo, FMtypecode, FromDate, ToDate);

                dt.Columns.Add("PersianDate");
                dt.Columns.Add("Row");
                dt.Columns.Add("PriceKol");
                long Price = 0;
                long SumAvarez = 0;
                long SumMaliat = 0;
                long Takhfif = 0;
                dt.Rows.OfType<DataRow>().ToList().ForEach(p =>
                {
                    DateTime date = Convert.ToDateTime(p["CreationDate"]);
                    p["PersianDate"] = Convert.ToDateTime(p["CreationDate"], CultureInfo.GetCultureInfo("en-US")).ConvertToPersianDate();
                    Price = p["Price"].ConvertCommaToPrice();
                    SumAvarez = p["SumAvarez"].ConvertToInt32();
                    SumMaliat = p["SumMaliat"].ConvertToInt32();
                    Takhfif = p["Takhfif"].ConvertToInt32();
                    p["PriceKol"] = (Price + SumAvarez + SumMaliat - Takhfif).ConvertToPrice();
                });
                if (rbtnOfficial.Checked)
                {
                    IEnumerable<DataRow> dt1 = null;
                    dt1 = dt.AsEnumerable().Where(p => Convert.ToBoolean(p["IsRasmi"]));
                    // Clone keeps the columns with no rows, because CopyToDataTable throws on an
                    // empty sequence.
                    dt = dt1.Any() ? dt1.CopyToDataTable() : dt.Clone();
                }
                gridFactor.DataSource = dt;
            }
            // The label source follows the part combo, not chPart. A null selection converts to 0
            // and uses KolLable, which alone receives the official-only flag.
            if (Convert.ToInt32(cmbPart.SelectedValue) != 0)
            {
                DataTable dtLable = new DataTable();
                dtLable = FacCls.KolLableWhitPart(Pcode, CCode, UserCode, TahvildarCode, PersonnelCode, PriceFrom, PriceTo, FMtypecode, FromDate, ToDate);
                if (dtLable.Rows.Count > 0)
                {
                    lblCount.Text = dtLable.Rows[0]["count"].ToString();
                    // A DBNull total is shown as 0. If the query returns no row, the labels keep
                    // their previous values.
                    lblSumKol.Text = Controller.Utility.ConvertToPrice(Convert.ToInt64(dtLable.Rows[0]["totalFac"] != DBNull.Value ? dtLable.Rows[0]["totalFac"] : 0));
                    lblSumPrice.Text = Controller.Utility.ConvertToPrice(Convert.ToInt64(dtLable.Rows[0]["FiKhales"] != DBNull.Value ? dtLable.Rows[0]["FiKhales"] : 0));
                }
            }
            else
            {
                // This local dt hides the field, so the table bound to the grid is not replaced.
                DataTable dt = new DataTable();
                dt = FacCls.KolLable(CCode, UserCode, TahvildarCode, PersonnelCode, PriceFrom, PriceTo, FMtypecode, FromDate, ToDate, rbtnOfficial.Checked);
                if (dt.Rows.Count > 0)
                {
                    lblCount.Text = dt.Rows[0]["count"].ToString();
                    lblSumKol.Text = Controller.Utility.ConvertToPrice(Convert.ToInt64(dt.Rows[0]["totalFac"] != DBNull.Value ? dt.Rows[0]["totalFac"] : 0));
                    lblSumPrice.Text = Controller.Utility.ConvertToPrice(Convert.ToInt64(dt.Rows[0]["FiKhales"] != DBNull.Value ? dt.Rows[0]["FiKhales"] : 0));

                }
            }

        }

        //Funcations
        private void CustomerInCombo()
        {
            // DisplayMember and ValueMember are set before DataSource, and the handler is attached
            // last. Binding and clearing the selection therefore trigger no lookup or refresh.
            cmbCustomer.DisplayMember = "LNameFName";
            cmbCustomer.ValueMember = "CCode";
            cmbCustomer.DataSource = jalneTix.App_Data.CustomerCls.ShowCustomerGridFactor();
            cmbCustomer.SelectedIndex = -1;
            cmbCustomer.SelectedIndexChanged += cmbCustomer_SelectedIndexChanged;

        }

        private void BindTahvildarCombo()
        {
            cmbTahvildar.DisplayMember = "LNameFName";
            cmbTahvildar.ValueMember = "PersonnelCode";
            cmbTahvildar.DataSource = jalneTix.App_Data.PersonnelCls.ShowTahvildarInCombo();
            cmbTahvildar.SelectedIndex = -1;
            cmbTahvildar.SelectedIndexChanged += cmbTahvildar_SelectedIndexChanged;
        }

        private void BindVisitorCombo()
        {
            cmbVisitor.DisplayMember = "LNameFName";
            cmbVisitor.ValueMember = "PersonnelCode";
            cmbVisitor.DataSource = jalneTix.App_Data.PersonnelCls.ShowVisitorInCombo();
            cmbVisitor.SelectedIndex = -1;
            cmbVisitor.SelectedIndexChanged += cmbVisitor_SelectedIndexChanged;
        }

        private void PartInCombo()
        {
            cmbPart.DisplayMember = "Name";
            cmbPart.ValueMember = "PCode";
            cmbPart.DataSource = jalneTix.App_Data.PartCls.ShowPartInCombo();
            cmbPart.SelectedIndex = -1;
            cmbPart.SelectedIndexChanged += cmbPCodeManual_SelectedIndexChanged;
        }

        /// <summary>
        /// Opens the customer picker. Setting SelectedValue from the chosen CCode raises the combo
        /// handler, which fills the code box and refreshes.
        /// </summary>
        private void SelectedCustomer()
        {
            FrmSelectCustomer objFrmSelectCustomer = ShowForms.CustomerFolder.FrmSelectCustomerDialog(this);

            if (objFrmSelectCustomer.dtSelectedCustomer != null)
            {
                cmbCustomer.SelectedValue = objFrmSelectCustomer.dtSelectedCustomer["CCode"].ToString();
            }
        }

        /// <summary>
        /// Enables or disables the date boxes and the five type radios together, so dates and type
        /// can't change while a date-driven refresh runs.
        /// </summary>
        private void SetDateControl(bool state)
        {
            txtFromDate.Enabled = state;
            txtToDate.Enabled = state;
            rbKharid.Enabled = state;
            rbForosh.Enabled = state;
            rbBargashtAzKharid.Enabled = state;
            rbBargashtAzForosh.Enabled = state;
            rbZayeat.Enabled = state;
        }

        /// <summary>
        /// Builds the printout from the current grid data and the filter descriptions.
        /// </summary>
        private void ShowReport()
        {
            // Row is written into the field dt in table order, from 1 to n, so it can differ from
            // the grid's sorted Radif numbers.
            var DtList = dt.AsEnumerable().ToList();
            int i = 1;
            DtList.ForEach(x => x["Row"] = i++);

            StiReport report = new StiReport();
            Interfaces.GlobalReport(report);
            // The listing template is used when part rows are shown, and the summary template
            // otherwise. Both are loaded from the Report folder under the working directory.
            if (chListPart.Checked)
                report.Load(Environment.CurrentDirectory + "\\Report\\Factor\\FrmReportFactor\\Report.mrt");
            else if (!chListPart.Checked)
                report.Load(Environment.CurrentDirectory + "\\Report\\Factor\\FrmReportFactor\\Reportkoli.mrt");

            // The designer opens only for admin users and only when the setting is on.
            if (Settings.Default.IsShowDesignReport && (Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.Admin)
                report.Design();
            report.CheckReport();
            var v = report.Dictionary;
            // Each filter line is left empty when its combo has no selection, so the template
            // prints only the filters in use.
            v.Variables["Customer"].Value = cmbCustomer.SelectedValue != null
                ? "طرف حساب : " + cmbCustomer.Text + " (کد " + txtCustomer.Text + ")"
                : "";
            v.Variables["Tahvildar"].Value = cmbTahvildar.SelectedValue != null
                ? "تحویدار : " + cmbTahvildar.Text + " (کد " + txtTahvildar.Text + ")"
                : "";
            v.Variables["Bazaryab"].Value = cmbVisitor.SelectedValue != null
                ? "بازاریاب : " + cmbVisitor.Text + " (کد " + txtVisitor.Text + ")"
                : "";
            v.Variables["FromToDate"].Value = chDate.Checked ? "از تاریخ : " + txtFromDate.Text + " تا " + txtToDate.Text : "";
            v.Variables["FromToPrice"].Value = chPrice.Checked ? "از مبلغ : " + txtPriceFrom.Text + " تا " + txtPriceTo.Text : "";
            v.Variables["Parts"].Value = cmbPart.SelectedValue != null ? "شامل کالای \n" + cmbPart.Text : "";
            // The title is the text of the checked type radio.
            v.Variables["Titr"].Value = (gbType.Controls.OfType<RadioButton>().FirstOrDefault(p => p.Checked)).Text;
            v.Variables["Date"].Value = DateCls.Now.ConvertToPersianDateString();
            v.Variables["SumKol"].Value = lblSumPrice.Text;
            v.Variables["SumCount"].Value = lblCount.Text;
            v.Variables["CompanyName"].Value = Settings.Default.CompanyName;
            v.Variables["CompanyTel"].Value = Settings.Default.CompanyTel;
            (report.GetComponentByName("CompanyImage") as Stimulsoft.Report.Components.StiImage).Image =
                Controller.Utility.ShowLogoPic();

            // The report reads whatever the grid is bound to, including the NewDt table in listing
            // mode.
            report.RegBusinessObject("PartList", gridFactor.DataSource);
            report.Show();
        }

        private void chShowPricelessthnAvgprice_CheckedChanged(object sender, EventArgs e)
        {
            FillInGrid();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (chListPart.Checked)
            {
                PartPrice.Visible = Count.Visible = PartNameFac.Visible = TotalPricePart.Visible = true;
                PriceKol.Visible = Price.Visible = false;
                FMTypeName.Visible = true;
                LNameFName.Visible = true;
                Username.Visible = true;
                Nesie.Visible = false;
                CreationDate.Visible = true;
                SCode.Visible = true;
                Naghd.Visible = false;
                visitor.Visible = tahvildar.Visible = false;
                Cheque.Visible = false;

                IsRiz = true;
                FillInGrid();
                rbtnSplitPart.Enabled = rbtnNotSplitPart.Enabled = true;
                // Not-split mode narrows the columns after the refresh, in the same way
                // rbtnSplitPart_CheckedChanged does.
                if (rbtnNotSplitPart.Checked)
                {
                    gridFactor.Columns[FacMaliCode.Index].Visible = gridFactor.Columns[FacMaliCodeManual.Index].Visible = FMTypeName.Visible = false;
                    gridFactor.Columns[Nesie.Index].Visible = gridFactor.Columns[Username.Index].Visible = gridFactor.Columns[LNameFName.Index].Visible = false;
                    gridFactor.Columns[FMTypeName.Index].Visible = gridFactor.Columns[CreationDate.Index].Visible = gridFactor.Columns[TotalPricePart.Index].Visible = false;
                    gridFactor.Columns[PriceKol.Index].Visible = gridFactor.Columns[Price.Index].Visible = gridFactor.Columns[SCode.Index].Visible = false;
                    gridFactor.Columns[Naghd.Index].Visible = gridFactor.Columns[tahvildar.Index].Visible = gridFactor.Columns[visitor.Index].Visible = false;
                    gridFactor.Columns[Cheque.Index].Visible = gridFactor.Columns[PartCode.Index].Visible = gridFactor.Columns[FacCode.Index].Visible = false;
                }
            }
            else if (!chListPart.Checked)
            {
                PartPrice.Visible = Count.Visible = PartNameFac.Visible = TotalPricePart.Visible = false;
                PriceKol.Visible = Price.Visible = true;
                FMTypeName.Visible = true;
                LNameFName.Visible = true;
                Username.Visible = true;
                Nesie.Visible = false;
                CreationDate.Visible = true;
                SCode.Visible = true;
                Naghd.Visible = false;
                visitor.Visible = tahvildar.Visible = false;
                Cheque.Visible = false;

                IsRiz = false;
                FillInGrid();
                rbtnSplitPart.Enabled = rbtnNotSplitPart.Enabled = true;
            }

        }

        /// <summary>
        /// This is the designer-attached part handler. It refreshes without updating check;
        /// cmbPCodeManual_SelectedIndexChanged handles that.
        /// </summary>
        private void cmbPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillInGrid();
        }

        /// <summary>
        /// Opens the part picker modally unless the very-fast picker is already open.
        /// </summary>
        private void ShowSelectPart(string value)
        {

            if (!Application.OpenForms.OfType<Part.FrmSelectPartVeryFast>().Any())
            {
                var frm = new Part.FrmSelectPart(value, 0, -1, -1, false, false, null);
                Part.FrmSelectPart.Enter(frm);
                frm.ShowDialog(this);

                if (frm.dtSelectedPart != null)
                {
                    DataTable dt = cmbPart.DataSource as DataTable;

                    // Finds the combo row whose PCode text equals the picked part's PCode and
                    // selects it. This raises the part handlers and refreshes the grid.
                    cmbPart.SelectedValue = Convert.ToInt64(dt.Rows.OfType<DataRow>().ToList().Where(p => p["PCode"].ToString() == frm.dtSelectedPart["PCode"].ToString())
                               .FirstOrDefault()["PCode"]);
                }
            }
        }

        /// <summary>
        /// A cleared selection (-1) does not refresh the grid.
        /// </summary>
        private void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbUser.SelectedIndex != -1)
            {
                FillInGrid();
            }
        }

        private void ChUser_CheckedChanged(object sender, EventArgs e)
        {
            // The user group follows the box. The refresh that follows sets UserCode to 0 when the
            // box is unchecked.
            GbUser.Enabled = ChUser.Checked;
            FillInGrid();
        }
        #endregion
    }
}
