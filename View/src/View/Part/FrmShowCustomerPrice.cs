/*
 * Lists pricing schemes from the SchemeSellPrice table in a read-only grid and sends add, edit and
 * delete requests either to the FrmCustomerPrice dialog or to a delete batch. Buttons, keyboard
 * shortcuts, double-click and Enter all go through the same click handlers, so each action has one
 * code path. The Load event sets up the grid and then binds it. Each add or edit, and each
 * confirmed delete, ends by running the query again, so the grid shows the table as it is after
 * the action. The code field carries the chosen scheme code from the grid to the editor or to the
 * delete batch.
 */
using System;
using System.Collections.Generic;using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
namespace View.Part
{
    /// <summary>
    /// Lists the pricing schemes and opens the editor to add or edit one. A scheme is identified by
    /// the hidden SchemeSellPriceCode column.
    /// </summary>
    public class FrmShowCustomerPrice : Form
    {
        #region constructor

        int row = 0;
        /// <summary>
        /// Set only by InsUpPrice and DeletePrice: -1 for a new scheme, otherwise the
        /// SchemeSellPriceCode of the current row.
        /// </summary>
        int code;

        public FrmShowCustomerPrice()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the buttons and the form it is given must
            // already exist.
            Controller.Utility.CheckPermission(Controller.Enums.PermissionType.SchemeSellPrice, this.btn, this.btnUp, this.btnDel, this);

        }

        /// <summary>
        /// Returning true marks the key as handled, so the focused control does not also get it;
        /// only keys that match nothing here go to the base implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // If the shared shortcuts handle the key, it is consumed and never reaches the checks
            // below.
            if (!Interfaces.DefaultShortCuts(keyData, ""))
            { 
                 // Shortcuts call PerformClick so they run the same handlers as the buttons.
                 // PerformClick does nothing while a button cannot be selected, for example when
                 // it is disabled.
                 if (keyData == Keys.Insert)
                {
                   btn.PerformClick();
                }
                else if (keyData == Keys.F12)
                {
                    btnUp.PerformClick();
                }
                else if (keyData == Keys.Delete)
                {
                     btnDel.PerformClick();
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;

        }
        #endregion

        #region Events

        private void FrmShowAnbar_Load(object sender, EventArgs e)
        {
            // UISetting must run first because it turns off AutoGenerateColumns. Binding before
            // that would add a column for every query field, TipPrice included.
            UISetting();
            ShowPrices();
        }

        private void gridAnbar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gridAnbar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click and Enter both reuse the edit path, so they open the editor for the
            // current row just as F12 does.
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
            // CurrentRow is null when the grid is empty, so the guard leaves row at its last
            // value.
            if (gridAnbar.CurrentRow != null)
                row = gridAnbar.CurrentRow.Index;
        }

        private void gridAnbar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Radif is unbound, so its number is written during formatting and follows the
            // displayed order. For example, the third visible row shows 3 after sorting.
            if (gridAnbar.Columns[e.ColumnIndex].Index == gridAnbar.Columns["Radif"].Index)
            {
                gridAnbar.Rows[e.RowIndex].Cells["Radif"].Value = e.RowIndex + 1;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            InsUpPrice(false);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            InsUpPrice(true);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Escape reaches this handler too, because btnReturn is set as the form's
            // CancelButton.
            this.Dispose();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DeletePrice();
        }

        #endregion 

        #region Functions

        private void UISetting()
        {
            Controller.ExtentionFunctions.TxtSearch(this.txtSearch, gridAnbar);
            Controller.ExtentionFunctions.GridSaveSelectedRow(gridAnbar, true);
            gridAnbar.AutoGenerateColumns = false;
            Interfaces.GlobalInterface(this);
        }

        /// <summary>
        /// Each call assigns a new result as the DataSource, replacing all rows rather than
        /// changing them one by one.
        /// </summary>
        private void ShowPrices()
        {
            // The aliases must match the DataPropertyName of the grid columns.
            gridAnbar.DataSource = Connection.ExecuteMyQuery("select code as SchemeSellPriceCode " +
                                                             ",name as SchemeSellPriceName" +
                                                             ",TipPrice from SchemeSellPrice", null, true, "ShowPrices");

        }

