/*
 * Shows one scale's details and lets the user edit which products sit in its key slots and memory
 * slots. Setting ScaleRow fills the details labels. The keys tab is filled by ShowButtons through
 * CreateBtn. The memory tab edits dgvPart, whose editing handlers filter digits, clamp and
 * de-duplicate memory numbers, and start product lookups through SelectPartAll. Keyboard handlers
 * add and delete grid rows, numbering each new row from the row before it. Every scale operation
 * (load, send, delete, move, print) goes through a virtual method, so the grid editing here is
 * shared by all subclasses.
 */
using Controller;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using View;

namespace jalneTix.View.Part.BaseTarazoo
{
    /// <summary>
    /// Base window for managing the products on one scale. Each scale model subclasses it and
    /// overrides the virtual hooks (CreateBtn, SendPart, SelectPartAll, DeleteAllProduct,
    /// MovingPart and the click handlers), which are empty here.
    /// </summary>
    public class FrmScalePart : Form
    {
        #region Declare

        /// <summary>
        /// Row describing the current scale. ShowDetails reads its BufferSize, ConType, IP,
        /// ScaleName, ScaleNumber and Port columns, so a row missing any of them throws when it is
        /// assigned.
        /// </summary>
        protected DataRow _ScaleRow = null;
        public DataRow ScaleRow
        {
            get { return _ScaleRow; }
            set
            {
                // A null row is ignored, so the previously shown scale and its labels stay in
                // place.
                if (value != null)
                {
                    _ScaleRow = value;
                    ShowDetails();
                }
            }
        }

        protected DataTable dtParts = null;
        protected bool _IsOk = false;
        /// <summary>
        /// Upper limit for memory numbers, used both when clamping typed values and when numbering
        /// new rows.
        /// </summary>
        protected int _MaxMemory = 6000;

        #endregion
        public FrmScalePart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empties FLMain and then makes 60 CreateBtn calls, skipping numbers 31 to 60, so a
        /// repeated call rebuilds the panel from scratch.
        /// </summary>
        protected void ShowButtons()
        {
            FLMain.Controls.Clear();
            // Keys 1 to 30 are created visible and keys 61 to 90 hidden. CreateBtn decides how
            // that flag is used.
            for (int i = 1; i <= 30; i++)
            {
                CreateBtn(i, true);
            }
            for (int i = 61; i <= 90; i++)
            {
                CreateBtn(i, false);
            }
        }

        /// <summary>
        /// Escape closes the window from any control, before the grid or editors see the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            // Every other key gets the normal form handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Receives a key number from ShowButtons and its visibility flag. It does nothing here, so
        /// FLMain stays empty unless a subclass overrides it.
        /// </summary>
        protected virtual void CreateBtn(int i, bool Visible)
        {

        }

        /// <summary>
        /// Each label becomes its caption plus the column value. The scale number is separated by
        /// one space and the rest by two, so a Port of 5001 shows the port caption, two spaces,
        /// then 5001.
        /// </summary>
        private void ShowDetails()
        {
            // Each label keeps its caption in AccessibleDescription, so the text can be rebuilt
            // without the previous value piling up.
            LblBuffer.Text = LblBuffer.AccessibleDescription + "  " + _ScaleRow["BufferSize"];
            // Only ConType "0" selects the first label. Every other value shows the second.
            lblConType.Text = lblConType.AccessibleDescription + "  " + (_ScaleRow["ConType"].ToString() == "0" ? "سیم" : "وایرلس");
            lblIp.Text = lblIp.AccessibleDescription + "  " + _ScaleRow["IP"];
            lblName.Text = lblName.AccessibleDescription + "  " + _ScaleRow["ScaleName"];
            LblNumber.Text = LblNumber.AccessibleDescription + " " + _ScaleRow["ScaleNumber"];
            LblBuffer.Text = LblBuffer.AccessibleDescription + "  " + _ScaleRow["BufferSize"];
            LblPort.Text = LblPort.AccessibleDescription + "  " + _ScaleRow["Port"];
        }

        /// <summary>
        /// Send button on the keys tab.
        /// </summary>
        protected virtual void btnSend_Click(object sender, EventArgs e)
        {
            SendPart(true);
        }

        /// <summary>
        /// A null form is ignored. The call returns without waiting for the close, and the progress
        /// form must already have a window handle, since BeginInvoke needs one.
        /// </summary>
        protected void CloseFsp(FrmShowProgressSimple fsp)
        {
            if (fsp != null)
            {
                // BeginInvoke queues the close on the progress form's own thread, so this can be
                // called from a worker thread.
                fsp.BeginInvoke(new Action(() =>
                {
                    fsp.Close();
                }));
            }
        }
        /// <summary>
        /// isKey is true from the keys tab (btnSend) and false from the memory tab (BtnSend2).
        /// </summary>
        protected virtual void SendPart(bool isKey)
        { }

