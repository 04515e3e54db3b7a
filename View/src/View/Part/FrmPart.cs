/*
 * Shows one part (or a service when _IsKhadamat is set) for creating, copying or editing, and
 * fills every control before the user can save. On Load it binds the lookup combos (groups,
 * subgroups, primary substances, units, makers, warehouses) and renames the five price labels, and
 * only then fills fields, because the loaded values are applied through SelectedValue and need the
 * lists already bound. Editing and copying both go through ShowSelectedPart, which reads one
 * joined row and keeps it in _dtPart for the logo. It also loads barcode rows into dtPCode and
 * per-warehouse stock into dtAnbar. Around each fill from code, the combo and price-box event
 * handlers are detached and then attached again, so loading a part does not run the code meant for
 * user edits.
 */
using Controller;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using App_Data = jalneTix.App_Data;

namespace View.Part
{
    public partial class FrmPart : Form
    {
        #region Fields and constructors
        /// <summary>
        /// The part being edited; "-1" for a new part.
        /// </summary>
        private string _PCodeUpdate = "-1";
        /// <summary>
        /// The part a new one is copied from; "-1" when nothing is copied.
        /// </summary>
        private string _PCodeInsert = "-1";
        /// <summary>
        /// Group and subgroup to preselect for a new part through selectedVal; 0 means no
        /// preselection.
        /// </summary>
        private int _GPartCode = 0;
        private int _GSPartCode = 0;
        /// <summary>
        /// Warehouse that overrides the user's own warehouse in cmbAnbar once ShowAnbars has bound
        /// it; -1 keeps the user's.
        /// </summary>
        private int _AnbarCode = -1;
        /// <summary>
        /// When above zero, ShowSelectedPart shows this amount in txtBasePrice instead of the
        /// stored BasePrice.
        /// </summary>
        private long _PurePrice = 0;
        /// <summary>
        /// Barcode rows of the part, which ShowFirstBarCode splits into the main barcode and the
        /// weight barcode by their leading zeros.
        /// </summary>
        private DataTable dtPCode = new DataTable();
        /// <summary>
        /// Per-warehouse stock rows filled by ShowExistFirst; ShowSelectedPart later selects the
        /// warehouse from its first row.
        /// </summary>
        private DataTable dtAnbar = new DataTable();
        /// <summary>
        /// The row loaded by ShowSelectedPart, kept so ShowPartLogo can read PicAddress; null while
        /// no part has been loaded.
        /// </summary>
        private DataTable _dtPart = null;
        private int check = 0;
        /// <summary>
        /// Read through IsSave; btnSave_Click runs CheckClosing only when this is 1 after the
        /// insert.
        /// </summary>
        private int _isSave = 0;
        private bool IsProduct = false;
        private bool IsUsage = false;
        /// <summary>
        /// True for a service (FrmKhadamat): it is saved as one.
        /// </summary>
        protected bool _IsKhadamat = false;
        /// <summary>
        /// Prices exactly as read from pprice, recorded before the price formula may replace the
        /// values shown in the boxes.
        /// </summary>
        private long _Price1Before, _Price2Before, _Price3Before, _Price4Before, _Price5Before, _SellPriceBefore;

        /// <summary>
        /// 1 once the part was saved, so the caller can refresh what it shows.
        /// </summary>
        public int IsSave
        {
            get { return _isSave; }
        }

        /// <summary>
        /// Chains to the full constructor with no group, no subgroup, an empty code, no copy source
        /// and the user's warehouse, so Load proposes the next free code.
        /// </summary>
        public FrmPart() : this(0, 0, "", "-1", -1)
        {
        }

        /// <summary>
        /// A new part in the group and subgroup given (0: none), in warehouse AnbarCode (-1: the
        /// user's). With PCode other than "-1" the new part starts as a copy of that part. A
        /// Value other than empty is the new part's code (the sale screen's "new part" button
        /// passes the code the cashier typed); an empty one takes the next free code.
        /// </summary>
        public FrmPart(int GPartCode, int GSPartCode, string Value, string PCode = "-1", int AnbarCode = -1)
        {
            // The designer controls must exist before txtPCodeManual is written; the text set here
            // decides on Load whether ShowMax runs.
            InitializeComponent();
            txtPCodeManual.Text = Value;
            _GPartCode = GPartCode;
            _GSPartCode = GSPartCode;
            // A null copy source is treated like "-1", so Load never tries to copy a part from
            // null.
            _PCodeInsert = PCode ?? "-1";
            _AnbarCode = AnbarCode;
        }

        /// <summary>
        /// Opens the part PCode for editing ("-1": a new part). A positive PurePrice is shown as its
        /// base price. The part lists pass IsShowPart true, the sell invoice false.
        /// </summary>
        public FrmPart(string PCode, long PurePrice, bool IsShowPart)
        {
            InitializeComponent();
            // A null code becomes "-1" and opens an empty new part; _PCodeInsert keeps "-1", so
            // nothing is copied on this path.
            _PCodeUpdate = PCode ?? "-1";
            _PurePrice = PurePrice;
        }

