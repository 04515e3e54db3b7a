/*
 * Lists each product in a grid with all of its usage formulas joined into one text cell, and lets
 * the user add, edit, delete and print them. ShowGrid builds the in-memory table dtFinal from two
 * ProductCls queries and binds it to the grid; it runs on load and again after every add, edit or
 * delete. Clicks and selection changes keep Row and _PCodeProduct in step, and the edit and delete
 * paths read both. Delete first refuses products that have usage records or whose formula ids
 * appear in ShowLastFactors, and only then asks for confirmation. The Insert, F12 and Delete keys
 * trigger the add, edit and delete buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using jalneTix.App_Data;
using Controller;
using System.Resources;



namespace View.Product
{
	public class FrmShowUseFormul : Form
	{


		public FrmShowUseFormul()
		{
			this.InitializeComponent();

			Interfaces.GlobalInterface(this);

		}

		/// <summary>
		/// Runs once the controls exist, so the grid is filled before the search box and selection
		/// helpers are attached to it.
		/// </summary>
		private void FrmShowUseFormul_Load(System.Object sender, EventArgs e)
		{
			this.ShowGrid();
            if (this.gridProduct.Rows.Count != 0)
                this.gridProduct.Rows[0].Selected = false;
            this.txtSearch.TxtSearch(this.gridProduct);
            gridProduct.GridSaveSelectedRow(false);

		}

		/// <summary>
		/// Rebuilds dtFinal as one row per product from dt, with all of that product's formulas
		/// from dt1 joined by " / ". For example, formulas A, B and C give "A / B / C", and a
		/// product with none gets an empty string. Every call replaces the grid's data source,
		/// which drops the current selection.
		/// </summary>
		private void ShowGrid()
		{
            DataTable dt1 = null;

            // Holds formula rows for all products, fetched once per rebuild and matched to each
            // product below.
            dt1 = ProductCls.ShowuseFormula();
			
			this.gridProduct.AutoGenerateColumns = false;
			this.dt = ProductCls.useFormul_ShowGrid();
			this.dtFinal = new DataTable();
			this.dtFinal.Columns.Add("PCodeProduct", typeof(long));
            this.dtFinal.Columns.Add("UseFormulId", typeof(int));
			this.dtFinal.Columns.Add("ProductName");
            this.dtFinal.Columns.Add("Formula");

            string formula = "";

            // Each product is compared against every formula row, so 50 products and 200 formulas
            // take 10,000 comparisons.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                bool Flag = true;
                foreach (DataRow Row in dt1.Rows)
                {
                    // Convert.ToInt64 throws on a DBNull code, so both tables need a code on every
                    // row.
                    if (Convert.ToInt64(dt.Rows[i]["PCodeProduct"]) == Convert.ToInt64(Row["PCodeProduct"]))
                    {
                        // Flag keeps the separator off the first formula.
                        if (Flag)
                        {
                            formula += Row["Formula"];
                            Flag = false;
                        }
                        else
                            formula += " / " + Row["Formula"];
                    }
                }
				// Lets rows grow to fit the wrapped Formula text, since that column's WrapMode is
				// True.
				this.gridProduct.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                // Values go in the column order set above, so the ProductFormulId value lands in
                // the UseFormulId column.
                this.dtFinal.Rows.Add(new object[] {
                Convert.ToInt64(dt.Rows[i]["PCodeProduct"]), 
                Convert.ToInt32( dt.Rows[i]["ProductFormulId"]), 
                dt.Rows[i]["Name"].ToString(), 
                formula });
                // Cleared so the next product doesn't inherit this product's formulas.
                formula = "";
            }
            // Columns bind by DataPropertyName because AutoGenerateColumns is false, so the
            // unbound row-number column is filled only by CellFormatting.
            this.gridProduct.DataSource = dtFinal;
		}

		/// <summary>
		/// ShowDialog blocks until the editor closes, and the grid is rebuilt whatever the dialog
		/// result.
		/// </summary>
		private void btnAdd_Click(System.Object sender, EventArgs e)
		{
            FrmUseageFormul frm = new FrmUseageFormul();
			frm.ShowDialog();
            this.ShowGrid();
		}


		/// <summary>
		/// The col column has no data property, so its numbers are written here each time a cell is
		/// drawn.
		/// </summary>
		private void gridProduct_CellFormatting(System.Object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Skips the header row, which has index -1.
			if (!(e.RowIndex == -1)) {
				if ((this.gridProduct.Columns[e.ColumnIndex].Index == this.gridProduct.Columns["col"].Index)) {
					// The row number comes from the display index, so it follows the current sort
					// order.
					this.gridProduct.Rows[e.RowIndex].Cells["col"].Value = (e.RowIndex + 1);
				}
			}
		}

		private void btnUp_Click(System.Object sender, EventArgs e)
		{
			this.UpdateProductF();
		}

        /// <summary>
        /// Opens the editor for the selected product, then rebuilds the grid and selects the same
        /// position again. If the grid comes back shorter, for example 3 rows with RowSelect 3,
        /// nothing is reselected.
        /// </summary>
        private void UpdateProductF()
        {
            if (this.Row == -1)
            {
                MyMessageBox.Show("موردی انتخاب نشده است", "", MyMessageBox.Icon.Info);
                return;
            }
            // The index is saved before the dialog because ShowGrid rebuilds the rows. Reselection
            // is by position, not by product code.
            this.RowSelect = this.Row;
            // Passes the product code rather than the row index, so the editor gets the product no
            // matter how the grid is sorted.
            FrmUseageFormul frm = new FrmUseageFormul(this._PCodeProduct);
            frm.ShowDialog();
            this.ShowGrid();
            if (this.RowSelect < this.gridProduct.Rows.Count)
                this.gridProduct.Rows[this.RowSelect].Selected = true;
        }

        private void gridProduct_CellMouseClick(System.Object sender, DataGridViewCellMouseEventArgs e)
        {
            if( e.RowIndex == -1)
                return;
            this.Row = e.RowIndex;
            // _PCodeProduct is set here and, with Row, follows keyboard selection through
            // SelectionChanged. Edit and delete act on _PCodeProduct.
            this._PCodeProduct = Convert.ToInt64(this.gridProduct.Rows[this.Row].Cells["PCodeProduct"].Value);
        }

		private void btnReturn_Click(System.Object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Fires on a double click anywhere on the grid and edits the last selected product, then
		/// reapplies the selection at Row.
		/// </summary>
		private void gridProduct_MouseDoubleClick(System.Object sender, MouseEventArgs e)
		{
			this.UpdateProductF();
			if (!(this.Row == -1) && this.Row < this.gridProduct.Rows.Count) {
				this.gridProduct.Rows[this.Row].Selected = true;
			}
		}

		/// <summary>
		/// Form-level shortcuts are checked before the focused control sees the key. PerformClick
		/// sends each key through the same handler and checks as its button.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			if ((keyData == Keys.Insert)) {
				this.btnAdd.PerformClick();
				// Returning true marks the key as handled, so the grid never processes Delete
				// itself.
				return true;
			} else if ((keyData == Keys.F12)) {
				this.btnUp.PerformClick();
				return true;
			} else if ((keyData == Keys.Delete)) {
				this.btnDel.PerformClick();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// The report's dictionary, variables and business objects are cleared and reset before a
		/// new source is loaded, so a repeated print starts from an empty report.
		/// </summary>
		private void btnPrint_Click_1(System.Object sender, EventArgs e)
		{
            this.ReportProductFormul.Dictionary.DataSources.Clear();
            this.ReportProductFormul.Dictionary.Variables.Clear();
            this.ReportProductFormul.BusinessObjectsStore.Clear();
            this.ReportProductFormul.Reset();
            this.ReportProductFormul.Dictionary.Synchronize();
            // The report layout is read from FrmShowProductFormul's resources, not this form's.
            ResourceManager r = new ResourceManager(typeof(View.Product.FrmShowProductFormul));
            this.ReportProductFormul.ReportSource = r.GetString("ReportProductFormul.ReportSource");
            // The report prints dtFinal, which has no row-number column.
            this.ReportProductFormul.RegBusinessObject("ProductFormul", dtFinal);
            ReportProductFormul.Show();
		}

        /// <summary>
        /// CurrentRow is null when the grid has no rows, and Row and _PCodeProduct then keep their
        /// previous values.
        /// </summary>
        private void gridProduct_SelectionChanged(object sender, EventArgs e)
        {
            if (this.gridProduct.CurrentRow != null)
            {
                this.Row = this.gridProduct.CurrentRow.Index;
                this._PCodeProduct = Convert.ToInt64(this.gridProduct.CurrentRow.Cells["PCodeProduct"].Value);
            }
        }

        /// <summary>
        /// Runs two refusal checks in order, usage records first and then formula references. It
        /// asks for confirmation only after both pass.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.Row == -1)
            {
                MyMessageBox.Show("لطفا یک سطر را انتخاب کنید!", "", MyMessageBox.Icon.Info);
                return;
            }
            // Any usage record for this product blocks deletion.
            DataTable dtInusage = ProductCls.SearchInusagetion(_PCodeProduct);
            if (dtInusage.Rows.Count != 0)
            {
                MyMessageBox.Show("از این محصول مصرف شده است،امکان حذف وجود ندارد", "", MyMessageBox.Icon.Info);
                if (this.Row != -1)
                    this.gridProduct.Rows[this.Row].Selected = true;

                FlagDelete = false;
                return;
            }
            else
            {
                // Collects this product's formula ids, then checks whether any row from
                // ShowLastFactors refers to one of them. A single match refuses the delete.
                this.FlagDelete = true;
                int i = 0;
                DataTable dt1 = new DataTable();
                dt1.Columns.Add("ProductFormulId", typeof(int));
                // Reuses the dt field for this product's formulas; ShowGrid reloads dt on its next
                // call.
                this.dt = ProductCls.ShowUseageFormulByCode(this._PCodeProduct);
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    dt1.Rows.Add(new object[] { Convert.ToInt32(this.dt.Rows[i]["UseFormulId"]) });
                }
                DataTable dt2 = ProductCls.ShowLastFactors();
                // The loop runs only while FlagDelete is still true on entry.
                for (int c = 0; c < dt2.Rows.Count && FlagDelete; c++)
                {
                    int a = Convert.ToInt32(dt2.Rows[c]["UseFormulId"]);
                    for (int j = 0; j < dt1.Rows.Count; j++)
                    {
                        // For example, if the product's formula ids are 4 and 7 and a
                        // ShowLastFactors row has UseFormulId 7, the delete is refused.
                        if (a == Convert.ToInt32(dt1.Rows[j]["ProductFormulId"]))
                        {
                            MyMessageBox.Show("اطلاعات در جای دیگری استفاده شده است!", "", MyMessageBox.Icon.Info);
                            if (this.Row != -1)
                                this.gridProduct.Rows[this.Row].Selected = true;

                            FlagDelete = false;
                            return;
                        }
                    }
                }
                if (FlagDelete)
                {
                    if (MyMessageBox.Show("آیا از حذف این سطر مطمئن هستید؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                    {
                        this.RowSelect = this.Row;
                        // Deletes by product code, which removes all of that product's formulas at
                        // once.
                        ProductCls.DeleteUseFormul(this._PCodeProduct);
                        this.ShowGrid();
                        // Reselection happens only when rows remain and the deleted row was not
                        // the first.
                        if (this.gridProduct.Rows.Count != 0)
                            if (this.Row != 0)
                                this.gridProduct.Rows[RowSelect].Selected = true;
                    }
                }
                // Restored so the next delete attempt runs the checks.
                this.FlagDelete = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the grid columns in display order: the row number, the product, the formula,
        /// then the hidden UseFormulId and PCodeProduct columns that selection and deletion read.
        /// It also wires the event handlers. The report source loaded here is replaced at print
        /// time.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle formulaStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmShowUseFormul));
            this.gridProduct = new DataGridView();
            this.col = new DataGridViewTextBoxColumn();
            this.ProductName = new DataGridViewTextBoxColumn();
            this.Formula = new DataGridViewTextBoxColumn();
            this.UseFormulId = new DataGridViewTextBoxColumn();
            this.PCodeProduct = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.ReportProductFormul = new Stimulsoft.Report.StiReport();
            this.txtSearch = new TextBox();
            this.btnReturn = new MyButton();
            this.btnPrint = new MyButton();
            this.btnAdd = new MyButton();
            this.btnDel = new MyButton();
            this.btnUp = new MyButton();
            ((ISupportInitialize)this.gridProduct).BeginInit();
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
            this.gridProduct.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridProduct.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridProduct.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.gridProduct.ColumnHeadersDefaultCellStyle = headerStyle;
            this.gridProduct.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridProduct.Columns.AddRange(new DataGridViewColumn[] {
            this.col,
            this.ProductName,
            this.Formula,
            this.UseFormulId,
            this.PCodeProduct});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.gridProduct.DefaultCellStyle = cellStyle;
            this.gridProduct.Location = new Point(0, 80);
            this.gridProduct.Margin = new Padding(4, 5, 4, 5);
            this.gridProduct.MultiSelect = false;
            this.gridProduct.Name = "gridProduct";
            this.gridProduct.ReadOnly = true;
            this.gridProduct.RightToLeft = RightToLeft.Yes;
            this.gridProduct.RowHeadersVisible = false;
            rowsStyle.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.gridProduct.RowsDefaultCellStyle = rowsStyle;
            this.gridProduct.RowTemplate.Height = 30;
            this.gridProduct.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridProduct.ShowEditingIcon = false;
            this.gridProduct.Size = new Size(556, 355);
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
            this.Formula.HeaderText = "فرمول مصرف";
            this.Formula.Name = "Formula";
            this.Formula.ReadOnly = true;
            // 
            // UseFormulId
            // 
            this.UseFormulId.DataPropertyName = "UseFormulId";
            this.UseFormulId.HeaderText = "ProductFormulId";
            this.UseFormulId.Name = "UseFormulId";
            this.UseFormulId.ReadOnly = true;
            this.UseFormulId.Visible = false;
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
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(0, 0);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(556, 28);
            this.label1.TabIndex = 443;
            this.label1.Text = "نمایش فرمول مصـرف";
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
            this.txtSearch.Location = new Point(112, 206);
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
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new Point(404, 34);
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
            this.btnPrint.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.btnPrint.ID = -1L;
            this.btnPrint.Image = jalneTix.Properties.Resources.print;
            this.btnPrint.Location = new Point(318, 34);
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
            this.btnAdd.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.btnAdd.ID = -1L;
            this.btnAdd.Image = jalneTix.Properties.Resources.ins;
            this.btnAdd.ImageAlign = ContentAlignment.MiddleRight;
            this.btnAdd.Location = new Point(60, 34);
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
            this.btnDel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.btnDel.ID = -1L;
            this.btnDel.Image = jalneTix.Properties.Resources.del0;
            this.btnDel.Location = new Point(232, 34);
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
            this.btnUp.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.btnUp.ID = -1L;
            this.btnUp.Image = jalneTix.Properties.Resources.f12;
            this.btnUp.Location = new Point(146, 34);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(75, 40);
            this.btnUp.TabIndex = 3;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            // 
            // FrmShowUseFormul
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(556, 435);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridProduct);
            this.Controls.Add(this.txtSearch);
            this.MinimizeBox = false;
            this.Name = "FrmShowUseFormul";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmShowUseFormul_Load);
            ((ISupportInitialize)this.gridProduct).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DataGridView gridProduct;
        private Label label1;
        private MyButton btnReturn;
        private MyButton btnAdd;
        private MyButton btnDel;
        private MyButton btnUp;
        private MyButton btnPrint;
        private Stimulsoft.Report.StiReport ReportProductFormul;
        private TextBox txtSearch;
        private DataGridViewTextBoxColumn col;
        private DataGridViewTextBoxColumn ProductName;
        private DataGridViewTextBoxColumn Formula;
        private DataGridViewTextBoxColumn UseFormulId;
        private DataGridViewTextBoxColumn PCodeProduct;
        /// <summary>
        /// Shared by ShowGrid and btnDel_Click, and each assigns it a new table before use.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Backs both the grid and the printed report, and is replaced on every rebuild.
        /// </summary>
        private DataTable dtFinal = new DataTable();
        /// <summary>
        /// -1 means no row is selected.
        /// </summary>
        private int Row = -1;
        /// <summary>
        /// Grid position saved before a rebuild so it can be reselected afterwards.
        /// </summary>
        private int RowSelect = -1;
        /// <summary>
        /// Product code of the selected row, or -1 until a row is clicked or selected.
        /// </summary>
        private long _PCodeProduct = -1;
        /// <summary>
        /// Set to false only just before btnDel_Click returns early, and set back to true at the
        /// end of a delete that passes both checks.
        /// </summary>
        bool FlagDelete = true;
        private IContainer components = null;
    }
}
