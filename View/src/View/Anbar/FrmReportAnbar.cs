/*
 * Shows a stock report for warehouses. A combo box lists the warehouses, with an extra "all" entry
 * of code 0, and its selection loads product rows through PartCls. Three checkboxes filter those
 * rows on the "Exist" column, and the text box narrows them further. The field dt holds the table
 * last built by ShowParts, and search always starts from dt rather than from what the grid shows.
 * Opening or editing a product and changing any filter rebuild dt, while printing sends whatever
 * the grid currently shows to a Stimulsoft report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.Properties;
using Controller;
using static Controller.Enums;
using static Controller.ShowForms;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;


namespace View.Anbar
{
    public partial class FrmReportAnbar : Form
    {
        private int _AnbarCode;
        /// <summary>
        /// row follows the grid's current row index, and codea keeps the last positive warehouse
        /// code chosen in the combo.
        /// </summary>
        private int row, codea;
        private string codep;
        /// <summary>
        /// Null when the last load left no rows; search then binds null as well.
        /// </summary>
        private DataTable dt = null;


        //***************************************************//
        public FrmReportAnbar(int code)
        {
            InitializeComponent();
            _AnbarCode = code;
            Utility.CheckPermission(PermissionType.ReportAnbar, null, null, null, this, false);
        }

        private void FrmReportAnbar_Load(object sender, EventArgs e)
        {
         // Runs before ShowAnbars, so the first grid load comes after it.
         AnbarCls.RefreshExistence();
            // The checkbox handlers are detached so that setup cannot run ShowParts through them.
            // Binding the combo in ShowAnbars raises SelectedIndexChanged, which performs the
            // first load.
            chZeroCount.CheckedChanged -= chZeroCount_CheckedChanged;
            chNegativeCount.CheckedChanged -= chZeroCount_CheckedChanged;
            UISetting();
            ShowAnbars();
            // Keeps the table the first load bound, so search has a starting table before any
            // filter is changed.
            dt = gridPart.DataSource as DataTable;
            chZeroCount.CheckedChanged += chZeroCount_CheckedChanged;
            chNegativeCount.CheckedChanged += chZeroCount_CheckedChanged;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shared shortcuts are tried first; if one handles the key, the keys below are not
            // checked.
            if (Interfaces.DefaultShortCuts(keyData, "", false))
                return true;

            if (keyData == Keys.Insert)
            {
                ShowPart(false);
                return true;
            }

            if (keyData == Keys.F12)
            {
                ShowPart(true);
                return true;
            }

            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cmbAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowParts();
        }

        private void gridPart_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowPart(true);
        }

        private void gridPart_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ShowPart(true);
        }

        private void gridPart_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Radif has no DataPropertyName, so its value is written on each formatting pass as
            // the row index plus one. For example, row 0 shows 1, and a searched grid numbers from
            // 1 again.
            if (gridPart.Columns[e.ColumnIndex].Index == gridPart.Columns["Radif"].Index)
            {
                gridPart.Rows[e.RowIndex].Cells["Radif"].Value = e.RowIndex + 1;
            }
        }

        private void gridPart_SelectionChanged(object sender, EventArgs e)
        {
            if (gridPart.CurrentRow != null) row = gridPart.CurrentRow.Index;
        }

        private void gridPart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                ShowPart(true);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowPart(false);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            ShowPart(true);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke filters dt afresh, so earlier search results never feed the next
            // search. Empty or whitespace-only text restores dt, and the SearchWithStart setting
            // chooses prefix matching over substring matching. When nothing matches, the grid's
            // source becomes null and the grid is empty.
            if (txtSearch.Text.Trim() != string.Empty && dt != null)
            {
                var s = from p in dt.AsEnumerable() where (Settings.Default.SearchWithStart && CheckStart(p)) || ((!Settings.Default.SearchWithStart && CheckContain(p)))

                        select p;
                gridPart.DataSource = s.Any() ? s.CopyToDataTable() : null;
            }
            else
                gridPart.DataSource = dt;
        }

        //*************************************************//
        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
            gridPart.AutoGenerateColumns = false;
            // "#,###" groups thousands, so 1234567 shows as 1,234,567, while 0 shows as an empty
            // cell.
            gridPart.Columns["SellPrice"].DefaultCellStyle.Format = "#,###";
            gridPart.Columns["buyPrice"].DefaultCellStyle.Format = "#,###";
        }

        private void ShowAnbars()
        {
            // Inserts an "all" row at index 0; its ItemArray fills the table's first two columns
            // with code 0 and the name. ShowParts treats any code that is not positive as "all".
            DataTable dt = AnbarCls.ShowAnbarInCombo();
            object[] obj = {0, "همه"};
            DataRow dr = dt.NewRow();
            dr.ItemArray = obj;
            dt.Rows.InsertAt(dr, 0);
            cmbAnbar.ValueMember = "AnbarCode";
            cmbAnbar.DisplayMember = "AnbarName";
            cmbAnbar.DataSource = dt;
        }

        private void ShowParts()
        {
            try
            {
                IEnumerable<DataRow> newDt = null;
                // A null SelectedValue converts to 0, which loads every product.
                if (Convert.ToInt32(cmbAnbar.SelectedValue) > 0)
                {
                    codea = Convert.ToInt32(cmbAnbar.SelectedValue);
                    dt = PartCls.ShowPartInGridByAnbarCode(codea);
                }
                else dt = PartCls.ShowPartInGridAll();

                newDt = dt.AsEnumerable();
                // The filters run in order: not negative, then not zero, then only zero. For
                // example, with Exist values 5, 0 and -2, checking the first two boxes leaves only
                // 5.
                if (chNegativeCount.Checked)
                {
                    newDt = (from p in newDt.AsEnumerable() where Convert.ToSingle(p["Exist"]) >= 0 select p).ToList();
                }
                if (chZeroCount.Checked)
                    newDt = (from p in newDt.AsEnumerable() where Convert.ToSingle(p["Exist"]) != 0 select p).ToList();
                if (chZero.Checked)
                {
                    newDt = (from p in newDt.AsEnumerable() where Convert.ToSingle(p["Exist"]) == 0 select p).ToList();
                }
                // CheckRows returns null when no rows remain, so both dt and the grid become
                // empty.
                dt = CheckRows(newDt);
                gridPart.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Shows any error with its message appended; the grid keeps its previous source.
                MyMessageBox.Show("نمایش با مشکل روبرو شده است"+ex.Message, "", MyMessageBox.Icon.Info,
                                  MyMessageBox.MessageType.OK);
            }
        }

        private static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }

        /// <summary>
        /// Handles both chZeroCount and chNegativeCount. Clearing chZero here raises
        /// chZero_CheckedChanged, so ShowParts runs from there as well as on the next line.
        /// </summary>
        private void chZeroCount_CheckedChanged(object sender, EventArgs e)
        {
            if (chZeroCount.Checked) chZero.Checked = false;
            ShowParts();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Clears variables and business objects left from an earlier print, then reloads the
            // template before new values are set.
            ResetReportPart();

            // Uses the grid's source, so the report reflects the current search; this is null when
            // the grid is empty.
            var dt = gridPart.DataSource as DataTable;
            StiDictionary dic = ReportPart.Dictionary;
            ReportPart.Dictionary.Variables["CompanyName"].Value = Settings.Default.CompanyName;
            ReportPart.Dictionary.Variables["CompanyTel"].Value = Settings.Default.CompanyTel;
            (ReportPart.GetComponentByName("CompanyImage") as Stimulsoft.Report.Components.StiImage).Image =
                Utility.ShowLogoPic();
            dic.Variables["Date"].Value = Utility.ConvertToPersianDate(DateTime.Now, false);
            dic.Variables["AnbarName"].Value = cmbAnbar.Text;
            Interfaces.GlobalReport(ReportPart);
            ReportPart.RegBusinessObject("PartList", dt);

            var printerSettings = new StiPrinterSettings();
            printerSettings.PrinterName = Utility.GetDefaultPrinter();
            ReportPart.PrinterSettings = printerSettings;
            ReportPart.Show(true);
        }
        /// <summary>
        /// Clears data sources, variables and stored business objects, resets and synchronizes the
        /// dictionary, then reloads the template from the form's resources.
        /// </summary>
        private void ResetReportPart()
        {
            StiReport rep = ReportPart;
            rep.Dictionary.DataSources.Clear();
            rep.Dictionary.Variables.Clear();
            rep.BusinessObjectsStore.Clear();
            rep.Reset();
            rep.Dictionary.Synchronize();
            var rm = new ComponentResourceManager(typeof(FrmReportAnbar));
            rep.ReportSource = rm.GetString("ReportPart.ReportSource");
        }
        private void chZero_CheckedChanged(object sender, EventArgs e)
        {
            if (chZero.Checked) chZeroCount.Checked = false;
            ShowParts();
        }


        private void FrmReportAnbar_FormClosed(object sender, FormClosedEventArgs e)
        {
            Utility.ReleaseMemory(this);
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
            var frm = new Factor.FrmPrintBarcodeFac(-3);
            frm.ShowDialog();
        }

        /// <summary>
        /// When update is true, opens the selected row's product by its hidden PCode value; when
        /// false, opens the dialog for a new product. Both branches rebind the grid to the
        /// unsearched table even if search text remains.
        /// </summary>
        private void ShowPart(bool update)
        {
            if (update && gridPart.CurrentRow != null)
            {
                codep = gridPart.Rows[gridPart.CurrentRow.Index].Cells["PCode"].Value.ToString();
                ShowForms.Part.FrmPartDialog(codep);
                ShowParts();
            }
            else if (!update)
            {
                ShowForms.Part.FrmPartDialog(0, 0, -1, "-1");
                ShowParts();
            }
        }

        /// <summary>
        /// Checks the trimmed search text against the product name and the manual code. Contains
        /// compares ordinally, while StartsWith in CheckStart compares with the current culture.
        /// </summary>
        private bool CheckContain(DataRow p)
        {
            return (p["PName"].ToString().Contains(txtSearch.Text.Trim()) || p["PCodeManual"].ToString().Contains(txtSearch.Text.Trim()));
        }
        private bool CheckStart(DataRow p)
        {
            return (p["PName"].ToString().StartsWith(txtSearch.Text.Trim()) || p["PCodeManual"].ToString().StartsWith(txtSearch.Text.Trim()));
        }
    }
}
