/*
 * A 300 by 30 control holds one flat button. Assigning MyText puts the text on the button and
 * widens and recenters it when the measured text is too wide. A click raises MyClick with the
 * state given at construction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Controller;

namespace View.SMS
{
    public class UCHelpers : UserControl
    {
        private System.Windows.Forms.Button BtnHelp;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Keeps the last non-null text. Assigning null to MyText leaves both this and the button
        /// unchanged.
        /// </summary>
        private string _Text = "";
        private UcState _UcState = UcState.Down;


        public UCHelpers(UcState ucState)
        {
            InitializeComponent();
            // No setter exists, so this state stays fixed and is only passed to MyClick handlers.
            _UcState = ucState;
        }

        public string MyText
        {
            get { return _Text; }
            set
            {
                if (value != null)
                {
                    _Text = value;
                    ShowText();
                }
            }
        }

        public UcState UcState
        {
            get { return _UcState; }
        }

        private void ShowText()
        {
            BtnHelp.Text = _Text;
            System.Drawing.Graphics MyGrahics = BtnHelp.CreateGraphics();
            System.Drawing.SizeF MesureText = MyGrahics.MeasureString(_Text, BtnHelp.Font);
            // The button only grows and never shrinks. For example, text measuring 150 px on the
            // 119 px button gives a width of 175 and a left edge of 300/2 - 175/2 = 63, using
            // integer division.
            if ((int)MesureText.Width > BtnHelp.Width)
            {
                BtnHelp.Size = new Size((int)MesureText.Width + 25, BtnHelp.Height);

                BtnHelp.Location = new System.Drawing.Point(this.Width / 2 - BtnHelp.Width / 2,
                    BtnHelp.Location.Y);

            }
        }

        public event EventHelperHandler MyClick = null;

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            // The event fires only when a handler is attached, and the sender is this control, not
            // the button.
            if (MyClick != null)
                MyClick(this, _UcState);

        }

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
            this.BtnHelp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.BtnHelp.BackgroundImage = jalneTix.Properties.Resources.BackOpP;
            this.BtnHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnHelp.FlatAppearance.BorderSize = 0;
            this.BtnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnHelp.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnHelp.Location = new System.Drawing.Point(92, 0);
            this.BtnHelp.Name = "BtnHelp";
            this.BtnHelp.Size = new System.Drawing.Size(119, 30);
            this.BtnHelp.TabIndex = 0;
            this.BtnHelp.Text = "....";
            this.BtnHelp.Click += new System.EventHandler(this.BtnHelp_Click);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.BtnHelp);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Name = "UCHelpers";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(300, 30);
            this.ResumeLayout(false);
        }

    }
}
