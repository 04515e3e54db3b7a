/*
 * Shows the deleted invoices of one invoice type and lets the user confirm one invoice number. At
 * Load the list is fetched once into dt and bound to the grid. Typing in the text box filters the
 * grid from dt, and clicking a row copies that row's number into the box. The button, Enter in the
 * grid and F3 all run SetChange, which accepts only a number present in dt; only that path sets
 * flag before closing. Escape closes without setting it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Controller;
namespace View.Factor
{
    /// <summary>
    /// Dialog listing deleted invoices of one type; callers read Value and Allow after it closes.
    /// </summary>
    public class FacMaliDeleted : Form
    {
        private DataGridView gridFacDel;
        private Label lblHeader;
        private TextBox txtFacMaliCode;
        private Label label1;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn FacMaliCode;
        private DataGridViewTextBoxColumn FacMaliCodeManual;
        private MyButton btnAccept;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Invoice type passed to FacListDeleted at Load; the -1 lasts only until the constructor
        /// assigns it.
        /// </summary>
        private int _Ftype = -1;
        public FacMaliDeleted(int ftype)
        {
            InitializeComponent();
            Interfaces.GlobalInterface(this);
            _Ftype = ftype;
        }
        /// <summary>
        /// Row index from the grid's last click; -1 when no row is chosen or the header was
        /// clicked. It is not reset when the grid is rebound to a filtered copy or back to dt.
        /// </summary>
        private int SelectedRow = -1;
        #region Fucntion
        /// <summary>
        /// Starts as an empty table, so a lookup before Load finds no rows instead of meeting null.
        /// </summary>
        private DataTable dt = new DataTable();
        private void ShowFacDeleted()
        {
            // The deleted invoices are loaded once at Load; both validation and filtering work on
            // this table afterwards.
            dt = jalneTix.App_Data.FacCls.FacListDeleted(_Ftype);
            // With automatic columns off, only the three designer columns appear, matched to table
            // columns by DataPropertyName; other columns in the table stay hidden.
            gridFacDel.AutoGenerateColumns = false;
            gridFacDel.DataSource = dt;
        }
        #endregion
        #region PubVal&Methods
        public string Value => txtFacMaliCode.Text.Trim();
        /// <summary>
        /// Backs Allow and is only ever set to true, in the three confirm paths.
        /// </summary>
        private bool flag = false;
        public bool Allow => flag;
        #endregion
        #region Control&Form
        private void FacMaliDeleted_Load(object sender, EventArgs e)
        {
            ShowFacDeleted();
            ExtentionFunctions.TxtSearch(txtFacMaliCode, gridFacDel);
            ExtentionFunctions.GridSaveSelectedRow(gridFacDel, false);
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // On failure SetChange has already shown its warning, so the dialog stays open for
            // another try.
            var zone = SetChange();
            if (zone)
            {
                // The flag is set only after SetChange accepts the number, so Allow stays false
                // when the dialog closes any other way.
                flag = true;
                Close();
            }
        }
        /// <summary>
        /// Returns true only when the text equals some FacMaliCodeManual in dt. For example, if dt
        /// holds "105", then "105" passes, while "10" warns and clears the box.
        /// </summary>
        private bool SetChange()
        {
            // Text of only spaces is not empty here, so it goes on to the lookup and fails unless
            // a stored number matches it exactly.
            if (txtFacMaliCode.Text == "")
            {
                MyMessageBox.Show(@"لطفا اطلاعات را وارد کنید", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                return false;
            }
            else
            {
                // The match is exact and case-sensitive against the raw text, while Value trims
                // it; "12 " is rejected here even though Value would give "12".
                IEnumerable<DataRow> query = from p in dt.Rows.OfType<DataRow>()
                                             where Convert.ToString(p["FacMaliCodeManual"]) == txtFacMaliCode.Text
                                             select p;
                if (query.Any()) return true;
                else
                {
                    MyMessageBox.Show(@"این کد وجود ندارد!", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                    // Clearing the text also fires TextChanged, which puts the full list back in
                    // the grid.
                    txtFacMaliCode.Text = "";
                    return false;
                }
            }
        }
        private void txtFacMaliCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty text rebinds the full table rather than a filtered copy.
                if (txtFacMaliCode.Text == "") gridFacDel.DataSource = dt;
                else
                {
                    // The filter is an exact match on the whole number, not a prefix; the grid
                    // shows rows only once the typed text equals a full invoice number.
                    IEnumerable<DataRow> query = from p in dt.Rows.OfType<DataRow>()
                                                 where Convert.ToString(p["FacMaliCodeManual"]) == txtFacMaliCode.Text
                                                 select p;
                    // The grid is bound to a new copy each time, so dt itself is never narrowed by
                    // filtering.
                    gridFacDel.DataSource = CheckRows(query);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns null, not an empty table, when nothing matches, so the grid shows no rows and no
        /// columns rather than empty columns.
        /// </summary>
        private static DataTable CheckRows(IEnumerable<DataRow> newDt) => newDt.Any() ? newDt.CopyToDataTable() : null;
        /// <summary>
        /// Enter copies the chosen row's number into the box, then validates it exactly as the
        /// button does.
        /// </summary>
        private void gridFacDel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // SelectedRow can point past the rows now shown after typing has narrowed the grid
                // to a filtered copy; Enter reads that index only while it is within the rows the
                // grid currently holds.
                if (SelectedRow != -1 && SelectedRow < gridFacDel.Rows.Count)
                    txtFacMaliCode.Text = gridFacDel.Rows[SelectedRow].Cells["FacMaliCodeManual"].Value.ToString();
                var zone = SetChange();
                if (zone)
                {
                    flag = true;
                    Close();
                }


            }
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
        private void gridFacDel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives -1, which the confirm paths treat as no selection.
            SelectedRow = e.RowIndex;
        }
        private void gridFacDel_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SelectedRow = e.RowIndex;
            // Header clicks give -1 and are skipped, so only data rows fill the text box.
            if (SelectedRow != -1)
            {
                txtFacMaliCode.Text = gridFacDel.Rows[SelectedRow].Cells["FacMaliCodeManual"].Value.ToString();
                // Restores the full list after a pick. Setting the text above first runs the
                // TextChanged filter, and this line then replaces that filtered view.
                gridFacDel.DataSource = dt;
            }
        }
        private void txtFacMaliCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 27 is Escape, which closes without confirming.
            if (e.KeyChar == 27)
                Close();
        }
        private void FacMaliDeleted_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Form-level Escape handling, matching the text box's KeyPress handler.
            if (e.KeyChar == 27)
                Close();
        }
        /// <summary>
        /// F3 is caught here, before the focused control sees it, so it confirms from anywhere in
        /// the dialog.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                // SelectedRow is checked against the row count because a filter leaves fewer rows
                // (none when it fails), so indexing the old SelectedRow could throw.
                if (SelectedRow != -1 && SelectedRow < gridFacDel.Rows.Count)
                    txtFacMaliCode.Text = gridFacDel.Rows[SelectedRow].Cells["FacMaliCodeManual"].Value.ToString();
                var zone = SetChange();
                if (zone)
                {
                    flag = true;
                    Close();
                }

                #endregion
            }
            // The base call runs for every key, including F3, so other command keys keep their
            // normal handling.
            return base.ProcessCmdKey(ref msg, keyData);

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Only FacMaliCodeManual is visible; Id and FacMaliCode are bound but hidden. All event
        /// handlers above are wired here, so renaming a handler must be matched here.
        /// </summary>
        private void InitializeComponent()
        {
            var alternatingStyle = new DataGridViewCellStyle();
            var headerStyle = new DataGridViewCellStyle();
            var cellStyle = new DataGridViewCellStyle();
            var rowsStyle = new DataGridViewCellStyle();
            gridFacDel = new DataGridView();
            Id = new DataGridViewTextBoxColumn();
            FacMaliCode = new DataGridViewTextBoxColumn();
            FacMaliCodeManual = new DataGridViewTextBoxColumn();
            lblHeader = new Label();
            txtFacMaliCode = new TextBox();
            label1 = new Label();
            btnAccept = new MyButton();
            ((System.ComponentModel.ISupportInitialize)gridFacDel).BeginInit();
            SuspendLayout();
            // gridFacDel
            gridFacDel.AllowUserToAddRows = false;
            gridFacDel.AllowUserToDeleteRows = false;
            gridFacDel.AllowUserToOrderColumns = true;
            gridFacDel.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.LightCyan;
            gridFacDel.AlternatingRowsDefaultCellStyle = alternatingStyle;
            gridFacDel.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridFacDel.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, 178);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            gridFacDel.ColumnHeadersDefaultCellStyle = headerStyle;
            gridFacDel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridFacDel.Columns.AddRange(new DataGridViewColumn[] { Id, FacMaliCode, FacMaliCodeManual });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            gridFacDel.DefaultCellStyle = cellStyle;
            gridFacDel.Dock = DockStyle.Bottom;
            gridFacDel.Location = new Point(0, 83);
            gridFacDel.Margin = new Padding(4, 5, 4, 5);
            gridFacDel.MultiSelect = false;
            gridFacDel.Name = "gridFacDel";
            gridFacDel.ReadOnly = true;
            gridFacDel.RightToLeft = RightToLeft.Yes;
            gridFacDel.RowHeadersVisible = false;
            rowsStyle.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, 178);
            gridFacDel.RowsDefaultCellStyle = rowsStyle;
            gridFacDel.RowTemplate.Height = 30;
            gridFacDel.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridFacDel.ShowEditingIcon = false;
            gridFacDel.Size = new Size(413, 232);
            gridFacDel.TabIndex = 4;
            gridFacDel.CellClick += gridFacDel_CellClick;
            gridFacDel.CellMouseClick += gridFacDel_CellMouseClick;
            gridFacDel.KeyDown += gridFacDel_KeyDown;
            // Id
            Id.DataPropertyName = "Id";
            Id.HeaderText = "Id";
            Id.Name = "Id";
            Id.ReadOnly = true;
            Id.Visible = false;
            // FacMaliCode
            FacMaliCode.DataPropertyName = "FacMaliCode";
            FacMaliCode.HeaderText = "FacMaliCode";
            FacMaliCode.Name = "FacMaliCode";
            FacMaliCode.ReadOnly = true;
            FacMaliCode.Visible = false;
            // FacMaliCodeManual
            FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
            FacMaliCodeManual.HeaderText = "شماره فاکتور";
            FacMaliCodeManual.Name = "FacMaliCodeManual";
            FacMaliCodeManual.ReadOnly = true;
            // lblHeader
            lblHeader.BackColor = Color.AliceBlue;
            lblHeader.BorderStyle = BorderStyle.FixedSingle;
            lblHeader.Dock = DockStyle.Top;
            lblHeader.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            lblHeader.Location = new Point(0, 0);
            lblHeader.Name = "lblHeader";
            lblHeader.RightToLeft = RightToLeft.Yes;
            lblHeader.Size = new Size(413, 28);
            lblHeader.TabIndex = 330;
            lblHeader.Text = "نمایش فاکتورهای حذف شده";
            lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            // txtFacMaliCode
            txtFacMaliCode.AccessibleDescription = "کد";
            txtFacMaliCode.AccessibleName = "1";
            txtFacMaliCode.Anchor = AnchorStyles.Top;
            txtFacMaliCode.Font = new Font("B Nazanin", 11.25F);
            txtFacMaliCode.Location = new Point(275, 42);
            txtFacMaliCode.Margin = new Padding(4, 8, 4, 8);
            txtFacMaliCode.Name = "txtFacMaliCode";
            txtFacMaliCode.Size = new Size(68, 30);
            txtFacMaliCode.TabIndex = 422;
            txtFacMaliCode.TextChanged += txtFacMaliCode_TextChanged;
            txtFacMaliCode.KeyPress += txtFacMaliCode_KeyPress;
            // label1
            label1.Anchor = AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label1.Location = new Point(351, 44);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(60, 24);
            label1.TabIndex = 423;
            label1.Text = "ش.فاکتور";
            // btnAccept
            btnAccept.Anchor = AnchorStyles.Top;
            btnAccept.BackColor = Color.WhiteSmoke;
            btnAccept.BackgroundImageLayout = ImageLayout.None;
            btnAccept.Cursor = Cursors.Hand;
            btnAccept.FlatAppearance.BorderColor = Color.Teal;
            btnAccept.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            btnAccept.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            btnAccept.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btnAccept.ID = -1L;
            btnAccept.Image = jalneTix.Properties.Resources.save;
            btnAccept.ImageAlign = ContentAlignment.MiddleRight;
            btnAccept.Location = new Point(134, 35);
            btnAccept.Name = "btnAccept";
            btnAccept.Size = new Size(75, 40);
            btnAccept.TabIndex = 424;
            btnAccept.UseVisualStyleBackColor = false;
            btnAccept.Click += btnAccept_Click;
            // FacMaliDeleted
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(413, 315);
            Controls.Add(btnAccept);
            Controls.Add(txtFacMaliCode);
            Controls.Add(label1);
            Controls.Add(lblHeader);
            Controls.Add(gridFacDel);
            Name = "FacMaliDeleted";
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += FacMaliDeleted_Load;
            KeyPress += FacMaliDeleted_KeyPress;
            ((System.ComponentModel.ISupportInitialize)gridFacDel).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
