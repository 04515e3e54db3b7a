/*
 * Shows every row of FixedParameterContract in a read-only grid, where the user can add, edit or
 * delete entries; add and edit open FrmFixedParameter, and delete runs its own query. Every query
 * opens the shared connection and closes it again in finally. After each dialog or delete,
 * ShowGrid reloads the table. The Row field, set by SelectionChanged and cleared in Load, decides
 * whether edit and delete act. In pick mode, chosen by the constructor flag, Enter on a row stores
 * its Id in Parametrcode and closes the form. Insert, F12 and Delete are routed to the add, edit
 * and delete buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace View.Contract
{
    /// <summary>
    /// The grid has no editing of its own; every change to the table goes through FrmFixedParameter
    /// or DeleteParametr.
    /// </summary>
    public class FrmShowFixedParametr : Form
    {
        private DataGridView gridParametr;
        private MyButton btnDel;
        private MyButton btnUp;
        private MyButton btnAdd;
        private MyButton btnReturn;
        private Label lblHeader;
        private TextBox txtSearch;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn col;
        private DataGridViewTextBoxColumn Year;
        private DataGridViewTextBoxColumn hoursInMonth;
        private DataGridViewTextBoxColumn DayInMonth;
        private DataGridViewTextBoxColumn InsuPayed;
        private DataGridViewTextBoxColumn ChildPayed;
        private DataGridViewTextBoxColumn HomePayed;
        private DataGridViewTextBoxColumn BonPayed;
        private IContainer components = null;

        /// <summary>
        /// Grid index of the selected row, with -1 meaning no selection. It is an index into the
        /// current binding, not an Id, so it can point at a different record after a reload.
        /// </summary>
        int Row = -1;
        /// <summary>
        /// Id read from the current row, either by a cell click or by UpdateParametr just before
        /// the edit dialog opens.
        /// </summary>
        int _ParametrCode = -1;
        int pcod = 0;
        /// <summary>
        /// Holds the Id picked with Enter in pick mode. It stays 0 when the form closes without a
        /// pick, including after an add in pick mode.
        /// </summary>
        public int Parametrcode
        {
            get { return pcod; }
        }
        /// <summary>
        /// Copy of Row taken before the edit dialog. Rebinding in ShowGrid raises SelectionChanged,
        /// which can overwrite Row, so this copy is what gets selected again.
        /// </summary>
        int SelectRow = -1;
        string _desc = "";
        string _value = "";
        string _Name = "";


        bool _isadd = false;
        bool _ispercent = false;
        bool _isSystem = false;
        /// <summary>
        /// Pick mode, set once from the constructor argument. It changes what Enter and the add
        /// button do.
        /// </summary>
        bool _FalgSelect = false;
        /// <summary>
        /// Table bound to the grid. Each ShowGrid call replaces it with a fresh query result.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Pass true for pick mode. The default false gives the plain maintenance list.
        /// </summary>
        public FrmShowFixedParametr(bool flag = false)
        {
            InitializeComponent();
            _FalgSelect = flag;
            Interfaces.GlobalInterface(this);
        }

        private void FrmShowFixedParametr_Load(object sender, EventArgs e)
        {
            ShowGrid();

            // Binding the grid selects the first row, and SelectionChanged then sets Row. Clearing
            // both here makes the user pick a row before edit or delete will act.
            if (gridParametr.CurrentRow != null)
            {
                gridParametr.Rows[0].Selected = false;
                Row = -1;
            }
            Controller.ExtentionFunctions.TxtSearch(txtSearch, gridParametr);
            Controller.ExtentionFunctions.GridSaveSelectedRow(gridParametr,true);
        }

        void ShowGrid()
        {
            // Every call runs the full query again and binds a new table, so any unsaved grid
            // state is lost.
            dt = FillGrid();
            // Only the designer columns are shown. Each one binds through DataPropertyName, so
            // renaming a table column hides that column's data without any error.
            gridParametr.AutoGenerateColumns = false;
            gridParametr.DataSource = dt;

        }

        /// <summary>
        /// Reads every row of FixedParameterContract on the shared connection, which is opened here
        /// and always closed in finally. If the query fails, the message is shown and an empty
        /// table comes back, so the grid shows no rows.
        /// </summary>
        DataTable FillGrid()
        {
            DataTable dt = new DataTable();

            string query = @"select *  from FixedParameterContract";

            // The command uses the shared connection. Open sits inside try, so a failed open is
            // reported through the message box, and finally still runs.
            SqlCommand cmd = new SqlCommand(query, jalneTix.App_Data.Connection.con);
            try
            {
                cmd.CommandType = CommandType.Text;
                jalneTix.App_Data.Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);

                // Fill is given an already open connection, so it leaves the connection open; the
                // finally block is what closes it.
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                return dt;
            }
            finally { jalneTix.App_Data.Connection.con.Close(); }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDel_Click_1(object sender, EventArgs e)
        {
            if (Row != -1 && gridParametr.CurrentRow != null)
            {
                // The Id is read before the confirmation dialog, so it is taken from the row that
                // was current when the button was pressed.
                int code = Convert.ToInt32(gridParametr.CurrentRow.Cells["Id"].Value);
                if (MyMessageBox.Show("آیا مورد انتخابی حذف شود ؟", string.Empty, MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                    DeleteParametr(code);
                // The grid reloads even when the user answers No, so Row may point at a different
                // row afterwards.
                ShowGrid();
            }
            else
            {
                MyMessageBox.Show("لطفا موردی را از لیست انتخاب کنید", "",MyMessageBox.Icon.Info,MyMessageBox.MessageType.OK);
            }
        }

        void DeleteParametr(int code)
        {
            try
            {
                // The Id goes in as a parameter, so only the row with that key is deleted.
                SqlCommand cmd = new SqlCommand(@"delete from FixedParameterContract where Id=@id", jalneTix.App_Data.Connection.con);
                // The connection is opened inside try so that the finally block closes it on every
                // path. A failed delete only shows the message, and btnDel_Click_1 still reloads
                // the grid afterwards.
                jalneTix.App_Data.Connection.con.Open();
                cmd.Parameters.AddWithValue("@id", code);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
            finally { jalneTix.App_Data.Connection.con.Close(); }
        }

        private void gridParametr_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            // Both sides are column indexes, so the test matches only the "col" column, wherever
            // it is displayed.
            if (gridParametr.Columns[e.ColumnIndex].Index == gridParametr.Columns["col"].Index)
            {
                // The "col" column has no DataPropertyName, so it is filled while drawing. The
                // number is display index + 1, so it follows the rows as currently sorted or
                // filtered, not the stored Id.
                gridParametr.Rows[e.RowIndex].Cells["col"].Value = e.RowIndex + 1;
            }
        }

        private void gridParametr_SelectionChanged(object sender, EventArgs e)
        {
             if (gridParametr.CurrentRow != null)
                {
                    // When CurrentRow is null, Row keeps its last index instead of going back to
                    // -1.
                    Row = gridParametr.CurrentRow.Index;
                }
        }

        private void gridParametr_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Row == -1)
            {
                 MyMessageBox.Show("لطفا یک سطر را انتخاب کنید!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                return;
            }
            UpdateParametr();
        }

        private void gridParametr_KeyDown(object sender, KeyEventArgs e)
        {
            // Outside pick mode, Enter is left to the grid's own handling.
            if (!_FalgSelect)
                return;

            // KeyData includes modifiers, so Shift+Enter or Ctrl+Enter does not pick.
            if (e.KeyData == Keys.Enter && gridParametr.CurrentRow != null)
            {
                pcod=  Convert.ToInt32(gridParametr.Rows[gridParametr.CurrentRow.Index].Cells["Id"].Value);

                // Dispose closes the form right after pcod is set, so the caller can read
                // Parametrcode once ShowDialog returns.
                Dispose();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            int RowCount = 0;

            if (_FalgSelect)
            {
                // Both add paths pass -1, while edit passes the row's Id.
                FrmFixedParameter frm = new FrmFixedParameter(-1);
                frm.ShowDialog();
                // In pick mode the form closes after the add dialog, and nothing is returned
                // through Parametrcode.
                Dispose();
            }
            else
            {
                int oldRow = Row;
                // Count taken before the dialog, for comparison after the reload. For example, 5
                // rows before and 6 after selects index 5, the last row.
                RowCount = gridParametr.Rows.Count;
                FrmFixedParameter frm = new FrmFixedParameter(-1);
                frm.ShowDialog();

                ShowGrid();
                // If the row count grew, the new entry is taken to be the last row and is
                // selected. Otherwise the row selected before the dialog is selected again.
                if ((gridParametr.Rows.Count != 0) && gridParametr.Rows.Count > RowCount)
                    gridParametr.Rows[gridParametr.Rows.Count - 1].Selected = true;
                else if (oldRow != -1)
                    gridParametr.Rows[oldRow].Selected = true;

            }
            
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
           
            // F12 reaches this handler through ProcessCmdKey as well as by a click.
            if (Row == -1)
            {
                MyMessageBox.Show("لطفا موردی را از لیست انتخاب کنید!", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                return;
            }

            UpdateParametr();
        }

        void UpdateParametr()
        {
            // With no current row, nothing happens and no message is shown.
            if (gridParametr.CurrentRow != null)
            {
                if (Row == -1)
                {
                    MyMessageBox.Show("لطفا یک سطر را انتخاب کنید", "",MyMessageBox.Icon.Info,MyMessageBox.MessageType.OK);
                    return;
                }

                // Saved before the dialog because the reload after it can move Row.
                SelectRow = Row;

                // Passes the Id of the current row.
                _ParametrCode = Convert.ToInt32(gridParametr.CurrentRow.Cells["Id"].Value);
                FrmFixedParameter frm = new FrmFixedParameter(_ParametrCode);
                frm.ShowDialog();

                ShowGrid();
                // The test is on Row, but the row selected is SelectRow.
                if (Row != -1)
                    gridParametr.Rows[SelectRow].Selected = true;
            }
        }

        private void gridParametr_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            // Reads the Id from CurrentRow rather than e.RowIndex. This works because a click has
            // already moved the current row.
            _ParametrCode = Convert.ToInt32(gridParametr.Rows[gridParametr.CurrentRow.Index].Cells["Id"].Value);
        }


        /// <summary>
        /// This runs before focused controls handle the key, so Insert, F12 and Delete reach the
        /// buttons even from the grid or the search box. It also means Delete can never edit text
        /// in txtSearch.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Insert)
            {
                btnAdd.PerformClick();
                return true;
            }
            else if (keyData == Keys.F12)
            {
                btnUp.PerformClick();
                return true;
            }
            else if (keyData == Keys.Delete) // حذف
            {
                btnDel.PerformClick();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Besides normal closing, gridParametr_KeyDown and btnAdd_Click in pick mode call
        /// Dispose() directly to close the form.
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
        /// Builds a full-row, single-select, read-only grid with nine columns, three of them
        /// hidden: Id, hoursInMonth and DayInMonth. It wires the grid's click, double-click,
        /// selection, formatting and key events to the handlers above. btnReturn is both
        /// CancelButton and DialogResult.Cancel, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle yearStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle hoursStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dayStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle insuStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle childStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle homeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle bonStyle = new DataGridViewCellStyle();
            this.gridParametr = new DataGridView();
            this.Id = new DataGridViewTextBoxColumn();
            this.col = new DataGridViewTextBoxColumn();
            this.Year = new DataGridViewTextBoxColumn();
            this.hoursInMonth = new DataGridViewTextBoxColumn();
            this.DayInMonth = new DataGridViewTextBoxColumn();
            this.InsuPayed = new DataGridViewTextBoxColumn();
            this.ChildPayed = new DataGridViewTextBoxColumn();
            this.HomePayed = new DataGridViewTextBoxColumn();
            this.BonPayed = new DataGridViewTextBoxColumn();
            this.btnReturn = new MyButton();
            this.btnAdd = new MyButton();
            this.btnDel = new MyButton();
            this.btnUp = new MyButton();
            this.lblHeader = new Label();
            this.txtSearch = new TextBox();
            ((ISupportInitialize)(this.gridParametr)).BeginInit();
            this.SuspendLayout();
            // 
            // gridParametr
            // 
            this.gridParametr.AllowUserToAddRows = false;
            this.gridParametr.AllowUserToDeleteRows = false;
            this.gridParametr.AllowUserToOrderColumns = true;
            this.gridParametr.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.LightCyan;
            this.gridParametr.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.gridParametr.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridParametr.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridParametr.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.gridParametr.ColumnHeadersDefaultCellStyle = headerStyle;
            this.gridParametr.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridParametr.Columns.AddRange(new DataGridViewColumn[] {
            this.Id,
            this.col,
            this.Year,
            this.hoursInMonth,
            this.DayInMonth,
            this.InsuPayed,
            this.ChildPayed,
            this.HomePayed,
            this.BonPayed});
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.gridParametr.DefaultCellStyle = defaultStyle;
            this.gridParametr.Location = new Point(0, 79);
            this.gridParametr.Margin = new Padding(4, 5, 4, 5);
            this.gridParametr.MultiSelect = false;
            this.gridParametr.Name = "gridParametr";
            this.gridParametr.ReadOnly = true;
            this.gridParametr.RightToLeft = RightToLeft.Yes;
            this.gridParametr.RowHeadersVisible = false;
            rowsStyle.Font = new Font("B Nazanin", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.gridParametr.RowsDefaultCellStyle = rowsStyle;
            this.gridParametr.RowTemplate.Height = 30;
            this.gridParametr.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridParametr.ShowEditingIcon = false;
            this.gridParametr.Size = new Size(657, 426);
            this.gridParametr.TabIndex = 1;
            this.gridParametr.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridParametr_CellFormatting);
            this.gridParametr.CellMouseClick += new DataGridViewCellMouseEventHandler(this.gridParametr_CellMouseClick);
            this.gridParametr.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.gridParametr_CellMouseDoubleClick);
            this.gridParametr.SelectionChanged += new EventHandler(this.gridParametr_SelectionChanged);
            this.gridParametr.KeyDown += new KeyEventHandler(this.gridParametr_KeyDown);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "ParametrCode";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // col
            // 
            this.col.FillWeight = 20F;
            this.col.HeaderText = "ردیف";
            this.col.Name = "col";
            this.col.ReadOnly = true;
            // 
            // Year
            // 
            this.Year.DataPropertyName = "Year";
            yearStyle.BackColor = Color.FromArgb(255, 192, 192);
            yearStyle.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Year.DefaultCellStyle = yearStyle;
            this.Year.FillWeight = 50F;
            this.Year.HeaderText = "سال";
            this.Year.Name = "Year";
            this.Year.ReadOnly = true;
            // 
            // hoursInMonth
            // 
            this.hoursInMonth.DataPropertyName = "hoursInMonth";
            hoursStyle.Font = new Font("B Yekan", 9.75F);
            this.hoursInMonth.DefaultCellStyle = hoursStyle;
            this.hoursInMonth.FillWeight = 50F;
            this.hoursInMonth.HeaderText = "ساعات کارکرد";
            this.hoursInMonth.Name = "hoursInMonth";
            this.hoursInMonth.ReadOnly = true;
            this.hoursInMonth.Visible = false;
            // 
            // DayInMonth
            // 
            this.DayInMonth.DataPropertyName = "DayInMonth";
            dayStyle.Font = new Font("B Yekan", 9.75F);
            this.DayInMonth.DefaultCellStyle = dayStyle;
            this.DayInMonth.FillWeight = 50F;
            this.DayInMonth.HeaderText = "روز کارکرد";
            this.DayInMonth.Name = "DayInMonth";
            this.DayInMonth.ReadOnly = true;
            this.DayInMonth.Resizable = DataGridViewTriState.True;
            this.DayInMonth.Visible = false;
            // 
            // InsuPayed
            // 
            this.InsuPayed.DataPropertyName = "InsuPayed";
            insuStyle.Font = new Font("B Yekan", 9.75F);
            this.InsuPayed.DefaultCellStyle = insuStyle;
            this.InsuPayed.FillWeight = 50F;
            this.InsuPayed.HeaderText = "حق بیمه";
            this.InsuPayed.Name = "InsuPayed";
            this.InsuPayed.ReadOnly = true;
            // 
            // ChildPayed
            // 
            this.ChildPayed.DataPropertyName = "ChildPayed";
            childStyle.Font = new Font("B Yekan", 9.75F);
            this.ChildPayed.DefaultCellStyle = childStyle;
            this.ChildPayed.FillWeight = 50F;
            this.ChildPayed.HeaderText = "حق اولاد";
            this.ChildPayed.Name = "ChildPayed";
            this.ChildPayed.ReadOnly = true;
            // 
            // HomePayed
            // 
            this.HomePayed.DataPropertyName = "HomePayed";
            homeStyle.Font = new Font("B Yekan", 9.75F);
            this.HomePayed.DefaultCellStyle = homeStyle;
            this.HomePayed.FillWeight = 50F;
            this.HomePayed.HeaderText = "حق مسکن ";
            this.HomePayed.Name = "HomePayed";
            this.HomePayed.ReadOnly = true;
            // 
            // BonPayed
            // 
            this.BonPayed.DataPropertyName = "BonPayed";
            bonStyle.Font = new Font("B Yekan", 9.75F);
            this.BonPayed.DefaultCellStyle = bonStyle;
            this.BonPayed.FillWeight = 50F;
            this.BonPayed.HeaderText = "حق بن";
            this.BonPayed.Name = "BonPayed";
            this.BonPayed.ReadOnly = true;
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
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            this.btnReturn.Location = new Point(418, 33);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(75, 40);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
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
            this.btnAdd.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnAdd.ID = ((long)(-1));
            this.btnAdd.Image = jalneTix.Properties.Resources.ins;
            this.btnAdd.ImageAlign = ContentAlignment.MiddleRight;
            this.btnAdd.Location = new Point(160, 33);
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
            this.btnDel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = ((long)(-1));
            this.btnDel.Image = jalneTix.Properties.Resources.del0;
            this.btnDel.ImageAlign = ContentAlignment.MiddleRight;
            this.btnDel.Location = new Point(332, 33);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(75, 40);
            this.btnDel.TabIndex = 439;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new EventHandler(this.btnDel_Click_1);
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
            this.btnUp.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnUp.ID = ((long)(-1));
            this.btnUp.Image = jalneTix.Properties.Resources.f12;
            this.btnUp.ImageAlign = ContentAlignment.MiddleRight;
            this.btnUp.Location = new Point(246, 33);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(75, 40);
            this.btnUp.TabIndex = 3;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = Color.AliceBlue;
            this.lblHeader.BorderStyle = BorderStyle.FixedSingle;
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.Location = new Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.RightToLeft = RightToLeft.Yes;
            this.lblHeader.Size = new Size(657, 28);
            this.lblHeader.TabIndex = 447;
            this.lblHeader.Text = "پارامترهای ثابت سالانه حقوق";
            this.lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = AnchorStyles.Top;
            this.txtSearch.Font = new Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new Point(300, 182);
            this.txtSearch.Margin = new Padding(4, 6, 4, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(170, 30);
            this.txtSearch.TabIndex = 0;
            // 
            // FrmShowFixedParametr
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(657, 505);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.gridParametr);
            this.Controls.Add(this.txtSearch);
            this.MaximizeBox = false;
            this.Name = "FrmShowFixedParametr";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmShowFixedParametr_Load);
            ((ISupportInitialize)(this.gridParametr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
