/*
 * Loads a stored invoice from FacDeletedCls.ShowFacList into gridFactor and adds parts to the grid
 * through selection dialogs or scale readings. ShowFacList reads every row, calls ShowPartInGrid
 * and ShowOtherInfo for each one, then recalculates totals and fills the header, customer and
 * personnel fields. Scale events arrive through Tarazoo_NewItemSeted. They either update matching
 * grid rows or store the current weight in _CurrentPart, which SetWeightFromScale later reads.
 * Grid rows are addressed through the shared SelectedRow index, and IsShowing marks the bulk load
 * so that backup writing is skipped while it runs.
 */
using Controller;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using View.Global;
using View.Part;
using static Controller.Enums;
using Properties = jalneTix.Properties;

namespace View.Factor
{
    public partial class FrmFactorDeleted : Form
    {
        /// <summary>
        /// Sets grid column visibility from the user settings and formats the input boxes. Columns
        /// tied to Zarib and CountPunit are only switched on here and never hidden, so their
        /// designer defaults apply otherwise.
        /// </summary>
        private void UISetting()
        {
            try
            {
                gridGlobalVisible();
                

                // The Zarib column shown depends on UsePunit: 0 shows Zarib, 1 shows Zarib1, and 2
                // shows Zarib2. Any other value shows none of them.
                if (Properties.Settings.Default.ShowZaribFactor)
                {
                    if (Properties.Settings.Default.UsePunit == 0)
                        gridFactor.Columns["Zarib"].Visible = true;
                    else if (Properties.Settings.Default.UsePunit == 1)
                        gridFactor.Columns["Zarib1"].Visible = true;
                    else if (Properties.Settings.Default.UsePunit == 2)
                        gridFactor.Columns["Zarib2"].Visible = true;
                }

                if (Properties.Settings.Default.UsePunit != 0)
                {
                    gridFactor.Columns["CountPunit"].Visible = true;
                }

                gridFactor.Columns["GSPart"].Visible = Properties.Settings.Default.ShowGPartFactor;

                // PCodeManual is shown if either the barcode setting or the part code setting is
                // on.
                gridFactor.Columns["PCodeManual"].Visible = Properties.Settings.Default.BarCodeFactor || Properties.Settings.Default.PCodeFactor;
                gridFactor.Columns["Description"].Visible = Properties.Settings.Default.ShowDescriptionFactor;
                gridFactor.Columns["RowUp"].Visible = gridFactor.Columns["RowDown"].Visible = Properties.Settings.Default.SwapRowsFactor;

                gridFactor.Columns["kol"].Visible = Properties.Settings.Default.ShowAnbarKolFactor;

                EmptyLbls();

                txtSumKoli.TxtPriceWithZero();
                txtSum.TxtPriceWithZero();
                txtTakhfifSum.TxtPriceWithZero();
                txtMaliatSum.TxtPriceWithZero();
                txtAvarezSum.TxtPriceWithZero();

                txtCode.TxtNumeric();
                txtCCode.TxtNumeric();
                txtFacKharidCode.TxtNumeric();

                ucStringPrice.SendToBack();
                Interfaces.GlobalInterface(this);

                // With AutoGenerateColumns off, binding a data source to the grid will not add
                // extra columns beyond the designed ones.
                gridFactor.AutoGenerateColumns = false;
                // The form is made 5 pixels shorter than the primary screen's working area and
                // then centered.
                Height = Screen.PrimaryScreen.WorkingArea.Height - 5;
                CenterToScreen();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "UISetting");
            }
        }

