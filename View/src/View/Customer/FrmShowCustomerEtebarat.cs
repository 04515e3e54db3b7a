/*
 * Lists the CustomerEtebar table in a grid and lets the user add, edit, delete and switch entries
 * on or off. On load, UISetting prepares the grid and showFormuls binds it to a fresh copy of the
 * whole table. Add and edit both go through ShowAnbar, which opens FrmCustomerEtebarat as a modal
 * dialog and then reloads. Delete and the active toggle each send one SQL statement through
 * Connection.ExecuteMyQuery. Delete then reloads the grid, while the toggle updates the grid cells
 * in place. Keyboard shortcuts, double-click and Enter are all turned into clicks on the same
 * buttons.
 */
using Controller;
using jalneTix.App_Data;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace View.Customer
{
    public class FrmShowCustomerEtebarat : Form
    {
        /// <summary>
        /// Holds the current row index and is updated on each selection change.
        /// </summary>
        private int row;
        /// <summary>
        /// Key handed to the edit form: the selected row's EtebarCode when editing and 0 when
        /// adding. As a field, it keeps its last value when an edit starts with no current row.
        /// </summary>
        private int code ;
        private Panel panel1;
        private Label label1;
        private DataGridView gridAnbar;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private MyButton btn;
        private MyButton btnUp;
        private MyButton btnReturn;
        private MyButton btnDel;
        private TextBox txtSearch;
        private DataGridViewTextBoxColumn EtebarCode;
        private DataGridViewTextBoxColumn Radif;
        private DataGridViewTextBoxColumn EtebarName;
        private DataGridViewTextBoxColumn TasviyeDay;
        private DataGridViewCheckBoxColumn IsActive;
        private IContainer components = null;

        public FrmShowCustomerEtebarat()
        {
            InitializeComponent();

            // Permissions decide the state of the add, edit and delete buttons, and the shortcuts
            // act through those buttons.
            Utility.CheckPermission(Controller.Enums.PermissionType.CustomerEtebar, btn, btnUp, btnDel, this);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Application-wide shortcuts are tried first; when one is handled, the local keys
            // below are skipped.
            if (Interfaces.DefaultShortCuts(keyData, ""))
                return true;
            // Insert maps to add, F12 to edit and Delete to delete.
            if (keyData == Keys.Insert)
                btn.PerformClick();

            else if (keyData == Keys.F12)
                btnUp.PerformClick();

            else if (keyData == Keys.Delete)
                btnDel.PerformClick();

            else
                return base.ProcessCmdKey(ref msg, keyData);

            // Returning true marks Insert, F12 and Delete as handled, so the grid does not also
            // process them.
            return true;
        }
        private void FrmShowAnbar_Load(object sender, EventArgs e)
        {
            // UISetting runs before the first load so that search and selection handling are
            // attached to the grid before it is filled.
            UISetting();
            showFormuls();
        }
        /// <summary>
        /// Rebinds the grid to a new DataTable holding every row and column of CustomerEtebar,
        /// replacing the previous DataSource. It runs on load and again after each dialog, delete
        /// or reload.
        /// </summary>
        private void showFormuls()
        {
            string Query = "select * from CustomerEtebar \n";
            // If the query returns null, DataSource becomes null, which leaves the grid empty, and
            // the loop below is skipped.
            System.Data.DataTable DT = Connection.ExecuteMyQuery(Query, null, true);
            // With auto-generation off, only the designer columns appear, so table columns without
            // one, such as issys, stay hidden.
            gridAnbar.AutoGenerateColumns = false;
            gridAnbar.DataSource = DT;
            if (DT != null && DT.Rows.Count > 0)
            {
                // Table row i is matched to grid row i. This holds only right after binding,
                // before any sort or search filter reorders the grid.
                for (int i = 0; i < DT.Rows.Count; i++)
                {
                    // The IsActive column is bound through DataPropertyName, so its check state
                    // follows the table through sorting and filtering. True values are also set
                    // here; other cells keep the table value, which UpActived reads as inactive.
                    if (Convert.ToBoolean(DT.Rows[i]["IsActive"].ToString()))
                    {
                        gridAnbar.Rows[i].Cells[IsActive.Index].Value = true;
                    }
                }
            }
        }

        private void gridAnbar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gridAnbar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click and Enter both open the edit form for the current row.
            btnUp.PerformClick();
        }
        private void gridAnbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                btnUp.PerformClick();
            }
        }
        private void gridAnbar_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, and row then keeps its previous index.
            if (gridAnbar.CurrentRow != null)
                row = gridAnbar.CurrentRow.Index;
        }
        private void gridAnbar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (gridAnbar.Columns[e.ColumnIndex].Index == gridAnbar.Columns["Radif"].Index)
            {
                // Radif is not bound to data. The row number is written while the cell is
                // formatted and is 1-based, so grid row 0 shows 1.
                gridAnbar.Rows[e.RowIndex].Cells["Radif"].Value = e.RowIndex + 1;
            }
        }
        /// <summary>
        /// Add and edit share ShowAnbar, and the flag chooses between a new entry and the selected
        /// one.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowAnbar(false);
        }
        private void btnUp_Click(object sender, EventArgs e)
        {
            ShowAnbar(true);
        }
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Dispose closes the form. btnReturn is also the CancelButton, so Escape reaches this
            // handler too.
            Dispose();
        }
        /// <summary>
        /// Asks for a Yes/No confirmation and, on Yes, deletes the current row's entry by
        /// EtebarCode, then reloads. Answering No changes nothing. An empty grid shows an info
        /// message instead.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            int crntRow=-1 ;
            string Qs = "";
            if (gridAnbar != null && gridAnbar.Rows.Count > 0)
            {
                // The row index is read at click time rather than taken from the row field.
                crntRow = gridAnbar.CurrentRow.Index;                        
                if (crntRow != -1)
                {
                    MyMessageBox.Result r = MyMessageBox.Result.Yes;

                    r = MyMessageBox.Show("آیا از حذف این فرمول اطمینان دارید ؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false, false , "");

                    if (r == MyMessageBox.Result.Yes)
                    {
                        // Rows with issys = 1 are never deleted by this statement. The grid is
                        // still reloaded afterwards, so such an entry simply stays in the list.
                        Qs = "delete from CustomerEtebar where issys<>1 and EtebarCode=" + Convert.ToInt64(gridAnbar.Rows[crntRow].Cells[EtebarCode.Index].Value);

                        Connection.ExecuteMyQuery(Qs, null, true);
                        showFormuls();
                        return;
                    }
                }
            }
            else
            {
                MyMessageBox.Show("فرمولی جهت حذف یافت نشد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false , "");
            }
        }
        /// <summary>
        /// Applies the shared search, selection and form-wide settings. Setting AutoGenerateColumns
        /// here means it is already off before showFormuls binds for the first time.
        /// </summary>
        private void UISetting()
        {
            ExtentionFunctions.TxtSearch(txtSearch, gridAnbar);
            ExtentionFunctions.GridSaveSelectedRow(gridAnbar);
            gridAnbar.AutoGenerateColumns = false;
            Interfaces.GlobalInterface(this);
        }
        /// <summary>
        /// For example, editing a row whose EtebarCode is 7 opens FrmCustomerEtebarat(7), and
        /// adding opens FrmCustomerEtebarat(0).
        /// </summary>
        private void ShowAnbar(bool update)
        {
            if (update && gridAnbar.CurrentRow != null )
                code = int.Parse(gridAnbar.Rows[gridAnbar.CurrentRow.Index].Cells[EtebarCode.Index].Value.ToString());
            else if (!update)
                code = 0;

            // ShowDialog blocks until the edit form closes, so the reload below picks up what was
            // saved there.
            FrmCustomerEtebarat f = new FrmCustomerEtebarat(code);
            f.ShowDialog();
            showFormuls();
        }

        private void gridAnbar_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid and the IsActive column are read-only, so a click does not change the check
            // box. The toggle is applied in code here instead.
            if (e.ColumnIndex == gridAnbar.Columns[IsActive.Index].Index)
            {
                UpActived();
            }
        }
        /// <summary>
        /// Reads the current row's IsActive cell and passes the opposite value to ChangeSelected.
        /// For example, a cell holding true leads to ChangeSelected(row, false).
        /// </summary>
        private void UpActived()
        {
            // This local variable hides the field of the same name, so the field is not changed
            // here.
            int row = -1;
            if (gridAnbar.CurrentRow != null)
            {
                row = gridAnbar.CurrentRow.Index;

                // A null or DBNull cell counts as inactive, so clicking it switches the entry on.
                if (gridAnbar.Rows[row].Cells[IsActive.Index].Value != null &&
                    gridAnbar.Rows[row].Cells[IsActive.Index].Value != DBNull.Value &&
                    Convert.ToBoolean(gridAnbar.Rows[row].Cells[IsActive.Index].Value).ToString() == "True")
                    ChangeSelected(row, false);
                else
                    ChangeSelected(row, true);
            }
        }
        private void gridAnbar_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
        /// <summary>
        /// Sets IsActive for one EtebarCode, in the grid first and then in the database. If the
        /// given row's EtebarCode cell is DBNull, nothing is changed and no statement is sent.
        /// </summary>
        private void ChangeSelected(int row, bool value)
        {
            if (gridAnbar.Rows[row].Cells[EtebarCode.Index].Value != DBNull.Value)
            {
                long _EtebarCode = Convert.ToInt64(gridAnbar.Rows[row].Cells[EtebarCode.Index].Value);

                // Every grid row with the same EtebarCode gets the new state before the database
                // is updated, so the grid shows the change without a reload.
                gridAnbar.Rows.OfType<DataGridViewRow>().ToList().ForEach(x =>
                {
                    // Rows whose code is DBNull are skipped, so Convert.ToInt64 is never given
                    // DBNull.
                    if (x.Cells[EtebarCode.Index].Value != DBNull.Value && Convert.ToInt64(x.Cells[EtebarCode.Index].Value) == _EtebarCode)
                    {
                        x.Cells[IsActive.Index].Value = value;
                    }
                }
                );

                // The flag is stored as 1 or 0. For example, switching an entry on sends IsActive
                // = 1.
                Connection.ExecuteMyQuery("update customerEtebar set IsActive = " + (value == true ? 1 : 0) +
                    " where EtebarCode = " + _EtebarCode + "", null, true);
            }
        }

        /// <summary>
        /// Releases the designer component container when disposing is true, then lets Form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the designer layout. DataPropertyName ties EtebarCode, EtebarName, TasviyeDay and
        /// IsActive to table columns, while Radif has none. The grid and every column are
        /// read-only. Every grid, button and Load handler in this class is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmShowCustomerEtebarat));
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.gridAnbar = new DataGridView();
            this.EtebarCode = new DataGridViewTextBoxColumn();
            this.Radif = new DataGridViewTextBoxColumn();
            this.EtebarName = new DataGridViewTextBoxColumn();
            this.TasviyeDay = new DataGridViewTextBoxColumn();
            this.IsActive = new DataGridViewCheckBoxColumn();
            this.txtSearch = new TextBox();
            this.btnReturn = new MyButton();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new DataGridViewImageColumn();
            this.btnDel = new MyButton();
            this.btnUp = new MyButton();
            this.btn = new MyButton();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.gridAnbar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(489, 30);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(487, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "لیست اعتبار مشتریان";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gridAnbar
            // 
            this.gridAnbar.AllowUserToAddRows = false;
            this.gridAnbar.AllowUserToDeleteRows = false;
            this.gridAnbar.AllowUserToOrderColumns = true;
            this.gridAnbar.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.LightCyan;
            this.gridAnbar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridAnbar.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gridAnbar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAnbar.BackgroundColor = Color.White;
            this.gridAnbar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAnbar.Columns.AddRange(new DataGridViewColumn[] {
            this.EtebarCode,
            this.Radif,
            this.EtebarName,
            this.TasviyeDay,
            this.IsActive});
            this.gridAnbar.Location = new Point(0, 82);
            this.gridAnbar.Margin = new Padding(4);
            this.gridAnbar.MultiSelect = false;
            this.gridAnbar.Name = "gridAnbar";
            this.gridAnbar.ReadOnly = true;
            this.gridAnbar.RightToLeft = RightToLeft.Yes;
            this.gridAnbar.RowHeadersVisible = false;
            this.gridAnbar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridAnbar.ShowEditingIcon = false;
            this.gridAnbar.Size = new Size(489, 528);
            this.gridAnbar.TabIndex = 4;
            this.gridAnbar.CellClick += new DataGridViewCellEventHandler(this.gridAnbar_CellClick);
            this.gridAnbar.CellContentClick += new DataGridViewCellEventHandler(this.gridAnbar_CellContentClick);
            this.gridAnbar.CellDoubleClick += new DataGridViewCellEventHandler(this.gridAnbar_CellDoubleClick);
            this.gridAnbar.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridAnbar_CellFormatting);
            this.gridAnbar.CellMouseClick += new DataGridViewCellMouseEventHandler(this.gridAnbar_CellMouseClick);
            this.gridAnbar.SelectionChanged += new EventHandler(this.gridAnbar_SelectionChanged);
            this.gridAnbar.KeyDown += new KeyEventHandler(this.gridAnbar_KeyDown);
            // 
            // EtebarCode
            // 
            this.EtebarCode.DataPropertyName = "EtebarCode";
            this.EtebarCode.HeaderText = "EtebarCode";
            this.EtebarCode.Name = "EtebarCode";
            this.EtebarCode.ReadOnly = true;
            this.EtebarCode.Visible = false;
            // 
            // Radif
            // 
            this.Radif.FillWeight = 3.107355F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // EtebarName
            // 
            this.EtebarName.DataPropertyName = "EtebarName";
            this.EtebarName.FillWeight = 16.57256F;
            this.EtebarName.HeaderText = "نام اعتبار";
            this.EtebarName.Name = "EtebarName";
            this.EtebarName.ReadOnly = true;
            // 
            // TasviyeDay
            // 
            this.TasviyeDay.DataPropertyName = "TasviyeDay";
            this.TasviyeDay.FillWeight = 10F;
            this.TasviyeDay.HeaderText = "مدت تسویه";
            this.TasviyeDay.Name = "TasviyeDay";
            this.TasviyeDay.ReadOnly = true;
            // 
            // IsActive
            // 
            this.IsActive.DataPropertyName = "IsActive";
            this.IsActive.FillWeight = 4.143141F;
            this.IsActive.HeaderText = "فعال";
            this.IsActive.Name = "IsActive";
            this.IsActive.ReadOnly = true;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = AnchorStyles.Top;
            this.txtSearch.Font = new Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new Point(130, 172);
            this.txtSearch.Margin = new Padding(4, 8, 4, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(228, 30);
            this.txtSearch.TabIndex = 5;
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
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.DarkTurquoise;
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new Point(335, 35);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(75, 40);
            this.btnReturn.TabIndex = 3;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 30F;
            this.dataGridViewImageColumn1.HeaderText = "حذف";
            this.dataGridViewImageColumn1.Image = ((Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 49;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.FillWeight = 35F;
            this.dataGridViewImageColumn2.HeaderText = "حذف(Del)";
            this.dataGridViewImageColumn2.Image = ((Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Visible = false;
            this.dataGridViewImageColumn2.Width = 77;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = AnchorStyles.Top;
            this.btnDel.BackColor = Color.WhiteSmoke;
            this.btnDel.BackgroundImageLayout = ImageLayout.None;
            this.btnDel.Cursor = Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = Color.DarkTurquoise;
            this.btnDel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = ((long)(-1));
            this.btnDel.Image = global::jalneTix.Properties.Resources.del0;
            this.btnDel.Location = new Point(248, 35);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(75, 40);
            this.btnDel.TabIndex = 2;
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
            this.btnUp.FlatAppearance.MouseOverBackColor = Color.DarkTurquoise;
            this.btnUp.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnUp.ID = ((long)(-1));
            this.btnUp.Image = global::jalneTix.Properties.Resources.f12;
            this.btnUp.Location = new Point(163, 35);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(75, 40);
            this.btnUp.TabIndex = 1;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            // 
            // btn
            // 
            this.btn.Anchor = AnchorStyles.Top;
            this.btn.BackColor = Color.WhiteSmoke;
            this.btn.BackgroundImageLayout = ImageLayout.None;
            this.btn.Cursor = Cursors.Hand;
            this.btn.FlatAppearance.BorderColor = Color.Teal;
            this.btn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btn.FlatAppearance.MouseOverBackColor = Color.DarkTurquoise;
            this.btn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btn.ID = ((long)(-1));
            this.btn.Image = global::jalneTix.Properties.Resources.ins;
            this.btn.Location = new Point(76, 35);
            this.btn.Name = "btn";
            this.btn.Size = new Size(75, 40);
            this.btn.TabIndex = 0;
            this.btn.UseVisualStyleBackColor = false;
            this.btn.Click += new EventHandler(this.btnAdd_Click);
            // 
            // FrmShowCustomerEtebarat
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(489, 610);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btn);
            this.Controls.Add(this.gridAnbar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtSearch);
            this.Font = new Font("B Nazanin", 11.25F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmShowCustomerEtebarat";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmShowAnbar_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridAnbar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
