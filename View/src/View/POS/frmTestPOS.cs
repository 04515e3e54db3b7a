/*
 * A Windows Forms dialog takes an amount, sends it as a sale to every card terminal registered for
 * the system, and lists one result line per terminal. The save button and F3 both call
 * SendPriceToAcc. It clears the result box and reads the price on the UI thread. It then runs the
 * static TestPOSs on a pool thread and writes the returned text back. The return button cancels
 * the form's token source before disposing the form.
 */
using System;
using System.Windows.Forms;
using Controller;
using System.Drawing;
using System.Threading;

namespace View.POS
{
    public class FrmTestPOS : Form
    {
        #region Classes

        /// <summary>
        /// One token source per form instance, created in the constructor and cancelled when the
        /// user returns.
        /// </summary>
        CancellationTokenSource tokenSource;

        #endregion

        #region Forms & GUI Code
        public FrmTestPOS()
        {
            InitializeComponent();
            tokenSource = new System.Threading.CancellationTokenSource();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // The shared shortcut handler sees each key first. F3 is handled here only when that
            // handler declines it, and other keys fall through to the base handler.
            if (!Interfaces.DefaultShortCuts(keyData, ActiveControl.Name, true))
            {
                switch (keyData)
                {
                    case Keys.F3:
                        SendPriceToAcc();
                
                        // Returning true marks F3 as consumed, so the base handler does not
                        // process it again.
                        return true;  

                }

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void FrmPOS_Load(object sender, EventArgs e)
        {
            UISetting();
        }
        #endregion

        #region Events

        private void btnSave_Click(object sender, EventArgs e)
        {
            SendPriceToAcc();
        }
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Cancelling first means Task.Run will not start work that is still queued. TestPOSs
            // never reads the token, so a sale already under way runs to its end.
            tokenSource.Cancel();
            Dispose();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Both F3 and btnSave call this. Because it is async void, neither caller waits for it.
        /// </summary>
        private async void SendPriceToAcc()
        {
            txtResult.Text = "";
            // The text is copied here on the UI thread because the pool thread running TestPOSs
            // must not touch controls.
            string amount = txtPrice.Text;
            // The await resumes on the form's synchronization context, which is why setting
            // txtResult afterwards is allowed.
            txtResult.Text = await System.Threading.Tasks.Task.Run(() => TestPOSs(amount), tokenSource.Token);
        }
        /// <summary>
        /// Sends the amount to each card terminal of this system (AutenticationCls.POSDeviceIntancies)
        /// and gives one line of result a terminal.
        /// </summary>
        public static string TestPOSs(string amount)
        {
            var devices = jalneTix.App_Data.AutenticationCls.POSDeviceIntancies;
            // With no terminals the method returns a fixed message and contacts nothing.
            if (devices == null || devices.Count == 0)
                return "کارتخوان برای این سیستم تعریف نشده است.";
            var result = "";
            foreach (var device in devices)
            {
                // The amount goes through ConvertCommaToPrice and back to a string before Sale.
                // GetResult turns Sale's return into a tuple whose Item2 is the text shown.
                var r = device.POS.GetResult(device.POS.Sale(Utility.ConvertCommaToPrice(amount).ToString()));
                // With two terminals the result holds two lines, each ending in
                // Environment.NewLine.
                result += device.POS.PosSoftType.GetEnumDescription() + " : " + r.Item2 + Environment.NewLine;
            }
            return result;
        }
        private void LoadData()
        {


        }
        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
            txtPrice.TxtNumeric();

        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label label1;
        private MyButton btnSave;
        private MyButton btnReturn;
        private TextBox txtPrice;
        private Label label2;
        private Panel panel2;
        private TextBox txtResult;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTestPOS));
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.btnSave = new MyButton();
            this.btnReturn = new MyButton();
            this.txtPrice = new TextBox();
            this.label2 = new Label();
            this.panel2 = new Panel();
            this.txtResult = new TextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(367, 30);
            this.panel1.TabIndex = 90;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(365, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "تست دستگاه کارت خوان";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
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
            this.btnSave.Image = jalneTix.Properties.Resources.save;
            this.btnSave.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSave.Location = new Point(104, 32);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 40);
            this.btnSave.TabIndex = 5;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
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
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            this.btnReturn.Location = new Point(190, 32);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(80, 40);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // txtPrice
            // 
            this.txtPrice.AccessibleDescription = "کد شعبه";
            this.txtPrice.AccessibleName = "1";
            this.txtPrice.Anchor = AnchorStyles.Top;
            this.txtPrice.Font = new Font("B Nazanin", 11.25F);
            this.txtPrice.Location = new Point(82, 80);
            this.txtPrice.Margin = new Padding(4, 5, 4, 5);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new Size(188, 30);
            this.txtPrice.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top;
            this.label2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(14, 75);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 39);
            this.label2.TabIndex = 94;
            this.label2.Text = "مبلغ :";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtResult);
            this.panel2.Location = new Point(6, 128);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(349, 227);
            this.panel2.TabIndex = 95;
            // 
            // txtResult
            // 
            this.txtResult.Location = new Point(3, 0);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new Size(344, 227);
            this.txtResult.TabIndex = 0;
            // 
            // FrmTestPOS
            // 
            this.AutoScaleDimensions = new SizeF(9F, 23F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(367, 367);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtPrice);
            this.Font = new Font("B Nazanin", 11.25F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 6, 4, 6);
            this.MaximizeBox = false;
            this.Name = "FrmTestPOS";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmPOS_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
