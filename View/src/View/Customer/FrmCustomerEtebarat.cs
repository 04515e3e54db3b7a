/*
 * Edits one row of CustomerEtebar. The Load handler fills the name, settlement-day and active
 * fields from the row whose EtebarCode equals the constructor's code, and Save writes those fields
 * back with an insert or an update. Every query goes through Execute, which reads the current
 * control values at call time, so the controls are the only state shared between loading and
 * saving.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Controller;

namespace View.Customer
{
    /// <summary>
    /// Adds or edits a customer credit (table CustomerEtebar); code 0 is a new credit
    /// </summary>
    public partial class FrmCustomerEtebarat : Form
    {
        #region Constructor
        long _EtebarCode;

        public FrmCustomerEtebarat(long code)
        {
            InitializeComponent();
            _EtebarCode = code;
        }
        #endregion

        #region Load
        private void FrmCustomerEtebarat_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtTasviyeDay.TxtNumeric();
            // A new credit skips the read, so the fields keep their designer defaults: empty text
            // and the active box checked.
            if (_EtebarCode != 0)
            {
                var dt = Execute("select * from CustomerEtebar where EtebarCode=@Code");
                if (dt.Rows.Count > 0)
                {
                    txtEtebarName.Text = dt.Rows[0]["EtebarName"].ToString();
                    txtTasviyeDay.Text = dt.Rows[0]["TasviyeDay"].ToString();
                    chIsActive.Checked = Convert.ToBoolean(dt.Rows[0]["IsActive"]);
                }
            }
        }
        #endregion

        #region events
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A key the shared shortcut handler accepts is consumed. F3 goes through PerformClick,
            // so it follows the same validation path as clicking Save.
            if (!Interfaces.DefaultShortCuts(keyData, ActiveControl == null ? "" : ActiveControl.Name, true))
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            // The form closes after either query and nothing is read back. The insert supplies no
            // EtebarCode, and _EtebarCode stays 0.
            if (_EtebarCode == 0)
                Execute("insert into CustomerEtebar(EtebarName, TasviyeDay, IsActive) values(@Name, @Day, @IsActive)");
            else
                Execute("update CustomerEtebar set EtebarName=@Name, TasviyeDay=@Day, IsActive=@IsActive where EtebarCode=@Code");
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Methods
        DataTable Execute(string query)
        {
            // All four parameters are bound on every call, whichever ones the query names, so the
            // day text is converted and cast to int even for the select in Load.
            return View.Global.ParamQuery.Execute(query, new SqlParameter("@Code", _EtebarCode), new SqlParameter("@Name", txtEtebarName.Text.Trim()),
                new SqlParameter("@Day", (int)Utility.ConvertCommaToPrice(txtTasviyeDay.Text)), new SqlParameter("@IsActive", chIsActive.Checked));
        }
        #endregion
    }
}
