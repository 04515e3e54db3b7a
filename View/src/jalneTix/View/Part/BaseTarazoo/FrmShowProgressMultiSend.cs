using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace jalneTix.View.Part.BaseTarazoo
{
    /// <summary>
    /// Base window for sending one stall's products to several scales at once: one status panel
    /// a scale (ShowScales, written by each scale model), the progress of the current scale and
    /// the messages the scale sends back.
    /// </summary>
    public partial class FrmShowProgressMultiSend : Form
    {
        #region Declare
        protected List<DataRow> _Scales = null;
        protected List<UCScaleStatus> UCScaleStatusies = null;
        /// <summary>
        /// True when nothing is being sent (finished or stopped), so the window closes without
        /// asking.
        /// </summary>
        protected bool _isStoped = false;
        #endregion

        public FrmShowProgressMultiSend()
        {
            InitializeComponent();
        }

        public FrmShowProgressMultiSend(string Header, List<DataRow> Scales)
            : this()
        {
            lblHeader.Text = Header;
            _Scales = Scales;
            FormClosing += FrmShowProgress_FormClosing;
            Shown += (s, e) => ShowScales();
        }

        protected virtual void ShowScales()
        {
        }

        protected virtual void FrmShowProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected virtual bool StopOperation()
        {
            return true;
        }

        /// <summary>
        /// Adds one line of the scale's messages in the given colour.
        /// </summary>
        protected void ShowError(string text, Color Color)
        {
            txtMessage.SelectionStart = txtMessage.TextLength;
            txtMessage.SelectionColor = Color;
            txtMessage.AppendText(text + "\r\n");
            txtMessage.Select(txtMessage.TextLength, 0);
        }

        private void btnStopAll_Click(object sender, EventArgs e)
        {
            StopOperation();
        }
    }
}
