/*
 * Runs a modal dialog that records one person's monthly operation against a contract. The person
 * can be chosen from the combo, looked up by manual code, or picked in the FrmShowPersonnel
 * dialog. Choosing a person reloads their contracts, and each quantity box is multiplied by its
 * rate label, with Calculation rerun after every edit. Enter must set _Type before the dialog
 * opens: SaveOperationt uses it to choose between a new record (20) and editing _Operationcode
 * (30). After the year, month and date checks pass, the save goes to
 * PayTypeCls.Save_OperationPersonnel and the returned code is exposed through OperationCode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;



namespace View.Contract
{
    public partial class FrmOperationPersonnel : Form
    {
        DataTable dt = new DataTable();
        /// <summary>
        /// Only its first row is read, by SaveOperationt for SalaryHourly, so at least one row must
        /// be loaded before Accept is pressed.
        /// </summary>
        DataTable dtContract = new DataTable();
        /// <summary>
        /// Scanned in cmbPersonel_SelectedIndexChanged to map a PersonnelCode to its
        /// PersonnelCodeManual, so it must be filled before the person combo's selection changes.
        /// </summary>
        DataTable dtPersonel = null;
        /// <summary>
        /// Its row count decides whether SetCmbContract runs or the contract combo's DataSource is
        /// set to null.
        /// </summary>
        DataTable dtContractCode = null;
        string CountBime = "30";
        bool Married = false;
        int _PersonelCodemanual = -1;
        int _HourBase = -1;
        int _Salaryabsent = -1;
        int _Salarymission = -1;
        private bool _Up = false;
        int SumPercentAdditionst = 0;
        int SumPercentDeductions = 0;
        /// <summary>
        /// Set by Enter and passed to SaveOperationt as id: 30 sends _Operationcode as the record
        /// to edit and shows the edit message, 20 shows the insert message.
        /// </summary>
        int _Type = 0;
        /// <summary>
        /// Comes from the constructor; SearchOperation loads existing records by it, and
        /// SaveOperationt sends it only when id is 30, otherwise -1.
        /// </summary>
        int _Operationcode = -1;
        /// <summary>
        /// Filled either from the person combo's SelectedValue or from the first row found by the
        /// manual-code lookup; it is the person sent on save.
        /// </summary>
        int _Personelcode = -1;
        /// <summary>
        /// mahEnd and salEnd hold the contract's last month and year; SaveOperationt rejects any
        /// chosen period after them.
        /// </summary>
        int mahEnd = 0;
        int salEnd = 0;

        int SumPercentDeductionsBime = 0;

        long _Salaryezafe = -1;
        long SumAdditionst = 0;
        long SumDeductions = 0;
        string enddate = "";
        string _Search = "";
        string startdate = "";
        string _Totalsalary = "";
        /// <summary>
        /// Set to true by SearchOperation once a stored record matches the chosen year and month.
        /// </summary>
        bool FlagOperation = false;
        /// <summary>
        /// When true, SaveOperationt passes flagSaveAdd as true and txtKarkard_TextChanged skips
        /// its 31-day limit.
        /// </summary>
        bool FlagHourly = false;
        /// <summary>
        /// Stays -1 until a save reaches PayTypeCls, then takes PayTypeCls._operationpersonel.
        /// </summary>
        int _OpCode = -1;
        /// <summary>
        /// dtMotafareghOp and dtOp are handed as the last two arguments of Save_OperationPersonnel.
        /// </summary>
        DataTable dtMotafareghOp = new DataTable();
        DataTable dtOp = new DataTable();

        private System.ComponentModel.IContainer components = null;
        private Label lblHeader;
        private MyMaskedTextBox txtDate;
        private ComboBox cmbPersonel;
        private TextBox txtAbsentHour;
        private Label label7;
        private TextBox txtOverTime;
        private TextBox txtOperationHour;
        private TextBox txtPCManual;
        private Label label10;
        private Label label4;
        private Label label1;
        private Label label25;
        private MyButton btnReturn1;
        private TextBox txtEncouragement;
        private Label label2;
        private TextBox txtPenalti;
        private Label label5;
        private Label label3;
        private ComboBox cmbContracts;
        private Label label6;
        private Label label9;
        private TextBox txtSalaryBase;
        private TextBox txtmissionHour;
        private Label label11;
        private TextBox LblSalaryTotal;
        private Label LblEmploymentDate;
        private Label label12;
        private Label label8;
        private Label label14;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label LblHourBase;
        private Label LblMorakhasi;
        private Label LblPriceGheybat;
        private Label LblPriceEzafe;
        private Label label22;
        private Label label13;
        private MyButton btnUp;
        private ToolTip toolTip1;
        private Label LblIsMarried;
        private Label label21;
        private Label LblCountChildren;
        private Label label19;
        private ComboBox cmbmonth;
        private Label label15;
        private NumericUpDown cmbYearOP;
        private Label label20;
        private Label LblEnddate;
        private Label LblMission;
        private Label LblAbsent;
        private Label LblEzafe;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private DataGridView gridParametr;
        private GroupBox groupBox5;
        private TableLayoutPanel tableLayoutPanel3;
        private GroupBox groupBox7;
        private GroupBox groupBox6;
        private GroupBox groupBox4;
        private CheckBox chekBime;
        private Label label24;
        private TextBox txtKarkard;
        private Label lblKarkard;
        private Label LblSalaryhourly;
        private Label label28;
        private Label label26;
        private TextBox txtTransfor;
        private Label label27;
        private Label lblDayInMonth;
        private Label label30;
        private Label lblezafe2;
        private Label label32;
        private Label lbltravel1;
        private Label label34;
        private Label lbltravel2;
        private Label label36;
        private TextBox txttravel1;
        private Label label37;
        private TextBox txtezafe2;
        private Label label38;
        private TextBox txttravel2;
        private Label lblSumTravel2;
        private Label lblSumTravel1;
        private Label lblSumEzafe2;
        private Label lblBime;
        private Label lblBon;
        private Label label42;
        private Label label40;
        private Label lblChild;
        private Label label35;
        private Label lblHome;
        private Label label31;
        private MyButton btnAccept;
        private Label lblAelePayed;
        private Label label33;
        private Label label29;
        private TextBox txtCountDayBime;
        private GroupBox groupBox1;
        private MyMaskedTextBox txtDatePar;
        private Label label39;
        private Label label23;
        private TextBox txtValuePar;
        private DataGridViewTextBoxColumn ParametrCode;
        private DataGridViewTextBoxColumn isAdditions;
        private DataGridViewTextBoxColumn ParametrName;
        private DataGridViewTextBoxColumn ParametrValue;
        private DataGridViewTextBoxColumn isPercent;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn IsSystem;
        private DataGridViewImageColumn delete;
        private GroupBox groupBox2;
        private MyButton btnAdd;
        private Label label43;
        private Label label41;
        private TextBox txtSumMinus;
        private TextBox txtSumAdd;

        /// <summary>
        /// Returns -1 if the dialog closed without reaching the save call.
        /// </summary>
        public int OperationCode
        {
            get { return _OpCode; }
        }
        /// <summary>
        /// mahstart and salstart are the contract's first month and year; SaveOperationt rejects
        /// periods before them.
        /// </summary>
        int mahstart = 0;
        int salstart = 0;
        /// <summary>
        /// The default of -1 means no existing operation; a code is needed only for edit mode or
        /// SearchOperation.
        /// </summary>
        public FrmOperationPersonnel(int operationCode=-1)
        {
            InitializeComponent();
            _Operationcode = operationCode;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes, so _Type and _Up are assigned first because the
        /// event handlers read them while the dialog is open.
        /// </summary>
        internal void Enter(int type, bool flag = false)
        {
            _Type = type;
            _Up = flag;
            ShowDialog();
        }

        private void txtSalaryBase_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtOperationHour_TextChanged(object sender, EventArgs e)
        {
            Calculation();

        }

        /// <summary>
        /// Multiplies the overtime quantity by the LblPriceEzafe rate; for example 3 at a rate that
        /// parses to 10000 gives 30000, formatted by ConvertToPrice.
        /// </summary>
        private void txtOverTime_TextChanged(object sender, EventArgs e)
        {
            // The product is built only when both texts are present; otherwise the result label is
            // cleared. Calculation runs in both cases.
            if (txtOverTime.Text != System.String.Empty && LblPriceEzafe.Text != System.String.Empty)
                LblEzafe.Text = Controller.Utility
                    .ConvertToPrice((Controller.Utility.ConvertCommaToPrice(txtOverTime.Text) *
                                     Controller.Utility.ConvertCommaToPrice(LblPriceEzafe.Text))
                        .ToString());
            else
                LblEzafe.Text = "";
            Calculation();
        }
        private void txtPenalti_TextChanged(object sender, EventArgs e)
        {
            Calculation();
        }
        private void txtAbsentHour_TextChanged(object sender, EventArgs e)
        {
            // The hours are read with int.Parse and the rate with ConvertCommaToPrice; the product
            // goes through ConvertCommaToPrice again before formatting.
            if (txtAbsentHour.Text != System.String.Empty && LblPriceGheybat.Text != System.String.Empty)
                LblAbsent.Text =(Controller.Utility
                    .ConvertToPrice(Controller.Utility.ConvertCommaToPrice((int.Parse(txtAbsentHour.Text) *
                                     Controller.Utility.ConvertCommaToPrice(LblPriceGheybat.Text))
                        ).ToString()));
            else
                LblAbsent.Text = "";
            Calculation();
        }
        private void txtEncouragement_TextChanged(object sender, EventArgs e)
        {
            Calculation();
        }

        private void txtmissionHour_TextChanged(object sender, EventArgs e)
        {
            // Here ConvertToPrice receives the product itself and ToString is applied to its
            // result, unlike the overtime and absence handlers.
            if (txtmissionHour.Text != System.String.Empty && LblMorakhasi.Text != System.String.Empty)
                LblMission.Text = (Controller.Utility
                    .ConvertToPrice(int.Parse(txtmissionHour.Text) * Controller.Utility.ConvertCommaToPrice(LblMorakhasi.Text))
                    ).ToString();
            else
                LblMission.Text = "";
            Calculation();
        }

        /// <summary>
        /// Turns a typed manual code into a personnel selection; the lookup errors and an empty
        /// result both end in the not-found message.
        /// </summary>
        private void txtPCManual_TextChanged(object sender, EventArgs e)
        {
            string Pc_manual = string.Empty;

            try
            {
                DataTable dt2 = new DataTable();
                if (txtPCManual.Text != System.String.Empty)
                {
                    Pc_manual = txtPCManual.Text;
                    // Writing Text raises TextChanged again inside this call, so leading zeros
                    // come off one per event: "007" becomes "07", then "7". A lone "0" is kept.
                    if (Pc_manual.IndexOf("0", 0) == 0 && Pc_manual.Length > 1) txtPCManual.Text = Pc_manual.Substring(1, Pc_manual.Length - 1);
                    int no;
                    
                    try
                    {
                        // Both non-numeric text and values beyond Int32 end up here; the message
                        // is shown and the lookup is skipped.
                        no = Convert.ToInt32(txtPCManual.Text);
                    }
                    catch (Exception)
                    {
                        MyMessageBox.Show("مقدار بیش از حد مجاز است"
                            , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                        return;
                    }

                    dt2 = jalneTix.App_Data.PersonnelCls.SelectByPersonnelCodeManual(no);
                    // If no row matches, Rows[0] throws and the outer catch shows the not-found
                    // message.
                    _Personelcode = Convert.ToInt32(dt2.Rows[0]["PersonnelCode"]);
                    // Changing SelectedValue fires cmbPersonel_SelectedIndexChanged, which reloads
                    // the contracts for this person.
                    cmbPersonel.SelectedValue = _Personelcode;
                }
            }
            catch (Exception)
            {
                MyMessageBox.Show("یافت نشد!"
                    , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
        }
        private void btnReturn1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtPCManual_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the picker with the combo's text as a filter, then moves focus to
            // overtime.
            if (e.KeyCode == Keys.Enter)
            {
                ShowSelectPersonel();
                txtOverTime.Focus();
            }
        }

        private void cmbPersonel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ShowSelectPersonel();
                // Overtime can be disabled, so focus falls back to the encouragement box.
                if (txtOverTime.Enabled)
                    txtOverTime.Focus();
                else
                    txtEncouragement.Focus();
            }
        }
        /// <summary>
        /// Opens FrmShowPersonnel modally, with the trimmed combo text as the name filter.
        /// </summary>
        void ShowSelectPersonel()
        {
            string name = "";
            if (cmbPersonel.Text != System.String.Empty)
                name = cmbPersonel.Text.Trim();
            View.Personnel.FrmShowPersonnel ls = new View.Personnel.FrmShowPersonnel(true, name);
            ls.ShowDialog();
            // Marking Tag makes the next TextChanged on the combo skip reopening the picker,
            // because setting SelectedValue below changes the text.
            cmbPersonel.Tag = 1;
            // The picked code is applied only if one was chosen and the combo has no current
            // selection, so an existing selection is never replaced here.
            if (ls.SelectedPerosonel != -1 && cmbPersonel.SelectedValue == null)
                cmbPersonel.SelectedValue = ls.SelectedPerosonel;
        }

        private void cmbContracts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtOverTime.Focus();
        }

        /// <summary>
        /// The Enter-key chain runs date, manual code, then salary base, operation hour, overtime,
        /// absence, mission, encouragement, penalty, the txtKarkard box and finally Accept.
        /// </summary>
        private void txtDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtPCManual.Focus();
            }
        }

        private void txtSalaryBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtOperationHour.Focus();
            }
        }

        private void txtOperationHour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int hour, hourBase;
                // Focus stays put when the hours exceed LblHourBase, for example 200 against 192.
                // If either text is not a number, the check is skipped and focus moves on.
                if (int.TryParse(txtOperationHour.Text, out hour) && int.TryParse(LblHourBase.Text, out hourBase) && hour > hourBase)
                    MyMessageBox.Show("ساعات وارده از موظف کاری بیشتر است"
                            , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                else
                    txtOverTime.Focus();
            }
        }

        private void txtOverTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtAbsentHour.Focus();
            }
        }

        private void txtPenalti_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtKarkard.Focus();
        }

        private void txtAbsentHour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtmissionHour.Focus();
        }

        private void txtEncouragement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtPenalti.Focus();
        }

        private void txtmissionHour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtEncouragement.Focus();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Without both a person and a contract, Accept does nothing and shows no message.
            if (cmbPersonel.SelectedIndex == -1 || cmbContracts.SelectedIndex == -1)
            {
                return;
            }
            SaveOperationt(_Type);
        }
        /// <summary>
        /// Fills the form from a stored record of _Operationcode whose year and month match the
        /// current choice. The month is compared with cmbmonth.SelectedIndex, so records store the
        /// index.
        /// </summary>
        private void SearchOperation()
        {
            DataTable dt = new DataTable();
            dt = jalneTix.App_Data.PayTypeCls.ShowOperationPersonelByCCode(_Operationcode);


            for (int i = 0; i < dt.Rows.Count; i++)
            {

                if (Convert.ToInt32(dt.Rows[i]["YearOperation"]) == Convert.ToInt32(cmbYearOP.Value) && Convert.ToInt32(dt.Rows[i]["Month"]) == cmbmonth.SelectedIndex)
                {
                    MyMessageBox.Show("برای این قرارداد در این سال و ماه عملکرد ثبت شده است،امکان ثبت عملکرد جدید وجود ندارد،تنها قادر به ویرایش آن هستید!"
                            , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");


                    // Loading stops only when the date box is not 10 characters and the stored
                    // DateRegister is null at the same time.
                    if (txtDate.Text.Length != 10 && dt.Rows[i]["DateRegister"] == DBNull.Value)
                    {
                        MyMessageBox.Show("لطفا تاریخ را صحیح وارد کنید"
                            , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                        return;
                    }

                    // The stored date is parsed with the en-US culture and shown as a Persian
                    // date, replacing whatever was typed.
                    txtDate.Text = Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(dt.Rows[i]["DateRegister"], CultureInfo.GetCultureInfo("en-US")), false);
                    txtAbsentHour.Text = dt.Rows[i]["AbsenceHours"].ToString();
                    txtmissionHour.Text = dt.Rows[i]["MissionHours"].ToString();
                    txtEncouragement.Text = dt.Rows[i]["Encouragement"].ToString();
                    txtPenalti.Text = dt.Rows[i]["Penalty"].ToString();
                    txtOverTime.Text = dt.Rows[i]["OverTime"].ToString();
                    txtKarkard.Text = dt.Rows[i]["KarKard"].ToString();

                    // Reassigning the month index can fire the combo's change handlers, so it is
                    // done after the text fields are filled.
                    cmbmonth.SelectedIndex = Convert.ToInt32(dt.Rows[i]["Month"]);

                    FlagOperation = true;
                }

            }
        }

        /// <summary>
        /// Validates and saves one operation. The period checks run in order and only the first
        /// failure is shown. The form is disposed only after an attempted save, whether it
        /// succeeded or threw.
        /// </summary>
        private void SaveOperationt(int id)
        {
            bool flagSaveAdd = false;

            int OperationCode = -1;
            // Any id other than 30 saves with -1 as the operation code.
            if (id == 30)
                OperationCode = _Operationcode;

            int iHour = 0;
            // Working hours are required only when the contract's SalaryHourly is 0; otherwise
            // iHour stays 0.
            if (Convert.ToInt64(dtContract.Rows[0]["SalaryHourly"]) == 0 && txtOperationHour.Text != "") //اگر ساعتی نباشد این شرط باید اعمال شود
            {
                iHour = Convert.ToInt32(txtOperationHour.Text);
            }
            else if (Convert.ToInt64(dtContract.Rows[0]["SalaryHourly"]) == 0 && txtOperationHour.Text == "")
            {
                MyMessageBox.Show("لطفا ساعت کارکرد را وارد کنید!"
                            , "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                return;
            }
            if (FlagHourly)
                flagSaveAdd = true;

            // Empty optional boxes count as zero: overtime, encouragement, penalty, absence and
            // mission.
            int iOverTime = 0;
            if (txtOverTime.Text != "")
                iOverTime = Convert.ToInt32(txtOverTime.Text);

            long iEncouragement = 0;
            if (txtEncouragement.Text != "")
                iEncouragement = Controller.Utility.ConvertCommaToPrice(txtEncouragement.Text);

            long iPenalty = 0;
            if (txtPenalti.Text != "")
                iPenalty = Controller.Utility.ConvertCommaToPrice(txtPenalti.Text);

            int iAbsence = 0;
            if (txtAbsentHour.Text != "")
                iAbsence = Convert.ToInt32(txtAbsentHour.Text);

            int iMission = 0;
            if (txtmissionHour.Text != "")
                iMission = Convert.ToInt32(txtmissionHour.Text);
            // Period checks use SelectedIndex + 1 as the month number. If the contract ends in
            // month 6 of salEnd, index 6 (month 7) fails because 6 < 7.
            if ((Convert.ToInt64(cmbYearOP.Value) > salEnd))
            {
                MyMessageBox.Show(" این قرارداد در سال "+ salEnd +" به پایان رسید! " , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");

            }else if((Convert.ToInt64(cmbYearOP.Value)== salEnd) && mahEnd < cmbmonth.SelectedIndex + 1)
            {
                string ss = NameMonth(mahEnd);
                MyMessageBox.Show(" این قرارداد در  "+ ss + " ماه به پایان رسید! "
                    , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }

            else if (((Convert.ToInt64(cmbYearOP.Value)) < salstart))
            {
                MyMessageBox.Show("قرارداد این پرسنل از سال " + salstart + " شروع میشود "
                    , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
            else if (((Convert.ToInt64(cmbYearOP.Value)) == salstart) && mahstart > (cmbmonth.SelectedIndex + 1))
            {
                string ss = NameMonth(mahstart);

                MyMessageBox.Show("قرارداد این پرسنل از  "+ss + " ماه شروع میشود "
                    , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
            else if (txtDate.Text.Length != 10)
            {
                MyMessageBox.Show("لطفا تاریخ را صحیح وارد کنید"
                    , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
            else
            {
                try
                {
                    long iid=0;
                    DateTime date = DateTime.Now;
                    // The extra parameter value and date are used only together; otherwise the
                    // value is 0 and the date is the current time.
                    if (txtValuePar.Text != "" && txtDatePar.Text.Length == 10)
                    {
                        iid = Controller.Utility.ConvertCommaToPrice(txtValuePar.Text);
                        date = Controller.Utility.ConvertPersianToDateTime(txtDatePar.Text);
                    }

                    // The month is sent both as its combo index and as its displayed text; the
                    // total salary and transfer amounts are parsed back from their boxes.
                    jalneTix.App_Data.PayTypeCls.Save_OperationPersonnel(id, OperationCode, _Personelcode, Convert.ToInt32(cmbContracts.SelectedValue),
                        iHour, iOverTime, iEncouragement, iPenalty, iAbsence,
                        Controller.Utility.ConvertPersianToDateTime(txtDate.Text), Controller.Utility.ConvertCommaToPrice(LblSalaryTotal.Text),
                        iMission, cmbmonth.SelectedIndex, Convert.ToInt32(cmbYearOP.Value), cmbmonth.Text,
                        txtKarkard.Text, flagSaveAdd, Controller.Utility.ConvertCommaToPrice(txtTransfor.Text), chekBime.Checked, iid, date
                        ,dtMotafareghOp, dtOp);

                    // Read right after the save call, so OperationCode reflects this save.
                    _OpCode = jalneTix.App_Data.PayTypeCls._operationpersonel;
                    // Only ids 20 and 30 produce a confirmation message.
                    if (id == 20)
                        MyMessageBox.Show("ثبت انجام شد!"
                            , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                    else if (id == 30)
                        MyMessageBox.Show("ویرایش با موفقیت انجام شد!"
                            , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                }
                catch (Exception ex)
                {
                    // The full exception text, stack trace included, is shown to the user.
                    MyMessageBox.Show(ex.ToString()
                        , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                }

                // Reached after success and after a caught exception alike, so the dialog closes
                // in both cases.
                Dispose();
            }
        }

        /// <summary>
        /// Maps 1–12 to Persian calendar month names for the period messages; any other value gives
        /// an empty string.
        /// </summary>
        private string NameMonth(int mahEnd)
        {
            string name= "";
            switch (mahEnd)
            {
                case 1: name = "فروردین"; break;
                case 2: name = "اردیبهشت"; break;
                case 3: name = "خرداد"; break;
                case 4: name = "تیر"; break;
                case 5: name = "مرداد"; break;
                case 6: name = "شهریور"; break;
                case 7: name = "مهر"; break;
                case 8: name = "آبان"; break;
                case 9: name = "آذر"; break;
                case 10: name = "دی"; break;
                case 11: name = "بهمن"; break;
                case 12: name = "اسفند"; break;

            }
            return name;
        }
        /// <summary>
        /// Sets _Personelcode, writes the matching manual code into txtPCManual, and then reloads
        /// the contracts and the first contract's details.
        /// </summary>
        private void cmbPersonel_SelectedIndexChanged(object sender, EventArgs e)
        {


            _Personelcode = Convert.ToInt32(cmbPersonel.SelectedValue);
            for (int i = 0; i < dtPersonel.Rows.Count; i++)
            {
                if (_Personelcode == Convert.ToInt32(dtPersonel.Rows[i]["PersonnelCode"]))
                {
                    // Writing the manual code raises txtPCManual_TextChanged, which looks the
                    // person up again by that code.
                    txtPCManual.Text = dtPersonel.Rows[i]["PersonnelCodeManual"].ToString();
                    // Tag is set so the combo's own text change does not open the picker.
                    cmbPersonel.Tag = 1;
                }
            }
            SearchContracts();
            // With no contracts, the contract combo is emptied, so its SelectedValue is null and
            // the contract details below are skipped.
            if (dtContractCode.Rows.Count != 0)
                SetCmbContract();
            else
                cmbContracts.DataSource = null;

            if (cmbContracts.SelectedValue != null)
            {
                GetInfoContract(Convert.ToInt32(cmbContracts.SelectedValue));
                Calculation();
            }



        }
        private void btnUp_Click(object sender, EventArgs e)
        {
            UpdateContract();
        }
        /// <summary>
        /// Opens FrmContract in mode 30 for the selected contract and waits for it to close. The
        /// form is then cleared, the contracts are reloaded, cmbmonth_SelectedIndexChanged is
        /// attached again, and the totals are recomputed.
        /// </summary>
        private void UpdateContract()
        {
            if (cmbContracts.SelectedIndex == -1)
                return;
            Contract.FrmContract frm = new FrmContract(Convert.ToInt32(cmbContracts.SelectedValue), 1);
            frm.Enter(30);
            ClearText();
            SearchContracts();
            cmbmonth.SelectedIndexChanged += cmbmonth_SelectedIndexChanged;
            GetInfoContract(Convert.ToInt32(cmbContracts.SelectedValue));
            Calculation();
        }

        private void LblMorakhasi_Click(object sender, EventArgs e)
        {

        }

        private void LblPriceEzafe_Click(object sender, EventArgs e)
        {

        }

        private void gridParametr_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        private void label22_Click(object sender, EventArgs e)
        {

        }

        private void label24_Click(object sender, EventArgs e)
        {

        }

        private void txtTransfor_TextChanged(object sender, EventArgs e)
        {
            // A cleared box counts as no transfer, so the totals drop it at once.
            Calculation();
        }

        private void txtKarkard_TextChanged(object sender, EventArgs e)
        {
            // The 31-day limit applies only when FlagHourly is false; on a warning, Calculation is
            // not run.
            if (FlagHourly==false && txtKarkard.Text!="" && Convert.ToInt32(txtKarkard.Text) > 31)
                MyMessageBox.Show("عملکرد پرسنل بیش از 31 روز نمیتواند ثبت گردد",
                                    "پیام", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
            else
                Calculation();
        }

        private void txttravel2_TextChanged(object sender, EventArgs e)
        {
            // Same quantity-times-rate pattern as overtime: the result label is cleared when
            // either text is empty.
            if (txttravel2.Text != System.String.Empty && lbltravel2.Text != System.String.Empty)
                lblSumTravel2.Text = (Controller.Utility
                    .ConvertToPrice((Controller.Utility.ConvertCommaToPrice(txttravel2.Text) *
                                     Controller.Utility.ConvertCommaToPrice(lbltravel2.Text))
                        .ToString()));
            else
                lblSumTravel2.Text = "";
            Calculation();
        }

        private void txttravel1_TextChanged(object sender, EventArgs e)
        {
            // The txttravel1 quantity times the lbltravel1 rate goes into lblSumTravel1, then
            // totals rerun.
            if (txttravel1.Text != System.String.Empty && lbltravel1.Text != System.String.Empty)
                lblSumTravel1.Text = (Controller.Utility
                    .ConvertToPrice((Controller.Utility.ConvertCommaToPrice(txttravel1.Text) *
                                     Controller.Utility.ConvertCommaToPrice(lbltravel1.Text))
                        .ToString()));
            else
                lblSumTravel1.Text = "";
            Calculation();
        }

        private void txtezafe2_TextChanged(object sender, EventArgs e)
        {
            // The txtezafe2 quantity times the lblezafe2 rate goes into lblSumEzafe2.
            if (txtezafe2.Text != System.String.Empty && lblezafe2.Text != System.String.Empty)
                lblSumEzafe2.Text = (Controller.Utility
                .ConvertToPrice((Controller.Utility.ConvertCommaToPrice(txtezafe2.Text) *
                                 Controller.Utility.ConvertCommaToPrice(lblezafe2.Text)).ToString()));
            else
                lblSumEzafe2.Text = "";
            Calculation();
        }
        
        private void txtKarkard_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData is compared here rather than KeyCode, so Enter held with a modifier key does
            // not match.
            if (e.KeyData == Keys.Enter)
            {
                int days, dayInMonth;
                // Focus stays when the days exceed lblDayInMonth, for example 31 against 30;
                // non-numeric text skips the check.
                if (int.TryParse(txtKarkard.Text, out days) && int.TryParse(lblDayInMonth.Text, out dayInMonth) && days > dayInMonth)
                    MyMessageBox.Show("روز وارده از موظفی بیشتر است"
                            , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                else
                    btnAccept.Focus();
            }
        }

        private void LblSalaryTotal_TextChanged(object sender, EventArgs e)
        {

        }

        private void gridParametr_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void gridParametr_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == gridParametr.Columns[delete.Index].Index)
            {
                    if (MyMessageBox.Show(" این سطر حذف شود ؟"
                                                , "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false, false, "") == MyMessageBox.Result.Yes)
                    {
                    }
            }
        }




        /// <summary>
        /// Tag acts as a one-shot flag. A text change with Tag null opens the picker, and Tag is
        /// reset afterwards so the next typed change opens it again.
        /// </summary>
        private void cmbPersonel_TextChanged_1(object sender, EventArgs e)
        {
            if (cmbPersonel.Tag == null)
                ShowSelectPersonel();
            cmbPersonel.Tag = null;
        }
    }



}