        /// <summary>
        /// The order matters: permissions and input rules first, then every lookup list, then the
        /// values. A part code to edit takes priority over a part to copy, and only with neither
        /// does the form start blank with a proposed code and the preset group.
        /// </summary>
        private void FrmPart_Load(object sender, EventArgs e)
        {
            UISetting();
            if (_IsKhadamat)
                Text = lblHeader.Text = "تعریف خدمات";
            ShowLabelPrice();
            ShowGPart();
            ShowPrimery();
            ShowPUints();
            ShowPMakeIn();
            ShowAnbars();
            // Exactly one save button is visible: btnSave inserts a new or copied part, btnUp_Save
            // updates the edited one.
            bool IsNew = _PCodeUpdate == "-1";
            btnSave.Visible = IsNew;
            btnUp_Save.Visible = !IsNew;
            if (!IsNew)
                ShowSelectedPart(_PCodeUpdate);
            else if (_PCodeInsert != "-1")
                ShowSelectedPart(_PCodeInsert);
            else
            {
                // A blank new part loads the barcode table for the "-1" key before its table
                // setup.
                dtPCode = App_Data.PartCls.ShowPCodes(_PCodeUpdate);
                MakeDt();
                // A code passed in by the caller is kept; only an empty box asks the database for
                // the next free code.
                if (txtPCodeManual.Text == "")
                    ShowMax();
                // The preset group and subgroup are applied last, when cmbGPart and cmbGSSPart are
                // already bound.
                selectedVal();
            }
            txtName.Focus();
        }

        /// <summary>
        /// The five price boxes carry the names the shop gave its price levels (FrmLabelPrice).
        /// </summary>
        private void ShowLabelPrice()
        {
            // Each row names one price level, in row order. With 3 rows only lblLa, lblL and
            // lblLabel3 are renamed and the other two keep their designer text; rows past the
            // fifth are ignored.
            DataTable dt = App_Data.PartCls.ShowLabelPrice();
            Label[] labels = { lblLa, lblL, lblLabel3, lblLabel4, lblLabel5 };
            for (int i = 0; i < labels.Length && i < dt.Rows.Count; i++)
                labels[i].Text = dt.Rows[i]["LabelName"].ToString();
        }
        #endregion

        #region Events
        private void btnSave_Click(object sender, EventArgs e)
        {
            InsertPart();
            if (_isSave == 1)
                CheckClosing();
        }

        private void btnUp_Save_Click(object sender, EventArgs e)
        {
            UpdatePart();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefreshPartCode_Click(object sender, EventArgs e)
        {
            ShowMax();
        }

        private void cmbGPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGSPart();
        }

        private void btnGPart_Click(object sender, EventArgs e)
        {
            // After the group dialog closes, the group list is bound again so groups added there
            // can be chosen at once.
            new FrmGPart().ShowDialog();
            ShowGPart();
        }

        private void btnGSPart_Click(object sender, EventArgs e)
        {
            // With no group selected, SelectedValue is null and 0 is passed to the subgroup
            // dialog.
            new FrmGSPart(Convert.ToInt32(cmbGPart.SelectedValue ?? 0)).ShowDialog();
            ShowGSPart();
        }

        private void btnUnit_Click(object sender, EventArgs e)
        {
            FrmShowPUnit frm = new FrmShowPUnit();
            // ShowDialog is skipped if the unit list form was already disposed while it was being
            // built; the unit combos are reloaded either way.
            if (!frm.IsDisposed)
                frm.ShowDialog();
            ShowPUints();
        }

        private void btnAnbar_Click(object sender, EventArgs e)
        {
            // Rebinding the warehouses also selects the user's warehouse again, or _AnbarCode when
            // one was given.
            Controller.ShowForms.Anbar.FrmShowAnbarDialog();
            ShowAnbars();
        }

        private void btnChandAnbar_Click(object sender, EventArgs e)
        {
            OpenAnbardari();
        }

        private void AddPartCode_Click(object sender, EventArgs e)
        {
            ShowAddCode();
        }

        private void btnSelectPic_Click(object sender, EventArgs e)
        {
            SelectPic();
        }

        /// <summary>
        /// The sub units take a factor only once they are chosen; the main unit comes first.
        /// </summary>
        private void cmbPUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both sub-unit combos follow the main unit: with no main unit (index -1) neither can
            // be picked.
            cmbPUnit1.Enabled = cmbPUnit2.Enabled = cmbPUnit.SelectedIndex != -1;
        }

