/*
 * Adds or edits one personnel record: the first constructor opens an empty form for a new person,
 * the second loads an existing one by code. Load binds the type list, formats the inputs and
 * either proposes a code or fills the fields through ShowPersonnel, which also keeps the loaded
 * row for Save. Saving runs the required-field check, the format check of CheckInfo and, for new
 * people only, a duplicate lookup, then Save inserts or updates and the form closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Personnel
{
    /// <summary>
    /// Personnel add/edit; the partners menu opens it as owner
    /// </summary>
    public partial class FrmPersonnel : Form
    {
        #region Constructor
        /// <summary>
        /// Stays -1 for a new person; any other value is the code being edited, and it picks
        /// ShowPersonnel on load and Update on save.
        /// </summary>
        int _PersonnelCode = -1;
        bool _LockType;
        DataRow _Row;
        /// <summary>
        /// Only the new-person constructor sets this; when editing it stays null, so the partner
        /// default on load never applies.
        /// </summary>
        Enums.CustomerType? _CType;

        /// <summary>
        /// New personnel; partners get owner type (1)
        /// </summary>
        public FrmPersonnel(Enums.CustomerType CType)
        {
            InitializeComponent();
            _CType = CType;
            Utility.CheckPermission(Enums.PermissionType.Personnel, btnSave);
        }

        /// <param name="PersonnelCode">Person to edit</param>
        /// <param name="LockType">Type is locked (e.g. a sell line's visitor)</param>
        public FrmPersonnel(int PersonnelCode, bool LockType)
        {
            InitializeComponent();
            _PersonnelCode = PersonnelCode;
            _LockType = LockType;
            Utility.CheckPermission(Enums.PermissionType.Personnel, btnSave);
        }
        #endregion

        #region Load
        private void FrmPersonnel_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtPersonnelCodeManual.TxtNumeric();
            txtNationalCode.TxtNumeric();
            txtMobile.TxtNumeric();
            txtTel.TxtNumericWithDash();
            txtDarsad.TxtNumericFloat();
            txtDarsadBazaryab.TxtNumeric();
            txtSalary.TxtPriceWithZero();
            txtBedBes.TxtPriceWithZero();
            // SelectedValue, set further down, can match an item only once DataSource is bound
            // here, so this binding must come first.
            cmbPersonnelType.ValueMember = "PersonnelTypeCode";
            cmbPersonnelType.DisplayMember = "Name";
            cmbPersonnelType.DataSource = PersonnelCls.ShowPersonnelType();
            // A locked type is still shown and saved, since Save reads SelectedValue, but the user
            // cannot change it.
            cmbPersonnelType.Enabled = !_LockType;
            if (_PersonnelCode == -1)
            {
                // A new person starts with the value GetMaxCodeMali returns as the proposed code,
                // which the user may overwrite.
                txtPersonnelCodeManual.Text = PersonnelCls.GetMaxCodeMali().ToString();
                // Partners get type code 1 preselected; other customer types keep whatever item
                // the binding selected.
                if (_CType == Enums.CustomerType.Shoraka)
                    cmbPersonnelType.SelectedValue = 1;
            }
            else
                ShowPersonnel();
            txtLName.Focus();
        }

        private void ShowPersonnel()
        {
            var dt = PersonnelCls.SelectByPersonnelCode(_PersonnelCode);
            // If no row matches, the fields stay as Load left them and _Row is not set.
            if (dt.Rows.Count == 0) return;
            var r = _Row = dt.Rows[0];
            txtPersonnelCodeManual.Text = r["PersonnelCodeManual"].ToString();
            cmbPersonnelType.SelectedValue = r["PersonnelTypeCode"];
            txtLName.Text = r["LName"].ToString();
            txtFName.Text = r["FName"].ToString();
            txtFatherName.Text = r["FatherName"].ToString();
            txtNationalCode.Text = r["NationalCode"].ToString();
            txtMobile.Text = r["Mobile"].ToString();
            txtTel.Text = r["Tel"].ToString();
            txtAddress.Text = r["Address"].ToString();
            txtDarsad.Text = r["Darsad"].ToString();
            txtDarsadBazaryab.Text = r["DarsadBazaryab"].ToString();
            txtSalary.Text = r["Salary"].ToString();
            txtBedBes.Text = r["BedBes"].ToString();
            txtInsuranceNo.Text = r["InsuranceNo"].ToString();
            txtCartNum.Text = r["CartNum"].ToString();
            txtHesabNum.Text = r["HesabNum"].ToString();
            txtShebaNum.Text = r["ShebaNum"].ToString();
            // A null IsAndroid column reads as unchecked instead of failing the conversion.
            chIsAndroid.Checked = r["IsAndroid"] != DBNull.Value && Convert.ToBoolean(r["IsAndroid"]);
        }
        #endregion

        #region events
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shared shortcuts come first: when DefaultShortCuts handles the key, true is returned
            // and nothing else runs. Otherwise F3 presses save and other keys go to the base
            // handler.
            if (!Interfaces.DefaultShortCuts(keyData, ActiveControl == null ? "" : ActiveControl.Name))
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
            // Checks run in order: required fields, then formats, then the database duplicate
            // lookup; any failure returns with the form still open and nothing written.
            if (!Interfaces.Checkrequirements(Controls)) return;
            string error = CheckInfo();
            if (error != string.Empty)
            {
                MyMessageBox.Show(error, "خطا", MyMessageBox.Icon.Warning);
                return;
            }
            // A national code or mobile already given to another person stops a new entry.
            if (_PersonnelCode == -1 && PersonnelCls.CheckTelAndNationalCode(txtNationalCode.Text.Trim(), txtMobile.Text.Trim()) > 0)
            {
                MyMessageBox.Show("این کد ملی یا شماره موبایل برای پرسنل دیگری ثبت شده است", "خطا", MyMessageBox.Icon.Warning);
                return;
            }
            Save();
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Methods
        /// <summary>
        /// A national code, if given, has ten digits; a mobile, if given, eleven, starting 09.
        /// Empty if valid, else the errors.
        /// </summary>
        private string CheckInfo()
        {
            // Both fields are optional and errors add up, so both messages can appear together.
            // Example: national code 12345 fails on length, and mobile 9123456789 fails both on
            // length 10 and on the missing leading 09.
            string text = string.Empty;
            string nationalCode = txtNationalCode.Text.Trim();
            if (nationalCode != string.Empty && (nationalCode.Length != 10 || !nationalCode.All(char.IsDigit)))
                text += "لطفا کد ملی را ده رقمی وارد کنید \r\n";
            string mobile = txtMobile.Text.Trim();
            if (mobile != string.Empty && (mobile.Length != 11 || !mobile.StartsWith("09") || !mobile.All(char.IsDigit)))
                text += "لطفا شماره موبایل را صحیح وارد کنید \n مثال : 09111111111 \r\n";
            return text;
        }

        private void Save()
        {
            // The code, salary, opening balance and marketer percent are all read through
            // ConvertCommaToPrice; the marketer percent is then narrowed to int.
            long codeManual = Utility.ConvertCommaToPrice(txtPersonnelCodeManual.Text);
            // An empty national code is passed as null rather than zero.
            long? nationalCode = txtNationalCode.Text.Trim() == "" ? (long?)null : Convert.ToInt64(txtNationalCode.Text.Trim());
            double? darsad = Utility.CheckTxtDouble(txtDarsad.Text.Trim());
            long salary = Utility.ConvertCommaToPrice(txtSalary.Text);
            long bedBes = Utility.ConvertCommaToPrice(txtBedBes.Text);
            int darsadBazaryab = (int)Utility.ConvertCommaToPrice(txtDarsadBazaryab.Text);
            // The selected type code is passed in two argument positions of both Insert and
            // Update.
            int type = Convert.ToInt32(cmbPersonnelType.SelectedValue);
            // A new person sends null as the personnel code and zeros or empty strings for the
            // bank, account and store fields the form does not show. In the update, an empty
            // stored Ayar falls back to 750, the same value an insert sends.
            if (_PersonnelCode == -1)
                PersonnelCls.Insert(codeManual, txtLName.Text.Trim(), txtFName.Text.Trim(), txtFatherName.Text.Trim(), txtMobile.Text.Trim(), txtTel.Text.Trim(),
                    type, txtAddress.Text.Trim(), darsad, nationalCode, salary, bedBes, AutenticationCls.usercode, 0, "", "", "", "", "", type,
                    null, 0, 0, 0, 0, darsadBazaryab, txtInsuranceNo.Text.Trim(), 0, 750, chIsAndroid.Checked, txtCartNum.Text.Trim(), txtHesabNum.Text.Trim(), txtShebaNum.Text.Trim());
            else
                // What the form does not show is kept as SelectByPersonnelCode loaded it.
                PersonnelCls.Update(codeManual, txtLName.Text.Trim(), txtFName.Text.Trim(), txtFatherName.Text.Trim(), txtMobile.Text.Trim(), txtTel.Text.Trim(),
                    type, txtAddress.Text.Trim(), darsad, nationalCode, salary, bedBes, AutenticationCls.usercode, (int)Utility.CheckTxtLongZero(_Row["BankCode"].ToString()), "",
                    _Row["BranchName"].ToString(), _Row["BranchNumber"].ToString(), _Row["AccNumber"].ToString(), _Row["CartNumber"].ToString(), type,
                    _PersonnelCode, Utility.CheckTxtInt(_Row["BankAccCode"].ToString()), Convert.ToDouble(_Row["BedBesWazn"]), (int)Utility.CheckTxtLongZero(_Row["AnbarCode"].ToString()),
                    (int)Utility.CheckTxtLongZero(_Row["CashCode"].ToString()), 0, darsadBazaryab, txtInsuranceNo.Text.Trim(), 0, Utility.CheckTxtInt(_Row["Ayar"].ToString()) ?? 750,
                    chIsAndroid.Checked, txtCartNum.Text.Trim(), txtHesabNum.Text.Trim(), txtShebaNum.Text.Trim());
        }
        #endregion
    }
}
