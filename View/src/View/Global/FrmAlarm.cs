/*
 * A dialog that adds or edits one reminder row in the Alarm table through the shared connection
 * Connection.con. The constructor picks the mode; Load fills the fields from ShowBank when
 * editing, then turns off saving when Settings.Default.Polomp_salemai is set. The Save button and
 * F3 both go to btnAdd_Click, which calls the static InsertBank or UpdateBank with values parsed
 * from the fields. Those helpers report only through the static lastSaveFailed flag, so the caller
 * must read it right after the call, before any other save runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using View.Global;
using jalneTix.App_Data;
using Controller;
using jalneTix.Properties;

namespace View.Global
{
    /// <summary>
    /// Add/edit dialog for one row of the Alarm table; AlarmCode -1 means a new row, any other
    /// value edits that row.
    /// </summary>
    public class FrmAlarm : Form
    {
        public string Bank;
        public int AlarmCode = -1;
        /// <summary>
        /// Holds the row ShowBank returned for the edited alarm; in add mode it stays an empty
        /// table.
        /// </summary>
        DataTable dtBank = new DataTable();
        /// <summary>
        /// Static, so one flag serves every instance: each save sets it true first and false only
        /// after the command runs.
        /// </summary>
        private static bool lastSaveFailed;
        /// <summary>
        /// Edit mode: fields are filled from the database in Load, so the designer's date text
        /// stays until then.
        /// </summary>
        public FrmAlarm(int Code)
        {
            InitializeComponent();
            // Load reads this later; passing -1 here gives add mode without refreshing the date,
            // so the designer's placeholder date stays in txtDate.
            AlarmCode = Code;
            Controller.Utility.
              CheckPermission(Controller.Enums.PermissionType.Bank, btnSave, btnSave, null, this);

        }
        public FrmAlarm()
        {
            // Runs first because the lines after it use btnSave and txtDate, which it creates.
            InitializeComponent();
            Controller.Utility.
            CheckPermission(Controller.Enums.PermissionType.Bank, btnSave, btnSave, null, this);
            // Also stores the current date in DateCls.Now, which the rest of the program can read;
            // only the add constructor refreshes it.
            DateTime dt = DateCls.GetDateNow();
            DateCls.Now = dt;
            // The date is shown as Persian text so that it fits the yyyy/mm/dd mask and can be
            // converted back on save.
            string todate = ExtentionFunctions.ConvertToPersianDateString(dt);
            txtDate.Text = todate;
        }
        private void FrmAlarm_Load(object sender, EventArgs e)
        {
            UISetting();
            if (AlarmCode != -1)
            {
                dtBank = ShowBank(AlarmCode);
                // Load assumes ShowBank returned at least one row; a missing AlarmCode, or a null
                // table after a logged failure, throws here.
                txtDate.Text = ((dtBank.Rows[0]["Date_ns"] != null && dtBank.Rows[0]["Date_ns"] != DBNull.Value) ? dtBank.Rows[0]["Date_ns"].ToString() : "");
                // A null Description shows as empty text, and saving it writes "" because the
                // helpers replace null with "".
                txtDes.Text= dtBank.Rows[0]["Description"]!=DBNull.Value? dtBank.Rows[0]["Description"].ToString():"";
                // A null BeforeAlarm shows as 0 so the Convert.ToInt32 on save gets a number.
                txtbeforealarm.Text = dtBank.Rows[0]["BeforeAlarm"] != DBNull.Value ? dtBank.Rows[0]["BeforeAlarm"].ToString() : "0";
                // Goes through ToString so the bit column parses as "True"/"False".
                chTekrar.Checked = dtBank.Rows[0]["ChRepeatInMonth"] != DBNull.Value ? Convert.ToBoolean(dtBank.Rows[0]["ChRepeatInMonth"].ToString()) : false;

            }
            // Runs after the fields are filled, so a sealed year still shows the reminder but
            // blocks saving it.
            if (Settings.Default.Polomp_salemai)
            {
                btnSave.Enabled = false;
                MyMessageBox.Show("سال مالی پلمپ شده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
        }
        /// <summary>
        /// Returns null when the query fails; the error is only logged.
        /// </summary>
        public DataTable ShowBank(int AlarmCode)
        {
            DataTable dt = null;
            try
            {

                // Load reads four of the five columns; [DateTime] is not shown, since the Persian
                // Date_ns text is what fills txtDate.
                SqlCommand xcommand = new SqlCommand("select [DateTime],Date_ns,ChRepeatInMonth,Description,BeforeAlarm from Alarm where AlarmCode=" + AlarmCode + "", Connection.con);
                xcommand.CommandType = CommandType.Text;
                // The shared connection is opened here and always closed in finally, so it must be
                // closed on entry or Open throws.
                Connection.con.Open();
                // The table is made only after Open succeeds, so a failed Open leaves dt null,
                // while a failed Fill returns this empty table.
                dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(xcommand);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Returning true marks the key as handled, so the form does not process it again.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // DefaultShortCuts takes priority; F3 saves only when it declines the key.
            if (!Interfaces.DefaultShortCuts(keyData, ActiveControl.Name))
            {
                if (keyData == Keys.F3)
                {
                    btnSave.PerformClick();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {

            // Insert checks required fields first; both paths check that the day count is a
            // number.
            if (AlarmCode == -1)
            {
                InsertBank();
            }
            else
            {
                // A day count that is not a number, such as "" or "3a", ends the save with no
                // message and leaves the form open.
                int daybefore;
                if (!int.TryParse(txtbeforealarm.Text, out daybefore))
                    return;
                // The masked text, such as 1397/02/14, is converted to a DateTime that is stored
                // along with the text itself.
                var date = Controller.Utility.ConvertPersianToDateTime(txtDate.Text);
                UpdateBank(txtDes.Text, AlarmCode, date, txtDate.Text, chTekrar.Checked, daybefore);
                // Read right after the call because the static flag holds only the latest save's
                // outcome.
                if (lastSaveFailed)
                {
                    MyMessageBox.Show("ذخیره انجام نشد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                    return;
                }
                // Update disposes the form, while insert calls Close.
                Dispose();
            }

        }
        /// <summary>
        /// Exceptions are logged and swallowed; lastSaveFailed tells the caller whether the row was
        /// written.
        /// </summary>
        public static void UpdateBank(string Des, int AlarmCode, DateTime _date, string date, bool tekrar, int daybefore)

        {
            try
            {
                // Set before the query is built, so an exception at any later step leaves it true.
                lastSaveFailed = true;
                // The flag and day count go in as literals; for example, tekrar true and daybefore
                // 3 give ChRepeatInMonth =1 and BeforeAlarm = 3.
                string query = ("update Alarm set [Description]=@Des , [DateTime]=cast(@Date as datetime) , Date_ns=@DateNs  ,ChRepeatInMonth =" + (tekrar ? "1" : "0") + " ,  BeforeAlarm = " + daybefore + "  where AlarmCode= " + AlarmCode + " ");
                SqlCommand cmd = new SqlCommand(query, Connection.con);
                cmd.CommandType = CommandType.Text;
                // The DateTime from the Persian text is stored alongside the raw Persian string
                // Date_ns, so both columns must be written together.
                cmd.Parameters.AddWithValue("@Date", _date);
                cmd.Parameters.AddWithValue("@Des", Des ?? "");
                cmd.Parameters.AddWithValue("@DateNs", date ?? "");
                Connection.con.Open();
                cmd.ExecuteNonQuery();
                // Reached once ExecuteNonQuery returns, even when no row matched AlarmCode, so a
                // deleted row still counts as saved.
                lastSaveFailed = false;
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
        }
        void InsertBank()
        {
            // When this returns false, nothing is saved and the form stays open; this method shows
            // no message of its own.
            if (Interfaces.Checkrequirements(Controls))
            {
                int daybefore;
                if (!int.TryParse(txtbeforealarm.Text, out daybefore))
                    return;
                var date = Controller.Utility.ConvertPersianToDateTime(txtDate.Text);
                // The argument order differs from UpdateBank: here the Persian string comes before
                // the DateTime. The signed-in user's code becomes the row's owner.
                InsertBank(txtDes.Text, AutenticationCls.usercode, txtDate.Text, date, daybefore, chTekrar.Checked);
                if (lastSaveFailed)
                {
                    MyMessageBox.Show("ذخیره انجام نشد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                    return;
                }
                Close();
            }
        }
        public static void InsertBank(string Des, int UserCode, string date, DateTime _date, int daybefor, bool repeat)
        {
            try
            {
                // Same protocol as UpdateBank: true until the insert runs, and the caller reads it
                // right after.
                lastSaveFailed = true;
                // New reminders are always stored with IsActive set to 1 and owned by the given
                // user code.
                string query = (" insert into Alarm([DateTime], UserCode, Date_ns, ChRepeatInMonth, IsActive, [Description], BeforeAlarm)  values(cast( @Date as datetime) ," + UserCode + ",@DateNs," + (repeat ? "1" : "0") + "," + (1) + ",@Des," + daybefor + ") ");
                SqlCommand cmd = new SqlCommand(query, Connection.con);
                cmd.CommandType = CommandType.Text;
                // The DateTime is passed as a parameter, and the SQL cast turns it into the
                // datetime column value.
                cmd.Parameters.AddWithValue("@Date", _date);
                cmd.Parameters.AddWithValue("@DateNs", date ?? "");
                cmd.Parameters.AddWithValue("@Des", Des ?? "");
                Connection.con.Open();
                cmd.ExecuteNonQuery();
                lastSaveFailed = false;
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
     
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label label1;
        private Label label2;
        private TextBox txtDes;
        private MyButton btnSave;
        private MyButton btnReturn;
        private CheckBox chTekrar;
        private TextBox txtbeforealarm;
        private Label label3;
        /// <summary>
        /// The mask 0000/00/00 gives yyyy/mm/dd Persian dates; a Persian date matching the mask,
        /// like 1397/02/14, is what ConvertPersianToDateTime receives.
        /// </summary>
        private MaskedTextBox txtDate;
        private Label label9;

        /// <summary>
        /// Also runs when btnAdd_Click calls Dispose() after an update; base.Dispose releases the
        /// child controls.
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
        /// Builds the controls, wires btnSave's Click to btnAdd_Click and the form's Load to
        /// FrmAlarm_Load, and makes btnReturn the CancelButton with DialogResult Cancel, so Esc
        /// closes the dialog without saving.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlarm));
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtDes = new TextBox();
            this.chTekrar = new CheckBox();
            this.txtbeforealarm = new TextBox();
            this.label3 = new Label();
            this.txtDate = new MaskedTextBox();
            this.label9 = new Label();
            this.btnReturn = new MyButton();
            this.btnSave = new MyButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(3, 6, 3, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(308, 30);
            this.panel1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold);
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(306, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "هشدار";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(4, 123);
            this.label2.Name = "label2";
            this.label2.Size = new Size(71, 24);
            this.label2.TabIndex = 22;
            this.label2.Text = "متن هشدار:";
            // 
            // txtDes
            // 
            this.txtDes.AccessibleDescription = "نام بانک";
            this.txtDes.AccessibleName = "1";
            this.txtDes.Font = new Font("B Nazanin", 11.25F);
            this.txtDes.Location = new Point(80, 121);
            this.txtDes.Name = "txtDes";
            this.txtDes.Size = new Size(216, 30);
            this.txtDes.TabIndex = 0;
            // 
            // chTekrar
            // 
            this.chTekrar.AutoSize = true;
            this.chTekrar.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.chTekrar.Location = new Point(80, 190);
            this.chTekrar.Name = "chTekrar";
            this.chTekrar.Size = new Size(91, 28);
            this.chTekrar.TabIndex = 23;
            this.chTekrar.Text = "تکرار در ماه";
            this.chTekrar.UseVisualStyleBackColor = true;
            // 
            // txtbeforealarm
            // 
            this.txtbeforealarm.AccessibleDescription = "نام بانک";
            this.txtbeforealarm.AccessibleName = "1";
            this.txtbeforealarm.Font = new Font("B Nazanin", 11.25F);
            this.txtbeforealarm.Location = new Point(80, 154);
            this.txtbeforealarm.Name = "txtbeforealarm";
            this.txtbeforealarm.Size = new Size(74, 30);
            this.txtbeforealarm.TabIndex = 24;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(4, 155);
            this.label3.Name = "label3";
            this.label3.Size = new Size(202, 24);
            this.label3.TabIndex = 25;
            this.label3.Text = "فعالسازی از                              روز قبل";
            // 
            // txtDate
            // 
            this.txtDate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtDate.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtDate.HideSelection = false;
            this.txtDate.InsertKeyMode = InsertKeyMode.Insert;
            this.txtDate.Location = new Point(80, 85);
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.Name = "txtDate";
            this.txtDate.PromptChar = '-';
            this.txtDate.RightToLeft = RightToLeft.No;
            this.txtDate.Size = new Size(97, 31);
            this.txtDate.TabIndex = 458;
            this.txtDate.Text = "13970214";
            // 
            // label9
            // 
            this.label9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new Point(34, 88);
            this.label9.Name = "label9";
            this.label9.Size = new Size(41, 24);
            this.label9.TabIndex = 457;
            this.label9.Text = "تاریخ:";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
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
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new Point(166, 36);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(75, 40);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.UseVisualStyleBackColor = false;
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
            this.btnSave.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = ((long)(-1));
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            this.btnSave.Location = new Point(80, 36);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 40);
            this.btnSave.TabIndex = 1;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnAdd_Click);
            // 
            // FrmAlarm
            // 
            this.AutoScaleDimensions = new SizeF(9F, 23F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(308, 231);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtbeforealarm);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chTekrar);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDes);
            this.Controls.Add(this.panel1);
            this.Font = new Font("B Nazanin", 11.25F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 6, 3, 6);
            this.MaximizeBox = false;
            this.Name = "FrmAlarm";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmAlarm_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
