/*
 * Shows the cheques spent on one invoice in a read-only grid and lets the user remove them. In the
 * first mode, a saved invoice code loads its cheques directly. In the second mode, the caller's
 * entry table supplies cheque codes, which select matching rows from the full cheque list. The
 * delete button removes every entry row with the selected cheque's code, unless that cheque's
 * state code is "10", and then rebuilds the grid through the same binding routine.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.Cheque
{
    public class FrmChequeKharji : Form
    {
        private DataGridView gridCheque;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private MyButton btnReturn;
        private Panel panel1;
        private Label label2;
        private MyButton btnDel;
        private DataGridViewTextBoxColumn ChCode;
        private DataGridViewTextBoxColumn IndexCh;
        private DataGridViewTextBoxColumn Serial2;
        private DataGridViewTextBoxColumn ChBankName;
        private DataGridViewTextBoxColumn DaryaftAz2;
        private DataGridViewTextBoxColumn Value2;
        private DataGridViewTextBoxColumn SarResidDate2;
        private DataGridViewTextBoxColumn CashName2;

        /// <summary>
        /// Display index of the current grid row, refreshed on selection change. -1 means nothing
        /// has been selected yet.
        /// </summary>
        private int row = -1;
        /// <summary>
        /// Entry table of spent cheques. In invoice-code mode it stays a new empty table, so the
        /// removal loop finds no rows there.
        /// </summary>
        private DataTable dtKharji = new DataTable();
        /// <summary>
        /// -1 selects entry-table mode in DataSourceGrid. Any other value is passed to the invoice
        /// query.
        /// </summary>
        private int _FacMaliCode = -1;

        private IContainer components = null;

        /// <summary>
        /// Opens the form for a saved invoice, whose cheques are fetched by code when the form
        /// loads.
        /// </summary>
        public FrmChequeKharji(int FacMaliCode)
        {
            InitializeComponent();
            _FacMaliCode = FacMaliCode;
            Interfaces.GlobalInterface(this);
        }

        /// <summary>
        /// The caller's table is kept by reference, so removals here change the caller's entry.
        /// </summary>
        public FrmChequeKharji(DataTable _dtKharji)
        {
            InitializeComponent();
            dtKharji = _dtKharji;
            Interfaces.GlobalInterface(this);
        }

        /// <summary>
        /// Picks the grid source for the current mode. It runs on load and again after each
        /// removal, and any exception is shown through the error handler instead of being thrown.
        /// </summary>
        void DataSourceGrid()
        {
            try
            {
                // Only the designer columns appear, each filled from the source column named by
                // its DataPropertyName.
                gridCheque.AutoGenerateColumns = false;

                // A saved invoice code takes precedence; -1 means the form was opened with an
                // entry table instead.
                if (_FacMaliCode != -1)
                {
                    gridCheque.DataSource = ChequeCls.ShowChequeKharji(_FacMaliCode);
                }
                else
                {               
                    // Full cheque list that the entry codes are matched against.
                    var dt = ChequeCls.ShowChequeInGridShowCheques(1);

                    // An empty or null entry table is bound as is; with a null source the grid
                    // simply shows no rows.
                    if(dtKharji == null || dtKharji.Rows.Count == 0)
                    {
                        gridCheque.DataSource = dtKharji;
                        return;
                    }
                    
                    // Rows already marked Deleted must be skipped: reading a field of a deleted
                    // row throws, so only cheques still in the entry give their codes.
                    var ListIDs = dtKharji.Rows.OfType<DataRow>().Where(p => p.RowState != DataRowState.Deleted)
                        .Select(p => Convert.ToInt32(p["ChequeCode"])).ToList();

                    // The full cheque list is filtered to those codes so the grid gets bank, payer
                    // and cash columns the entry table may not hold.
                    var select = dt.Rows.OfType<DataRow>().Where(p => ListIDs.Contains(Convert.ToInt32(p["ChequeCode"])));
                    
                    // Needed because CopyToDataTable throws when no rows are selected.
                    if (select.Any())
                        gridCheque.DataSource = select.CopyToDataTable();
                    else
                    {
                        // When none of the picked codes match the full list, the raw entry table
                        // is shown instead, so the grid is never left without a source.
                        gridCheque.DataSource = dtKharji;
                    }
                }
                    
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex);
            }
        }

        /// <summary>
        /// CopyToDataTable throws on an empty sequence, so an empty input yields null instead of a
        /// table.
        /// </summary>
        private static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }

        private void FrmChequeKharji_Load(object sender, EventArgs e)
        {
            DataSourceGrid();
            // Thousands separators on the amount, e.g. 1500000 shows as 1,500,000.
            gridCheque.Columns["Value2"].DefaultCellStyle.Format = "#,###";
        }

        /// <summary>
        /// Converts each due-date cell to a Persian calendar string for display only, so the bound
        /// value stays a DateTime.
        /// </summary>
        private void gridCheque_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (gridCheque.Columns[e.ColumnIndex].Index == gridCheque.Columns["SarResidDate2"].Index)
            {
                // Null due dates are left blank rather than converted.
                if(e != null && e.Value != DBNull.Value)
                    e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Removes the selected cheque from the entry table. Errors are shown as a message box
        /// rather than through the error handler.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // row stays -1 until a row is selected, so a click with no selection does nothing.
                if (row > -1)
                {
                    var dt = gridCheque.DataSource as DataTable;
                    if (dt.Rows.Count == 0)
                        return;

                    // row is the grid's display index; the bound item is read through the grid row,
                    // which comes from the filtered copy or the entry table, not dtKharji itself.
                    int chequeCode = Convert.ToInt32(((DataRowView)gridCheque.Rows[row].DataBoundItem)["ChequeCode"]);

                    // Only the first row returned for the code is checked for its state.
                    var dtCh = ChequeCls.ShowChByChequeCode(chequeCode);
                    string ChState = dtCh.Rows[0]["ChStateCode"].ToString();
                    // State code "10" blocks removal, so a bounced cheque stays on the entry.
                    if ((ChState == "10"))// برگشت خورده
                    {
                        MyMessageBox.Show("چک مربوطه برگشت خورده است اجازه حذف ندارید");
                        return;
                    }
                    
                    // Every non-deleted entry row with this code is marked for deletion, so
                    // duplicate entries of one cheque all go.
                    for (var i = 0; i < dtKharji.Rows.Count; i++)
                    {
                        var k = dtKharji.Rows[i];

                        if (k.RowState != DataRowState.Deleted && Convert.ToInt32(k["ChequeCode"]) == chequeCode)
                        {
                            k.Delete();
                        }
                    }
                    // Commits the deletions so the marked rows leave the collection before the
                    // grid is rebound.
                    dtKharji.AcceptChanges();
                    // Rebinding rebuilds the filtered view from the entry table after the removal.
                    DataSourceGrid();
                }

            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps the row index that the delete button reads. A null current row leaves the last
        /// index in place.
        /// </summary>
        private void gridCheque_SelectionChanged(object sender, EventArgs e)
        {
            if (gridCheque.CurrentRow != null)
                row = gridCheque.CurrentRow.Index;
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases designer components before the base form cleans up its controls.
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
        /// Builds the layout: a docked read-only grid with full-row selection, a title panel and
        /// two buttons. The return button is the form's CancelButton and carries
        /// DialogResult.Cancel, so pressing Escape closes the dialog. The two image columns are
        /// configured but never added to the grid's columns.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle serialStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle valueStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cashStyle = new DataGridViewCellStyle();
            this.gridCheque = new DataGridView();
            this.ChCode = new DataGridViewTextBoxColumn();
            this.IndexCh = new DataGridViewTextBoxColumn();
            this.Serial2 = new DataGridViewTextBoxColumn();
            this.ChBankName = new DataGridViewTextBoxColumn();
            this.DaryaftAz2 = new DataGridViewTextBoxColumn();
            this.Value2 = new DataGridViewTextBoxColumn();
            this.SarResidDate2 = new DataGridViewTextBoxColumn();
            this.CashName2 = new DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new DataGridViewImageColumn();
            this.btnReturn = new MyButton();
            this.panel1 = new Panel();
            this.label2 = new Label();
            this.btnDel = new MyButton();
            ((ISupportInitialize)(this.gridCheque)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridCheque
            // 
            this.gridCheque.AllowUserToAddRows = false;
            this.gridCheque.AllowUserToDeleteRows = false;
            this.gridCheque.AllowUserToOrderColumns = true;
            alternatingStyle.BackColor = Color.LightCyan;
            this.gridCheque.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.gridCheque.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCheque.BackgroundColor = Color.White;
            this.gridCheque.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCheque.Columns.AddRange(new DataGridViewColumn[] {
            this.ChCode,
            this.IndexCh,
            this.Serial2,
            this.ChBankName,
            this.DaryaftAz2,
            this.Value2,
            this.SarResidDate2,
            this.CashName2});
            this.gridCheque.Dock = DockStyle.Bottom;
            this.gridCheque.Location = new Point(0, 88);
            this.gridCheque.Margin = new Padding(4, 5, 4, 5);
            this.gridCheque.Name = "gridCheque";
            this.gridCheque.ReadOnly = true;
            this.gridCheque.RowHeadersVisible = false;
            this.gridCheque.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridCheque.Size = new Size(736, 447);
            this.gridCheque.TabIndex = 2;
            this.gridCheque.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridCheque_CellFormatting);
            this.gridCheque.SelectionChanged += new EventHandler(this.gridCheque_SelectionChanged);
            // 
            // ChCode
            // 
            this.ChCode.DataPropertyName = "ChCode";
            this.ChCode.HeaderText = "ChequeCode2";
            this.ChCode.Name = "ChCode";
            this.ChCode.ReadOnly = true;
            this.ChCode.Visible = false;
            // 
            // IndexCh
            // 
            this.IndexCh.DataPropertyName = "IndexCh";
            this.IndexCh.FillWeight = 25F;
            this.IndexCh.HeaderText = "د.چک";
            this.IndexCh.Name = "IndexCh";
            this.IndexCh.ReadOnly = true;
            // 
            // Serial2
            // 
            this.Serial2.DataPropertyName = "Serial";
            serialStyle.BackColor = Color.Wheat;
            serialStyle.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Serial2.DefaultCellStyle = serialStyle;
            this.Serial2.FillWeight = 70F;
            this.Serial2.HeaderText = "سریال";
            this.Serial2.Name = "Serial2";
            this.Serial2.ReadOnly = true;
            // 
            // ChBankName
            // 
            this.ChBankName.DataPropertyName = "ChBankName";
            this.ChBankName.FillWeight = 80F;
            this.ChBankName.HeaderText = "بانک";
            this.ChBankName.Name = "ChBankName";
            this.ChBankName.ReadOnly = true;
            // 
            // DaryaftAz2
            // 
            this.DaryaftAz2.DataPropertyName = "DaryaftAz";
            this.DaryaftAz2.HeaderText = "دریافت از";
            this.DaryaftAz2.Name = "DaryaftAz2";
            this.DaryaftAz2.ReadOnly = true;
            // 
            // Value2
            // 
            this.Value2.DataPropertyName = "Value";
            valueStyle.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            valueStyle.ForeColor = Color.Red;
            this.Value2.DefaultCellStyle = valueStyle;
            this.Value2.FillWeight = 70F;
            this.Value2.HeaderText = "مبلغ";
            this.Value2.Name = "Value2";
            this.Value2.ReadOnly = true;
            // 
            // SarResidDate2
            // 
            this.SarResidDate2.DataPropertyName = "SarResidDate";
            this.SarResidDate2.HeaderText = "سررسید";
            this.SarResidDate2.Name = "SarResidDate2";
            this.SarResidDate2.ReadOnly = true;
            // 
            // CashName2
            // 
            this.CashName2.DataPropertyName = "CashName";
            cashStyle.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.CashName2.DefaultCellStyle = cashStyle;
            this.CashName2.HeaderText = "صندوق/ حساب ";
            this.CashName2.Name = "CashName2";
            this.CashName2.ReadOnly = true;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 30F;
            this.dataGridViewImageColumn1.HeaderText = "رسید چک";
            this.dataGridViewImageColumn1.Image = Resources.printPic;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 32;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.FillWeight = 30F;
            this.dataGridViewImageColumn2.HeaderText = "حذف";
            this.dataGridViewImageColumn2.Image = Resources.dialog_cancel;
            this.dataGridViewImageColumn2.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Visible = false;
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
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = Resources._return;
            this.btnReturn.Location = new Point(386, 40);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(75, 40);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(736, 34);
            this.panel1.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(0, 0);
            this.label2.Margin = new Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(734, 32);
            this.label2.TabIndex = 6;
            this.label2.Text = "چک های خرج شده";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.Click += new EventHandler(this.label2_Click);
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
            this.btnDel.Image = Resources.del0;
            this.btnDel.Location = new Point(300, 40);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(75, 40);
            this.btnDel.TabIndex = 8;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // FrmChequeKharji
            // 
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(736, 535);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.gridCheque);
            this.Font = new Font("B Nazanin", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FrmChequeKharji";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmChequeKharji_Load);
            ((ISupportInitialize)(this.gridCheque)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
