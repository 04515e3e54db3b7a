/*
 * Tells scanner input from typing by keystroke timing. Each digit key goes through CheckNow, which
 * builds up a digit string and restarts two dispatcher timers that are created on the first key.
 * The 25 ms timer fires when keys stop arriving quickly: if fewer than seven keys had come by
 * then, the input counts as typed, _isRun latches and isNotBarCodeInput is raised. The 500 ms
 * timer raises isBarCodeInput with the collected digits and the captured grid row and cell, but
 * only after more than seven keys and only if no typed verdict was latched. Reset must be called
 * before the next read, since only Reset clears the timers and counters.
 */
using System;
using System.Linq;
using Controller;
using System.Windows.Forms;
namespace jalneTix.App_Data.BarCodecChecker
{
    public class BarCodecChecker
    {
        /// <summary>
        /// Anonymous object holding the grid row index and current column index, captured while a
        /// grid text cell is being edited.
        /// </summary>
        object _CurrentRowCol = null;
        bool _isBarCode = true;
        /// <summary>
        /// Set false by the 25 ms tick and true by the 500 ms tick, so readers see the verdict of
        /// whichever timer fired last.
        /// </summary>
        public bool IsBarCode
        {
            get { return _isBarCode; }
            set { _isBarCode = value; }
        }
        /// <summary>
        /// Raised with the collected BarCode, the first-key text and the row and cell once the 500
        /// ms timer accepts a long, fast burst.
        /// </summary>
        public event BarcodAction isBarCodeInput = null;
        public event BarcodAction isNotBarCodeInput = null;
        /// <summary>
        /// Raised on each fast follow-up key, before the send timer is restarted.
        /// </summary>
        public event BarcodAction isBarCodeIsFilling = null;
        /// <summary>
        /// Inter-key gap timer; null means no read is in progress, which is how CheckNow recognises
        /// the first key.
        /// </summary>
        System.Windows.Threading.DispatcherTimer Current = null;
        /// <summary>
        /// Restarted on every fast key, so it fires only 500 ms after the burst ends.
        /// </summary>
        System.Windows.Threading.DispatcherTimer SendBarcode = null;
        Object LastValue = null;
        /// <summary>
        /// Latched true once the gap timer decides the input was typed; it blocks further
        /// collection and the barcode event until Reset.
        /// </summary>
        bool _isRun = false;
        string BarCode = "";
        /// <summary>
        /// Counts every key of this read, including combo keys whose digit was skipped; both timer
        /// callbacks compare it against 7.
        /// </summary>
        int _NumberOFCheck = 0;
        /// <summary>
        /// For a ComboBox only every other follow-up key is appended: ComboCount toggles 1 to 0
        /// (skip), then 0 to 1 (append).
        /// </summary>
        bool isCombo = false;
        int ComboCount = 1;
        DataGridViewRow _CurrentRow = null; 
        public BarCodecChecker()
        {
        }

