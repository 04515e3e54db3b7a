/*
 * Backs a parts list form: it fills the group and sub-group combo boxes, loads the part grid from
 * the data layer, toggles a part's active flag, opens add, edit and delete dialogs, and builds
 * barcode, list and label reports. The _Iskhadamat flag sends every reload either to
 * GridDataSource or to GridDataSourceKhadamat, and both write the shared dt field that the grid is
 * bound to. Choosing a group refills the sub-group combo, which then reloads the grid. Search box
 * edits and radio changes reload through SearchName and ReLoad. Combo change handlers are detached
 * while a combo is rebound so that binding does not set off an extra reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using System.Linq;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using System.Threading.Tasks;
using jalneTix.App_Data;
using Properties = jalneTix.Properties;

namespace View.Part
{
    public partial class FrmShowPart : Form
    {

        /// <summary>
        /// Flips the IsActive flag of the current grid row. A value of true becomes false, and
        /// null, DBNull or false become true. Nothing happens when the grid has no current row.
        /// </summary>
        private void UpActived()
        {
            int row = -1;
            if (dgvPart.CurrentRow != null)
            {
                row = dgvPart.CurrentRow.Index;
                // The flag counts as set only when the cell holds a value that converts to true.
                // An empty or DBNull cell is treated as inactive, so toggling it turns it on.
                if (dgvPart.Rows[row].Cells["IsActive"].Value != null &&
                    dgvPart.Rows[row].Cells["IsActive"].Value != DBNull.Value &&
                    Convert.ToBoolean(dgvPart.Rows[row].Cells["IsActive"].Value).ToString() == "True")
                    ChangeSelected(row, false);
                else
                    ChangeSelected(row, true);
            }
        }

        /// <summary>
        /// Writes value into the IsActive cell of every grid row that has the same part code as the
        /// given row, then saves it once through PartCls.UpdateIsCheck. A row with a DBNull code is
        /// skipped entirely and nothing is saved.
        /// </summary>
        private void ChangeSelected(int row, bool value)
        {
            if (dgvPart.Rows[row].Cells["PCode"].Value == DBNull.Value)
                return;

            string Pcode = Convert.ToString(dgvPart.Rows[row].Cells["PCode"].Value);
            // The grid can show the same part code on more than one row, so each matching row is
            // updated to keep them all consistent with the saved value.
            dgvPart.Rows.OfType<DataGridViewRow>().ToList().ForEach(x =>
            {
                if (x.Cells["Pcode"].Value != DBNull.Value)
                    if (Convert.ToString(x.Cells["Pcode"].Value) == Pcode)
                    {
                        x.Cells["IsActive"].Value = value;
                    }
            });
            PartCls.UpdateIsCheck(Pcode, value);
        }

        /// <summary>
        /// Rebuilding the sub-group combo also reloads the grid, so changing the group refreshes
        /// the list without a separate call.
        /// </summary>
        private void cmbGPart_SelectedIndexChanged(object sender, EventArgs e)
        {
          
                FillCmbGSPart();
            
           
           
        }

        /// <summary>
        /// A sub-group change reloads the grid through the loader for the current mode.
        /// </summary>
        private void cmbGSPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(_Iskhadamat)
            {
                GridDataSourceKhadamat(true);
            }
            else
                GridDataSource(true);
        }

        /// <summary>
        /// Reloads on every text change, so each keystroke runs a new query.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            SearchName();
        }

        private void rbtnAll_CheckedChanged(object sender, EventArgs e)
        {
            SearchName();
        }

        #region :: Method ::

        /// <summary>
        /// One-time setup for the form. It makes the barcode and code search boxes numeric-only,
        /// applies part permissions to the add, edit and delete buttons, and shows the IsActive
        /// column only to admins. It also sets up the custom tooltip and hooks chSelectAll. The
        /// handler is attached with +=, so calling this twice would make the select-all handler run
        /// twice per change.
        /// </summary>
        private void UISetting()
        {
            txtPBarCode.TxtNumeric();
            txtSearchPCode.TxtNumeric();
            
            Utility.CheckPermission(PermissionType.Part, btnAdd, btnUp, btnDel, this);

            IsActive.Visible = (Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.Admin;

            Interfaces.GlobalInterface(this);

            // Only the columns defined on the grid are shown. Bound table columns that have no
            // matching grid column stay hidden.
            dgvPart.AutoGenerateColumns = false;
            // The grid's own cell tooltips are turned off so they don't overlap the custom ttip
            // tooltip, which has a fixed 230x130 size.
            this.dgvPart.ShowCellToolTips = false;

            ttip.AutoSize = false;
            ttip.Size = new Size(230, 130);
            ttip.BorderColor = Color.Black;
            ttip.BackColor = Color.White;

            chSelectAll.CheckedChanged += new EventHandler(chSelectAll_CheckedChanged);

        }

        /// <summary>
        /// Binds the group combo to the group table with an extra row of code 0 inserted at index
        /// 0, which the loaders treat as "no group filter". Both modes bind the same data and
        /// differ only in the starting selection.
        /// </summary>
        private void FillCmbGPart() //نمایش گروه کالا ها
        {


            if(!_Iskhadamat)
            {
                // The handler is detached while DataSource is assigned. Binding changes the
                // selection, and that would otherwise rebuild the sub-group combo and reload the
                // grid in the middle of setup.
                cmbGPart.SelectedIndexChanged -= cmbGPart_SelectedIndexChanged;
            DataTable dt = GPartCls.ShowGPartInCombo();
            object[] o = { 0, "همه" };
            DataRow row = dt.NewRow();
            row.ItemArray = o;
            dt.Rows.InsertAt(row, 0);
            cmbGPart.DisplayMember = "Name";
            cmbGPart.ValueMember = "GPartCode";
            cmbGPart.DataSource = dt;
            cmbGPart.SelectedIndexChanged += cmbGPart_SelectedIndexChanged;
                // The handler is attached again before this line, so clearing the selection here
                // can run FillCmbGSPart. With index -1 that method takes its last branch, which
                // empties and disables the sub-group combo.
                cmbGPart.SelectedIndex = -1;
            }
            else if(_Iskhadamat)
            {
                cmbGPart.SelectedIndexChanged -= cmbGPart_SelectedIndexChanged;
                DataTable dt = GPartCls.ShowGPartInCombo();
                object[] o = { 0, "همه" };
                DataRow row = dt.NewRow();
                row.ItemArray = o;
                dt.Rows.InsertAt(row, 0);
                cmbGPart.DisplayMember = "Name";
                cmbGPart.ValueMember = "GPartCode";
                cmbGPart.DataSource = dt;
                cmbGPart.SelectedIndexChanged += cmbGPart_SelectedIndexChanged;
                // In this mode the placeholder row is selected, so FillCmbGSPart, when it runs,
                // loads the grid without a group filter.
                cmbGPart.SelectedIndex = 0;
            }

           
        }

        /// <summary>
        /// Rebuilds the sub-group combo from the selected group and then reloads the grid. With a
        /// real group selected (index 1 or more), it binds that group's sub-groups behind a code 0
        /// placeholder row and enables the combo. With the placeholder group (index 0), it only
        /// reloads the grid. With nothing selected (-1), it clears and disables the combo without
        /// reloading.
        /// </summary>
        private void FillCmbGSPart()  //نمایش زیر گروه کالا ها
        {
            // Detached so that assigning DataSource below does not also run
            // cmbGSPart_SelectedIndexChanged. The grid is reloaded explicitly instead. The handler
            // is attached again at the end on every path.
            cmbGSPart.SelectedIndexChanged -= cmbGSPart_SelectedIndexChanged;
            if ((cmbGPart.SelectedIndex != -1)&& cmbGPart.SelectedIndex!=0)
            {
                int GPartCode = Convert.ToInt32(cmbGPart.SelectedValue.ToString());
                txtGPartCode.Text = GPartCode.ToString();
                DataTable dt = GSPartCls.ShowGSPartInCombo(GPartCode);
                // This placeholder row has three values because the sub-group table has one more
                // leading column than the group table. The ItemArray must match the table's column
                // order.
                object[] o = { 0, 0, "همه" };
                DataRow row = dt.NewRow();
                row.ItemArray = o;
                dt.Rows.InsertAt(row, 0);
                cmbGSPart.DisplayMember = "Name";
                cmbGSPart.ValueMember = "GSPartCode";
                cmbGSPart.DataSource = dt;
                cmbGSPart.Enabled = true;
                if (_Iskhadamat)
                    GridDataSourceKhadamat(true);
                else
                    GridDataSource(true);
            }
            else
                if (cmbGPart.SelectedIndex == 0 && !_Iskhadamat)
                GridDataSource(true);
            else if (cmbGPart.SelectedIndex == 0 && _Iskhadamat)
                GridDataSourceKhadamat(true);
            else
            {
                cmbGSPart.DataSource = null;
                cmbGSPart.Enabled = false;
            }

            cmbGSPart.SelectedIndexChanged += cmbGSPart_SelectedIndexChanged;
        }

        /// <summary>
        /// Holds the table the grid was last bound to. GridDataSource and GridDataSourceKhadamat
        /// replace it on each reload. The local dt variables in the report methods below hide this
        /// field.
        /// </summary>
        public DataTable dt;

        /// <summary>
        /// Loads regular parts into the grid. It turns the combo selections into filter codes,
        /// where -1 means no filter. It then picks a search query when any of the three search
        /// boxes has text, or the plain list query otherwise. After that it cleans, optionally
        /// filters, and sorts the rows before binding. Any exception is shown in a message box and
        /// the grid keeps its previous data.
        /// </summary>
        private void GridDataSource(bool isSelectByTop = true)
        {
            try
            {
               
                int GPartCo = -1;
                int GSpartCo = -1;
                // Index 0 is the placeholder row, so only index 1 or more gives a real group code.
                // For example, the placeholder selected gives GPartCo = -1 and GSpartCo = -1, and
                // "-1" is written to txtGSPartCode.
                GPartCo = cmbGPart.SelectedIndex >= 1 ? Convert.ToInt32(cmbGPart.SelectedValue) : -1;
                // A sub-group filter is applied only under a chosen group. Otherwise it stays -1
                // even if the sub-group combo has a selection.
                if (GPartCo != -1)
                    GSpartCo = cmbGSPart.SelectedIndex >= 1 ? Convert.ToInt32(cmbGSPart.SelectedValue) : -1;
                txtGSPartCode.Text = GSpartCo.ToString();
                if (txtSearch.Text.Trim() != string.Empty || txtSearchSecond.Text.Trim() != string.Empty || txtSearchThird.Text.Trim() != string.Empty)
                {

                    // The SearchByName_Barcode setting picks which of the two search queries runs.
                    // The arguments are the same for both.
                    if (Properties.Settings.Default.SearchByName_Barcode)
                    {
                        dt = PartCls.SearchPartCtrlK(txtSearch.Text.Trim(),
                        txtSearchSecond.Text.Trim(),
                        txtSearchThird.Text.Trim(),
                        isSelectByTop, GPartCode: GPartCo, GSPartCode: GSpartCo, TopSelect: _TopSelect
                        , AnbarCode: Convert.ToInt32(cmbAnbar.SelectedValue), IsKhadamat: 0, MadeIn: cmbPMaker.SelectedIndex > 0 ? cmbPMaker.SelectedValue.ToString() : "");
                    }
                    else
                        dt = PartCls.SearchPartCtrlKByName(txtSearch.Text.Trim(),
                        txtSearchSecond.Text.Trim(),
                        txtSearchThird.Text.Trim(),
                        isSelectByTop, GPartCode: GPartCo, GSPartCode: GSpartCo, TopSelect: _TopSelect
                        , AnbarCode: Convert.ToInt32(cmbAnbar.SelectedValue), IsKhadamat: 0, MadeIn: cmbPMaker.SelectedIndex > 0 ? cmbPMaker.SelectedValue.ToString() : "");



                    // When the start-match setting is on, this second query runs after the one
                    // above and its result replaces dt. The earlier result is discarded.
                    if (Properties.Settings.Default.chSearchWithStartPart)
                    {
                        dt = PartCls.SearchWithStart(txtSearch.Text.Trim(),
                                                       txtSearchSecond.Text.Trim(),
                                                       txtSearchThird.Text.Trim(),
                                                       isSelectByTop,
                                                       GPartCode: GPartCo, GSPartCode: GSpartCo, TopSelect: _TopSelect
                                                       , AnbarCode: Convert.ToInt32(cmbAnbar.SelectedValue), IsKhadamat: 0, MadeIn: cmbPMaker.SelectedIndex > 0 ? cmbPMaker.SelectedValue.ToString() : "");
                    }
                }
                else
                    dt = PartCls.ShowPartInGridFrmShowPart(false
                        , GPartCode: GPartCo, GSPartCode: GSpartCo, TopSelect: _TopSelect
                        , AnbarCode: Convert.ToInt32(cmbAnbar.SelectedValue), IsKhadamat: 0, MadeIn: cmbPMaker.SelectedIndex > 0 ? cmbPMaker.SelectedValue.ToString() : "");


                // A first row whose first column is DBNull is dropped before binding. Only row 0
                // is checked.
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] == DBNull.Value)
                    dt.Rows.RemoveAt(0);

                dt.Rows.OfType<DataRow>().ToList().ForEach(p => p["Exist"] = Math.Round(Convert.ToDouble(p["Exist"]), 2));
                if (chDontShowZero.Checked)
                {
                    // When the checkbox is on, only rows with stock above zero are kept. If none
                    // remain, dt becomes null and the grid is bound to null, which shows an empty
                    // list.
                    var tmp = dt.AsEnumerable().Where(p => Convert.ToDouble(p["Exist"]) > 0);
                    dt = tmp.Any() ? tmp.CopyToDataTable() : null;
                }
              

                if (dt != null)
                    dt = dt.Rows.OfType<DataRow>().OrderBy(p=> cmbSort.SelectedIndex == 0? p["PCode"] : p["PartName"]).CopyToDataTable(dt);
                dgvPart.DataSource = dt;

                // Copies the select-all checkbox state into the form's check field after each
                // reload.
                check = chSelectAll.Checked;


            }
            catch (Exception ex)
            {
                MyMessageBox.Show("خطا در هنگام نمایش کالا ها" + "\n" + ex.Message + "\n" + " RefreshGrid" + "\n" + "FrmShowPart", "");
            }
        }
        
        /// <summary>
        /// Loads service items (IsKhadamat 1) into the grid. It differs from GridDataSource in
        /// three ways: the group code is always -1, the warehouse code is fixed at 1, and there is
        /// no rounding or zero-stock filter. The search and list query choices follow the same
        /// settings as GridDataSource.
        /// </summary>
        private void GridDataSourceKhadamat(bool isSelectByTop = true)
        {
            try
            {

                int GPartCo = -1;
                int GSpartCo = -1;

                GPartCo = -1;
                if (GPartCo != -1)
                    GSpartCo = cmbGSPart.SelectedIndex >= 1 ? Convert.ToInt32(cmbGSPart.SelectedValue) : -1;
                txtGSPartCode.Text = GSpartCo.ToString();
                if (txtSearch.Text.Trim() != string.Empty || txtSearchSecond.Text.Trim() != string.Empty || txtSearchThird.Text.Trim() != string.Empty)
                {
                    if (Properties.Settings.Default.SearchByName_Barcode)
                    {
                        dt = PartCls.SearchPartCtrlK(txtSearch.Text.Trim(),
                        txtSearchSecond.Text.Trim(),
                        txtSearchThird.Text.Trim(),
                        isSelectByTop, GPartCode: GPartCo, GSPartCode: GSpartCo, TopSelect: _TopSelect
                        , AnbarCode: 1, IsKhadamat: 1, MadeIn: cmbPMaker.SelectedIndex != -1 ? cmbPMaker.SelectedValue.ToString() : "");
                    }
                    else
                        dt = PartCls.SearchPartCtrlKByName(txtSearch.Text.Trim(),
                        txtSearchSecond.Text.Trim(),
                        txtSearchThird.Text.Trim(),
                        isSelectByTop, GPartCode: GPartCo, GSPartCode: GSpartCo, TopSelect: _TopSelect
                        , AnbarCode: 1, IsKhadamat: 1, MadeIn: cmbPMaker.SelectedIndex != -1 ? cmbPMaker.SelectedValue.ToString() : "");



                    if (Properties.Settings.Default.chSearchWithStartPart)
                    {
                        dt = PartCls.SearchWithStart(txtSearch.Text.Trim(),
                                                       txtSearchSecond.Text.Trim(),
                                                       txtSearchThird.Text.Trim(),
                                                       isSelectByTop,
                                                       GPartCode: GPartCo, GSPartCode: GSpartCo, TopSelect: _TopSelect
                                                       , AnbarCode: 1, IsKhadamat: 1, MadeIn: cmbPMaker.SelectedIndex != -1 ? cmbPMaker.SelectedValue.ToString() : "");
                    }
                }
                else
                    dt = PartCls.ShowPartInGridFrmShowPart(false
                        , GPartCode: GPartCo, GSPartCode: GSpartCo, TopSelect: _TopSelect
                        , AnbarCode: 1, IsKhadamat: 1, MadeIn: cmbPMaker.SelectedIndex != -1 ? cmbPMaker.SelectedValue.ToString() : "");

                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] == DBNull.Value)
                    dt.Rows.RemoveAt(0);

                // In PCode order the codes are converted to Int64, so they sort by number. For
                // example, 9 comes before 10, where a text sort would put "10" first.
                dt = dt.Rows.OfType<DataRow>().OrderBy(p=>cmbSort.SelectedIndex == 0? Convert.ToInt64(p["PCode"]) : p["PartName"]).CopyToDataTable(dt);
                dgvPart.DataSource = dt;

                check = chSelectAll.Checked;

            }
            catch (Exception ex)
            {
                MyMessageBox.Show("خطا در هنگام نمایش کالا ها" + "\n" + ex.Message + "\n" + " RefreshGrid" + "\n" + "FrmShowPart", "");
            }
        }

        /// <summary>
        /// Returns whether row p passes a prefix match on text for the field chosen by the radio
        /// buttons. rbtnAll passes if any of PartName, PCodeManual, GPartName or GSPartName starts
        /// with text. Each other radio checks its single field. If no radio is checked, the row
        /// passes. For example, with rbtnPart checked, text "ab" and PartName "abc", no clause
        /// fails, so the result is true.
        /// </summary>
        bool CheckStart(DataRow p, string text)
        {
            // && binds tighter than ||, so each radio's check forms its own clause. The row fails
            // only when the checked radio's clause is true.
            return !(rbtnAll.Checked
                                    && !(p["PartName"].ToString().StartsWith(text)
                                    || p["PCodeManual"].ToString().StartsWith(text)
                                    || p["GPartName"].ToString().StartsWith(text)
                                    || p["GSPartName"].ToString().StartsWith(text)) ||
                                    (rbtnPCode.Checked && !p["PCodeManual"].ToString().StartsWith(text))
                                    || (rbtnPart.Checked && !p["PartName"].ToString().StartsWith(text))
                                    || (rbtnGSName.Checked && !p["GSPartName"].ToString().StartsWith(text))
                                    || (rbtnGName.Checked && !p["GPartName"].ToString().StartsWith(text)));
        }

        /// <summary>
        /// Works the same way as CheckStart, except that text may appear anywhere in the field
        /// rather than only at the start.
        /// </summary>
        bool CheckContain(DataRow p, string text)
        {
            return !(rbtnAll.Checked
                                    && !(p["PartName"].ToString().Contains(text)
                                    || p["PCodeManual"].ToString().Contains(text)
                                    || p["GPartName"].ToString().Contains(text)
                                    || p["GSPartName"].ToString().Contains(text)) ||
                                    (rbtnPCode.Checked && !p["PCodeManual"].ToString().Contains(text))
                                    || (rbtnPart.Checked && !p["PartName"].ToString().Contains(text))
                                    || (rbtnGSName.Checked && !p["GSPartName"].ToString().Contains(text))
                                    || (rbtnGName.Checked && !p["GPartName"].ToString().Contains(text)));
        }

        /// <summary>
        /// Prints barcode labels for grid row index e. It asks for a label count, which FrmGetCount
        /// starts from the row's stock. It then reads the part's first stored barcode, builds one
        /// list entry per label, fills the report variables from the row and settings, and shows
        /// the report. A zero count or a part with no barcode only shows a message.
        /// </summary>
        private void StartPrint(int e) //اجرای گزارش بارکد جهت پرینت بارکد
        {
            StiReport report = new StiReport();
            report.Dictionary.DataSources.Clear();
            report.Dictionary.Variables.Clear();
            report.BusinessObjectsStore.Clear();
            report.Reset();
            report.Dictionary.Synchronize();
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(FrmShowPart));
            // A report definition is first set from the form's resources. The .mrt file is loaded
            // further down only after a count and a barcode are confirmed.
            report.ReportSource = rm.GetString("ReportBarCode.ReportSource");
            DataTable dt = new DataTable();

            // Convert.ToInt32 rounds the stock to a whole number for the dialog's starting value.
            // For example, 2.7 becomes 3.
            FrmGetCount frm = new FrmGetCount(Convert.ToInt32(dgvPart.Rows[e].Cells["Exist"].Value));
            frm.ShowDialog();
            if (frm.PrintCount > 0)
            {
                int count = frm.PrintCount;

                string PCode = Convert.ToString(dgvPart.Rows[e].Cells["PCode"].Value);
                dt = PartCls.ShowBarCode(PCode);
                if (dt.Rows.Count > 0)
                {
                    string Barcode = dt.Rows[0]["PBarCode"].ToString();
                    List<BarCodeClass> lstBarCode = new List<BarCodeClass>();
                    // Each label is its own object carrying the same barcode. For example, a count
                    // of 3 registers three identical entries, so the report prints three labels.
                    for (int i = 0; i < count; i++)
                    {
                        BarCodeClass barCode = new BarCodeClass();
                        barCode.Barcode = Barcode;
                        lstBarCode.Add(barCode);
                    }
                    report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Part\\BarCode\\ReportBarCode.mrt");
                    // PCodeManual_ is set only if the loaded report defines it. BarCode, PName and
                    // SellPrice are assigned directly and must exist in the .mrt file.
                    if (report.Dictionary.Variables.Contains("PCodeManual_"))
                    {
                        report.Dictionary.Variables["PCodeManual_"].Value =
                        dgvPart.Rows[e].Cells[PCodeManual.Index].Value.ToString();

                    }
                    report.Dictionary.Variables["BarCode"].Value = Barcode;
                    report.Dictionary.Variables["PName"].Value = dgvPart.Rows[e].Cells["PartName"].Value.ToString();
                    report.Dictionary.Variables["SellPrice"].Value = dgvPart.Rows[e].Cells["SellPrice"].Value.ToString();
                    report.Dictionary.Variables["CompanyName"].Value = Properties.Settings.Default.CompanyName;
                    // Admins with the design setting on get the report designer before the
                    // preview. The business object is registered before Design so the designer has
                    // data, and registered again before Show.
                    if (Properties.Settings.Default.IsShowDesignReport&&(Enums.UserType)AutenticationCls.userTypeCode==Enums.UserType.Admin)
                    {
                        report.BusinessObjectsStore.Clear();
                        report.RegBusinessObject("Barcodes", lstBarCode);
                        report.Design();
                    }
                    report.RegBusinessObject("Barcodes", lstBarCode);
                    report.Show();
                }
                else
                    MyMessageBox.Show("برای کالای فوق بارکدی ثبت نشده !!", "");
            }
            else
                MyMessageBox.Show("تعداد وارده شده نامعتبر است !!", "");
        }

        /// <summary>
        /// Opens the new-part dialog with the selected group and sub-group codes as defaults, then
        /// reloads the grid after it closes. With no selection, SelectedValue is null and
        /// Convert.ToInt32 passes 0.
        /// </summary>
        private void InsertNewPart()  //فراخوانی فرم فعالیت کالا ها جهت تعریف کالای جدید
        {
            int Gpartco = Convert.ToInt32(cmbGPart.SelectedValue);
            int GSpartco = Convert.ToInt32(cmbGSPart.SelectedValue);
            ShowForms.Part.FrmPartDialog(Gpartco, GSpartco, -1, "-1");
            GridDataSource();
        }

        /// <summary>
        /// Opens the new-service dialog modally with the group code fixed at 2 and the selected
        /// sub-group, then reloads the service list once it closes.
        /// </summary>
        private void InsertNewKhadamat()  //فراخوانی فرم فعالیت کالا ها جهت تعریف کالای جدید
        {
            int Gpartco = 2;
            int GSpartco = Convert.ToInt32(cmbGSPart.SelectedValue);
            FrmKhadamat frmKhadamat = new FrmKhadamat(Gpartco, GSpartco, "", -1);
            frmKhadamat.ShowDialog();
            GridDataSourceKhadamat(true);
        }

        /// <summary>
        /// Opens the edit form modally for the current row's part code. It needs a current row
        /// whose PCode cell is not empty. A null cell value would throw on ToString.
        /// </summary>
        private void UpdatePart() //فراخوانی فرم فعالیت کالا ها جهت ویرایش کالای انتخاب شده
        {

            if (dgvPart.Rows.Count > 0 && dgvPart.CurrentRow != null)
            {
                int rowIndex = dgvPart.CurrentRow.Index;
                if (!string.IsNullOrEmpty(dgvPart.CurrentRow.Cells["PCode"].Value.ToString()))
                {
                    string PCode = dgvPart.CurrentRow.Cells["PCode"].Value.ToString();
                    FrmPart frmPart = new FrmPart(PCode, 0L, true);
                    frmPart.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the service edit dialog for the current row's code, then reloads through
        /// SearchName so the current search text is kept.
        /// </summary>
        private void UpdateKhadamat() //فراخوانی فرم فعالیت کالا ها جهت ویرایش کالای انتخاب شده
        {

            if (dgvPart.Rows.Count > 0 && dgvPart.CurrentRow != null)
            {
                int rowIndex = dgvPart.CurrentRow.Index;
                if (!string.IsNullOrEmpty(dgvPart.CurrentRow.Cells["PCode"].Value.ToString()))
                {
                    string PCode = dgvPart.CurrentRow.Cells["PCode"].Value.ToString();
                    ShowForms.Part.FrmKhadamatDialog(PCode);
                    SearchName();
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes the current row's part through PartCls.Delete, and on
        /// success reloads with the loader for the current mode. This local check is separate from
        /// the form's check field.
        /// </summary>
        private void DeletePart()  //حذف کالا
        {

            if (dgvPart.Rows.Count > 0)
            {
                // Reads CurrentRow without a null test. Only a non-empty grid is checked before
                // this line.
                string PCode = Convert.ToString(dgvPart.CurrentRow.Cells["PCode"].Value.ToString());
                bool check = false;
                if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question,
                  MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                {
                    check = PartCls.Delete(PCode);
                    if (check && !_Iskhadamat)
                        GridDataSource();
                    else if (check && _Iskhadamat)
                    {
                        GridDataSourceKhadamat();
                    }
                }
            }
        }

        /// <summary>
        /// Same confirm-and-delete flow as DeletePart, but it always reloads the service list on
        /// success.
        /// </summary>
        private void DeleteKhadamat()  //حذف کالا
        {

            if (dgvPart.Rows.Count > 0)
            {
                string PCode = Convert.ToString(dgvPart.CurrentRow.Cells["PCode"].Value.ToString());
                bool check = false;
                if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question,
                  MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                {
                    check = PartCls.Delete(PCode);
                    if (check)
                        GridDataSourceKhadamat();
                }
            }
        }

        /// <summary>
        /// The search handlers call this, so every text or radio change reloads through ReLoad.
        /// </summary>
        private void SearchName()
        {
            ReLoad();
        }

        /// <summary>
        /// Sets _isReload and then reloads with the loader for the current mode. This runs only on
        /// the UI thread, and any exception is swallowed without a message.
        /// </summary>
        private void ReLoad()
        {
            
            try
            {
                if (this.InvokeRequired)
                {
                }
                else
                {
                  
                    if (!_Iskhadamat)
                    {
                        _isReload = true;
                        GridDataSource();

                    }
                    else if (_Iskhadamat)
                    {
                        _isReload = true;
                        GridDataSourceKhadamat();
                    }


                }
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Prints the whole current grid list. The A4 or A5 layout is chosen by the rbPrintPartA4
        /// setting. A missing file shows a message and stops. The table is registered as PartList,
        /// and the report variables are filled only if the layout defines them. The designer opens
        /// first whenever the design setting is on, for any user type.
        /// </summary>
        private void StartReportAll()
        {
            StiReport report = new StiReport();
            string path = "";
            if (Properties.Settings.Default.rbPrintPartA4)
                path = Utility.GetExecutingAssemblyPath() + "\\Report\\Part\\FrmShowPart\\ReportAll.mrt";
            else
                path = Utility.GetExecutingAssemblyPath() + "\\Report\\Part\\FrmShowPart\\ReportAllA5.mrt";

            if (!System.IO.File.Exists(path))
            {
                MyMessageBox.Show("فایل گزارش پیدا نشد!", "خطا");
                return;
            }
            report.Load(path);
            report.ResetReportMrt();
         
                // The grid's own bound table is used here, not a copy. Adding CreationDateFA below
                // changes the table the grid is showing.
                DataTable dt = dgvPart.DataSource as DataTable;
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (!dt.Columns.Contains("CreationDateFA"))
                    {
                        dt.Columns.Add("CreationDateFA");
                    }
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Every row's CreationDate is converted for the Persian-date column. A
                        // DBNull CreationDate would make Convert.ToDateTime throw.
                        dr["CreationDateFA"] = Utility.ConvertToPersianDate(Convert.ToDateTime(dr["CreationDate"]));
                    }
                }
                
                 report.RegBusinessObject("PartList", dt);




                StiDictionary dic = report.Dictionary;

                if (dic.Variables.Contains("Date"))
                    dic.Variables["Date"].Value = (DateCls.Now).ConvertToPersianDateString();
                if (dic.Variables.Contains("lblRial"))
                    dic.Variables["lblRial"].Value = Properties.Settings.Default.rbRialInPrint ? "ریال" : "تومان";
                if (dic.Variables.Contains("CompanyName"))
                    dic.Variables["CompanyName"].Value = Properties.Settings.Default.CompanyName;
                if (dic.Variables.Contains("CompanyTel"))
                    dic.Variables["CompanyTel"].Value = Properties.Settings.Default.CompanyTel;


                if (Properties.Settings.Default.IsShowDesignReport)
                {
                  
                    report.Design();
                
                }
                report.Show();
            
        }

        /// <summary>
        /// A grid row counts as selected only when its Select cell is set and its text is exactly
        /// "True". Null or false cells do not count.
        /// </summary>
        private static bool CheckSelected(DataGridViewRow x)
        {
            return (x.Cells["Select"].Value != null && x.Cells["Select"].Value.ToString() == "True");
        }

        /// <summary>
        /// Builds the label table from the ListSelectPartBarCodes entries. There is one string row
        /// per entry, with formatted SellPrice and CustomerPrice, PartName, and the part's first
        /// stored barcode. An entry whose part has no barcode gets an empty BarCode. Each entry
        /// runs its own PartCls.ShowBarCode query.
        /// </summary>
        private DataTable CheckSelect()
        {
            DataRow row;
            DataTable dt = new DataTable();
            DataTable dtBarCode = new DataTable();

            DataColumn column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "SellPrice";
            dt.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "CustomerPrice";
            dt.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "PartName";
            dt.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "BarCode";
            dt.Columns.Add(column);

           

            ListSelectPartBarCodes.ForEach(x =>
            {
                string PCode = Convert.ToString(x.Dr["PCode"].ToString());
                dtBarCode = PartCls.ShowBarCode(PCode);
                row = dt.NewRow();
                row["SellPrice"] = Utility.ConvertToPrice(x.Dr["SellPrice"].ToString());
                row["PartName"] = x.Dr["PartName"].ToString();
                row["CustomerPrice"] = Utility.ConvertToPrice(x.Dr["CustomerPrice"].ToString());
                if (dtBarCode.Rows.Count > 0)
                {
                    row["BarCode"] = dtBarCode.Rows[0]["PBarCode"].ToString();

                }
                else

                    row["BarCode"] = "";

                dt.Rows.Add(row);
            });


            // AcceptChanges marks the new rows as unchanged before the table is handed to the
            // report.
            dt.AcceptChanges();
            return dt;
        }

        #endregion

        #region :: PrintReport ::

        /// <summary>
        /// Prints A4 labels for the selected parts using the CheckSelect table. It stops with a
        /// message if the layout file is missing. Admins with the design setting on get the
        /// designer first. The table is registered as dtList, and the printer is set to the system
        /// default before the report is shown.
        /// </summary>
        private void ShowReportLable()
        {
            var report = new StiReport();

            string path = Controller.Utility.GetExecutingAssemblyPath() + "\\Report\\Part\\FrmShowPart\\ReportLabelA4.mrt";

            if (!System.IO.File.Exists(path))
            {
                MyMessageBox.Show("فایل گزارش پیدا نشد!", "خطا");
                return;

            }
            report.Load(path);
            report.ResetReportMrt();
            UserType userType = (UserType)AutenticationCls.userTypeCode;
            DataTable dt = new DataTable();
            dt = CheckSelect();

            if (Properties.Settings.Default.IsShowDesignReport && userType == UserType.Admin)//نمایش طراح برای مدیر
            {
                report.BusinessObjectsStore.Clear();
                report.RegBusinessObject("dtList", dt);
                report.Design();
            }
            StiDictionary dic = report.Dictionary;

            report.GlobalReport();
            // dtList is registered again after the designer block, so the preview has data whether
            // or not the designer ran.
            report.RegBusinessObject("dtList", dt);

            StiPrinterSettings printerSetting = new StiPrinterSettings();
            printerSetting.PrinterName = Utility.GetDefaultPrinter();
            report.PrinterSettings = printerSetting;

            report.Show(true);
        }

        #endregion

        private void btnDeActive_Click(object sender, EventArgs e)
        {
         
         
        }
    }
}
