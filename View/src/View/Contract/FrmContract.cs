/*
 * Creates or edits one employee contract: the fixed allowances of a chosen year, a selected
 * person, pay and contract types, salary figures, and a grid of additions and deductions, all
 * finally handed to PayTypeCls.SaveContract. Enter stores the mode and shows the dialog. Load
 * binds every lookup, draws the default parameter list with ShowGrid and, for an existing
 * contract, overwrites the fields with ShowInfo. While the user edits, handlers keep three derived
 * values current: the end date (CalculateDate), the child allowance grid row (Calculate) and the
 * displayed total (calc). ShowGrid, btnAdd_Click and InsertContact share the table dt, the copies
 * dtempty and dtgridParams and the flag FlagUpgrid, so ShowGrid must run before the other two. The
 * form's own SQL queries all open and close the shared Connection.con around a single command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using View.Personnel;
using System.Globalization;

namespace View.Contract
{
    /// <summary>
    /// All state lives in instance fields, so one instance serves one contract. After a save
    /// attempt InsertContact calls Dispose, so an instance is not reused after saving.
    /// </summary>
    public class FrmContract : Form
    {
        #region Design

        private Label lblHeader;
        private Label label25;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label10;
        private Label label11;
        private Label label13;
        private Label label14;
        private PicToolTip picToolTip1;
        private TextBox txtPCManual;
        private TextBox txtSalaryDay;
        private ComboBox cmbPayTypeCode;
        private TextBox txtSalaryezafe;
        private TextBox txtSalaryabsent;
        private TextBox txtSalarymission;
        private TextBox txtHourBase;
        private Label label7;
        private TextBox txtSalaryBase;
        private MyButton btnSave;
        private MyButton btnReturn;
        private MyMaskedTextBox txtDateRegister;
        private TextBox txtDescription;
        private Label label2;
        private ComboBox cmbContractType;
        private Label label6;
        private MyButton btnAddNew;
        private GroupBox groupBox1;
        private DataGridView gridParametr;
        private ComboBox cmbPersonel;
        private MyMaskedTextBox txtDate;
        private MyButton btnAccept;
        private MyButton btnAdd;
        private MyButton btnDelRow;
        private MyButton btnDelete;
        private ToolTip toolTip1;
        private MyButton btnReturn1;
        private MyButton btnPayType;
        private MyButton btnContractType;
        private Label label8;
        /// <summary>
        /// Written once in the constructor, with either the caller's number or the contract code.
        /// Nothing else in the form changes it.
        /// </summary>
        private Label LblNumberContract;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Label label5;
        private TextBox txtCountChild;
        private GroupBox groupBox3;
        private RadioButton rdSingle;
        private RadioButton rdMarried;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private GroupBox groupBox10;
        private Label label9;
        private TextBox txtcountMonth;
        private Label label15;
        /// <summary>
        /// Holds the end date as Persian text. InsertContact converts this label text back to a
        /// DateTime for SaveContract, so it must hold a complete date at save time and not the
        /// designer's placeholder.
        /// </summary>
        private Label LblEndDate;
        private Label label16;
        private Label label12;
        /// <summary>
        /// Starts hidden and is shown only for contract type 5. InsertContact checks this field's
        /// visibility, not the combo value, to decide whether it reads the hourly rate and whether
        /// that rate is required.
        /// </summary>
        private TextBox txtSalaryHourly;
        private DataGridViewTextBoxColumn ParametrCode;
        private DataGridViewTextBoxColumn col;
        private DataGridViewTextBoxColumn isAdditions;
        private DataGridViewTextBoxColumn ParametrName;
        private DataGridViewTextBoxColumn ParametrValue;
        private DataGridViewTextBoxColumn isPercent;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewImageColumn RemoveRow;
        private DataGridViewTextBoxColumn IsSystem;
        private Label label17;
        /// <summary>
        /// A TextBox that calc fills with the formatted total. No other method writes to it.
        /// </summary>
        private TextBox LblSalaryTotal;
        private Label label20;
        private TextBox txtEzafe2;
        private TextBox txttravel1;
        private Label label19;
        private Label label18;
        private TextBox txttravel2;
        private Label label21;
        private TextBox txtDayInMonth;
        private Label label23;
        private TextBox txtHome;
        private Label label22;
        private TextBox txtInsu;
        private Label label26;
        private TextBox txtChild;
        private Label label24;
        private TextBox txtBon;
        /// <summary>
        /// Bound by BindYear with the FixedParameterContract row Id as its value and the year as
        /// its display text. Changing the selection refills the allowance fields through
        /// ShowInfoContract.
        /// </summary>
        private ComboBox cmbYear;
        private Label label27;
        private Label label28;
        /// <summary>
        /// Family allowance. calc adds it to the total only while married is checked, but
        /// InsertContact always passes its parsed value to SaveContract.
        /// </summary>
        private TextBox txtAelePayed;
        /// <summary>
        /// Designer container that owns the tooltip. It is released in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion


        /// <summary>
        /// Mode passed in through Enter. Load and InsertContact branch on it: 30 edits an existing
        /// contract, and 20 makes the save report a new contract.
        /// </summary>
        private int _Type;
        /// <summary>
        /// -1 for a new contract. This value decides whether ShowInfo runs, whether btnAccept_Click
        /// checks for overlapping contracts, and whether checking married resets the child count.
        /// </summary>
        private int _contractCode;

        /// <summary>
        /// A contract code of -1 means a new contract, and the label then shows the number passed
        /// by the caller. Otherwise the label shows the contract code itself.
        /// </summary>
        public FrmContract(int contractcode = -1, int ContractNumber = 1)
        {
            // InitializeComponent has to run first because it creates LblNumberContract, which the
            // following lines write.
            InitializeComponent();
            _contractCode = contractcode;
            if (contractcode == -1)
                LblNumberContract.Text = ContractNumber.ToString();
            else
                LblNumberContract.Text = _contractCode.ToString();
        }

        /// <summary>
        /// Shared table with three successive roles. ShowGrid stores a copy of the shown parameters
        /// here, ShowInfo loads the contract row and then the contract's parameter rows, and
        /// InsertContact clears it and refills it from the grid. Whichever schema was set last is
        /// the one InsertContact writes into.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Working copy of the grid that btnAdd_Click rebuilds. Once FlagUpgrid is true, ShowGrid
        /// draws from this table instead of from the database.
        /// </summary>
        DataTable dtgridParams = new DataTable();
        /// <summary>
        /// Full copy of the parameter list from the first database load in ShowGrid. btnAdd_Click
        /// uses only its schema, through Clone.
        /// </summary>
        DataTable dtempty = new DataTable();
        DataTable dtOP = new DataTable();
        /// <summary>
        /// Internal personnel key found from the manual code in txtPCManual_TextChanged. It stays
        /// at -1 until a lookup succeeds.
        /// </summary>
        int _PersonelCode = -1;
        /// <summary>
        /// Index of the grid row last clicked or keyed, used by btnDelRow_Click. -1 means no row is
        /// chosen.
        /// </summary>
        int Row = -1 ;
        int _ParametrCode = -1;
        System.Collections.Generic.List<int> ListParamsCode = new System.Collections.Generic.List<int>();
        bool _isSystem = false;
        bool _NoParams = false;

        /// <summary>
        /// False until the first parameter is added. After that, ShowGrid stops querying the
        /// database and redraws from dtgridParams.
        /// </summary>
        bool FlagUpgrid=false;
        bool flag = false;
   
        /// <summary>
        /// The mode must be stored before ShowDialog because the Load handler reads it.
        /// </summary>
        internal void Enter(int id)
        {
            _Type = id;
            // ShowDialog blocks, so Enter returns only after the form closes, whether through the
            // return button or through the Dispose call after a save.
            ShowDialog();
       
        }

        private void FrmContract_Load(object sender, EventArgs e)
        {
            // The year combo is bound first because selecting a year overwrites the allowance
            // fields with that year's fixed values. ShowInfo runs later, so when editing, the
            // stored contract values replace the year defaults rather than the other way round.
            BindYear();
            // On first load nothing has filled the grid yet, so the row count check keeps Rows[0]
            // from throwing on an empty grid.
            if (gridParametr.Rows.Count > 0)
                gridParametr.Rows[0].Selected = false;
            // The hourly rate field and its label start hidden.
            // cmbContractType_SelectedIndexChanged shows them for type 5 once that combo is bound.
            txtSalaryHourly.Visible = false;
            label12.Visible = false;
            // rdMarried starts unchecked, so checking single here does not raise
            // rdMarried_CheckedChanged.
            rdSingle.Checked = true;

            // Mode 30 is edit mode. Here it only loads dtOP for the contract being edited.
            if (_Type == 30)
            {
                dtOP = PayTypeCls.ShowOperaionByCCode(_contractCode);
            }
            // A new contract starts with a duration of 1.
            if (_contractCode == -1)
                txtcountMonth.Text = "1";

            // TxtNumeric is applied to whole-number fields: hours, duration, child count and the
            // manual code. InsertContact and the lookups later parse these with Convert.ToInt32.
            txtHourBase.TxtNumeric();
            txtcountMonth.TxtNumeric();
            txtCountChild.TxtNumeric();
            txtPCManual.TxtNumeric();
            // The combo's selection handlers are detached while the form loads. Binding its data
            // source and clearing the selection would otherwise run the lookup handlers and open
            // the personnel search dialog before the form is shown. They are attached again at the
            // end of Load, after ShowInfo has filled the fields.
            cmbPersonel.SelectedIndexChanged -= cmbPersonel_SelectedIndexChanged;
            cmbPersonel.TextChanged -= cmbPersonel_TextChanged;

            cmbPersonel.Focus();
            // txtPCManual is focused last, so it takes focus over the personnel combo.
            txtPCManual.Focus();

            // TxtPrice is applied to every money field that InsertContact and calc later parse
            // with Utility.ConvertCommaToPrice.
            txtSalaryDay.TxtPrice();
            txtSalaryBase.TxtPrice();
            txtSalaryHourly.TxtPrice();
            txtSalaryezafe.TxtPrice();
            txtSalarymission.TxtPrice();
            txtSalaryabsent.TxtPrice();
            txtEzafe2.TxtPrice();
            // Day count uses the float variant, unlike the other numeric fields.
            txtDayInMonth.TxtNumericFloat();
            txttravel1.TxtPrice();
            txttravel2.TxtPrice();
            txtBon.TxtPrice();
            txtChild.TxtPrice();
            txtHome.TxtPrice();
            txtInsu.TxtPrice();
            GetPersonel();
            // For a new contract, binding must not leave the first employee preselected.
            if (_contractCode == -1)
                cmbPersonel.SelectedIndex = -1;
            // Binding the pay type and contract type combos gives them their lists. Binding the
            // contract type list selects a first item, which raises
            // cmbContractType_SelectedIndexChanged and sets which salary fields are enabled.
            GetPayType();
            GetContractType();
            // First call with FlagUpgrid false: it loads every parameter from the database and
            // fills dtempty and dt. For an existing contract, ShowInfo then replaces these rows.
            ShowGrid();

            if (_contractCode != -1)
                ShowInfo();

            cmbPersonel.SelectedIndexChanged += cmbPersonel_SelectedIndexChanged;
            cmbPersonel.TextChanged += cmbPersonel_TextChanged;

            // When the fiscal year is sealed, saving is disabled for both new and edited
            // contracts.
            if (Settings.Default.Polomp_salemai)
            {
                btnAccept.Enabled = false;
                MyMessageBox.Show("سال مالی پلمپ شده است");
            }
        }

        /// <summary>
        /// Fills the form from the stored contract row, then swaps the default grid rows for the
        /// contract's own parameters. Both queries reuse the shared dt.
        /// </summary>
        private void ShowInfo()
        {
            // i follows the grid row index because the grid was cleared and rows are appended in
            // the same order as the table rows.
            int i = 0;
            // dt is overwritten here, so the parameter schema ShowGrid left in it is gone until
            // the parameter query further down reassigns dt.
            dt = PayTypeCls.ShowContractByCode(_contractCode);
            if (dt.Rows.Count != 0)
            {
                // The year is optional. A null or DBNull leaves the year combo, and the allowance
                // defaults it loaded in Load, as they were.
                if (dt.Rows[0]["year"] != null && dt.Rows[0]["year"] != DBNull.Value)
                    cmbYear.SelectedValue =Convert.ToInt32( dt.Rows[0]["year"].ToString());
                // Setting the manual code raises txtPCManual_TextChanged, which looks the person
                // up and selects them in the combo. The combo handlers are still detached during
                // Load, so this does not cascade further.
                txtPCManual.Text = dt.Rows[0]["PersonnelCodeManual"].ToString();
                // Zero amounts are left blank instead of showing "0", and the same applies to the
                // other salary fields below.
                if (Convert.ToInt64(dt.Rows[0]["SalaryBase"]) != 0)
                    txtSalaryBase.Text = dt.Rows[0]["SalaryBase"].ToString();
                // The stored date is read with the en-US culture and shown as Persian text.
                // Writing txtDate raises txtDate_TextChanged, and with it CalculateDate.
                txtDate.Text = Utility.ConvertToPersianDate(Convert.ToDateTime(dt.Rows[0]["EmploymentDate"], CultureInfo.GetCultureInfo("en-US")), false);
                // Unlike the zero checks, a stored -1 explicitly clears the field, so the hour
                // value the year row wrote moments earlier does not remain.
                if (Convert.ToInt32(dt.Rows[0]["HourBase"]) != -1 )
                    txtHourBase.Text = dt.Rows[0]["HourBase"].ToString();
                else
                    txtHourBase.Text = "";
                txtDescription.Text = dt.Rows[0]["Description"].ToString();
                // This stored end date is shown only until txtcountMonth is set below. That
                // assignment raises CalculateDate, which replaces it with the start date plus the
                // duration.
                LblEndDate.Text = Utility.ConvertToPersianDate(Convert.ToDateTime(dt.Rows[0]["EndDate"], CultureInfo.GetCultureInfo("en-US")), false);
                // Setting the count raises Calculate on the default grid rows still showing. Those
                // rows are cleared further down, so the value it writes there is discarded.
                txtCountChild.Text = dt.Rows[0]["CountChildren"].ToString();
                // Per-child amount. calc multiplies it by the child count.
                txtChild.Text = dt.Rows[0]["ChildPayed"].ToString();
                txtBon.Text = dt.Rows[0]["BonPayed"].ToString();
                txtHome.Text = dt.Rows[0]["HomePayed"].ToString();
                txtEzafe2.Text = dt.Rows[0]["ezafe2"].ToString();
                txttravel1.Text = dt.Rows[0]["travel1"].ToString();
                txttravel2.Text = dt.Rows[0]["travel2"].ToString();
                txtInsu.Text = dt.Rows[0]["insurancePayed"].ToString();
                txtDayInMonth.Text = dt.Rows[0]["DayInMonth"].ToString();
                cmbPayTypeCode.SelectedValue = dt.Rows[0]["PayTypeCode"].ToString();
                // Raises txtcountMonth_TextChanged, so the end date label is recomputed from
                // txtDate and this duration.
                txtcountMonth.Text = dt.Rows[0]["TimeContract"].ToString();
                // Selecting the stored type raises cmbContractType_SelectedIndexChanged, which
                // enables or disables the salary fields before they are filled below.
                cmbContractType.SelectedValue = dt.Rows[0]["ContractTypeCode"].ToString();
                // Setting txtSalaryBase above made calc derive a daily wage. This stored value
                // replaces that derived wage, and a stored zero leaves the derived one in place.
                if (Convert.ToInt64(dt.Rows[0]["SalaryDay"]) != 0)
                    txtSalaryDay.Text = dt.Rows[0]["SalaryDay"].ToString();
                if (Convert.ToInt64(dt.Rows[0]["Salaryezafe"]) != 0)
                    txtSalaryezafe.Text = dt.Rows[0]["Salaryezafe"].ToString();
                else
                    txtSalaryezafe.Text = "";
                if (Convert.ToInt32(dt.Rows[0]["Salaryabsent"]) != 0)
                    txtSalaryabsent.Text = dt.Rows[0]["Salaryabsent"].ToString();
                else
                    txtSalaryabsent.Text = "";
                if (Convert.ToInt32(dt.Rows[0]["Salarymission"]) != 0)
                    txtSalarymission.Text = dt.Rows[0]["Salarymission"].ToString();
                else
                    txtSalarymission.Text = "";
                if (Convert.ToInt64(dt.Rows[0]["SalaryHourly"]) != 0)
                    txtSalaryHourly.Text = dt.Rows[0]["SalaryHourly"].ToString();

                // A married contract enables the child count. A single one keeps the default state
                // set in Load.
                if (Convert.ToBoolean(dt.Rows[0]["IsMarried"]) == true)
                {
                    txtCountChild.Enabled=true;
                    // This raises rdMarried_CheckedChanged, which enables the count field and
                    // moves focus to it. Because _contractCode is not -1 here, the count loaded
                    // above is kept.
                    rdMarried.Checked = true;
                }
                else
                    rdSingle.Checked = true;
            }

            // The contract's own parameter rows replace the default list in the grid.
            dt = PayTypeCls.ShowContractParametrByCode(_contractCode);
            gridParametr.AutoGenerateColumns = false;
            // Clearing happens even when the contract has no parameter rows, so such a contract
            // opens with an empty grid rather than the default list.
            gridParametr.Rows.Clear();
            if (dt.Rows.Count != 0)
            {
                dt.Rows.OfType<DataRow>().ToList().ForEach(x =>
                {
                    gridParametr.Rows.Add();
                    if (Convert.ToBoolean(x["isAdditions"]))
                    {
                        // These display texts are compared again in InsertContact and btnAdd_Click
                        // to recover the boolean flags. The labels and those comparisons must stay
                        // in step.
                        gridParametr.Rows[i].Cells["isAdditions"].Value = Title.Additions;
                        gridParametr.Rows[i].DefaultCellStyle.ForeColor = Color.DarkGreen;
                    }
                    else
                    {
                        gridParametr.Rows[i].Cells["isAdditions"].Value = Title.Deductions;
                        gridParametr.Rows[i].DefaultCellStyle.ForeColor = Color.DarkRed;
                    }
                    if (Convert.ToBoolean(x["isPercent"]))
                        gridParametr.Rows[i].Cells["isPercent"].Value = Title.isPercent;
                    else
                        gridParametr.Rows[i].Cells["isPercent"].Value = Title.Missionary;

                    
                    // The cell keeps the raw stored value. The column style's #,### format handles
                    // the display.
                    gridParametr.Rows[i].Cells["ParametrValue"].Value = x["ParametrValue"];            
                    gridParametr.Rows[i].Cells["Description"].Value = x["Description"];
                    gridParametr.Rows[i].Cells["ParametrCode"].Value = x["ParametrCode"];                    
                    gridParametr.Rows[i].Cells["ParametrName"].Value = x["ParametrName"];                    
                    // IsSystem goes into a hidden column so InsertContact can send it back and
                    // gridParametr_CellMouseClick can read it.
                    gridParametr.Rows[i].Cells["IsSystem"].Value = x["IsSystem"];                    
                    i++;
                });
            }
        }

        /// <summary>
        /// SelectedIndex is cleared first, and ValueMember and DisplayMember are set before
        /// DataSource, so the new list binds with the right columns. btnContractType_Click calls
        /// this again to refresh the list.
        /// </summary>
        private void GetContractType()
        {
            cmbContractType.SelectedIndex = -1;
            cmbContractType.ValueMember = "ContractTypeCode";
            cmbContractType.DisplayMember = "Name";
            cmbContractType.DataSource = PayTypeCls.ShowContractTypes();
        }

        /// <summary>
        /// Same binding order as GetContractType, for pay types. btnPayType_Click calls it again
        /// after its dialog closes.
        /// </summary>
        private void GetPayType()
        {
            cmbPayTypeCode.SelectedIndex = -1;
            cmbPayTypeCode.ValueMember = "PayTypeCode";
            cmbPayTypeCode.DisplayMember = "Name";
            cmbPayTypeCode.DataSource = PayTypeCls.ShowPayType();
        }

        /// <summary>
        /// Uses the shared connection, opening it here and always closing it in finally. On any
        /// error it shows the message and returns 0, which the caller treats as no overlap.
        /// </summary>
        int CheckContract(int PersonelCode, DateTime EndDate)
        {
            int count = 0;
            try
            {
                // The date passed in is the new contract's start date. For example, an existing
                // contract ending on that same day counts as 1 and blocks the save, while one
                // ending the day before counts as 0.
                string Query =
                    "select isnull(count(*),0)  from contract where personnelcode=@Code and EndDate>=@Date";

                SqlCommand cmd = new SqlCommand(Query, Connection.con);
                // Open throws if the shared connection is already open. The catch then shows the
                // message and the method returns 0.
                Connection.con.Open();
                cmd.CommandType = CommandType.Text;
                // AddWithValue takes the SQL type from the .NET value, so the code is sent as an
                // int and the date as a datetime.
                cmd.Parameters.AddWithValue("@Code", PersonelCode);
                cmd.Parameters.AddWithValue("@Date", EndDate);

                // COUNT always yields one int row, so the cast does not meet a null.
                count = (int)cmd.ExecuteScalar();

            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return count;
        }

        /// <summary>
        /// PersonnelCls.ShowInGrid supplies the internal key PersonnelCode as the value and
        /// LNameFName as the display text. Rebinding changes the selection, which
        /// ShowSelectPersonel sets again afterwards.
        /// </summary>
        void GetPersonel()
        {
            cmbPersonel.ValueMember = "PersonnelCode";
            cmbPersonel.DisplayMember = "LNameFName";
            cmbPersonel.DataSource = PersonnelCls.ShowInGrid();
        }

        /// <summary>
        /// Builds the parameter table from the grid and saves the contract. An id of 30 updates the
        /// current contract, and any other id inserts with contract code -1.
        /// </summary>
        private void InsertContact(int id )
        {
            #region Initialize

            // Clear removes the rows but keeps the columns. The table therefore still has the
            // schema left by ShowGrid or ShowInfo.
            dt.Clear();
          
            // One DataRow is used only as a buffer. Rows.Add(ItemArray) copies its values into a
            // fresh row, so the buffer itself never joins the table.
            DataRow dr = dt.NewRow();
            // Every grid row is copied, one DataRow per grid row, in display order.
            for (int i = 0; i < gridParametr.Rows.Count; i++)
            {
                dr["ParametrCode"] = gridParametr.Rows[i].Cells["ParametrCode"].Value;
                // Value.ToString() needs a filled cell. ShowGrid and ShowInfo set these two cells
                // on every row they draw.
                if (gridParametr.Rows[i].Cells["isAdditions"].Value.ToString() == Title.Additions)
                    dr["isAdditions"] = true;
                else
                    dr["isAdditions"] = false;

                if (gridParametr.Rows[i].Cells["isPercent"].Value.ToString() == Title.isPercent)
                    dr["isPercent"] = true;
                else
                    dr["isPercent"] = false;
                dr["ParametrName"] = gridParametr.Rows[i].Cells["ParametrName"].Value;
                // The cell may hold comma-formatted text after editing through SetPrice, so it is
                // converted back to a number before it reaches SaveContract.
                dr["ParametrValue"] = Utility.ConvertCommaToPrice(gridParametr.Rows[i].Cells["ParametrValue"].Value);
                dr["Description"] = gridParametr.Rows[i].Cells["Description"].Value;
                dr["IsSystem"] = gridParametr.Rows[i].Cells["IsSystem"].Value;
                dt.Rows.Add(dr.ItemArray);

                
            }

            // These columns are dropped so the table passed to SaveContract holds only the grid
            // fields.
            if (dt.Columns.Contains("ContractCode") || dt.Columns.Contains("HasParametr") || dt.Columns.Contains("PCCode"))
            {
                dt.Columns.Remove("ContractCode");
                dt.Columns.Remove("HasParametr");
                dt.Columns.Remove("PCCode");
            }

            int contractCode = -1;
            // -1 for hourBase marks an empty field. ShowInfo treats a stored -1 as empty when it
            // loads the contract back.
            int hourBase = -1;
            // Passed to SaveContract as -1 on every save. No field on the form sets it.
            int reservedValue = -1;
            int salary = 0;
            int salaryAbsent = 0;
            int salaryMission = 0;
            // The combo's value is the internal personnel key, while txtPCManual carries the
            // manual code. SaveContract receives both.
            int pcCode = Convert.ToInt32(cmbPersonel.SelectedValue);
            int countChild = 0;
            if (id == 30)
                contractCode = _contractCode;
            // A fixed text passed to SaveContract for every contract.
            string IsInsurance = "بیمه";
            long SalaryDay = 0;
            long Ezafe = 0;
            long SalaryHourly = 0;
            int DayInMonth = 0;
            long insurancePayed = 0;
            long ChildPayed = 0;
            long BonPayed = 0;
            long homePayed = 0;
            long Ezafe2 = 0;
            long travel1 = 0;
            long travel2 = 0;
            long AelePayed = 0;
            bool IsMarried = false;

            #endregion

            #region Set Variable 

            // If a field fails to parse, the message is shown and nothing is saved.
            try
            {
                // Empty fields keep their zero defaults, so a blank allowance is saved as 0. Only
                // non-empty text is parsed.
                if (txttravel2.Text != "")
                    travel2 = Utility.ConvertCommaToPrice(txttravel2.Text.Trim());
                if (txttravel1.Text != "")
                    travel1 = Utility.ConvertCommaToPrice(txttravel1.Text.Trim());
                if (txtEzafe2.Text != "")
                    Ezafe2 = Utility.ConvertCommaToPrice(txtEzafe2.Text.Trim());
                if (txtBon.Text != "")
                    BonPayed = Utility.ConvertCommaToPrice(txtBon.Text.Trim());
                if (txtHome.Text != "")
                    homePayed = Utility.ConvertCommaToPrice(txtHome.Text.Trim());
                if (txtChild.Text != "")
                    ChildPayed = Utility.ConvertCommaToPrice(txtChild.Text.Trim());
                if (txtInsu.Text != "")
                    insurancePayed = Utility.ConvertCommaToPrice(txtInsu.Text.Trim());
                // Convert.ToInt32 accepts whole numbers only. A text such as 30.5 throws a
                // FormatException here, and the save stops with the range message below.
                if (txtDayInMonth.Text != "")
                    DayInMonth = Convert.ToInt32(txtDayInMonth.Text.Trim());
                if (txtSalaryDay.Text != "")
                    SalaryDay = Utility.ConvertCommaToPrice(txtSalaryDay.Text.Trim());
                if (txtHourBase.Text != "")
                    hourBase = Convert.ToInt32(txtHourBase.Text.Trim());
                // Base salary, absence and mission are narrowed to int. An amount above
                // 2,147,483,647 throws an OverflowException and ends in the range message.
                if (txtSalaryBase.Text != "")
                    salary = Convert.ToInt32(Utility.ConvertCommaToPrice(txtSalaryBase.Text));
                if (txtSalaryezafe.Text != "")
                    Ezafe = Utility.ConvertCommaToPrice(txtSalaryezafe.Text.Trim());
                if (txtSalaryabsent.Text != "")
                    salaryAbsent =
                        Convert.ToInt32(Utility.ConvertCommaToPrice(txtSalaryabsent.Text.Trim()));
                if (txtSalarymission.Text != "")
                    salaryMission =
                        Convert.ToInt32(Utility.ConvertCommaToPrice(txtSalarymission.Text.Trim()));
                if (txtCountChild.Text != "")
                    countChild = Convert.ToInt32(txtCountChild.Text.Trim());
                // The hourly rate is read only while its field is visible, which is the case only
                // for contract type 5.
                if (txtSalaryHourly.Visible)
                    if (txtSalaryHourly.Text != "")
                    {
                        SalaryHourly = Utility.ConvertCommaToPrice(txtSalaryHourly.Text.Trim());
                    }
                if (rdMarried.Checked == true)
                    IsMarried = true;
            }
            catch (Exception)
            {
                MyMessageBox.Show("خارج از محدوده");
                return;
            }

            #endregion

            #region Insert
            try
            {                
                // Validation stops at the first failure, in this order: personnel code, then a
                // complete date that fills the 0000/00/00 mask, then an hourly rate when the
                // hourly field is shown.
                if (txtPCManual.Text == "")
                { MyMessageBox.Show("اطلاعات را کامل وارد کنید");
                    return;
                }
                if (txtDate.Text.Length != 10)
                {
                    MyMessageBox.Show("لطفا تاریخ را صحیح وارد کنید");
                    return;
                }
                if (SalaryHourly == 0 && txtSalaryHourly.Visible)
                {
                    MyMessageBox.Show("فی هر ساعت را وارد نکرده اید!");
                    return;
                }


                // An empty duration is refilled with 1 and the end date is recomputed, but the
                // method then returns without saving, so the user has to press save again.
                if (txtcountMonth.Text == string.Empty)
                {
                    txtcountMonth.Text = "1";
                    CalculateDate();
                    return;
                }
                else
                {
                    try
                    {
                        // Both dates are converted from the Persian text of txtDate and
                        // LblEndDate, and the duration is read again from txtcountMonth.
                        // cmbYear.SelectedValue is the FixedParameterContract row Id. dt supplies
                        // the parameter rows built above.
                        PayTypeCls.SaveContract(id, contractCode, Convert.ToInt32(txtPCManual.Text), salary,
                            Utility.ConvertPersianToDateTime(txtDate.Text), hourBase,
                            txtDescription.Text,
                            Convert.ToInt32(cmbPayTypeCode.SelectedValue), Convert.ToInt32(cmbContractType.SelectedValue),
                            SalaryDay, Ezafe, reservedValue, IsInsurance,
                            salaryAbsent, salaryMission, dt, pcCode, countChild, IsMarried,
                            Utility.ConvertPersianToDateTime(LblEndDate.Text), Convert.ToInt32(txtcountMonth.Text),
                            SalaryHourly, Ezafe2, travel1, travel2, BonPayed, ChildPayed, homePayed, insurancePayed,
                            DayInMonth, Convert.ToInt32(cmbYear.SelectedValue), Utility.ConvertCommaToPrice(txtAelePayed.Text));

                        // Mode 20 reports a new contract and mode 30 reports an edit. Any other
                        // value saves without showing a message.
                        if (id == 20)
                            MyMessageBox.Show("قرارداد با موفقیت ثبت شد!");
                        else if (id == 30)
                            MyMessageBox.Show("قرارداد با موفقیت ویرایش شد!");
                    }
                    catch (Exception ex)
                    {
                        // Conversion failures in the argument list, such as a non-numeric manual
                        // code, also land here, and are shown with full exception text.
                        MyMessageBox.Show(ex.ToString());
                    }
                }
                // Once a save was attempted, the form is disposed whatever the outcome, including
                // when SaveContract threw and its error was shown.
                Dispose();
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message);
            }
            #endregion

        }

        /// <summary>
        /// Turns a typed manual personnel code into the internal key and selects that person in the
        /// combo.
        /// </summary>
        private void txtPCManual_TextChanged(object sender, EventArgs e)
        {
            string PcCode = string.Empty;
            try
            {
                DataTable dtPerson = new DataTable();
                // Clearing the box does nothing, so the combo keeps whatever person it last
                // showed.
                if (txtPCManual.Text != string.Empty)
                {
                    PcCode = txtPCManual.Text;
                    // Only one leading zero is stripped here, but assigning Text raises this
                    // handler again, so "007" becomes "07" and then "7". A lone "0" is kept
                    // because of the length check.
                    if (PcCode.IndexOf("0", 0) == 0 && PcCode.Length > 1)
                        txtPCManual.Text = PcCode.Substring(1, PcCode.Length - 1);
                    int IpcCode = 0;
                    try
                    {
                        // An input beyond the int range fails here, for example 99999999999
                        // against the limit of 2,147,483,647. The text stays in the box.
                        IpcCode = Convert.ToInt32(txtPCManual.Text);
                    }
                    catch (Exception)
                    {
                        MyMessageBox.Show("مقدار بیش از حد مجاز است");
                        return;
                    }
                    dtPerson = PersonnelCls.SelectByPersonnelCodeManual(IpcCode);
                    // When no employee matches, Rows[0] throws and the outer catch shows the
                    // not-found message. _PersonelCode then keeps its previous value.
                    _PersonelCode = Convert.ToInt32(dtPerson.Rows[0]["PersonnelCode"]);
                    // Setting SelectedValue shows the matched person in the combo. When its
                    // handlers are attached, cmbPersonel_SelectedIndexChanged runs with its own
                    // guard against re-entry.
                    cmbPersonel.SelectedValue = _PersonelCode;
                    rdSingle.Focus();
                }
            }
            catch (Exception)
            {
                MyMessageBox.Show("یافت نشد!");
            }
        }

        private void cmbPersonel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All three combo handlers are detached for the duration of this handler. Setting
            // txtPCManual.Text raises txtPCManual_TextChanged, which sets
            // cmbPersonel.SelectedValue and would raise this handler again. The handlers are
            // re-attached at the end, so an exception before that point would leave the combo
            // unwired.
            cmbPersonel.TextChanged -= cmbPersonel_TextChanged;
            cmbPersonel.SelectedIndexChanged -= cmbPersonel_SelectedIndexChanged;
            cmbPersonel.KeyDown -= cmbPersonel_KeyDown;


            // A cleared selection gives a null SelectedValue, which Convert.ToInt32 turns into 0.
            // The lookup then returns no row unless a person has the code 0, and txtPCManual is
            // left as it was.
            int code = Convert.ToInt32(cmbPersonel.SelectedValue);
            DataTable dt = PersonnelCls.SelectByPersonnelCode(code);
            if (dt.Rows.Count != 0)            
            {
                txtPCManual.Text = dt.Rows[0]["PersonnelCodeManual"].ToString();
                rdSingle.Focus();
            }

            cmbPersonel.TextChanged += cmbPersonel_TextChanged;
            cmbPersonel.SelectedIndexChanged += cmbPersonel_SelectedIndexChanged;
            cmbPersonel.KeyDown += cmbPersonel_KeyDown;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (_contractCode == -1)
            {

                // The overlap check applies only to new contracts. It counts the person's
                // contracts whose end date is on or after the new start date, and saving proceeds
                // only when that count is zero. Edits skip the check.
                if (CheckContract(Convert.ToInt32(cmbPersonel.SelectedValue),Utility.ConvertPersianToDate(txtDate.Text))==0)
                    InsertContact(_Type);
                else
                    MyMessageBox.Show("این فرد دارای قرارداد در این بازه میباشد");
            }
            else
                InsertContact(_Type);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt into a table with the schema of dtempty, which ShowGrid captured
            // from the parameter list on first load. That is why ShowGrid must have run without
            // FlagUpgrid before this button is used.
            dtgridParams = dtempty.Clone();
            // Rows.Add() with no arguments appends a blank row, which the lines below fill by the
            // same index i.
            for (var i = 0; i < gridParametr.Rows.Count; i++)
            {
                dtgridParams.Rows.Add();
                if (gridParametr.Rows[i].Cells["isAdditions"].Value.ToString() == Title.Additions)
                    dtgridParams.Rows[i]["isAdditions"] = true;
                else
                    dtgridParams.Rows[i]["isAdditions"] = false;

                if (gridParametr.Rows[i].Cells["isPercent"].Value.ToString() == Title.isPercent)
                    dtgridParams.Rows[i]["isPercent"] = true;
                else
                    dtgridParams.Rows[i]["isPercent"] = false;
                dtgridParams.Rows[i]["ParametrValue"] = gridParametr.Rows[i].Cells["ParametrValue"].Value;
                dtgridParams.Rows[i]["Description"] = gridParametr.Rows[i].Cells["Description"].Value;
                dtgridParams.Rows[i]["ParametrCode"] = gridParametr.Rows[i].Cells["ParametrCode"].Value;
                dtgridParams.Rows[i]["ParametrName"] = gridParametr.Rows[i].Cells["ParametrName"].Value;
                dtgridParams.Rows[i]["IsSystem"] = gridParametr.Rows[i].Cells["IsSystem"].Value;
            }


            bool temp = true;
            FrmShowParametr frmShowParametr = new FrmShowParametr(temp);
            frmShowParametr.ShowDialog();
            // Parametrcode is read after the picker closes. ShowParametrByCode then loads that
            // parameter's default row.
            var paramCode = frmShowParametr.Parametrcode;
            // When nothing matches, dtTemp is empty, so the merge below adds no rows and the grid
            // is only redrawn.
            System.Data.DataTable dtTemp = PayTypeCls.ShowParametrByCode(paramCode);

            // Parameter code 5 is the per-child allowance, so its default value is scaled by the
            // child count. For example, 500,000 per child × 3 children = 1,500,000. It is left
            // unscaled when the count field is empty.
            if (dtTemp.Rows.Count != 0 && paramCode == 5 && txtCountChild.Text != string.Empty)
                dtTemp.Rows[0]["ParametrValue"] = Utility.ConvertCommaToPrice(dtTemp.Rows[0]["ParametrValue"])*Convert.ToInt32(txtCountChild.Text);
                

            // A parameter already in the list is rejected. The row is removed only from the
            // working copy and the grid is not redrawn, so the visible list stays as it was.
            for (var i = 0; i < dtgridParams.Rows.Count; i++)
            {
                if (paramCode == Convert.ToInt32(dtgridParams.Rows[i]["ParametrCode"]))
                {
                    dtgridParams.Rows.RemoveAt(i);
                    MyMessageBox.Show("این ردیف وجود دارد!");
                    return;
                }
            }
            // The new parameter is merged into the working copy, and FlagUpgrid switches ShowGrid
            // to draw from that copy instead of reloading from the database.
            dtgridParams.Merge(dtTemp);
            FlagUpgrid = true;            
            ShowGrid(dtgridParams);
            // calc runs after the redraw, so the new row is counted in the total.
            calc();
        }


        /// <summary>
        /// The argument is overwritten in both branches. The rows drawn always come from
        /// dtgridParams or from the database, never directly from the caller's table.
        /// </summary>
        void ShowGrid(DataTable dtg = null)
        {
            var ii = 0;

            // Once FlagUpgrid is set, ShowGrid always shows the in-memory list. Before that, it
            // loads every parameter and keeps an empty-schema copy in dtempty for btnAdd_Click.
            if (FlagUpgrid == true)
                dtg = dtgridParams.Copy();
            else
            {
                dtg = PayTypeCls.ShowParametrs();
                // dtempty keeps the full list, but btnAdd_Click uses only its schema, through
                // Clone.
                dtempty = dtg.Copy();
            }

            // dt receives a copy of the shown table, so InsertContact later reuses its columns.
            dt = dtg.Copy();
            gridParametr.AutoGenerateColumns = false;
            // The rows are cleared and redrawn in full on every call. This is why btnAdd_Click
            // copies the grid into dtgridParams before calling this method.
            gridParametr.Rows.Clear();
            dtg.Rows.OfType<DataRow>().ToList().ForEach(x =>
            {
                gridParametr.Rows.Add();
                // Convert.ToBoolean throws on a DBNull flag, so every parameter row needs both
                // flags set.
                if (Convert.ToBoolean(x["isAdditions"]))
                {
                    gridParametr.Rows[ii].Cells["isAdditions"].Value = Title.Additions;
                    gridParametr.Rows[ii].DefaultCellStyle.ForeColor = Color.DarkGreen;
                }
                else
                {
                    gridParametr.Rows[ii].Cells["isAdditions"].Value = Title.Deductions;
                    gridParametr.Rows[ii].DefaultCellStyle.ForeColor = Color.DarkRed;
                }

                if (Convert.ToBoolean(x["isPercent"]))
                {
                    gridParametr.Rows[ii].Cells["isPercent"].Value = Title.isPercent;
                }
                else
                    gridParametr.Rows[ii].Cells["isPercent"].Value = Title.Missionary;

                var drow = gridParametr.Rows[ii];

                
                drow.Cells["ParametrValue"].Value = Utility.ConvertCommaToPrice(x["ParametrValue"]);
                drow.Cells["Description"].Value = x["Description"];


                drow.Cells["ParametrValue"].Value = x["ParametrValue"];
                // ParametrCode fills the hidden column that Calculate, gridParametr_CellClick and
                // the duplicate check in btnAdd_Click read.
                drow.Cells["ParametrCode"].Value = x["ParametrCode"];
                drow.Cells["ParametrName"].Value = x["ParametrName"];
                drow.Cells["IsSystem"].Value = x["IsSystem"];
                ii++;
            });

        }


        private void btnDelRow_Click(object sender, EventArgs e)
        {
            // Nothing is removed until a row has been chosen.
            if (Row == -1)
                return;

            // Row is zero-based, so the prompt shows Row + 1. Index 0 appears as row 1.
            if (MyMessageBox.Show("آیا سطر شماره " + Utility.GetPriceText(Row + 1) + " حذف شود ؟",
                    "سوال", MyMessageBox.Icon.Question,
                    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                try
                {
                    // After removal, the selection moves to the previous row. Row returns to -1
                    // when the first row was removed.
                    gridParametr.Rows.RemoveAt(Row);
                    if (Row == 0)
                    {
                        Row = -1;
                      
                    }
                    else
                    {
                        gridParametr.Rows[Row - 1].Selected = true;
                        Row--;
                    }
                }
                catch (Exception es)
                {
                    MessageBox.Show(es.ToString());
                }
            }
        }


        private void btnDelete_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Enter opens the personnel search whatever was typed in this box. The dialog is prefilled
        /// from the combo text, not from this box.
        /// </summary>
        private void txtPCManual_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ShowSelectPersonel();
                rdSingle.Focus();
            }
        }

        /// <summary>
        /// The selection handlers are paused while Enter opens the search dialog, so setting the
        /// selection there does not start a second lookup.
        /// </summary>
        private void cmbPersonel_KeyDown(object sender, KeyEventArgs e)
        {
            this.cmbPersonel.SelectedIndexChanged -= this.cmbPersonel_SelectedIndexChanged;
            cmbPersonel.TextChanged -= cmbPersonel_TextChanged;

            if (e.KeyData == Keys.Enter)
            {
                ShowSelectPersonel();
                rdSingle.Focus();
            }

            // Reattached with an explicit EventHandler. Removal by method group elsewhere still
            // matches it because delegate equality compares target and method.
            this.cmbPersonel.SelectedIndexChanged += new EventHandler(cmbPersonel_SelectedIndexChanged);
            cmbPersonel.TextChanged += cmbPersonel_TextChanged;
        }

        void ShowSelectPersonel()
        {
            var txt = "";
            // The search dialog opens prefilled with the combo text. The personnel list is
            // reloaded afterwards so people added in the dialog appear. A result of -1 means
            // nothing was chosen.
            if (cmbPersonel.Text != string.Empty)
                txt = cmbPersonel.Text.Trim();
            Personnel.FrmShowPersonnel frm = new FrmShowPersonnel(txt, false, true);
            frm.ShowDialog();
            GetPersonel();
            // SelectedPerosonel is read only after the dialog closes.
            if (frm.SelectedPerosonel != -1)
            {
                cmbPersonel.SelectedValue = frm.SelectedPerosonel;
                DataTable dt = PersonnelCls.SelectByPersonnelCode(Convert.ToInt32(cmbPersonel.SelectedValue));
                if (dt.Rows.Count != 0)
                {
                    txtPCManual.Text = dt.Rows[0]["PersonnelCodeManual"].ToString();
                    rdSingle.Focus();
                }
            }
        }

        /// <summary>
        /// These Enter handlers move focus along a fixed keyboard path through the form. Each one
        /// only changes focus.
        /// </summary>
        private void txtSalaryDay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtSalaryBase.Focus();
        }

        private void txtHourBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtcountMonth.Focus();
        }

        /// <summary>
        /// When the contract type combo is disabled, Enter skips straight to the hourly rate field.
        /// </summary>
        private void cmbPayTypeCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)            
                if(cmbContractType.Enabled == true)
                    cmbContractType.Focus();
                else
                    txtSalaryHourly.Focus();
        }

        private void cmbContractType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The Enter key order depends on the type: type 5 goes to the hourly rate, and
                // other types go to the hour field.
                if (Convert.ToInt32(cmbContractType.SelectedValue) == 5)
                    txtSalaryHourly.Focus();
                else
                    txtHourBase.Focus();
            }
        }



        private void txtSalaryBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtSalaryezafe.Focus();
        }

        private void txtSalaryezafe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtSalarymission.Focus();
        }

        private void txtSalaryabsent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                gridParametr.Focus();
        }

        private void gridParametr_KeyDown(object sender, KeyEventArgs e)
        {
            // The current row is remembered so btnDelRow_Click knows which row to remove.
            Row = gridParametr.CurrentRow.Index;
            if (e.KeyData == Keys.Enter)
                btnAccept.Focus();
        }

        /// <summary>
        /// The handlers are removed before they are added because the grid reuses its editing
        /// control. This keeps each control to a single formatting handler and digit filter.
        /// </summary>
        void PriceTxt(DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.TextChanged -= Control_Price_TextChanged;
            e.Control.KeyPress -= Control_Numeric_KeyPress;
            e.Control.KeyPress += Control_Numeric_KeyPress;
            e.Control.TextChanged += Control_Price_TextChanged;
        }

        private void Control_Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through. Typed commas are
            // rejected because SetPrice inserts the separators itself.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void Control_Price_TextChanged(object sender, EventArgs e)
        {
            SetPrice(sender);
        }

        /// <summary>
        /// Reformats the grid editor text with thousands separators, so 1234567 becomes 1,234,567.
        /// Assigning Text raises TextChanged again, but the formatted text parses back to the same
        /// number and the text settles. "0" is handled separately because the "#,###" format turns
        /// zero into an empty string.
        /// </summary>
        private void SetPrice(object sender)
        {
            // The handler is attached only to the value column's editor, which is a TextBox.
            TextBox txtTemp = sender as TextBox;
            var rawValue = txtTemp.Text.Trim();
            var formatedValue = "";
            string name = txtTemp.Name;
            if (txtTemp.Text == "0")
                txtTemp.Text = "0";
            else
            {
                decimal price;
                if (decimal.TryParse(txtTemp.Text, out price))
                {
                    formatedValue = price.ToString("#,###");
                    txtTemp.Text = formatedValue;
                    // The caret is moved to the end because replacing Text moves it back to the
                    // start.
                    txtTemp.SelectionStart = txtTemp.Text.Length;
                }
            }
        }

        private void btnPayType_Click(object sender, EventArgs e)
        {
            FrmPayType frm = new FrmPayType();
            frm.ShowDialog();
            GetPayType();
            // After the pay type dialog closes, the list is reloaded and the code returned by the
            // dialog is selected.
            cmbPayTypeCode.SelectedValue = Convert.ToInt32(frm.PayType_Code);
        }


        private void gridParametr_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the remove-image column delete a row. The total is recomputed after
            // every cell click.
            if (gridParametr.CurrentRow != null && gridParametr.CurrentRow.Index != -1 && gridParametr.Rows.Count > 0)

                if (e.ColumnIndex == gridParametr.Rows[gridParametr.CurrentRow.Index].Cells["RemoveRow"].ColumnIndex)
                {
                    try
                    {
                        // Removing the child allowance row also resets the child count to 0.
                        if (Convert.ToInt32(gridParametr.Rows[gridParametr.CurrentRow.Index].Cells["ParametrCode"].Value) == 5)
                            txtCountChild.Text = "0";

                        gridParametr.Rows.RemoveAt(gridParametr.CurrentRow.Index);
                        // After removal, the row above the new current row is selected, unless the
                        // current row is the first one.
                        if (gridParametr.CurrentRow != null && gridParametr.CurrentRow.Index != 0)
                        {
                           gridParametr.Rows[gridParametr.CurrentRow.Index - 1].Selected = true;
                           
                        }
                    }
                    catch (Exception es)
                    {
                        MessageBox.Show(es.ToString());
                    }
                }
            calc();
        }

        private void rdMarried_CheckedChanged(object sender, EventArgs e)
        {
            // Checking married resets the count only for a new contract, so an edited contract
            // keeps its loaded count. Switching to single zeroes the count and rewrites the child
            // allowance row.
            if (rdMarried.Checked == true)
            {
                if (_contractCode == -1)
                    txtCountChild.Text = "0";
                txtCountChild.Enabled = true;
                txtCountChild.Focus();
            }
            else
            {
                txtCountChild.Text = "0";
                Calculate();
                txtCountChild.Enabled = false;
                cmbPayTypeCode.Focus();
            }

        }

        private void txtCountChild_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void txtcountMonth_TextChanged(object sender, EventArgs e)
        {

            CalculateDate();

        }

        private void CalculateDate()
        {
            // An empty duration clears the end date.
            if (txtcountMonth.Text == string.Empty)
                LblEndDate.Text = "";
            else
            {
                DateTime date = Utility.ConvertPersianToDateTime(txtDate.Text.Trim()).Date;
                var countmonth = Convert.ToInt32(txtcountMonth.Text);
                // The duration value is added as days, matching the day label next to the field.
                // For example, a duration of 30 gives an end date 30 days after the start.
                LblEndDate.Text = Utility.ConvertToPersianDate((date.AddDays(countmonth)).Date, false);
            }


        }

        private void gridParametr_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // The grid reuses its editing control across cells. The value column attaches the
            // digit filter, the price formatting and the text hook. Any other column removes them,
            // so a description cell does not inherit the digit-only filter.
            if (gridParametr.CurrentCell == gridParametr.Rows[gridParametr.CurrentRow.Index].Cells["ParametrValue"])
            {
                PriceTxt(e);
                // The value column is a text box column, so its editing control is a TextBox.
                TextBox textBox = (TextBox)e.Control;

                // Removed before being added, for the same reason as in PriceTxt.
                textBox.TextChanged -= txtGrid_TextChanged;
                textBox.TextChanged += txtGrid_TextChanged;
            }
            else
            {
                e.Control.TextChanged -= Control_Price_TextChanged;
                e.Control.KeyPress -= Control_Numeric_KeyPress;
                e.Control.TextChanged -= txtGrid_TextChanged;
            }
        }

        private void txtGrid_TextChanged(object sender, EventArgs e)
        {
            CalculateSalary();
        }

        private void CalculateSalary()
        {

        }

        private void txtDate_TextChanged(object sender, EventArgs e)
        {

            // The end date is recalculated only once the masked date is complete, because a
            // partial date would not convert.
            if (txtDate.Text.Length == 10)
                CalculateDate();
        }

        private void txtcountMonth_KeyDown(object sender, KeyEventArgs e)
        {
            // For type 5, the salary fields are disabled, so Enter jumps straight to save.
            if (e.KeyCode == Keys.Enter)
                if (Convert.ToInt32(cmbContractType.SelectedValue) != 5)
                    txtSalaryBase.Focus();
                else
                    btnAccept.Focus();
        }

        private void rdSingle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                cmbPayTypeCode.Focus();
        }

        private void rdMarried_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                txtCountChild.Focus();
        }

        private void txtCountChild_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                cmbPayTypeCode.Focus();
        }

        private void gridParametr_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
                if (e.ColumnIndex == gridParametr.Rows[gridParametr.CurrentRow.Index].Cells["ParametrValue"].ColumnIndex)
                {
                    // After the value is edited, the calculation type is inferred from its size.
                    // Values up to 99 are marked as percent and larger values as an amount, so 15
                    // becomes a percent and 150,000 becomes an amount.
                    if (Convert.ToInt64(
                        Utility.ConvertCommaToPrice(
                            gridParametr.Rows[gridParametr.CurrentRow.Index].Cells["ParametrValue"].Value.ToString())) > 99)
                        gridParametr.Rows[gridParametr.CurrentRow.Index].Cells["isPercent"].Value = Title.Missionary;
                    else
                        gridParametr.Rows[gridParametr.CurrentRow.Index].Cells["isPercent"].Value = Title.isPercent;
                }
        }

        private void cmbPersonel_TextChanged(object sender, EventArgs e)
        {
            cmbPersonel.TextChanged -= cmbPersonel_TextChanged;
            cmbPersonel.SelectedIndexChanged -= cmbPersonel_SelectedIndexChanged;
            cmbPersonel.KeyDown -= cmbPersonel_KeyDown;
            // Typing text that matches no item opens the search dialog. The same re-entrancy guard
            // is used as in the selection handler.
            if (cmbPersonel.SelectedIndex == -1)
            {
                ShowSelectPersonel();
                rdSingle.Focus();

            }

            cmbPersonel.TextChanged += cmbPersonel_TextChanged;
            cmbPersonel.SelectedIndexChanged += cmbPersonel_SelectedIndexChanged;
            cmbPersonel.KeyDown += cmbPersonel_KeyDown;
        }

        private void cmbContractType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Contract type 5 is paid by the hour. It shows the hourly rate field and disables the
            // monthly salary fields. Any other type reverses this.
            if (Convert.ToInt32(cmbContractType.SelectedValue) == 5)
            {
                txtSalaryHourly.Visible = true;
                label12.Visible = true;
                txtHourBase.Enabled = false;

                txtSalaryezafe.Enabled = false;
                txtSalaryDay.Enabled = false;
                txtSalaryBase.Enabled = false;
                txtSalarymission.Enabled = false;
                txtSalaryabsent.Enabled = false;
            }
            else
            {
                txtSalaryHourly.Visible = false;
                label12.Visible = false;
                // txtSalaryHourly.Visible was set to false just above, so each !Visible below
                // evaluates to true and every salary field is enabled.
                txtHourBase.Enabled = !txtSalaryHourly.Visible;

                txtSalaryezafe.Enabled = !txtSalaryHourly.Visible;
                txtSalaryDay.Enabled = !txtSalaryHourly.Visible;
                txtSalaryBase.Enabled = !txtSalaryHourly.Visible;
                txtSalarymission.Enabled = !txtSalaryHourly.Visible;
                txtSalaryabsent.Enabled = !txtSalaryHourly.Visible;
            }
        }

        private void txtSalaryHourly_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                txtcountMonth.Focus();
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void txtSalaryBase_TextChanged(object sender, EventArgs e)
        {
             calc();
        }

        /// <summary>
        /// Recomputes the daily wage and the total shown. Empty allowance fields count as zero.
        /// </summary>
        private void calc()
        {
            long Salarybase = 0;
                long totals = 0;

                long positive = 0;
                long negative = 0;

                if (txtSalaryBase.Text != string.Empty)
                    Salarybase = Utility.ConvertCommaToPrice(txtSalaryBase.Text);

                // The daily wage is the base divided by 30 using integer division. For example,
                // 3,000,000 gives 100,000, and 1,000,001 gives 33,333, with the remainder dropped.
                txtSalaryDay.Text = Utility.ConvertToPrice((Salarybase / 30));
                // Salarybase × 1.4 / 220 in floating point. For example, 2,200,000 gives 14,000.
                float hourlySalary = (Salarybase * (float)1.4) / 220;
                long insurance = Utility.ConvertCommaToPrice(txtInsu.Text);
                int count = 0;
                if (txtCountChild.Text!="")
                    count=Convert.ToInt32(txtCountChild.Text);
                // The child allowance field holds a per-child amount, which is multiplied by the
                // child count. An empty count gives zero.
                long childeyalty = Utility.ConvertCommaToPrice(txtChild.Text)*count;
                long home = Utility.ConvertCommaToPrice(txtHome.Text);
                long bon = Utility.ConvertCommaToPrice(txtBon.Text);

                long Ailepayed = 0;
                // The family allowance is added only when the married option is checked.
                if (rdMarried.Checked == true)
                    Ailepayed = Utility.ConvertCommaToPrice(txtAelePayed.Text);


                // Each grid row's ParametrValue.ToString() needs a filled cell. An empty string
                // skips the row.
                for (int i = 0; i < gridParametr.Rows.Count; i++)
                {
                    // Rows with an empty value are skipped. The running total is positive minus
                    // negative, recomputed after each counted row.
                    if (gridParametr.Rows[i].Cells["ParametrValue"].Value.ToString() != string.Empty)
                    {
                        // Additions and deductions are told apart by the row colour that ShowGrid
                        // and ShowInfo assign, not by a data field. Changing those colours changes
                        // how rows count in the total.
                        if (gridParametr.Rows[i].DefaultCellStyle.ForeColor == Color.DarkGreen)
                        {
                                positive += Utility.ConvertCommaToPrice(
                                    gridParametr.Rows[i].Cells["ParametrValue"].Value);                          
                              
                        }
                        else             
                            negative += Utility.ConvertCommaToPrice(
                                gridParametr.Rows[i].Cells["ParametrValue"].Value);                         

                        totals = positive - negative;
                    }

                }

                // Worked example: base 3,000,000, food 500,000, housing 400,000, child allowance
                // 200,000 × 2 children, insurance 100,000, grid additions 300,000 and grid
                // deductions 50,000. That gives 3,000,000 + 500,000 + 400,000 + 400,000 + 250,000
                // − 100,000 = 4,450,000.
                long salaryTotal = totals + Salarybase + bon + home + childeyalty + Ailepayed - insurance;
                // Overtime, mission, absence, travel and holiday rates do not enter this total.
                // Only the base, the food, housing, child and family allowances, insurance and the
                // grid rows count.
                LblSalaryTotal.Text = Utility.ConvertToPrice(salaryTotal);
        }
        /// <summary>
        /// Same pattern as CheckContract. On error the returned table is empty and the year combo
        /// has no items.
        /// </summary>
        private DataTable ShowYear()
        {
            DataTable dt = new DataTable();
            try
            {
                // Every FixedParameterContract row becomes a combo item. The query has no ORDER
                // BY, so the database decides the order.
                SqlCommand cmd = new SqlCommand("select year , Id from FixedParameterContract", Connection.con);
                Connection.con.Open();
                cmd.CommandType = CommandType.Text;
                // Fill leaves the connection in the state it found it, so the connection opened
                // above stays open until finally closes it.
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(dt);
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
            
        }

        /// <summary>
        /// Returns the FixedParameterContract row for one Id, or an empty table on no match or
        /// error. ShowInfoContract reads the result by column name.
        /// </summary>
        private DataTable SelectInfoFixedParameter(int Id)
        {
            DataTable dt = new DataTable();
            try
            {
                // select * returns the whole row, and ShowInfoContract then depends on the column
                // names it reads.
                SqlCommand cmd = new SqlCommand("select * from FixedParameterContract where Id=@Id", Connection.con);
                Connection.con.Open();
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Id", Id);
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(dt);
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        /// <summary>
        /// ValueMember and DisplayMember are set before DataSource. Binding selects the first row
        /// and raises cmbYear_SelectedIndexChanged, which fills the allowance fields during Load.
        /// </summary>
        private void BindYear()
        {
            cmbYear.ValueMember = "Id";
            cmbYear.DisplayMember = "year";
            cmbYear.DataSource = ShowYear();
        }

        /// <summary>
        /// Choosing a year reloads every fixed allowance field from that year's row and recomputes
        /// the total.
        /// </summary>
        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 while the list is empty or has been cleared. The total is recomputed
            // either way.
            if (cmbYear.SelectedIndex > -1)
            {
                ShowInfoContract();
            }
            calc();
        }

        private void ShowInfoContract()
        {
            // The year combo's value is the row Id, not the year itself.
            DataTable dt = SelectInfoFixedParameter(Convert.ToInt32(cmbYear.SelectedValue));
            // An Id with no row leaves every field as it was. Each assignment below raises that
            // field's own change handlers.
            if (dt.Rows.Count > 0)
            {
                txtEzafe2.Text = dt.Rows[0]["Ezafe2"].ToString();
                txttravel1.Text = dt.Rows[0]["travel1"].ToString();
                txttravel2.Text = dt.Rows[0]["travel2"].ToString();
                txtInsu.Text = dt.Rows[0]["InsuPayed"].ToString();
                txtBon.Text = dt.Rows[0]["BonPayed"].ToString();
                txtChild.Text = dt.Rows[0]["ChildPayed"].ToString();
                txtHome.Text = dt.Rows[0]["homePayed"].ToString();
                txtDayInMonth.Text = dt.Rows[0]["dayInMonth"].ToString();
                txtSalaryezafe.Text = dt.Rows[0]["Ezafe1"].ToString();
                txtHourBase.Text = dt.Rows[0]["HoursInMonth"].ToString();
                txtSalaryabsent.Text = dt.Rows[0]["abstract"].ToString();
                txtSalarymission.Text = dt.Rows[0]["morkhasi"].ToString();
                txtAelePayed.Text = dt.Rows[0]["aelePayed"].ToString();
            }

        }

        /// <summary>
        /// Rewrites the value of each grid row with parameter code 5 as the current child count
        /// times that parameter's stored per-child value. An empty count clears the value.
        /// </summary>
        private void Calculate()
        {

            for (int i = 0; i < gridParametr.Rows.Count; i++)
            {

                if (Convert.ToInt32(gridParametr.Rows[i].Cells["ParametrCode"].Value) == 5)
                {
                    // The per-child value is queried again for each matching row rather than taken
                    // from the grid, so a value edited into the cell is replaced.
                    System.Data.DataTable dtparam = PayTypeCls.ShowParametrByCode(5);
                    // The first returned row is taken as the stored value, and the result is
                    // cached in pValue.
                    if (dtparam != null)
                        pValue = Convert.ToInt64(dtparam.Rows[0]["ParametrValue"]);
                    if (txtCountChild.Text != "")
                    {
                        
                           
                        // For example, a stored 750,000 with a count of 2 gives 1,500,000.
                        long Value = Convert.ToInt32(txtCountChild.Text) * Utility.ConvertCommaToPrice(pValue);
                        gridParametr.Rows[i].Cells["ParametrValue"].Value = Value;
                    }
                    else
                        gridParametr.Rows[i].Cells["ParametrValue"].Value = "";
                }
            }

        }
 /// <summary>
 /// Last per-child value read by Calculate. Only Calculate reads or writes this field.
 /// </summary>
 long pValue = 0;

        private void gridParametr_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex != -1)
                if (gridParametr.Columns[e.ColumnIndex].Index == gridParametr.Columns["col"].Index)
                    {

                        // The row-number column is filled while formatting, numbered from 1, so it
                        // stays correct after rows are removed.
                        gridParametr.Rows[e.RowIndex].Cells["col"].Value = (e.RowIndex + 1);
                    }
        }

        private void btnContractType_Click(object sender, EventArgs e)
        {
            FrmContractType frm = new FrmContractType();
            frm.ShowDialog();
            GetContractType();
            // Same reload-and-select step for contract types.
            cmbContractType.SelectedValue = Convert.ToInt32(frm.ContractType_Code);
        }

        private void txtSalarymission_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtSalaryabsent.Focus();
        }

        private void btnAccept_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the save button also moves focus to the return button.
            if (e.KeyCode == Keys.Enter)
                btnReturn1.Focus();
        }

        private void gridParametr_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row are ignored. Row, _isSystem and _ParametrCode track the
            // last clicked row.
            if (e.RowIndex == -1)
                return;

            Row = e.RowIndex;

            // Convert.ToBoolean turns a null cell into false, so a row whose IsSystem cell was
            // never filled reads as not system.
            _isSystem = Convert.ToBoolean(gridParametr.Rows[Row].Cells["IsSystem"].Value);
            _ParametrCode = Convert.ToInt32(gridParametr.Rows[Row].Cells["ParametrCode"].Value);

        }

        /// <summary>
        /// F3 saves from anywhere on the form, through the same path as the save button.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks F3 as handled, so the focused control does not receive it.
            if (keyData == Keys.F3)
            {
                btnAccept.PerformClick();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // InsertContact's parameterless Dispose call reaches this method with disposing true,
            // which releases the designer container as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, places them in the table layout and wires their
        /// handlers. Load temporarily detaches and then reattaches the cmbPersonel handlers wired
        /// here. ParametrCode and IsSystem are hidden grid columns, and the value column displays
        /// with #,###.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle valueStyle = new DataGridViewCellStyle();
            this.lblHeader = new Label();
            this.label25 = new Label();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.txtPCManual = new TextBox();
            this.txtSalaryDay = new TextBox();
            this.cmbPayTypeCode = new ComboBox();
            this.txtSalaryezafe = new TextBox();
            this.txtSalaryabsent = new TextBox();
            this.txtSalarymission = new TextBox();
            this.txtHourBase = new TextBox();
            this.label7 = new Label();
            this.txtSalaryBase = new TextBox();
            this.txtDescription = new TextBox();
            this.label2 = new Label();
            this.cmbContractType = new ComboBox();
            this.label6 = new Label();
            this.groupBox1 = new GroupBox();
            this.gridParametr = new DataGridView();
            this.ParametrCode = new DataGridViewTextBoxColumn();
            this.col = new DataGridViewTextBoxColumn();
            this.isAdditions = new DataGridViewTextBoxColumn();
            this.ParametrName = new DataGridViewTextBoxColumn();
            this.ParametrValue = new DataGridViewTextBoxColumn();
            this.isPercent = new DataGridViewTextBoxColumn();
            this.Description = new DataGridViewTextBoxColumn();
            this.RemoveRow = new DataGridViewImageColumn();
            this.IsSystem = new DataGridViewTextBoxColumn();
            this.txtDayInMonth = new TextBox();
            this.label21 = new Label();
            this.btnAdd = new MyButton();
            this.cmbPersonel = new ComboBox();
            this.toolTip1 = new ToolTip(this.components);
            this.btnDelRow = new MyButton();
            this.btnContractType = new MyButton();
            this.btnPayType = new MyButton();
            this.txtDate = new MyMaskedTextBox();
            this.label8 = new Label();
            this.LblNumberContract = new Label();
            this.groupBox3 = new GroupBox();
            this.rdSingle = new RadioButton();
            this.rdMarried = new RadioButton();
            this.label5 = new Label();
            this.txtCountChild = new TextBox();
            this.btnReturn1 = new MyButton();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.btnDelete = new MyButton();
            this.btnAccept = new MyButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBox5 = new GroupBox();
            this.cmbYear = new ComboBox();
            this.label27 = new Label();
            this.groupBox2 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.label12 = new Label();
            this.txtSalaryHourly = new TextBox();
            this.groupBox7 = new GroupBox();
            this.label28 = new Label();
            this.txtAelePayed = new TextBox();
            this.label16 = new Label();
            this.label15 = new Label();
            this.LblEndDate = new Label();
            this.label9 = new Label();
            this.txtcountMonth = new TextBox();
            this.groupBox8 = new GroupBox();
            this.label20 = new Label();
            this.txtEzafe2 = new TextBox();
            this.txttravel1 = new TextBox();
            this.label19 = new Label();
            this.label18 = new Label();
            this.txttravel2 = new TextBox();
            this.groupBox10 = new GroupBox();
            this.groupBox9 = new GroupBox();
            this.label26 = new Label();
            this.txtChild = new TextBox();
            this.label24 = new Label();
            this.txtBon = new TextBox();
            this.label23 = new Label();
            this.txtHome = new TextBox();
            this.label22 = new Label();
            this.txtInsu = new TextBox();
            this.label17 = new Label();
            this.LblSalaryTotal = new TextBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridParametr)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = Color.AliceBlue;
            this.lblHeader.BorderStyle = BorderStyle.FixedSingle;
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.Location = new Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.RightToLeft = RightToLeft.Yes;
            this.lblHeader.Size = new Size(986, 31);
            this.lblHeader.TabIndex = 434;
            this.lblHeader.Text = "تعریف عامل های حقوق کارمندان";
            this.lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.Anchor = AnchorStyles.Right;
            this.label25.AutoSize = true;
            this.label25.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new Point(861, 10);
            this.label25.Margin = new Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.RightToLeft = RightToLeft.Yes;
            this.label25.Size = new Size(48, 24);
            this.label25.TabIndex = 435;
            this.label25.Text = "پرسنل:";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(217, 12);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(88, 24);
            this.label1.TabIndex = 436;
            this.label1.Text = "تاریخ استخدام:";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(799, 10);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new Size(115, 24);
            this.label3.TabIndex = 438;
            this.label3.Text = "نحوه پرداخت حقوق:";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(771, 54);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.RightToLeft = RightToLeft.Yes;
            this.label4.Size = new Size(86, 24);
            this.label4.TabIndex = 439;
            this.label4.Text = "ساعت موظفی :";
            this.label4.Visible = false;
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Right;
            this.label10.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new Point(513, 13);
            this.label10.Margin = new Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.RightToLeft = RightToLeft.Yes;
            this.label10.Size = new Size(89, 24);
            this.label10.TabIndex = 445;
            this.label10.Text = "دستمزد روزانه:";
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Right;
            this.label11.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new Point(177, 13);
            this.label11.Margin = new Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.RightToLeft = RightToLeft.Yes;
            this.label11.Size = new Size(88, 24);
            this.label11.TabIndex = 446;
            this.label11.Text = "فی اضافه کاری:";
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Right;
            this.label13.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label13.Location = new Point(513, 15);
            this.label13.Margin = new Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.RightToLeft = RightToLeft.Yes;
            this.label13.Size = new Size(104, 24);
            this.label13.TabIndex = 448;
            this.label13.Text = "فی غیبت(ساعت) :";
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Right;
            this.label14.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label14.Location = new Point(797, 15);
            this.label14.Margin = new Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.RightToLeft = RightToLeft.Yes;
            this.label14.Size = new Size(115, 24);
            this.label14.TabIndex = 449;
            this.label14.Text = "فی مرخصی (ساعت):";
            // 
            // txtPCManual
            // 
            this.txtPCManual.AccessibleDescription = "کد";
            this.txtPCManual.AccessibleName = "1";
            this.txtPCManual.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtPCManual.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtPCManual.Location = new Point(797, 9);
            this.txtPCManual.Margin = new Padding(4, 8, 4, 8);
            this.txtPCManual.Name = "txtPCManual";
            this.txtPCManual.Size = new Size(57, 27);
            this.txtPCManual.TabIndex = 0;
            this.txtPCManual.TextChanged += new EventHandler(this.txtPCManual_TextChanged);
            this.txtPCManual.KeyDown += new KeyEventHandler(this.txtPCManual_KeyDown);
            // 
            // txtSalaryDay
            // 
            this.txtSalaryDay.AccessibleDescription = "کد";
            this.txtSalaryDay.AccessibleName = "1";
            this.txtSalaryDay.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtSalaryDay.BackColor = Color.LemonChiffon;
            this.txtSalaryDay.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtSalaryDay.Location = new Point(345, 10);
            this.txtSalaryDay.Margin = new Padding(4, 8, 4, 8);
            this.txtSalaryDay.Name = "txtSalaryDay";
            this.txtSalaryDay.Size = new Size(162, 30);
            this.txtSalaryDay.TabIndex = 1;
            this.txtSalaryDay.KeyDown += new KeyEventHandler(this.txtSalaryDay_KeyDown);
            // 
            // cmbPayTypeCode
            // 
            this.cmbPayTypeCode.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbPayTypeCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPayTypeCode.Font = new Font("B Nazanin", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.cmbPayTypeCode.FormattingEnabled = true;
            this.cmbPayTypeCode.Location = new Point(629, 10);
            this.cmbPayTypeCode.Name = "cmbPayTypeCode";
            this.cmbPayTypeCode.Size = new Size(162, 28);
            this.cmbPayTypeCode.TabIndex = 0;
            this.cmbPayTypeCode.KeyDown += new KeyEventHandler(this.cmbPayTypeCode_KeyDown);
            // 
            // txtSalaryezafe
            // 
            this.txtSalaryezafe.AccessibleDescription = "کد";
            this.txtSalaryezafe.AccessibleName = "1";
            this.txtSalaryezafe.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtSalaryezafe.BackColor = Color.LightSkyBlue;
            this.txtSalaryezafe.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtSalaryezafe.Location = new Point(7, 8);
            this.txtSalaryezafe.Margin = new Padding(4, 8, 4, 8);
            this.txtSalaryezafe.Name = "txtSalaryezafe";
            this.txtSalaryezafe.Size = new Size(162, 30);
            this.txtSalaryezafe.TabIndex = 2;
            this.txtSalaryezafe.KeyDown += new KeyEventHandler(this.txtSalaryezafe_KeyDown);
            // 
            // txtSalaryabsent
            // 
            this.txtSalaryabsent.AccessibleDescription = "کد";
            this.txtSalaryabsent.AccessibleName = "1";
            this.txtSalaryabsent.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtSalaryabsent.BackColor = Color.LemonChiffon;
            this.txtSalaryabsent.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtSalaryabsent.Location = new Point(346, 13);
            this.txtSalaryabsent.Margin = new Padding(4, 8, 4, 8);
            this.txtSalaryabsent.Name = "txtSalaryabsent";
            this.txtSalaryabsent.Size = new Size(162, 30);
            this.txtSalaryabsent.TabIndex = 1;
            this.txtSalaryabsent.KeyDown += new KeyEventHandler(this.txtSalaryabsent_KeyDown);
            // 
            // txtSalarymission
            // 
            this.txtSalarymission.AccessibleDescription = "کد";
            this.txtSalarymission.AccessibleName = "1";
            this.txtSalarymission.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtSalarymission.BackColor = Color.LemonChiffon;
            this.txtSalarymission.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtSalarymission.Location = new Point(629, 10);
            this.txtSalarymission.Margin = new Padding(4, 8, 4, 8);
            this.txtSalarymission.Name = "txtSalarymission";
            this.txtSalarymission.Size = new Size(162, 30);
            this.txtSalarymission.TabIndex = 0;
            this.txtSalarymission.KeyDown += new KeyEventHandler(this.txtSalarymission_KeyDown);
            // 
            // txtHourBase
            // 
            this.txtHourBase.AccessibleDescription = "کد";
            this.txtHourBase.AccessibleName = "1";
            this.txtHourBase.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtHourBase.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtHourBase.Location = new Point(651, 53);
            this.txtHourBase.Margin = new Padding(4, 8, 4, 8);
            this.txtHourBase.Name = "txtHourBase";
            this.txtHourBase.Size = new Size(117, 27);
            this.txtHourBase.TabIndex = 0;
            this.txtHourBase.Visible = false;
            this.txtHourBase.KeyDown += new KeyEventHandler(this.txtHourBase_KeyDown);
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Right;
            this.label7.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new Point(797, 14);
            this.label7.Margin = new Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.RightToLeft = RightToLeft.Yes;
            this.label7.Size = new Size(65, 24);
            this.label7.TabIndex = 470;
            this.label7.Text = "حقوق پایه:";
            // 
            // txtSalaryBase
            // 
            this.txtSalaryBase.AccessibleDescription = "کد";
            this.txtSalaryBase.AccessibleName = "1";
            this.txtSalaryBase.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtSalaryBase.BackColor = Color.LemonChiffon;
            this.txtSalaryBase.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtSalaryBase.Location = new Point(627, 11);
            this.txtSalaryBase.Margin = new Padding(4, 8, 4, 8);
            this.txtSalaryBase.Name = "txtSalaryBase";
            this.txtSalaryBase.Size = new Size(162, 30);
            this.txtSalaryBase.TabIndex = 0;
            this.txtSalaryBase.TextChanged += new EventHandler(this.txtSalaryBase_TextChanged);
            this.txtSalaryBase.KeyDown += new KeyEventHandler(this.txtSalaryBase_KeyDown);
            // 
            // txtDescription
            // 
            this.txtDescription.AccessibleDescription = "کد";
            this.txtDescription.AccessibleName = "1";
            this.txtDescription.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtDescription.Font = new Font("B Nazanin", 11.25F);
            this.txtDescription.Location = new Point(7, 8);
            this.txtDescription.Margin = new Padding(4, 8, 4, 8);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(794, 30);
            this.txtDescription.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(808, 11);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(62, 24);
            this.label2.TabIndex = 479;
            this.label2.Text = "توضیحات:";
            // 
            // cmbContractType
            // 
            this.cmbContractType.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbContractType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbContractType.Font = new Font("B Nazanin", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.cmbContractType.FormattingEnabled = true;
            this.cmbContractType.Location = new Point(348, 9);
            this.cmbContractType.Name = "cmbContractType";
            this.cmbContractType.Size = new Size(162, 28);
            this.cmbContractType.TabIndex = 1;
            this.cmbContractType.SelectedIndexChanged += new EventHandler(this.cmbContractType_SelectedIndexChanged);
            this.cmbContractType.KeyDown += new KeyEventHandler(this.cmbContractType_KeyDown);
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new Point(513, 10);
            this.label6.Margin = new Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.RightToLeft = RightToLeft.Yes;
            this.label6.Size = new Size(73, 24);
            this.label6.TabIndex = 480;
            this.label6.Text = "نوع قرارداد:";
            this.label6.Click += new EventHandler(this.label6_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.gridParametr);
            this.groupBox1.Controls.Add(this.txtDayInMonth);
            this.groupBox1.Controls.Add(this.txtHourBase);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Location = new Point(40, 374);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(930, 161);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // gridParametr
            // 
            this.gridParametr.AllowUserToAddRows = false;
            this.gridParametr.AllowUserToDeleteRows = false;
            this.gridParametr.AllowUserToOrderColumns = true;
            this.gridParametr.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = SystemColors.Window;
            alternatingStyle.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            alternatingStyle.SelectionBackColor = SystemColors.Highlight;
            this.gridParametr.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.gridParametr.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridParametr.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            headerStyle.BackColor = Color.LightBlue;
            headerStyle.Font = new Font("B Nazanin", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.gridParametr.ColumnHeadersDefaultCellStyle = headerStyle;
            this.gridParametr.Columns.AddRange(new DataGridViewColumn[] {
            this.ParametrCode,
            this.col,
            this.isAdditions,
            this.ParametrName,
            this.ParametrValue,
            this.isPercent,
            this.Description,
            this.RemoveRow,
            this.IsSystem});
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.gridParametr.DefaultCellStyle = defaultStyle;
            this.gridParametr.Dock = DockStyle.Fill;
            this.gridParametr.EnableHeadersVisualStyles = false;
            this.gridParametr.Location = new Point(3, 16);
            this.gridParametr.Margin = new Padding(4, 5, 4, 5);
            this.gridParametr.MultiSelect = false;
            this.gridParametr.Name = "gridParametr";
            this.gridParametr.RightToLeft = RightToLeft.Yes;
            this.gridParametr.RowHeadersVisible = false;
            rowsStyle.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            rowsStyle.SelectionBackColor = SystemColors.Highlight;
            this.gridParametr.RowsDefaultCellStyle = rowsStyle;
            this.gridParametr.RowTemplate.Height = 30;
            this.gridParametr.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.gridParametr.ShowEditingIcon = false;
            this.gridParametr.Size = new Size(924, 142);
            this.gridParametr.TabIndex = 0;
            this.gridParametr.CellClick += new DataGridViewCellEventHandler(this.gridParametr_CellClick);
            this.gridParametr.CellEndEdit += new DataGridViewCellEventHandler(this.gridParametr_CellEndEdit);
            this.gridParametr.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridParametr_CellFormatting);
            this.gridParametr.CellMouseClick += new DataGridViewCellMouseEventHandler(this.gridParametr_CellMouseClick);
            this.gridParametr.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.gridParametr_EditingControlShowing);
            this.gridParametr.KeyDown += new KeyEventHandler(this.gridParametr_KeyDown);
            // 
            // ParametrCode
            // 
            this.ParametrCode.DataPropertyName = "ParametrCode";
            this.ParametrCode.HeaderText = "ParametrCode";
            this.ParametrCode.Name = "ParametrCode";
            this.ParametrCode.ReadOnly = true;
            this.ParametrCode.Visible = false;
            // 
            // col
            // 
            this.col.FillWeight = 40F;
            this.col.HeaderText = "ردیف";
            this.col.Name = "col";
            this.col.ReadOnly = true;
            // 
            // isAdditions
            // 
            this.isAdditions.DataPropertyName = "isAdditions";
            this.isAdditions.FillWeight = 50F;
            this.isAdditions.HeaderText = "نوع";
            this.isAdditions.Name = "isAdditions";
            this.isAdditions.ReadOnly = true;
            // 
            // ParametrName
            // 
            this.ParametrName.DataPropertyName = "ParametrName";
            this.ParametrName.HeaderText = "عامل حقوقی";
            this.ParametrName.Name = "ParametrName";
            this.ParametrName.ReadOnly = true;
            // 
            // ParametrValue
            // 
            this.ParametrValue.DataPropertyName = "ParametrValue";
            valueStyle.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            valueStyle.Format = "#,###";
            valueStyle.NullValue = null;
            this.ParametrValue.DefaultCellStyle = valueStyle;
            this.ParametrValue.HeaderText = "مقدار";
            this.ParametrValue.Name = "ParametrValue";
            // 
            // isPercent
            // 
            this.isPercent.DataPropertyName = "isPercent";
            this.isPercent.FillWeight = 50F;
            this.isPercent.HeaderText = "محاسبه";
            this.isPercent.Name = "isPercent";
            this.isPercent.ReadOnly = true;
            this.isPercent.Resizable = DataGridViewTriState.True;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.FillWeight = 150F;
            this.Description.HeaderText = "شرح";
            this.Description.Name = "Description";
            // 
            // RemoveRow
            // 
            this.RemoveRow.FillWeight = 40F;
            this.RemoveRow.HeaderText = "حذف ردیف";
            this.RemoveRow.Image = Resources.Close_2_icon;
            this.RemoveRow.Name = "RemoveRow";
            // 
            // IsSystem
            // 
            this.IsSystem.DataPropertyName = "IsSystem";
            this.IsSystem.HeaderText = "IsSystem";
            this.IsSystem.Name = "IsSystem";
            this.IsSystem.Visible = false;
            // 
            // txtDayInMonth
            // 
            this.txtDayInMonth.AccessibleDescription = "کد";
            this.txtDayInMonth.AccessibleName = "1";
            this.txtDayInMonth.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtDayInMonth.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtDayInMonth.Location = new Point(477, 55);
            this.txtDayInMonth.Margin = new Padding(4, 8, 4, 8);
            this.txtDayInMonth.Name = "txtDayInMonth";
            this.txtDayInMonth.Size = new Size(77, 27);
            this.txtDayInMonth.TabIndex = 1;
            this.txtDayInMonth.Visible = false;
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label21.Location = new Point(557, 56);
            this.label21.Margin = new Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.RightToLeft = RightToLeft.Yes;
            this.label21.Size = new Size(72, 24);
            this.label21.TabIndex = 446;
            this.label21.Text = "روز موظفی :";
            this.label21.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnAdd.BackColor = Color.Transparent;
            this.btnAdd.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAdd.Cursor = Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = FlatStyle.Flat;
            this.btnAdd.Font = new Font("B Titr", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnAdd.ForeColor = Color.LightGray;
            this.btnAdd.ID = -1L;
            this.btnAdd.Image = Resources.add1;
            this.btnAdd.ImageAlign = ContentAlignment.MiddleRight;
            this.btnAdd.Location = new Point(3, 374);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(31, 32);
            this.btnAdd.TabIndex = 487;
            this.btnAdd.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAdd, "اضافه کردن اضافات و کسورات");
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // cmbPersonel
            // 
            this.cmbPersonel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbPersonel.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.cmbPersonel.FormattingEnabled = true;
            this.cmbPersonel.Location = new Point(628, 7);
            this.cmbPersonel.Name = "cmbPersonel";
            this.cmbPersonel.RightToLeft = RightToLeft.Yes;
            this.cmbPersonel.Size = new Size(162, 32);
            this.cmbPersonel.TabIndex = 1;
            this.cmbPersonel.SelectedIndexChanged += new EventHandler(this.cmbPersonel_SelectedIndexChanged);
            this.cmbPersonel.TextChanged += new EventHandler(this.cmbPersonel_TextChanged);
            this.cmbPersonel.KeyDown += new KeyEventHandler(this.cmbPersonel_KeyDown);
            // 
            // btnDelRow
            // 
            this.btnDelRow.BackColor = Color.Transparent;
            this.btnDelRow.BackgroundImage = Resources.dialog_cancel1;
            this.btnDelRow.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDelRow.Cursor = Cursors.Hand;
            this.btnDelRow.FlatAppearance.BorderSize = 0;
            this.btnDelRow.FlatStyle = FlatStyle.Flat;
            this.btnDelRow.Font = new Font("B Titr", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnDelRow.ForeColor = Color.LightGray;
            this.btnDelRow.ID = -1L;
            this.btnDelRow.ImageAlign = ContentAlignment.MiddleRight;
            this.btnDelRow.Location = new Point(1109, 648);
            this.btnDelRow.Name = "btnDelRow";
            this.btnDelRow.Size = new Size(34, 32);
            this.btnDelRow.TabIndex = 488;
            this.btnDelRow.TabStop = false;
            this.toolTip1.SetToolTip(this.btnDelRow, "حذف ردیف");
            this.btnDelRow.UseVisualStyleBackColor = false;
            this.btnDelRow.Visible = false;
            this.btnDelRow.Click += new EventHandler(this.btnDelRow_Click);
            // 
            // btnContractType
            // 
            this.btnContractType.Anchor = AnchorStyles.Left;
            this.btnContractType.BackColor = Color.Transparent;
            this.btnContractType.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnContractType.Cursor = Cursors.Hand;
            this.btnContractType.FlatAppearance.BorderSize = 0;
            this.btnContractType.FlatStyle = FlatStyle.Flat;
            this.btnContractType.Font = new Font("B Titr", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnContractType.ForeColor = Color.LightGray;
            this.btnContractType.ID = -1L;
            this.btnContractType.Image = Resources.add1;
            this.btnContractType.ImageAlign = ContentAlignment.MiddleRight;
            this.btnContractType.Location = new Point(304, 8);
            this.btnContractType.Name = "btnContractType";
            this.btnContractType.Size = new Size(31, 27);
            this.btnContractType.TabIndex = 492;
            this.btnContractType.TabStop = false;
            this.toolTip1.SetToolTip(this.btnContractType, "اضافه کردن اضافات و کسورات");
            this.btnContractType.UseVisualStyleBackColor = false;
            this.btnContractType.Click += new EventHandler(this.btnContractType_Click);
            // 
            // btnPayType
            // 
            this.btnPayType.Anchor = AnchorStyles.Left;
            this.btnPayType.BackColor = Color.Transparent;
            this.btnPayType.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPayType.Cursor = Cursors.Hand;
            this.btnPayType.FlatAppearance.BorderSize = 0;
            this.btnPayType.FlatStyle = FlatStyle.Flat;
            this.btnPayType.Font = new Font("B Titr", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnPayType.ForeColor = Color.LightGray;
            this.btnPayType.ID = -1L;
            this.btnPayType.Image = Resources.add1;
            this.btnPayType.ImageAlign = ContentAlignment.MiddleRight;
            this.btnPayType.Location = new Point(594, 9);
            this.btnPayType.Name = "btnPayType";
            this.btnPayType.Size = new Size(34, 27);
            this.btnPayType.TabIndex = 491;
            this.btnPayType.TabStop = false;
            this.toolTip1.SetToolTip(this.btnPayType, "اضافه کردن اضافات و کسورات");
            this.btnPayType.UseVisualStyleBackColor = false;
            this.btnPayType.Click += new EventHandler(this.btnPayType_Click);
            // 
            // txtDate
            // 
            this.txtDate.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtDate.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.txtDate.InsertKeyMode = InsertKeyMode.Insert;
            this.txtDate.Location = new Point(7, 9);
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.Name = "txtDate";
            this.txtDate.PromptChar = '-';
            this.txtDate.RightToLeft = RightToLeft.No;
            this.txtDate.Size = new Size(162, 31);
            this.txtDate.TabIndex = 1;
            this.txtDate.Text = "13990915";
            this.txtDate.TextChanged += new EventHandler(this.txtDate_TextChanged);
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new Point(457, 12);
            this.label8.Margin = new Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.RightToLeft = RightToLeft.Yes;
            this.label8.Size = new Size(86, 24);
            this.label8.TabIndex = 493;
            this.label8.Text = "شماره قرارداد:";
            // 
            // LblNumberContract
            // 
            this.LblNumberContract.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.LblNumberContract.AutoSize = true;
            this.LblNumberContract.BackColor = Color.Transparent;
            this.LblNumberContract.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.LblNumberContract.ForeColor = Color.Red;
            this.LblNumberContract.Location = new Point(370, 12);
            this.LblNumberContract.Margin = new Padding(4, 0, 4, 0);
            this.LblNumberContract.Name = "LblNumberContract";
            this.LblNumberContract.RightToLeft = RightToLeft.Yes;
            this.LblNumberContract.Size = new Size(16, 24);
            this.LblNumberContract.TabIndex = 494;
            this.LblNumberContract.Text = " .";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.rdSingle);
            this.groupBox3.Controls.Add(this.rdMarried);
            this.groupBox3.Location = new Point(352, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(160, 41);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // rdSingle
            // 
            this.rdSingle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.rdSingle.AutoSize = true;
            this.rdSingle.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.rdSingle.Location = new Point(85, 7);
            this.rdSingle.Name = "rdSingle";
            this.rdSingle.Size = new Size(56, 28);
            this.rdSingle.TabIndex = 0;
            this.rdSingle.TabStop = true;
            this.rdSingle.Text = "مجرد";
            this.rdSingle.UseVisualStyleBackColor = true;
            this.rdSingle.KeyDown += new KeyEventHandler(this.rdSingle_KeyDown);
            // 
            // rdMarried
            // 
            this.rdMarried.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.rdMarried.AutoSize = true;
            this.rdMarried.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.rdMarried.Location = new Point(6, 7);
            this.rdMarried.Name = "rdMarried";
            this.rdMarried.Size = new Size(59, 28);
            this.rdMarried.TabIndex = 1;
            this.rdMarried.TabStop = true;
            this.rdMarried.Text = "متاهل";
            this.rdMarried.UseVisualStyleBackColor = true;
            this.rdMarried.CheckedChanged += new EventHandler(this.rdMarried_CheckedChanged);
            this.rdMarried.KeyDown += new KeyEventHandler(this.rdMarried_KeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(217, 10);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.RightToLeft = RightToLeft.Yes;
            this.label5.Size = new Size(85, 24);
            this.label5.TabIndex = 496;
            this.label5.Text = "تعداد فرزندان:";
            // 
            // txtCountChild
            // 
            this.txtCountChild.AccessibleDescription = "کد";
            this.txtCountChild.AccessibleName = "1";
            this.txtCountChild.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCountChild.Enabled = false;
            this.txtCountChild.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtCountChild.Location = new Point(7, 8);
            this.txtCountChild.Margin = new Padding(4, 8, 4, 8);
            this.txtCountChild.Name = "txtCountChild";
            this.txtCountChild.Size = new Size(162, 27);
            this.txtCountChild.TabIndex = 3;
            this.txtCountChild.TextChanged += new EventHandler(this.txtCountChild_TextChanged);
            this.txtCountChild.KeyDown += new KeyEventHandler(this.txtCountChild_KeyDown);
            // 
            // btnReturn1
            // 
            this.btnReturn1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)));
            this.btnReturn1.BackColor = Color.WhiteSmoke;
            this.btnReturn1.BackgroundImageLayout = ImageLayout.None;
            this.btnReturn1.Cursor = Cursors.Hand;
            this.btnReturn1.DialogResult = DialogResult.Cancel;
            this.btnReturn1.FlatAppearance.BorderColor = Color.Teal;
            this.btnReturn1.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnReturn1.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturn1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn1.ID = -1L;
            this.btnReturn1.Image = Resources._return;
            this.btnReturn1.Location = new Point(433, 622);
            this.btnReturn1.Name = "btnReturn1";
            this.btnReturn1.Size = new Size(75, 39);
            this.btnReturn1.TabIndex = 2;
            this.btnReturn1.UseVisualStyleBackColor = false;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 50F;
            this.dataGridViewImageColumn1.HeaderText = "حذف ردیف";
            this.dataGridViewImageColumn1.Image = Resources.Close_2_icon;
            this.dataGridViewImageColumn1.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 69;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.Transparent;
            this.btnDelete.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDelete.Cursor = Cursors.Hand;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.Font = new Font("B Titr", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnDelete.ForeColor = Color.LightGray;
            this.btnDelete.ID = -1L;
            this.btnDelete.Image = Resources.dialog_cancel1;
            this.btnDelete.ImageAlign = ContentAlignment.MiddleRight;
            this.btnDelete.Location = new Point(1109, 616);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(34, 26);
            this.btnDelete.TabIndex = 489;
            this.btnDelete.TabStop = false;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Visible = false;
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)));
            this.btnAccept.BackColor = Color.WhiteSmoke;
            this.btnAccept.BackgroundImageLayout = ImageLayout.None;
            this.btnAccept.Cursor = Cursors.Hand;
            this.btnAccept.FlatAppearance.BorderColor = Color.Teal;
            this.btnAccept.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnAccept.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnAccept.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnAccept.ID = -1L;
            this.btnAccept.Image = Resources.save;
            this.btnAccept.Location = new Point(514, 620);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(75, 39);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.UseVisualStyleBackColor = false;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            this.btnAccept.KeyDown += new KeyEventHandler(this.btnAccept_KeyDown);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 37F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox7, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBox8, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.groupBox10, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.groupBox9, 0, 5);
            this.tableLayoutPanel1.Location = new Point(12, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 51.45631F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 48.54369F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 47F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 89F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 84F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 167F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(973, 585);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.cmbYear);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.txtDate);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.LblNumberContract);
            this.groupBox5.Location = new Point(40, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(930, 43);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            // 
            // cmbYear
            // 
            this.cmbYear.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbYear.Font = new Font("B Nazanin", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new Point(747, 10);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.RightToLeft = RightToLeft.Yes;
            this.cmbYear.Size = new Size(68, 28);
            this.cmbYear.TabIndex = 0;
            this.cmbYear.SelectedIndexChanged += new EventHandler(this.cmbYear_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.Anchor = AnchorStyles.Right;
            this.label27.AutoSize = true;
            this.label27.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label27.Location = new Point(822, 12);
            this.label27.Margin = new Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.RightToLeft = RightToLeft.Yes;
            this.label27.Size = new Size(79, 24);
            this.label27.TabIndex = 496;
            this.label27.Text = "سال قرارداد :";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.txtCountChild);
            this.groupBox2.Controls.Add(this.cmbPersonel);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtPCManual);
            this.groupBox2.Location = new Point(40, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(930, 40);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.btnContractType);
            this.groupBox4.Controls.Add(this.txtSalaryHourly);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.cmbPayTypeCode);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.cmbContractType);
            this.groupBox4.Controls.Add(this.btnPayType);
            this.groupBox4.Location = new Point(40, 110);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(930, 40);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            // 
            // label12
            // 
            this.label12.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new Point(177, 10);
            this.label12.Margin = new Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.RightToLeft = RightToLeft.Yes;
            this.label12.Size = new Size(80, 24);
            this.label12.TabIndex = 446;
            this.label12.Text = "فی هر ساعت:";
            // 
            // txtSalaryHourly
            // 
            this.txtSalaryHourly.AccessibleDescription = "کد";
            this.txtSalaryHourly.AccessibleName = "1";
            this.txtSalaryHourly.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtSalaryHourly.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtSalaryHourly.Location = new Point(7, 9);
            this.txtSalaryHourly.Margin = new Padding(4, 8, 4, 8);
            this.txtSalaryHourly.Name = "txtSalaryHourly";
            this.txtSalaryHourly.Size = new Size(162, 27);
            this.txtSalaryHourly.TabIndex = 2;
            this.txtSalaryHourly.KeyDown += new KeyEventHandler(this.txtSalaryHourly_KeyDown);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.label28);
            this.groupBox7.Controls.Add(this.txtAelePayed);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.LblEndDate);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.txtcountMonth);
            this.groupBox7.Location = new Point(40, 157);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(930, 38);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            // 
            // label28
            // 
            this.label28.Anchor = AnchorStyles.Right;
            this.label28.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label28.Location = new Point(177, 9);
            this.label28.Margin = new Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.RightToLeft = RightToLeft.Yes;
            this.label28.Size = new Size(100, 24);
            this.label28.TabIndex = 474;
            this.label28.Text = "حق عائله مندی :";
            // 
            // txtAelePayed
            // 
            this.txtAelePayed.AccessibleDescription = "کد";
            this.txtAelePayed.AccessibleName = "1";
            this.txtAelePayed.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtAelePayed.BackColor = Color.LightSkyBlue;
            this.txtAelePayed.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtAelePayed.Location = new Point(7, 7);
            this.txtAelePayed.Margin = new Padding(4, 8, 4, 8);
            this.txtAelePayed.Name = "txtAelePayed";
            this.txtAelePayed.Size = new Size(162, 30);
            this.txtAelePayed.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new Font("B Nazanin", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label16.ForeColor = Color.Green;
            this.label16.Location = new Point(672, 13);
            this.label16.Margin = new Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.RightToLeft = RightToLeft.Yes;
            this.label16.Size = new Size(24, 20);
            this.label16.TabIndex = 444;
            this.label16.Text = "روز";
            // 
            // label15
            // 
            this.label15.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label15.Location = new Point(546, 11);
            this.label15.Margin = new Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.RightToLeft = RightToLeft.Yes;
            this.label15.Size = new Size(110, 24);
            this.label15.TabIndex = 443;
            this.label15.Text = "تاریخ پایان قرارداد:";
            // 
            // LblEndDate
            // 
            this.LblEndDate.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.LblEndDate.AutoSize = true;
            this.LblEndDate.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.LblEndDate.ForeColor = Color.Red;
            this.LblEndDate.Location = new Point(425, 7);
            this.LblEndDate.Margin = new Padding(4, 0, 4, 0);
            this.LblEndDate.Name = "LblEndDate";
            this.LblEndDate.RightToLeft = RightToLeft.Yes;
            this.LblEndDate.Size = new Size(13, 24);
            this.LblEndDate.TabIndex = 442;
            this.LblEndDate.Text = ".";
            // 
            // label9
            // 
            this.label9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new Point(843, 9);
            this.label9.Margin = new Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.RightToLeft = RightToLeft.Yes;
            this.label9.Size = new Size(78, 24);
            this.label9.TabIndex = 441;
            this.label9.Text = "مدت قرارداد:";
            // 
            // txtcountMonth
            // 
            this.txtcountMonth.AccessibleDescription = "کد";
            this.txtcountMonth.AccessibleName = "1";
            this.txtcountMonth.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtcountMonth.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtcountMonth.Location = new Point(703, 8);
            this.txtcountMonth.Margin = new Padding(4, 8, 4, 8);
            this.txtcountMonth.Name = "txtcountMonth";
            this.txtcountMonth.Size = new Size(132, 27);
            this.txtcountMonth.TabIndex = 0;
            this.txtcountMonth.TextChanged += new EventHandler(this.txtcountMonth_TextChanged);
            this.txtcountMonth.KeyDown += new KeyEventHandler(this.txtcountMonth_KeyDown);
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.txtEzafe2);
            this.groupBox8.Controls.Add(this.txttravel1);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Controls.Add(this.txttravel2);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Controls.Add(this.txtSalaryezafe);
            this.groupBox8.Controls.Add(this.txtSalaryDay);
            this.groupBox8.Controls.Add(this.txtSalaryBase);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Location = new Point(40, 201);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(930, 83);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            // 
            // label20
            // 
            this.label20.Anchor = AnchorStyles.Right;
            this.label20.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label20.Location = new Point(797, 50);
            this.label20.Margin = new Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.RightToLeft = RightToLeft.Yes;
            this.label20.Size = new Size(111, 24);
            this.label20.TabIndex = 476;
            this.label20.Text = "اضافه کاری تعطیلی:";
            // 
            // txtEzafe2
            // 
            this.txtEzafe2.AccessibleDescription = "کد";
            this.txtEzafe2.AccessibleName = "1";
            this.txtEzafe2.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtEzafe2.BackColor = Color.LightSkyBlue;
            this.txtEzafe2.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtEzafe2.Location = new Point(627, 48);
            this.txtEzafe2.Margin = new Padding(4, 8, 4, 8);
            this.txtEzafe2.Name = "txtEzafe2";
            this.txtEzafe2.Size = new Size(162, 30);
            this.txtEzafe2.TabIndex = 3;
            // 
            // txttravel1
            // 
            this.txttravel1.AccessibleDescription = "کد";
            this.txttravel1.AccessibleName = "1";
            this.txttravel1.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txttravel1.BackColor = Color.LightSkyBlue;
            this.txttravel1.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txttravel1.Location = new Point(345, 46);
            this.txttravel1.Margin = new Padding(4, 8, 4, 8);
            this.txttravel1.Name = "txttravel1";
            this.txttravel1.Size = new Size(162, 30);
            this.txttravel1.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.Anchor = AnchorStyles.Right;
            this.label19.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label19.Location = new Point(515, 51);
            this.label19.Margin = new Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.RightToLeft = RightToLeft.Yes;
            this.label19.Size = new Size(77, 24);
            this.label19.TabIndex = 474;
            this.label19.Text = "فی ماموریت :";
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Right;
            this.label18.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label18.Location = new Point(177, 48);
            this.label18.Margin = new Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.RightToLeft = RightToLeft.Yes;
            this.label18.Size = new Size(100, 24);
            this.label18.TabIndex = 472;
            this.label18.Text = "ماموریت تعطیلی :";
            // 
            // txttravel2
            // 
            this.txttravel2.AccessibleDescription = "کد";
            this.txttravel2.AccessibleName = "1";
            this.txttravel2.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txttravel2.BackColor = Color.LightSkyBlue;
            this.txttravel2.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txttravel2.Location = new Point(7, 46);
            this.txttravel2.Margin = new Padding(4, 8, 4, 8);
            this.txttravel2.Name = "txttravel2";
            this.txttravel2.Size = new Size(162, 30);
            this.txttravel2.TabIndex = 5;
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.txtDescription);
            this.groupBox10.Controls.Add(this.label2);
            this.groupBox10.Location = new Point(40, 541);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(930, 41);
            this.groupBox10.TabIndex = 7;
            this.groupBox10.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Controls.Add(this.txtChild);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.txtBon);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.txtHome);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.txtInsu);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.txtSalarymission);
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Controls.Add(this.txtSalaryabsent);
            this.groupBox9.Location = new Point(40, 290);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(930, 78);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            // 
            // label26
            // 
            this.label26.Anchor = AnchorStyles.Right;
            this.label26.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label26.Location = new Point(174, 48);
            this.label26.Margin = new Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.RightToLeft = RightToLeft.Yes;
            this.label26.Size = new Size(62, 24);
            this.label26.TabIndex = 457;
            this.label26.Text = "حق اولاد :";
            // 
            // txtChild
            // 
            this.txtChild.AccessibleDescription = "کد";
            this.txtChild.AccessibleName = "1";
            this.txtChild.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtChild.BackColor = Color.Aquamarine;
            this.txtChild.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtChild.Location = new Point(7, 46);
            this.txtChild.Margin = new Padding(4, 8, 4, 8);
            this.txtChild.Name = "txtChild";
            this.txtChild.Size = new Size(162, 30);
            this.txtChild.TabIndex = 5;
            // 
            // label24
            // 
            this.label24.Anchor = AnchorStyles.Right;
            this.label24.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label24.Location = new Point(513, 48);
            this.label24.Margin = new Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.RightToLeft = RightToLeft.Yes;
            this.label24.Size = new Size(103, 24);
            this.label24.TabIndex = 455;
            this.label24.Text = "حق بن و خواروبار:";
            // 
            // txtBon
            // 
            this.txtBon.AccessibleDescription = "کد";
            this.txtBon.AccessibleName = "1";
            this.txtBon.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtBon.BackColor = Color.Aquamarine;
            this.txtBon.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtBon.Location = new Point(346, 46);
            this.txtBon.Margin = new Padding(4, 8, 4, 8);
            this.txtBon.Name = "txtBon";
            this.txtBon.Size = new Size(162, 30);
            this.txtBon.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.Anchor = AnchorStyles.Right;
            this.label23.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label23.Location = new Point(796, 46);
            this.label23.Margin = new Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.RightToLeft = RightToLeft.Yes;
            this.label23.Size = new Size(72, 24);
            this.label23.TabIndex = 453;
            this.label23.Text = "حق مسکن :";
            // 
            // txtHome
            // 
            this.txtHome.AccessibleDescription = "کد";
            this.txtHome.AccessibleName = "1";
            this.txtHome.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtHome.BackColor = Color.Aquamarine;
            this.txtHome.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtHome.Location = new Point(629, 44);
            this.txtHome.Margin = new Padding(4, 8, 4, 8);
            this.txtHome.Name = "txtHome";
            this.txtHome.Size = new Size(162, 30);
            this.txtHome.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.Anchor = AnchorStyles.Right;
            this.label22.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label22.Location = new Point(174, 15);
            this.label22.Margin = new Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.RightToLeft = RightToLeft.Yes;
            this.label22.Size = new Size(60, 24);
            this.label22.TabIndex = 451;
            this.label22.Text = "حق بیمه :";
            // 
            // txtInsu
            // 
            this.txtInsu.AccessibleDescription = "کد";
            this.txtInsu.AccessibleName = "1";
            this.txtInsu.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtInsu.BackColor = Color.Aquamarine;
            this.txtInsu.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtInsu.Location = new Point(7, 13);
            this.txtInsu.Margin = new Padding(4, 8, 4, 8);
            this.txtInsu.Name = "txtInsu";
            this.txtInsu.Size = new Size(162, 30);
            this.txtInsu.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.label17.AutoSize = true;
            this.label17.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label17.Location = new Point(63, 626);
            this.label17.Margin = new Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.RightToLeft = RightToLeft.Yes;
            this.label17.Size = new Size(46, 24);
            this.label17.TabIndex = 529;
            this.label17.Text = " حقوق:";
            // 
            // LblSalaryTotal
            // 
            this.LblSalaryTotal.AccessibleDescription = "کد";
            this.LblSalaryTotal.AccessibleName = "1";
            this.LblSalaryTotal.BackColor = Color.AliceBlue;
            this.LblSalaryTotal.BorderStyle = BorderStyle.None;
            this.LblSalaryTotal.Font = new Font("B Yekan", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.LblSalaryTotal.ForeColor = Color.Red;
            this.LblSalaryTotal.Location = new Point(116, 621);
            this.LblSalaryTotal.Margin = new Padding(4, 8, 4, 8);
            this.LblSalaryTotal.Name = "LblSalaryTotal";
            this.LblSalaryTotal.RightToLeft = RightToLeft.No;
            this.LblSalaryTotal.Size = new Size(186, 37);
            this.LblSalaryTotal.TabIndex = 530;
            this.LblSalaryTotal.Text = ".";
            this.LblSalaryTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // FrmContract
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn1;
            this.ClientSize = new Size(986, 664);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.LblSalaryTotal);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnReturn1);
            this.Controls.Add(this.btnDelRow);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.lblHeader);
            this.MaximizeBox = false;
            this.Name = "FrmContract";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmContract_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridParametr)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
