/*
 * Shows the stored groups in a read-only grid and lets the user add, edit, delete or pick one.
 * GridDataSource loads the rows from CGroupCls.ShowGroupInGrid when the form loads, and again
 * after every add, edit or delete, so the grid always shows the list as it stands after each
 * change. gridGroup_SelectionChanged keeps SelectedIndex in step with the current row, and the
 * delete, edit and select paths read each group's code from that row. Pressing Enter stores the
 * chosen code in SelectedGroup and closes the form, so the caller reads SelectedGroup and values
 * after the form returns.
 */
namespace View.Customer
{
    using Controller;
    using jalneTix.App_Data;
    using jalneTix.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmShowGroup : Form
    {
        private DataGridView gridGroup;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Label label1;
        private Panel panel1;
        private MyButton btnAdd;
        private MyButton btnReturn;
        private DataGridViewTextBoxColumn CGroupCode;
        private DataGridViewTextBoxColumn radif;
        private DataGridViewTextBoxColumn NameGr;
        private DataGridViewTextBoxColumn UserUp;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewImageColumn Delete;
        private MyButton btnDel;
        private MyButton btnUp;
        /// <summary>
        /// Public result for the caller: index 0 holds the code and index 1 the name of the first
        /// row from the first load that had rows. Both stay empty if no load has returned rows.
        /// </summary>
        public string[] values = new string[] { "", "" };
        /// <summary>
        /// Row index in gridGroup of the current row, or -1 when no row is current.
        /// </summary>
        private int SelectedIndex = -1;
        /// <summary>
        /// Backing field of SelectedGroup; it stays -1 until SelectGroup stores a code.
        /// </summary>
        private int _SelectedGroup = -1;
        private IContainer components = null;

        public FrmShowGroup()
        {
            this.InitializeComponent();
            // Add and delete buttons are passed to the permission check for group access.
            Utility.CheckPermission(Enums.PermissionType.CGroup, this.btnAdd, null, this.btnDel, this, false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.NewGroup();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            this.DeleteGroup();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // btnReturn is also the form's CancelButton, so pressing Esc runs this same handler.
            base.Dispose();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (this.gridGroup.Rows.Count > 0)
            {
                // The code comes from the CGroupCode column, which is hidden but still bound, so
                // every row carries its code.
                int cGroupCode = Convert.ToInt32(this.gridGroup.Rows[this.SelectedIndex].Cells["CGroupCode"].Value);
                new FrmGroup(cGroupCode).ShowDialog();
                // ShowDialog blocks until the edit form closes, so this reload sees whatever that
                // form saved.
                this.GridDataSource();
            }
        }

        /// <summary>
        /// Nothing is deleted without a Yes answer. After a delete the grid is reloaded so row
        /// numbers and SelectedIndex follow the new list.
        /// </summary>
        private void DeleteGroup()
        {
            if (this.SelectedIndex == -1)
            {
                return;
            }
            if (MyMessageBox.Show("آیا این مورد حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo, false, false, "") == MyMessageBox.Result.Yes)
            {
                // The group is identified by the code in the hidden CGroupCode column, not by its
                // grid position.
                CGroupCls.Delete(Convert.ToInt32(this.gridGroup.Rows[this.SelectedIndex].Cells["CGroupCode"].Value));
                this.GridDataSource();
            }
            else
            {
                MyMessageBox.Show("برای حذف این مورد به صفحه طرف حساب مراجعه کنید", "پیام", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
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
        /// Shared shortcuts are tried first; if they handle the key, the method returns true and
        /// the form does nothing more. Insert, Delete and Enter go to add, delete and select; any
        /// other key falls through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!Interfaces.DefaultShortCuts(keyData, "", false))
            {
                if (keyData == Keys.Insert)
                {
                    this.btnAdd.PerformClick();
                }
                else if (keyData == Keys.Delete)
                {
                    this.btnDel.PerformClick();
                }
                else if (keyData == Keys.Enter)
                {
                    this.SelectGroup();
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            // Returning true marks the key as handled, so it does not reach the grid as well.
            return true;
        }

        private void FrmSelectGroup_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // The first load runs here, which also fills values the first time rows come back.
            this.GridDataSource();
        }

        private void gridGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so clicking the header of the Delete column deletes
            // nothing.
            if ((e.RowIndex != -1) && (e.ColumnIndex == this.gridGroup.Columns["Delete"].Index))
            {
                this.DeleteGroup();
            }
        }

        /// <summary>
        /// Double-click uses the same edit path as btnUp, including the reload after the edit
        /// dialog closes.
        /// </summary>
        private void gridGroup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btnUp.PerformClick();
        }

        /// <summary>
        /// The row number is not bound data. It is rewritten each time the cell is formatted, so it
        /// stays consecutive after a refresh: row 0 shows 1, row 4 shows 5.
        /// </summary>
        private void gridGroup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.gridGroup.Columns[e.ColumnIndex].Index == this.gridGroup.Columns["radif"].Index)
            {
                this.gridGroup.Rows[e.RowIndex].Cells["radif"].Value = e.RowIndex + 1;
            }
        }

        private void gridGroup_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The hand cursor marks the Delete column as clickable, matching the delete handling
            // in gridGroup_CellClick.
            if (e.ColumnIndex == this.gridGroup.Columns["Delete"].Index)
            {
                this.gridGroup.Cursor = Cursors.Hand;
            }
            else
            {
                this.gridGroup.Cursor = Cursors.Arrow;
            }
        }

        private void gridGroup_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// SelectedIndex mirrors the grid's current row and is -1 when there is none; delete and
        /// select check that value.
        /// </summary>
        private void gridGroup_SelectionChanged(object sender, EventArgs e)
        {
            if (this.gridGroup.CurrentRow != null)
            {
                // Because the grid uses single full-row selection, the current row identifies
                // exactly one group.
                this.SelectedIndex = this.gridGroup.CurrentRow.Index;
            }
            else
            {
                this.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Rebinds the grid from CGroupCls.ShowGroupInGrid. Clearing DataSource first forces a full
        /// rebind even if the same kind of list comes back.
        /// </summary>
        private void GridDataSource()
        {
            // Only the designer columns are shown; they bind through DataPropertyName, so
            // CGroupCode, Name and UserIns must exist in the returned rows.
            this.gridGroup.AutoGenerateColumns = false;
            this.gridGroup.DataSource = null;
            this.gridGroup.DataSource = CGroupCls.ShowGroupInGrid();
            // The default is taken from the first row only while values[0] is still empty, so
            // later refreshes never overwrite it. With no rows, both entries stay empty.
            if ((this.values[0] == string.Empty) && (this.gridGroup.Rows.Count > 0))
            {
                // Values are read by column name, so they do not depend on column order, which
                // users may change.
                this.values[0] = this.gridGroup.Rows[0].Cells["CGroupCode"].Value.ToString();
                this.values[1] = this.gridGroup.Rows[0].Cells["NameGr"].Value.ToString();
            }
        }

        /// <summary>
        /// Designer setup. Only CGroupCode, NameGr and UserUp have a DataPropertyName; radif and
        /// Column2 are unbound, and radif is filled in gridGroup_CellFormatting. The handlers find
        /// columns by Name, so renaming a column here breaks those lookups. The read-only grid with
        /// MultiSelect off and FullRowSelect keeps a single current row. Event handlers are
        /// attached here, and Load runs GridDataSource once the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmShowGroup));
            this.gridGroup = new DataGridView();
            this.CGroupCode = new DataGridViewTextBoxColumn();
            this.radif = new DataGridViewTextBoxColumn();
            this.NameGr = new DataGridViewTextBoxColumn();
            this.UserUp = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Delete = new DataGridViewImageColumn();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.btnAdd = new MyButton();
            this.btnReturn = new MyButton();
            this.btnDel = new MyButton();
            this.btnUp = new MyButton();
            ((ISupportInitialize)this.gridGroup).BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.gridGroup.AllowUserToAddRows = false;
            this.gridGroup.AllowUserToDeleteRows = false;
            this.gridGroup.AllowUserToOrderColumns = true;
            this.gridGroup.AllowUserToResizeRows = false;
            style.BackColor = Color.LightCyan;
            this.gridGroup.AlternatingRowsDefaultCellStyle = style;
            this.gridGroup.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridGroup.BackgroundColor = Color.White;
            this.gridGroup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridGroup.Columns.AddRange(new DataGridViewColumn[] { this.CGroupCode, this.radif, this.NameGr, this.UserUp, this.Column2, this.Delete });
            this.gridGroup.Dock = DockStyle.Bottom;
            this.gridGroup.Location = new Point(0, 0x48);
            this.gridGroup.Margin = new System.Windows.Forms.Padding(4);
            this.gridGroup.MultiSelect = false;
            this.gridGroup.Name = "gridGroup";
            this.gridGroup.ReadOnly = true;
            this.gridGroup.RightToLeft = RightToLeft.Yes;
            this.gridGroup.RowHeadersVisible = false;
            this.gridGroup.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridGroup.ShowEditingIcon = false;
            this.gridGroup.Size = new Size(0x1d7, 0x113);
            this.gridGroup.TabIndex = 3;
            this.gridGroup.CellDoubleClick += new DataGridViewCellEventHandler(this.gridGroup_CellDoubleClick);
            this.gridGroup.KeyDown += new KeyEventHandler(this.gridGroup_KeyDown);
            this.gridGroup.CellMouseEnter += new DataGridViewCellEventHandler(this.gridGroup_CellMouseEnter);
            this.gridGroup.CellClick += new DataGridViewCellEventHandler(this.gridGroup_CellClick);
            this.gridGroup.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridGroup_CellFormatting);
            this.gridGroup.SelectionChanged += new EventHandler(this.gridGroup_SelectionChanged);
            this.CGroupCode.DataPropertyName = "CGroupCode";
            this.CGroupCode.FillWeight = 5f;
            this.CGroupCode.HeaderText = "CGroupCode";
            this.CGroupCode.Name = "CGroupCode";
            this.CGroupCode.ReadOnly = true;
            this.CGroupCode.Visible = false;
            this.radif.FillWeight = 20f;
            this.radif.HeaderText = "ردیف";
            this.radif.Name = "radif";
            this.radif.ReadOnly = true;
            this.NameGr.DataPropertyName = "Name";
            this.NameGr.FillWeight = 50f;
            this.NameGr.HeaderText = "نام گروه";
            this.NameGr.Name = "NameGr";
            this.NameGr.ReadOnly = true;
            this.UserUp.DataPropertyName = "UserIns";
            this.UserUp.FillWeight = 50f;
            this.UserUp.HeaderText = "درج";
            this.UserUp.Name = "UserUp";
            this.UserUp.ReadOnly = true;
            this.Column2.FillWeight = 50f;
            this.Column2.HeaderText = "بروزرسانی";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Delete.FillWeight = 30f;
            this.Delete.HeaderText = "حذف";
            this.Delete.Image = Resources.dialog_cancel;
            this.Delete.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.Delete.Name = "Delete";
            this.Delete.ReadOnly = true;
            this.Delete.Visible = false;
            this.dataGridViewImageColumn1.FillWeight = 20f;
            this.dataGridViewImageColumn1.HeaderText = "حذف";
            this.dataGridViewImageColumn1.Image = Resources.dialog_cancel;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 0x23;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Titr", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x1d5, 0x1c);
            this.label1.TabIndex = 0x69;
            this.label1.Text = "گروه طرف حساب";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x1d7, 0x1e);
            this.panel1.TabIndex = 0x6a;
            this.btnAdd.Anchor = AnchorStyles.Top;
            this.btnAdd.BackColor = Color.WhiteSmoke;
            this.btnAdd.BackgroundImageLayout = ImageLayout.None;
            this.btnAdd.Cursor = Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderColor = Color.Teal;
            this.btnAdd.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnAdd.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnAdd.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnAdd.ID = -1L;
            this.btnAdd.Image = Resources.ins;
            this.btnAdd.Location = new Point(0x3f, 30);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(0x4b, 40);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnReturn.Anchor = AnchorStyles.Top;
            this.btnReturn.BackColor = Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = ImageLayout.None;
            this.btnReturn.Cursor = Cursors.Hand;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = Resources._return;
            this.btnReturn.Location = new Point(0x14e, 30);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(0x4b, 40);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            this.btnDel.Anchor = AnchorStyles.Top;
            this.btnDel.BackColor = Color.WhiteSmoke;
            this.btnDel.BackgroundImageLayout = ImageLayout.None;
            this.btnDel.Cursor = Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnDel.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnDel.ID = -1L;
            this.btnDel.Image = Resources.del0;
            this.btnDel.Location = new Point(0xf4, 30);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(0x4b, 40);
            this.btnDel.TabIndex = 1;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.btnUp.Anchor = AnchorStyles.Top;
            this.btnUp.BackColor = Color.WhiteSmoke;
            this.btnUp.BackgroundImageLayout = ImageLayout.None;
            this.btnUp.Cursor = Cursors.Hand;
            this.btnUp.FlatAppearance.BorderColor = Color.Teal;
            this.btnUp.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnUp.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnUp.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnUp.ID = -1L;
            this.btnUp.Image = Resources.f12;
            this.btnUp.Location = new Point(0x9a, 30);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(0x4b, 40);
            this.btnUp.TabIndex = 0x6b;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            base.AutoScaleDimensions = new SizeF(9f, 23f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            base.CancelButton = this.btnReturn;
            base.ClientSize = new Size(0x1d7, 0x15b);
            base.Controls.Add(this.btnUp);
            base.Controls.Add(this.btnDel);
            base.Controls.Add(this.btnReturn);
            base.Controls.Add(this.btnAdd);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.gridGroup);
            this.Font = new Font("B Nazanin", 11.25f);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            base.MaximizeBox = false;
            base.Name = "FrmShowGroup";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.FrmSelectGroup_Load);
            ((ISupportInitialize)this.gridGroup).EndInit();
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Reloads after the dialog so a newly added group appears.
        /// </summary>
        private void NewGroup()
        {
            // The grid is rebound only after this call returns.
            ShowForms.CustomerFolder.FrmGroupDialog(null);
            this.GridDataSource();
        }

        /// <summary>
        /// Read by the caller after the form closes; -1 means no group was chosen.
        /// </summary>
        public int SelectedGroup
        {
            get
            {
                return this._SelectedGroup;
            }
            set
            {
                this._SelectedGroup = value;
            }
        }

        /// <summary>
        /// SelectedGroup keeps -1 unless a row was current when Enter was pressed; only then does
        /// the dialog close.
        /// </summary>
        private void SelectGroup()
        {
            if (this.SelectedIndex != -1)
            {
                // The code is stored before Close so it is already set when the caller regains
                // control.
                this.SelectedGroup = Convert.ToInt32(this.gridGroup.Rows[this.SelectedIndex].Cells["CGroupCode"].Value);
                base.Close();
            }
        }
    }
}
