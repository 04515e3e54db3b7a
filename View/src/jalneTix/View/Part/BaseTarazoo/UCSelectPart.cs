/*
 * Shows a scale's part list in a grid and lets the user pick one part or, when the Select column
 * is visible, mark several. Load fills the full table dt, and each keystroke in either search box
 * rebinds the grid to a filtered copy of it. Enter, a double click or, in single mode, Ctrl+Space
 * store the current part in _SelectRow and close the form. In multi mode, Ctrl+Space, Ctrl+A and
 * Ctrl+Shift+A toggle ✓ marks and keep _SelectRows in step with them. Grid rows are mapped back to
 * dt rows by PCode, so callers read rows of the full table from the two public fields after the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Controller;

namespace jalneTix.View.Part.BaseTarazoo
{
    public class UCSelectPart : Form
    {
        /// <summary>
        /// Appears only in the scale label, and only in single mode.
        /// </summary>
        private string _MemoryNumber = "";
        /// <summary>
        /// Presets one search box on Load, and an empty value means no preset; _isCode picks the
        /// code box over the name box.
        /// </summary>
        private string _NameText = "";
        private bool _isCode = false;

        /// <summary>
        /// isMulti alone sets the mode: it shows the Select column, which the key handler and the
        /// scale label test later. _SelectRows starts empty in each constructor, so callers never
        /// find it null.
        /// </summary>
        public UCSelectPart(DataRow pScaleRow, string pMemoryNumber, bool isMulti)
        {
            InitializeComponent();
            _ScaleRow = pScaleRow;
            _MemoryNumber = pMemoryNumber;
            _SelectRows = new List<DataRow>();
            Select.Visible = isMulti;
            if (Select.Visible)
                dgvPart.DataSourceChanged += DgvPart_DataSourceChanged;
        }

        /// <summary>
        /// Works like the first constructor and also presets a search: Text goes into the code box
        /// when isCode is true, else into the name box, once Load has filled dt.
        /// </summary>
        public UCSelectPart(DataRow pScaleRow, string pMemoryNumber,string Text, bool isCode, bool isMulti)
        {
            InitializeComponent();
            _ScaleRow = pScaleRow;
            _MemoryNumber = pMemoryNumber;
            _NameText = Text;
            _isCode = isCode;
            _SelectRows = new List<DataRow>();
            Select.Visible = isMulti;
            if (Select.Visible)
                dgvPart.DataSourceChanged += DgvPart_DataSourceChanged;
        }

        private void DgvPart_DataSourceChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Modifiers are part of keyData, so the combined values match exact chords, and
        /// Ctrl+Shift+A does not fall into the Ctrl+A case. Enter, Escape and the arrows act and
        /// then still pass the key to the base class, while the three chords return true to stop it
        /// there.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                SelectPart();
            }
            else if (keyData == Keys.Escape)
                this.Close();
            else if (keyData == Keys.Right)
                txtSearchPCode.Focus();
            else if (keyData == Keys.Left)
                txtSearch.Focus();
            else if ((int)keyData == ((int)Keys.Control | (int)Keys.Space))
            {
                // In single mode Ctrl+Space confirms like Enter.
                if (Select.Visible)
                    SelectRow();
                else
                    SelectPart();
                return true;
            }
            else if ((int)keyData == ((int)Keys.Control | (int)Keys.A))
            {
                SelectAll();
                return true;
            }
            else if ((int)keyData == ((int)Keys.Control | (int)Keys.Shift | (int)Keys.A))
            {
                DeSelectAll();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Acts only on rows the grid currently shows, so with a filter active, marked parts hidden
        /// by it stay in _SelectRows.
        /// </summary>
        private void DeSelectAll()
        {
            List<DataGridViewRow> rows = dgvPart.Rows.OfType<DataGridViewRow>().ToList();
            foreach (var row in rows)
            {
                if (row.Cells["Select"].Value != null && row.Cells["Select"].Value.ToString() == "✓")
                {
                    var PCode = Convert.ToInt64(row.Cells["PCode"].Value);
                    // Looking the part up in dt by PCode, rather than using the bound row, keeps
                    // _SelectRows holding rows of the full table whichever table the grid is bound
                    // to.
                    var item = dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == PCode.ToString());
                    _SelectRows.Remove(item);
                    row.Cells["Select"].Value = "";
                }
            }
        }

        /// <summary>
        /// Marks every shown row not yet marked; rows hidden by a filter are left as they are.
        /// </summary>
        private void SelectAll()
        {
            List<DataGridViewRow> rows = dgvPart.Rows.OfType<DataGridViewRow>().ToList();
            foreach (var row in rows)
            {
                if (row.Cells["Select"].Value == null || row.Cells["Select"].Value.ToString() != "✓")
                {
                    var PCode = Convert.ToInt64(row.Cells["PCode"].Value);
                    var item = dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == PCode.ToString());
                    // A row already in _SelectRows but shown unmarked is marked again without
                    // being added twice.
                    if (!_SelectRows.Contains(item))
                        _SelectRows.Add(item);
                    row.Cells["Select"].Value = "✓";
                }
            }
        }

        /// <summary>
        /// Toggles the current row: a ✓ cell is cleared and its dt row removed, and any other value
        /// marks the row and adds it once. Nothing happens without a current row.
        /// </summary>
        private void SelectRow()
        {
            if (dgvPart.CurrentRow != null)
            {
                if (dgvPart.CurrentRow.Cells["Select"].Value != null && dgvPart.CurrentRow.Cells["Select"].Value.ToString() == "✓")
                {
                    var PCode = Convert.ToInt64(dgvPart.CurrentRow.Cells["PCode"].Value);
                    var item = dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == PCode.ToString());
                    _SelectRows.Remove(item);
                    dgvPart.CurrentRow.Cells["Select"].Value = "";
                }
                else
                {
                    var PCode = Convert.ToInt64(dgvPart.CurrentRow.Cells["PCode"].Value);
                    var item = dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == PCode.ToString());
                    if (!_SelectRows.Contains(item))
                        _SelectRows.Add(item);
                    dgvPart.CurrentRow.Cells["Select"].Value = "✓";
                }
            }
        }
        

        private void UCSelectPart_Load(object sender, EventArgs e)
        {
            // The memory number is left out of the label in multi mode.
            if (_ScaleRow != null)
                lblScale.Text = "ترازو : " + _ScaleRow["ScaleName"] + (Select.Visible ? "" : "   شماره حافظه : " + _MemoryNumber);
            else
                lblScale.Visible = false;
            Interfaces.GlobalInterface(this);
            txtSearch.TxtSearch(dgvPart);
            txtSearchPCode.TxtSearch(dgvPart);
            dgvPart.GridSaveSelectedRow(true);
            // dt must be loaded before the preset search below, because setting a box's Text fires
            // TextChanged and RefreshGrid filters dt.
            dt = jalneTix.App_Data.PartCls.ShowPartInGridForScale();
            // With AutoGenerateColumns off, only the six designer columns show, bound by
            // DataPropertyName.
            dgvPart.AutoGenerateColumns = false;
            dgvPart.DataSource = dt;

            if (_NameText != "")
                if (_isCode)
                    txtSearchPCode.Text = _NameText;
                else
                    txtSearch.Text = _NameText;
        }

        /// <summary>
        /// Holds the full unfiltered table and is null until Load; every selected row is taken from
        /// it.
        /// </summary>
        DataTable dt = null;
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            RefreshGrid(false);
        }

        /// <summary>
        /// With both boxes empty, dt is shown again. Example: typing 12 in the code box shows a
        /// part whose manual code is 12 but not one whose code is 123.
        /// </summary>
        private void RefreshGrid(bool isPCode)
        {
            string textSearch = txtSearch.Text.Trim();
            string textCode = txtSearchPCode.Text.Trim();
            if (textSearch != "" || textCode != "")
            {
                // Filters the full table dt. With isPCode false, only txtSearch counts, matched as
                // a substring of name or manual code. With isPCode true, only an exact match of
                // txtSearchPCode on PCodeManual counts. With no matching row, the Controller
                // overload of CopyToDataTable returns an empty clone of dt.
                DataTable filtered = dt.Rows.OfType<DataRow>().Where(p => (isPCode || p["PartName"].ToString().Contains(textSearch) || p["PCodeManual"].ToString().Contains(textSearch)) && (!isPCode || p["PCodeManual"].ToString() == textCode)).CopyToDataTable(dt);
                dgvPart.AutoGenerateColumns = false;
                dgvPart.DataSource = filtered;
            }
            else
            {
                dgvPart.AutoGenerateColumns = false;
                dgvPart.DataSource = dt;
            }
        }

        /// <summary>
        /// Set only by SelectPart, so it stays null if the form closes by Escape or with no current
        /// row.
        /// </summary>
        public DataRow _SelectRow = null;
        public List<DataRow> _SelectRows = null;
        private void SelectPart()
        {
            if (dgvPart.CurrentRow != null)
            {
                var PCode = Convert.ToInt64(dgvPart.CurrentRow.Cells["PCode"].Value);
                // Even in multi mode this sets the single row and closes, leaving _SelectRows as
                // marked.
                _SelectRow = dt.Rows.OfType<DataRow>().FirstOrDefault(p => Convert.ToInt64(p["PCode"]) == PCode);

                this.Close();
            }
        }

        private void txtSearchPCode_TextChanged(object sender, EventArgs e)
        {
            RefreshGrid(true);
        }

        private void dgvPart_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SelectPart();
        }

        private DataRow _ScaleRow = null;

        private void txtSearchPCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A letter typed in the code box moves to the name box, replaces that box's text and
            // puts the caret at its end. That change refilters the grid by name.
            if (char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
                txtSearch.Focus();
                txtSearch.Text = e.KeyChar + "";
                txtSearch.SelectionStart = txtSearch.Text.Length;
            }
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle codeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle priceStyle = new DataGridViewCellStyle();
            this.txtSearchPCode = new TextBox();
            this.label6 = new Label();
            this.txtSearch = new TextBox();
            this.label25 = new Label();
            this.dgvPart = new DataGridView();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.lblScale = new Label();
            this.lblIp = new Label();
            this.PCode = new DataGridViewTextBoxColumn();
            this.PCodeManual = new DataGridViewTextBoxColumn();
            this.PartName = new DataGridViewTextBoxColumn();
            this.PUnitName = new DataGridViewTextBoxColumn();
            this.SellPrice = new DataGridViewTextBoxColumn();
            this.Select = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvPart)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSearchPCode
            // 
            this.txtSearchPCode.AccessibleDescription = "کد";
            this.txtSearchPCode.AccessibleName = "1";
            this.txtSearchPCode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtSearchPCode.Font = new Font("B Nazanin", 11.25F);
            this.txtSearchPCode.Location = new Point(124, 70);
            this.txtSearchPCode.Margin = new Padding(4, 6, 4, 6);
            this.txtSearchPCode.Name = "txtSearchPCode";
            this.txtSearchPCode.Size = new Size(66, 30);
            this.txtSearchPCode.TabIndex = 0;
            this.txtSearchPCode.TextChanged += new System.EventHandler(this.txtSearchPCode_TextChanged);
            this.txtSearchPCode.KeyPress += new KeyPressEventHandler(this.txtSearchPCode_KeyPress);
            // 
            // label6
            // 
            this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new Point(73, 74);
            this.label6.Margin = new Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(51, 24);
            this.label6.TabIndex = 441;
            this.label6.Text = "کد کالا :";
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtSearch.Font = new Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new Point(271, 70);
            this.txtSearch.Margin = new Padding(4, 6, 4, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(201, 30);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label25
            // 
            this.label25.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new Point(198, 73);
            this.label25.Margin = new Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(71, 24);
            this.label25.TabIndex = 439;
            this.label25.Text = "جست وجو :";
            // 
            // dgvPart
            // 
            this.dgvPart.AllowUserToAddRows = false;
            this.dgvPart.AllowUserToDeleteRows = false;
            this.dgvPart.AllowUserToOrderColumns = true;
            this.dgvPart.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.LightCyan;
            this.dgvPart.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgvPart.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvPart.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPart.BackgroundColor = Color.White;
            this.dgvPart.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPart.Columns.AddRange(new DataGridViewColumn[] {
            this.PCode,
            this.PCodeManual,
            this.PartName,
            this.PUnitName,
            this.SellPrice,
            this.Select});
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Control;
            defaultStyle.Font = new Font("B Nazanin", 11.25F);
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.dgvPart.DefaultCellStyle = defaultStyle;
            this.dgvPart.Location = new Point(4, 110);
            this.dgvPart.Margin = new Padding(4);
            this.dgvPart.MultiSelect = false;
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.RightToLeft = RightToLeft.Yes;
            this.dgvPart.RowHeadersVisible = false;
            this.dgvPart.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPart.ShowEditingIcon = false;
            this.dgvPart.Size = new Size(531, 332);
            this.dgvPart.TabIndex = 2;
            this.dgvPart.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvPart_CellMouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(539, 30);
            this.panel1.TabIndex = 1014;
            // 
            // label4
            // 
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(537, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "انتخاب کالا برای ترازو ";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblScale
            // 
            this.lblScale.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblScale.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblScale.Location = new Point(65, 42);
            this.lblScale.Margin = new Padding(4, 0, 4, 0);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new Size(411, 24);
            this.lblScale.TabIndex = 1015;
            this.lblScale.TextAlign = ContentAlignment.BottomCenter;
            // 
            // lblIp
            // 
            this.lblIp.AccessibleDescription = "آی پی  :";
            this.lblIp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.lblIp.Font = new Font("B Nazanin", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblIp.Location = new Point(125, 450);
            this.lblIp.Name = "lblIp";
            this.lblIp.RightToLeft = RightToLeft.No;
            this.lblIp.Size = new Size(411, 37);
            this.lblIp.TabIndex = 1016;
            this.lblIp.Text = "(Ctrl + Space) انتخاب , (Enter) انتخاب نهایی,\r\n(Ctrl + A) انتخاب همه,(Ctrl + Shift + A) عدم انتخاب همه";
            // 
            // PCode
            // 
            this.PCode.DataPropertyName = "PCode";
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            // 
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "PCodeManual";
            codeStyle.Font = new Font("B Yekan", 11.25F);
            this.PCodeManual.DefaultCellStyle = codeStyle;
            this.PCodeManual.FillWeight = 50F;
            this.PCodeManual.HeaderText = "کد";
            this.PCodeManual.Name = "PCodeManual";
            this.PCodeManual.ReadOnly = true;
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "PartName";
            nameStyle.BackColor = Color.LemonChiffon;
            this.PartName.DefaultCellStyle = nameStyle;
            this.PartName.HeaderText = "نام کالا";
            this.PartName.Name = "PartName";
            this.PartName.ReadOnly = true;
            // 
            // PUnitName
            // 
            this.PUnitName.DataPropertyName = "PUnitName";
            this.PUnitName.FillWeight = 30F;
            this.PUnitName.HeaderText = "واحد";
            this.PUnitName.Name = "PUnitName";
            // 
            // SellPrice
            // 
            this.SellPrice.DataPropertyName = "SellPrice";
            priceStyle.Font = new Font("B Yekan", 11.25F);
            priceStyle.Format = "#,###";
            this.SellPrice.DefaultCellStyle = priceStyle;
            this.SellPrice.FillWeight = 40F;
            this.SellPrice.HeaderText = "قیمت";
            this.SellPrice.Name = "SellPrice";
            // 
            // Select
            // 
            this.Select.FillWeight = 25F;
            this.Select.HeaderText = "انتخاب";
            this.Select.Name = "Select";
            // 
            // UCSelectPart
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(539, 490);
            this.Controls.Add(this.lblIp);
            this.Controls.Add(this.lblScale);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvPart);
            this.Controls.Add(this.txtSearchPCode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label25);
            this.Name = "UCSelectPart";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.UCSelectPart_Load);
            ((ISupportInitialize)(this.dgvPart)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox txtSearchPCode;
        private Label label6;
        private TextBox txtSearch;
        private Label label25;
        private DataGridView dgvPart;
        private Panel panel1;
        private Label label4;
        private Label lblScale;
        private Label lblIp;
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn PCodeManual;
        private DataGridViewTextBoxColumn PartName;
        private DataGridViewTextBoxColumn PUnitName;
        private DataGridViewTextBoxColumn SellPrice;
        /// <summary>
        /// Named Select, this member hides Control.Select, hence new. It has no DataPropertyName,
        /// so ✓ marks live only in grid cells and are lost when RefreshGrid rebinds, while
        /// _SelectRows keeps the rows.
        /// </summary>
        private new DataGridViewTextBoxColumn Select;
    }
}
