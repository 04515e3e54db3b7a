/*
 * A list form for sub-groups (CGroupFari rows) that loads every group into a grid and lets the
 * user add, edit or delete them. Loading goes through GridDataSource, which rebinds the grid from
 * ShowGroupInGrid, and each add, edit and delete runs GridDataSource again once its dialog or
 * query finishes. SelectionChanged keeps SelectedIndex in step with the grid's current row, and
 * SelectGroup and DeleteGroup read it. ShowGroupInGrid and Delete1 share one static connection,
 * which each opens for its own query and closes again before returning.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using jalneTix;
using App_Data = jalneTix.App_Data;
using Controller;

namespace View.Customer
{
    public class FrmShowGroupfarii : Form
    {
        private System.Windows.Forms.DataGridView gridGroup;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MyButton btnAdd;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.MyButton btnUp_Save;
        /// <summary>
        /// Bound to the CGroupFariCode key column and hidden. Every path that needs a group's code
        /// reads this cell, either by name or through this field's Index.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CGroupFariCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn radif;
        /// <summary>
        /// Inside this class, Name refers to this grid column field and not to the form's inherited
        /// Name property, so Name.Index is a column index.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Name;
        /// <summary>
        /// Bound to the UserIns alias from the query, so despite its name it shows the inserting
        /// user's name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn UserUp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewImageColumn Delete;

        /// <summary>
        /// Written only by SelectGroup, just before the form closes.
        /// </summary>
        public int SelectedGroup
        {
            get { return _SelectedGroup; }
            set { _SelectedGroup = value; }
        }
        public string[] values = new string[] { "", "" };
        int SelectedIndex = -1;
        int _SelectedGroup = -1;
        /// <summary>
        /// Written only by btnUp_Save_Click, which stores the current row index here before it
        /// opens the edit dialog.
        /// </summary>
        int SelectedRow = -1;
        private System.ComponentModel.IContainer components = null;
       
        public FrmShowGroupfarii()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it needs the buttons to exist before it can
            // adjust them by permission.
            Utility.CheckPermission(Enums.PermissionType.CGroup, btnAdd, null, btnDel, this, false);
        }

        /// <summary>
        /// Runs before the focused control sees the key. Keys the shared shortcut handler accepts
        /// are swallowed here, and Insert, Delete and Enter are claimed so the grid never acts on
        /// them itself.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Insert, Delete and Enter are only handled here if DefaultShortCuts returns false for
            // the key.
            if (!Interfaces.DefaultShortCuts(keyData, "", false))
            {
                if (keyData == Keys.Insert)
                {
                    // PerformClick sends the key through the same Click handler as a mouse click
                    // on the button.
                    btnAdd.PerformClick();
                }
                else if (keyData == Keys.Delete)
                {
                    btnDel.PerformClick();
                }
                else if (keyData == Keys.Enter)
                {
                    SelectGroup();
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
                return true;
            }
            return true;
        }

        /// <summary>
        /// SelectedGroup keeps -1 when no row is current, so a caller reading it after the form
        /// closes can tell that nothing was picked.
        /// </summary>
        private void SelectGroup()
        {
            if (SelectedIndex != -1)
            {
                // Reads the hidden CGroupFariCode column by name, so that column must stay in the
                // grid even though it is not shown.
                SelectedGroup = Convert.ToInt32(gridGroup.Rows[SelectedIndex].Cells["CGroupFariCode"].Value);
                Close();
            }
        }

        /// <summary>
        /// Passes the form to the shared GlobalInterface routine, then fills the grid for the first
        /// time. The grid stays unbound until Load runs.
        /// </summary>
        private void FrmSelectGroup_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            GridDataSource();
        }

        private void gridGroup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click goes through the edit button's handler, so its null CurrentRow check
            // applies here as well.
            btnUp_Save.PerformClick();
        }

        private void gridGroup_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// SelectedIndex is the only row pointer that SelectGroup and DeleteGroup use. It falls
        /// back to -1 when the grid has no current row, for example after a rebind to an empty
        /// table.
        /// </summary>
        private void gridGroup_SelectionChanged(object sender, EventArgs e)
        {
            if (gridGroup.CurrentRow != null)
                SelectedIndex = gridGroup.CurrentRow.Index;
            else
                SelectedIndex = -1;
        }

        private void gridGroup_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Columns["Delete"] looks the column up by name, so renaming that column would make
            // this lookup return null.
            if (e.ColumnIndex == gridGroup.Columns["Delete"].Index)
                gridGroup.Cursor = Cursors.Hand;
            else
                gridGroup.Cursor = Cursors.Arrow;
        }

        private void gridGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, so header clicks never start a delete.
            if (e.RowIndex != -1)
            {

                if (e.ColumnIndex == gridGroup.Columns["Delete"].Index)
                {
                  
                    DeleteGroup();
                }

            }
        }

        /// <summary>
        /// The row number is never loaded from the database. It is written on each format pass as
        /// the display index plus one, so row 0 shows 1. After a re-sort the numbers stay in order.
        /// </summary>
        private void gridGroup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {


            if (gridGroup.Columns[e.ColumnIndex].Index == gridGroup.Columns["radif"].Index)
            {
                gridGroup.Rows[e.RowIndex].Cells["radif"].Value = e.RowIndex + 1;

            }

        }
        /// <summary>
        /// btnReturn is also the form's CancelButton, so Escape counts as a click on it unless
        /// ProcessCmdKey consumes the key first.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            NewGroup();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DeleteGroup();
        }

        private void DeleteGroup()
        {
            if (SelectedIndex == -1)
                return;
            // Answering No does not abort silently. It shows a message pointing the user to
            // another screen.
            if (MyMessageBox.Show("آیا این مورد حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo, false, false, "") == MyMessageBox.Result.Yes)
            {
                // Delete1 catches its own errors, so a refused delete raises nothing here. The
                // grid is reloaded anyway, the row is still there, and the user gets no message.
                Delete1(Convert.ToInt32(gridGroup.Rows[SelectedIndex].Cells[CGroupFariCode.Index].Value));
                GridDataSource();
            }
            else
                MyMessageBox.Show("برای حذف این مورد به صفحه طرف حساب مراجعه کنید", "پیام", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");

        }

        /// <summary>
        /// One batch checks and deletes. A group flagged IsSys in CGroup is refused, and so is one
        /// that customers still reference. raiserror at severity 16 makes ExecuteNonQuery throw a
        /// SqlException, which is logged here and not passed on to the caller.
        /// </summary>
        public void Delete1(int CGroupCodefari)
        {
            try
            {
                // The two checks run in order: a match in CGroup stops the batch through the else
                // branch, and a match in Customer stops it through return. For example, with three
                // customers in the group, the second raiserror fires, return ends the batch, and
                // the delete never runs.
                string commandText = "" +
                    "  declare @check int " +
                    "  declare @bit Bit " +
                    "  select @check = COUNT(*) from CGroup where CGroupCode = @CGroupCodefari and IsSys = 1 " +
                    "   if (@check > 0) " +
                    "   begin " +
                    "   raiserror('حذف مجاز نمیباشد', 16, 1) " +
                    "   end " +
                    "   else " +
                    "   begin " +
                    "   select @check = count(*) from Customer where Customer.CGroupCode = @CGroupCodefari " +
                    "   if (@check > 0) " +
                    "   begin " +
                    "   raiserror('حذف به دلیل وجود طرف حساب در این گروه مجاز نمی باشد', 16, 1) " +
                    "   set @bit = 0 " +
                    "   return " +
                    "   end " +
                    "   delete from CGroupFari where CGroupFariCode = @CGroupCodefari " +
                    "   set @bit = 1 " +
                    " end";
                SqlCommand cmd = new SqlCommand(commandText, App_Data.Connection.con);
                cmd.CommandType = CommandType.Text;
                // The code goes in as a typed int parameter and is never concatenated into the SQL
                // text.
                cmd.Parameters.Add("@CGroupCodefari", SqlDbType.Int).Value = CGroupCodefari;
                // SqlConnection.Open throws if the connection is already open, so every query on
                // this shared connection has to close it before the next query opens it.
                App_Data.Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);

            }
            finally
            {
                // The shared connection is opened per call, so it is closed on both the success
                // and failure paths to leave it ready for the next query.
                App_Data.Connection.con.Close();
            }
        }

        private void NewGroup()
        {
            FrmGroupFari frm = new FrmGroupFari();
            frm.ShowDialog();
            GridDataSource();
        }

        /// <summary>
        /// AutoGenerateColumns is off so only the designer columns appear. Clearing DataSource
        /// first forces a full rebind even when the new table has the same shape.
        /// </summary>
        private void GridDataSource()
        {
            gridGroup.AutoGenerateColumns = false;
            gridGroup.DataSource = null;
            gridGroup.DataSource = ShowGroupInGrid();
        }

        /// <summary>
        /// Returns null on any failure after logging, and the grid then shows no rows. The left
        /// joins keep groups whose inserting or updating user is missing, and those name cells come
        /// back empty.
        /// </summary>
        public static System.Data.DataTable ShowGroupInGrid()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {

                // The query has no ORDER BY, so rows arrive in the server's order. The radif
                // column still numbers them 1 to n as they are shown.
                string commandText = " select CGroupFariCode,CGroupFari.Name,  A.Name as UserIns, B.Name as UserUp  from CGroupFari " +
                                    " left join [User] A on A.UserCode = CGroupFari.UserCodeIns " +
                                     " left  join [User] B on B.UserCode = CGroupFari.UserCodeUp ";
                SqlCommand cmd = new SqlCommand(commandText, App_Data.Connection.con);
                cmd.CommandType = CommandType.Text;
                App_Data.Connection.con.Open();
                // Fill leaves an already-open connection open, which is why the connection is
                // closed explicitly on the next lines.
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(dt);
                App_Data.Connection.con.Close();
                return dt;
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
                // Closing here as well covers a failure after Open, so the next query does not
                // find the shared connection still open.
                App_Data.Connection.con.Close();
                return null;

            }
        }

        /// <summary>
        /// Edits the current row, then reloads the whole grid so that changes saved in the dialog
        /// appear.
        /// </summary>
        private void btnUp_Save_Click(object sender, EventArgs e)
        {
            // The edit button and a double-click both do nothing when the grid has no current row,
            // for example when the table is empty or failed to load.
            if (gridGroup.CurrentRow == null)
                return;
            SelectedRow = gridGroup.CurrentRow.Index;
            // The key is read as text and parsed back to an int. Unlike NewGroup, this uses the
            // two-argument FrmGroupFari constructor, passing the row's key and the name it shows.
            FrmGroupFari frmEdit = new FrmGroupFari(Convert.ToInt32(gridGroup.Rows[SelectedRow].Cells[CGroupFariCode.Index].Value.ToString()),
               gridGroup.Rows[SelectedRow].Cells[Name.Index].Value.ToString());
            frmEdit.ShowDialog();
            // The grid is reloaded after the dialog closes whether or not anything was saved.
            GridDataSource();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the columns in AddRange fixes the column indexes that CellClick,
        /// CellMouseEnter and CellFormatting compare against. With ReadOnly, MultiSelect off and
        /// FullRowSelect, there is at most one selected row, which is the one SelectedIndex
        /// follows.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowGroupfarii));
            this.gridGroup = new System.Windows.Forms.DataGridView();
            this.CGroupFariCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnUp_Save = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridGroup
            // 
            this.gridGroup.AllowUserToAddRows = false;
            this.gridGroup.AllowUserToDeleteRows = false;
            this.gridGroup.AllowUserToOrderColumns = true;
            this.gridGroup.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.gridGroup.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridGroup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridGroup.BackgroundColor = System.Drawing.Color.White;
            this.gridGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CGroupFariCode,
            this.radif,
            this.Name,
            this.UserUp,
            this.Column2,
            this.Delete});
            this.gridGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridGroup.Location = new System.Drawing.Point(0, 79);
            this.gridGroup.Margin = new System.Windows.Forms.Padding(4);
            this.gridGroup.MultiSelect = false;
            this.gridGroup.Name = "gridGroup";
            this.gridGroup.ReadOnly = true;
            this.gridGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridGroup.RowHeadersVisible = false;
            this.gridGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridGroup.ShowEditingIcon = false;
            this.gridGroup.Size = new System.Drawing.Size(471, 268);
            this.gridGroup.TabIndex = 3;
            this.gridGroup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridGroup_CellClick);
            this.gridGroup.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridGroup_CellDoubleClick);
            this.gridGroup.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridGroup_CellFormatting);
            this.gridGroup.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridGroup_CellMouseEnter);
            this.gridGroup.SelectionChanged += new System.EventHandler(this.gridGroup_SelectionChanged);
            this.gridGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridGroup_KeyDown);
            // 
            // CGroupFariCode
            // 
            this.CGroupFariCode.DataPropertyName = "CGroupFariCode";
            this.CGroupFariCode.FillWeight = 5F;
            this.CGroupFariCode.HeaderText = "CGroupFariCode";
            this.CGroupFariCode.Name = "CGroupFariCode";
            this.CGroupFariCode.ReadOnly = true;
            this.CGroupFariCode.Visible = false;
            // 
            // radif
            // 
            this.radif.FillWeight = 20F;
            this.radif.HeaderText = "ردیف";
            this.radif.Name = "radif";
            this.radif.ReadOnly = true;
            // 
            // Name
            // 
            this.Name.DataPropertyName = "Name";
            this.Name.FillWeight = 50F;
            this.Name.HeaderText = "نام گروه";
            this.Name.Name = "Name";
            this.Name.ReadOnly = true;
            // 
            // UserUp
            // 
            this.UserUp.DataPropertyName = "UserIns";
            this.UserUp.FillWeight = 50F;
            this.UserUp.HeaderText = "درج";
            this.UserUp.Name = "UserUp";
            this.UserUp.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 50F;
            this.Column2.HeaderText = "بروزرسانی";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Delete
            // 
            this.Delete.FillWeight = 30F;
            this.Delete.HeaderText = "حذف";
            this.Delete.Image = global::jalneTix.Properties.Resources.dialog_cancel;
            this.Delete.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Delete.Name = "Delete";
            this.Delete.ReadOnly = true;
            this.Delete.Visible = false;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "حذف";
            this.dataGridViewImageColumn1.Image = global::jalneTix.Properties.Resources.dialog_cancel;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 35;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(469, 28);
            this.label1.TabIndex = 105;
            this.label1.Text = "گروه فرعی طرف حساب";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(471, 30);
            this.panel1.TabIndex = 106;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAdd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAdd.ID = ((long)(-1));
            this.btnAdd.Image = global::jalneTix.Properties.Resources.ins;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.Location = new System.Drawing.Point(65, 33);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 40);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(323, 33);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(80, 40);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = ((long)(-1));
            this.btnDel.Image = global::jalneTix.Properties.Resources.del0;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.Location = new System.Drawing.Point(237, 33);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(80, 40);
            this.btnDel.TabIndex = 1;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnUp_Save
            // 
            this.btnUp_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUp_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp_Save.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnUp_Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnUp_Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnUp_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUp_Save.ID = ((long)(-1));
            this.btnUp_Save.Image = global::jalneTix.Properties.Resources.f12;
            this.btnUp_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUp_Save.Location = new System.Drawing.Point(151, 33);
            this.btnUp_Save.Name = "btnUp_Save";
            this.btnUp_Save.Size = new System.Drawing.Size(80, 40);
            this.btnUp_Save.TabIndex = 107;
            this.btnUp_Save.UseVisualStyleBackColor = false;
            this.btnUp_Save.Click += new System.EventHandler(this.btnUp_Save_Click);
            // 
            // FrmShowGroupfarii
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(471, 347);
            this.Controls.Add(this.btnUp_Save);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridGroup);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmSelectGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
