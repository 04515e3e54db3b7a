/*
 * A Windows Forms dialog that shows the fiscal year taken from the configured database name and,
 * after a Yes/No confirmation, runs one SQL update that sets isactive to 0 on the salemali rows
 * for that database. The load handler and UpdateSaleMali both read Settings.Default.DbName, so the
 * label and the update always refer to the same database. UpdateSaleMali passes any failure back
 * to btnSave_Click, which shows the message and skips the success label.
 */
namespace View.Global
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using jalneTix.App_Data;
    using jalneTix.Properties;

    public class FrmPlombSaleMali : Form
    {
        private Label lblDatabase;
        private Label lblPart;
        private Label lblSanadFinal;
        private Label lblSucess;
        private Label lblSanad1;
        private Label lblF8;
        private Label lblCustomer;
        private Label label7;
        private IContainer components;
        private MyButton btnReturn;
        private MyButton btnSave;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;

        public FrmPlombSaleMali()
        {
            this.InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is changed unless the user answers Yes.
            if (MyMessageBox.Show("آیا سال مالی پلمپ شود ؟", "سوال", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false, false, "") == MyMessageBox.Result.Yes)
            {
                Timer timer = new Timer();
                try
                {
                    this.UpdateSaleMali();
                }
                catch (Exception exception)
                {
                    MyMessageBox.Show(exception.Message);
                    return;
                }
                // The success text is shown only after UpdateSaleMali completes without an exception.
                this.lblSucess.Text = "✓عملیات با موفقیت انجام شد";
                this.lblSucess.Visible = true;
                timer.Stop();
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call, not when run from the
        /// finalizer, and then lets Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmPlombSaleMali_Load(object sender, EventArgs e)
        {
            string dbName = Settings.Default.DbName.ToString();
            // The year shown is the last four characters of the database name, e.g. "Acc1402"
            // gives "1402". A name shorter than four characters makes Substring throw.
            dbName = dbName.Substring(dbName.Length - 4, 4);
            this.lblDatabase.Text = "سال مالی " + dbName;
        }

        /// <summary>
        /// Because the form sets RightToLeft and RightToLeftLayout, the X coordinates below are
        /// mirrored at run time. btnReturn is the CancelButton and carries DialogResult.Cancel, so
        /// Esc or a click closes the form when it is shown with ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDatabase = new Label();
            this.lblPart = new Label();
            this.lblSanadFinal = new Label();
            this.lblSucess = new Label();
            this.lblSanad1 = new Label();
            this.lblF8 = new Label();
            this.lblCustomer = new Label();
            this.label7 = new Label();
            this.btnSave = new MyButton();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.checkBox5 = new CheckBox();
            this.btnReturn = new MyButton();
            base.SuspendLayout();
            this.lblDatabase.Font = new Font("B Nazanin", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDatabase.Location = new Point(0x53, 0x13);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new Size(0xe3, 0x17);
            this.lblDatabase.TabIndex = 0;
            this.lblDatabase.Text = "label1";
            this.lblDatabase.TextAlign = ContentAlignment.MiddleRight;
            this.lblPart.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPart.Location = new Point(0x33, 0xfc);
            this.lblPart.Name = "lblPart";
            this.lblPart.Size = new Size(0x127, 0x17);
            this.lblPart.TabIndex = 1;
            this.lblPart.Text = "اطلاعات محصولات انتقال داده شود";
            this.lblPart.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSanadFinal.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSanadFinal.Location = new Point(0x33, 0x121);
            this.lblSanadFinal.Name = "lblSanadFinal";
            this.lblSanadFinal.Size = new Size(0x127, 0x17);
            this.lblSanadFinal.TabIndex = 2;
            this.lblSanadFinal.Text = "سند اختتامیه صادر گردد";
            this.lblSanadFinal.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSucess.Font = new Font("B Nazanin", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSucess.ForeColor = Color.Red;
            this.lblSucess.Location = new Point(0x33, 0x146);
            this.lblSucess.Name = "lblSucess";
            this.lblSucess.Size = new Size(0x127, 0x17);
            this.lblSucess.TabIndex = 3;
            this.lblSucess.Text = "label1";
            this.lblSucess.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSucess.Visible = false;
            this.lblSanad1.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSanad1.Location = new Point(0x33, 0xd7);
            this.lblSanad1.Name = "lblSanad1";
            this.lblSanad1.Size = new Size(0x127, 0x17);
            this.lblSanad1.TabIndex = 4;
            this.lblSanad1.Text = "سند افتتاحیه ایجاد گردد";
            this.lblSanad1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblF8.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblF8.Location = new Point(0x33, 0xb2);
            this.lblF8.Name = "lblF8";
            this.lblF8.Size = new Size(0x127, 0x17);
            this.lblF8.TabIndex = 5;
            this.lblF8.Text = "گردش حساب مشتریان منتقل شود";
            this.lblF8.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCustomer.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCustomer.Location = new Point(0x33, 0x8d);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new Size(0x127, 0x17);
            this.lblCustomer.TabIndex = 6;
            this.lblCustomer.Text = "اطلاعات مشتریان انتقال داده شود";
            this.lblCustomer.TextAlign = ContentAlignment.MiddleLeft;
            this.label7.Font = new Font("B Nazanin", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(2, 0x30);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x182, 0x17);
            this.label7.TabIndex = 7;
            this.label7.Text = "_____________________________________________________________________________";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.Anchor = AnchorStyles.Top;
            this.btnSave.BackColor = Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnSave.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnSave.ID = -1L;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(0x57, 0x4a);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x67, 40);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "پلمپ سال مالی";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.checkBox1.AutoSize = true;
            this.checkBox1.FlatStyle = FlatStyle.Popup;
            this.checkBox1.Location = new Point(30, 0x94);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(13, 12);
            this.checkBox1.TabIndex = 12;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox2.AutoSize = true;
            this.checkBox2.FlatStyle = FlatStyle.Popup;
            this.checkBox2.Location = new Point(30, 0xb9);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(13, 12);
            this.checkBox2.TabIndex = 13;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox3.AutoSize = true;
            this.checkBox3.FlatStyle = FlatStyle.Popup;
            this.checkBox3.Location = new Point(30, 0xde);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new Size(13, 12);
            this.checkBox3.TabIndex = 14;
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox4.AutoSize = true;
            this.checkBox4.FlatStyle = FlatStyle.Popup;
            this.checkBox4.Location = new Point(30, 0x103);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new Size(13, 12);
            this.checkBox4.TabIndex = 15;
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox5.AutoSize = true;
            this.checkBox5.FlatStyle = FlatStyle.Popup;
            this.checkBox5.Location = new Point(30, 0x128);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new Size(13, 12);
            this.checkBox5.TabIndex = 0x10;
            this.checkBox5.UseVisualStyleBackColor = true;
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
            this.btnReturn.Location = new Point(0xc4, 0x4a);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(0x49, 40);
            this.btnReturn.TabIndex = 11;
            this.btnReturn.UseVisualStyleBackColor = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            base.CancelButton = this.btnReturn;
            base.ClientSize = new Size(0x183, 0x180);
            base.Controls.Add(this.checkBox5);
            base.Controls.Add(this.checkBox4);
            base.Controls.Add(this.checkBox3);
            base.Controls.Add(this.checkBox2);
            base.Controls.Add(this.checkBox1);
            base.Controls.Add(this.btnReturn);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.lblCustomer);
            base.Controls.Add(this.lblF8);
            base.Controls.Add(this.lblSanad1);
            base.Controls.Add(this.lblSucess);
            base.Controls.Add(this.lblSanadFinal);
            base.Controls.Add(this.lblPart);
            base.Controls.Add(this.lblDatabase);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "FrmPlombSaleMali";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.FrmPlombSaleMali_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Marks every fiscal-year row for the current database inactive, matched on the full
        /// DbName rather than the four-character year shown.
        /// </summary>
        private void UpdateSaleMali()
        {
            string query = "update salemali set isactive=0 where salemali.DataBaseName=@DataBaseName";
            try
            {
                SqlCommand command = new SqlCommand(query, Connection.con);
                // The name is passed as a parameter rather than concatenated into the query text.
                command.Parameters.AddWithValue("@DataBaseName", Settings.Default.DbName.ToString());
                // The shared connection is opened here and closed in finally, so it must not
                // already be open when this runs.
                Connection.con.Open();
                command.CommandType = CommandType.Text;
                // The affected-row count is ignored, so a name with no matching rows still counts
                // as success.
                command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace for the handler in btnSave_Click.
                throw;
            }
            finally
            {
                // Closing even after a failure leaves the shared connection closed for the next
                // caller that opens it.
                Connection.con.Close();
            }
        }
    }
}
