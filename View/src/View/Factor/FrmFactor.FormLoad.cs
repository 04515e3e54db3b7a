/*
 * Prepares the factor form when it loads. It wires control events and sets visibility from user
 * rights and settings. Then it either loads an existing factor (when _FacMaliCode is not -1) or
 * starts a blank one with a new number and an optional default customer, and finally attaches an
 * optional scale and barcode checker. Several handlers are detached, or attached only after the
 * data-filling steps, so that filling the customer list, the rows and the defaults does not run
 * them early; the order of hookups in FrmFactor_Load matters. Most options are read from the
 * shared Settings.Default object, and two steps write back into it. The smaller handlers move
 * focus on Enter, set flagCloseMsg on edits, toggle the official flag and count existing facmali
 * rows with a typed factor number.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using System.Data.SqlClient;
using Controller;
using jalneTix.Properties;
using jalneTix.App_Data.Tarazoo;
using jalneTix.App_Data.BarCodecChecker;
using FacType = Controller.Enums.FacType;

namespace View.Factor
{
    public partial class FrmFactor : Form
    {
        private void FrmFactor_Load(object sender, EventArgs e)
        {
            // Conditions are bound before any handler is attached, so filling them raises nothing
            // handled here.
            BindCondition();
            btnSave.Click += btnSave_Click;
            txtCCode.KeyPress += txtCCode_KeyPress;
            cmbRanande.KeyDown += cmbRanande_KeyDown;
            cmbTahvildar.KeyDown += cmbTahvildar_KeyDown;
            txtKeraye.TextChanged += txtKeraye_TextChanged;
            btnCart.Click += btnCart_Click;
            btnNaghd.Click += btnNaghd_Click;
            gridFactor.RowsRemoved += gridFactor_RowsRemoved;
            // CellClick is routed to the cell-leave handler, which is also attached to CellLeave
            // further down, so clicking a cell runs the same logic as leaving one.
            gridFactor.CellClick +=gridFactor_CellLeave;
            gridFactor.CellContentClick +=gridFactor_CellContentClick;
            gridFactor.KeyDown +=gridFactor_KeyDown;
            cmbAnbar.KeyDown += CmbAnbar_KeyDown;
            gridRecentFactors.CellDoubleClick +=gridRecentFactors_CellDoubleClick;
            btnNesie.Click += btnNesie_Click;
            // The body only runs when the flag is true, so both labels are only ever switched on
            // here, never hidden.
            if(_ChDarsadBazaryabINFactor)
            {
                LblBazaryab.Visible = _ChDarsadBazaryabINFactor;
                LblSumBazaryab.Visible = _ChDarsadBazaryabINFactor;
            }
            btnOfficial.Visible = jalneTix.Properties.Settings.Default.chIsFactorRasmi;
            // Detached so that changes to the price scheme list while the form fills do not run
            // its handler; it is attached again near the end of the try block.
            ChSchemeSellPrice.SelectedIndexChanged -= ChSchemeSellPrice_SelectedIndexChanged;
            myButton1.Visible = jalneTix.Properties.Settings.Default.IsEshantion;
            try
            {
                BindAnbar(); BindService();
                Sum.ReadOnly = !jalneTix.Properties.Settings.Default.IsComputeSumFactor;
                if (FType == FacType.PreFackharid) cmbVisitor.Visible = label13.Visible = false;
                if (FType == FacType.ForoshKhadamati || FType == FacType.KharidKhadamati) jalneTix.Properties.Settings.Default.chPartFastSellFactor = true;
                // The send-by-courier form is created up front with empty arguments, whether or
                // not BtnSendByPeik ends up visible.
                _FrmSendByPeik = new FrmSendByPeik("",null,"");
                // The courier button needs all of: the Peik setting, one of the four sale or
                // purchase types, and a new factor (_FacMaliCode == -1), so it is hidden when an
                // existing factor is shown.
                BtnSendByPeik.Visible = jalneTix.Properties.Settings.Default.Peik &&
                          (FType == FacType.Forosh ||
                          FType == FacType.UnSaveForosh ||
                          FType == FacType.UnSaveKharid ||
                          FType == FacType.Kharid) &&
                          _FacMaliCode == -1;
                label28.Visible = jalneTix.Properties.Settings.Default.KerayeInPishrafte;
                // AccessObj is the first permission row whose PermissionTypeCode is 97, or null
                // when the user has no such row.
                AccessObj = AutenticationCls.dtPermission.Rows.OfType<DataRow>().FirstOrDefault(p => Convert.ToInt32(p["PermissionTypeCode"]) == 97);
                if (jalneTix.Properties.Settings.Default.chPartFastSellFactor && !_isKhadamat) PrepareFastSelect();
                cmbCustomer.SelectedIndexChanged -= cmbCustomer_SelectedIndexChanged;
                txtCCode.TextChanged -= txtCCode_TextChanged;
                ConfigKerayeVisible();
                UISetting();
                if (jalneTix.Properties.Settings.Default.SodFactorSatri)
                {
                    // Weighted average buy price per PCode: Part rows with stock (avgbuyprice
                    // weighted by ExistFirst) are merged with undeleted v_faclist rows of type 15
                    // (UnitPrice weighted by count). Example: a Part row at 100 with ExistFirst 2
                    // and one factor row at 130 with count 1 give (200 + 130) / 3 = 110. Exist
                    // only sums Part stock, because factor rows add 0.
                    string Query = @" select PCode,sum(avgbuyprice * ExistFirst) / sum(ExistFirst) as Price_Avg,sum(Exist) as Exist from 
  (select pcode, avgbuyprice, ExistFirst,Exist from Part
   where ExistFirst > 0 
  and Exist>0 
  union all 
  select  pcode, UnitPrice, count,0 as Exist from v_faclist
  where IsDel = 0 " +
   "  and  FMTypecode = 15) as a  " +
   " group by a.PCode ";
                    dtAvgPrice = Connection.ExecuteMyQuery(Query, null, true);
                }
                chMarked.Visible = jalneTix.Properties.Settings.Default.chMarkedFactor;
                plService.Visible = jalneTix.Properties.Settings.Default.chpersonnelCodeService;
                chMarked.CheckedChanged += chMarked_CheckChanged;
                if (_FacMaliCode != -1)//نمایش فاکتور
                {
                    this.ComboCustomerDataSource();
                    // flagAddRow_ChangeSelected stays true only while ShowFacList fills the grid
                    // with the saved rows, and is reset right after.
                    this.flagAddRow_ChangeSelected = true;
                    ShowFacList();
                    this.flagAddRow_ChangeSelected = false;
                    SelectGrid();
                    this.txtCCode.TextChanged += txtCCode_TextChanged;
                    SelectedRow = 0;
                    // In this branch RowLeave is attached after the rows are loaded; in the
                    // new-factor branch it is attached before AddNewRow, so adding the first blank
                    // row can already raise it.
                    gridFactor.RowLeave += gridFactor_RowLeave;
                }
                else
                {
                    gridFactor.RowLeave += gridFactor_RowLeave;
                    AddNewRow(-1);
                    ShowFactorType();
                    ComboCustomerDataSource();
                    txtCCode.TextChanged += txtCCode_TextChanged;
                    // Each default-customer block requires SelectedIndex == -1. Once one block
                    // selects customer 0 (if the list holds that value), the later blocks are
                    // skipped. ForoshKhadamati appears in all four type lists, so for it the first
                    // of these settings that is on decides.
                    if ((cmbCustomer.SelectedIndex == -1 &&
                         jalneTix.Properties.Settings.Default.SelectDefaultCustomerFactor &&
                         _FacMaliCode == -1 &&
                        (FType == FacType.Forosh || FType == FacType.UnSaveForosh || FType == FacType.ForoshKhadamati)))
                    {
                        cmbCustomer.SelectedValue = 0;
                        // Typing "1" raises txtCCode_TextChanged, which is attached again just
                        // above.
                        txtCCode.Text = "1";
                        PlMotafareghe.Visible = jalneTix.Properties.Settings.Default.ChDetialMotafareghe;
                        PlMotafareghe.BringToFront();
                    }
                    if ((cmbCustomer.SelectedIndex == -1 &&
                         jalneTix.Properties.Settings.Default.SelectDefaultCustomerFactorKh &&
                         _FacMaliCode == -1 &&
                        (FType == FacType.Kharid || FType == FacType.UnSaveKharid || FType== FacType.Tolid || FType == FacType.ForoshKhadamati)) 
                        )
                    {
                        cmbCustomer.SelectedValue = 0;
                        txtCCode.Text = "1";
                    }
                    if ((cmbCustomer.SelectedIndex == -1 &&
                         jalneTix.Properties.Settings.Default.SelectDefaulCustomerFactorBKh &&
                         _FacMaliCode == -1 &&
                         (FType == FacType.BargashtAzKharid || FType == FacType.ForoshKhadamati)))
                    {
                        cmbCustomer.SelectedValue = 0;
                        txtCCode.Text = "1";
                    }
                    if ((cmbCustomer.SelectedIndex == -1 &&
                         jalneTix.Properties.Settings.Default.SelectDefaulCustomerFactorBFo &&
                         _FacMaliCode == -1 &&
                        (FType == FacType.BargashtAzForosh || FType == FacType.ForoshKhadamati)))
                    {
                        cmbCustomer.SelectedValue = 0;
                        txtCCode.Text = "1";
                    }

                    // A new factor gets the next number for its type from FacCls.GetMaxFacNumber;
                    // the user can still overwrite it, and Enter in that box checks it for
                    // duplicates.
                    txtFacKharidCode.Text = FacCls.GetMaxFacNumber((int)FType);
                }
                // Plain users can neither switch the factor type nor edit unit prices in the grid.
                if ((Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.User)
                {
                    cmbFacType.Enabled = false;
                    gridFactor.Columns["UnitPrice"].ReadOnly = true;
                }
                cmbCustomer.SelectedIndexChanged += cmbCustomer_SelectedIndexChanged;
                cmbCustomer.KeyDown += cmbCustomer_KeyDown;
                gridFactor.CellValueChanged +=gridFactor_CellValueChanged;
                gridFactor.SelectionChanged +=gridFactor_SelectionChanged;
                gridFactor.CellLeave +=gridFactor_CellLeave;
                // _Date only replaces the date box when it is non-empty.
                if (_Date != "") txtDate.Text = _Date;
                if (_EnableUpdate)
                {
                    // When updating, focus ends on the grid because its Focus call comes last;
                    // otherwise the customer code box gets it.
                    txtDes.Focus();
                    gridFactor.Focus();
                }
                else
                    txtCCode.Focus();

                if (jalneTix.Properties.Settings.Default.IsUseTarazoo)
                {
                    // When IsNullTarazoo is true, a scale is only picked up if this form has none
                    // yet. For a Karin WIFI scale, the scale registered for this SystemCode is
                    // looked up and started from the first matching row's number, IP and port.
                    if (TarazooStatic.IsNullTarazoo)
                    {
                       
                        if (tarazoo == null)
                        {
                            tarazoo = tarazoo = TarazooStatic.Tarazoo;
                            if (TarazooStatic.CurrentType == TarazooType.KarinPC100WIFI)
                            {
                                ScaleBySystemCode = ScaleCls.GetScaleBySystemCode(AutenticationCls.SystemCode, WifiScaleType.Karin);
                                // With no Karin scale registered for this system, no scale is used
                                // and the rest of the load continues.
                                if (ScaleBySystemCode.Rows.Count == 0)
                                {
                                    MyMessageBox.Show("ترازو برای این سیستم تعریف نشده است");
                                    tarazoo = null;
                                }
                                else
                                    (tarazoo as KarinScale).StartNewScale(ScaleBySystemCode.Rows[0]["ScaleNumber"].ToString(), ScaleBySystemCode.Rows[0]["IP"].ToString(),
                                        Convert.ToInt32(ScaleBySystemCode.Rows[0]["Port"]), ScaleBySystemCode.Rows[0]);
                            }
                            else if (TarazooStatic.CurrentType == TarazooType.Radin8800WIFI)
                            {
                                // A Radin scale hides the weight label, and the block below also
                                // skips it, so no weight events are attached for it.
                                lblWeight.Visible = false;
                            }

                        }
                    }
                    else
                        tarazoo = TarazooStatic.Tarazoo;


                    //بررسی ترازو با نوع رادین
                    if (tarazoo != null)
                    {
                        // Every scale type other than Radin pushes weights through NewItemSeted;
                        // the Count column header gets "/وزن" appended once per load.
                        if (TarazooStatic.CurrentType != TarazooType.Radin8800WIFI)
                        {
                            tarazoo.NewItemSeted += Tarazoo_NewItemSeted;
                            tarazoo.RefreshPartItemsAsync(250);
                            lblWeight.Visible = true;
                            
                            DataGridViewColumn CountCol;
                            CountCol = gridFactor.Columns["Count"];
                            CountCol.HeaderText += "/وزن";
                        }
                    }
                }
                if (jalneTix.Properties.Settings.Default.BarCodeFactor ||
                    jalneTix.Properties.Settings.Default.PCodeFactor)
                {
                    // PCodeManualRowCol stores the PCodeManual column index with -1 as row; the
                    // checker is only created when barcode or code entry is on, and raises one of
                    // its two events for each input.
                    PCodeManualRowCol = new Tuple<int, int>(gridFactor.Columns["PCodeManual"].Index, -1);
                    barCodecChecker = new BarCodecChecker();
                    barCodecChecker.isBarCodeInput += BarCodecChecker_isBarCodeInput;
                    barCodecChecker.isNotBarCodeInput += BarCodecChecker_isNotBarCodeInput;
                }
                // StoreUnitPriceRowCol(-1) and clearing _isValueChanging close the loading phase
                // before the remaining value handlers are attached.
                StoreUnitPriceRowCol(-1);
                _isValueChanging = false;
                cmbCustomer.TextChanged += cmbCustomer_TextChanged;
                // Only purchase/production types and sale/consumption types relabel the unit price
                // column; other types keep the designer header.
                if (FType == FacType.Kharid || FType == FacType.UnSaveKharid || FType== FacType.Tolid)
                    UnitPrice.HeaderText = "فی خرید";
                else if (FType == FacType.Forosh || FType == FacType.UnSaveForosh || FType == FacType.Masraf)
                    UnitPrice.HeaderText = "فی فروش";
                this.AddComboBoxOpenSelected(cmbCustomer);
                ConfigSaveXML();


                if (jalneTix.Properties.Settings.Default.BirunBar_salon && (FType == FacType.Forosh || FType == FacType.PreFac || FType == FacType.UnSaveForosh))
                {
                    // The table-number controls only appear for sale, pre-factor and unsaved sale
                    // factors when BirunBar_salon is on.
                    panel3.Visible = txtTableNumber.Visible = lbltablenumber.Visible = jalneTix.Properties.Settings.Default.BirunBar_salon;
                }

                if (_EnableUpdate && FType==FacType.Forosh && _SoudFac && jalneTix.Properties.Settings.Default.SodFactorSatri)//محاسبه سود فاکتور در صورت تنظیم سود سطری
                {
                    CalcSod();
                }
                if (jalneTix.Properties.Settings.Default.IsEshantion)
                {
                    calcEshantion();
                }

                if (FType ==FacType.BargashtAzForosh)
                {
                    // The button is only shown for sale returns, though its Click handler is
                    // attached for every type.
                    btnBargashtazf.Visible = true;

                }
                btnBargashtazf.Click += btnBargashtazf_Click;
                myButton1.Click += myButton1_Click;
                btnAccept.Click += btnAccept_Click;
                btnPrint.Click += btnPrint_Click;

                rbtnBirunbar.CheckedChanged += rbtnBirunbar_CheckedChanged;
                ChSchemeSellPrice.SelectedValueChanged += ChSchemeSellPrice_SelectedValueChanged;
                ChSchemeSellPrice.SelectedIndexChanged += ChSchemeSellPrice_SelectedIndexChanged;
                ChSchemeSellPrice.KeyDown += ChSchemeSellPrice_KeyDown;
                btnOfficial.Click += btnOfficial_Click;
                ChSchemeSellPrice.SelectedIndexChanged += ChSchemeSellPrice_SelectedIndexChanged;
                txtDate.KeyDown += txtDate_KeyDown;
                txtFacKharidCode.TextChanged += txtFacKharidCode_TextChanged;
                // Phone, description and miscellaneous boxes share the factor-number handler, so
                // an edit in any of them sets flagCloseMsg.
                txtCustomerTel.TextChanged += txtFacKharidCode_TextChanged;
                txtDes.TextChanged += txtFacKharidCode_TextChanged;
                txtMotafareghe.TextChanged += txtFacKharidCode_TextChanged;
                txtFacKharidCode.KeyDown += txtFacKharidCode_KeyDown;
                txtMotafareghe.KeyDown +=txtMotafareghe_KeyDown;
                cmbAnbar.SelectedIndexChanged += cmbAnbar_SelectedIndexChanged;
                cmbVisitor.KeyDown += cmbVisitor_KeyDown;
                txtCustomerTel.KeyDown += txtCustomerTel_KeyDown;
                cmbFacType.KeyDown += cmbFacType_KeyDown;
                txtDate.TextChanged += txtDate_TextChanged;
                btnReturn.Click += btnClose_Click_1;
                btnSabeghe.Click += btnSabeghe_Click;
                btnRecoverFactor.Click += btnRecoverFactor_Click;
                btnNewFactor.Click += btnNewFactor_Click;
                BtnHavePeik.Click += BtnHavePeik_Click;
                btnUnSave.Click += btnUnSave_Click;
                btnSetting.Click += btnSetting_Click;
                btnAddCustomer.Click += btnAddCustomer_Click;
                lblWarningBargashti.Click += lblWarningBargashti_Click;
                BtnSendByPeik.Click += BtnSendByPeik_Click;
            }
            catch (Exception Ex)
            {
                // An exception stops the try block at the failing step, so any handler attached
                // after that point stays unattached; the error is shown and the form remains open.
                ErrorHandler.ShowError("خطا در هنگام نمایش فاکتور", Ex);
            }

            // Runs outside the try block, so it applies even after a load error: with
            // Polomp_salemai on, every save and payment button is disabled.
            if (jalneTix.Properties.Settings.Default.Polomp_salemai)
            {
                btnAccept.Enabled = btnSave.Enabled = btnNaghd.Enabled = btnNesie.Enabled = btnCart.Enabled = false;
                MyMessageBox.Show("سال مالی پلمپ شده است");
            }
        }

       

        private void CmbAnbar_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Enter)
            {
                this.gridFactor.Focus();
            }
        }
        private void cmbFacType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.gridFactor.Focus();
            }
        }

        /// <summary>
        /// Picking a warehouse stores its code as DefaultAnbarCode in the shared settings and sets
        /// flagCloseMsg; clearing the selection (-1) changes neither.
        /// </summary>
        private void cmbAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmbAnbar.SelectedIndex>-1)
            {
                flagCloseMsg = true; 
                jalneTix.Properties.Settings.Default.DefaultAnbarCode = Convert.ToInt32(cmbAnbar.SelectedValue);
            }
        }

        private void txtMotafareghe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtCustomerTel.Focus();
        }

        private void txtFacKharidCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty number skips the check. A number already used for the same factor type
                // shows a message and keeps focus in the box; otherwise Enter moves to the date.
                if (txtFacKharidCode.Text != "" && CheckFacNumber(txtFacKharidCode.Text) > 0)
                {
                    MyMessageBox.Show("شماره قبض وارد شده تکراری است ");
                    txtFacKharidCode.Focus();
                }
                else
                    txtDate.Focus();
            }
        }
        /// <summary>
        /// Returns how many facmali rows share this number and the type code derived from FType. On
        /// any error it shows the message and returns 0, so a failed query counts as no duplicate.
        /// </summary>
        int CheckFacNumber(string Number)
        {
            var Count = 0;
            try
            {

                // Type code 16 is the default; only sale returns, purchase returns and purchases
                // map to 18, 17 and 15.
                int fmtypecode = 16;
                if (FType == FacType.BargashtAzForosh)
                    fmtypecode = 18;
                else if (FType == FacType.BargashtAzKharid)
                    fmtypecode = 17;
                else if (FType == FacType.Kharid)
                    fmtypecode = 15;
                var sqlCommand = "select count(*) from facmali where fmnumber=@fmnumber and fmtypecode=@fmtypecode";
                var cmd = new SqlCommand(sqlCommand, Connection.con);
                cmd.Parameters.AddWithValue("@fmnumber", Number);
                cmd.Parameters.AddWithValue("@fmtypecode", fmtypecode);

                // The shared Connection.con is opened for this one scalar and closed in finally
                // whether the query succeeds or throws.
                Connection.con.Open();
                Count = (int)cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return Count;
        }

        private void txtFacKharidCode_TextChanged(object sender, EventArgs e)
        {
            // Any edit here only sets flagCloseMsg; the text itself is not validated until Enter.
            flagCloseMsg = true;
        }
        private void btnOfficial_Click(object sender, EventArgs e)
        {
            flagCloseMsg = true;
            // Toggles flagIsOfficial: yellow marks it on, PaleTurquoise off. Each click also sets
            // flagCloseMsg.
            if (flagIsOfficial)
            {
                flagIsOfficial = false;
                btnOfficial.BackColor = Color.PaleTurquoise;
            }
            else
            {
                flagIsOfficial = true;
                btnOfficial.BackColor = Color.Yellow;

            }
        }

        private void chMarked_CheckChanged(object sender, EventArgs e)
        {
            // IsMarked mirrors the checkbox on every change; the box is only visible when
            // chMarkedFactor is set.
            IsMarked = chMarked.Checked;
        }
    }
}
