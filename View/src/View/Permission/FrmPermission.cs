/*
 * Dialog that creates or edits one permission row linking a user to a page with delete, insert and
 * update flags. Load fills both combos from UserCls and PermissionCls, then, when a code was
 * passed in, reads that row into the combos and checkboxes. Save runs from the button or F3 and
 * passes the checkbox flags to PermissionCls, either inserting a new row or deleting and
 * reinserting the opened one, then disposes the form. PermissionCode picks between the two modes,
 * and the Del, Ins and Up fields carry the checkbox state into Insert.
 */
using jalneTix.App_Data;
using jalneTix.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace View.Permission
{
    public class FrmPermission : Form
    {
        private Panel panel1;
        private Label lblHeader;
        private ComboBox cmbUser;
        private Label label1;
        private Panel panel2;
        private CheckBox chIns;
        private Panel panel3;
        private CheckBox chUp;
        private CheckBox chDel;
        private ComboBox cmbForm;
        private Label label2;
        private MyButton btnSave;
        private MyButton btnReturn;
        /// <summary>
        /// Filled only by CheckChBox and read only by the Insert calls in Save.
        /// </summary>
        bool Del = false, Ins = false, Up = false;
        /// <summary>
        /// Also the row that Save deletes in edit mode, so it must stay the code that was loaded.
        /// </summary>
        int PermissionCode = -1;
        /// <summary>
        /// Holds only the row read at load and is not used again after that.
        /// </summary>
        DataTable dt = new DataTable();
        private System.ComponentModel.IContainer components = null;
        public FrmPermission()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Code is the stored permission to edit; passing -1 behaves like the parameterless
        /// constructor.
        /// </summary>
        public FrmPermission(int Code)
        {
            InitializeComponent();
            PermissionCode = Code;
        }
        private void FrmPermission_Load(object sender, EventArgs e)
        {
            FillComboUser();
            FillComboForm();
            // -1 is the marker for a new grant, set by the parameterless constructor. A code that
            // matches no row leaves every control at its default.
            if (PermissionCode != -1)
            {
                dt = PermissionCls.SelectPermission(PermissionCode);
                if (dt.Rows.Count > 0)
                {
                    // The combos must be filled before this point so that SelectedValue can match
                    // a row from the bound DataSource.
                    cmbForm.SelectedValue = dt.Rows[0]["PermissionTypeCode"];
                    cmbUser.SelectedValue = dt.Rows[0]["UserCode"];
                    // Each flag column is converted to bool and copied to the checkbox of the same
                    // name.
                    chDel.Checked = Convert.ToBoolean(dt.Rows[0]["Del"]);
                    chIns.Checked = Convert.ToBoolean(dt.Rows[0]["Ins"]);
                    chUp.Checked = Convert.ToBoolean(dt.Rows[0]["Up"]);
                }
            }
        }
        // Determining the function of each key on the keyboard
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true means the key was handled. A key that the shared shortcuts take, or
            // that F3 triggers, never reaches the base handler.
            if (!Interfaces.DefaultShortCuts(keyData, this.ActiveControl.Name, true))
            {
                // F3 is checked only after DefaultShortCuts returns false, so a shared shortcut
                // bound to F3 would take precedence.
                if (keyData == Keys.F3) //Save
                {
                    Save();
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Disposing closes the dialog without saving, the same as Escape through CancelButton.
            this.Dispose();
        }
        private void Save()
        {
            if(Interfaces.Checkrequirements(this.Controls))
            {
                // A new grant (code -1) is inserted. An opened grant is stored by deleting its row
                // and inserting the edited one, the same way a new grant is inserted.
                if (PermissionCode == -1)
                {
                    // A missing user or page leaves the dialog open with no message, and nothing
                    // is inserted.
                    if (cmbUser.SelectedIndex != -1)
                    {
                        if (cmbForm.SelectedIndex != -1)
                        {
                            CheckChBox();
                            // SelectedValue yields the UserCode and PermissionTypeCode columns
                            // chosen as ValueMember in the fill methods.
                            PermissionCls.Insert(Convert.ToInt32(cmbUser.SelectedValue), Convert.ToInt32(cmbForm.SelectedValue), Del, Ins, Up);
                            // Dispose runs only after a successful insert; an exception from
                            // Insert leaves the dialog open.
                            this.Dispose();
                        }
                    }
                }
                else
                {
                    CheckChBox();
                    // The loaded code is deleted even when the user or page was changed, so the
                    // edited pair replaces the old row instead of being added beside it.
                    PermissionCls.Delete(PermissionCode);
                    PermissionCls.Insert(Convert.ToInt32(cmbUser.SelectedValue), Convert.ToInt32(cmbForm.SelectedValue), Del, Ins, Up);
                    this.Dispose();
                }
            }
        }
        private void FillComboUser()
        {
            cmbUser.DisplayMember = "Name";
            // This must be set before DataSource so that SelectedValue reads UserCode from the
            // first binding.
            cmbUser.ValueMember = "UserCode";

            cmbUser.DataSource = UserCls.ShowInCombo();
        }
        private void FillComboForm()
        {
           cmbForm.DisplayMember = "Name";
            // These column names must match the ones Load reads from the permission row, or
            // SelectedValue finds no item.
            cmbForm.ValueMember = "PermissionTypeCode";

            cmbForm.DataSource=PermissionCls.ShowInCombo();
        }
        private void CheckChBox()
        {
            // These flags are only ever set to true, never cleared. Because each Save closes the
            // form, they start false for each insert.
            if (chDel.Checked)
                Del = true;

            if (chIns.Checked)
                Ins = true;

            if (chUp.Checked)
                Up = true;
        }
        /// <summary>
        /// Releases the designer container before the base Form cleanup. btnReturn and Save reach
        /// this method through Dispose().
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. Setting CancelButton to btnReturn makes Escape raise its Click, which
        /// disposes the dialog. The header and both fields are laid out right to left.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPermission));
            this.panel1 = new Panel();
            this.lblHeader = new Label();
            this.cmbUser = new ComboBox();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.cmbForm = new ComboBox();
            this.label2 = new Label();
            this.chIns = new CheckBox();
            this.panel3 = new Panel();
            this.chUp = new CheckBox();
            this.chDel = new CheckBox();
            this.btnSave = new MyButton();
            this.btnReturn = new MyButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(4, 6, 4, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(469, 42);
            this.panel1.TabIndex = 2;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = DockStyle.Fill;
            this.lblHeader.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.Location = new Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.RightToLeft = RightToLeft.Yes;
            this.lblHeader.Size = new Size(467, 40);
            this.lblHeader.TabIndex = 331;
            this.lblHeader.Text = "سطح دسترسی کاربران";
            this.lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cmbUser
            // 
            this.cmbUser.AccessibleDescription = "نام کاربری ";
            this.cmbUser.AccessibleName = "1";
            this.cmbUser.DropDownHeight = 220;
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.IntegralHeight = false;
            this.cmbUser.Location = new Point(147, 8);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new Size(180, 32);
            this.cmbUser.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(333, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(84, 25);
            this.label1.TabIndex = 4;
            this.label1.Text = "نام کاربری :";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.cmbForm);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmbUser);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new Point(-2, 106);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(469, 119);
            this.panel2.TabIndex = 0;
            // 
            // cmbForm
            // 
            this.cmbForm.AccessibleDescription = "صفحه";
            this.cmbForm.AccessibleName = "1";
            this.cmbForm.DropDownHeight = 220;
            this.cmbForm.FormattingEnabled = true;
            this.cmbForm.IntegralHeight = false;
            this.cmbForm.Location = new Point(147, 59);
            this.cmbForm.Name = "cmbForm";
            this.cmbForm.Size = new Size(180, 32);
            this.cmbForm.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(333, 62);
            this.label2.Name = "label2";
            this.label2.Size = new Size(97, 25);
            this.label2.TabIndex = 6;
            this.label2.Text = "صفحه :";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chIns
            // 
            this.chIns.AutoSize = true;
            this.chIns.FlatAppearance.CheckedBackColor = Color.DarkGreen;
            this.chIns.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.chIns.FlatAppearance.MouseOverBackColor = Color.Maroon;
            this.chIns.FlatStyle = FlatStyle.Flat;
            this.chIns.Font = new Font("B Nazanin", 10.25F);
            this.chIns.Location = new Point(326, 25);
            this.chIns.Name = "chIns";
            this.chIns.Size = new Size(109, 25);
            this.chIns.TabIndex = 0;
            this.chIns.Text = " امکان درج اطلاعات";
            this.chIns.TextAlign = ContentAlignment.MiddleRight;
            this.chIns.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.chUp);
            this.panel3.Controls.Add(this.chDel);
            this.panel3.Controls.Add(this.chIns);
            this.panel3.Location = new Point(0, 225);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(469, 87);
            this.panel3.TabIndex = 1;
            // 
            // chUp
            // 
            this.chUp.AutoSize = true;
            this.chUp.FlatAppearance.CheckedBackColor = Color.DarkGreen;
            this.chUp.FlatAppearance.MouseOverBackColor = Color.Maroon;
            this.chUp.FlatStyle = FlatStyle.Flat;
            this.chUp.Font = new Font("B Nazanin", 10.25F);
            this.chUp.Location = new Point(3, 25);
            this.chUp.Name = "chUp";
            this.chUp.Size = new Size(131, 25);
            this.chUp.TabIndex = 2;
            this.chUp.Text = "امکان بروزرسانی اطلاعات";
            this.chUp.UseVisualStyleBackColor = true;
            // 
            // chDel
            // 
            this.chDel.AutoSize = true;
            this.chDel.FlatAppearance.CheckedBackColor = Color.DarkGreen;
            this.chDel.FlatAppearance.MouseOverBackColor = Color.Maroon;
            this.chDel.FlatStyle = FlatStyle.Flat;
            this.chDel.Font = new Font("B Nazanin", 10.25F);
            this.chDel.Location = new Point(180, 25);
            this.chDel.Name = "chDel";
            this.chDel.Size = new Size(113, 25);
            this.chDel.TabIndex = 1;
            this.chDel.Text = "امکان حذف اطلاعات";
            this.chDel.UseVisualStyleBackColor = true;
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
            this.btnSave.Image = Resources.save;
            this.btnSave.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSave.Location = new Point(147, 52);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(72, 40);
            this.btnSave.TabIndex = 2;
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
            this.btnReturn.Image = Resources._return;
            this.btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            this.btnReturn.Location = new Point(248, 52);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(72, 40);
            this.btnReturn.TabIndex = 3;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // FrmPermission
            // 
            this.AutoScaleDimensions = new SizeF(10F, 24F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(469, 298);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 6, 4, 6);
            this.MaximizeBox = false;
            this.Name = "FrmPermission";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmPermission_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
