/*
 * Shows a grid of barcoded items chosen by a code passed to the constructor, lets the user set how
 * many labels to print for each, and prints them through a Stimulsoft report. On Load and on every
 * change of the search box, showData runs a SQL query and copies the result into the grid by hand.
 * The code -3 gives a stock listing for the current warehouse; any other code gives the lines of
 * one invoice. Grid handlers keep the count column numeric and move between the barcode and count
 * cells on Enter. Printing expands each row into as many table rows as its count, reloads the
 * report, registers the table as "BarcodeList" and previews it.
 */
namespace View.Factor
{
    using Controller;
    using jalneTix.App_Data;
    using Stimulsoft.Report;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using View;

    /// <summary>
    /// The form owns the grid, the search box and the report component. The code in _Facmalicode
    /// decides which items the grid lists, and the count column decides how many labels each item
    /// gets.
    /// </summary>
    public class FrmPrintBarcodeFac : Form
    {
        /// <summary>
        /// Holds the result of the most recent showData query. StartPrint and printRow declare
        /// their own local dt for the label table, so they do not touch this field.
        /// </summary>
        private DataTable dt = null;
        private Label label1;
        private MyButton btnReturn;
        private DataGridView dgvPart;
        private MyButton btnSave;
        private StiReport ReportBarCode;
        /// <summary>
        /// Starts at -1 and is overwritten by the constructor. showData treats -3 as the stock
        /// listing, and it places any other value directly into the invoice query's where clause.
        /// </summary>
        private int _Facmalicode = -1;
        private DataGridViewTextBoxColumn Row;
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn PCodeManual;
        private DataGridViewTextBoxColumn PartNameFac;
        private DataGridViewTextBoxColumn PBarCode;
        private DataGridViewTextBoxColumn PUnitCount;
        private DataGridViewImageColumn PrintBarcode;
        private Label label3;
        private TextBox textBox1;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so that the controls exist. No data is read here; the
        /// grid is filled later by the Load handler, after the code has been stored.
        /// </summary>
        public FrmPrintBarcodeFac(int facmalicode)
        {
            this.InitializeComponent();
            this._Facmalicode = facmalicode;
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Runs for every text change in the count editor, because EditingControlShowing attaches
        /// it. The row index comes from CurrentRow, so the "0" case writes into the row being
        /// edited.
        /// </summary>
        private void Control_Count_TextChanged(object sender, EventArgs e)
        {
            int index;
            try
            {
                index = this.dgvPart.CurrentRow.Index;
                TextBox txt = sender as TextBox;
                // The editor's name is "PUnitCount", and the text is also compared against that
                // string, so this guard skips only that exact literal text.
                if (txt.Text == "PUnitCount")
                    return;
                // A typed "0" is written straight into the cell. Other parsable text is only
                // checked here, not stored.
                if (txt.Text == "0")
                {
                    this.dgvPart.Rows[index].Cells[this.PUnitCount.Index].Value = 0;
                    return;
                }
                if (txt.Text.Trim() == ".")
                {
                    // A lone "." is replaced with 1. Setting Text raises this handler again with
                    // "1".
                    txt.Text = "1";
                }
                else
                {
                    float f = 0f;
                    if (AutenticationCls.IsWin10)
                    {
                        if (!float.TryParse(txt.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out f))
                            return;
                    }
                    else if (!float.TryParse(txt.Text, out f))              
                        return;                   
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown in the handler is caught here and passed to ErrorHandler
                // with the handler's name. This includes a null CurrentRow, or a sender that is
                // not a TextBox, which makes txt null.
                ErrorHandler.ShowError("خطا", ex, true, "Control_Count_TextChanged");
            }
        }

        /// <summary>
        /// The order matters: UISetting and the search hookup come first, the grid is made editable
        /// so counts can be changed, and only then is the first fill done with the search box still
        /// empty.
        /// </summary>
        private void FrmPrintBarcodeFac_Load(object sender, EventArgs e)
        {
            this.UISetting();
            this.textBox1.TxtSearch(this.dgvPart);
            this.dgvPart.ReadOnly = false;
            this.showData();
        }

        /// <summary>
        /// Builds one of two queries from _Facmalicode and the search text, runs it, and rebuilds
        /// the grid rows from the resulting table. It is called on Load and on every change of the
        /// search box.
        /// </summary>
        private void showData()
        {
            string query = "";
            // Single quotes are doubled because the search text is placed directly inside a SQL
            // N'' literal.
            string search = textBox1.Text.Replace("'", "''");
            // A code of -3 lists every barcoded item with stock above zero in the current
            // warehouse, using the stock as the default label count. Any other value lists the
            // lines of that invoice, using their quantities.
            if (_Facmalicode == -3)
            {
                query = "select Part.PCode,PCodeManual,Name as PartNameFac,PBarCode, round((AnbarDari.Exist), 2) as PUnitCount \n" +
                    "from Part \nleft join pbarcode on pbarcode.PCode = Part.PCode \nleft \n" +
                    "join AnbarDari on AnbarDari.PCode = Part.PCode \nwhere anbarcode = " +
                    AutenticationCls.anbarcode + " and pbarcode is not null and  round((AnbarDari.Exist), 2)>0 and \n";
                // With an empty search box the pattern becomes '%%', which matches any non-null
                // barcode or name, so every row is listed. For example, the text "12" matches the
                // barcode "A1234".
                query +=
                    "(PBarCode like '%'+ N'" + search + "'+'%' or Name like '%'+ N'" + search + "'+'%')  order by PCode asc \n";

            }
            else
            {
                query = "select pbarcode.PBarCode,faclist.PCode,PartNameFac,[Count] as PUnitCount ,part.PCodeManual " +
                      "from faclist \nleft join pbarcode on faclist.pcode=pbarcode.pcode" +
                      " \nleft join Part on faclist.pcode= part.pcode \nwhere facmalicode =" + _Facmalicode +
                      " and pbarcode.PBarCode is not null and \n";
                query +=
                    "(PBarCode like '%'+ N'" + search + "'+'%' or PartNameFac like '%'+ N'" + search +
                    "'+'%') order by PCode asc\n";
            }


            // The result is kept in the dt field; the loop below copies it into the grid row by
            // row.
            dt = Connection.ExecuteMyQuery(query, null, true, "showData");

            dgvPart.AutoGenerateColumns = false;
            // The grid is refilled by hand rather than bound to the table, so any counts the user
            // edited are lost on every search keystroke.
            dgvPart.Rows.Clear();
            // Grid row i always matches table row i, because the grid was cleared just before the
            // loop and each pass adds exactly one row.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dgvPart.Rows.Add();
                // ToString turns a database null into an empty string. The grid therefore holds
                // text, and the print methods can call ToString on these cells again.
                dgvPart.Rows[i].Cells[PBarCode.Index].Value = dt.Rows[i]["PBarCode"].ToString();
                dgvPart.Rows[i].Cells[PCode.Index].Value = dt.Rows[i]["PCode"].ToString();
                dgvPart.Rows[i].Cells[PartNameFac.Index].Value = dt.Rows[i]["PartNameFac"].ToString();
                // In the stock listing the value is rounded to 2 decimals, so it can be
                // fractional; printing rounds it to a whole number of labels.
                dgvPart.Rows[i].Cells[PUnitCount.Index].Value = dt.Rows[i]["PUnitCount"].ToString();
                dgvPart.Rows[i].Cells[PCodeManual.Index].Value = dt.Rows[i]["PCodeManual"].ToString();
            }

            // Focus goes back to the search box after each refill, so the user can keep typing
            // while the list narrows.
            this.textBox1.Focus();
        }

        /// <summary>
        /// Runs before the focused control sees the key. Returning true consumes the key; calling
        /// base passes it on to normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Control ctrl = Utility.GetFocusedControl();
            // While a cell editor in another grid has focus, keys go to the normal handling unless
            // they are default shortcuts. Every key but Escape and Enter goes on to the normal
            // handling as well.
            if ((ctrl.Name != this.dgvPart.Name) && (ctrl is DataGridViewTextBoxEditingControl) && !keyData.DefaultShortCuts())
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            if (keyData == Keys.Escape)
            {
                base.Close();
                return true;
            }
            else if (keyData == Keys.Return)
            {
                // Enter starts editing the current cell instead of moving to the next row.
                this.dgvPart.BeginEdit(true);
                // Because the key is consumed, neither the grid's own Enter handling nor
                // dgvPart_KeyDown sees it on this path.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ShowFacDeleted()
        {
        }

        private void SelectFacMaliDeleted()
        {
        }

        private void UISetting()
        {
            this.GlobalInterface();
            dgvPart.AutoGenerateColumns = false;
        }

        private void gridBazyabiFac_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gridBazyabiFac_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void gridBazyabiFac_SelectionChanged(object sender, EventArgs e)
        {           
        }

        private void gridBazyabiFac_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void gridBazyabiFac_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gridBazyabiFac_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void OpenFacDeleted()
        {
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
        }

        private void SelectFacdeleted()
        {
        }

        private void dgvPart_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The row number is written during formatting, so it always shows the display position
            // (1-based) rather than any stored value.
            if (dgvPart.Columns[e.ColumnIndex].Index == dgvPart.Columns[Row.Index].Index)
            {
                // Writing Value here raises CellValueChanged. That handler acts only on the count
                // column, so filling the Row column does not trigger the reset to 0.
                dgvPart.Rows[e.RowIndex].Cells[Row.Index].Value = e.RowIndex + 1;
            }
        }

        private void dgvPart_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any count that cannot be parsed as a number is reset to 0. With IsWin10 the
            // invariant culture is used, so "." is the decimal separator there.
            if (dgvPart.CurrentRow != null && (dgvPart.CurrentRow.Cells["PCode"].Value) != null)
            {
                if (e.ColumnIndex == PUnitCount.Index)
                {
                    // The stored value is the text from showData or from the editor. For example,
                    // with IsWin10 set "2.5" parses and stays, while "abc" is replaced by 0.
                    var retVal = dgvPart.CurrentRow.Cells[PUnitCount.Name].Value;
                    float f = 0f;
                    if (AutenticationCls.IsWin10)
                    { 
                        if (!float.TryParse(retVal.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out f))
                        {
                            // Writing 0 raises CellValueChanged again, but "0" parses, so the
                            // second pass changes nothing and the recursion ends.
                            dgvPart.CurrentRow.Cells[PUnitCount.Name].Value = 0;
                        }
                    }
                    else if (!float.TryParse(retVal.ToString(), out f))
                    {
                        dgvPart.CurrentRow.Cells[PUnitCount.Name].Value = 0;
                    }
                }
            }
        }