        /// <summary>
        /// When update is true but there is no current row, code is not reassigned. For example,
        /// after an add has set code to -1, an edit on an empty grid opens the editor with -1.
        /// </summary>
        private void InsUpPrice(bool update)
        {

            // Adding passes -1 as the code, and editing passes the selected row's code.
            if (update && gridAnbar.CurrentRow != null)
                code = int.Parse(gridAnbar.Rows[gridAnbar.CurrentRow.Index].Cells["SchemeSellPriceCode"].Value.ToString());
            else if (!update)
                code = -1;
            // ShowDialog blocks until the editor closes, which lets the reload below see what it
            // saved.
            var frmt = new FrmCustomerPrice(code);
            frmt.ShowDialog();
            // The list reloads after the dialog closes, whether or not anything was saved.
            ShowPrices();
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so no confirmation prompt appears when there is no
        /// current row.
        /// </summary>
        private bool DeletePrice()
        {
            bool result = false;
            if (gridAnbar.CurrentRow != null && MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                // The value comes from the hidden column bound to the code alias, so it parses as
                // the scheme's integer key.
                code = int.Parse(gridAnbar.Rows[gridAnbar.CurrentRow.Index].Cells["SchemeSellPriceCode"].Value.ToString());
                // The count and delete run as one batch. A scheme used by any FacMali row raises a
                // severity 16 error instead, and rows with issys = 1 are skipped by the delete
                // filter, so zero rows are affected.
                string q = "declare @count int = 0 " +
                    "select @count = count(*) from FacMali where SchemeSellPriceCode = " + code + " " +
                    "if (@count = 0) " +
                    "begin " +
                    "delete from SchemeSellPrice where issys <> 1 and code = " + code +
                    " end " +
                    "else " +
                    "begin " +
                    "RAISERROR('از اين الگو استفاده شده قادر به حذف نمي باشيد', 16, 1) " +
                    "end ";
                Connection.ExecuteMyQuery(q, null, true, "DeletePrice");

                // Reloads so a deleted row disappears; when zero rows were affected, the list
                // comes back unchanged.
                ShowPrices();
            }


            return result;
        }
        #endregion

        #region Designer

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
        /// <summary>
        /// Hidden column bound to the code alias; InsUpPrice and DeletePrice read it by the name
        /// SchemeSellPriceCode.
        /// </summary>
        private DataGridViewTextBoxColumn SchemeSellPriceCode;
        /// <summary>
        /// Has no DataPropertyName, so its values come only from gridAnbar_CellFormatting.
        /// </summary>
        private DataGridViewTextBoxColumn Radif;
        private DataGridViewTextBoxColumn SchemeSellPriceName;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components when disposing is true, then lets the base form release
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

        /// <summary>
        /// Connects the grid, button and Load events to the handlers above; btn's Click goes to
        /// btnAdd_Click. SuspendLayout and BeginInit delay layout and grid setup until every
        /// property has been set.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowCustomerPrice));
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.gridAnbar = new DataGridView();
            this.SchemeSellPriceCode = new DataGridViewTextBoxColumn();
            this.Radif = new DataGridViewTextBoxColumn();
            this.SchemeSellPriceName = new DataGridViewTextBoxColumn();
            this.txtSearch = new TextBox();
            this.btnReturn = new MyButton();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new DataGridViewImageColumn();
            this.btnDel = new MyButton();
            this.btnUp = new MyButton();
            this.btn = new MyButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnbar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(381, 30);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(379, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "تعریف قیمت گذاری مشتریان";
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
            this.SchemeSellPriceCode,
            this.Radif,
            this.SchemeSellPriceName});
            this.gridAnbar.Location = new Point(0, 96);
            this.gridAnbar.Margin = new Padding(4);
            this.gridAnbar.MultiSelect = false;
            this.gridAnbar.Name = "gridAnbar";
            this.gridAnbar.ReadOnly = true;
            this.gridAnbar.RightToLeft = RightToLeft.Yes;
            this.gridAnbar.RowHeadersVisible = false;
            this.gridAnbar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridAnbar.ShowEditingIcon = false;
            this.gridAnbar.Size = new Size(381, 278);
            this.gridAnbar.TabIndex = 4;
            this.gridAnbar.CellClick += new DataGridViewCellEventHandler(this.gridAnbar_CellClick);
            this.gridAnbar.CellDoubleClick += new DataGridViewCellEventHandler(this.gridAnbar_CellDoubleClick);
            this.gridAnbar.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridAnbar_CellFormatting);
            this.gridAnbar.SelectionChanged += new EventHandler(this.gridAnbar_SelectionChanged);
            this.gridAnbar.KeyDown += new KeyEventHandler(this.gridAnbar_KeyDown);
            // 
            // SchemeSellPriceCode
            // 
            this.SchemeSellPriceCode.DataPropertyName = "SchemeSellPriceCode";
            this.SchemeSellPriceCode.HeaderText = "SchemeSellPriceCode";
            this.SchemeSellPriceCode.Name = "SchemeSellPriceCode";
            this.SchemeSellPriceCode.ReadOnly = true;
            this.SchemeSellPriceCode.Visible = false;
            // 
            // Radif
            // 
            this.Radif.FillWeight = 15F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // SchemeSellPriceName
            // 
            this.SchemeSellPriceName.DataPropertyName = "SchemeSellPriceName";
            this.SchemeSellPriceName.FillWeight = 80F;
            this.SchemeSellPriceName.HeaderText = "نام قیمت";
            this.SchemeSellPriceName.Name = "SchemeSellPriceName";
            this.SchemeSellPriceName.ReadOnly = true;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = AnchorStyles.Top;
            this.txtSearch.Font = new Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new Point(76, 172);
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
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            this.btnReturn.Location = new Point(281, 35);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(73, 40);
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
            this.btnDel.Image = jalneTix.Properties.Resources.del0;
            this.btnDel.ImageAlign = ContentAlignment.MiddleRight;
            this.btnDel.Location = new Point(194, 35);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(73, 40);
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
            this.btnUp.Image = jalneTix.Properties.Resources.f12;
            this.btnUp.ImageAlign = ContentAlignment.MiddleRight;
            this.btnUp.Location = new Point(109, 35);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(73, 40);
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
            this.btn.Image = jalneTix.Properties.Resources.ins;
            this.btn.ImageAlign = ContentAlignment.MiddleRight;
            this.btn.Location = new Point(29, 35);
            this.btn.Name = "btn";
            this.btn.Size = new Size(73, 40);
            this.btn.TabIndex = 0;
            this.btn.UseVisualStyleBackColor = false;
            this.btn.Click += new EventHandler(this.btnAdd_Click);
            // 
            // FrmShowCustomerPrice
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(381, 374);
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
            this.Name = "FrmShowCustomerPrice";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmShowAnbar_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnbar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
