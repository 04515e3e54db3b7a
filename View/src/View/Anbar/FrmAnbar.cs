/*
 * A Windows Forms dialog for creating or editing one warehouse record with a name, phone and
 * address. The constructor stores the record code and runs a permission check on the save button.
 * On load the shared interface styling is applied, and for an existing code the fields are filled
 * through AnbarCls. Saving, by button or F3, runs the shared required-field check over the form's
 * controls, then inserts or updates through AnbarCls with the current user code. The return button
 * disposes the form without saving.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using jalneTix.App_Data;
using Controller;
using static Controller.Enums;

namespace View.Anbar
{
    public class FrmAnbar : Form
    {
        /// <summary>
        /// Set by the constructor; -1 makes SaveAnbar insert and skips loading, any other value
        /// loads that record and makes SaveAnbar update it.
        /// </summary>
        private int _AnbarCode = 0;
        private Panel panel1;
        private Label label1;
        private Label lblName;
        private TextBox txtName;
        private MyButton btnSave;
        private MyButton btnReturn;
        private Label label2;
        private TextBox txtTel;
        private Label label3;
        private TextBox txtAddress;
        /// <summary>
        /// Replaced by ShowAnbar with the query result; only its first row is read.
        /// </summary>
        DataTable dt = new DataTable();
        private IContainer components = null;

        public FrmAnbar(int code)
        {
            InitializeComponent();
            this._AnbarCode = code;
            Utility.CheckPermission(PermissionType.Anbar, btnSave, btnSave, null, this, false);
        }

        private void FrmAnbar_Load(object sender, EventArgs e)
        {
            UISetting();
            // A code of -1 means a new warehouse; any other code loads that record for editing.
            if (_AnbarCode != -1)
                ShowAnbar();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shared shortcuts get the key first; F3 is only handled here when they did not
            // consume it.
            if (!Interfaces.DefaultShortCuts(keyData, this.ActiveControl.Name, true))
            {
                if (keyData == (Keys.F3))
                {
                    // Going through the button keeps F3 on the same save path as a click.
                    btnSave.PerformClick();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData); 
            }
            else return true;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveAnbar();
        }

        /// <summary>
        /// The button is also the form's CancelButton, so Escape can reach this when the shared
        /// shortcuts leave that key alone.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
        }

        /// <summary>
        /// Expects the code to match at least one row, since Rows[0] is read without a count check.
        /// </summary>
        private void ShowAnbar()
        {
            dt = AnbarCls.ShowAnbarByAnbarCode(_AnbarCode);
            txtName.Text = dt.Rows[0]["AnbarName"].ToString();
            // Phone and address may be null in the data and show as empty text.
            txtTel.Text = dt.Rows[0]["AnbarTel"] != DBNull.Value ? dt.Rows[0]["AnbarTel"].ToString() : "";
            txtAddress.Text = dt.Rows[0]["AnbarAddress"] != DBNull.Value ? dt.Rows[0]["AnbarAddress"].ToString() : "";
        }

        private void SaveAnbar()
        {
            bool result = true;
            if (Interfaces.Checkrequirements(this.Controls))
            {
                if (_AnbarCode == -1)
                    result = AnbarCls.Insert(Controller.Utility.CheckTxtString(txtName.Text.Trim()), AutenticationCls.usercode, txtAddress.Text.Trim(), txtTel.Text.Trim());
                else
                    result = AnbarCls.Update(_AnbarCode, Controller.Utility.CheckTxtString(txtName.Text.Trim()), AutenticationCls.usercode, txtAddress.Text.Trim(), txtTel.Text.Trim());
                // The dialog closes only after the required-field check passes and the save
                // succeeds; otherwise it stays open for correction.
                if (result)
                    this.Close();
                else
                    MessageBox.Show("ذخیره اطلاعات انجام نشد.", "انبار", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires the Load and both Click handlers, and it sets
        /// right-to-left layout. Removing any of those wirings silently disables that behaviour.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAnbar));
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.btnReturn = new MyButton();
            this.btnSave = new MyButton();
            this.label2 = new Label();
            this.txtTel = new TextBox();
            this.label3 = new Label();
            this.txtAddress = new TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(682, 30);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold);
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(680, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "انبار";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblName
            // 
            this.lblName.Anchor = AnchorStyles.Top;
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblName.Location = new Point(14, 87);
            this.lblName.Margin = new Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(54, 24);
            this.lblName.TabIndex = 81;
            this.lblName.Text = "نام انبار :";
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.AccessibleDescription = "نام انبار";
            this.txtName.AccessibleName = "1";
            this.txtName.Anchor = AnchorStyles.Top;
            this.txtName.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtName.Location = new Point(69, 82);
            this.txtName.Margin = new Padding(4, 5, 4, 5);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(217, 33);
            this.txtName.TabIndex = 0;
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
            this.btnReturn.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            this.btnReturn.Location = new Point(344, 34);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(70, 35);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top;
            this.btnSave.BackColor = Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = ImageLayout.None;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnSave.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = -1L;
            this.btnSave.Image = jalneTix.Properties.Resources.save;
            this.btnSave.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSave.Location = new Point(260, 34);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(70, 35);
            this.btnSave.TabIndex = 4;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(289, 86);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 24);
            this.label2.TabIndex = 83;
            this.label2.Text = "تلفن :";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtTel
            // 
            this.txtTel.AccessibleDescription = "";
            this.txtTel.AccessibleName = "";
            this.txtTel.Anchor = AnchorStyles.Top;
            this.txtTel.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtTel.Location = new Point(331, 82);
            this.txtTel.Margin = new Padding(4, 5, 4, 5);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new Size(217, 33);
            this.txtTel.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(19, 125);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(48, 24);
            this.label3.TabIndex = 85;
            this.label3.Text = "آدرس :";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtAddress
            // 
            this.txtAddress.AccessibleDescription = "";
            this.txtAddress.AccessibleName = "";
            this.txtAddress.Anchor = AnchorStyles.Top;
            this.txtAddress.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtAddress.Location = new Point(69, 121);
            this.txtAddress.Margin = new Padding(4, 5, 4, 5);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(564, 98);
            this.txtAddress.TabIndex = 3;
            // 
            // FrmAnbar
            // 
            this.AutoScaleDimensions = new SizeF(9F, 23F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(682, 233);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.panel1);
            this.Font = new Font("B Nazanin", 11.25F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 6, 4, 6);
            this.MaximizeBox = false;
            this.Name = "FrmAnbar";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmAnbar_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