        /// <summary>
        /// Wired to FormClosing in InitializeComponent. A subclass can cancel or clean up here
        /// through e.
        /// </summary>
        protected virtual void FrmScalePart_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Both delete-all buttons, myButton1 on the keys tab and myButton2 on the memory tab,
        /// route here, so the two tabs share one DeleteAllProduct.
        /// </summary>
        private void ClearAllMemory_Click(object sender, EventArgs e)
        {
            DeleteAllProduct();
        }

        protected virtual void DeleteAllProduct()
        { }
        /// <summary>
        /// Load button on the keys tab. BtnShowAllPart_Click below is its counterpart on the memory
        /// tab.
        /// </summary>
        protected virtual void BtnShowPart_Click(object sender, EventArgs e)
        {
        }

        protected virtual void BtnShowAllPart_Click(object sender, EventArgs e)
        {
        }
        private void dgvPart_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one editing control across cells and columns. Handlers are removed
            // first so they do not pile up each time editing starts, and the digits-only filter
            // does not stay from a numeric column.
            RemoveEvents(e.Control);
            // RemoveEvents does not touch KeyPress, so the digit filter is removed here on its
            // own. Only the PCodeManual and MemoryNumber branches add it back.
            e.Control.KeyPress -= Control_Numeric_KeyPress;

