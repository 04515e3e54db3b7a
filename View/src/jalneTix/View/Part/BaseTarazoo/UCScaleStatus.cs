using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace jalneTix.View.Part.BaseTarazoo
{
    /// <summary>
    /// Status panel of one scale in FrmShowProgressMultiSend: the scale's name and IP, its
    /// connection state (lblStatus, set by each scale model) and the result of the send.
    /// </summary>
    public partial class UCScaleStatus : UserControl
    {
        DataRow _ScaleRow = null;
        public DataRow ScaleRow
        {
            get { return _ScaleRow; }
            set
            {
                _ScaleRow = value;
                lblName.Text = _ScaleRow["ScaleName"] + "  (" + _ScaleRow["IP"] + ")";
            }
        }

        public UCScaleStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called from the sending thread, so the text is set on the UI thread.
        /// </summary>
        public void SetStart()
        {
            ShowResult("در حال ارسال کالا ها ...", Color.DarkOrange);
        }

        public void SetResult(bool isOk)
        {
            if (isOk)
                ShowResult("کالا ها با موفقیت ارسال شد", Color.MediumSeaGreen);
            else
                ShowResult("کالا ها ارسال نشد", Color.Red);
        }

        private void ShowResult(string Text, Color _Color)
        {
            BeginInvoke(new Action(() =>
            {
                lblResult.Text = Text;
                lblResult.ForeColor = _Color;
            }));
        }
    }
}