        private void dgvPart_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if(dgvPart != null)
            { 
            // CurrentRow is read without a null check; the check above only tests the grid itself.
            int row= dgvPart.CurrentRow.Index;
            // The cell references are compared, so the editor is renamed and hooked only when it
            // belongs to the count column. Editors for the barcode or name columns are left alone.
            if (dgvPart.CurrentCell == dgvPart.Rows[row].Cells[PUnitCount.Index])
            {
                // Handlers and ProcessCmdKey identify the count editor by this name. The name
                // matches the count column's Name, which is how Txt_PreviewKeyDown's column
                // comparison can recognise it.
                e.Control.Name = "PUnitCount";
                // A handler is added each time the editor is shown. The editing control can be
                // reused, so handlers may pile up on it.
                e.Control.TextChanged += new EventHandler(this.Control_Count_TextChanged);
            }
            }
        }

        /// <summary>
        /// Tells editors apart by comparing the sender's name with column names. It only recognises
        /// an editor whose name has been set to match a column.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (e.KeyData == Keys.Enter)
            {
                if (txt.Name == PBarCode.Name)
                {
                    // Enter in the barcode editor moves to the count cell of the same row and
                    // opens it for editing.
                    dgvPart.CurrentRow.Cells[PUnitCount.Name].Selected = true;
                    dgvPart.CurrentCell = dgvPart.CurrentRow.Cells[PUnitCount.Name];
                    dgvPart.BeginEdit(true);
                }
                else if(txt.Name == PUnitCount.Name)
                {
                  int RowIndex = dgvPart.CurrentRow.Index;
                 
                  dgvPart.Rows[(RowIndex+ 1)].Cells[PUnitCount.Name].Selected = true;
                  dgvPart.CurrentCell = dgvPart.CurrentRow.Cells[PUnitCount.Name];
                  dgvPart.BeginEdit(true);
                }
                
            }
        }

        /// <summary>
        /// Handles Enter when the grid itself receives KeyDown, choosing the next cell by the
        /// current column. e.Handled stops the grid's default move to the next row.
        /// </summary>
        private void dgvPart_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.dgvPart.CurrentRow != null)
            {
                int Selected_Row_Count =this.dgvPart.CurrentRow.Index;
                
                if (e.KeyData == Keys.Return)
                {
                    e.Handled = true;
                    
                    if (this.dgvPart.CurrentCell.ColumnIndex == this.PBarCode.Index)
                    {
                        // CurrentCell is set before Selected, because changing CurrentCell clears
                        // the old selection.
                        this.dgvPart.CurrentCell = this.dgvPart.CurrentRow.Cells[PUnitCount.Name];
                        this.dgvPart.Rows[Selected_Row_Count].Cells[PUnitCount.Name].Selected = true;
                        this.dgvPart.BeginEdit(true);
                    }

                    else if (this.dgvPart.CurrentCell.ColumnIndex == this.PUnitCount.Index)
                    {
                        this.dgvPart.CurrentCell = this.dgvPart.CurrentRow.Cells[PUnitCount.Name];
                        // Selects the count cell of the next row, but CurrentCell stays on the
                        // current row. On the last row the +1 index is out of range.
                        this.dgvPart.Rows[Selected_Row_Count + 1].Cells[PUnitCount.Name].Selected = true;
                        this.dgvPart.BeginEdit(true);
                    }
                }
            }
        }

        /// <summary>
        /// A one-property holder for a barcode string.
        /// </summary>
        public class BarCodeClass
        {
            public string Barcode { set; get; }
        }

        /// <summary>
        /// Clears data sources, variables and business objects left over from an earlier print.
        /// Without this, a second print could reuse the previous label list. It then restores the
        /// report source embedded in the form resources.
        /// </summary>
        private void ResetReport()
        {
            ReportBarCode.Dictionary.DataSources.Clear();
            ReportBarCode.Dictionary.Variables.Clear();
            ReportBarCode.BusinessObjectsStore.Clear();
            this.ReportBarCode.Reset();
            ReportBarCode.Dictionary.Synchronize();
            // The resource key is the same one InitializeComponent uses, so the report returns to
            // its designer-time template.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmPrintBarcodeFac));
            this.ReportBarCode.ReportSource = resources.GetString("ReportBarCode.ReportSource");

        }

        /// <summary>
        /// The print button prints the whole grid; the image column prints a single row through
        /// printRow.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            StartPrint();
        }

        private void StartPrint()
        {
            // The table is built before the report is reset and reloaded. It is registered only
            // after it has been filled, so the report reads the complete set of label rows.
            var dt = createBarcode();
            ResetReport();

            // The report layout is loaded from disk relative to the executable. Loading it here
            // replaces the embedded source that ResetReport set just before.
            ReportBarCode.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\ReportBarCode.mrt");

            // With an empty grid, no business object is registered and no preview appears,
            // although the template has already been loaded.
            if (dgvPart != null && dgvPart.Rows.Count > 0)
            {
                int ind = 0;


                // Labels follow the grid's display order. For example, counts of 2 and 1 give
                // table rows 0 and 1 for the first item and row 2 for the second, and ind ends at
                // 3.
                for (int i = 0; i < dgvPart.Rows.Count; i++)
                {

                    // Rows whose code or count cell is null are skipped entirely, so they produce
                    // no labels.
                    if (dgvPart.Rows[i].Cells[PCode.Index].Value != null && dgvPart.Rows[i].Cells[PUnitCount.Index].Value != null)
                    {
                        // The cell value is converted to an int once per loop iteration, so each
                        // row adds that many identical label rows to the table. For example, a
                        // count of 3 adds three rows with the same barcode. A fractional value
                        // such as "2.5" is read as a decimal and rounded, and a zero or
                        // negative count adds no rows for that item.
                        for (int j = 0; j < Convert.ToInt32(Convert.ToDecimal(dgvPart.Rows[i].Cells[PUnitCount.Index].Value.ToString())); j++)
                        {
                            // The index ind runs across all grid rows, so it always points at the
                            // row just added. It must be incremented once per added row, or later
                            // writes land on the wrong row.
                            dt.Rows.Add();
                            dt.Rows[ind]["BarCode"] = dgvPart.Rows[i].Cells[PBarCode.Index].Value.ToString();
                            dt.Rows[ind]["PName"] = dgvPart.Rows[i].Cells[PartNameFac.Index].Value.ToString();
                            dt.Rows[ind]["PCodeManual"] = dgvPart.Rows[i].Cells[PCodeManual.Index].Value.ToString();
                            dt.Rows[ind]["BarCodes"] = dgvPart.Rows[i].Cells[PBarCode.Index].Value.ToString();
                            // The company name comes from application settings, so it is the same
                            // on every label.
                            dt.Rows[ind]["CompanyName"] = jalneTix.Properties.Settings.Default.CompanyName;
                            ind++;
                        }
                    }
                }

                // The store is cleared again before registering, so the report only ever sees this
                // single "BarcodeList" object.
                ReportBarCode.BusinessObjectsStore.Clear();
                // The name "BarcodeList" must match the data source name used in the report
                // template, or the report finds no rows.
                ReportBarCode.RegBusinessObject("BarcodeList", dt);

                // When the setting is on, the designer opens before the preview, and the preview
                // still follows after it is closed.
                if (jalneTix.Properties.Settings.Default.IsShowDesignReport)
                {

                    ReportBarCode.Design();
                }
                // Show previews the report; printing happens from that preview.
                ReportBarCode.Show();
            }
        }

        /// <summary>
        /// The column names must match the fields the report template reads from "BarcodeList".
        /// BarCode and BarCodes receive the same value.
        /// </summary>
        private DataTable createBarcode()
        {
            var dt = new DataTable();
            dt.Columns.Add("BarCode", typeof(string));
            dt.Columns.Add("PName", typeof(string));
            dt.Columns.Add("PCodeManual", typeof(string));
            dt.Columns.Add("BarCodes", typeof(string));
            dt.Columns.Add("CompanyName", typeof(string));
            return dt;
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the designer on whatever template and data the report currently holds, without
        /// calling ResetReport first.
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            this.ReportBarCode.Design();
        }

        private void dgvPart_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the header row, so clicks on the column header do not print.
                if (e.RowIndex != -1)
                {
                    if (e.ColumnIndex == dgvPart.Columns[this.PrintBarcode.Index].Index)
                    {
                        // printRow works on CurrentRow, not on e.RowIndex.
                        printRow();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "dgvPart_CellContentClick");
            }
        }

        /// <summary>
        /// Repeats StartPrint's steps for CurrentRow only: a new table, a reset, the template
        /// loaded from disk, label expansion, registration and preview.
        /// </summary>
        private void printRow()
        {
            var dt = createBarcode();
            ResetReport();

            ReportBarCode.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\ReportBarCode.mrt");

            if (dgvPart != null && dgvPart.Rows.Count > 0)
            {
                int ind = 0;


                // Only the current row is printed, using the same label expansion as the full
                // print.
                if (dgvPart.Rows[dgvPart.CurrentRow.Index].Cells[PCode.Index].Value != null && dgvPart.Rows[dgvPart.CurrentRow.Index].Cells[PUnitCount.Index].Value != null)
                {
                    // Unlike StartPrint, the count text is parsed directly as an int. A value such
                    // as "2.5" throws FormatException, which reaches the catch in
                    // dgvPart_CellContentClick.
                    for (int j = 0; j < Convert.ToInt32(dgvPart.Rows[dgvPart.CurrentRow.Index].Cells[PUnitCount.Index].Value.ToString()); j++)
                    {
                        dt.Rows.Add();
                        dt.Rows[ind]["BarCode"] = dgvPart.Rows[dgvPart.CurrentRow.Index].Cells[PBarCode.Index].Value.ToString();
                        dt.Rows[ind]["PName"] = dgvPart.Rows[dgvPart.CurrentRow.Index].Cells[PartNameFac.Index].Value.ToString();
                        dt.Rows[ind]["PCodeManual"] = dgvPart.Rows[dgvPart.CurrentRow.Index].Cells[PCodeManual.Index].Value.ToString();
                        dt.Rows[ind]["BarCodes"] = dgvPart.Rows[dgvPart.CurrentRow.Index].Cells[PBarCode.Index].Value.ToString();
                        dt.Rows[ind]["CompanyName"] = jalneTix.Properties.Settings.Default.CompanyName;
                        ind++;
                    }
                }


                // Clearing the store before registering keeps a table from an earlier print out of
                // the report.
                ReportBarCode.BusinessObjectsStore.Clear();
                ReportBarCode.RegBusinessObject("BarcodeList", dt);

                if (jalneTix.Properties.Settings.Default.IsShowDesignReport)
                {

                    ReportBarCode.Design();
                }
                ReportBarCode.Show();
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke in the search box reruns the full query and rebuilds the grid.
            showData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, the grid columns in display order and the report component, and
        /// attaches the grid, button and form handlers. The grid is filled only later, by the Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmPrintBarcodeFac));
            this.label1 = new Label();
            this.dgvPart = new DataGridView();
            this.Row = new DataGridViewTextBoxColumn();
            this.PCode = new DataGridViewTextBoxColumn();
            this.PCodeManual = new DataGridViewTextBoxColumn();
            this.PartNameFac = new DataGridViewTextBoxColumn();
            this.PBarCode = new DataGridViewTextBoxColumn();
            this.PUnitCount = new DataGridViewTextBoxColumn();
            this.ReportBarCode = new StiReport();
            this.label3 = new Label();
            this.textBox1 = new TextBox();
            this.btnReturn = new MyButton();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.btnSave = new MyButton();
            this.PrintBarcode = new DataGridViewImageColumn();
            ((ISupportInitialize)this.dgvPart).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("B Titr", 11.25f, FontStyle.Bold);
            this.label1.Location = new Point(0, 0);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(780, 28);
            this.label1.TabIndex = 4;
            this.label1.Text = "چاپ بارکد";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Click += new EventHandler(this.label1_Click);
            // 
            // dgvPart
            // 
            this.dgvPart.AccessibleName = ".";
            this.dgvPart.AllowUserToAddRows = false;
            this.dgvPart.AllowUserToDeleteRows = false;
            this.dgvPart.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(236, 236, 236);
            this.dgvPart.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPart.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPart.BackgroundColor = Color.White;
            this.dgvPart.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new Font("B Titr", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvPart.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPart.ColumnHeadersHeight = 70;
            this.dgvPart.Columns.AddRange(new DataGridViewColumn[] {
            this.Row,
            this.PCode,
            this.PCodeManual,
            this.PartNameFac,
            this.PBarCode,
            this.PUnitCount,
            this.PrintBarcode});
            this.dgvPart.Dock = DockStyle.Bottom;
            this.dgvPart.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.dgvPart.EnableHeadersVisualStyles = false;
            this.dgvPart.Location = new Point(0, 132);
            this.dgvPart.MultiSelect = false;
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.RightToLeft = RightToLeft.Yes;
            this.dgvPart.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvPart.RowHeadersVisible = false;
            this.dgvPart.RowHeadersWidth = 10;
            this.dgvPart.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Font = new Font("B Yekan", 11.25f);
            this.dgvPart.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPart.RowTemplate.Height = 27;
            this.dgvPart.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvPart.ShowEditingIcon = false;
            this.dgvPart.Size = new Size(780, 438);
            this.dgvPart.TabIndex = 1;
            this.dgvPart.TabStop = false;
            this.dgvPart.CellContentClick += new DataGridViewCellEventHandler(this.dgvPart_CellContentClick);
            this.dgvPart.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvPart_CellFormatting);
            this.dgvPart.CellValueChanged += new DataGridViewCellEventHandler(this.dgvPart_CellValueChanged);
            this.dgvPart.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvPart_EditingControlShowing);
            this.dgvPart.KeyDown += new KeyEventHandler(this.dgvPart_KeyDown);
            // 
            // Row
            // 
            this.Row.DataPropertyName = "Row";
            this.Row.FillWeight = 7f;
            this.Row.HeaderText = "ردیف";
            this.Row.Name = "Row";
            // 
            // PCode
            // 
            this.PCode.DataPropertyName = "(none)";
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            // 
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "(none)";
            this.PCodeManual.FillWeight = 20f;
            this.PCodeManual.HeaderText = "کد کالا";
            this.PCodeManual.Name = "PCodeManual";
            // 
            // PartNameFac
            // 
            this.PartNameFac.DataPropertyName = "(none)";
            this.PartNameFac.FillWeight = 30f;
            this.PartNameFac.HeaderText = "نام کالا";
            this.PartNameFac.Name = "PartNameFac";
            // 
            // PBarCode
            // 
            this.PBarCode.DataPropertyName = "(none)";
            this.PBarCode.FillWeight = 20f;
            this.PBarCode.HeaderText = "بارکد";
            this.PBarCode.Name = "PBarCode";
            // 
            // PUnitCount
            // 
            this.PUnitCount.DataPropertyName = "PUnitCount";
            this.PUnitCount.FillWeight = 10f;
            this.PUnitCount.HeaderText = "تعداد";
            this.PUnitCount.Name = "PUnitCount";
            // 
            // ReportBarCode
            // 
            this.ReportBarCode.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportBarCode.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll"};
            this.ReportBarCode.ReportAlias = "Report";
            this.ReportBarCode.ReportGuid = "4429784684cb454eb3d778d04a85278f";
            this.ReportBarCode.ReportName = "Report";
            this.ReportBarCode.ReportSource = resources.GetString("ReportBarCode.ReportSource");
            this.ReportBarCode.ReportUnit = StiReportUnitType.Centimeters;
            this.ReportBarCode.ScriptLanguage = StiReportLanguageType.CSharp;
            this.ReportBarCode.UseProgressInThread = false;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.label3.Location = new Point(232, 83);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(79, 20);
            this.label3.TabIndex = 35;
            this.label3.Text = "جست و جو :";
            this.label3.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("B Nazanin", 12f);
            this.textBox1.Location = new Point(312, 79);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(166, 31);
            this.textBox1.TabIndex = 36;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = AnchorStyles.Top;
            this.btnReturn.BackColor = Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = ImageLayout.None;
            this.btnReturn.Cursor = Cursors.Hand;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            this.btnReturn.Location = new Point(398, 33);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(75, 40);
            this.btnReturn.TabIndex = 3;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 10f;
            this.dataGridViewImageColumn1.HeaderText = "چاپ بارکد";
            this.dataGridViewImageColumn1.Image = jalneTix.Properties.Resources.Barcode_Scanner_50;
            this.dataGridViewImageColumn1.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 80;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top;
            this.btnSave.BackColor = Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = ImageLayout.None;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.btnSave.ID = -1L;
            this.btnSave.Image = jalneTix.Properties.Resources.print;
            this.btnSave.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSave.Location = new Point(312, 33);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 40);
            this.btnSave.TabIndex = 2;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // PrintBarcode
            // 
            this.PrintBarcode.FillWeight = 10f;
            this.PrintBarcode.HeaderText = "چاپ بارکد";
            this.PrintBarcode.Image = jalneTix.Properties.Resources.Barcode_Scanner_50;
            this.PrintBarcode.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.PrintBarcode.Name = "PrintBarcode";
            this.PrintBarcode.Resizable = DataGridViewTriState.True;
            this.PrintBarcode.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // FrmPrintBarcodeFac
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(780, 570);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvPart);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.label1);
            this.Cursor = Cursors.Hand;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FrmPrintBarcodeFac";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmPrintBarcodeFac_Load);
            ((ISupportInitialize)this.dgvPart).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