            // Columns are told apart by comparing the current cell with the row's cell under each
            // column name, which needs CurrentRow to be set while editing.
            if (dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["PCodeManual"])
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_Numeric_KeyPress);
                // The editor's Name is what Control_TextChanged reads to decide whether the search
                // is by code.
                e.Control.Name = "PCodeManual";
                e.Control.TextChanged += new System.EventHandler(Control_TextChanged);
                e.Control.KeyDown += new KeyEventHandler(Control_KeyDown);
            }
            else if (dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["pName"])
            {
                // The name column gets no digit filter, so any text can be typed and searched.
                e.Control.Name = "pName";
                e.Control.TextChanged += new System.EventHandler(Control_TextChanged);
                e.Control.KeyDown += new KeyEventHandler(Control_KeyDown);
            }
            else if (dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["MemoryNumber"])
            {
                // The row index is stored in Tag so Control_LostFocus can skip this row when it
                // checks for a duplicate memory number.
                e.Control.Tag = dgvPart.CurrentRow.Index;
                e.Control.KeyPress += new KeyPressEventHandler(Control_Numeric_KeyPress);
                e.Control.Name = "MemoryNumber";
                e.Control.KeyDown += new KeyEventHandler(Control_KeyDown);
                e.Control.TextChanged += new System.EventHandler(MemoryNumber_TextChanged);
                e.Control.LostFocus += new System.EventHandler(Control_LostFocus);
            }
        }
        /// <summary>
        /// Attached only to the MemoryNumber editor. The check runs when the editor loses focus,
        /// after the user finishes typing.
        /// </summary>
        private void Control_LostFocus(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt.Text == "") return;
            // Tag was set in dgvPart_EditingControlShowing to the row being edited.
            int index = (int)txt.Tag;
            // Compares the trimmed text with every other row's memory number. On a match, the cell
            // is blanked and reselected so the user must enter a new number.
            if (dgvPart.Rows.OfType<DataGridViewRow>().Where(p => p.Index != index).Where(p => p.Cells["MemoryNumber"].Value.ToString() == txt.Text.Trim()).Any())
            {
                MyMessageBox.Show("شماره حافظه تکراری است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                dgvPart.Rows[index].Cells["MemoryNumber"].Value = "";
                dgvPart.Rows[index].Cells["MemoryNumber"].Selected = true;
            }
        }
        /// <summary>
        /// Runs on every keystroke, so clamping happens while the number is typed, not when the
        /// cell is committed.
        /// </summary>
        private void MemoryNumber_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt.Text != "")
            {
                // A non-numeric entry throws here. Control_Numeric_KeyPress is attached to this
                // editor before this handler, so only digits are typed.
                int temp = Convert.ToInt32(txt.Text.Trim());
                // Any value outside 1.._MaxMemory is replaced by the maximum, not rejected. With
                // the default 6000, entering 7000 or 0 both become 6000.
                if (temp <= 0 || temp > _MaxMemory)
                {
                    // Unhooking first stops the assignment below from raising TextChanged and
                    // re-entering this handler.
                    txt.TextChanged -= MemoryNumber_TextChanged;
                    txt.Text = _MaxMemory.ToString();
                    txt.TextChanged += MemoryNumber_TextChanged;
                }
            }
        }
        /// <summary>
        /// Setting Handled drops the character. Digits pass, and so do control characters such as
        /// Backspace, so a letter is blocked but an erase still works.
        /// </summary>
        private void Control_Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
        /// <summary>
        /// Enter inside the code or name editor asks SelectPartAll for a search with empty text,
        /// not a code search.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                SelectPartAll("", false);
            }
        }
        /// <summary>
        /// A non-empty edit starts a lookup with isCode true for the code column and false for the
        /// name column. An empty edit only detaches the handlers.
        /// </summary>
        private void Control_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt.Text != "")
            {
                if (txt.Name == "PCodeManual")
                    SelectPartAll(txt.Text, true);
                else
                    SelectPartAll(txt.Text, false);
            }
            // The handler detaches itself after the first change, so the lookup runs at most once
            // per edit session. Enter (Control_KeyDown) stays available for an empty search.
            RemoveEvents(txt);
        }
        /// <summary>
        /// Detaches the four handlers this class can attach to an editor. Removing a handler that
        /// is not attached does nothing, so this works on any editor the grid hands out.
        /// </summary>
        private void RemoveEvents(Control control)
        {
            control.TextChanged -= Control_TextChanged;
            control.KeyDown -= Control_KeyDown;
            control.LostFocus -= Control_LostFocus;
            control.TextChanged -= MemoryNumber_TextChanged;
        }
        /// <summary>
        /// Receives the search text and whether it came from the code column. Empty text comes from
        /// Enter, either in an editor or on the grid.
        /// </summary>
        protected virtual void SelectPartAll(string text, bool isCode)
        {

        }

        /// <summary>
        /// Handles keys while the grid itself has focus: Enter adds a row at the end, Ctrl+N
        /// inserts a row below the current one, and Delete removes the current row.
        /// </summary>
        private void dgvPart_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvPart.CurrentRow != null && (dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["PCodeManual"] || dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["pName"]) && e.KeyData == Keys.Enter)
            {
                // Enter on the code or name column with no code entered starts a search with empty
                // text instead of adding a row.
                if (dgvPart.CurrentRow.Cells["PCodeManual"].Value == null)
                    SelectPartAll("", false);
                else
                {
                    // AddNewRow without an argument appends after the last numbered row, not after
                    // the current row.
                    AddNewRow();
                    dgvPart.CurrentRow.Cells["PCodeManual"].Selected = true;
                }
            }
            else if (e.KeyData == Keys.Enter && dgvPart.CurrentRow != null)
            {
                // Enter elsewhere only adds a row when the current row already has a code.
                // Otherwise focus jumps back to the code cell.
                if (dgvPart.CurrentRow.Cells["PCodeManual"].Value == null)
                    dgvPart.CurrentRow.Cells["PCodeManual"].Selected = true;
                else
                {
                    AddNewRow();
                    dgvPart.CurrentRow.Cells["PCodeManual"].Selected = true;
                }


            }
            else if (e.KeyData == (Keys.Control | Keys.N) && dgvPart.CurrentRow != null)
            {
                if (dgvPart.CurrentRow.Cells["PCodeManual"].Value == null)
                    dgvPart.CurrentRow.Cells["PCodeManual"].Selected = true;
                else
                {
                    if (dgvPart.CurrentRow != null)
                    {
                        // Ctrl+N inserts a row directly below the current one instead of appending
                        // at the end.
                        AddNewRow(true);
                        dgvPart.CurrentRow.Cells["PCodeManual"].Selected = true;
                    }
                }
            }
            else if (e.KeyData == Keys.Delete)
            {
                // Delete removes the current row whatever column is selected.
                DeletedRow();
            }
        }
        /// <summary>
        /// With five rows and the row at index 3 deleted, index 2 becomes current. When row 0 is
        /// deleted, index starts at -1, so the grid's new current row is used.
        /// </summary>
        private void DeletedRow()
        {
            if (dgvPart.CurrentRow != null)
            {
                // After removal, selection moves to the row above. When the first row was removed,
                // it falls back to whatever row became current.
                int index = dgvPart.CurrentRow.Index - 1;
                dgvPart.Rows.RemoveAt(dgvPart.CurrentRow.Index);
                if (index < 0 && dgvPart.CurrentRow != null)
                {
                    index = dgvPart.CurrentRow.Index;
                }
                if (index > -1 && index < dgvPart.RowCount)
                {
                    dgvPart.Rows[index].Selected = true;
                    dgvPart.CurrentCell = dgvPart.Rows[index].Cells["pName"];
                }
                // The grid is never left empty. A fresh row numbered from 1 is added when the last
                // one is deleted.
                if (dgvPart.RowCount == 0)
                    AddNewRow(false);
            }
        }
        /// <summary>
        /// Adds one grid row with the next memory number. When isCurrentRow is false, the number
        /// comes from the last row whose MemoryNumber is filled, so rows numbered 3, 4 and 10 lead
        /// to an appended row numbered 11 even if row 3 is current.
        /// </summary>
        protected void AddNewRow(bool isCurrentRow = false)
        {
            DataGridViewRow currentRow = null;
            if (!isCurrentRow)
                currentRow = dgvPart.Rows.OfType<DataGridViewRow>().Where(p => p.Cells["MemoryNumber"].Value != null && p.Cells["MemoryNumber"].Value.ToString() != "").LastOrDefault();
            else
                currentRow = dgvPart.CurrentRow;
            // The next slot is one past the last numbered row, or one past the current row when
            // isCurrentRow is set. If the last row has 41, the new row gets 42. With no numbered
            // rows it starts at 1.
            int newIndex = (currentRow != null ? Convert.ToInt32(currentRow.Cells["MemoryNumber"].Value) + 1 : 1);
            if (isCurrentRow)
            {
                // When isCurrentRow is set, the current row must already have a name before a row
                // is inserted below it.
                if (currentRow.Cells["pName"].Value == null) return;
                // For an insert below the current row, nothing is added when the current row has
                // no name.
                if (currentRow.Index + 1 < dgvPart.RowCount && dgvPart.Rows[currentRow.Index + 1].Cells["pName"] == null) return;
                if (currentRow.Index + 1 < dgvPart.RowCount && dgvPart.Rows[currentRow.Index + 1].Cells["pName"] != null)
                {
                    // Nothing is added when the next row already holds the consecutive number. For
                    // example, current 5 and next 6 leaves the grid unchanged.
                    if ((Convert.ToInt32(currentRow.Cells["MemoryNumber"].Value) + 1).ToString() == dgvPart.Rows[currentRow.Index + 1].Cells["MemoryNumber"].Value.ToString())
                        return;
                }
            }
            // No row is added once the next number would pass _MaxMemory.
            if (newIndex <= _MaxMemory)
            {
                if (isCurrentRow)
                {
                    // The new row is filled with three empty values before its memory number is
                    // set.
                    dgvPart.Rows.Insert(currentRow.Index + 1, "", "", "");
                    dgvPart.Rows[currentRow.Index + 1].Cells["MemoryNumber"].Value = newIndex;
                    // Selecting the row and then setting CurrentCell puts the cursor on the new
                    // row's name cell, ready for a name search.
                    dgvPart.Rows[currentRow.Index + 1].Selected = true;
                    dgvPart.CurrentCell = dgvPart.Rows[currentRow.Index + 1].Cells["pName"];
                }
                else
                {
                    // The grid does not let users add rows, so the row appended here is the last
                    // one and RowCount - 1 addresses it.
                    dgvPart.Rows.Add();
                    dgvPart.Rows[dgvPart.RowCount - 1].Cells["MemoryNumber"].Value = newIndex;
                    dgvPart.Rows[dgvPart.RowCount - 1].Selected = true;
                    dgvPart.CurrentCell = dgvPart.Rows[dgvPart.RowCount - 1].Cells["pName"];
                }
            }
        }

        /// <summary>
        /// Send button on the memory tab.
        /// </summary>
        private void BtnSend2_Click(object sender, EventArgs e)
        {
            SendPart(false);
        }

        protected virtual void btnRemoveSpecial_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// btnReturn also carries DialogResult.Cancel, so a modal caller sees Cancel.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Print button above the tabs. The three report fields are available to an override.
        /// </summary>
        protected virtual void btnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both move buttons, btnMoving1 and btnMoving2, route here.
        /// </summary>
        private void btnMoving_Click(object sender, EventArgs e)
        {
            MovingPart();
        }

        protected virtual void MovingPart()
        {
          
        }

        #region Windows Form Designer generated code

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, then the form itself.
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
        /// Designer layout. partControl starts disabled. dgvPart does not let users add or delete
        /// rows, so rows come only from AddNewRow and subclass code. Both PCodeManual and the
        /// hidden PCode column bind to the Code property, and Price is read-only with "#,###"
        /// formatting.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmScalePart));
            this.panel1 = new Panel();
            this.lblHeader = new Label();
            this.partControl = new TabControl();
            this.tabPage1 = new TabPage();
            this.btnMoving1 = new MyButton();
            this.btnRemoveSpecial1 = new MyButton();
            this.BtnShowPart = new MyButton();
            this.myButton1 = new MyButton();
            this.btnSend = new MyButton();
            this.FLMain = new FlowLayoutPanel();
            this.tabPage2 = new TabPage();
            this.btnMoving2 = new MyButton();
            this.btnRemoveSpecial2 = new MyButton();
            this.BtnShowAllPart = new MyButton();
            this.dgvPart = new DataGridView();
            this.MemoryNumber = new DataGridViewTextBoxColumn();
            this.PCodeManual = new DataGridViewTextBoxColumn();
            this.pName = new DataGridViewTextBoxColumn();
            this.Price = new DataGridViewTextBoxColumn();
            this.PCode = new DataGridViewTextBoxColumn();
            this.myButton2 = new MyButton();
            this.BtnSend2 = new MyButton();
            this.groupBox1 = new GroupBox();
            this.lblStatus = new Label();
            this.LblNumber = new Label();
            this.LblBuffer = new Label();
            this.lblConType = new Label();
            this.LblPort = new Label();
            this.lblIp = new Label();
            this.lblName = new Label();
            this.Report8Cm = new Stimulsoft.Report.StiReport();
            this.ReportA4 = new Stimulsoft.Report.StiReport();
            this.ReportA5 = new Stimulsoft.Report.StiReport();
            this.pictureBox1 = new PictureBox();
            this.btnPrint = new MyButton();
            this.btnReturn = new MyButton();
            this.panel1.SuspendLayout();
            this.partControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this.dgvPart)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(706, 30);
            this.panel1.TabIndex = 1012;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = DockStyle.Fill;
            this.lblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(704, 28);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "مدیــــــریــــت کـــــالا های تـــــــرازو کارین";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // partControl
            // 
            this.partControl.Controls.Add(this.tabPage1);
            this.partControl.Controls.Add(this.tabPage2);
            this.partControl.Enabled = false;
            this.partControl.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.partControl.Location = new System.Drawing.Point(11, 256);
            this.partControl.Name = "partControl";
            this.partControl.RightToLeftLayout = true;
            this.partControl.SelectedIndex = 0;
            this.partControl.Size = new System.Drawing.Size(692, 355);
            this.partControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnMoving1);
            this.tabPage1.Controls.Add(this.btnRemoveSpecial1);
            this.tabPage1.Controls.Add(this.BtnShowPart);
            this.tabPage1.Controls.Add(this.myButton1);
            this.tabPage1.Controls.Add(this.btnSend);
            this.tabPage1.Controls.Add(this.FLMain);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(684, 322);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "بر اساس کلید ها";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnMoving1
            // 
            this.btnMoving1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnMoving1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnMoving1.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnMoving1.Cursor = Cursors.Hand;
            this.btnMoving1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnMoving1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnMoving1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnMoving1.FlatStyle = FlatStyle.Flat;
            this.btnMoving1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMoving1.ID = ((long)(-1));
            this.btnMoving1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMoving1.Location = new System.Drawing.Point(18, 271);
            this.btnMoving1.Name = "btnMoving1";
            this.btnMoving1.Size = new System.Drawing.Size(178, 40);
            this.btnMoving1.TabIndex = 5;
            this.btnMoving1.Text = "جا به جا کردن کالا ها";
            this.btnMoving1.UseVisualStyleBackColor = false;
            this.btnMoving1.Click += new System.EventHandler(this.btnMoving_Click);
            // 
            // btnRemoveSpecial1
            // 
            this.btnRemoveSpecial1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnRemoveSpecial1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemoveSpecial1.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnRemoveSpecial1.Cursor = Cursors.Hand;
            this.btnRemoveSpecial1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnRemoveSpecial1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnRemoveSpecial1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnRemoveSpecial1.FlatStyle = FlatStyle.Flat;
            this.btnRemoveSpecial1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRemoveSpecial1.ID = ((long)(-1));
            this.btnRemoveSpecial1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoveSpecial1.Location = new System.Drawing.Point(202, 271);
            this.btnRemoveSpecial1.Name = "btnRemoveSpecial1";
            this.btnRemoveSpecial1.Size = new System.Drawing.Size(197, 40);
            this.btnRemoveSpecial1.TabIndex = 4;
            this.btnRemoveSpecial1.Text = "حذف کالا ها در حافظه خاص";
            this.btnRemoveSpecial1.UseVisualStyleBackColor = false;
            this.btnRemoveSpecial1.Click += new System.EventHandler(this.btnRemoveSpecial_Click);
            // 
            // BtnShowPart
            // 
            this.BtnShowPart.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtnShowPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnShowPart.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtnShowPart.Cursor = Cursors.Hand;
            this.BtnShowPart.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnShowPart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnShowPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnShowPart.FlatStyle = FlatStyle.Flat;
            this.BtnShowPart.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnShowPart.ID = ((long)(-1));
            this.BtnShowPart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnShowPart.Location = new System.Drawing.Point(507, 6);
            this.BtnShowPart.Name = "BtnShowPart";
            this.BtnShowPart.Size = new System.Drawing.Size(153, 40);
            this.BtnShowPart.TabIndex = 0;
            this.BtnShowPart.Text = "دریافت کالا ها از ترازو";
            this.BtnShowPart.UseVisualStyleBackColor = false;
            this.BtnShowPart.Click += new System.EventHandler(this.BtnShowPart_Click);
            // 
            // myButton1
            // 
            this.myButton1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.myButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myButton1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myButton1.Cursor = Cursors.Hand;
            this.myButton1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.myButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.myButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.myButton1.FlatStyle = FlatStyle.Flat;
            this.myButton1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.myButton1.ID = ((long)(-1));
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.Location = new System.Drawing.Point(405, 271);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(128, 40);
            this.myButton1.TabIndex = 3;
            this.myButton1.Text = "حذف تمام کالا ها";
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.ClearAllMemory_Click);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSend.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSend.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSend.Cursor = Cursors.Hand;
            this.btnSend.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSend.FlatStyle = FlatStyle.Flat;
            this.btnSend.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSend.ID = ((long)(-1));
            this.btnSend.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSend.Location = new System.Drawing.Point(539, 271);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(128, 40);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "ارسال به ترازو";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // FLMain
            // 
            this.FLMain.FlowDirection = FlowDirection.RightToLeft;
            this.FLMain.Location = new System.Drawing.Point(10, 49);
            this.FLMain.Name = "FLMain";
            this.FLMain.Size = new System.Drawing.Size(664, 210);
            this.FLMain.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnMoving2);
            this.tabPage2.Controls.Add(this.btnRemoveSpecial2);
            this.tabPage2.Controls.Add(this.BtnShowAllPart);
            this.tabPage2.Controls.Add(this.dgvPart);
            this.tabPage2.Controls.Add(this.myButton2);
            this.tabPage2.Controls.Add(this.BtnSend2);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(684, 322);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "بر اساس حافظه";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnMoving2
            // 
            this.btnMoving2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnMoving2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnMoving2.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnMoving2.Cursor = Cursors.Hand;
            this.btnMoving2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnMoving2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnMoving2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnMoving2.FlatStyle = FlatStyle.Flat;
            this.btnMoving2.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMoving2.ID = ((long)(-1));
            this.btnMoving2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMoving2.Location = new System.Drawing.Point(18, 271);
            this.btnMoving2.Name = "btnMoving2";
            this.btnMoving2.Size = new System.Drawing.Size(178, 40);
            this.btnMoving2.TabIndex = 1029;
            this.btnMoving2.Text = "جا به جا کردن کالا ها";
            this.btnMoving2.UseVisualStyleBackColor = false;
            this.btnMoving2.Click += new System.EventHandler(this.btnMoving_Click);
            // 
            // btnRemoveSpecial2
            // 
            this.btnRemoveSpecial2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnRemoveSpecial2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemoveSpecial2.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnRemoveSpecial2.Cursor = Cursors.Hand;
            this.btnRemoveSpecial2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnRemoveSpecial2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnRemoveSpecial2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnRemoveSpecial2.FlatStyle = FlatStyle.Flat;
            this.btnRemoveSpecial2.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRemoveSpecial2.ID = ((long)(-1));
            this.btnRemoveSpecial2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoveSpecial2.Location = new System.Drawing.Point(202, 271);
            this.btnRemoveSpecial2.Name = "btnRemoveSpecial2";
            this.btnRemoveSpecial2.Size = new System.Drawing.Size(197, 40);
            this.btnRemoveSpecial2.TabIndex = 1028;
            this.btnRemoveSpecial2.Text = "حذف کالا ها در حافظه خاص";
            this.btnRemoveSpecial2.UseVisualStyleBackColor = false;
            this.btnRemoveSpecial2.Click += new System.EventHandler(this.btnRemoveSpecial_Click);
            // 
            // BtnShowAllPart
            // 
            this.BtnShowAllPart.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtnShowAllPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnShowAllPart.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtnShowAllPart.Cursor = Cursors.Hand;
            this.BtnShowAllPart.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnShowAllPart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnShowAllPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnShowAllPart.FlatStyle = FlatStyle.Flat;
            this.BtnShowAllPart.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnShowAllPart.ID = ((long)(-1));
            this.BtnShowAllPart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnShowAllPart.Location = new System.Drawing.Point(507, 6);
            this.BtnShowAllPart.Name = "BtnShowAllPart";
            this.BtnShowAllPart.Size = new System.Drawing.Size(153, 40);
            this.BtnShowAllPart.TabIndex = 1027;
            this.BtnShowAllPart.Text = "دریافت کالا ها از ترازو";
            this.BtnShowAllPart.UseVisualStyleBackColor = false;
            this.BtnShowAllPart.Click += new System.EventHandler(this.BtnShowAllPart_Click);
            // 
            // dgvPart
            // 
            this.dgvPart.AccessibleName = ".";
            this.dgvPart.AllowUserToAddRows = false;
            this.dgvPart.AllowUserToDeleteRows = false;
            this.dgvPart.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.dgvPart.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPart.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dgvPart.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPart.BackgroundColor = System.Drawing.Color.White;
            this.dgvPart.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvPart.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPart.ColumnHeadersHeight = 24;
            this.dgvPart.Columns.AddRange(new DataGridViewColumn[] {
            this.MemoryNumber,
            this.PCodeManual,
            this.pName,
            this.Price,
            this.PCode});
            this.dgvPart.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.dgvPart.EnableHeadersVisualStyles = false;
            this.dgvPart.Location = new System.Drawing.Point(6, 50);
            this.dgvPart.MultiSelect = false;
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.RightToLeft = RightToLeft.Yes;
            this.dgvPart.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvPart.RowHeadersVisible = false;
            this.dgvPart.RowHeadersWidth = 10;
            this.dgvPart.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.dgvPart.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPart.RowTemplate.Height = 27;
            this.dgvPart.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvPart.ShowEditingIcon = false;
            this.dgvPart.Size = new System.Drawing.Size(672, 211);
            this.dgvPart.TabIndex = 1026;
            this.dgvPart.TabStop = false;
            this.dgvPart.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvPart_EditingControlShowing);
            this.dgvPart.KeyDown += new KeyEventHandler(this.dgvPart_KeyDown);
            // 
            // MemoryNumber
            // 
            this.MemoryNumber.DataPropertyName = "MemoryNumber";
            this.MemoryNumber.FillWeight = 10.19325F;
            this.MemoryNumber.HeaderText = "شماره حافظه";
            this.MemoryNumber.Name = "MemoryNumber";
            // 
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "Code";
            this.PCodeManual.FillWeight = 20F;
            this.PCodeManual.HeaderText = "کد کالا";
            this.PCodeManual.Name = "PCodeManual";
            // 
            // pName
            // 
            this.pName.DataPropertyName = "Name";
            this.pName.FillWeight = 30F;
            this.pName.HeaderText = "نام کالا";
            this.pName.Name = "pName";
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.Format = "#,###";
            dataGridViewCellStyle4.NullValue = null;
            this.Price.DefaultCellStyle = dataGridViewCellStyle4;
            this.Price.FillWeight = 20F;
            this.Price.HeaderText = "فی";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // PCode
            // 
            this.PCode.DataPropertyName = "Code";
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            // 
            // myButton2
            // 
            this.myButton2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.myButton2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myButton2.BackgroundImageLayout = ImageLayout.Stretch;
            this.myButton2.Cursor = Cursors.Hand;
            this.myButton2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.myButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.myButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.myButton2.FlatStyle = FlatStyle.Flat;
            this.myButton2.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.myButton2.ID = ((long)(-1));
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.Location = new System.Drawing.Point(405, 271);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(128, 40);
            this.myButton2.TabIndex = 1025;
            this.myButton2.Text = "حذف تمام کالا ها";
            this.myButton2.UseVisualStyleBackColor = false;
            this.myButton2.Click += new System.EventHandler(this.ClearAllMemory_Click);
            // 
            // BtnSend2
            // 
            this.BtnSend2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtnSend2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnSend2.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtnSend2.Cursor = Cursors.Hand;
            this.BtnSend2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnSend2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnSend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnSend2.FlatStyle = FlatStyle.Flat;
            this.BtnSend2.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnSend2.ID = ((long)(-1));
            this.BtnSend2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSend2.Location = new System.Drawing.Point(539, 271);
            this.BtnSend2.Name = "BtnSend2";
            this.BtnSend2.Size = new System.Drawing.Size(128, 40);
            this.BtnSend2.TabIndex = 1024;
            this.BtnSend2.Text = "ارسال به ترازو";
            this.BtnSend2.UseVisualStyleBackColor = false;
            this.BtnSend2.Click += new System.EventHandler(this.BtnSend2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblStatus);
            this.groupBox1.Controls.Add(this.LblNumber);
            this.groupBox1.Controls.Add(this.LblBuffer);
            this.groupBox1.Controls.Add(this.lblConType);
            this.groupBox1.Controls.Add(this.LblPort);
            this.groupBox1.Controls.Add(this.lblIp);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(11, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 167);
            this.groupBox1.TabIndex = 1014;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات";
            // 
            // lblStatus
            // 
            this.lblStatus.AccessibleDescription = "آی پی  :";
            this.lblStatus.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblStatus.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(28, 130);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(381, 30);
            this.lblStatus.TabIndex = 131;
            this.lblStatus.Text = "وضعیت اتصال : قطع";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblNumber
            // 
            this.LblNumber.AccessibleDescription = "شماره ترازو :";
            this.LblNumber.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.LblNumber.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblNumber.Location = new System.Drawing.Point(7, 21);
            this.LblNumber.Name = "LblNumber";
            this.LblNumber.Size = new System.Drawing.Size(170, 24);
            this.LblNumber.TabIndex = 130;
            this.LblNumber.Text = "شماره ترازو :";
            // 
            // LblBuffer
            // 
            this.LblBuffer.AccessibleDescription = "ظرفیت داده :";
            this.LblBuffer.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.LblBuffer.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblBuffer.Location = new System.Drawing.Point(7, 99);
            this.LblBuffer.Name = "LblBuffer";
            this.LblBuffer.Size = new System.Drawing.Size(171, 24);
            this.LblBuffer.TabIndex = 129;
            this.LblBuffer.Text = "ظرفیت داده :";
            // 
            // lblConType
            // 
            this.lblConType.AccessibleDescription = "نوع اتصال :";
            this.lblConType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblConType.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblConType.Location = new System.Drawing.Point(7, 60);
            this.lblConType.Name = "lblConType";
            this.lblConType.Size = new System.Drawing.Size(161, 24);
            this.lblConType.TabIndex = 128;
            this.lblConType.Text = "نوع اتصال :";
            // 
            // LblPort
            // 
            this.LblPort.AccessibleDescription = "پورت :";
            this.LblPort.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.LblPort.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblPort.Location = new System.Drawing.Point(182, 99);
            this.LblPort.Name = "LblPort";
            this.LblPort.Size = new System.Drawing.Size(225, 24);
            this.LblPort.TabIndex = 127;
            this.LblPort.Text = "پورت :";
            // 
            // lblIp
            // 
            this.lblIp.AccessibleDescription = "آی پی  :";
            this.lblIp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblIp.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblIp.Location = new System.Drawing.Point(175, 60);
            this.lblIp.Name = "lblIp";
            this.lblIp.Size = new System.Drawing.Size(238, 24);
            this.lblIp.TabIndex = 126;
            this.lblIp.Text = "آی پی  :";
            // 
            // lblName
            // 
            this.lblName.AccessibleDescription = "نام :";
            this.lblName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblName.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblName.Location = new System.Drawing.Point(184, 21);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(207, 24);
            this.lblName.TabIndex = 8;
            this.lblName.Text = "نام :";
            // 
            // Report8Cm
            // 
            this.Report8Cm.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.Report8Cm.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.Report8Cm.ReportAlias = "Report";
            this.Report8Cm.ReportGuid = "f052635788cd48db95851be22993084d";
            this.Report8Cm.ReportName = "Report";
            this.Report8Cm.ReportSource = resources.GetString("Report8Cm.ReportSource");
            this.Report8Cm.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.Report8Cm.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Report8Cm.UseProgressInThread = false;
            // 
            // ReportA4
            // 
            this.ReportA4.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportA4.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.ReportA4.ReportAlias = "Report";
            this.ReportA4.ReportGuid = "5dc25a3a98414d02bef103b42d049c46";
            this.ReportA4.ReportName = "Report";
            this.ReportA4.ReportSource = resources.GetString("ReportA4.ReportSource");
            this.ReportA4.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportA4.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.ReportA4.UseProgressInThread = false;
            // 
            // ReportA5
            // 
            this.ReportA5.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportA5.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.ReportA5.ReportAlias = "Report";
            this.ReportA5.ReportGuid = "13ca725b75184f468aab5234aed2f541";
            this.ReportA5.ReportName = "Report";
            this.ReportA5.ReportSource = resources.GetString("ReportA5.ReportSource");
            this.ReportA5.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportA5.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.ReportA5.UseProgressInThread = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(454, 89);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(244, 190);
            this.pictureBox1.TabIndex = 1013;
            this.pictureBox1.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Top;
            this.btnPrint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPrint.Cursor = Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnPrint.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.btnPrint.ID = ((long)(-1));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(253, 36);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(109, 39);
            this.btnPrint.TabIndex = 1016;
            this.btnPrint.Text = "چاپ لیست کالا ها";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = AnchorStyles.Top;
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = ImageLayout.None;
            this.btnReturn.Cursor = Cursors.Hand;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(365, 36);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 39);
            this.btnReturn.TabIndex = 1015;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmScalePart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 615);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.partControl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(722, 653);
            this.MinimumSize = new System.Drawing.Size(722, 653);
            this.Name = "FrmScalePart";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += new FormClosingEventHandler(this.FrmScalePart_FormClosing);
            this.panel1.ResumeLayout(false);
            this.partControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvPart)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected Panel panel1;
        protected Label lblHeader;
        protected TabControl partControl;
        protected TabPage tabPage1;
        protected TabPage tabPage2;
        protected FlowLayoutPanel FLMain;
        protected PictureBox pictureBox1;
        protected GroupBox groupBox1;
        protected Label lblName;
        protected Label LblNumber;
        protected Label LblBuffer;
        protected Label lblConType;
        protected Label LblPort;
        protected Label lblIp;
        protected Label lblStatus;
        protected MyButton btnSend;
        protected MyButton myButton1;
        protected MyButton myButton2;
        protected MyButton BtnSend2;
        /// <summary>
        /// Grid on the memory tab that all the editing and row handlers above work on.
        /// </summary>
        protected DataGridView dgvPart;
        protected MyButton BtnShowPart;
        protected MyButton BtnShowAllPart;
        /// <summary>
        /// These column Name values are the keys used in every Cells["..."] lookup above, so
        /// renaming a column in the designer breaks those string lookups.
        /// </summary>
        protected DataGridViewTextBoxColumn MemoryNumber;
        protected DataGridViewTextBoxColumn PCodeManual;
        protected DataGridViewTextBoxColumn pName;
        protected DataGridViewTextBoxColumn Price;
        protected DataGridViewTextBoxColumn PCode;
        protected MyButton btnRemoveSpecial1;
        protected MyButton btnRemoveSpecial2;
        protected MyButton btnReturn;
        protected MyButton btnPrint;
        /// <summary>
        /// Report definitions for three page sizes, loaded from the form's resources in
        /// InitializeComponent.
        /// </summary>
        protected Stimulsoft.Report.StiReport Report8Cm;
        protected Stimulsoft.Report.StiReport ReportA4;
        protected Stimulsoft.Report.StiReport ReportA5;
        protected MyButton btnMoving1;
        protected MyButton btnMoving2;
    }
}
