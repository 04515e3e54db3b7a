using System;
using System.Data;
using System.Windows.Forms;
using Controller;

namespace View.Cart
{
    /// <summary>
    /// One card payment of FrmChandDaryaft, kept in a row of the form's card table: the bank
    /// account it is paid into, its amount, the terminal's trace number and a comment.
    /// </summary>
    public partial class UCCartInfo : UserControl
    {
        DataRow _Row;

        public event CartEventHadler InsertAction;
        public event CartEventHadler GotFocusAction;
        public event CartEventHadler PriceValueChanged;
        public event CartEventHadler SpaceKeyDown;
        public event CartEventHadler DeleteKeyDown;

        public UCCartInfo(DataRow row)
        {
            InitializeComponent();
            _Row = row;
            txtValue.TxtPriceWithZero();
            lblAccBank.Text = row["AccBank"].ToString();
            txtValue.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(row["Value"]));
            txtPayedCode.Text = row["PayedCode"].ToString();
            txtComment.Text = row["Comment"].ToString();
        }

        public int BankAccCode
        {
            get { return Convert.ToInt32(_Row["BankAccCode"]); }
        }

        /// <summary>
        /// A row counts as a payment once it has an amount.
        /// </summary>
        public bool IsComplete()
        {
            return GetPriceValue() > 0;
        }

        public long GetPriceValue()
        {
            return Utility.ConvertCommaToPrice(txtValue.Text);
        }

        public void SetPriceValue(string value)
        {
            txtValue.Text = value;
        }

        public void MyFocus()
        {
            txtValue.Focus();
        }

        public void ShowForUser()
        {
            (Parent as ScrollableControl)?.ScrollControlIntoView(this);
        }

        /// <summary>
        /// The terminal's answer: its trace number and message.
        /// </summary>
        public void SetResult(string payedCode, string comment)
        {
            txtPayedCode.Text = payedCode;
            txtComment.Text = comment;
        }

        /// <summary>
        /// The row with what was entered written back into it.
        /// </summary>
        public DataRow GetCartInfo()
        {
            _Row["Value"] = GetPriceValue();
            _Row["PayedCode"] = txtPayedCode.Text;
            _Row["Comment"] = txtComment.Text;
            return _Row;
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            PriceValueChanged?.Invoke(this, BankAccCode);
        }

        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert adds another payment to the same account, Space fills in what is left to pay
            // and Delete drops the row.
            if (e.KeyCode == Keys.Insert)
                InsertAction?.Invoke(this, BankAccCode);
            else if (e.KeyCode == Keys.Space)
            {
                e.SuppressKeyPress = true;
                SpaceKeyDown?.Invoke(this, BankAccCode);
            }
            else if (e.KeyCode == Keys.Delete && e.Control)
                DeleteKeyDown?.Invoke(this, BankAccCode);
        }

        private void UCCartInfo_Enter(object sender, EventArgs e)
        {
            GotFocusAction?.Invoke(this, BankAccCode);
        }
    }
}
