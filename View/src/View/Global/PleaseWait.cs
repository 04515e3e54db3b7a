using System;
using System.Threading;
using System.Windows.Forms;

namespace View.Global
{
    /// <summary>
    /// The wait window shown, mostly modally, while a caller's delayed callback does long work;
    /// the callback closes it (Close or CloseForm). When a cancellation source is given, the
    /// return button cancels it; closing the window in any way also raises FormClosing, which
    /// callers such as POSManager use to stop their work.
    /// </summary>
    public partial class PleaseWait : Form
    {
        #region Fields
        private readonly CancellationTokenSource _Cts = null;
        #endregion

        #region Contructor
        public PleaseWait()
        {
            InitializeComponent();
        }

        public PleaseWait(CancellationTokenSource cts) : this()
        {
            _Cts = cts;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Closes the window from the caller's side; a window already closed is left alone.
        /// </summary>
        public void CloseForm()
        {
            if (!IsDisposed)
                Close();
        }
        #endregion

        #region Events
        private void btnReturn_Click(object sender, EventArgs e)
        {
            if (_Cts != null && !_Cts.IsCancellationRequested)
                _Cts.Cancel();
            CloseForm();
        }
        #endregion
    }
}
