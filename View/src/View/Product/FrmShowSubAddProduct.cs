/*
 * Lists each product's addition and deduction records from ProductCls in a read-only grid, with a
 * computed row number and a Persian-format date, and lets the user add, edit or delete records
 * through the buttons or the Insert, F12 and Delete keys. Row and _SubAddProductCode are shared
 * state: clicks and selection changes set them, and edit and delete read them. A finished add,
 * edit or delete calls ShowGrid, which fetches the table again and rebinds the grid, and then the
 * handler selects a row again by its old index. Load fills the grid before it attaches the search
 * and selected-row helpers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Product
{
    public class FrmShowSubAddProduct : Form
    {
        #region [Fields]

        private DataGridView gridSubAddProduct;
        private MyButton btnReturn;
        private MyButton btnAdd;
        private MyButton btnDel;
        private MyButton btnUp;
        private Label label1;
        private DataGridViewTextBoxColumn SubAddProductCode;
        private DataGridViewTextBoxColumn PCodePrime;
        /// <summary>
        /// This column is unbound because it has no DataPropertyName, and its value is written in
        /// CellFormatting.
        /// </summary>
        private DataGridViewTextBoxColumn col;
        private DataGridViewTextBoxColumn PartName;
        private DataGridViewTextBoxColumn AdditionValue;
        private DataGridViewTextBoxColumn DeductionValue;
        private DataGridViewTextBoxColumn DateSubAdd;
        private TextBox txtSearch;
        private IContainer components = null;

        /// <summary>
        /// Holds the last table fetched by ShowGrid; the grid is bound to the copy made by
        /// CopyToDataTable, not to this table itself.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Grid index of the row last clicked or made current, or -1 until one is; delete and the
        /// selection restored after an edit use it.
        /// </summary>
        int Row = -1;
        /// <summary>
        /// Record key read from the hidden SubAddProductCode column of the row at Row; delete
        /// passes it to ProductCls.DeleteSubAddProduct.
        /// </summary>
        int _SubAddProductCode = -1;
        /// <summary>
        /// Copy of Row taken just before an edit, because SelectionChanged can overwrite Row while
        /// the grid is rebound.
        /// </summary>
        int SelectedRow = -1;


        /// <summary>
        /// سازنده پیش فرض این کلاس است .
        /// </summary>
        public FrmShowSubAddProduct()
        {
            InitializeComponent();

            Interfaces.GlobalInterface(this);
        }
        #endregion

        #region [Events]

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // The dialog is opened without a key, so it creates a new record.
            FrmSubAddProduct frm = new FrmSubAddProduct();
            frm.ShowDialog();
            // ShowGrid runs whatever the dialog returned, so the list is fetched again even if the
            // user cancelled.
            ShowGrid();
        }


        private void FrmShowSubAddProduct_Load(object sender, System.EventArgs e)
        {
            // Selection is cleared both before and after ShowGrid because binding the data source
            // selects the first row by itself.
            if (gridSubAddProduct.Rows.Count != 0)
                gridSubAddProduct.Rows[0].Selected = false;

            ShowGrid();

            if (gridSubAddProduct.Rows.Count != 0)
                gridSubAddProduct.Rows[0].Selected = false;

            // These helpers are given the grid only after the first ShowGrid, so they are set up
            // on rows that are already loaded.
            Controller.ExtentionFunctions.GridSaveSelectedRow(gridSubAddProduct, true);
            Controller.ExtentionFunctions.TxtSearch(txtSearch, gridSubAddProduct);
        }

        //نمایش
        private void ShowGrid()
        {
            // Each call replaces dt with a newly fetched table.
            dt = ProductCls.SubAddProduct_ShowGrid();
            // With auto-generation off, only the designer columns appear, matched by
            // DataPropertyName, so result columns such as Date stay hidden.
            gridSubAddProduct.AutoGenerateColumns = false;

            // The column is added to the fresh table ShowGrid just fetched, so calling ShowGrid
            // again does not add it twice to the same table.
            dt.Columns.Add("DateSubAdd", typeof(string));
            var rows = dt.AsEnumerable().ToList();
            // Only the copies in rows get the Persian date; a row whose "Date" is DBNull makes
            // Convert.ToDateTime throw, so a null date in the result set stops the whole list from
            // loading.
            rows.ForEach(x => x["DateSubAdd"] = Utility.ConvertToPersianDate(System.Convert.ToDateTime(x["Date"]), false));
            // CopyToDataTable throws on an empty sequence, so with no records the grid is bound to
            // null instead of an empty table.
            gridSubAddProduct.DataSource = rows.Any() ? rows.CopyToDataTable() : null;
        }

        //ویرایش
        void UpdateSubAdd()
        {
            // CurrentRow is null when the grid has no rows, which includes the case where ShowGrid
            // bound it to null.
            if (gridSubAddProduct.CurrentRow == null || gridSubAddProduct.CurrentRow.Index == -1)
            {
                MyMessageBox.Show("موردی انتخاب نشده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
            else
            {
                // The record key comes from the hidden SubAddProductCode column; the edit dialog
                // receives that key, not the grid index.
                FrmSubAddProduct frm = new FrmSubAddProduct(System.Convert.ToInt32(gridSubAddProduct.Rows[gridSubAddProduct.CurrentRow.Index].Cells["SubAddProductCode"].Value));
                frm.ShowDialog();
                ShowGrid();
            }
        }

        #endregion

        #region [Events]

        /// <summary>
        /// روتین پردازش کلیدهای میانبر فرم
        /// </summary>
        /// <param name="msg">پیام رخداد</param>
        /// <param name="keyData">کد کلید یا ترکیب کلید های فشرده</param>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Insert returns true, so the key is consumed here and not passed on.
            if (keyData == Keys.Insert)
            {
                btnAdd.PerformClick();
                return true;
            }
            if (keyData == Keys.F12)
            {
                // Row is remembered before the dialog because ShowGrid rebinds the grid and resets
                // its selection; the stored index is then selected again.
                SelectedRow = Row;
                UpdateSubAdd();

                if (Row != -1)
                {
                    // The index is reused after the reload, so it only lines up if the record
                    // stays at the same position.
                    if (SelectedRow < gridSubAddProduct.Rows.Count)
                        gridSubAddProduct.Rows[SelectedRow].Selected = true;
                }
            }
            else if (keyData == Keys.Delete)
            {
                btnDel.PerformClick();
                return true;
            }
            // F12 does not return true, so after editing the key still goes on to the base
            // handling, unlike Insert and Delete.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Follows the same path as the F12 key: it remembers the index, edits, then selects that
        /// index again.
        /// </summary>
        private void btnUp_Click_1(object sender, System.EventArgs e)
        {
            SelectedRow = Row;
            UpdateSubAdd();

            if (Row != -1)
            {
                // Example: if Row was 3 and the reload returns 3 rows, then 3 < 3 is false and no
                // row is selected.
                if (SelectedRow < gridSubAddProduct.Rows.Count)
                    gridSubAddProduct.Rows[SelectedRow].Selected = true;
            }
        }

        private void gridSubAddProduct_CellFormatting_1(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells come with RowIndex -1 and have no row to number.
            if (e.RowIndex == -1)
                return;
            
                // Only cells of the col column are written; all other columns keep their bound
                // values.
                if (gridSubAddProduct.Columns[e.ColumnIndex].Index == gridSubAddProduct.Columns["col"].Index)
                {
                    // The row number is written while the cell is being formatted, so it always
                    // follows the current display order, including after a sort or search.
                    gridSubAddProduct.Rows[e.RowIndex].Cells["col"].Value = e.RowIndex + 1;
                }
        }

        private void gridSubAddProduct_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on a column header has RowIndex -1, and Rows[-1] would throw.
            if (e.RowIndex == -1)
                return;
            Row = e.RowIndex;
            _SubAddProductCode = System.Convert.ToInt32(gridSubAddProduct.Rows[Row].Cells["SubAddProductCode"].Value);
        }

        #endregion

        #region [Events]

        private void btnReturn_Click_1(object sender, System.EventArgs e)
        {
            Close();
        }

        //حذف ردیف
        private void btnDel_Click_1(object sender, System.EventArgs e)
        {
            // Row stays -1 until a click or a selection change sets it after the form opens.
            if (Row == -1)
            {
                MyMessageBox.Show("لطفا یک ردیف را انتخاب کنید!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
            else
            {
                // This check guards the Rows[Row - 1] access below when the grid is empty.
                if (gridSubAddProduct.Rows.Count == 0)
                    return;
                if (MyMessageBox.Show("آیا از حذف این سطر مطمئن هستید؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false, false, "") == MyMessageBox.Result.Yes)
                {
                    // The key deleted is the one last stored by a click or selection change, so it
                    // always matches the row that Row points to.
                    ProductCls.DeleteSubAddProduct(_SubAddProductCode);

                    ShowGrid();

                    // After deleting, the row above the old position is selected; when the first
                    // row is deleted, nothing is selected.
                    if (Row != 0)
                        gridSubAddProduct.Rows[Row - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// This event also fires while ShowGrid rebinds the grid, so Row and the key move to
        /// whatever row becomes current after a reload.
        /// </summary>
        private void gridSubAddProduct_SelectionChanged(object sender, System.EventArgs e)
        {
            if (gridSubAddProduct.CurrentRow != null)
            {
                // Row and _SubAddProductCode follow the current row, so keyboard navigation is
                // seen by edit and delete as well as mouse clicks.
                Row = gridSubAddProduct.CurrentRow.Index;
                _SubAddProductCode = System.Convert.ToInt32(gridSubAddProduct.CurrentRow.Cells["SubAddProductCode"].Value);
            }
        }

        private void gridSubAddProduct_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The edit acts on CurrentRow, and afterwards the row at Row is selected again only if
            // that index still exists.
            UpdateSubAdd();

            if (Row != -1 && Row < gridSubAddProduct.Rows.Count)
            gridSubAddProduct.Rows[Row].Selected = true;
        }

        #endregion

        #region [Designer]

        /// <summary>
        /// This disposes the designer component container, if there is one, before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This sets up the grid inside BeginInit/EndInit and wires the grid, button and Load
        /// handlers. It also makes btnReturn the CancelButton, so Escape closes the form. The
        /// layout is right-to-left.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            gridSubAddProduct = new DataGridView();
            SubAddProductCode = new DataGridViewTextBoxColumn();
            PCodePrime = new DataGridViewTextBoxColumn();
            col = new DataGridViewTextBoxColumn();
            PartName = new DataGridViewTextBoxColumn();
            AdditionValue = new DataGridViewTextBoxColumn();
            DeductionValue = new DataGridViewTextBoxColumn();
            DateSubAdd = new DataGridViewTextBoxColumn();
            label1 = new Label();
            txtSearch = new TextBox();
            btnReturn = new MyButton();
            btnAdd = new MyButton();
            btnDel = new MyButton();
            btnUp = new MyButton();
            ((ISupportInitialize)gridSubAddProduct).BeginInit();
            SuspendLayout();
            // 
            // gridSubAddProduct
            // 
            gridSubAddProduct.AllowUserToAddRows = false;
            gridSubAddProduct.AllowUserToDeleteRows = false;
            gridSubAddProduct.AllowUserToOrderColumns = true;
            gridSubAddProduct.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.LightCyan;
            gridSubAddProduct.AlternatingRowsDefaultCellStyle = alternatingStyle;
            gridSubAddProduct.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridSubAddProduct.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridSubAddProduct.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, 178);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            gridSubAddProduct.ColumnHeadersDefaultCellStyle = headerStyle;
            gridSubAddProduct.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridSubAddProduct.Columns.AddRange(new DataGridViewColumn[] { SubAddProductCode, PCodePrime, col, PartName, AdditionValue, DeductionValue, DateSubAdd });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            gridSubAddProduct.DefaultCellStyle = cellStyle;
            gridSubAddProduct.Location = new Point(0, 79);
            gridSubAddProduct.Margin = new Padding(4, 5, 4, 5);
            gridSubAddProduct.MultiSelect = false;
            gridSubAddProduct.Name = "gridSubAddProduct";
            gridSubAddProduct.ReadOnly = true;
            gridSubAddProduct.RightToLeft = RightToLeft.Yes;
            gridSubAddProduct.RowHeadersVisible = false;
            rowsStyle.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, 178);
            gridSubAddProduct.RowsDefaultCellStyle = rowsStyle;
            gridSubAddProduct.RowTemplate.Height = 30;
            gridSubAddProduct.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridSubAddProduct.ShowEditingIcon = false;
            gridSubAddProduct.Size = new Size(842, 397);
            gridSubAddProduct.TabIndex = 1;
            gridSubAddProduct.CellFormatting += new DataGridViewCellFormattingEventHandler(gridSubAddProduct_CellFormatting_1);
            gridSubAddProduct.CellMouseClick += new DataGridViewCellMouseEventHandler(gridSubAddProduct_CellMouseClick_1);
            gridSubAddProduct.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(gridSubAddProduct_CellMouseDoubleClick);
            gridSubAddProduct.SelectionChanged += new EventHandler(gridSubAddProduct_SelectionChanged);
            // 
            // SubAddProductCode
            // 
            SubAddProductCode.DataPropertyName = "SubAddProductCode";
            SubAddProductCode.HeaderText = "SubAddProductCode";
            SubAddProductCode.Name = "SubAddProductCode";
            SubAddProductCode.ReadOnly = true;
            SubAddProductCode.Visible = false;
            // 
            // PCodePrime
            // 
            PCodePrime.DataPropertyName = "PCodePrime";
            PCodePrime.HeaderText = "PCodePrime";
            PCodePrime.Name = "PCodePrime";
            PCodePrime.ReadOnly = true;
            PCodePrime.Visible = false;
            // 
            // col
            // 
            col.FillWeight = 30F;
            col.HeaderText = "ردیف";
            col.Name = "col";
            col.ReadOnly = true;
            // 
            // PartName
            // 
            PartName.DataPropertyName = "Name";
            PartName.HeaderText = "نام کالا";
            PartName.Name = "PartName";
            PartName.ReadOnly = true;
            // 
            // AdditionValue
            // 
            AdditionValue.DataPropertyName = "AdditionValue";
            AdditionValue.FillWeight = 50F;
            AdditionValue.HeaderText = "مقدار اضافات";
            AdditionValue.Name = "AdditionValue";
            AdditionValue.ReadOnly = true;
            // 
            // DeductionValue
            // 
            DeductionValue.DataPropertyName = "DeductionValue";
            DeductionValue.FillWeight = 50F;
            DeductionValue.HeaderText = "مقدار کسورات";
            DeductionValue.Name = "DeductionValue";
            DeductionValue.ReadOnly = true;
            // 
            // DateSubAdd
            // 
            DateSubAdd.DataPropertyName = "DateSubAdd";
            DateSubAdd.FillWeight = 50F;
            DateSubAdd.HeaderText = "تاریخ ثبت";
            DateSubAdd.Name = "DateSubAdd";
            DateSubAdd.ReadOnly = true;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label1.ForeColor = Color.Black;
            label1.Location = new Point(0, 0);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(842, 28);
            label1.TabIndex = 451;
            label1.Text = "نمایش اضـافـات و کـسـورات هـر کـالا";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtSearch
            // 
            txtSearch.AccessibleDescription = "کد";
            txtSearch.AccessibleName = "1";
            txtSearch.Anchor = AnchorStyles.Top;
            txtSearch.Font = new Font("B Nazanin", 11.25F);
            txtSearch.Location = new Point(342, 230);
            txtSearch.Margin = new Padding(4, 6, 4, 6);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(91, 30);
            txtSearch.TabIndex = 0;
            // 
            // btnReturn
            // 
            btnReturn.AccessibleName = ".";
            btnReturn.Anchor = AnchorStyles.Top;
            btnReturn.BackColor = Color.WhiteSmoke;
            btnReturn.BackgroundImageLayout = ImageLayout.None;
            btnReturn.Cursor = Cursors.Hand;
            btnReturn.DialogResult = DialogResult.Cancel;
            btnReturn.FlatAppearance.BorderColor = Color.Teal;
            btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnReturn.ID = -1L;
            btnReturn.Image = jalneTix.Properties.Resources._return;
            btnReturn.Location = new Point(517, 32);
            btnReturn.Name = "btnReturn";
            btnReturn.Size = new Size(75, 40);
            btnReturn.TabIndex = 5;
            btnReturn.UseVisualStyleBackColor = false;
            btnReturn.Click += new EventHandler(btnReturn_Click_1);
            // 
            // btnAdd
            // 
            btnAdd.Anchor = AnchorStyles.Top;
            btnAdd.BackColor = Color.WhiteSmoke;
            btnAdd.BackgroundImageLayout = ImageLayout.None;
            btnAdd.Cursor = Cursors.Hand;
            btnAdd.FlatAppearance.BorderColor = Color.Teal;
            btnAdd.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            btnAdd.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            btnAdd.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnAdd.ID = -1L;
            btnAdd.Image = jalneTix.Properties.Resources.ins;
            btnAdd.Location = new Point(259, 32);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(75, 40);
            btnAdd.TabIndex = 2;
            btnAdd.UseVisualStyleBackColor = false;
            btnAdd.Click += new EventHandler(btnAdd_Click);
            // 
            // btnDel
            // 
            btnDel.Anchor = AnchorStyles.Top;
            btnDel.BackColor = Color.WhiteSmoke;
            btnDel.BackgroundImageLayout = ImageLayout.None;
            btnDel.Cursor = Cursors.Hand;
            btnDel.FlatAppearance.BorderColor = Color.Teal;
            btnDel.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            btnDel.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            btnDel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnDel.ID = -1L;
            btnDel.Image = jalneTix.Properties.Resources.del0;
            btnDel.Location = new Point(431, 32);
            btnDel.Name = "btnDel";
            btnDel.Size = new Size(75, 40);
            btnDel.TabIndex = 4;
            btnDel.UseVisualStyleBackColor = false;
            btnDel.Click += new EventHandler(btnDel_Click_1);
            // 
            // btnUp
            // 
            btnUp.Anchor = AnchorStyles.Top;
            btnUp.BackColor = Color.WhiteSmoke;
            btnUp.BackgroundImageLayout = ImageLayout.None;
            btnUp.Cursor = Cursors.Hand;
            btnUp.FlatAppearance.BorderColor = Color.Teal;
            btnUp.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            btnUp.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            btnUp.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnUp.ID = -1L;
            btnUp.Image = jalneTix.Properties.Resources.f12;
            btnUp.Location = new Point(345, 32);
            btnUp.Name = "btnUp";
            btnUp.Size = new Size(75, 40);
            btnUp.TabIndex = 3;
            btnUp.UseVisualStyleBackColor = false;
            btnUp.Click += new EventHandler(btnUp_Click_1);
            // 
            // FrmShowSubAddProduct
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            CancelButton = btnReturn;
            ClientSize = new Size(842, 476);
            Controls.Add(gridSubAddProduct);
            Controls.Add(btnReturn);
            Controls.Add(btnAdd);
            Controls.Add(btnDel);
            Controls.Add(btnUp);
            Controls.Add(label1);
            Controls.Add(txtSearch);
            Name = "FrmShowSubAddProduct";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(FrmShowSubAddProduct_Load);
            ((ISupportInitialize)gridSubAddProduct).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
