/*
 * Shows the list of records from CityCls.ShowSenfInGrid_Combo in a read-only grid that can be
 * searched, and lets the user add, edit or delete entries. Keyboard shortcuts, a double-click and
 * Enter all go through PerformClick on the three buttons, so every path reaches the same handlers.
 * Add and edit both open FrmSenf as a modal dialog, passing the shared code field. Delete asks for
 * confirmation first, then calls CityCls.DeleteSenf. Both paths reload the grid afterwards.
 */
using jalneTix.App_Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace View.Personnel
{
    public class FrmShowSenf : Form
    {
        #region Member
        /// <summary>
        /// Holds the key of the chosen row, read from the hidden SenfCode cell. For add it is set
        /// to -1 before FrmSenf is opened.
        /// </summary>
        int code;
        int row;
        DataTable dt = new DataTable();
        #endregion
        public FrmShowSenf()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Custom keys are checked only when System.Interfaces.DefaultShortCuts returns false. When
        /// that call returns true, or when Insert, F12 or Delete is handled here, true is returned
        /// and base processing is skipped.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!System.Interfaces.DefaultShortCuts(keyData))
            {
                if (keyData == Keys.Insert) { btnAdd.PerformClick(); }
                else if (keyData == Keys.F12) { btnUp.PerformClick(); }
                else if (keyData == Keys.Delete) { btnDel.PerformClick(); }

                else { return base.ProcessCmdKey(ref msg, keyData); }
            } return true;
        }
        #region Event

        private void FrmShowSenf_Load(object sender, EventArgs e)
        {
            UISetting();
            ShowSenfs();
        }
        private void gridPUnit_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btnUp.PerformClick();
        }
        private void gridPUnit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                btnUp.PerformClick();
            }
        }
        private void gridPUnit_SelectionChanged(object sender, EventArgs e)
        {
            if (gridPUnit.CurrentRow != null)
                row = gridPUnit.CurrentRow.Index;
        }
        /// <summary>
        /// Radif is an unbound column, so the row number is written while the cell is formatted:
        /// the third visible row shows 3.
        /// </summary>
        private void gridPUnit_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (gridPUnit.Columns[e.ColumnIndex].Index == gridPUnit.Columns["Radif"].Index)
            {
                gridPUnit.Rows[e.RowIndex].Cells["Radif"].Value = e.RowIndex + 1;
            }
        }
        private void gridPUnit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnUp.PerformClick();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowSenf(false);
        }
        private void btnUp_Save_Click(object sender, EventArgs e)
        {
            ShowSenf(true);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Escape also reaches this handler, because btnReturn is the form's CancelButton.
            this.Dispose();
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            DeleteSenf();
        }
        #endregion
        #region Method
        /// <summary>
        /// This must run before ShowSenfs. Turning AutoGenerateColumns off before DataSource is set
        /// keeps the grid to its designer columns.
        /// </summary>
        void UISetting()
        {
            Controller.ExtentionFunctions.TxtSearch(txtSearch, this.gridPUnit);
            Controller.ExtentionFunctions.GridSaveSelectedRow(this.gridPUnit, true);
            System.Interfaces.GlobalInterface(this);
            Controller.Utility.CheckPermission(Controller.Enums.PermissionType.PUnit, btnAdd, btnUp, btnDel, this);
            gridPUnit.AutoGenerateColumns = false;
        }
        void ShowSenfs()
        {
            gridPUnit.DataSource = CityCls.ShowSenfInGrid_Combo();
        }
        /// <summary>
        /// ShowDialog blocks until FrmSenf closes, so the reload that follows shows what that
        /// dialog saved.
        /// </summary>
        void ShowSenf(bool update)
        {
            if (update && gridPUnit.CurrentRow != null) code = int.Parse(gridPUnit.Rows[gridPUnit.CurrentRow.Index].Cells["SenfCode"].Value.ToString());
            else if (!update) code = -1;
            FrmSenf frm = new FrmSenf(code);
            frm.ShowDialog();
            ShowSenfs();
        }
        /// <summary>
        /// The key is read only after the user answers Yes. If no row is selected, the method
        /// returns without prompting.
        /// </summary>
        void DeleteSenf()
        {
            if (gridPUnit.CurrentRow == null) return;
            if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo)
           == MyMessageBox.Result.Yes)
            {
                code = Convert.ToInt32(gridPUnit.Rows[gridPUnit.CurrentRow.Index].Cells["SenfCode"].Value.ToString());
                CityCls.DeleteSenf(code);
                ShowSenfs();
            }
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private DataGridView gridPUnit;
        private Panel panel1;
        private Label label4;
        private MyButton btnAdd;
        private MyButton btnUp;
        private MyButton btnReturn;
        private MyButton btnDel;
        private TextBox txtSearch;
        /// <summary>
        /// This column is hidden. Its DataPropertyName binds it to the SenfCode field that ShowSenf
        /// and DeleteSenf read.
        /// </summary>
        private DataGridViewTextBoxColumn SenfCode;
        private DataGridViewTextBoxColumn Radif;
        private DataGridViewTextBoxColumn SenfName;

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
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmShowSenf));
            this.gridPUnit = new DataGridView();
            this.SenfCode = new DataGridViewTextBoxColumn();
            this.Radif = new DataGridViewTextBoxColumn();
            this.SenfName = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.btnAdd = new MyButton();
            this.btnUp = new MyButton();
            this.btnReturn = new MyButton();
            this.btnDel = new MyButton();
            this.txtSearch = new TextBox();
            ((ISupportInitialize)(this.gridPUnit)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridPUnit
            // 
            this.gridPUnit.AllowUserToAddRows = false;
            this.gridPUnit.AllowUserToDeleteRows = false;
            this.gridPUnit.AllowUserToOrderColumns = true;
            this.gridPUnit.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.LightCyan;
            alternatingStyle.Font = new Font("B Titr", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.gridPUnit.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.gridPUnit.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPUnit.BackgroundColor = Color.White;
            this.gridPUnit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPUnit.Columns.AddRange(new DataGridViewColumn[] {
            this.SenfCode,
            this.Radif,
            this.SenfName});
            this.gridPUnit.Dock = DockStyle.Bottom;
            this.gridPUnit.Location = new Point(0, 99);
            this.gridPUnit.Margin = new Padding(4, 5, 4, 5);
            this.gridPUnit.MultiSelect = false;
            this.gridPUnit.Name = "gridPUnit";
            this.gridPUnit.ReadOnly = true;
            this.gridPUnit.RightToLeft = RightToLeft.Yes;
            this.gridPUnit.RowHeadersVisible = false;
            rowsStyle.Font = new Font("B Titr", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.gridPUnit.RowsDefaultCellStyle = rowsStyle;
            this.gridPUnit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridPUnit.ShowEditingIcon = false;
            this.gridPUnit.Size = new Size(359, 291);
            this.gridPUnit.TabIndex = 0;
            this.gridPUnit.CellDoubleClick += new DataGridViewCellEventHandler(this.gridPUnit_CellDoubleClick);
            this.gridPUnit.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridPUnit_CellFormatting);
            this.gridPUnit.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.gridPUnit_CellMouseDoubleClick);
            this.gridPUnit.SelectionChanged += new EventHandler(this.gridPUnit_SelectionChanged);
            this.gridPUnit.KeyDown += new KeyEventHandler(this.gridPUnit_KeyDown);
            // 
            // SenfCode
            // 
            this.SenfCode.DataPropertyName = "SenfCode";
            this.SenfCode.FillWeight = 1F;
            this.SenfCode.HeaderText = "SenfCode";
            this.SenfCode.Name = "SenfCode";
            this.SenfCode.ReadOnly = true;
            this.SenfCode.Visible = false;
            // 
            // Radif
            // 
            this.Radif.FillWeight = 30F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // SenfName
            // 
            this.SenfName.DataPropertyName = "SenfName";
            this.SenfName.HeaderText = "نام صنف";
            this.SenfName.Name = "SenfName";
            this.SenfName.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(6, 5, 6, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(359, 30);
            this.panel1.TabIndex = 65;
            // 
            // label4
            // 
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(0, 0);
            this.label4.Margin = new Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(357, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "اصــناف";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.WhiteSmoke;
            this.btnAdd.BackgroundImageLayout = ImageLayout.None;
            this.btnAdd.Cursor = Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderColor = Color.Teal;
            this.btnAdd.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnAdd.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnAdd.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnAdd.ID = ((long)(-1));
            this.btnAdd.Image = jalneTix.Properties.Resources.ins;
            this.btnAdd.ImageAlign = ContentAlignment.MiddleRight;
            this.btnAdd.Location = new Point(24, 35);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(71, 40);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = Color.WhiteSmoke;
            this.btnUp.BackgroundImageLayout = ImageLayout.None;
            this.btnUp.Cursor = Cursors.Hand;
            this.btnUp.FlatAppearance.BorderColor = Color.Teal;
            this.btnUp.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnUp.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnUp.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnUp.ID = ((long)(-1));
            this.btnUp.Image = jalneTix.Properties.Resources.f12;
            this.btnUp.ImageAlign = ContentAlignment.MiddleRight;
            this.btnUp.Location = new Point(107, 35);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(71, 40);
            this.btnUp.TabIndex = 2;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new EventHandler(this.btnUp_Save_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = ImageLayout.None;
            this.btnReturn.Cursor = Cursors.Hand;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            this.btnReturn.Location = new Point(272, 35);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(71, 40);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnClose_Click);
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
            this.btnDel.Image = jalneTix.Properties.Resources.del0;
            this.btnDel.ImageAlign = ContentAlignment.MiddleRight;
            this.btnDel.Location = new Point(189, 35);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(71, 40);
            this.btnDel.TabIndex = 3;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = AnchorStyles.Top;
            this.txtSearch.Font = new Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new Point(65, 191);
            this.txtSearch.Margin = new Padding(4, 8, 4, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(228, 30);
            this.txtSearch.TabIndex = 66;
            // 
            // FrmShowSenf
            // 
            this.AutoScaleDimensions = new SizeF(9F, 23F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(359, 390);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridPUnit);
            this.Controls.Add(this.txtSearch);
            this.Font = new Font("B Nazanin", 11.25F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmShowSenf";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Load += new EventHandler(this.FrmShowSenf_Load);
            ((ISupportInitialize)(this.gridPUnit)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