        public void CheckNow(System.Windows.Forms.Control _Ctrl, DataGridViewRow _pCurrentRow, System.Windows.Forms.Keys key)
        {
            if (Current == null)
            {
                // First key of a read: its digit starts BarCode, and the focused control's current
                // text is captured once as LastValue.
                BarCode = BarCode + GetNumber(key);
                _NumberOFCheck++;
                if (_Ctrl is DataGridViewTextBoxEditingControl)
                {
                    LastValue = (_Ctrl as DataGridViewTextBoxEditingControl).Text;
                    _CurrentRow = _pCurrentRow;
                    _CurrentRowCol = new { _pCurrentRow.Index, _pCurrentRow.DataGridView.CurrentCell.ColumnIndex };
                }
                else if (_Ctrl is System.Windows.Forms.ComboBox || _Ctrl is System.Windows.Forms.TextBox)
                {
                    LastValue = _Ctrl.Text;
                }
                isCombo = _Ctrl is System.Windows.Forms.ComboBox;

                // Both timers are created only here, so later keys reuse them; SendBarcode is
                // stopped so that its period starts from a later fast key.
                Current = Utility.CreateDispatcherTimer(FunCallBack, new TimeSpan(0, 0, 0, 0, 25));
                SendBarcode = Utility.CreateDispatcherTimer(FunSendCallBack, new TimeSpan(0, 0, 0, 0, 500));
                if (SendBarcode.IsEnabled)
                    SendBarcode.Stop();
            }
            else if (!_isRun && Current.IsEnabled)
            {
                // Example for a ComboBox: after the first key, keys 2, 3, 4 and 5 set ComboCount
                // to 0, 1, 0, 1, so only keys 3 and 5 add digits, yet all five are counted in
                // _NumberOFCheck.
                if (isCombo)
                {
                    if (ComboCount == 0)
                    {
                        ComboCount = 1;
                        BarCode = BarCode + GetNumber(key);
                    }
                    else
                    {
                        ComboCount = 0;
                    }
                }
                else
                    BarCode = BarCode + GetNumber(key);
                _NumberOFCheck++;
                if (_Ctrl is DataGridViewTextBoxEditingControl)
                {
                    _CurrentRow = _pCurrentRow;
                    _CurrentRowCol = new { _pCurrentRow.Index, _pCurrentRow.DataGridView.CurrentCell.ColumnIndex };
                }
                // Stop then Start restarts the 25 ms gap window from this key.
                Current.Stop();
                Current.Start();
                if (SendBarcode != null && SendBarcode.IsEnabled)
                    SendBarcode.Stop();
                if (!_isRun)
                    isBarCodeIsFilling?.Invoke(this, new BarCodecCheckerEventArgs());
                if (SendBarcode != null)
                    SendBarcode.Start();
            }
            else if (Current.IsEnabled)
                Current.Stop();
        }
        void FunSendCallBack(object sender, EventArgs e)
        {
            _isBarCode = true;
            // Needs eight or more counted keys and no latched typed verdict; the payload carries
            // the text from the first key and the latest row and cell.
            if ( _NumberOFCheck > 7 && !_isRun)
            {
                isBarCodeInput?.Invoke(this, new BarCodecCheckerEventArgs() { LastValue = LastValue, CurrentRow = _CurrentRow, BarCode = BarCode, CurrentRowCol = _CurrentRowCol });
            }
        }
        /// <summary>
        /// Maps top-row and numpad digit keys to 0 through 9; any other key also yields 0, so it is
        /// appended as the digit 0.
        /// </summary>
        int GetNumber(System.Windows.Forms.Keys key)
        {
            switch (key)
            {
                case System.Windows.Forms.Keys.NumPad0:
                case System.Windows.Forms.Keys.D0:
                    return 0;
                case System.Windows.Forms.Keys.NumPad1:
                case System.Windows.Forms.Keys.D1:
                    return 1;
                case System.Windows.Forms.Keys.NumPad2:
                case System.Windows.Forms.Keys.D2:
                    return 2;
                case System.Windows.Forms.Keys.NumPad3:
                case System.Windows.Forms.Keys.D3:
                    return 3;
                case System.Windows.Forms.Keys.NumPad4:
                case System.Windows.Forms.Keys.D4:
                    return 4;
                case System.Windows.Forms.Keys.NumPad5:
                case System.Windows.Forms.Keys.D5:
                    return 5;
                case System.Windows.Forms.Keys.NumPad6:
                case System.Windows.Forms.Keys.D6:
                    return 6;
                case System.Windows.Forms.Keys.NumPad7:
                case System.Windows.Forms.Keys.D7:
                    return 7;
                case System.Windows.Forms.Keys.NumPad8:
                case System.Windows.Forms.Keys.D8:
                    return 8;
                case System.Windows.Forms.Keys.NumPad9:
                case System.Windows.Forms.Keys.D9:
                    return 9;
                default:
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Stops both timers and nulls them so the next CheckNow starts a new read; LastValue and
        /// IsBarCode are left as they were.
        /// </summary>
        public void Reset()
        {
            if (Current != null && Current.IsEnabled)
                Current.Stop();
            if (SendBarcode != null && SendBarcode.IsEnabled)
                SendBarcode.Stop();
            Current = null;
            SendBarcode = null;
            _isRun = false;
            _NumberOFCheck = 0;
            BarCode = "";
            isCombo = false;
            ComboCount = 1;
            _CurrentRow = null;
            _CurrentRowCol = null;
        }
        private void FunCallBack(object sender, EventArgs e)
        {
            _isBarCode = false;
            // Fewer than seven keys before a 25 ms gap means human typing; with seven or more keys
            // this tick changes only _isBarCode.
            if ( _NumberOFCheck < 7)
            {
                _isRun = true;
                if (isNotBarCodeInput != null)
                    isNotBarCodeInput(this, new BarCodecCheckerEventArgs());
            }


        }

    }
    /// <summary>
    /// Payload for the BarcodAction events; only isBarCodeInput fills it, and the other two events
    /// pass it empty.
    /// </summary>
    public class BarCodecCheckerEventArgs
    {
        public Object LastValue { get; set; }
        public string BarCode { get; set; }
        public DataGridViewRow CurrentRow { get; set; }
        public object CurrentRowCol { get; set; }
    }
}
