/*
 * A screen that lists deleted invoices and restores one of them. On load, UISetting configures the
 * grid and ShowFacDeleted binds the rows returned by FacDeletedCls. The grid handlers do several
 * jobs: they record the current row in SelectedRow, toggle the Select cell, show CreationDate as a
 * Persian date and open a detail dialog on double-click. The restore button reads the highlighted
 * row's FacMaliCode and fetches that invoice's header and line items. It then rebuilds empty card
 * and cheque tables and passes everything to either the sales insert or the purchase insert,
 * depending on FMTypeCode. SelectedRow is the shared state: SelectionChanged writes it, and the
 * Space handler and the restore handler read it.
 */
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace View.Factor
{
#pragma warning disable CS0108
    public class FrmBazyabiFac : Form
    {
        /// <summary>
        /// Holds the Select value last read by SelectFacdeleted. It is only read and written inside
        /// that method.
        /// </summary>
        private bool select1;
        private DataGridView gridBazyabiFac;
        private Label label1;
        private MyButton btnReturn;
        private MyButton btnBack;
        private DataGridViewTextBoxColumn FacMaliCode;
        private DataGridViewTextBoxColumn FacMaliCodeManual;
        private DataGridViewTextBoxColumn LNameFName;
        private DataGridViewTextBoxColumn SCode;
        private DataGridViewTextBoxColumn CreationDate;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn FMTypeCode;
        private DataGridViewTextBoxColumn CommentFac;
        private DataGridViewCheckBoxColumn select;
        private DataGridViewTextBoxColumn Radif;
        public DataTable dtFac = new DataTable();
        /// <summary>
        /// SelectedRow stays at -1 until the grid reports a current row. The space key and restore
        /// handlers check for -1 before using it.
        /// </summary>
        private int SelectedColumn = -1;
        private int SelectedRow = -1;
        /// <summary>
        /// Card, cheque and dtkharji payment tables that are handed to the insert calls.
        /// btnBack_Click rebuilds chandDt and dtch before each restore, so they never carry rows
        /// from an earlier one.
        /// </summary>
        private DataTable chandDt = null;
        private DataTable dtch = null;
        private DataTable dtkharji = null;
        private bool facdeleted = false;
        private IContainer components = null;
        /// <summary>
        /// Only the controls and event wiring are built here. The grid stays unbound until the Load
        /// handler runs.
        /// </summary>
        public FrmBazyabiFac()
        {
            this.InitializeComponent();
        }

        private void myButton2_Click(object sender, EventArgs e) 
        {
        }

        private void btnReturn_Click(object sender, EventArgs e) => this.Close();

        private void FrmBazyabiFac_Load(object sender, EventArgs e)
        {
            this.UISetting();
            this.ShowFacDeleted();
        }

        /// <summary>
        /// Enter is consumed here and Escape closes the form. The override returns true in every
        /// case, so no key is passed on to base.ProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
                return true;
            if (keyData == Keys.Escape)
                this.Close();
            return true;
        }

        /// <summary>
        /// Binds the grid directly to the table returned by FacDeletedCls. Restores and toggles
        /// then read cell values from the bound rows by column name.
        /// </summary>
        private void ShowFacDeleted()
        {
            this.gridBazyabiFac.DataSource = FacDeletedCls.ShowFacMaliDeletedIngrid();
            if (this.gridBazyabiFac.Rows.Count >= -1)
                return;
            MyMessageBox.Show("فاکتوری جهت بازگردانی موجود نیست", "خطا", MyMessageBox.Icon.Warning);
            this.Close();
        }

        /// <summary>
        /// Toggles the Select cell of SelectedRow, which is the row last reported by
        /// SelectionChanged, not CurrentRow. It writes a bool, while SelectFacdeleted writes the
        /// strings "True" and "False".
        /// </summary>
        private void SelectFacMaliDeleted()
        {
            // The Select cell is toggled. A null or DBNull value converts to false, so an unset
            // cell becomes ticked.
            this.gridBazyabiFac.Rows[this.SelectedRow].Cells["Select"].Value = !Convert.ToBoolean(this.gridBazyabiFac.Rows[this.SelectedRow].Cells["Select"].Value);
        }

        private void UISetting()
        {
            // For example, 1234567 displays as 1,234,567, and a value of 0 displays as an empty
            // string, because every digit in the "#,###" pattern is optional.
            this.gridBazyabiFac.Columns["Price"].DefaultCellStyle.Format = "#,###";
            // This is set before AutoGenerateColumns is turned off. The load handler runs
            // UISetting before binding data, so only the designer columns are shown.
            this.gridBazyabiFac.GridSaveSelectedRow(true);
            Interfaces.GlobalInterface(this);
            // With auto-generation off, data columns not mapped through DataPropertyName are
            // ignored by the grid.
            this.gridBazyabiFac.AutoGenerateColumns = false;
        }

        private void gridBazyabiFac_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Looking up a column by name is case-insensitive, so "Select" finds the designer
            // column named "select".
            if (e.ColumnIndex == this.gridBazyabiFac.Columns["Select"].Index)
                this.gridBazyabiFac.Cursor = Cursors.Hand;
            else
                this.gridBazyabiFac.Cursor = Cursors.Arrow;
        }

        private void gridBazyabiFac_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only CreationDate cells are converted. Null database values are left as they are, so
            // Convert.ToDateTime never sees DBNull.
            if (this.gridBazyabiFac.Columns[e.ColumnIndex].Index != this.gridBazyabiFac.Columns["CreationDate"].Index || e.Value == DBNull.Value)
                return;
            // The stored date value is kept, and only its display text becomes a Persian calendar
            // date.
            e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
        }

        private void gridBazyabiFac_SelectionChanged(object sender, EventArgs e)
        {
            // When the grid has no current row, for example after it is emptied, SelectedRow keeps
            // its previous value instead of going back to -1.
            if (this.gridBazyabiFac.CurrentRow == null)
                return;
            // The index is recorded whenever the current row changes, because the grid may be
            // re-sorted or re-bound and row positions move.
            this.SelectedRow = this.gridBazyabiFac.CurrentRow.Index;
        }

        /// <summary>
        /// When a Space key-down reaches this handler, it toggles the stored row. Other keys and
        /// the -1 start state do nothing.
        /// </summary>
        private void gridBazyabiFac_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.SelectedRow == -1 || e.KeyCode != Keys.Space)
                return;
            this.SelectFacMaliDeleted();
        }

        private void gridBazyabiFac_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row (index -1) is ignored.
            if (e.RowIndex == -1 || e.ColumnIndex != this.gridBazyabiFac.Columns["Select"].Index)
                return;
            // Acts on CurrentRow through SelectFacdeleted, whereas the Space key path acts on
            // SelectedRow.
            this.SelectFacdeleted();
        }

        private void gridBazyabiFac_CellMouseDoubleClick(
          object sender,
          DataGridViewCellMouseEventArgs e)
        {
            // A double-click on a header row skips the dialog, but OpenFacDeleted below still runs
            // for every double-click.
            if (e.RowIndex != -1)
            {
                // FacMaliCode is a hidden column that keeps the invoice key for opening its
                // details.
                int facMaliCode = Convert.ToInt32(this.gridBazyabiFac.Rows[e.RowIndex].Cells["FacMaliCode"].Value);
                // Opens the detail dialog for the clicked invoice's key, with null as the second
                // argument.
                Controller.ShowForms.FactorDeletedFolder.FrmFactorDeletedDialog(facMaliCode, null);
            }
            this.OpenFacDeleted();
        }

        private void OpenFacDeleted()
        {
        }

        private void CreadteCartDt()
        {
            // Column names and types here must match what the sales and purchase insert calls read
            // from the card table.
            this.chandDt = new DataTable();
            this.chandDt.Columns.Add("BankAccCode", typeof(int));
            this.chandDt.Columns.Add("Value", typeof(long));
            this.chandDt.Columns.Add("CartCode", typeof(int));
            this.chandDt.Columns.Add("AccBank", typeof(string));
            this.chandDt.Columns.Add("PayedCode", typeof(string));
            this.chandDt.Columns.Add("Comment", typeof(string));
        }

        private void CreateDtCheque()
        {
            // The cheque table layout is passed to both insert calls. Its columns must keep these
            // names and types.
            this.dtch = new DataTable();
            this.dtch.Columns.Add("ChequeCode", typeof(int));
            // ChType, ChState and the other byte columns accept only values from 0 to 255. A
            // larger value fails when a row is added.
            this.dtch.Columns.Add("ChType", typeof(byte));
            this.dtch.Columns.Add("ChBank", typeof(int));
            this.dtch.Columns.Add("Serial", typeof(long));
            this.dtch.Columns.Add("CreationDate", typeof(DateTime));
            this.dtch.Columns.Add("SarResidDate", typeof(DateTime));
            this.dtch.Columns.Add("Value", typeof(long));
            this.dtch.Columns.Add("ChState", typeof(byte));
            // CashCode and BankAccCode have no type given, so DataTable makes them string columns,
            // unlike the typed columns around them.
            this.dtch.Columns.Add("CashCode");
            this.dtch.Columns.Add("BankAccCode");
            this.dtch.Columns.Add("Comment", typeof(string));
            this.dtch.Columns.Add("IsAvailable", typeof(bool));
            this.dtch.Columns.Add("DP", typeof(string));
            this.dtch.Columns.Add("ChTypeName", typeof(string));
            this.dtch.Columns.Add("ChBankName", typeof(string));
            this.dtch.Columns.Add("ChStateName", typeof(string));
            this.dtch.Columns.Add("CashName", typeof(string));
            this.dtch.Columns.Add("BankAccOther", typeof(string));
            this.dtch.Columns.Add("DPName", typeof(string));
            this.dtch.Columns.Add("IndexCh", typeof(int));
        }

        /// <summary>
        /// All three columns are added without a type and so hold strings. In the code shown, this
        /// method is not called from btnBack_Click.
        /// </summary>
        private void CreadteChDt()
        {
            this.dtkharji = new DataTable();
            this.dtkharji.Columns.Add("ChequeCode");
            this.dtkharji.Columns.Add("Value");
            this.dtkharji.Columns.Add("ChStateCode");
        }

        /// <summary>
        /// If the form is shown with ShowDialog, btnBack's DialogResult of Cancel also closes it
        /// after this handler returns.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // The confirmation is asked before the row check, so the question is shown even when
            // no row has been selected.
            if (MyMessageBox.Show("آیا از بازیابی این فاکتور اطمینان دارید؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) != MyMessageBox.Result.Yes || this.SelectedRow <= -1)
                return;
            // The restore acts on the highlighted row (SelectedRow), not on rows ticked in the
            // Select column.
            int facMaliCode = Convert.ToInt32(this.gridBazyabiFac.Rows[this.SelectedRow].Cells["FacMaliCode"].Value);
            // dtflist holds the invoice's line items and is passed unchanged to whichever insert
            // runs. dataTable holds the stored header, and only its first row is read.
            DataTable dtflist = FacDeletedCls.ShowFacListDT(facMaliCode);
            DataTable dataTable = FacDeletedCls.ShowFacMali(facMaliCode);
            // The card and cheque tables are rebuilt on every restore, so each insert gets fresh,
            // empty tables with the column layout the insert methods receive.
            this.CreadteCartDt();
            this.CreateDtCheque();
            // If no stored invoice header is found for the code, nothing is inserted.
            if (dataTable.Rows.Count <= 0)
                return;
            // Convert.ToInt32 throws if FMTypeCode is DBNull, and the same applies to the other
            // header conversions below. For example, type code 16 goes to InsertForosh and type
            // code 5 goes to InsertKharid.
            int fmTypeCode = Convert.ToInt32(dataTable.Rows[0]["FMTypeCode"]);
            // FMTypeCode 16 and 17 are restored through the sales insert. Every other type code is
            // restored through the purchase insert.
            if (fmTypeCode == 16 || fmTypeCode == 17)
            {
                // Both totals arguments are filled from TakhfifSatri, and the payment tables go in
                // as the empty tables built above, so the restored invoice carries no card or
                // cheque payments.
                FacCls.InsertForosh(Convert.ToInt64(dataTable.Rows[0]["FacMaliCodeManual"]), Utility.CheckTxtLong(dataTable.Rows[0]["FMNumber"].ToString()), false, false, fmTypeCode, -1, Convert.ToInt32(dataTable.Rows[0]["CCode"]), Convert.ToDateTime(dataTable.Rows[0]["CreationDate"]), Convert.ToInt64(dataTable.Rows[0]["Price"]), "", 0L, null, 0L, null, 0L, 0L, Convert.ToInt64(dataTable.Rows[0]["TakhfifSatri"]), 0L, Convert.ToInt64(dataTable.Rows[0]["SumMaliat"]), Convert.ToInt64(dataTable.Rows[0]["SumAvarez"]), 0.0f, 0L, Convert.ToInt64(dataTable.Rows[0]["TakhfifSatri"]), this.chandDt, this.dtch, dtflist, AutenticationCls.usercode, 0, dataTable.Rows[0]["LNameFName"].ToString(), "", null, 0L, null, false, 1, 0.0f, 0.0f, false, false, false, "", 0, null, 0, 0L, 0L, false, 0L, -1L, null, 0L, false, false, 0, 0.0f, 0L, 0, 0.0f, true, 0);
                // The success message is shown before RemoveFacMaliDeleted runs. If that removal
                // throws, the user has already seen the success message.
                MyMessageBox.Show("بازیابی با موفقیت انجام شد", "", MyMessageBox.Icon.Info);
                // The deleted-list entry is removed only after the sales invoice has been
                // inserted. If the insert throws, this line is never reached and the entry stays
                // in the list.
                FacDeletedCls.RemoveFacMaliDeleted(facMaliCode);
            }
            else
            {
                // The purchase branch leaves the deleted-list entry in place, so a restored
                // purchase invoice still shows on this screen afterwards.
                FacCls.InsertKharid(Convert.ToInt64(dataTable.Rows[0]["FacMaliCodeManual"]), Utility.CheckTxtLong(dataTable.Rows[0]["FMNumber"].ToString()), fmTypeCode, Convert.ToInt32(dataTable.Rows[0]["CCode"]), false, Convert.ToDateTime(dataTable.Rows[0]["CreationDate"]), Convert.ToInt64(dataTable.Rows[0]["Price"]), "", 0L, null, 0L, null, 0L, 0L, Convert.ToInt64(dataTable.Rows[0]["TakhfifSatri"]), 0L, Convert.ToInt64(dataTable.Rows[0]["SumMaliat"]), Convert.ToInt64(dataTable.Rows[0]["SumAvarez"]), 0.0f, 0L, Convert.ToInt64(dataTable.Rows[0]["TakhfifSatri"]), this.chandDt, this.dtch, this.dtkharji, dtflist, AutenticationCls.usercode, 0, dataTable.Rows[0]["LNameFName"].ToString(), "", null, 0L, 0L, 0.0f, 0.0f, false, false, false, null, null, 0L, 0.0f, 0L, 0, 0.0f, true, 0);
            }
        }

        /// <summary>
        /// Reads and writes the Select cell of CurrentRow. The early return covers a grid with no
        /// current cell, such as an empty one.
        /// </summary>
        private void SelectFacdeleted()
        {
            try
            {
                // The grid is focused before CurrentCell is read, so the cell being toggled is the
                // grid's own current cell.
                this.gridBazyabiFac.Focus();
                if (this.gridBazyabiFac.CurrentCell == null)
                    return;
                // A string "True"/"False" is written back, and Convert.ToBoolean parses it on the
                // next toggle.
                this.select1 = Convert.ToBoolean(this.gridBazyabiFac.Rows[this.gridBazyabiFac.CurrentRow.Index].Cells["Select"].Value);
                if (!this.select1)
                    this.gridBazyabiFac.Rows[this.gridBazyabiFac.CurrentRow.Index].Cells["Select"].Value = "True";
                else
                    this.gridBazyabiFac.Rows[this.gridBazyabiFac.CurrentRow.Index].Cells["Select"].Value = "False";
            }
            catch (Exception ex)
            {
                // Any failure while toggling is shown to the user instead of being raised, and the
                // method name is included in the message.
                MyMessageBox.Show("خطا در هنگام انتخاب فاکتور\n" + ex.Message + "\n SelectFacdeleted\nFrmBazyabiFac", "", MyMessageBox.Icon.Info);
            }
        }

        /// <summary>
        /// components is disposed only on an explicit dispose. The base call then disposes the
        /// child controls added in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a read-only, single-selection, full-row grid with ten columns. Nine of them are
        /// bound through DataPropertyName, while Radif has none and stays empty. FacMaliCode,
        /// select and Radif are hidden. The CellClick, CellFormatting, CellMouseDoubleClick,
        /// CellMouseEnter, SelectionChanged and KeyDown handlers are attached to the grid, and the
        /// Load handler to the form. btnBack is the form's CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.gridBazyabiFac = new DataGridView();
            this.FacMaliCode = new DataGridViewTextBoxColumn();
            this.FacMaliCodeManual = new DataGridViewTextBoxColumn();
            this.LNameFName = new DataGridViewTextBoxColumn();
            this.SCode = new DataGridViewTextBoxColumn();
            this.CreationDate = new DataGridViewTextBoxColumn();
            this.Price = new DataGridViewTextBoxColumn();
            this.FMTypeCode = new DataGridViewTextBoxColumn();
            this.CommentFac = new DataGridViewTextBoxColumn();
            this.select = new DataGridViewCheckBoxColumn();
            this.Radif = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.btnBack = new MyButton();
            this.btnReturn = new MyButton();
            ((ISupportInitialize)this.gridBazyabiFac).BeginInit();
            this.SuspendLayout();
            this.gridBazyabiFac.AllowUserToAddRows = false;
            this.gridBazyabiFac.AllowUserToDeleteRows = false;
            this.gridBazyabiFac.AllowUserToOrderColumns = true;
            this.gridBazyabiFac.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.LightCyan;
            dataGridViewCellStyle1.Font = new Font("B Titr", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.gridBazyabiFac.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridBazyabiFac.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridBazyabiFac.BackgroundColor = Color.White;
            this.gridBazyabiFac.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridBazyabiFac.Columns.AddRange(new DataGridViewColumn[10]
            {
        (DataGridViewColumn) this.FacMaliCode,
        (DataGridViewColumn) this.FacMaliCodeManual,
        (DataGridViewColumn) this.LNameFName,
        (DataGridViewColumn) this.SCode,
        (DataGridViewColumn) this.CreationDate,
        (DataGridViewColumn) this.Price,
        (DataGridViewColumn) this.FMTypeCode,
        (DataGridViewColumn) this.CommentFac,
        (DataGridViewColumn) this.select,
        (DataGridViewColumn) this.Radif
            });
            this.gridBazyabiFac.Dock = DockStyle.Bottom;
            this.gridBazyabiFac.Location = new Point(0, 79);
            this.gridBazyabiFac.Margin = new Padding(4, 5, 4, 5);
            this.gridBazyabiFac.MultiSelect = false;
            this.gridBazyabiFac.Name = "gridBazyabiFac";
            this.gridBazyabiFac.ReadOnly = true;
            this.gridBazyabiFac.RightToLeft = RightToLeft.Yes;
            this.gridBazyabiFac.RowHeadersVisible = false;
            this.gridBazyabiFac.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridBazyabiFac.ShowEditingIcon = false;
            this.gridBazyabiFac.Size = new Size(974, 598);
            this.gridBazyabiFac.TabIndex = 1;
            this.gridBazyabiFac.CellClick += new DataGridViewCellEventHandler(this.gridBazyabiFac_CellClick);
            this.gridBazyabiFac.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridBazyabiFac_CellFormatting);
            this.gridBazyabiFac.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.gridBazyabiFac_CellMouseDoubleClick);
            this.gridBazyabiFac.CellMouseEnter += new DataGridViewCellEventHandler(this.gridBazyabiFac_CellMouseEnter);
            this.gridBazyabiFac.SelectionChanged += new EventHandler(this.gridBazyabiFac_SelectionChanged);
            this.gridBazyabiFac.KeyDown += new KeyEventHandler(this.gridBazyabiFac_KeyDown);
            this.FacMaliCode.DataPropertyName = "FacMaliCode";
            this.FacMaliCode.FillWeight = 1f;
            this.FacMaliCode.HeaderText = "FacMaliCode";
            this.FacMaliCode.Name = "FacMaliCode";
            this.FacMaliCode.ReadOnly = true;
            this.FacMaliCode.Visible = false;
            this.FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
            dataGridViewCellStyle2.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 224, 192);
            this.FacMaliCodeManual.DefaultCellStyle = dataGridViewCellStyle2;
            this.FacMaliCodeManual.FillWeight = 11f;
            this.FacMaliCodeManual.HeaderText = "کد مشتری";
            this.FacMaliCodeManual.Name = "FacMaliCodeManual";
            this.FacMaliCodeManual.ReadOnly = true;
            this.LNameFName.DataPropertyName = "LNameFName";
            dataGridViewCellStyle3.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 192, 192);
            dataGridViewCellStyle3.Font = new Font("B Yekan", 11.25f);
            dataGridViewCellStyle3.Format = "#,###";
            this.LNameFName.DefaultCellStyle = dataGridViewCellStyle3;
            this.LNameFName.FillWeight = 35f;
            this.LNameFName.HeaderText = "طرف حساب";
            this.LNameFName.Name = "LNameFName";
            this.LNameFName.ReadOnly = true;
            this.SCode.DataPropertyName = "SCode";
            this.SCode.FillWeight = 20f;
            this.SCode.HeaderText = "ش.سند";
            this.SCode.Name = "SCode";
            this.SCode.ReadOnly = true;
            this.CreationDate.DataPropertyName = "CreationDate";
            this.CreationDate.FillWeight = 30f;
            this.CreationDate.HeaderText = "تاریخ";
            this.CreationDate.Name = "CreationDate";
            this.CreationDate.ReadOnly = true;
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle4.BackColor = Color.FromArgb(byte.MaxValue, 192, byte.MaxValue, 192);
            dataGridViewCellStyle4.Font = new Font("B Yekan", 11.25f);
            this.Price.DefaultCellStyle = dataGridViewCellStyle4;
            this.Price.FillWeight = 35f;
            this.Price.HeaderText = "مبلغ";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.FMTypeCode.DataPropertyName = "FMTypeCode";
            this.FMTypeCode.FillWeight = 30f;
            this.FMTypeCode.HeaderText = "کد نوع";
            this.FMTypeCode.Name = "FMTypeCode";
            this.FMTypeCode.ReadOnly = true;
            this.CommentFac.DataPropertyName = "CommentFac";
            this.CommentFac.FillWeight = 75f;
            this.CommentFac.HeaderText = "شرح";
            this.CommentFac.Name = "CommentFac";
            this.CommentFac.ReadOnly = true;
            this.select.DataPropertyName = "select";
            this.select.FillWeight = 30f;
            this.select.HeaderText = "انتخاب";
            this.select.Name = "select";
            this.select.ReadOnly = true;
            this.select.Visible = false;
            this.Radif.FillWeight = 20f;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            this.Radif.Visible = false;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("B Titr", 11.25f, FontStyle.Bold);
            this.label1.Location = new Point(0, 0);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(974, 28);
            this.label1.TabIndex = 4;
            this.label1.Text = "بازگردانی فاکتور";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.btnBack.Anchor = AnchorStyles.Top;
            this.btnBack.BackColor = Color.WhiteSmoke;
            this.btnBack.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnBack.Cursor = Cursors.Hand;
            this.btnBack.DialogResult = DialogResult.Cancel;
            this.btnBack.FlatAppearance.BorderColor = Color.Teal;
            this.btnBack.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnBack.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnBack.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.btnBack.ID = -1L;
            this.btnBack.Image = (Image)Resources.restore;
            this.btnBack.ImageAlign = ContentAlignment.MiddleRight;
            this.btnBack.Location = new Point(385, 33);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(91, 40);
            this.btnBack.TabIndex = 7;
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            this.btnReturn.Anchor = AnchorStyles.Top;
            this.btnReturn.BackColor = Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = ImageLayout.None;
            this.btnReturn.Cursor = Cursors.Hand;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = (Image)Resources._return;
            this.btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            this.btnReturn.Location = new Point(495, 33);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(91, 40);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = (IButtonControl)this.btnBack;
            this.ClientSize = new Size(974, 677);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridBazyabiFac);
            this.Cursor = Cursors.Hand;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = nameof(FrmBazyabiFac);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmBazyabiFac_Load);
            ((ISupportInitialize)this.gridBazyabiFac).EndInit();
            this.ResumeLayout(false);
        }
    }
}
