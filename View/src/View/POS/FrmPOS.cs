/*
 * Adds or edits a card terminal record. On load, the bank account combo is filled from BankCls and
 * the communication combo from PosCommunicationType values paired with their descriptions, and the
 * software type's description is appended to the title. For a real code, the fields are then
 * filled from the first stored row, and ShowPecFields lets a subclass show its extra columns. On
 * save, the required controls are checked, ReadPecFields lets a subclass copy its values into the
 * protected strings, and then Insert or Update runs depending on whether the code is -1. In the
 * base form those strings stay empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;

namespace View.POS
{
    /// <summary>
    /// Adds (code -1) or edits a card terminal of the given software type: its bank account, how
    /// it is reached and its identity. FrmPOSPec adds the receipt and service fields of Parsian.
    /// </summary>
    public partial class FrmPOS : Form
    {
        readonly int _PosCode;
        readonly int _PosSoftwareType;
        /// <summary>
        /// These start empty and change only through a subclass's ReadPecFields, and they are saved
        /// as they are.
        /// </summary>
        protected string R1 = "", R2 = "", T1 = "", T2 = "", SV = "", SG = "", KeyValue = "";

        public FrmPOS(int code, int posSoftwareType)
        {
            InitializeComponent();
            _PosCode = code;
            _PosSoftwareType = posSoftwareType;
        }

        private void FrmPOS_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            ExtentionFunctions.TxtNumeric(txtLanPort);
            cmbBankAcc.DisplayMember = "AccBank";
            cmbBankAcc.ValueMember = "BankAccCode";
            cmbBankAcc.DataSource = BankCls.ShowBankAccInCombo();
            cmbCommunicationType.DisplayMember = "Value";
            cmbCommunicationType.ValueMember = "Key";
            // Each item's Key is the enum value as an int, so the stored CommunicationType below
            // is converted to int to match those keys.
            cmbCommunicationType.DataSource = Enum.GetValues(typeof(PosCommunicationType)).OfType<PosCommunicationType>()
                .Select(p => new KeyValuePair<int, string>((int)p, p.GetEnumDescription())).ToList();
            lblTitle.Text += " " + ((PosSoftwareType)_PosSoftwareType).GetEnumDescription();
            // With code -1 the form is left with its default selections for a new terminal.
            if (_PosCode == -1) return;
            DataTable dt = PosCls.ShowPosByCode(_PosCode);
            // When no row is found the form stays blank, but Save still updates this code.
            if (dt.Rows.Count == 0) return;
            DataRow dr = dt.Rows[0];
            cmbBankAcc.SelectedValue = dr["BankAccCode"];
            if (dr["CommunicationType"] != DBNull.Value) cmbCommunicationType.SelectedValue = Convert.ToInt32(dr["CommunicationType"]);
            txtSerialId.Text = dr["SerialId"].ToString();
            txtTerminalId.Text = dr["TerminalId"].ToString();
            txtAcceptorId.Text = dr["AcceptorId"].ToString();
            txtPass.Text = dr["Pass"].ToString();
            txtIpAddress.Text = dr["IpAddress"].ToString();
            txtLanPort.Text = dr["LanPort"].ToString();
            txtComPort.Text = dr["ComPort"].ToString();
            // Runs last and only when an existing row was loaded.
            ShowPecFields(dr);
        }

        /// <summary>
        /// FrmPOSPec shows the Parsian fields of the stored terminal.
        /// </summary>
        protected virtual void ShowPecFields(DataRow dr) { }

        /// <summary>
        /// FrmPOSPec reads the Parsian fields before they are saved.
        /// </summary>
        protected virtual void ReadPecFields() { }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            // Must run before Insert or Update so that the protected fields carry the subclass's
            // values.
            ReadPecFields();
            short lanPort = 0;
            // If parsing fails, lanPort stays 0. For example, "70000" is larger than a short can
            // hold (32767), so it is saved as 0.
            short.TryParse(txtLanPort.Text, out lanPort);
            // Convert.ToInt32 turns a null SelectedValue into 0.
            int bankAcc = Convert.ToInt32(cmbBankAcc.SelectedValue), communication = Convert.ToInt32(cmbCommunicationType.SelectedValue);
            bool ok = _PosCode == -1
                ? PosCls.Insert(bankAcc, _PosSoftwareType, communication, txtSerialId.Text.Trim(), txtTerminalId.Text.Trim(), txtAcceptorId.Text.Trim(), txtPass.Text.Trim(), txtIpAddress.Text.Trim(), lanPort, txtComPort.Text.Trim(), R1, R2, T1, T2, SV, SG, KeyValue, AutenticationCls.usercode)
                : PosCls.Update(_PosCode, bankAcc, _PosSoftwareType, communication, txtSerialId.Text.Trim(), txtTerminalId.Text.Trim(), txtAcceptorId.Text.Trim(), txtPass.Text.Trim(), txtIpAddress.Text.Trim(), lanPort, txtComPort.Text.Trim(), R1, R2, T1, T2, SV, SG, KeyValue, AutenticationCls.usercode);
            // On failure the form stays open with the user's input intact.
            if (ok)
                Close();
            else
                MyMessageBox.Show("ثبت کارتخوان با خطا مواجه شد");
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
