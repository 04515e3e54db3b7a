/*
 * Shows product formulas in a grid and lets the user add, edit, delete and print them. ShowGrid
 * merges two ProductCls queries into dtFinal and binds it to the grid. Click and selection events
 * copy the current row's index, FIndex and PCodeProduct into fields that the edit, delete and
 * print handlers then read. After each dialog or delete, ShowGrid reloads the grid and the handler
 * tries to reselect the saved row index. The Insert, F12 and Delete keys trigger the add, edit and
 * delete buttons.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using jalneTix.App_Data;
using Controller;


namespace View.Product
{
    public class FrmShowProductFormul : Form
    {
        #region Attributes
        /// <summary>
        /// Filled by ProductFormul_ShowGrid in ShowGrid; btnDel_Click later overwrites it with the
        /// rows of one product and date.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Rebuilt on every ShowGrid call; it is both the grid's data source and the object
        /// registered with the report.
        /// </summary>
        private DataTable dtFinal = new DataTable();
        /// <summary>
        /// Index of the current grid row, -1 until a row is clicked or selected; edit and delete
        /// show a message and do nothing while it is -1.
        /// </summary>
        private int Row = -1;
        /// <summary>
        /// Row index saved before a dialog or delete, so the same position can be selected again
        /// after ShowGrid reloads.
        /// </summary>
        private int RowSelect = -1;
        /// <summary>
        /// Copied from the hidden PCodeProduct cell of the current row; used by the production
        /// check and the formula lookup in btnDel_Click.
        /// </summary>
        private long _PCodeProduct = -1;
        /// <summary>
        /// Set true at the start of each delete and cleared when a check blocks the deletion.
        /// </summary>
        bool FlagDelete = true;
        /// <summary>
        /// Copied from the FIndex cell; passed to the edit dialog and to DeleteProductFormul.
        /// </summary>
        int _FIndex = -1;
        #endregion
        public FrmShowProductFormul()
        {
            InitializeComponent();
            Interfaces.GlobalInterface(this);
        }
        #region Event
        private void FrmShowProductFormul_Load(object sender, EventArgs e)
        {
            // The grid is loaded before the first row's selection is cleared, because that row
            // exists only after binding.
            ShowGrid();

            if (gridProduct.Rows.Count != 0)
                gridProduct.Rows[0].Selected = false;
            ExtentionFunctions.TxtSearch(txtSearch, gridProduct);
            ExtentionFunctions.GridSaveSelectedRow(gridProduct, false);
        }

        /// <summary>
        /// Each row of dt gets one output row whose Formula is built from every ShowFormula row
        /// with the same PCodeProduct, joined with " / ". For example, matches "A" and "B" give "A
        /// / B", and no match gives an empty string.
        /// </summary>
        private void ShowGrid()
        {
            DataTable dt_Product = ProductCls.ShowFormula();

            // With auto-generation off, only the designer columns appear, and each is bound
            // through its DataPropertyName.
            gridProduct.AutoGenerateColumns = false;
            dt = ProductCls.ProductFormul_ShowGrid();

            dtFinal = new DataTable();
            dtFinal.Columns.Add("PCodeProduct", typeof(long));
            dtFinal.Columns.Add("ProductFormulId", typeof(int));
            dtFinal.Columns.Add("ProductName");
            dtFinal.Columns.Add("Formula");
            dtFinal.Columns.Add("FIndex", typeof(int));
            dtFinal.Columns.Add("DateFormul");

            string formula = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Marks the first match, so no separator is put before it.
                bool flag = true;
                foreach (DataRow dr in dt_Product.Rows)
                {
                    if (Convert.ToInt64(dt.Rows[i]["PCodeProduct"]) == Convert.ToInt64(dr["PCodeProduct"]))
                    {
                        if (flag)
                        {
                            formula += dr["Formula"];
                            flag = false;
                        }
                        else
                            formula += " / " + dr["Formula"];
                    }
                }
                // AllCells lets a row grow taller when the wrapped Formula text needs more room.
                gridProduct.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                // DateFormul is stored as a Persian date string; btnDel_Click parses it back with
                // ConvertPersianToDateTime, so these two conversions must stay paired.
                dtFinal.Rows.Add(
                    Convert.ToInt64(dt.Rows[i]["PCodeProduct"]),
                    Convert.ToInt32(dt.Rows[i]["ProductFormulId"]),
                    dt.Rows[i]["Name"].ToString(),
                    formula,
                    Convert.ToInt32(dt.Rows[i]["FIndex"]),
                    Utility.ConvertToPersianDate(Convert.ToDateTime(dt.Rows[i]["DateFormul"]), false)
                );
                // Cleared so the next product's formula doesn't inherit this one's fragments.
                formula = "";
            }

            gridProduct.DataSource = dtFinal;
        }

        /// <summary>
        /// Opens the add dialog modally and reloads the grid however the dialog was closed.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmProductFormul frmPf = new FrmProductFormul();
            frmPf.ShowDialog();
            ShowGrid();
        }

        /// <summary>
        /// Fills the unbound "col" column with a 1-based display number, so row index 0 shows 1;
        /// the number follows the grid position, not any data value.
        /// </summary>
        private void gridProduct_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (gridProduct.Columns[e.ColumnIndex].Index == gridProduct.Columns["col"].Index)
                {
                    gridProduct.Rows[e.RowIndex].Cells["col"].Value = e.RowIndex + 1;
                }
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            UpdateProductF();
        }

        /// <summary>
        /// Opens the edit dialog for the selected _FIndex, reloads the grid, then reselects the row
        /// at the saved index.
        /// </summary>
        private void UpdateProductF()
        {
            if (Row == -1)
                MyMessageBox.Show("موردی انتخاب نشده است");
            else
            {
                RowSelect = Row;
                FrmProductFormul frm = new FrmProductFormul(_FIndex);
                frm.ShowDialog();
                ShowGrid();
                if (Row != -1)
                    gridProduct.Rows[RowSelect].Selected = true;
            }
        }

        private void gridProduct_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks report row index -1 and are ignored.
            if (e.RowIndex == -1)
                return;
            Row = e.RowIndex;
            _FIndex = Convert.ToInt32(gridProduct.Rows[Row].Cells["FIndex"].Value);
            _PCodeProduct = Convert.ToInt64(gridProduct.Rows[Row].Cells["PCodeProduct"].Value);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Double-click runs the same edit path as btnUp, then selects Row again.
        /// </summary>
        private void gridProduct_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            UpdateProductF();
            if (Row != -1)
                gridProduct.Rows[Row].Selected = true;
        }
        #endregion

        #region Shortcut Kye
        /// <summary>
        /// Handled before the focused control sees the key, so the shortcuts work from any control;
        /// returning true marks the key as consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Insert)
            {
                btnAdd.PerformClick();
                return true;
            }
            else
                if (keyData == Keys.F12)
                {
                    btnUp.PerformClick();
                    return true;
                }
                else
                    if (keyData == Keys.Delete)
                    {
                        btnDel.PerformClick();
                        return true;
                    }
                    else return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// The report's data sources, variables and business objects are cleared and the layout is
        /// reloaded from resources, so each print starts from the stored layout and the current
        /// dtFinal.
        /// </summary>
        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            ReportProductFormul.Dictionary.DataSources.Clear();
            ReportProductFormul.Dictionary.Variables.Clear();
            ReportProductFormul.BusinessObjectsStore.Clear();
            ReportProductFormul.Reset();
            ReportProductFormul.Dictionary.Synchronize();

            ResourceManager res = new ResourceManager(typeof(FrmShowProductFormul));
            ReportProductFormul.ReportSource = res.GetString("ReportProductFormul.ReportSource");

            // The report reads the grid's data under the name "ProductFormul".
            ReportProductFormul.RegBusinessObject("ProductFormul", dtFinal);
            ReportProductFormul.Show();
        }

        /// <summary>
        /// Keeps Row and the key fields in step with keyboard navigation as well as clicks;
        /// CurrentRow is null when the grid is empty.
        /// </summary>
        private void gridProduct_SelectionChanged(object sender, EventArgs e)
        {
            if (gridProduct.CurrentRow != null)
            {
                Row = gridProduct.CurrentRow.Index;
                _FIndex = Convert.ToInt32(gridProduct.CurrentRow.Cells["FIndex"].Value);
                _PCodeProduct = Convert.ToInt64(gridProduct.CurrentRow.Cells["PCodeProduct"].Value);
            }
        }

        /// <summary>
        /// Deletion passes three checks in order: a row is selected, the product has no production
        /// records, and none of its formula ids for this date appears in ShowPrimeFactors. Only
        /// then does it ask for confirmation.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (Row == -1)
            {
                MyMessageBox.Show("لطفا یک سطر را انتخاب کنید!");
            }
            else
            {
                FlagDelete = true;
                DataTable dtp = ProductCls.SearchInProduction(_PCodeProduct);
                if (dtp.Rows.Count != 0)
                {
                    MyMessageBox.Show("از این محصول تولید شده است،امکان حذف وجود ندارد");
                    if (Row != -1)
                        gridProduct.Rows[Row].Selected = true;
                    FlagDelete = false;
                }
                else
                {
                    int i = 0;
                    DataTable dtSP = new DataTable();
                    dtSP.Columns.Add("ProductFormulId", typeof(int));
                    // Formula rows are found by product code plus the row's date parsed back from
                    // its Persian string.
                    dt = ProductCls.ShowProductFormulByCode(_PCodeProduct, Utility.ConvertPersianToDateTime(gridProduct.Rows[Row].Cells["DateFormul"].Value.ToString()));

                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        dtSP.Rows.Add(Convert.ToInt32(dt.Rows[j]["ProductFormulId"]));
                    }

                    DataTable dtPF = ProductCls.ShowPrimeFactors();

                    // Each ShowPrimeFactors id is compared with every collected id; the first
                    // match shows a message and returns before any deletion.
                    for (int j = 0; (j < dtPF.Rows.Count) && (FlagDelete); j++)
                    {
                        int ii = Convert.ToInt32(dtPF.Rows[j]["ProductFormulId"]);
                        for (int l = 0; l < dtSP.Rows.Count; l++)
                        {

                            if (ii == Convert.ToInt32(dtSP.Rows[l]["ProductFormulId"]))
                            {
                                MyMessageBox.Show("اطلاعات در جای دیگری استفاده شده است!");
                                if (Row != -1)
                                    gridProduct.Rows[Row].Selected = true;
                                FlagDelete = false;
                                return;
                            }
                        }
                    }
                    if (FlagDelete)
                    {

                        if (MyMessageBox.Show("آیا از حذف این سطر مطمئن هستید؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                        {
                            // After the reload, the saved index is selected again unless the grid
                            // is empty or the deleted row was the first one.
                            RowSelect = Row;
                            ProductCls.DeleteProductFormul(_FIndex);
                            ShowGrid();
                            if (gridProduct.Rows.Count != 0)
                                if (Row != 0)
                                    gridProduct.Rows[RowSelect].Selected = true;
                        }
                    }
                    FlagDelete = true;
                }
            }
        }

        #region Designer
        private DataGridView gridProduct;
        private Label label1;
        private MyButton btnReturn;
        private MyButton btnAdd;
        private MyButton btnDel;
        private MyButton btnUp;
        private MyButton btnPrint;
        private Stimulsoft.Report.StiReport ReportProductFormul;
        private TextBox txtSearch;
        /// <summary>
        /// Has no DataPropertyName; its values come only from gridProduct_CellFormatting.
        /// </summary>
        private DataGridViewTextBoxColumn col;
        /// <summary>
        /// The column names FIndex, PCodeProduct and DateFormul must match the cell names the
        /// handlers index by.
        /// </summary>
        private DataGridViewTextBoxColumn FIndex;
        private DataGridViewTextBoxColumn DateFormul;
        private DataGridViewTextBoxColumn ProductName;
        private DataGridViewTextBoxColumn Formula;
        private DataGridViewTextBoxColumn ProductFormulId;
        private DataGridViewTextBoxColumn PCodeProduct;
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a read-only, right-to-left grid with single full-row selection;
        /// hidden PCodeProduct and ProductFormulId columns carry keys; btnReturn is the
        /// CancelButton, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle formulaStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmShowProductFormul));
            this.gridProduct = new DataGridView();
            this.col = new DataGridViewTextBoxColumn();
            this.FIndex = new DataGridViewTextBoxColumn();
            this.DateFormul = new DataGridViewTextBoxColumn();
            this.ProductName = new DataGridViewTextBoxColumn();
            this.Formula = new DataGridViewTextBoxColumn();
            this.ProductFormulId = new DataGridViewTextBoxColumn();
            this.PCodeProduct = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.ReportProductFormul = new Stimulsoft.Report.StiReport();
            this.txtSearch = new TextBox();
            this.btnReturn = new MyButton();
            this.btnPrint = new MyButton();
            this.btnAdd = new MyButton();
            this.btnDel = new MyButton();
            this.btnUp = new MyButton();
            ((ISupportInitialize)(this.gridProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // gridProduct
            // 
            this.gridProduct.AllowUserToAddRows = false;
            this.gridProduct.AllowUserToDeleteRows = false;
            this.gridProduct.AllowUserToOrderColumns = true;
            this.gridProduct.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.LightCyan;
            this.gridProduct.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.gridProduct.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gridProduct.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridProduct.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.gridProduct.ColumnHeadersDefaultCellStyle = headerStyle;
            this.gridProduct.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridProduct.Columns.AddRange(new DataGridViewColumn[] {
            this.col,
            this.FIndex,
            this.DateFormul,
            this.ProductName,
            this.Formula,
            this.ProductFormulId,
            this.PCodeProduct});
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.gridProduct.DefaultCellStyle = defaultStyle;
            this.gridProduct.Location = new Point(0, 80);
            this.gridProduct.Margin = new Padding(4, 5, 4, 5);
            this.gridProduct.MultiSelect = false;
            this.gridProduct.Name = "gridProduct";
            this.gridProduct.ReadOnly = true;
            this.gridProduct.RightToLeft = RightToLeft.Yes;
            this.gridProduct.RowHeadersVisible = false;
            rowsStyle.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.gridProduct.RowsDefaultCellStyle = rowsStyle;
            this.gridProduct.RowTemplate.Height = 30;
            this.gridProduct.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridProduct.ShowEditingIcon = false;
            this.gridProduct.Size = new Size(726, 355);
            this.gridProduct.TabIndex = 1;
            this.gridProduct.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridProduct_CellFormatting);
            this.gridProduct.CellMouseClick += new DataGridViewCellMouseEventHandler(this.gridProduct_CellMouseClick);
            this.gridProduct.SelectionChanged += new EventHandler(this.gridProduct_SelectionChanged);
            this.gridProduct.MouseDoubleClick += new MouseEventHandler(this.gridProduct_MouseDoubleClick);
            // 
            // col
            // 
            this.col.FillWeight = 15.93187F;
            this.col.HeaderText = "ردیف";
            this.col.Name = "col";
            this.col.ReadOnly = true;
            // 
            // FIndex
            // 
            this.FIndex.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.FIndex.DataPropertyName = "FIndex";
            this.FIndex.FillWeight = 20F;
            this.FIndex.HeaderText = "کد فرمول";
            this.FIndex.Name = "FIndex";
            this.FIndex.ReadOnly = true;
            // 
            // DateFormul
            // 
            this.DateFormul.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.DateFormul.DataPropertyName = "DateFormul";
            this.DateFormul.FillWeight = 30F;
            this.DateFormul.HeaderText = "تاریخ فرمول";
            this.DateFormul.Name = "DateFormul";
            this.DateFormul.ReadOnly = true;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.FillWeight = 88.68742F;
            this.ProductName.HeaderText = "محصول";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            // 
            // Formula
            // 
            this.Formula.DataPropertyName = "Formula";
            formulaStyle.WrapMode = DataGridViewTriState.True;
            this.Formula.DefaultCellStyle = formulaStyle;
            this.Formula.HeaderText = "فرمول تولید";
            this.Formula.Name = "Formula";
            this.Formula.ReadOnly = true;
            // 
            // ProductFormulId
            // 
            this.ProductFormulId.DataPropertyName = "ProductFormulId";
            this.ProductFormulId.HeaderText = "ProductFormulId";
            this.ProductFormulId.Name = "ProductFormulId";
            this.ProductFormulId.ReadOnly = true;
            this.ProductFormulId.Visible = false;
            // 
            // PCodeProduct
            // 
            this.PCodeProduct.DataPropertyName = "PCodeProduct";
            this.PCodeProduct.HeaderText = "PCodeProduct";
            this.PCodeProduct.Name = "PCodeProduct";
            this.PCodeProduct.ReadOnly = true;
            this.PCodeProduct.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(0, 0);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(726, 28);
            this.label1.TabIndex = 443;
            this.label1.Text = "نمایش فرمول تولید";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ReportProductFormul
            // 
            this.ReportProductFormul.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportProductFormul.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll"};
            this.ReportProductFormul.ReportAlias = "Report";
            this.ReportProductFormul.ReportGuid = "61ccd9ca0ab3490880da367b905e660a";
            this.ReportProductFormul.ReportName = "Report";
            this.ReportProductFormul.ReportSource = resources.GetString("ReportProductFormul.ReportSource");
            this.ReportProductFormul.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportProductFormul.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.ReportProductFormul.UseProgressInThread = false;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = AnchorStyles.Top;
            this.txtSearch.Font = new Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new Point(197, 206);
            this.txtSearch.Margin = new Padding(4, 6, 4, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(37, 30);
            this.txtSearch.TabIndex = 0;
            // 
            // btnReturn
            // 
            this.btnReturn.AccessibleName = ".";
            this.btnReturn.Anchor = AnchorStyles.Top;
            this.btnReturn.BackColor = Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = ImageLayout.None;
            this.btnReturn.Cursor = Cursors.Hand;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new Point(494, 34);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(75, 40);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Top;
            this.btnPrint.BackColor = Color.WhiteSmoke;
            this.btnPrint.BackgroundImageLayout = ImageLayout.None;
            this.btnPrint.Cursor = Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnPrint.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.ID = ((long)(-1));
            this.btnPrint.Image = global::jalneTix.Properties.Resources.print;
            this.btnPrint.Location = new Point(408, 34);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 40);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click_1);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Top;
            this.btnAdd.BackColor = Color.WhiteSmoke;
            this.btnAdd.BackgroundImageLayout = ImageLayout.None;
            this.btnAdd.Cursor = Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderColor = Color.Teal;
            this.btnAdd.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnAdd.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnAdd.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnAdd.ID = ((long)(-1));
            this.btnAdd.Image = global::jalneTix.Properties.Resources.ins;
            this.btnAdd.Location = new Point(150, 34);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 40);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = AnchorStyles.Top;
            this.btnDel.BackColor = Color.WhiteSmoke;
            this.btnDel.BackgroundImageLayout = ImageLayout.None;
            this.btnDel.Cursor = Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnDel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = ((long)(-1));
            this.btnDel.Image = global::jalneTix.Properties.Resources.del0;
            this.btnDel.Location = new Point(322, 34);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(75, 40);
            this.btnDel.TabIndex = 4;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = AnchorStyles.Top;
            this.btnUp.BackColor = Color.WhiteSmoke;
            this.btnUp.BackgroundImageLayout = ImageLayout.None;
            this.btnUp.Cursor = Cursors.Hand;
            this.btnUp.FlatAppearance.BorderColor = Color.Teal;
            this.btnUp.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnUp.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnUp.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnUp.ID = ((long)(-1));
            this.btnUp.Image = global::jalneTix.Properties.Resources.f12;
            this.btnUp.Location = new Point(236, 34);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(75, 40);
            this.btnUp.TabIndex = 3;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            // 
            // FrmShowProductFormul
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(726, 435);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridProduct);
            this.Controls.Add(this.txtSearch);
            this.MinimizeBox = false;
            this.Name = "FrmShowProductFormul";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmShowProductFormul_Load);
            ((ISupportInitialize)(this.gridProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
