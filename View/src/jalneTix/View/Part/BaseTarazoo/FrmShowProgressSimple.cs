using System;
using System.Windows.Forms;

namespace jalneTix.View.Part.BaseTarazoo
{
    /// <summary>
    /// A small waiting window shown while a scale is being talked to. With a Karin scale given,
    /// its cancel button stops the action the scale is running.
    /// </summary>
    public partial class FrmShowProgressSimple : Form
    {
        private App_Data.Tarazoo.KarinScale _KarinScale = null;

        public FrmShowProgressSimple(string Message, App_Data.Tarazoo.KarinScale pKarinScale = null)
        {
            InitializeComponent();
            lblMessage.Text = Message;
            _KarinScale = pKarinScale;
            btnCancel.Visible = _KarinScale != null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _KarinScale.StopAction();
            Close();
        }
    }
}
