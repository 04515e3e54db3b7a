/*
 * A Windows Forms dialog that creates a new customer record or edits an existing one, spread over
 * several tabs. The constructors pick the mode: _CCodeUpdate stays -1 for a new customer, or holds
 * the code of the customer being edited, taken either directly or looked up by sarfaslcode. Some
 * constructors also preset the Kharid/Forosh and Bestankar/Bedehkar radio buttons. On Load the
 * form sets up its input helpers, fills the lookup combos and price-scheme checkboxes, calls
 * ShowInfo and, when editing, loads the customer's map points. _CCodeUpdate is read by Load,
 * ShowAllPrices and the tab handler, so a constructor has to set it before the form is shown;
 * saving goes through btnSave to InsertProcess.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.View.Pakhsh.Location;
using Controller;
using jalneTix;
using jalneTix.App_Data;
using System.IO;

namespace View.Customer
{
    public partial class FrmCustomer : Form
    {
        /// <summary>
        /// The constructors that take an int named CCode use a parameter that hides this field, so
        /// those constructors leave the field unset.
        /// </summary>
        private long CCode;
        /// <summary>
        /// Mode switch read across the form: -1 means a new customer, and any other value is the
        /// code of the customer being edited.
        /// </summary>
        private int _CCodeUpdate = -1;
        private int _AreaCode;
        private int _SenfCode;
        private int _StateId;
        private int _CityId;
        private int _CountryId;
        private Enums.CustomerType CType;
        /// <summary>
        /// For a new customer this is built empty on Load by CreateDtBankAcc. When editing, it is
        /// reloaded from the database each time the bank tab is selected and bound to gridBankacc.
        /// </summary>
        private DataTable dtBankAcc = null;

        private bool IsKharid = false;
        private bool IsForosh = false;
        private bool IsVasete = false;
        public bool IsSaved { get { return _isSaved; } set { _isSaved = value; } }
        private bool _isSaved = false;

        int sarfaslcode;

        public DataRow dtregisterCustomer = null;
        /// <summary>
        /// Stays null for a new customer. When editing, Load fills it with one LocationPoint per
        /// stored point.
        /// </summary>
        public List<LocationPoint> _LoactionPoint = null;
        DataTable DtArea=new DataTable();
        DataTable DtSenf = new DataTable();
        DataTable DtState = new DataTable();
        DataTable DtCity = new DataTable();
        DataTable DtCountry = new DataTable();

        /// <summary>
        /// Gates CopySelectedPic: while it is false, no picture file is copied even if
        /// PicCustomer.Tag holds a path.
        /// </summary>
        private bool _IsPicChange = false;
        private bool _IsDelete = false;
        public DataRow CCodeRegisterForLocation = null;
        /// <summary>
        /// Holds every SchemeSellPrice row (Code, name) and is queried again on each ShowAllPrices
        /// call.
        /// </summary>
        private DataTable dtPrices = null;
        private DataTable dtCodePrice = new DataTable();
        /// <summary>
        /// CopySelectedPic joins this prefix directly to the file name with no separator added, so
        /// the path must carry its own trailing separator.
        /// </summary>
        private static string _ServerPath;

        private System.ComponentModel.IContainer components = null;
        private TabControl tabCtrl;
        private TabPage tabTakmili;
        private Label label11;
        private Label label10;
        private Label label9;
        private TextBox txtEconamicCode;
        private Label label8;
        private Label label6;
        private TextBox txtNationalCode;
        private Label label5;
        private TextBox txtMostarName;
        private TextBox txtJob;
        private TabPage tabHoghooghi;
        private RadioButton rbPTypeHoghoghiD;
        private RadioButton rbPTypeHaghighi;
        private RadioButton rbPTypeHoghoghi;
        private RadioButton rbNotTejari;
        private RadioButton rbIstejari;
        private TabPage tabBanki;
        private TextBox txtCartNumber1;
        private TextBox txtAccNumber1;
        private Label label24;
        private Label label23;
        private Label label22;
        private GroupBox groupBox1;
        private Label lblFName;
        private Label label26;
        private TextBox txtBranchNumber1;
        private Label label27;
        private Panel panel3;
        private Panel panel9;
        private Label label43;
        private MyButton btnClose;
        private ComboBox cmbBank1;
        private MyButton btnAddBank1;
        private MyButton btnAddGroup;
        private ComboBox cmbGroup;
        private TextBox txtAddress;
        private Label label3;
        private Label label28;
        private TextBox txtTarafTamasTel;
        private TextBox txtMobile;
        private TextBox txtTarafTamasName;
        private TextBox txtTel;
        private Label label21;
        private Label label20;
        private Label label2;
        private Label label1;
        private TextBox txtBranchName1;
        private Panel panel10;
        private TextBox txtFirstBes;
        private TextBox txtFirstBed;
        private TextBox txtCCodeManual;
        private Label label25;
        private TextBox txtLName;
        private TextBox txtFName;
        private Label lblLName;
        private Label label44;
        private Label label45;
        private MyButton btnSave;
        private MyButton btnReturn;
        private TabPage tabMali;
        private TextBox txtDarsadTakhfif;
        private Label label19;
        private TextBox textBox15;
        private TextBox textBox14;
        private Label label17;
        private TextBox txtSumChequeD;
        private TextBox txtEtebar;
        private Label label14;
        private TextBox txtEtebarCheque;
        private TextBox txtSumChequeP;
        private Label label12;
        private TextBox textBox8;
        private Label label15;
        private Label label29;
        private Label label18;
        private Label label16;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private RadioButton rbIsVasete;
        private RadioButton rbIsForosh;
        private RadioButton rbIsKharid;
        private Label label46;
        private ComboBox cmbDirection;
        private MyButton btnAddDirection;
        private TextBox txtDirectionCode;
        private ComboBox cmbTahvildar;
        private Label label48;
        private ComboBox cmbVisitor;
        private Label label47;
        private TabPage tabPakhsh;
        private MyMaskedTextBox dpBirthDate;
        private MyMaskedTextBox dpCreationDate;
        private ComboBox cmbTypePrice;
        private Label label49;
        private MyButton BtnGetLocations;
        private Label LblAddDesc;
        private TextBox txtPostalCode;
        private Label label4;
        private Panel PanelMoiragiCode;
        private MyButton btnAddCity;
        private MyButton btnAddState;
        private MyButton btnAddSenf;
        private MyButton btnAddArea;
        private MyButton btnAddCountry;
        private TextBox txtMCCode;
        private Label label53;
        private ComboBox cmbSenf;
        private Label label52;
        private ComboBox cmbArea;
        private ComboBox cmbCity;
        private Label label50;
        private ComboBox cmbState;
        private ComboBox cmbCountry;
        private Label label51;
        private Label label7;
        private Label label54;
        private RadioButton rbIsAmanat;
        private Label label62;
        private TextBox txtNameMobile3;
        private TextBox txtNameMobile2;
        private TextBox txtNameMobile;
        private TextBox txtMobile3;
        private Label label61;
        private TextBox txtMobile2;
        private Label label60;
        private TextBox txtTimeOFBargasht;
        private Label label63;
        private Label label64;
        private TabPage tabAndroid;
        private CheckBox chIsAndroid;
        private TextBox txtPassWord;
        private Label label65;
        private Label label66;
        private TextBox txtUserId;
        private MyButton btnDeleteImage;
        private MyButton btnBrowseLogo;
        private PictureBox PicCustomer;
        private TabPage tabOlguForosh;
        private FlowLayoutPanel flowLayoutPanel1;
        private TextBox txtDate;
        private Label label55;
        private MyButton btnSubmit;
        private DataGridView gridBankacc;
        private DataGridViewTextBoxColumn BankName;
        private DataGridViewTextBoxColumn BankAccNumber;
        private DataGridViewTextBoxColumn IdBankAcc;
        private DataGridViewTextBoxColumn CartNumber;
        private DataGridViewTextBoxColumn IdBranch;
        private DataGridViewTextBoxColumn BranchName;
        private DataGridViewImageColumn delRow;
        private Panel pnlMaliCode;
        private Label label13;
        private Label lblMaliCode;
        private RadioButton rbtnBestankar;
        private RadioButton rbtnBedehkar;


        public FrmCustomer()
        {
            InitializeComponent();
            Utility.CheckPermission(Enums.PermissionType.Customer, btnSave);
        }
        /// <summary>
        /// Puts the combined name text into the last-name box and prefills the phone box, so the
        /// form opens ready for a new customer.
        /// </summary>
        public FrmCustomer(string LNameFName, string Tel)
        {
            InitializeComponent();
            Utility.CheckPermission(Enums.PermissionType.Customer, btnSave);
            txtLName.Text = LNameFName;
            txtTel.Text = Tel;
        }
        public FrmCustomer(Enums.CustomerType _CType)
        {
            InitializeComponent();
            CType = _CType;
            Utility.CheckPermission(Enums.PermissionType.Customer, btnSave);
        }
        /// <summary>
        /// CType and _CCodeUpdate are set before InitializeComponent. For Personel customers the
        /// group code is read from the first matching Customer row, and _CGroupCode keeps 0 when no
        /// row matches.
        /// </summary>
        public FrmCustomer(Enums.CustomerType _CType, int CCode)
        {
            int _CGroupCode = 0;
            CType = _CType;
            if (CType == Enums.CustomerType.Personel)
            {
                DataTable dt = Connection.ExecuteMyQuery("select CGroupCode from Customer where ccode=" + CCode+"");
                if (dt.Rows.Count > 0) _CGroupCode = Convert.ToInt32(dt.Rows[0]["CGroupCode"]);
            }
            _CCodeUpdate = CCode;
            InitializeComponent();
            Utility.CheckPermission(Enums.PermissionType.Customer, btnSave);
        }
        bool _bestankar = false;
        /// <summary>
        /// Exactly one branch runs: true checks the Kharid and Bestankar radios, and false checks
        /// Forosh and Bedehkar.
        /// </summary>
        public FrmCustomer(bool bestankar)
        {
            _bestankar = bestankar;
            InitializeComponent();
            Utility.CheckPermission(Enums.PermissionType.Customer, btnSave);
            if(_bestankar)
            {
                rbIsKharid.Checked = rbtnBestankar.Checked = true;
            }
            if (!bestankar)
            {
                rbIsForosh.Checked = rbtnBedehkar.Checked = true;
            }
        }
        /// <summary>
        /// ValueMember and DisplayMember are set before DataSource, so the binding uses the
        /// LabelCode and LabelName columns from the start. Both columns must exist in the table
        /// that ShowLabelPrice returns.
        /// </summary>
        private void FillCmbTypePrice()
        {
            cmbTypePrice.ValueMember = "LabelCode";
            cmbTypePrice.DisplayMember = "LabelName";
            var dt = PartCls.ShowLabelPrice();
            cmbTypePrice.DataSource = dt;
        }

        public FrmCustomer(int CCode)
        {
            InitializeComponent();
            _CCodeUpdate = CCode;
            Utility.CheckPermission(Enums.PermissionType.Customer, btnSave);
        }
        /// <summary>
        /// Opens in edit mode for the customer whose sarfaslcode matches, using the first returned
        /// row. If no row matches, Rows[0] throws and the form is not built.
        /// </summary>
        public FrmCustomer(int _sarfaslcode, bool bes)
        {
            InitializeComponent();
            sarfaslcode = _sarfaslcode;
        if(bes)
        {
            rbIsKharid.Checked = true;
            rbtnBestankar.Checked = true;
        }
        if (!bes)
        {
            rbIsForosh.Checked = true;
            rbtnBedehkar.Checked = true;
        }
            string query = "select * from customer where sarfaslcode=" + this.sarfaslcode;
            DataTable dtshow = Connection.ExecuteMyQuery(query);
            _CCodeUpdate = System.Convert.ToInt32(dtshow.Rows[0]["CCode"].ToString());
            Utility.CheckPermission(Enums.PermissionType.Customer, btnSave);
        }


        /// <summary>
        /// Custom keys are handled only when DefaultShortCuts returns false. F3 clicks Save, and
        /// Ctrl+Left and Ctrl+Right step the tab index up and down. Both stop at the ends without
        /// wrapping but still return true, so the key is consumed: at the last tab, Ctrl+Left
        /// leaves the index unchanged.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!System.Interfaces.DefaultShortCuts(keyData, ActiveControl.Name))
            {
                if (keyData == Keys.F3)
                {
                    btnSave.PerformClick();
                    return true;
                }
                else if (keyData == (Keys.Control | Keys.Left))
                {
                    if (tabCtrl.SelectedIndex < tabCtrl.TabCount - 1) tabCtrl.SelectedIndex += 1;
                    return true;
                }
                else if (keyData == (Keys.Control | Keys.Right))
                {
                    if (tabCtrl.SelectedIndex > 0) tabCtrl.SelectedIndex -= 1;
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmCustomer_Load(object sender, EventArgs e)
        {
            try
            {
                // When the Polomp_salemai setting is on, Save is disabled and an info message is
                // shown, but the rest of Load still runs so the record can be viewed.
                if( jalneTix.Properties.Settings.Default.Polomp_salemai )
                {
                    btnSave.Enabled = false;                     
                    MyMessageBox.Show("سال مالی پلمپ شده است" , "" , MyMessageBox.Icon.Info , MyMessageBox.MessageType.OK , false );    
                }
                // UISetting runs first so the input helpers are attached before any values are
                // filled in. In new mode only, the date box gets today's Persian date and an empty
                // bank-account table is created.
                UISetting();
                if (_CCodeUpdate == -1)
                {
                    txtDate.Text = Utility.ConvertToPersianDate(DateTime.Now);
                    dtBankAcc = CreateDtBankAcc();
                }
                // The lookup sources are filled before ShowInfo runs. refreshCode runs after
                // ShowInfo, so the composite code reflects whatever selections those steps left.
                RefreshComboCountry();
                RefreshArea();
                RefreshComboSenf();
                RefreshComboState();
                RefreshComboCity();              
                ShowAllPrices();
                FillCmbTypePrice();
                ShowInfo();

                PanelMoiragiCode.Visible = false;

                // The group handlers are attached only after the combos have been filled. Any
                // selection or text changes made during the earlier steps therefore never reach
                // them.
                cmbGroup.SelectedIndexChanged += cmbGroup_SelectedIndexChanged;

                BtnGetLocations.Visible = true;
                LblAddDesc.Visible = true;

                PanelMoiragiCode.Visible = true;
                refreshCode();
                if (_CCodeUpdate != -1)
                {
                    // Each point row becomes a LocationPoint. Latitude and longitude are parsed
                    // from their string form with the current culture. The description text is
                    // built from the name, alias and address boxes as they stand right after
                    // ShowInfo.
                    var dtLocation = jalneTix.App_Data.PakhshCls.LocationPointCls.GetLoactionPointForCustomer(_CCodeUpdate);
                    _LoactionPoint = (from p in dtLocation.Rows.OfType<DataRow>().ToList()
                                      select
                                            new LocationPoint()
                                            {
                                                Description = p["Description"].ToString(),
                                                PointCode = Convert.ToInt32(p["PointCode"]),
                                                LPointLat = Convert.ToDouble(p["LPointLat"].ToString()),
                                                LPointLng = Convert.ToDouble(p["LPointLng"].ToString()),
                                                PointName = p["PointName"].ToString(),
                                                LocationDescription = "طرف حساب \n "+txtLName.Text.Trim()+" "+txtFName.Text.Trim()+" \nنام مستعار : "+txtMostarName.Text.Trim()+"\nآدرس : "+txtAddress.Text.Trim()
                                            }).ToList();
                }
                cmbGroup.TextChanged+= CmbGroup_TextChanged;
            }
            catch (Exception err)
            {
                // Any exception shows only its message, and the remaining Load steps are skipped.
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Builds one UCPriceCustomer checkbox per SchemeSellPrice row. In edit mode the panel is
        /// cleared first, and a scheme is checked when its Code equals any CodePrice linked to the
        /// customer: with schemes 1, 2 and 3 and only 2 linked, only the second box is checked. In
        /// new mode the panel is not cleared, and only the first scheme is checked by default.
        /// </summary>
        private void ShowAllPrices()
        {
            if (_CCodeUpdate != -1)
            {
                flowLayoutPanel1.Controls.Clear();
                var dt = Connection.ExecuteMyQuery(@"select CCode,CodePrice,name from Customer_SchemeSellPrice left 
join SchemeSellPrice on SchemeSellPrice.Code=Customer_SchemeSellPrice.CodePrice where CCode=" + _CCodeUpdate + " ");
                dtPrices = Connection.ExecuteMyQuery("select Code,name from SchemeSellPrice");
                if (dtPrices != null && dtPrices.Rows.Count > 0)
                {
                    // A customer with no linked schemes still gets every checkbox, all unchecked.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtPrices.Rows.Count; i++)
                        {
                            UCPriceCustomer uc = new UCPriceCustomer();
                            uc.Customerdr = dtPrices.Rows[i];
                            uc.MyClick += Uc_MyClick;
                            flowLayoutPanel1.Controls.Add(uc);
                            // The inner loop scans every linked row, so duplicate links simply set
                            // Checked again.
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                if (Convert.ToInt32(dtPrices.Rows[i]["Code"].ToString()) == Convert.ToInt32(dt.Rows[j]["CodePrice"].ToString()))
                                {
                                    uc.ChPrice.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < dtPrices.Rows.Count; i++)
                        {
                            UCPriceCustomer uc = new UCPriceCustomer();
                            uc.Customerdr = dtPrices.Rows[i];
                            uc.MyClick += Uc_MyClick;
                            flowLayoutPanel1.Controls.Add(uc);
                        }
                    }
                }
            }
            else
            {
                dtPrices = Connection.ExecuteMyQuery("select Code,name from SchemeSellPrice");
                for (int i = 0; i < dtPrices.Rows.Count; i++)
                {
                    UCPriceCustomer uc = new UCPriceCustomer();
                    uc.Customerdr = dtPrices.Rows[i];
                    uc.MyClick += Uc_MyClick;
                    flowLayoutPanel1.Controls.Add(uc);
                    if (i == 0)
                    {
                        uc.ChPrice.Checked = true;
                    }
                }
            }
        }
        private void Uc_MyClick(UCPriceCustomer Uc, DataRow Customdr)
        {

        }
        /// <summary>
        /// Joins the country, state, city, area and senf selections and the manual code with
        /// dashes. An empty selection leaves an empty segment: country 1, state 5, city 12, no
        /// area, senf 3 and manual "100" give "1-5-12--3-100".
        /// </summary>
        private void refreshCode()
        {
            txtMCCode.Text = cmbCountry.SelectedValue + "-" + cmbState.SelectedValue + "-" + cmbCity.SelectedValue + "-" + cmbArea.SelectedValue + "-" + cmbSenf.SelectedValue + "-" + txtCCodeManual.Text;
        }
        /// <summary>
        /// Changes made by code are ignored because the handler returns unless cmbGroup has focus.
        /// Tag alternates between 1 and 0: one text change opens the group picker and sets Tag to
        /// 1, and the next change only resets it to 0. SelectedValue is assigned with the handler
        /// detached so the assignment does not reopen the picker; a picker result of -1 leaves the
        /// combo as it was.
        /// </summary>
        void CmbGroup_TextChanged(object sender, EventArgs e)
        {
            if (Utility.GetFocusedControl().Name != cmbGroup.Name) return;
            
            if (cmbGroup.Tag != null && ((int)cmbGroup.Tag) == 1)
            {
                cmbGroup.Tag = 0;
                return;
            }

            cmbGroup.Tag = 1;
            FrmShowGroup Frm= Controller.ShowForms.CustomerFolder.FrmShowGroupDialog();
            if (Frm.SelectedGroup != -1)
            {
                cmbGroup.TextChanged -= CmbGroup_TextChanged;
                cmbGroup.SelectedValue = Frm.SelectedGroup;
                cmbGroup.TextChanged += CmbGroup_TextChanged;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            InsertProcess();
        }

        /// <summary>
        /// Moves focus to the first field of the chosen tab. In edit mode, selecting the bank tab
        /// reloads dtBankAcc from the database, replacing any in-memory rows. AutoGenerateColumns
        /// is turned off so only the grid's predefined columns appear.
        /// </summary>
        private void tabInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabCtrl.SelectedTab == tabTakmili)
                txtMostarName.Focus();
            else if (tabCtrl.SelectedTab == tabMali)
                txtEtebar.Focus();
            else if (tabCtrl.SelectedTab == tabHoghooghi)
                rbPTypeHaghighi.Focus();
            else if (tabCtrl.SelectedTab == tabBanki)
            {
                cmbBank1.Focus();
                if (_CCodeUpdate != -1)
                {
                    gridBankacc.AutoGenerateColumns = false;
                    dtBankAcc = CustomerCls.ShowBankAccCustomer(_CCodeUpdate);
                    gridBankacc.DataSource = dtBankAcc;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// After the group dialog closes, the list is reloaded and its last item selected, which is
        /// the new group only when the reload lists it last. An empty list gives index -1, which
        /// clears the selection.
        /// </summary>
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.CustomerFolder.FrmGroupDialog();
            ComboGroupDataSource();
            cmbGroup.SelectedIndex = cmbGroup.Items.Count - 1;
        }

        private void btnAddBank_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.BankAccFolder.FrmBankDialog();
            ComboBanksDataSource();
        }

        /// <summary>
        /// Shared by bank combos through sender. Clearing the text also clears the selection, and
        /// CheckBank reads index -1 as no bank chosen.
        /// </summary>
        private void cmbBank_TextChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Text == string.Empty)
            {
                (sender as ComboBox).SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Insert in the group combo does the same as the add-group button.
        /// </summary>
        private void cmbGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                Controller.ShowForms.CustomerFolder.FrmGroupDialog();
                ComboGroupDataSource();
                cmbGroup.SelectedIndex = cmbGroup.Items.Count - 1;
            }
        }
        /// <summary>
        /// Enter on an empty code box opens the direction picker. The list is refreshed before the
        /// picked value is selected, so a direction added inside the picker can be found.
        /// </summary>
        private void txtDirectionCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtDirectionCode.Text == string.Empty)
            {
                View.Personnel.FrmShowDirection Frm = new View.Personnel.FrmShowDirection();
                Frm.ShowDialog(this);
                ShowDirections(); cmbDirection.SelectedValue = Frm.SelectedDirection;
            }
        }

        private void cmbDirection_KeyDown(object sender, KeyEventArgs e)
        {
            // The ValueMember check keeps the picker from opening before the combo has been bound
            // to the direction list.
            if (e.KeyCode == Keys.Enter && cmbDirection.ValueMember == "DirectionCode" && cmbDirection.Text == string.Empty)
            {
                View.Personnel.FrmShowDirection Frm = new View.Personnel.FrmShowDirection();
                Frm.ShowDialog(this);
                ShowDirections(); cmbDirection.SelectedValue = Frm.SelectedDirection;
            }
        }

        private void btnAddDirection_Click(object sender, EventArgs e)
        {
            View.Personnel.FrmDirection frm = new View.Personnel.FrmDirection();
            frm.ShowDialog();
            ShowDirections();
        }

        /// <summary>
        /// This handler and cmbDirection_SelectedValueChanged keep the code box and the combo in
        /// step. Digits beyond Int32 range make Convert.ToInt32 throw, and an empty box clears the
        /// combo selection.
        /// </summary>
        private void txtDirectionCode_TextChanged(object sender, EventArgs e)
        {
            if (txtDirectionCode.Text != string.Empty)
            {
                int DirectionCode = Convert.ToInt32(txtDirectionCode.Text);
                cmbDirection.SelectedValue = DirectionCode;
                
            }
            else cmbDirection.SelectedIndex = -1;
        }
        private void cmbDirection_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbDirection.SelectedValue != null)
            {
                txtDirectionCode.Text = cmbDirection.SelectedValue.ToString();
                
            }
        }

        /// <summary>
        /// GlobalInterface runs before the per-box helpers. Each box then gets the helper matching
        /// its kind: plain numbers, numbers with dashes, decimals, or prices. ShowPersonnel is
        /// called last.
        /// </summary>
        private void UISetting()
        {
            System.Interfaces.GlobalInterface(this);

            txtDirectionCode.TxtNumeric();
            txtUserId.TxtNumeric();
            txtTimeOFBargasht.TxtNumeric();
            txtCCodeManual.TxtNumericWithDash();

            txtAccNumber1.TxtNumeric();
            txtBranchNumber1.TxtNumeric();
            txtCartNumber1.TxtNumeric();
            txtDarsadTakhfif.TxtNumericFloat();
            txtEconamicCode.TxtNumeric();
            txtPostalCode.TxtNumeric();
            txtEtebarCheque.TxtPriceWithZero();
            txtMobile.TxtNumeric();
            txtNationalCode.TxtNumericWithDash();
            txtSumChequeD.TxtPriceWithZero();
            txtSumChequeP.TxtPriceWithZero();
            txtTarafTamasTel.TxtNumericWithDash();
            txtTel.TxtNumericWithDash();
            txtEtebar.TxtPriceWithZero();
            txtFirstBed.TxtPriceWithZero();
            txtFirstBes.TxtPriceWithZero();
            ShowPersonnel();
        }

        /// <summary>
        /// Deletes only the first file in the pictures folder named after the manual code with any
        /// extension. GetFiles throws if the folder does not exist.
        /// </summary>
        private void DeleteOldPic()
        {
            DirectoryInfo dir = new DirectoryInfo(Enums.PartCustomerPics);
            FileInfo fi = (dir.GetFiles(txtCCodeManual.Text + ".*")).FirstOrDefault();
            if (fi != null && fi.Exists)
            {
                fi.Delete();
            }
        }
        /// <summary>
        /// PicCustomer.Tag holds the source path. The copy is named after the manual code plus the
        /// source extension and overwrites any file of that name: a source "a.png" with code "100"
        /// becomes "100.png". Network-copy failures are reported through ErrorHandler, while a
        /// failed local copy throws to the caller.
        /// </summary>
        private void CopySelectedPic()
        {
            if (_IsPicChange)
            {
                if (jalneTix.Properties.Settings.Default.IsNet)
                {
                    try
                    {
                        string des = _ServerPath + txtCCodeManual.Text + Path.GetExtension(PicCustomer.Tag.ToString());
                        File.Copy(PicCustomer.Tag.ToString(), des, true);
                    }
                    catch (Exception ex)
                    {
                        System.ErrorHandler.ShowError("خطا در هنگام ارتباط با شبکه", ex, true);
                    }
                }
                else
                    File.Copy(PicCustomer.Tag.ToString(), Controller.Enums.PartCustomerPics + txtCCodeManual.Text + Path.GetExtension(PicCustomer.Tag.ToString()), true);
            }
        }

        /// <summary>
        /// A bank chosen without an account number moves focus to the account box and returns
        /// whatever ChangeTab returns; every other case returns true.
        /// </summary>
        private bool CheckBank()
        {
            if (cmbBank1.SelectedIndex != -1 && txtAccNumber1.Text == string.Empty)
            {
                txtAccNumber1.Focus();
                return ChangeTab();
            }
            else return true;
        }
        #region c
        private bool _bes=false;
        #endregion
    }
}
