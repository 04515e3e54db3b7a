/*
 * Shows the rows of the SaleMali table in a read-only grid and lets the user add a row with a
 * year, a database name and an active flag. Loading the form and each Save click call ShowGrid to
 * rebind the grid, and Save calls Insert first. Insert and ShowGrid share Connection.con: each
 * opens it and closes it in finally, so it must be closed whenever either starts.
 */
namespace View.Global
{
    using Controller;
    using jalneTix.App_Data;
    using jalneTix.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmShowSaleMali : Form
    {
        private DataGridView grid;
        private Label label1;
        private DataGridViewTextBoxColumn Year;
        private DataGridViewTextBoxColumn DataBaseName;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewCheckBoxColumn IsActive;
        private GroupBox groupBox1;
        private CheckBox chIsActive;
        private Label label2;
        private TextBox txtYear;
        private Label label3;
        private TextBox txtDatabase;
        private MyButton btnSave;
        private MyButton btnReturn;
        private IContainer components = null;

        public FrmShowSaleMali()
        {
            this.InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both text boxes must be non-empty, or nothing is inserted; the active flag may be
            // either value.
            if ((this.txtDatabase.Text != "") && (this.txtYear.Text != ""))
            {
                this.Insert();
            }
            // The grid is reloaded even when no row was inserted or the insert failed.
            this.grid.DataSource = this.ShowGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmShowSaleMali_Load(object sender, EventArgs e)
        {
            this.txtYear.TxtNumeric();
            // Turning this off keeps the grid to the four designer columns, each bound by its
            // DataPropertyName, so any other columns returned by the query stay hidden.
            this.grid.AutoGenerateColumns = false;
            this.grid.DataSource = this.ShowGrid();
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.grid = new DataGridView();
            this.Year = new DataGridViewTextBoxColumn();
            this.DataBaseName = new DataGridViewTextBoxColumn();
            this.Id = new DataGridViewTextBoxColumn();
            this.IsActive = new DataGridViewCheckBoxColumn();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.label3 = new Label();
            this.txtDatabase = new TextBox();
            this.chIsActive = new CheckBox();
            this.label2 = new Label();
            this.txtYear = new TextBox();
            this.btnReturn = new MyButton();
            this.btnSave = new MyButton();
            ((ISupportInitialize) this.grid).BeginInit();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            style.BackColor = Color.LightCyan;
            style.Font = new Font("B Titr", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.grid.AlternatingRowsDefaultCellStyle = style;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = Color.White;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = style2;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new DataGridViewColumn[] { this.Year, this.DataBaseName, this.Id, this.IsActive });
            this.grid.Dock = DockStyle.Bottom;
            this.grid.Location = new Point(0, 0xbd);
            this.grid.Margin = new Padding(4, 5, 4, 5);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RightToLeft = RightToLeft.Yes;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new Size(0x19f, 0xe3);
            this.grid.TabIndex = 5;
            this.Year.DataPropertyName = "Year";
            style3.Font = new Font("B Yekan", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.Year.DefaultCellStyle = style3;
            this.Year.FillWeight = 30f;
            this.Year.HeaderText = "سال ";
            this.Year.Name = "Year";
            this.Year.ReadOnly = true;
            this.DataBaseName.DataPropertyName = "DataBaseName";
            this.DataBaseName.FillWeight = 51.80485f;
            this.DataBaseName.HeaderText = "پایگاه داده";
            this.DataBaseName.Name = "DataBaseName";
            this.DataBaseName.ReadOnly = true;
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            this.IsActive.DataPropertyName = "IsActive";
            this.IsActive.FillWeight = 41.44388f;
            this.IsActive.HeaderText = "فعال";
            this.IsActive.Name = "IsActive";
            this.IsActive.ReadOnly = true;
            this.IsActive.Resizable = DataGridViewTriState.True;
            this.IsActive.SortMode = DataGridViewColumnSortMode.Automatic;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x19f, 0x25);
            this.label1.TabIndex = 4;
            this.label1.Text = "سال مالی حسابداری";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtDatabase);
            this.groupBox1.Controls.Add(this.chIsActive);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtYear);
            this.groupBox1.Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.groupBox1.Location = new Point(12, 0x51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x187, 100);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جدید";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label3.Location = new Point(0x139, 0x42);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x48, 0x18);
            this.label3.TabIndex = 4;
            this.label3.Text = "پایگاه داده :";
            this.txtDatabase.Location = new Point(0xb2, 0x3d);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Size = new Size(0x81, 30);
            this.txtDatabase.TabIndex = 3;
            this.chIsActive.AutoSize = true;
            this.chIsActive.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.chIsActive.Location = new Point(0x5d, 0x40);
            this.chIsActive.Name = "chIsActive";
            this.chIsActive.Size = new Size(0x35, 0x1c);
            this.chIsActive.TabIndex = 2;
            this.chIsActive.Text = "فعال";
            this.chIsActive.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label2.Location = new Point(0x139, 30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x26, 0x18);
            this.label2.TabIndex = 1;
            this.label2.Text = "سال :";
            this.txtYear.Location = new Point(0xb2, 0x19);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new Size(0x81, 30);
            this.txtYear.TabIndex = 0;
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
            this.btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            this.btnReturn.Location = new Point(0xcb, 40);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(0x4b, 40);
            this.btnReturn.TabIndex = 8;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnSave.BackColor = Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = ImageLayout.None;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.DialogResult = DialogResult.Cancel;
            this.btnSave.FlatAppearance.BorderColor = Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnSave.Font = new Font("B Nazanin", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnSave.ID = -1L;
            this.btnSave.Image = Resources.save;
            this.btnSave.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSave.Location = new Point(0x7a, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x4b, 40);
            this.btnSave.TabIndex = 7;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            base.CancelButton = this.btnReturn;
            base.ClientSize = new Size(0x19f, 0x1a0);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btnReturn);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.grid);
            base.Controls.Add(this.label1);
            base.MaximizeBox = false;
            base.Name = "FrmShowSaleMali";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.FrmShowSaleMali_Load);
            ((ISupportInitialize) this.grid).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Sends the year as text, so any conversion is left to the database; a failure only shows
        /// its message.
        /// </summary>
        private void Insert()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("insert into SaleMali (Year,DataBaseName,IsActive)values(@year,@databasename,@isactive) ", Connection.con)
                {
                    CommandType = CommandType.Text
                };
                cmd.Parameters.AddWithValue("@year", this.txtYear.Text);
                cmd.Parameters.AddWithValue("@databasename", this.txtDatabase.Text);
                cmd.Parameters.AddWithValue("@isactive", this.chIsActive.Checked);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                // Runs on success and on failure, leaving the shared connection closed for the
                // next call.
                Connection.con.Close();
            }
        }

        private DataTable ShowGrid()
        {
            DataTable dataTable = new DataTable();
            try
            {
                SqlCommand selectCommand = new SqlCommand("select * from SaleMali ", Connection.con)
                {
                    CommandType = CommandType.Text
                };
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
                adapter.Fill(dataTable);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // After an error, the table holds only the rows filled before it failed, and may be
            // empty.
            return dataTable;
        }
    }
}