        /// <summary>
        /// Writes the last scale reading into a row. _CurrentPart is the item that
        /// Tarazoo_NewItemSeted received with an empty PartCode. Its weight becomes Count. The unit
        /// price comes from the scale when UsePriceFromScale is set; otherwise ShowPrice computes
        /// it.
        /// </summary>
        private void SetWeightFromScale(DataGridViewRow row)
        {
            try
            {
                if (_CurrentPart != null)
                {
                    row.Cells["Count"].Value = _CurrentPart.Weight;

                    if (Properties.Settings.Default.UsePriceFromScale)
                        row.Cells["UnitPrice"].Value = _CurrentPart.UnitPrice;
                    else
                        ShowPrice(row.Index);
                }
                else if (TarazooStatic.CurrentType != TarazooType.Radin8800WIFI)
                    MyMessageBox.Show("وزن از ترازو خوانده نشده است");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "SetWeightFromScale");
            }
        }

        /// <summary>
        /// Returns the control that owns the handle from GetFocus, or null if that handle is zero.
        /// FromChildHandle is tried when the handle is not itself a control's handle, so a control
        /// is still found through its parent chain.
        /// </summary>
        Control GetFocusedControl()
        {
            Control ctrl = null;
            IntPtr focusedHandle = GetFocus();
            if (focusedHandle != IntPtr.Zero)
            {
                ctrl = Control.FromHandle(focusedHandle);
                if (ctrl == null)
                    ctrl = Control.FromChildHandle(focusedHandle);
            }
            return ctrl;
        }

        /// <summary>
        /// Handles scale updates by posting the work to the UI thread with BeginInvoke, because the
        /// grid and labels must not be touched from the caller's thread. Any exception raised while
        /// queuing the call is discarded.
        /// </summary>
        private void Tarazoo_NewItemSeted(Tarazoo t, List<PartItem> _CurrentPartItem)
        {
            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        foreach (var part in _CurrentPartItem)
                        {
                            // An item with a part code updates the first grid row whose PCode
                            // matches. An item with an empty part code is the live weight on the
                            // scale: it is shown in lblWeight and kept for SetWeightFromScale.
                            if (part.PartCode != "")
                            {
                                // Matches a grid row to the scale item by part code.
                                // Rows with a null PCode, such as the grid's blank new row, are
                                // skipped.
                                var row = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["PCode"].Value != null && p.Cells["PCode"].Value.ToString() == part.PartCode);
                                if (row != null)
                                {
                                    row.Cells["Count"].Value = part.Weight;
                                    row.Cells["UnitPrice"].Value = part.UnitPrice;
                                }
                            }
                            else
                            {
                                lblWeight.Text = "وزن فعلی روی ترازو : " + part.Weight;

                                _CurrentPart = part;
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        MyMessageBox.Show("خطا در هنگام خواندن از ترازو\n" + ex.Message + "\n Tarazoo_NewItemSeted\nFrmFactor");
                    }
                }));
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Fills the visitor combo, then preselects the personnel stored for the current customer
        /// by FacCls.ShowLastVisitor. If no row comes back, SelectedIndex -1 leaves the combo with
        /// no selection. A null customer value converts to 0.
        /// </summary>
        private void ComboVisitorDataSource()
        {
            cmbVisitor.DataSource = PersonnelCls.ShowVisitorInCombo();

            var dt = FacCls.ShowLastVisitor(Convert.ToInt32(cmbCustomer.SelectedValue));
            if (dt.Rows.Count > 0)
                cmbVisitor.SelectedValue = dt.Rows[0]["PersonnelCode"];
            else
                cmbVisitor.SelectedIndex = -1;

        }

        /// <summary>
        /// Works like ComboVisitorDataSource but reads the PersonnelCode_Tahvildar column from the
        /// same ShowLastVisitor result.
        /// </summary>
        private void ComboTahvildarDataSource()
        {
            cmbTahvildar.DataSource = PersonnelCls.ShowTahvildarInCombo();

            var dt = FacCls.ShowLastVisitor(Convert.ToInt32(cmbCustomer.SelectedValue));
            if (dt.Rows.Count > 0)
                cmbTahvildar.SelectedValue = dt.Rows[0]["PersonnelCode_Tahvildar"];
            else
                cmbTahvildar.SelectedIndex = -1;
        }

        /// <summary>
        /// Works like ComboVisitorDataSource but reads the PersonnelCode_Ranande column from the
        /// same ShowLastVisitor result.
        /// </summary>
        private void ComboRanandeDataSource()
        {
            cmbRanande.DataSource = PersonnelCls.ShowRanandeInCombo();

            var dt = FacCls.ShowLastVisitor(Convert.ToInt32(cmbCustomer.SelectedValue));
            if (dt.Rows.Count > 0)
                cmbRanande.SelectedValue = dt.Rows[0]["PersonnelCode_Ranande"];
            else
                cmbRanande.SelectedIndex = -1;
        }

        /// <summary>
        /// Rebuilds the form from the rows stored under _FacMaliCode. Header values such as type,
        /// date, customer and codes are all taken from the first row. If the result is empty,
        /// Rows[0] throws, and the catch shows the error message, so the grid stays empty.
        /// </summary>
        private void ShowFacList()
        {
            try
            {
                dtList = new DataTable();

                dtList = FacDeletedCls.ShowFacList(_FacMaliCode);
                FType = (FacType)Convert.ToInt32(dtList.Rows[0]["FMTypeCode"]);
                DateTime CreateTime = Convert.ToDateTime(dtList.Rows[0]["CreationDate"]);
                // Keraye is read only when the column exists and is not null; otherwise _Keraye
                // keeps its earlier value.
                if (dtList.Columns.Contains("Keraye") && dtList.Rows[0]["Keraye"] != DBNull.Value)
                    _Keraye = Utility.ConvertToPrice(dtList.Rows[0]["Keraye"].ToString());

                txtDate.Text = _Date = Utility.ConvertToPersianDate(CreateTime, false);
                FacTime = CreateTime.TimeOfDay;

                // IsShowing stays true while rows are added, so ShowpartFromSelectedPart skips XML
                // backups for rows that are only being displayed.
                IsShowing = true;

                foreach (DataRow item in dtList.Rows)
                {
                    // SelectedRow is incremented before each Rows.Add, so it must start one below
                    // the index of the first added row. For example, on an empty grid it starts at
                    // -1 and the first row lands at 0. ShowPartInGrid and ShowOtherInfo then write
                    // into that row.
                    SelectedRow++;
                    gridFactor.Rows.Add();

                    ShowPartInGrid(item);

                    ShowOtherInfo(item);

                    if (Properties.Settings.Default.UpdateSellPriceFactor && PurePrice.Visible)
                    {
                        double p = 0;
                        Int64 PartPrice = 0;
                        if (PurePrice.Visible)
                            PartPrice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value.ToString());
                        else
                            PartPrice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString());
                        Int64 newSellPrice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value.ToString());
                        // Computes the markup percent of the new sell price over the part price,
                        // rounded to two places. For example, a new price of 1200 over a part
                        // price of 1000 gives (200*100)/1000 = 20.00.
                        p = Math.Round((double)((newSellPrice - PartPrice) * 100) / PartPrice, 2);
                        gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"].Value = p;
                    }
                }
                IsShowing = false;

                // Totals are computed only after every row is filled; Keraye is then applied on
                // top when it is not "0".
                CalcTotal();

                if (_Keraye != "0")
                {
                    ComputeKeraye(_Keraye);
                }


                string FacMaliCodeManual = dtList.Rows[0]["FacMaliCodeManual"].ToString();
                ShowFactorCode(FacMaliCodeManual);

                _CCodeManual = Convert.ToInt64(dtList.Rows[0]["CCodeManual"]);
                // The customer combo and _CCode get the same CCode, while the text box shows the
                // separate manual code.
                cmbCustomer.SelectedValue = _CCode = Convert.ToInt32(dtList.Rows[0]["CCode"]);
                txtCCode.Text = _CCodeManual.ToString();

                ResetCmbCustomerInfo(CustomerCls.ShowCustomerByCCode(_CCode).Rows[0], true);

                if (!_IsPreFac)
                {
                    lblSCode.Text = dtList.Rows[0]["SCode"].ToString();
                    lblSCode.Visible = true;
                }

                txtMotafareghe.Text = cmbCustomer.Text;

                // Each of these columns becomes visible if its setting is on and the list has at
                // least one row, or if any row has a non-null value other than "0". For example,
                // with MaliatFactor off, one row with Maliat 500 is enough to show Maliat.
                gridFactor.Columns["Avarez"].Visible = dtList.AsEnumerable().Any(p => (p["Avarez"] != DBNull.Value && p["Avarez"].ToString() != "0") || Properties.Settings.Default.AvarezFactor);
                gridFactor.Columns["Garanty"].Visible = dtList.AsEnumerable().Any(p => (p["GarantyDate"] != DBNull.Value && p["GarantyDate"].ToString() != "0") || Properties.Settings.Default.GarantyFactor);
                gridFactor.Columns["Maliat"].Visible = dtList.AsEnumerable().Any(p => (p["Maliat"] != DBNull.Value && p["Maliat"].ToString() != "0") || Properties.Settings.Default.MaliatFactor);
                gridFactor.Columns["DarsadTakhfif"].Visible = dtList.AsEnumerable().Any(p => (p["DarsadTakhfif"] != DBNull.Value && p["DarsadTakhfif"].ToString() != "0") || Properties.Settings.Default.DarsadTakhfifFactor);
                gridFactor.Columns["SabetTakhfif"].Visible = dtList.AsEnumerable().Any(p => (p["SabetTakhfif"] != DBNull.Value && p["SabetTakhfif"].ToString() != "0") || Properties.Settings.Default.SabetTakhfifFactor);

                // A null Takhfif is treated as 0.
                _Takhfif = Convert.ToInt64(dtList.Rows[0]["Takhfif"] != DBNull.Value ? dtList.Rows[0]["Takhfif"] : "0");

                // Visitor, Tahvildar and Ranande fields are restored only for types other than
                // Kharid and BargashtAzKharid. Each field is shown when the stored value is
                // present or its register setting is on. For Ranande, the combo itself is made
                // visible rather than a panel.
                if (FType != FacType.Kharid && FType != FacType.BargashtAzKharid)
                {
                    if (dtList.Rows[0]["PersonnelCode"] != DBNull.Value || Properties.Settings.Default.RegisterVisitorFactor)
                    {
                        cmbVisitor.DataSource = PersonnelCls.ShowVisitorInCombo();
                        pnlVisitor.Visible = true;
                        cmbVisitor.SelectedValue = dtList.Rows[0]["PersonnelCode"];
                    }

                    if (dtList.Rows[0]["Tahvildar"] != DBNull.Value || Properties.Settings.Default.RegisterTahvildarFactor)
                    {
                        cmbTahvildar.DataSource = PersonnelCls.ShowTahvildarInCombo();
                        pnlTahvildar.Visible = true;
                        cmbTahvildar.SelectedValue = dtList.Rows[0]["Tahvildar"];
                    }
                    if (dtList.Rows[0]["Ranande"] != DBNull.Value || Properties.Settings.Default.RegisterRanandeFactor)
                    {
                        cmbRanande.DataSource = PersonnelCls.ShowRanandeInCombo();
                        cmbRanande.Visible = true;
                        cmbRanande.SelectedValue = dtList.Rows[0]["Ranande"];
                    }
                }

                txtFacKharidCode.Text = dtList.Rows[0]["FMNumber"].ToString();

                txtMotafareghe.Text = dtList.Rows[0]["LNameFName"].ToString();

                txtDes.Text = dtList.Rows[0]["CommentFac"].ToString();

                // The type combo is locked so the loaded invoice keeps the type that
                // ShowFactorCode set.
                cmbFacType.Enabled = false;


            }
            catch (Exception ex)
            {
                MyMessageBox.Show("خطا در هنگام نمایش اقلام فاکتور\n" + ex.Message + "\n ShowFacList\nFrmFactor");
            }
        }

        /// <summary>
        /// Copies the stored count, price, Zarib, warehouse, total and comment into the row at
        /// SelectedRow. It then derives NewSellPrice and, when visible, PurePrice. ShowCountPUnit
        /// receives the count so the unit-based count can be shown.
        /// </summary>
        private void ShowOtherInfo(DataRow item)
        {
            try
            {
                gridFactor.Rows[SelectedRow].Cells["Count"].Value = item["Count"];
                ShowCountPUnit(Convert.ToDouble(item["Count"]));

                gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value = item["Price"];
                gridFactor.Rows[SelectedRow].Cells["Zarib"].Value = item["Zarib"];

                gridFactor.Rows[SelectedRow].Cells["AnbarCode"].Value = item["AnbarCode"];

                gridFactor.Rows[SelectedRow].Cells["Sum"].Value = item["TotalPrice"];
                gridFactor.Rows[SelectedRow].Cells["Description"].Value = item["Comment"];

                // The if/else below binds to the inner setting test. When UseLastSellPriceFactor
                // is on and LastSellPrice is null, SellPrice is used instead.
                if ((FType == FacType.Kharid && gridFactor.Rows[SelectedRow].Cells["LastSellPrice"].Value != null)
                    || gridFactor.Rows[SelectedRow].Cells["SellPrice"].Value != null)
                    if (Properties.Settings.Default.UseLastSellPriceFactor)
                        gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value = Utility.ConvertToPrice((gridFactor.Rows[SelectedRow].Cells["LastSellPrice"].Value ?? gridFactor.Rows[SelectedRow].Cells["SellPrice"].Value).ToString());
                    else
                        gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value = Utility.ConvertToPrice(gridFactor.Rows[SelectedRow].Cells["SellPrice"].Value.ToString());

                // PurePrice is the unit price after the fixed discount: (Sum - SabetTakhfif) /
                // Count, truncated to Int64. For example, Sum 10000, SabetTakhfif 1000 and Count 3
                // give 3000. A Count of 0 divides by 1, and an unparsable count leaves PurePrice
                // unchanged.
                if (PurePrice.Visible)
                {
                    float Count = 0;
                    if (gridFactor.Rows[SelectedRow].Cells["Count"].Value != null
                        && float.TryParse(gridFactor.Rows[SelectedRow].Cells["Count"].Value.ToString(), out Count))
                        gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value = Utility.ConvertToPrice((Int64)((Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["Sum"].Value) - Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"].Value)) / (Count == 0 ? 1 : Count)));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowOtherInfo");
            }
        }

        /// <summary>
        /// Stores the invoice code in the Tag of the button for the current FType and selects that
        /// type in cmbFacType. The combo order used is 0 Forosh, 1 Kharid, 2 BargashtAzForosh, 3
        /// BargashtAzKharid, 4 PreFac and 5 Zayeat. Any other type leaves both untouched.
        /// </summary>
        private void ShowFactorCode(string Code)
        {
            try
            {
                switch (FType)
                {
                    case FacType.Kharid:
                        btnKharid.Tag = Code;
                        cmbFacType.SelectedIndex = 1;
                        break;
                    case FacType.Forosh:
                        btnForosh.Tag = Code;
                        cmbFacType.SelectedIndex = 0;
                        break;
                    case FacType.Zayeat:
                        btnZayeat.Tag = Code;
                        cmbFacType.SelectedIndex = 5;
                        break;
                    case FacType.BargashtAzKharid:
                        btnBarKharid.Tag = Code;
                        cmbFacType.SelectedIndex = 3;
                        break;
                    case FacType.BargashtAzForosh:
                        btnBarForosh.Tag = Code;
                        cmbFacType.SelectedIndex = 2;
                        break;
                    case FacType.PreFac:
                        btnPreFac.Tag = Code;
                        cmbFacType.SelectedIndex = 4;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowFactorCode");
            }
        }

        /// <summary>
        /// Opens FrmSelectPUnit modally for the part in the current row. The row's unit, Zarib,
        /// count, Kol and prices are overwritten only when the dialog returns a selected part and
        /// _isSave is set. A row with no PCode opens nothing.
        /// </summary>
        private void ShowSelectUnit()
        {
            try
            {
                if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null)
                {
                    FrmSelectPUnit frm = new FrmSelectPUnit(Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["PCode"].Value), FType);
                    frm.ShowDialog(this);

                    if (frm.dtSelectedPart != null && frm._isSave)
                    {
                        gridFactor.Rows[SelectedRow].Cells["Unit"].Value = frm.dtSelectedPart["PUnitName"];
                        gridFactor.Rows[SelectedRow].Cells["PUnitCode"].Value = frm.dtSelectedPart["PUnitCode"];

                        gridFactor.Rows[SelectedRow].Cells["Zarib"].Value = frm.dtSelectedPart["Zarib"];
                        gridFactor.Rows[SelectedRow].Cells["Count"].Value = frm.dtSelectedPart["KolCount"];
                        gridFactor.Rows[SelectedRow].Cells["Kol"].Value = frm.dtSelectedPart["KolName"];

                        gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value = Utility.ConvertToPrice(frm.dtSelectedPart["LastUnitPrice"].ToString());
                        gridFactor.Rows[SelectedRow].Cells["Sum"].Value = Utility.ConvertToPrice(frm.dtSelectedPart["Price"].ToString());

                        gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                        gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowSelectUnit");
            }

        }

        /// <summary>
        /// Enables every button placed directly in pnlBtns, then disables the given one, so the
        /// clicked button is the only disabled one among them.
        /// </summary>
        private void ChangeBtnEnables(Button btn)
        {
            pnlBtns.Controls.OfType<Button>().ToList().ForEach(x => x.Enabled = true);
            btn.Enabled = false;
        }

        /// <summary>
        /// Opens the part picker, unless one is already open, and adds the chosen parts to the
        /// grid. PriceCode stays -1 unless the default price setting is on for Forosh or PreFac. In
        /// that case the customer's DefaultPriceCode is used. An empty customer code shows a
        /// message and stops, and code "1" keeps -1.
        /// </summary>
        private void ShowSelectPart(string value)
        {
            try
            {
                if (!Application.OpenForms.OfType<FrmSelectPart>().Any())
                {                    
                    int PriceCode = -1;
                    int CustomeCode = -1;
                    if (cmbCustomer.SelectedValue != null)
                        CustomeCode = Convert.ToInt32(cmbCustomer.SelectedValue);

                    if (Properties.Settings.Default.chDefaultPriceCode && (FType == FacType.Forosh || FType == FacType.PreFac))
                    {
                        if (txtCCode.Text != "" && txtCCode.Text != "1")
                        {
                            var dt = CustomerCls.ShowCustomerByCCode(CustomeCode);
                            PriceCode = Convert.ToInt32(dt.Rows[0]["DefaultPriceCode"]);
                        }
                        else if (txtCCode.Text == "")
                        {
                            MyMessageBox.Show("لطفا ابتدا طرف حساب را انتخاب کنید");
                            txtCCode.Focus();
                            return;
                        }
                    }

                    FrmSelectPart frm = new FrmSelectPart(value, (int)FType, PriceCode, CustomeCode);
                    FrmSelectPart.Enter(frm);
                    frm.AnbarValue = AnbarValue;
                    frm.ShowDialog(this);

                    // Picks the unit column that ShowpartFromSelectedPart inspects: UsePunit 1
                    // uses PUnitCode1, 2 uses PUnitCode2, and any other value uses PUnitCode.
                    string PUnitColName = "PUnitCode";
                    if (Properties.Settings.Default.UsePunit == 1)
                        PUnitColName = "PUnitCode1";
                    else if (Properties.Settings.Default.UsePunit == 2)
                        PUnitColName = "PUnitCode2";

                    string MSG = "";
                    if (frm.IsSelcted && frm.dtSelectedParts.Count > 0)
                    {
                        // For multi-selection, _isCheckCount is off while rows are added in bulk.
                        // PleaseWait is shown modally, and the callback posts the row insertion to
                        // the UI thread. The posted action closes Pw, which ends ShowDialog, so
                        // MSG already holds every duplicate code when it is read afterwards.
                        _isCheckCount = false;
                        PleaseWait Pw = new PleaseWait();
                        Utility.CreateDealyCallBack((obj) =>
                        {
                            try
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    foreach (DataRow dtrow in frm.dtSelectedParts)
                                    {
                                        ShowpartFromSelectedPart(dtrow, true, PUnitColName, ref MSG);
                                    }
                                    Pw.Hide();
                                    Pw.CloseForm();
                                    Pw.Dispose();
                                }));
                            }
                            catch (Exception ex)
                            {
                                MyMessageBox.Show("خطا در هنگام نمایش کالا\n" + ex.Message + "\n ShowSelectPart\nFrmFactor");
                            }
                        });
                        Pw.ShowDialog();
                        // After the bulk insert, the row just above the last grid row is removed.
                        gridFactor.Rows.RemoveAt(gridFactor.RowCount - 2);
                        _isCheckCount = true;
                        // Duplicate codes are collected as "code , code , " and trimmed of spaces
                        // and commas. For example, codes 12 and 15 end as "12 , 15" before the
                        // warning text.
                        if (MSG != "")
                            MyMessageBox.Show(MSG.Trim(' ', ',') + "\nقبلا ثبت شده", "هشدار");
                    }
                    else if (frm.IsSelcted && frm.dtSelectedPart != null)
                    {
                        ShowpartFromSelectedPart(frm.dtSelectedPart, false, PUnitColName, ref MSG);                        
                    }
                }
            }
            catch (Exception ex)
            {
                MyMessageBox.Show("خطا در هنگام نمایش کالا\n" + ex.Message + "\n ShowSelectPart\nFrmFactor");
            }
        }

        /// <summary>
        /// Adds one picked part to the grid, handling parts already present according to
        /// DuplicateRowsFactor. 'A' adds 1 to the existing row's count. 'N' refuses the part and
        /// reports it. Any other value falls through and adds a second row. The str argument
        /// accumulates duplicate codes across a multi-selection.
        /// </summary>
        private void ShowpartFromSelectedPart(DataRow dtrow, bool isMulti, string PUnitColName,ref string str)
        {
            try
            {
                if (gridFactor.Rows.OfType<DataGridViewRow>().Any(p => p.Cells["PCode"].Value != null && p.Cells["PCode"].Value.ToString() == dtrow["PCode"].ToString()))
                {
                    if (Properties.Settings.Default.DuplicateRowsFactor == 'A')
                    {
                        var row = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["PCode"].Value.ToString() == dtrow["PCode"].ToString());
                        var dgvCell = row.Cells["Count"];

                        // The count is increased only for units other than eSadeh and eShenavar.
                        // For those two units nothing changes, but the method still returns
                        // without adding a row.
                        if (Convert.ToInt32(row.Cells[PUnitColName].Value) != (int)Controller.Enums.PUnitType.eSadeh
                            && Convert.ToInt32(row.Cells[PUnitColName].Value) != (int)Controller.Enums.PUnitType.eShenavar)
                        {
                            // The count is converted with ToInt32, so a count of 2 becomes 3. A
                            // fractional count is rounded before the 1 is added.
                            dgvCell.Value = (Convert.ToInt32(dgvCell.Value) + 1);

                            gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;

                            ShowPrice(row.Index);

                            // When restoring is active, the changed count is also written to the
                            // backup through Sxf.
                            if (_RestoreFactor)
                                Sxf.SetValueBackUpParts(row, dgvCell);
                        }
                        return;
                    }                    
                    else if (Properties.Settings.Default.DuplicateRowsFactor == 'N')
                    {
                        if (str == "")
                            str = "کالا ها با کد \n";

                        // For multi-selection, the manual code is appended for the caller to
                        // report once; for a single part, a message is shown immediately.
                        if (isMulti)
                            str += dtrow["PCodeManual"].ToString() + " , ";
                        else
                            MyMessageBox.Show("این کالا قبلا ثبت شده");

                        return;
                    }
                }
                
                ShowPartInGrid(dtrow);

                DataGridViewRow row2;
                
                // row2 is the row at SelectedRow, which the following steps treat as the row
                // ShowPartInGrid just filled.
                row2 = gridFactor.Rows[SelectedRow];
                    
                // A single pick with a weighed unit (eSadeh or eShenavar) takes its count and
                // price from the scale when IsUseTarazoo is on. Every other case computes the
                // price with ShowPrice.
                if (!isMulti && (Convert.ToInt32(row2.Cells[PUnitColName].Value) == (int)Controller.Enums.PUnitType.eSadeh
                    || Convert.ToInt32(row2.Cells[PUnitColName].Value) == (int)Controller.Enums.PUnitType.eShenavar)
                    && Properties.Settings.Default.IsUseTarazoo)
                    SetWeightFromScale(row2);
                else
                    ShowPrice(SelectedRow);
                        

                // A failed backup only shows a message in this inner catch, so SelectCountCell
                // still runs and the row stays in the grid.
                try
                {
                    // New rows are written to the XML backup only outside a bulk load, and only
                    // when both _RestoreFactor and the chRestoreFactor setting are on.
                    if (!IsShowing)
                    {
                        if (_RestoreFactor)
                            if (Properties.Settings.Default.chRestoreFactor)
                                Sxf.AddNewPartToXml(dtrow, gridFactor.Rows[SelectedRow]);
                    }
                }
                catch (Exception ex)
                {
                    MyMessageBox.Show("خطا در هنگام پشتیبان گیری از لیست کالا ها\n" + ex.Message + "\n ShowPartInGrid\nFrmSellFactor");
                }
                SelectCountCell();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowpartFromSelectedPart");
            }
        }
    }
    
}
