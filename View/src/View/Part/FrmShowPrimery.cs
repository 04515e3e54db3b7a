/*
 * Shows primary substances in a read-only grid and lets the user add, edit or delete them. On load
 * it applies the shared interface and permission settings, then fills the grid from
 * GPartCls.ShowPrimeryInCombo. Add and edit open FrmAddPrimery modally and reload the grid after
 * it closes; edit passes the current row's code and name to the dialog. Delete asks for a Yes/No
 * confirmation, deletes by code, then reloads. Edit and delete read the current row's hidden Code
 * cell, which is bound to PrimarySubstanceCode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;
using Controller;
using static Controller.Enums;
using System.Drawing;

namespace View.Part
{
    public class FrmShowPrimery : Form
    {
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Label lblG;
        private MyButton MyButton1;
        private Panel panel1;
        private GroupBox groupBox2;
        /// <summary>
        /// Read-only grid with full-row, single selection, so CurrentRow is the one row that edit
        /// and delete act on.
        /// </summary>
        private DataGridView dgvPrimery;
        private Label label4;
        private MyButton btnAddGPart;
        private MyButton btnUp_SaveGPart;
        private MyButton btnReturnGPart;
        private MyButton btnDelA;
        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn NamePrimary;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the table from the last RefreshGrid call, which is also the grid's data source;
        /// each reload replaces it with a new table.
        /// </summary>
        private DataTable _DtPrimary = null;

        public FrmShowPrimery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tab from the grid jumps straight to the add button instead of the default tab order;
        /// other keys go to the shared shortcut handler first, and only keys it does not consume
        /// reach the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // This only overrides Tab while the grid has focus; elsewhere, Tab follows the normal
            // path below.
            if (keyData == Keys.Tab && this.dgvPrimery.Focused)
            {
                this.btnAddGPart.Focus();
                return true;
            }

            if (!Interfaces.DefaultShortCuts(keyData, "", false))
                return base.ProcessCmdKey(ref msg, keyData);

            return true;
        }

        private void FrmShow_Load(object sender, EventArgs e)
        {
            UISetting();
            RefreshGrid();
        }
       
        private void btnDelA_Click(object sender, EventArgs e)
        {
            DeletePrimary();
        }

        private void btnReturnGPart_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it and releases its controls.
            this.Dispose();
        }

        private void btnAddGPart_Click(object sender, EventArgs e)
        {
            FrmAddPrimery frm = new FrmAddPrimery();
            // ShowDialog blocks until the add dialog closes, so the reload below picks up anything
            // it saved.
            frm.ShowDialog();
            RefreshGrid();
        }

        private void btnUp_SaveGPart_Click(object sender, EventArgs e)
        {
            UpdatePrimary();
            // Reloads even when no row was selected or the dialog was cancelled, so the grid
            // always reflects the stored data.
            RefreshGrid();
        }


        private void txtNameGPart_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtNameGPart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                this.dgvPrimery.Focus();

                // With an empty grid, Down only moves focus and selects nothing.
                if (this.dgvPrimery.Rows.Count > 0)
                    this.dgvPrimery.Rows[0].Selected = true;
            }
 
        }

        /// <summary>
        /// Enter and double-click both go through the edit button, so they stay disabled whenever
        /// that button is.
        /// </summary>
        private void dgvGPart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                btnUp_SaveGPart.PerformClick();
            }
        }

        private void dgvGPart_DoubleClick(object sender, EventArgs e)
        {
            this.btnUp_SaveGPart.PerformClick();
        }

        private void txtNameGSPart_TextChanged(object sender, EventArgs e)
        {

        }
        #region Procedures
        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
            // Enables or disables add, edit and delete according to the GSPart permission, so this
            // must run before the user can reach those buttons.
            Utility.CheckPermission(PermissionType.GSPart, this.btnAddGPart, this.btnUp_SaveGPart, this.btnDelA, this,false);
            // Without this the grid would add columns for every field in the table alongside the
            // two designed ones.
            this.dgvPrimery.AutoGenerateColumns = false;

        }
        private void RefreshGrid()
        {

            // Each reload queries GPartCls again and rebinds, and the designed columns pick
            // PrimarySubstanceCode and Name out of the returned table.
            _DtPrimary = GPartCls.ShowPrimeryInCombo();
            dgvPrimery.DataSource =_DtPrimary;
        }
        private void DeletePrimary()
        {
            // With an empty grid or no current row, delete does nothing and shows no prompt.
            if (this.dgvPrimery.CurrentRow == null)
                return;

            // The hidden Code column is bound to PrimarySubstanceCode; a null cell value throws
            // here before the confirmation is shown.
            int _PrimarySubstanceCode = Convert.ToInt32(this.dgvPrimery.CurrentRow.Cells["Code"].Value.ToString());
            // The delete and reload run only on Yes; any other answer leaves the row and the grid
            // as they are.
            if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false, false, "") == MyMessageBox.Result.Yes)
            {
                 GPartCls.DeletePrimary(_PrimarySubstanceCode);
                 RefreshGrid();
            }
        }
        private void UpdatePrimary()
        {
            // With no current row the dialog is not opened, and the caller's reload just requeries
            // the same data.
            if (this.dgvPrimery.CurrentRow != null)
            {
                // The dialog gets the current code and name from the grid cells, so renaming the
                // Code or NamePrimary columns breaks editing.
                FrmAddPrimery frm = new FrmAddPrimery(int.Parse(this.dgvPrimery.CurrentRow.Cells["Code"].Value.ToString()), this.dgvPrimery.CurrentRow.Cells["NamePrimary"].Value.ToString());
                // The modal call returns only after the dialog closes, and btnUp_SaveGPart_Click
                // refreshes the grid after that.
                frm.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form dispose its
        /// child controls.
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
        /// Builds the header panel, the button group and the grid, binds the two grid columns by
        /// DataPropertyName, and wires the click, key and load handlers; the grid's Code column is
        /// hidden with a tiny fill weight, so NamePrimary takes the visible width.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowPrimery));
            this.lblG = new Label();
            this.MyButton1 = new MyButton();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.groupBox2 = new GroupBox();
            this.btnDelA = new MyButton();
            this.btnReturnGPart = new MyButton();
            this.btnUp_SaveGPart = new MyButton();
            this.btnAddGPart = new MyButton();
            this.dgvPrimery = new DataGridView();
            this.Code = new DataGridViewTextBoxColumn();
            this.NamePrimary = new DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrimery)).BeginInit();
            this.SuspendLayout();
            // 
            // lblG
            // 
            this.lblG.Dock = DockStyle.Fill;
            this.lblG.Font = new Font("B Nazanin", 11.25F);
            this.lblG.ForeColor = SystemColors.ControlText;
            this.lblG.Location = new Point(0, 0);
            this.lblG.Margin = new Padding(4, 0, 4, 0);
            this.lblG.Name = "lblG";
            this.lblG.Size = new Size(385, 28);
            this.lblG.TabIndex = 4;
            this.lblG.Text = " ";
            this.lblG.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // MyButton1
            // 
            this.MyButton1.Anchor = AnchorStyles.Right;
            this.MyButton1.BackColor = Color.MediumTurquoise;
            this.MyButton1.BackgroundImageLayout = ImageLayout.Center;
            this.MyButton1.Cursor = Cursors.Hand;
            this.MyButton1.FlatAppearance.BorderSize = 0;
            this.MyButton1.FlatStyle = FlatStyle.Flat;
            this.MyButton1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.MyButton1.ForeColor = Color.FromArgb(192, 192, 255);
            this.MyButton1.ID = -1L;
            this.MyButton1.ImageAlign = ContentAlignment.BottomLeft;
            this.MyButton1.Location = new Point(-1739, -27);
            this.MyButton1.Margin = new Padding(6, 7, 6, 7);
            this.MyButton1.Name = "MyButton1";
            this.MyButton1.Size = new Size(72, 86);
            this.MyButton1.TabIndex = 3;
            this.MyButton1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblG);
            this.panel1.Controls.Add(this.MyButton1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.ForeColor = Color.DarkSlateGray;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(6, 7, 6, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(387, 30);
            this.panel1.TabIndex = 77;
            // 
            // label4
            // 
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(0, 0);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(385, 28);
            this.label4.TabIndex = 5;
            this.label4.Text = "مـــواد اولـــیه";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnDelA);
            this.groupBox2.Controls.Add(this.btnReturnGPart);
            this.groupBox2.Controls.Add(this.btnUp_SaveGPart);
            this.groupBox2.Controls.Add(this.btnAddGPart);
            this.groupBox2.Controls.Add(this.dgvPrimery);
            this.groupBox2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox2.Location = new Point(5, 28);
            this.groupBox2.Margin = new Padding(4, 6, 4, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(4, 6, 4, 6);
            this.groupBox2.Size = new Size(380, 353);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "مواد اولیه";
            // 
            // btnDelA
            // 
            this.btnDelA.Anchor = AnchorStyles.Top;
            this.btnDelA.BackColor = Color.WhiteSmoke;
            this.btnDelA.BackgroundImageLayout = ImageLayout.None;
            this.btnDelA.Cursor = Cursors.Hand;
            this.btnDelA.FlatAppearance.BorderColor = Color.Teal;
            this.btnDelA.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnDelA.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnDelA.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnDelA.ID = -1L;
            this.btnDelA.Image = jalneTix.Properties.Resources.del0;
            this.btnDelA.ImageAlign = ContentAlignment.BottomLeft;
            this.btnDelA.Location = new Point(115, 32);
            this.btnDelA.Name = "btnDelA";
            this.btnDelA.Size = new Size(73, 40);
            this.btnDelA.TabIndex = 4;
            this.btnDelA.UseVisualStyleBackColor = false;
            this.btnDelA.Click += new EventHandler(this.btnDelA_Click);
            // 
            // btnReturnGPart
            // 
            this.btnReturnGPart.BackColor = Color.WhiteSmoke;
            this.btnReturnGPart.BackgroundImageLayout = ImageLayout.None;
            this.btnReturnGPart.Cursor = Cursors.Hand;
            this.btnReturnGPart.DialogResult = DialogResult.Cancel;
            this.btnReturnGPart.FlatAppearance.BorderColor = Color.Teal;
            this.btnReturnGPart.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnReturnGPart.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturnGPart.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnReturnGPart.ID = -1L;
            this.btnReturnGPart.Image = jalneTix.Properties.Resources._return;
            this.btnReturnGPart.ImageAlign = ContentAlignment.BottomLeft;
            this.btnReturnGPart.Location = new Point(31, 32);
            this.btnReturnGPart.Name = "btnReturnGPart";
            this.btnReturnGPart.Size = new Size(73, 40);
            this.btnReturnGPart.TabIndex = 5;
            this.btnReturnGPart.UseVisualStyleBackColor = false;
            this.btnReturnGPart.Click += new EventHandler(this.btnReturnGPart_Click);
            // 
            // btnUp_SaveGPart
            // 
            this.btnUp_SaveGPart.BackColor = Color.WhiteSmoke;
            this.btnUp_SaveGPart.BackgroundImageLayout = ImageLayout.None;
            this.btnUp_SaveGPart.Cursor = Cursors.Hand;
            this.btnUp_SaveGPart.FlatAppearance.BorderColor = Color.Teal;
            this.btnUp_SaveGPart.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnUp_SaveGPart.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnUp_SaveGPart.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnUp_SaveGPart.ID = -1L;
            this.btnUp_SaveGPart.Image = jalneTix.Properties.Resources.f12;
            this.btnUp_SaveGPart.ImageAlign = ContentAlignment.BottomLeft;
            this.btnUp_SaveGPart.Location = new Point(199, 32);
            this.btnUp_SaveGPart.Name = "btnUp_SaveGPart";
            this.btnUp_SaveGPart.Size = new Size(73, 40);
            this.btnUp_SaveGPart.TabIndex = 3;
            this.btnUp_SaveGPart.UseVisualStyleBackColor = false;
            this.btnUp_SaveGPart.Click += new EventHandler(this.btnUp_SaveGPart_Click);
            // 
            // btnAddGPart
            // 
            this.btnAddGPart.BackColor = Color.WhiteSmoke;
            this.btnAddGPart.BackgroundImageLayout = ImageLayout.None;
            this.btnAddGPart.Cursor = Cursors.Hand;
            this.btnAddGPart.FlatAppearance.BorderColor = Color.Teal;
            this.btnAddGPart.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnAddGPart.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnAddGPart.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnAddGPart.ID = -1L;
            this.btnAddGPart.Image = jalneTix.Properties.Resources.ins;
            this.btnAddGPart.ImageAlign = ContentAlignment.BottomLeft;
            this.btnAddGPart.Location = new Point(281, 32);
            this.btnAddGPart.Name = "btnAddGPart";
            this.btnAddGPart.Size = new Size(73, 40);
            this.btnAddGPart.TabIndex = 2;
            this.btnAddGPart.UseVisualStyleBackColor = false;
            this.btnAddGPart.Click += new EventHandler(this.btnAddGPart_Click);
            // 
            // dgvPrimery
            // 
            this.dgvPrimery.AllowUserToAddRows = false;
            this.dgvPrimery.AllowUserToDeleteRows = false;
            this.dgvPrimery.AllowUserToOrderColumns = true;
            this.dgvPrimery.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.LightCyan;
            alternatingStyle.Font = new Font("B Titr", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.dgvPrimery.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgvPrimery.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvPrimery.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPrimery.BackgroundColor = Color.White;
            this.dgvPrimery.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrimery.Columns.AddRange(new DataGridViewColumn[] {
            this.Code,
            this.NamePrimary});
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.ControlLightLight;
            defaultStyle.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.dgvPrimery.DefaultCellStyle = defaultStyle;
            this.dgvPrimery.Location = new Point(6, 79);
            this.dgvPrimery.Margin = new Padding(4, 6, 4, 6);
            this.dgvPrimery.MultiSelect = false;
            this.dgvPrimery.Name = "dgvPrimery";
            this.dgvPrimery.ReadOnly = true;
            this.dgvPrimery.RightToLeft = RightToLeft.Yes;
            this.dgvPrimery.RowHeadersVisible = false;
            rowsStyle.Font = new Font("B Titr", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.dgvPrimery.RowsDefaultCellStyle = rowsStyle;
            this.dgvPrimery.RowTemplate.DefaultCellStyle.Font = new Font("B Titr", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.dgvPrimery.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrimery.ShowEditingIcon = false;
            this.dgvPrimery.Size = new Size(372, 262);
            this.dgvPrimery.TabIndex = 1;
            this.dgvPrimery.DoubleClick += new EventHandler(this.dgvGPart_DoubleClick);
            this.dgvPrimery.KeyDown += new KeyEventHandler(this.dgvGPart_KeyDown);
            // 
            // Code
            // 
            this.Code.DataPropertyName = "PrimarySubstanceCode";
            this.Code.FillWeight = 1F;
            this.Code.HeaderText = "Code";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.Visible = false;
            // 
            // NamePrimary
            // 
            this.NamePrimary.DataPropertyName = "Name";
            nameStyle.Font = new Font("B Titr", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.NamePrimary.DefaultCellStyle = nameStyle;
            this.NamePrimary.HeaderText = "مواد اولیه";
            this.NamePrimary.Name = "NamePrimary";
            this.NamePrimary.ReadOnly = true;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 30F;
            this.dataGridViewImageColumn1.HeaderText = "حذف";
            this.dataGridViewImageColumn1.Image = jalneTix.Properties.Resources.dialog_cancel;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 60;
            // 
            // FrmShowPrimery
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturnGPart;
            this.ClientSize = new Size(387, 384);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmShowPrimery";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmShow_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrimery)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