        private void cmbPUnit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each factor box is enabled by its own sub-unit combo, so a factor can only be typed
            // for a chosen sub-unit.
            txtZarib1.Enabled = cmbPUnit1.SelectedIndex != -1;
        }

        private void cmbPUnit2_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtZarib2.Enabled = cmbPUnit2.SelectedIndex != -1;
        }
        #endregion

        private void UISetting()
        {
            Utility.CheckPermission(Enums.PermissionType.Part, btnSave,btnUp_Save, null, this);
            Utility.CheckPermission(Enums.PermissionType.GPart, btnGPart, btnGPart);
            Utility.CheckPermission(Enums.PermissionType.GSPart, btnGSPart, btnGSPart);
            Utility.CheckPermission(Enums.PermissionType.Part, AddPartCode, AddPartCode);
            Utility.CheckPermission(Enums.PermissionType.Part, btnChandAnbar, btnChandAnbar);
            Utility.CheckPermission(Enums.PermissionType.Anbar, btnAnbar, btnAnbar);
            Utility.CheckPermission(Enums.PermissionType.PUnit, btnUnit, btnUnit);
            Interfaces.GlobalInterface(this);
            // Quantity, percent and factor boxes get TxtNumericFloat, money boxes get TxtPrice,
            // and code and day-count boxes get TxtNumeric.
            txtExistFirst.TxtNumericFloat();
            txtPrice2.TxtPrice();
            txtPrice1.TxtPrice();
            txtPrice3.TxtPrice();
            txtPrice4.TxtPrice();
            txtPrice5.TxtPrice();
            txtAvgBuyPriceFactor.TxtPrice();
            txtSellPrice.TxtPrice();
            txtLastSellPrice.TxtPrice();
            txtBuyPrice.TxtPrice();
            txtLastBuyPrice.TxtPrice();
            txtfinalPrice.TxtPrice();
            txtWeightBarCode.TxtNumeric();
            txtMinExist.TxtNumericFloat();
            txtMaxExist.TxtNumericFloat();
            txtMinPrice.TxtPrice();
            txtMaxPrice.TxtPrice();
            txtMaliat.TxtNumericFloat();
            txtAvarez.TxtNumericFloat();
            txtZarib1.TxtNumericFloat();
            txtZarib2.TxtNumericFloat();
            txtGarantyDays.TxtNumeric();
            txtGPartCode.TxtNumeric();
            txtGSPartCode.TxtNumeric();
            txtPCodeManual.TxtNumeric();
            txtCustomerPrice.TxtPrice();
            txtBasePrice.TxtPrice();
            // Tab headers share the control's width evenly, less 5 pixels each, and are 40 pixels
            // high; an 800-pixel control with 4 tabs gives 195-pixel headers.
            tabControl1.ItemSize = new Size(tabControl1.Width / tabControl1.TabCount - 5, 40);
        }

        #region اطلاعات گروه و زیر گروه و کالا پش فرض
        private void ShowGPart()
        {
            // ValueMember and DisplayMember are set before DataSource, so the binding uses these
            // columns from its first item.
            cmbGPart.ValueMember = "GPartCode";
            cmbGPart.DisplayMember = "Name";
            cmbGPart.DataSource = App_Data.GPartCls.ShowGPartInCombo();
        }
        private void ShowPrimery()
        {
            CmbPrimery.ValueMember = "PrimarySubstanceCode";
            CmbPrimery.DisplayMember = "Name";
            CmbPrimery.DataSource = App_Data.GPartCls.ShowPrimeryInCombo();
            // No primary substance is selected until a loaded part supplies one.
            CmbPrimery.SelectedIndex = -1;
        }
        private void ShowGSPart()
        {
            // The subgroup text is cleared first; with no group selected, the old subgroup list
            // stays bound.
            cmbGSSPart.Text = "";
            if (cmbGPart.SelectedIndex != -1)
            {
                cmbGSSPart.ValueMember = "GSPartCode";
                cmbGSSPart.DisplayMember = "GSPartName";
                // The selected group's code is mirrored into txtGPartCode and then used to load
                // only that group's subgroups.
                int gpartcode = Convert.ToInt32(cmbGPart.SelectedValue);
                txtGPartCode.Text = gpartcode.ToString();
                cmbGSSPart.DataSource = App_Data.GSPartCls.ShowGSPartInGrid_Combo(gpartcode);
            }
        }
        private void ShowPUints()
        {
            // The enable handlers are detached while the three lists are rebound, so binding does
            // not switch the sub-unit and factor boxes on and off.
            cmbPUnit.SelectedIndexChanged -= cmbPUnit_SelectedIndexChanged;
            cmbPUnit1.SelectedIndexChanged -= cmbPUnit1_SelectedIndexChanged;
            cmbPUnit2.SelectedIndexChanged -= cmbPUnit2_SelectedIndexChanged;
            cmbPUnit.ValueMember = "PUnitCode";
            cmbPUnit.DisplayMember = "PUnitName";
            cmbPUnit1.ValueMember = "PUnitCode";
            cmbPUnit1.DisplayMember = "PUnitName";
            cmbPUnit2.ValueMember = "PUnitCode";
            cmbPUnit2.DisplayMember = "PUnitName";

            cmbPUnit.DataSource = App_Data.PUnitCls.ShowPUnitInGrid_Combo_Part();
            cmbPUnit1.DataSource = App_Data.PUnitCls.ShowPUnitInGrid_Combo();
            cmbPUnit2.DataSource = App_Data.PUnitCls.ShowPUnitInGrid_Combo();
            // Sub-units start unselected; only the main unit gets a default.
            cmbPUnit1.SelectedIndex = -1;
            cmbPUnit2.SelectedIndex = -1;
            cmbPUnit.SelectedIndexChanged += cmbPUnit_SelectedIndexChanged;
            cmbPUnit1.SelectedIndexChanged += cmbPUnit1_SelectedIndexChanged;
            cmbPUnit2.SelectedIndexChanged += cmbPUnit2_SelectedIndexChanged;
            // Going to -1 and then to 0 makes SelectedIndexChanged fire with the handlers
            // attached, even when binding already left index 0, so the sub-unit combos are enabled
            // for the default main unit.
            cmbPUnit.SelectedIndex = -1;
            cmbPUnit.SelectedIndex = 0;
        }
        private void ShowAnbars()
        {
            DataTable dt = App_Data.AnbarCls.ShowAnbarInCombo();
            // A row with code 0 is put first in the warehouse list; its two values fill the
            // table's columns in order, so they must match AnbarCode and AnbarName as
            // ShowAnbarInCombo returns them.
            object[] objArrayAllStore = new object[] { 0, "همه" };
            DataRow drAllStore = dt.NewRow();
            drAllStore.ItemArray = objArrayAllStore;
            dt.Rows.InsertAt(drAllStore, 0);
            cmbAnbar.ValueMember = "AnbarCode";
            cmbAnbar.DisplayMember = "AnbarName";
            cmbAnbar.DataSource = dt;
            // The logged-in user's warehouse is selected first; a caller's _AnbarCode replaces it
            // afterwards.
            cmbAnbar.SelectedValue = App_Data.AutenticationCls.anbarcode;
            CreateTable();
            if (_AnbarCode != -1)
                cmbAnbar.SelectedValue = _AnbarCode;
        }
        private void ShowPMakeIn()
        {
            cmbMadeIn.ValueMember = "PMakerCode";
            cmbMadeIn.DisplayMember = "PMakerName";
            DataTable dt = App_Data.PMakerCls.ShowAllPMaker();
            cmbMadeIn.DataSource = dt;
            // The maker stays empty until a loaded part sets MadeIn.
            cmbMadeIn.SelectedIndex = -1;
        }
        #endregion
        private void ShowMax()
        {
            // The proposed code is one above the highest stored part code; with a highest code of
            // 1045 the box shows 1046.
            long code = 0;
            code = App_Data.PartCls.GetMaxPartCode();
            txtPCodeManual.Text = (++code).ToString();
            // Any error marks errorProvider1 shows are cleared once a fresh code is in the box.
            errorProvider1.Clear();
        }
        public void selectedVal()
        {
            // The subgroup is set only after a group, because cmbGSSPart holds the subgroups of
            // one group at a time.
            if (_GPartCode != 0)
            {
                cmbGPart.SelectedValue = _GPartCode;
                if (_GSPartCode != 0)
                    cmbGSSPart.SelectedValue = _GSPartCode;
            }
        }
        /// <summary>
        /// Fills every control from one part; used for editing and, with _PCodeInsert set, for
        /// copying. The inner join on pprice means a part with no pprice row returns nothing and
        /// the controls stay as they were. If AnbarDari has several rows for the part, only the
        /// first row is read.
        /// </summary>
        private void ShowSelectedPart(string PartCode)
        {
            // Unit, group, subgroup and maker handlers are detached so that filling the form does
            // not run them; each is attached again just before its own value is set below.
            cmbPUnit.SelectedIndexChanged -= cmbPUnit_SelectedIndexChanged;
            cmbPUnit1.SelectedIndexChanged -= cmbPUnit1_SelectedIndexChanged;
            cmbPUnit2.SelectedIndexChanged -= cmbPUnit2_SelectedIndexChanged;
            if (PartCode != "-1")
            {
                cmbGPart.SelectedIndexChanged -= cmbGPart_SelectedIndexChanged;
                cmbGSSPart.SelectedIndexChanged -= cmbGSSPart_SelectedIndexChanged;

                cmbMadeIn.SelectedIndexChanged -= cmbMadeIn_SelectedIndexChanged;
            }

            // Single quotes in the code are doubled before it is placed in the literal, so a code
            // such as 12'3 is sent as '12''3'.
            string query = @"select Part.DarsadBazaryab,Part.PCode,PCodeManual,Part.Name as PartName,NameLatin, 
Part.GSPartCode as GSPartCode,GSPart.GPartCode as GPartCode, 
Part.CreationDate as PartCreationDate,Model,Brand,MadeIn, 
PicAddress,Comment,IsDetail,(Part.Exist) as Exist,(Part.ExistFirst) as 
ExistFirst,MinExist,MaxExist, 
PUnitCode,PUnitCode1,Zarib1,PUnitCode2,Zarib2,DarsadEzafe,SabetEzafe, 
pprice.SellPrice,LastSellPrice,IsPrice,LastBuyPrice,AvgBuyPrice, 
IsTakhfif,Part.DarsadTakhfif as PartDarsadTakhfif,MinPrice,MaxPrice, 
IsMaliat,Maliat,IsAvarez,Avarez,IsGaranty,GarantyDays,Part.BasePrice 
,pprice.CustomerPrice ,AnbarDari.AnbarCode,pprice.price3,pprice.price4,part.avgbuypricefactor, 
pprice.price5,pprice.price1,pprice.price2,IsProduct 
,PrimarySubstanceCode,FinalPrice,IsUsage,ISNULL(PicAddress, ''), 
isnull(cast(pprice.DateChangePrice as datetime), GETDATE()),ExtraName, 
PhysicalPath 
from Part left join GSPart on Part.GSPartCode = GSPart.GSPartCode 
left join GPart on GSPart.GPartCode = GPart.GPartCode 
left join AnbarDari on AnbarDari.PCode = Part.PCode 
join pprice on part.PCode = pprice.PCode 
where Part.PCode = '" + (PartCode ?? "").Replace("'", "''") + "'";
            DataTable dt = App_Data.Connection.ExecuteMyQuery(query, null, true, callerName: "ShowSelectedPart");
            if (dt != null && dt.Rows.Count > 0)
            {
                // The row is kept for ShowPartLogo, which reads PicAddress from it after the other
                // fields are filled.
                _dtPart = dt;
                dtPCode = App_Data.PartCls.ShowPCodes(_PCodeUpdate);
                ShowFirstBarCode();
                // A copy gets the next free code; an edited part keeps its stored PCodeManual, or
                // an empty box when that is null.
                if (_PCodeInsert != "-1")
                    ShowMax();
                else
                    txtPCodeManual.Text = dt.Rows[0]["PCodeManual"] != DBNull.Value ? dt.Rows[0]["PCodeManual"].ToString() : "";
                // A null percent shows as 0. On the IsWin10 path any '/' is turned into '.' and
                // parsed invariantly, so "2/5" becomes 2.5; otherwise the current culture parses
                // the text.
                float darsadBazaryab = 0;
                if (dt.Rows[0]["DarsadBazaryab"] != DBNull.Value && dt.Rows[0]["DarsadBazaryab"] != null)
                    darsadBazaryab = App_Data.AutenticationCls.IsWin10 ? float.Parse(dt.Rows[0]["DarsadBazaryab"].ToString().Replace('/', '.'), CultureInfo.InvariantCulture) : float.Parse(dt.Rows[0]["DarsadBazaryab"].ToString());
                txtDarsadBazaryab.Text = darsadBazaryab.ToString();
                txtNameLatin.Text = dt.Rows[0]["NameLatin"] != DBNull.Value ? dt.Rows[0]["NameLatin"].ToString() : "";
                txtExtraName.Text = dt.Rows[0]["ExtraName"] != DBNull.Value ? dt.Rows[0]["ExtraName"].ToString() : "";
                txtPhysicalPath.Text = dt.Rows[0]["PhysicalPath"] != DBNull.Value ? dt.Rows[0]["PhysicalPath"].ToString() : "";
                // The group handler is attached before the group is set, so that change loads this
                // group's subgroups, and only then is the subgroup value chosen from them.
                cmbGPart.SelectedIndexChanged += cmbGPart_SelectedIndexChanged;
                cmbGPart.SelectedValue = dt.Rows[0]["GPartCode"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["GPartCode"]) : -1;
                cmbGSSPart.SelectedIndexChanged += cmbGSSPart_SelectedIndexChanged;
                cmbGSSPart.SelectedValue = dt.Rows[0]["GSPartCode"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["GSPartCode"]) : -1;
                txtModel.Text = dt.Rows[0]["Model"] != DBNull.Value ? dt.Rows[0]["Model"].ToString() : "";
                txtBrand.Text = dt.Rows[0]["Brand"] != DBNull.Value ? dt.Rows[0]["Brand"].ToString() : "";
                cmbMadeIn.SelectedIndexChanged += cmbMadeIn_SelectedIndexChanged;
                cmbMadeIn.SelectedValue = dt.Rows[0]["MadeIn"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["MadeIn"]) : -1;
                txtName.Text = dt.Rows[0]["PartName"] != DBNull.Value ? dt.Rows[0]["PartName"].ToString() : "";
                txtComment.Text = dt.Rows[0]["Comment"] != DBNull.Value ? dt.Rows[0]["Comment"].ToString() : "";
                txtMinExist.Text = dt.Rows[0]["MinExist"] != DBNull.Value ? dt.Rows[0]["MinExist"].ToString() : "0";
                txtMaxExist.Text = dt.Rows[0]["MaxExist"] != DBNull.Value ? dt.Rows[0]["MaxExist"].ToString() : "0";
                txtfinalPrice.Text = dt.Rows[0]["FinalPrice"] != DBNull.Value ? dt.Rows[0]["FinalPrice"].ToString() : "0";
                txtAvgBuyPriceFactor.Text = dt.Rows[0]["AvgBuyPriceFactor"] != DBNull.Value ? dt.Rows[0]["AvgBuyPriceFactor"].ToString() : "0";
				// A null or DBNull product flag leaves the box unchecked; the usage flag below
				// works the same way.
				if (dt.Rows[0]["IsProduct"] != null && dt.Rows[0]["IsProduct"] != DBNull.Value)
                    chIsProduct.Checked = Convert.ToBoolean(dt.Rows[0]["IsProduct"]);
                else
                    chIsProduct.Checked = false;
                if (dt.Rows[0]["IsUsage"] != null && dt.Rows[0]["IsUsage"] != DBNull.Value)
                    chIsUsage.Checked = Convert.ToBoolean(dt.Rows[0]["IsUsage"]);
                else
                    chIsUsage.Checked = false;
                // Must run before the warehouse selection further down, which reads the first row
                // of the dtAnbar filled here.
                ShowExistFirst();
                if (dt.Rows[0]["PUnitCode"].ToString() != "")
                    cmbPUnit.SelectedValue = dt.Rows[0]["PUnitCode"].ToString();
                else
                    cmbPUnit.SelectedIndex = -1;

                if (dt.Rows[0]["PUnitCode1"].ToString() != "")
                    cmbPUnit1.SelectedValue = dt.Rows[0]["PUnitCode1"].ToString();
                else
                    cmbPUnit1.SelectedIndex = -1;

                txtZarib1.Text = dt.Rows[0]["Zarib1"].ToString();

                // The total stock label is shown only when editing; a copy is a new part with no
                // stock of its own.
                if (_PCodeInsert == "-1")
                {
                    lblMojoodi.Text = "موجودی :" + App_Data.PartCls.FindSumExist(_PCodeUpdate).ToString();
                    lblMojoodi.Visible = true;
                }
                if (dt.Rows[0]["PUnitCode2"].ToString() != "")
                    cmbPUnit2.SelectedValue = dt.Rows[0]["PUnitCode2"].ToString();
                else
                    cmbPUnit2.SelectedIndex = -1;

                txtZarib2.Text = dt.Rows[0]["Zarib2"].ToString();
                chbIsTakhfif.Checked = Convert.ToBoolean(dt.Rows[0]["IsTakhfif"].ToString());
                // The sell price is written with its handler detached so loading it does not run
                // the code for typed prices.
                txtSellPrice.TextChanged -= txtSellPrice_TextChanged;
                txtSellPrice.Text = Utility.ConvertToPrice(dt.Rows[0]["SellPrice"].ToString());
                txtSellPrice.TextChanged += txtSellPrice_TextChanged;
                // pcode stays "-1" when copying, so the price formula is skipped and the stored
                // prices are copied as they are; when editing, a null PCode becomes "0".
                string pcode = "-1";
                if (_PCodeInsert == "-1")
                    pcode = dt.Rows[0]["PCode"] != null && dt.Rows[0]["PCode"] != DBNull.Value ? Convert.ToString(dt.Rows[0]["PCode"]) : "0";
                int gspartcode = dt.Rows[0]["GSPartCode"] != null && dt.Rows[0]["GSPartCode"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["GSPartCode"]) : 0;
                int gpartcode = dt.Rows[0]["GPartCode"] != null && dt.Rows[0]["GPartCode"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["GPartCode"]) : 0;
                // Each level's stored price is kept in its Before field and also used as the
                // starting value, with 0 for null or DBNull.
                long price1 = _Price1Before = dt.Rows[0]["Price1"] != null && dt.Rows[0]["Price1"] != DBNull.Value ? Convert.ToInt64(dt.Rows[0]["Price1"]) : 0;
                long price2 = _Price2Before = dt.Rows[0]["Price2"] != null && dt.Rows[0]["Price2"] != DBNull.Value ? Convert.ToInt64(dt.Rows[0]["Price2"]) : 0;
                long price3 = _Price3Before = dt.Rows[0]["Price3"] != null && dt.Rows[0]["Price3"] != DBNull.Value ? Convert.ToInt64(dt.Rows[0]["Price3"]) : 0;
                long price4 = _Price4Before = dt.Rows[0]["Price4"] != null && dt.Rows[0]["Price4"] != DBNull.Value ? Convert.ToInt64(dt.Rows[0]["Price4"]) : 0;
                long price5 = _Price5Before = dt.Rows[0]["Price5"] != null && dt.Rows[0]["Price5"] != DBNull.Value ? Convert.ToInt64(dt.Rows[0]["Price5"]) : 0;
                long SellPrice = _SellPriceBefore = dt.Rows[0]["SellPrice"] != null && dt.Rows[0]["SellPrice"] != DBNull.Value ? Convert.ToInt64(dt.Rows[0]["SellPrice"]) : 0;
                DateTime date = DateTime.Now;

                if (pcode != "-1")
                {
                    // Levels 0 to 5 are worked out from the formula for today's date; level 0 is
                    // the sell price.
                    long txtPrice = App_Data.PartCls.Change_PriceFormul(pcode, 0, 0, Utility.ConvertToPersianDate(date));
                    long txtPrice1 = App_Data.PartCls.Change_PriceFormul(pcode, 1, 0, Utility.ConvertToPersianDate(date));
                    long txtPrice2 = App_Data.PartCls.Change_PriceFormul(pcode, 2, 0, Utility.ConvertToPersianDate(date));
                    long txtPrice3 = App_Data.PartCls.Change_PriceFormul(pcode, 3, 0, Utility.ConvertToPersianDate(date));
                    long txtPrice4 = App_Data.PartCls.Change_PriceFormul(pcode, 4, 0, Utility.ConvertToPersianDate(date));
                    long txtPrice5 = App_Data.PartCls.Change_PriceFormul(pcode, 5, 0, Utility.ConvertToPersianDate(date));

                    // A nonzero formula price replaces the stored one and 0 keeps it: a stored
                    // 50000 with a formula result of 0 stays 50000, and a result of 52000 shows
                    // 52000. The Before fields still hold the stored values.
                    price1 = txtPrice1 == 0 ? price1 : txtPrice1;
                    price2 = txtPrice2 == 0 ? price2 : txtPrice2;
                    price3 = txtPrice3 == 0 ? price3 : txtPrice3;
                    price4 = txtPrice4 == 0 ? price4 : txtPrice4;
                    price5 = txtPrice5 == 0 ? price5 : txtPrice5;
                    SellPrice = txtPrice == 0 ? SellPrice : txtPrice;
                }
                // All six price handlers are detached while the final prices are written and then
                // attached again.
                txtPrice1.TextChanged -= txtPrice1_TextChanged;
                txtPrice2.TextChanged -= txtPrice2_TextChanged;
                txtPrice3.TextChanged -= txtPrice3_TextChanged;
                txtPrice4.TextChanged -= txtPrice4_TextChanged;
                txtPrice5.TextChanged -= txtPrice5_TextChanged;
                txtSellPrice.TextChanged -= txtSellPrice_TextChanged;

                txtPrice1.Text = Utility.ConvertToPrice(price1.ToString());
                txtPrice2.Text = Utility.ConvertToPrice(price2.ToString());
                txtPrice3.Text = Utility.ConvertToPrice(price3.ToString());
                txtPrice4.Text = Utility.ConvertToPrice(price4.ToString());
                txtPrice5.Text = Utility.ConvertToPrice(price5.ToString());
                txtSellPrice.Text = Utility.ConvertToPrice(SellPrice.ToString());

                txtPrice1.TextChanged += txtPrice1_TextChanged;
                txtPrice2.TextChanged += txtPrice2_TextChanged;
                txtPrice3.TextChanged += txtPrice3_TextChanged;
                txtPrice4.TextChanged += txtPrice4_TextChanged;
                txtPrice5.TextChanged += txtPrice5_TextChanged;
                txtSellPrice.TextChanged += txtSellPrice_TextChanged;
                txtLastSellPrice.Text = Utility.ConvertToPrice(dt.Rows[0]["LastSellPrice"].ToString());
                txtLastBuyPrice.Text = Utility.ConvertToPrice(dt.Rows[0]["LastBuyPrice"].ToString());
                txtBuyPrice.Text = Utility.ConvertToPrice(dt.Rows[0]["AvgBuyPrice"].ToString());
                txtMinPrice.Text = Utility.ConvertToPrice(dt.Rows[0]["MinPrice"].ToString());
                txtMaxPrice.Text = Utility.ConvertToPrice(dt.Rows[0]["MaxPrice"].ToString());
                // A positive _PurePrice goes into the box as plain digits, without ConvertToPrice,
                // unlike the stored BasePrice.
                if (_PurePrice > 0)
                    txtBasePrice.Text = _PurePrice.ToString();
                else
                    txtBasePrice.Text = Utility.ConvertToPrice(dt.Rows[0]["BasePrice"].ToString());
                txtCustomerPrice.Text = Utility.ConvertToPrice(dt.Rows[0]["CustomerPrice"].ToString());
                chbIsMaliat.Checked = Convert.ToBoolean(dt.Rows[0]["IsMaliat"].ToString());
                txtMaliat.Text = dt.Rows[0]["Maliat"].ToString();
                chbIsAvarez.Checked = Convert.ToBoolean(dt.Rows[0]["IsAvarez"].ToString());
                txtAvarez.Text = dt.Rows[0]["Avarez"].ToString();
                chbIsGaranty.Checked = Convert.ToBoolean(dt.Rows[0]["IsGaranty"].ToString());
                txtGarantyDays.Text = dt.Rows[0]["GarantyDays"].ToString();
                // Inside this branch dt has rows, so the selection from AnbarDari is then replaced
                // by the first dtAnbar row's AnbarCode.
                if (dt.Rows[0]["AnbarCode"].ToString() != "")
                    cmbAnbar.SelectedValue = dt.Rows[0]["AnbarCode"].ToString();
                else
                    cmbAnbar.SelectedIndex = -1;
                if (dt.Rows.Count > 0)
                    cmbAnbar.SelectedValue = dtAnbar.Rows[0]["AnbarCode"].ToString();
                else
                    cmbAnbar.SelectedValue = App_Data.AutenticationCls.anbarcode == 0 ? 1 : App_Data.AutenticationCls.anbarcode;
                // The primary substance is set from the raw cell value, so a DBNull leaves no
                // matching item.
                CmbPrimery.SelectedValue = dt.Rows[0]["PrimarySubstanceCode"];
                ShowPartLogo();
                // Unit handlers come back only after all unit values and factors are in place.
                cmbPUnit.SelectedIndexChanged += cmbPUnit_SelectedIndexChanged;
                cmbPUnit1.SelectedIndexChanged += cmbPUnit1_SelectedIndexChanged;
                cmbPUnit2.SelectedIndexChanged += cmbPUnit2_SelectedIndexChanged;
            }
        }

        private void ShowFirstBarCode()
        {
            // The first barcode that does not begin with six zeros goes to txtBarCode. The first
            // one that does is the weight barcode, and both zero runs are stripped from it, so
            // 000000004321 shows as 4321 and 000000123 as 123.
            if (dtPCode.Rows.Count > 0)
            {
                var row = dtPCode.Rows.OfType<DataRow>().FirstOrDefault(p => !p["PBarCode"].ToString().StartsWith("00000000") && !p["PBarCode"].ToString().StartsWith("000000"));
                if (row != null)
                    txtBarCode.Text = row["PBarCode"].ToString();
                // Any code starting with eight zeros also starts with six, so both checks come
                // down to six leading zeros.
                row = dtPCode.Rows.OfType<DataRow>().FirstOrDefault(p => p["PBarCode"].ToString().StartsWith("00000000") || p["PBarCode"].ToString().StartsWith("000000"));
                if (row != null)
                    txtWeightBarCode.Text = row["PBarCode"].ToString().Replace("00000000", "").Replace("000000", "");
              
            }
        }

        /// <summary>
        /// txtExist and txtExistFirst2 show the first warehouse row. txtExistFirst sums ExistFirst
        /// over all rows except warehouse "2" and skips empty cells: rows 1 with 10, 2 with 5 and 3
        /// with 2.5 give 12.5.
        /// </summary>
        private void ShowExistFirst()
        {
            double ExistFirst = 0;
            dtAnbar = App_Data.AnbarCls.ShowAnbarParts(_PCodeUpdate);
            txtExist.Text = dtAnbar.Rows[0]["Exist"].ToString();
            txtExistFirst2.Text = dtAnbar.Rows[0]["ExistFirst"].ToString();
            for (int i = 0; i < dtAnbar.Rows.Count; i++)
            {
                if (dtAnbar.Rows[i]["AnbarCode"].ToString() != "2" && dtAnbar.Rows[i]["ExistFirst"] != null && dtAnbar.Rows[i]["ExistFirst"].ToString() != string.Empty)
                    ExistFirst = ExistFirst + Convert.ToDouble(dtAnbar.Rows[i]["ExistFirst"]);
            }
            txtExistFirst.Text = ExistFirst.ToString();
        }

        private void ShowPartLogo()
        {
            // PicAddress is used as a file name pattern in Enums.PartPicPath; the first matching
            // file is shown, and with no match the default logo is used.
            var directory = new DirectoryInfo(Enums.PartPicPath);
            FileInfo pic = directory.GetFiles(_dtPart.Rows[0]["PicAddress"].ToString()).FirstOrDefault();
            if (pic != null)
            {
                ShowPicInPicBox(pic.FullName);
            }
            else
                PicBoxLogo.BackgroundImage = Utility.ShowLogoPic();
        }

        private void ShowPicInPicBox(string path)
        {
            // The image is copied into a new Bitmap so that the stream and the loaded image can be
            // disposed. An image from Image.FromStream needs its stream to stay open, so without
            // the copy the file would stay open while the image is shown.
            using (Stream BitmapStream = File.OpenRead(path))
            using (Image loaded = Image.FromStream(BitmapStream))
            {
                PicBoxLogo.BackgroundImage = new Bitmap(loaded);
            }
        }
    }
}
