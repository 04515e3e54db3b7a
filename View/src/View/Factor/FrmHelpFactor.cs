/*
 * A borderless, right-to-left help dialog that lists keyboard shortcuts in a two-column, read-only
 * grid. Column 0 holds a label and column 1 holds the shortcut text. The constructor argument
 * chooses which fixed list is loaded. When the user presses Enter or double-clicks a row, the
 * shortcut text of the last selected row is copied into KeysType and the form closes, so the
 * caller can read it after the dialog returns. Pressing Escape or the cancel button closes the
 * form and leaves KeysType empty.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Xml.Linq;

namespace View.Factor
{
    /// <summary>
    /// All controls are built in code by InitializeComponent, which both constructors must call
    /// before any grid is filled or styled.
    /// </summary>
    public class FrmHelpFactor : Form
    {
        private PictureBox pictureBox1;
        private Label label1;
        private Panel panel1;
        private Panel panel2;
        private DataGridView gridHelp;
        /// <summary>
        /// This button is the form's CancelButton and has DialogResult.Cancel, so clicking it
        /// closes the dialog without touching KeysType.
        /// </summary>
        private MyButton btnReturn;
        /// <summary>
        /// Its column Name is "Type" and it holds the label shown to the user.
        /// </summary>
        private DataGridViewTextBoxColumn Type;
        /// <summary>
        /// Its column Name is "Key", and SelectType looks up the cell by that name, so renaming the
        /// column breaks selection.
        /// </summary>
        private DataGridViewTextBoxColumn Key;
        /// <summary>
        /// Index of the current grid row, kept up to date by gridHelp_SelectionChanged. It stays at
        /// -1 until a row becomes current, and while it is -1 SelectType does nothing.
        /// </summary>
        private int row = -1;
        /// <summary>
        /// Result of the dialog. It stays empty unless SelectType runs on a valid row.
        /// </summary>
        public string KeysType = string.Empty;
        /// <summary>
        /// List selector passed to the second constructor: 12 loads AddGridRowssellfac and 1 loads
        /// AddGridRowsMain.
        /// </summary>
        private int _show = 0;
        private IContainer components = null;

        #region ctor

        /// <summary>
        /// Without an argument, the list from AddGridRows is shown.
        /// </summary>
        public FrmHelpFactor()
        {
            InitializeComponent();
            UISetting();
        }

        public FrmHelpFactor(int sellfac)
        {
            _show = sellfac;
            InitializeComponent();

            // Any value other than 12 or 1 leaves the grid empty with no row selected. In that
            // case SelectType can never set KeysType.
            if (_show == 12)
                UISettingsellfac();
            else if (_show == 1)
                UISettingMain();
        }
        #endregion

        #region Methods
        /// <summary>
        /// The rows must be added before Rows[0] is selected, because selecting on an empty grid
        /// would index past its end. Column 0 is right-aligned to fit the right-to-left labels.
        /// </summary>
        void UISetting()
        {
            gridHelp.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridHelp.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            AddGridRows();
            gridHelp.Rows[0].Selected = true;
            gridHelp.Focus();
        }
        void UISettingsellfac()
        {
            gridHelp.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridHelp.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            AddGridRowssellfac();
            gridHelp.Rows[0].Selected = true;
            gridHelp.Focus();
        }

        void UISettingMain()
        {
            gridHelp.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridHelp.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            AddGridRowsMain();
            gridHelp.Rows[0].Selected = true;
            gridHelp.Focus();
        }
        /// <summary>
        /// Runs before the grid sees the key, so Enter and Escape are handled at form level here.
        /// When Interfaces.DefaultShortCuts returns true, the method returns true and the key goes
        /// no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!Interfaces.DefaultShortCuts(keyData, "", false))
            {

                // Enter selects the current row's shortcut and closes the form. Because Enter is
                // not Escape, control then falls to the else branch and the key is also passed to
                // the base handler.
                if (keyData == Keys.Enter)
                {
                    SelectType();

                }
                // Escape closes the form without setting KeysType.
                if (keyData == Keys.Escape)
                {
                    this.Close();
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            // Reached after DefaultShortCuts handles the key or after Escape, and marks the key as
            // processed.
            return true;
        }

        /// <summary>
        /// Each Rows.Add appends one row, and the next lines fill that row through a hard-coded
        /// index, so the indices must follow the call order exactly. This list builds 16 rows,
        /// indices 0 to 15. For example, inserting a new entry after index 3 means renumbering
        /// every later index, or a cell would land in the wrong row or fall out of range.
        /// </summary>
        private void AddGridRows()
        {

            gridHelp.Rows.Add();
            gridHelp.Rows[0].Cells[0].Value = "تسویه فاکتور";
            gridHelp.Rows[0].Cells[1].Value = "F3";

            gridHelp.Rows.Add();
            gridHelp.Rows[1].Cells[0].Value = "سابقه فاکتور";
            gridHelp.Rows[1].Cells[1].Value = "F4";


            gridHelp.Rows.Add();
            gridHelp.Rows[2].Cells[0].Value = "مشتری جدید";
            gridHelp.Rows[2].Cells[1].Value = "F5";


            gridHelp.Rows.Add();
            gridHelp.Rows[3].Cells[0].Value = "سابقه کالاهای مشتری";
            gridHelp.Rows[3].Cells[1].Value = "Ctrl+F4";

            gridHelp.Rows.Add();
            gridHelp.Rows[4].Cells[0].Value = "جزییات خرید و فروش کالا";
            gridHelp.Rows[4].Cells[1].Value = "F7";
            gridHelp.Rows.Add();

            gridHelp.Rows[5].Cells[0].Value = "گردش این مشتری";
            gridHelp.Rows[5].Cells[1].Value = "F8";

            gridHelp.Rows.Add();
            gridHelp.Rows[6].Cells[0].Value = "تسویه کارتخوان";
            gridHelp.Rows[6].Cells[1].Value = "F9";


            gridHelp.Rows.Add();
            gridHelp.Rows[7].Cells[0].Value = "حذف سطر از فاکتور";
            gridHelp.Rows[7].Cells[1].Value = "Delete";



            gridHelp.Rows.Add();
            gridHelp.Rows[8].Cells[0].Value = "خروج از فاکتور";
            gridHelp.Rows[8].Cells[1].Value = "Esc";


            gridHelp.Rows.Add();
            gridHelp.Rows[9].Cells[0].Value = "افزودن سطر به پایین سطر انتخابی";
            gridHelp.Rows[9].Cells[1].Value = "Ctrl+n";

            gridHelp.Rows.Add();
            gridHelp.Rows[10].Cells[0].Value = "مشاهده قیمت های فروش چندگانه";
            gridHelp.Rows[10].Cells[1].Value = "Alt+Enter";

            gridHelp.Rows.Add();
            gridHelp.Rows[11].Cells[0].Value = "فاکتور جدید";
            gridHelp.Rows[11].Cells[1].Value = "insert";

            gridHelp.Rows.Add();
            gridHelp.Rows[12].Cells[0].Value = "فوکوس تاریخ";
            gridHelp.Rows[12].Cells[1].Value = "Tab+Shift";

            gridHelp.Rows.Add();
            gridHelp.Rows[13].Cells[0].Value = "بازیابی فاکتور ";
            gridHelp.Rows[13].Cells[1].Value = "Ctrl+R";

            gridHelp.Rows.Add();
            gridHelp.Rows[14].Cells[0].Value = "کرایه در خرید";
            gridHelp.Rows[14].Cells[1].Value = "Ctrl+K";


            gridHelp.Rows.Add();
            gridHelp.Rows[15].Cells[0].Value = "چاپ و ویرایش";
            gridHelp.Rows[15].Cells[1].Value = "Ctrl+P";
        }


        /// <summary>
        /// Same append-then-fill pattern as AddGridRows, building 14 rows with indices 0 to 13.
        /// Some shortcut texts also appear in the other lists with a different label.
        /// </summary>
        private void AddGridRowssellfac()
        {

            gridHelp.Rows.Add();
            gridHelp.Rows[0].Cells[0].Value = "تسویه فاکتور";
            gridHelp.Rows[0].Cells[1].Value = "F5";

            gridHelp.Rows.Add();
            gridHelp.Rows[1].Cells[0].Value = "تسویه پیشرفته";
            gridHelp.Rows[1].Cells[1].Value = "F3";

            gridHelp.Rows.Add();
            gridHelp.Rows[2].Cells[0].Value = "گزارش صندوق";
            gridHelp.Rows[2].Cells[1].Value = "Alt+C";

            gridHelp.Rows.Add();
            gridHelp.Rows[3].Cells[0].Value = "لیست فاکتورها";
            gridHelp.Rows[3].Cells[1].Value = "Alt+L";

            gridHelp.Rows.Add();
            gridHelp.Rows[4].Cells[0].Value = "تسویه کارتخوان";
            gridHelp.Rows[4].Cells[1].Value = "F9";

            gridHelp.Rows.Add();
            gridHelp.Rows[5].Cells[0].Value = "گردش این مشتری";
            gridHelp.Rows[5].Cells[1].Value = "F8";

            gridHelp.Rows.Add();
            gridHelp.Rows[6].Cells[0].Value = "فاکتور جدید";
            gridHelp.Rows[6].Cells[1].Value = "Alt+I";

            gridHelp.Rows.Add();
            gridHelp.Rows[7].Cells[0].Value = "حذف سطر از فاکتور";
            gridHelp.Rows[7].Cells[1].Value = "Delete";

            gridHelp.Rows.Add();
            gridHelp.Rows[8].Cells[0].Value = "خروج از فاکتور";
            gridHelp.Rows[8].Cells[1].Value = "Esc";

            gridHelp.Rows.Add();
            gridHelp.Rows[9].Cells[0].Value = "لیست فاکتورهای ثبت نشده";
            gridHelp.Rows[9].Cells[1].Value = "Ctrl+R";

            gridHelp.Rows.Add();
            gridHelp.Rows[10].Cells[0].Value = "نمایش فرم انتخاب کالا";
            gridHelp.Rows[10].Cells[1].Value = "Ctrl+F10";

            gridHelp.Rows.Add();
            gridHelp.Rows[11].Cells[0].Value = "نمایش فرم جزییات قیمت کالا";
            gridHelp.Rows[11].Cells[1].Value = "F7";

            gridHelp.Rows.Add();
            gridHelp.Rows[12].Cells[0].Value = "انتخاب طرف حساب";
            gridHelp.Rows[12].Cells[1].Value = "F4";

            gridHelp.Rows.Add();
            gridHelp.Rows[13].Cells[0].Value = "ثبت تلفن همراه طرف حساب";
            gridHelp.Rows[13].Cells[1].Value = "Ctrl+M";

        }

        /// <summary>
        /// Same append-then-fill pattern, building 19 rows with indices 0 to 18. Row 15 shows Esc,
        /// which is the key ProcessCmdKey uses to close this form.
        /// </summary>
        private void AddGridRowsMain()
        {
            gridHelp.Rows.Add();
            gridHelp.Rows[0].Cells[0].Value = "تنظیمات";
            gridHelp.Rows[0].Cells[1].Value = "Ctrl+F1";


            gridHelp.Rows.Add();
            gridHelp.Rows[1].Cells[0].Value = "ماشین حساب";
            gridHelp.Rows[1].Cells[1].Value = "F2";

            gridHelp.Rows.Add();
            gridHelp.Rows[2].Cells[0].Value = "دفتر تلفن";
            gridHelp.Rows[2].Cells[1].Value = "F9";


            gridHelp.Rows.Add();
            gridHelp.Rows[3].Cells[0].Value = "گردش حساب";
            gridHelp.Rows[3].Cells[1].Value = "F8";

            gridHelp.Rows.Add();
            gridHelp.Rows[4].Cells[0].Value = "قفل برنامه";
            gridHelp.Rows[4].Cells[1].Value = "Ctrl+F11";

            gridHelp.Rows.Add();
            gridHelp.Rows[5].Cells[0].Value = "فاکتور فروشگاهی";
            gridHelp.Rows[5].Cells[1].Value = "F12";

            gridHelp.Rows.Add();
            gridHelp.Rows[6].Cells[0].Value = "پشتیبان گیری";
            gridHelp.Rows[6].Cells[1].Value = "F4";



            gridHelp.Rows.Add();
            gridHelp.Rows[7].Cells[0].Value = "نمایش کالا";
            gridHelp.Rows[7].Cells[1].Value = "F10";

            gridHelp.Rows.Add();
            gridHelp.Rows[8].Cells[0].Value = "چک پرداختی";
            gridHelp.Rows[8].Cells[1].Value = "Ctrl+X";



            gridHelp.Rows.Add();
            gridHelp.Rows[9].Cells[0].Value = "چک دریافتی";
            gridHelp.Rows[9].Cells[1].Value = "Ctrl+C";


            gridHelp.Rows.Add();
            gridHelp.Rows[10].Cells[0].Value = "فاکتور فروش";
            gridHelp.Rows[10].Cells[1].Value = "Ctrl+F";

            gridHelp.Rows.Add();
            gridHelp.Rows[11].Cells[0].Value = "فاکتور خرید";
            gridHelp.Rows[11].Cells[1].Value = "Ctrl+D";

            gridHelp.Rows.Add();
            gridHelp.Rows[12].Cells[0].Value = "طرف حساب";
            gridHelp.Rows[12].Cells[1].Value = "Ctrl+M";

            gridHelp.Rows.Add();
            gridHelp.Rows[13].Cells[0].Value = "کالا";
            gridHelp.Rows[13].Cells[1].Value = "Ctrl+K";

            gridHelp.Rows.Add();
            gridHelp.Rows[14].Cells[0].Value = "اسناد";
            gridHelp.Rows[14].Cells[1].Value = "Ctrl+S";


            gridHelp.Rows.Add();
            gridHelp.Rows[15].Cells[0].Value = "بستن راهنما";
            gridHelp.Rows[15].Cells[1].Value = "Esc";


            gridHelp.Rows.Add();
            gridHelp.Rows[16].Cells[0].Value = "امورمالی";
            gridHelp.Rows[16].Cells[1].Value = "Ctrl+O";


            gridHelp.Rows.Add();
            gridHelp.Rows[17].Cells[0].Value = "کاردکس";
            gridHelp.Rows[17].Cells[1].Value = "Alt+K";


            gridHelp.Rows.Add();
            gridHelp.Rows[18].Cells[0].Value = "ثبت اقلام سفارش";
            gridHelp.Rows[18].Cells[1].Value = "Ctrl+A";
        }

        #endregion

        #region Event
        private void gridHelp_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Shared by the Enter key and a double-click. It reads the "Key" column of the remembered
        /// row, not the label column, so the caller receives shortcut text such as the contents of
        /// column 1.
        /// </summary>
        void SelectType()
        {
            if (row > -1)
            {
                // The value is stored before Close, so KeysType is already set when the caller's
                // ShowDialog returns.
                KeysType = gridHelp.Rows[row].Cells["Key"].Value.ToString();
                this.Close();
            }
        }
        /// <summary>
        /// CurrentRow can be null while the grid has no rows, so the stored index changes only when
        /// a real row is current.
        /// </summary>
        private void gridHelp_SelectionChanged(object sender, EventArgs e)
        {
            if (gridHelp.CurrentRow != null)
            {
                row = gridHelp.CurrentRow.Index;
            }
        }

        /// <summary>
        /// A double-click on any cell selects the whole row through FullRowSelect, so the
        /// remembered row index matches the clicked row.
        /// </summary>
        private void gridHelp_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SelectType();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Disposes the designer container if one was created, then lets the base Form release the
        /// controls.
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
        /// The header panel (39 high) docks to the top, and panel2 (650 high) docks to the bottom
        /// of a 703-high client area. The grid uses MultiSelect off with FullRowSelect, so at most
        /// one row index is tracked. Both columns have FillWeight 50 under Fill mode, so each takes
        /// half the width.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.gridHelp = new DataGridView();
            this.Type = new DataGridViewTextBoxColumn();
            this.Key = new DataGridViewTextBoxColumn();
            this.btnReturn = new MyButton();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.gridHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = jalneTix.Properties.Resources.Help_40;
            this.pictureBox1.Location = new Point(3, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(45, 37);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(130, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(42, 24);
            this.label1.TabIndex = 4;
            this.label1.Text = "راهنما";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.LightBlue;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(284, 39);
            this.panel1.TabIndex = 5;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.gridHelp);
            this.panel2.Controls.Add(this.btnReturn);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 53);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(284, 650);
            this.panel2.TabIndex = 6;
            // 
            // gridHelp
            // 
            this.gridHelp.AllowUserToAddRows = false;
            this.gridHelp.AllowUserToDeleteRows = false;
            this.gridHelp.AllowUserToResizeColumns = false;
            this.gridHelp.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.LightSkyBlue;
            dataGridViewCellStyle1.Font = new Font("B Nazanin", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.gridHelp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridHelp.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridHelp.BackgroundColor = Color.White;
            this.gridHelp.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.gridHelp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridHelp.Columns.AddRange(new DataGridViewColumn[] {
            this.Type,
            this.Key});
            this.gridHelp.Location = new Point(-1, -1);
            this.gridHelp.Margin = new Padding(4, 5, 4, 5);
            this.gridHelp.MultiSelect = false;
            this.gridHelp.Name = "gridHelp";
            this.gridHelp.ReadOnly = true;
            this.gridHelp.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Nazanin", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.gridHelp.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridHelp.RowHeadersVisible = false;
            this.gridHelp.RowTemplate.DefaultCellStyle.Font = new Font("B Nazanin", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.gridHelp.RowTemplate.Height = 30;
            this.gridHelp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridHelp.ShowEditingIcon = false;
            this.gridHelp.Size = new Size(284, 650);
            this.gridHelp.TabIndex = 3;
            this.gridHelp.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.gridHelp_CellMouseDoubleClick);
            this.gridHelp.SelectionChanged += new EventHandler(this.gridHelp_SelectionChanged);
            this.gridHelp.KeyDown += new KeyEventHandler(this.gridHelp_KeyDown);
            // 
            // Type
            // 
            dataGridViewCellStyle3.Font = new Font("B Yekan", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Type.DefaultCellStyle = dataGridViewCellStyle3;
            this.Type.FillWeight = 50F;
            this.Type.HeaderText = "";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            // 
            // Key
            // 
            dataGridViewCellStyle4.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Key.DefaultCellStyle = dataGridViewCellStyle4;
            this.Key.FillWeight = 50F;
            this.Key.HeaderText = "";
            this.Key.Name = "Key";
            this.Key.ReadOnly = true;
            this.Key.Resizable = DataGridViewTriState.True;
            this.Key.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = AnchorStyles.Top;
            this.btnReturn.BackColor = Color.WhiteSmoke;
            this.btnReturn.BackgroundImage = jalneTix.Properties.Resources.canvel;
            this.btnReturn.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnReturn.Cursor = Cursors.Hand;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturn.FlatStyle = FlatStyle.Flat;
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1L;
            this.btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            this.btnReturn.Location = new Point(101, 232);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(80, 40);
            this.btnReturn.TabIndex = 137;
            this.btnReturn.UseVisualStyleBackColor = false;
            // 
            // FrmHelpFactor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Lavender;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(284, 703);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("B Nazanin", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "FrmHelpFactor";
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.gridHelp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
