/*
 * Edits the name of a single record through a small dialog. A code of -1 opens the form empty to
 * create a record; any other code loads that record's name on load and swaps the save button's
 * image. Saving, by the button or F3, checks the required controls, then inserts or updates
 * through CityCls with the trimmed, checked text, and disposes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;


namespace View.Personnel
{
    public class FrmSenf : Form
    {
        #region Classes
        /// <summary>
        /// Record key passed to the constructor; -1 selects insert mode, any other value selects
        /// update mode for that key.
        /// </summary>
        int _SenfCode;
        DataTable dt = new DataTable();
        #endregion

        #region Forms & GUI Codes
        public FrmSenf(int code)
        {
            InitializeComponent();
            _SenfCode = code;
        }
        #endregion

        #region Event
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // F3 is handled only when the shared shortcut handler did not already consume the key;
            // otherwise the key falls through to the base handling.
            if (!Interfaces.DefaultShortCuts(keyData, ActiveControl.Name, true))
            {

                switch (keyData)
                {

                    case Keys.F3:
                        InsertSenf();
                        return true;
                }



            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void FrmSenf_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            if (_SenfCode != -1)
            {
                btnSave.BackgroundImage = jalneTix.Properties.Resources.f12;
                ShowArea();
            }
            else
                btnSave.BackgroundImage = jalneTix.Properties.Resources.save;
            txtName.Focus();
        }
        private void btnReturn_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            InsertSenf();
        }

        #endregion

        #region Methods


        private void InsertSenf()
        {

            // When the requirement check fails, nothing is saved and the form stays open.
            if (Interfaces.Checkrequirements(Controls))
            {
                if (_SenfCode == -1)
                    CityCls.InsertSenf(Utility.CheckTxtString(txtName.Text.Trim()));
                else
                    CityCls.UpdateSenf(_SenfCode, Utility.CheckTxtString(txtName.Text.Trim()));


                // The form closes only after a save has been issued.
                this.Dispose();
            }

        }
        private void ShowArea()
        {

            dt = CityCls.ShowSenfByAreaCode(_SenfCode);
            // Expects at least one row; an empty result makes Rows[0] throw.
            txtName.Text = dt.Rows[0]["SenfName"].ToString();





        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Label lblName;
        private TextBox txtName;
        private Panel panel1;
        private Label label1;
        private MyButton btnSave;
        private MyButton btnReturn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSenf));
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.btnSave = new MyButton();
            this.btnReturn = new MyButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblName.Location = new Point(16, 74);
            this.lblName.Margin = new Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(68, 39);
            this.lblName.TabIndex = 88;
            this.lblName.Text = "نام منطقه :";
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.AccessibleDescription = "نام واحد";
            this.txtName.AccessibleName = "1";
            this.txtName.Font = new Font("B Nazanin", 11.25F);
            this.txtName.Location = new Point(76, 79);
            this.txtName.Margin = new Padding(4, 5, 4, 5);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(169, 30);
            this.txtName.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(262, 30);
            this.panel1.TabIndex = 90;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(260, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "منطقه";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = ImageLayout.None;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = ((long)(-1));
            this.btnSave.Image = jalneTix.Properties.Resources.save;
            this.btnSave.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSave.Location = new Point(51, 32);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 40);
            this.btnSave.TabIndex = 91;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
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
            this.btnReturn.Location = new Point(137, 32);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(75, 40);
            this.btnReturn.TabIndex = 92;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // FrmSenf
            // 
            this.AutoScaleDimensions = new SizeF(9F, 23F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(262, 123);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Font = new Font("B Nazanin", 11.25F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 6, 4, 6);
            this.MaximizeBox = false;
            this.Name = "FrmSenf";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmSenf_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
