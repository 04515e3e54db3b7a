using System;
using System.Drawing;
using System.Windows.Forms;
using jalneTix.App_Data.Tarazoo;

namespace jalneTix.View.Part
{
    /// <summary>
    /// Progress of sending (or removing) products on one scale: follows the scale's
    /// onSendProductProgress event (Karin, Radin or Mahak) and closes itself when the last product
    /// is reported. Its stop button stops the scale's sending.
    /// </summary>
    public partial class FrmShowProgress : Form
    {
        private Tarazoo _Tarazoo = null;
        private bool _isFinished = false;

        public FrmShowProgress(string Header, Tarazoo pTarazoo)
        {
            InitializeComponent();
            lblHeader.Text = Header;
            _Tarazoo = pTarazoo;
            // Only these three scale types are followed. Any other Tarazoo reports nothing here,
            // so the form then closes only by its stop button.
            if (_Tarazoo is App_Data.Tarazoo.KarinScale)
                (_Tarazoo as App_Data.Tarazoo.KarinScale).onSendProductProgress += Karin_onSendProductProgress;
            else if (_Tarazoo is App_Data.Tarazoo.RadinScale)
                (_Tarazoo as App_Data.Tarazoo.RadinScale).onSendProductProgress += Radin_onSendProductProgress;
            else if (_Tarazoo is MahakMDS)
                (_Tarazoo as MahakMDS).onSendProductProgress += Mahak_onSendProductProgress;
        }

        #region Progress

        void Karin_onSendProductProgress(int value, int total, string text, Color Color)
        {
            ShowProgress(value, total, text, Color);
        }

        void Radin_onSendProductProgress(int value, int total, string text, Color Color, Arvin.Net.CommandResult Result)
        {
            ShowProgress(value, total, text, Color);
        }

        void Mahak_onSendProductProgress(int value, int total, string text)
        {
            ShowProgress(value, total, text, Color.DarkGreen);
        }

        /// <summary>
        /// The scale reports from its own thread; the form is updated on its thread. A report that
        /// comes before the window is shown only counts for closing it.
        /// </summary>
        private void ShowProgress(int value, int total, string text, Color Color)
        {
            // This is set before the handle check, so a last report that comes before the window
            // exists still closes it in Shown.
            _isFinished = value >= total;
            if (!IsHandleCreated)
                return;
            // BeginInvoke queues the update without blocking the scale's thread.
            BeginInvoke(new Action(() =>
            {
                // Maximum is set before Value, and Math.Min caps the value: value 12 with total 10
                // puts the bar at 10 and the label at "12 of 10".
                progressBar.Maximum = total;
                progressBar.Value = Math.Min(value, total);
                lblStatus.Text = value + " of " + total;
                // The caret moves to the end first, so the colour applies only to the appended
                // line.
                txtMessage.SelectionStart = txtMessage.TextLength;
                txtMessage.SelectionColor = Color;
                txtMessage.AppendText(text + "\r\n");
                if (_isFinished)
                    Close();
            }));
        }

        #endregion

        /// <summary>
        /// This closes the form for a finishing report that came before the window was shown.
        /// </summary>
        private void FrmShowProgress_Shown(object sender, EventArgs e)
        {
            if (_isFinished)
                Close();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (_Tarazoo is App_Data.Tarazoo.KarinScale)
                (_Tarazoo as App_Data.Tarazoo.KarinScale).StopParts();
            else if (_Tarazoo is App_Data.Tarazoo.RadinScale)
                (_Tarazoo as App_Data.Tarazoo.RadinScale).StopParts();
            else if (_Tarazoo is MahakMDS)
                (_Tarazoo as MahakMDS).StopParts();
            Close();
        }

        /// <summary>
        /// Unsubscribing keeps the scale from calling into a closed form.
        /// </summary>
        private void FrmShowProgress_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_Tarazoo is App_Data.Tarazoo.KarinScale)
                (_Tarazoo as App_Data.Tarazoo.KarinScale).onSendProductProgress -= Karin_onSendProductProgress;
            else if (_Tarazoo is App_Data.Tarazoo.RadinScale)
                (_Tarazoo as App_Data.Tarazoo.RadinScale).onSendProductProgress -= Radin_onSendProductProgress;
            else if (_Tarazoo is MahakMDS)
                (_Tarazoo as MahakMDS).onSendProductProgress -= Mahak_onSendProductProgress;
        }
    }
}
