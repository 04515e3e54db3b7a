/*
 * Fills and updates rows of the invoice grid gridFactor when parts are picked, units are changed
 * or a factor code is shown. ShowSelectPart opens FrmSelectPart and passes each chosen DataRow to
 * ShowpartFromSelectedPart. That method handles duplicates according to the DuplicateRowsFactor
 * setting, writes the row through ShowPartInGrid, then prices or weighs it and moves on through
 * AddNewRowWithCondition. ShowOtherInfo copies a stored line into the grid and derives
 * NewSellPrice and PurePrice. Most methods read and write the shared SelectedRow field, so it must
 * point at the intended row before they run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report;
using System.Globalization;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using System.Data.SqlClient;
using jalneTix.Properties;
using GMap.NET;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms;
using Arvin.Model;
using View.Part;
using View.Global;
using PcPosClassLibrary;

namespace View.Factor
{
    public partial class FrmFactor : Form
    {
        #region Method

        /// <summary>
        /// Copies a stored line (Count, Price, Zarib, AnbarCode, TotalPrice, Comment) into the grid
        /// row at SelectedRow, then fills NewSellPrice and, when the PurePrice column is visible,
        /// PurePrice. Any exception ends the method at the catch, and assignments after the failing
        /// step are skipped.
        /// </summary>
        private void ShowOtherInfo(DataRow item, bool Select = false)
        {
            try
            {
                if (Select)
                {
                    // SelectedRow is taken from the current row only when Select is true;
                    // otherwise the caller must already have set it, or another row is
                    // overwritten.
                    SelectedRow = gridFactor.CurrentRow.Index;
                }
                // Replacing '/' with '.' turns a slash-written decimal into a dot before parsing,
                // so "2/5" becomes "2.5".
                gridFactor.Rows[SelectedRow].Cells["Count"].Value = item["Count"].ToString().Replace('/', '.');

                // On IsWin10 the count is parsed with InvariantCulture, so "2.5" reads as 2.5
                // whatever the current culture is; otherwise the current culture decides the
                // separator.
                ShowCountPUnit(AutenticationCls.IsWin10 ? Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Count"].Value, System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Count"].Value));

                gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value = item["Price"];
                gridFactor.Rows[SelectedRow].Cells["Zarib"].Value = item["Zarib"].ToString().Replace('/', '.');
                gridFactor.Rows[SelectedRow].Cells["AnbarCode"].Value = item["AnbarCode"];
                gridFactor.Rows[SelectedRow].Cells["Sum"].Value = item["TotalPrice"];
                gridFactor.Rows[SelectedRow].Cells["Description"].Value = item["Comment"];

                // When this condition holds, NewSellPrice comes from the first enabled setting:
                // UseLastSellPriceFactorCustomer, then UseLastSellPriceFactor, else the plain
                // SellPrice cell.
                if ((FType == FacType.Kharid || FType == FacType.Tolid) && gridFactor.Rows[SelectedRow].Cells["LastSellPrice"].Value != null || gridFactor.Rows[SelectedRow].Cells["SellPrice"].Value != null)
                    if (jalneTix.Properties.Settings.Default.UseLastSellPriceFactorCustomer)
                    {
                        int i = gridFactor.CurrentRow.Index;
                        if (i != -1)
                        {
                            long P = Convert.ToInt64(gridFactor.Rows[i].Cells["PCode"].Value);
                            // Looks up the last price for this part code and _CCode. A non-null
                            // UnitPrice in the first returned row is used as is; otherwise the
                            // value falls back to LastSellPrice, or SellPrice when that is null,
                            // formatted by ConvertToPrice.
                            var dt = FacCls.ShowLastPriceForCCode(P, _CCode);
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value =
                                    dt.Rows[0]["UnitPrice"] != DBNull.Value ? dt.Rows[0]["UnitPrice"] : Utility.ConvertToPrice((gridFactor.Rows[SelectedRow].Cells["LastSellPrice"].Value ?? gridFactor.Rows[SelectedRow].Cells["SellPrice"].Value).ToString());
                            }
                            else
                            {
                                gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value = Utility.ConvertToPrice((gridFactor.Rows[SelectedRow].Cells["LastSellPrice"].Value ?? gridFactor.Rows[SelectedRow].Cells["SellPrice"].Value).ToString());
                            }
                        }
                    }
                    else if (jalneTix.Properties.Settings.Default.UseLastSellPriceFactor)
                        gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value = Utility.ConvertToPrice((gridFactor.Rows[SelectedRow].Cells["LastSellPrice"].Value ?? gridFactor.Rows[SelectedRow].Cells["SellPrice"].Value).ToString());
                    else
                        gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value = Utility.ConvertToPrice(gridFactor.Rows[SelectedRow].Cells["SellPrice"].Value.ToString());



                // PurePrice is (Sum - SabetTakhfif) / Count, truncated to long. For example, Sum
                // 10000, SabetTakhfif 1000 and Count 4 give 9000 / 4 = 2250. A zero count divides
                // by 1, giving 9000.
                if (PurePrice.Visible)
                {


                    float Count = 0;
                    if (gridFactor.Rows[SelectedRow].Cells["Count"].Value != null)
                    {

                        if (!AutenticationCls.IsWin10)
                        {
                            // If the count text does not parse, PurePrice keeps its previous
                            // value.
                            if (float.TryParse(gridFactor.Rows[SelectedRow].Cells["Count"].Value.ToString(), out Count))
                            {
                                gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value = Utility.ConvertToPrice((long)
                                                (
                                                    (Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["Sum"].Value) -
                                                     Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"].Value))

                                                    /
                                                    (Count == 0 ? 1 : Count)));
                            }
                        }
                        else
                        {
                            // Uses the same invariant parsing as the count conversion above, so
                            // both steps read the same text the same way on IsWin10.
                            if (float.TryParse(gridFactor.Rows[SelectedRow].Cells["Count"].Value.ToString(), NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out Count))
                            {
                                gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value = Utility.ConvertToPrice((long)
                                                (
                                                    (Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["Sum"].Value) -
                                                     Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"].Value))

                                                    /
                                                    (Count == 0 ? 1 : Count)));
                            }
                        }

                    }
                }
            }
            catch (Exception err)
            {
                System.ErrorHandler.ShowError("خطا", err, true);
            }
        }

        /// <summary>
        /// Stores Code in the Tag of the button that matches FType and selects a fixed cmbFacType
        /// index for that type. Types with empty cases, and any FType with no case at all, change
        /// neither the buttons nor the combo box.
        /// </summary>
        void ShowFactorCode(string Code)
        {
            try
            {
                switch (FType)
                {
                    case FacType.Kharid:
                        btnKharid.Tag = Code;
                        cmbFacType.SelectedIndex = 1;
                        break;
                    case FacType.Tolid:
                        btnTolid.Tag = Code;
                        cmbFacType.SelectedIndex = 9;
                        break;
                    case FacType.Masraf:
                        btnMasraf.Tag = Code;
                        cmbFacType.SelectedIndex = 10;
                        break;
                    case FacType.Forosh:
                        btnForosh.Tag = Code;
                        cmbFacType.SelectedIndex = 0;
                        break;
                    case FacType.Zayeat:
                        btnZayeat.Tag = Code;
                        cmbFacType.SelectedIndex = 5;
                        break;
                    case FacType.ForoshKhadamati:
                        btnForoshKhadamati.Tag = Code;
                        cmbFacType.SelectedIndex = 6;
                        break;
                    case FacType.KharidKhadamati:
                        btnKharidKhadamati.Tag = Code;
                        cmbFacType.SelectedIndex = 7;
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
                    case FacType.PreFackharid:
                        btnPreKharid.Tag = Code;
                        cmbFacType.SelectedIndex = 8;
                        break;
                    case FacType.Sefareshforosh:
                        break;
                    case FacType.Darkhastkharid:
                        break;
                    case FacType.CountingAnbar:
                        break;
                    case FacType.Darkhastforosh:
                        break;
                    case FacType.CountingKol:
                        break;
                    case FacType.CountingGorouh:
                        break;
                    case FacType.CountingAll:
                        break;
                    case FacType.Facrequest:
                        break;
                    case FacType.SabtEQTedadKalaBaSanad:
                        break;
                }
            }
            catch (Exception err)
            {
                System.ErrorHandler.ShowError("خطا", err, true);
            }
        }

        /// <summary>
        /// If the current row is the last one and already has a PCode, a new row is appended with
        /// AddNewRow(-1). If the current row is not the last, selection moves to the next row. If
        /// it is the last row and has no PCode, nothing happens, so the empty trailing row is
        /// reused.
        /// </summary>
        void AddNewRowWithCondition()
        {
            if (gridFactor.Rows.Count == gridFactor.CurrentRow.Index + 1 && gridFactor.CurrentRow.Cells["PCode"].Value != null)
                AddNewRow(-1);
            else if (gridFactor.Rows.Count > gridFactor.CurrentRow.Index + 1)
                SelectNextRow();
        }

        /// <summary>
        /// Opens FrmSelectPUnit modally for the part in the selected row. Values are copied back
        /// only when the dialog returns a non-null dtSelectedPart and _isSave is set. Rows without
        /// a PCode are ignored.
        /// </summary>
        void ShowSelectUnit()
        {
            try
            {
                if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null)
                {
                    FrmSelectPUnit frmS = new FrmSelectPUnit(Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["PCode"].Value), FType);
                    frmS.ShowDialog(this);
                    if (frmS.dtSelectedPart != null && frmS._isSave)
                    {

                        gridFactor.Rows[SelectedRow].Cells["Unit"].Value = frmS.dtSelectedPart["PUnitName"];
                        gridFactor.Rows[SelectedRow].Cells["PUnitCode"].Value = frmS.dtSelectedPart["PUnitCode"];
                        gridFactor.Rows[SelectedRow].Cells["Zarib"].Value = frmS.dtSelectedPart["Zarib"];
                        gridFactor.Rows[SelectedRow].Cells["Count"].Value = frmS.dtSelectedPart["KolCount"];
                        gridFactor.Rows[SelectedRow].Cells["Kol"].Value = frmS.dtSelectedPart["KolName"];
                        // UnitPrice comes from LastUnitPrice and Sum from Price, both passed as
                        // strings through ConvertToPrice.
                        gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value = Utility.ConvertToPrice(frmS.dtSelectedPart["LastUnitPrice"].ToString());
                        gridFactor.Rows[SelectedRow].Cells["Sum"].Value = Utility.ConvertToPrice(frmS.dtSelectedPart["Price"].ToString());
                        gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                        gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                    }
                }
            }
            catch (Exception err)
            {
                System.ErrorHandler.ShowError("خطا", err, true);
            }
        }

        /// <summary>
        /// Enables every Button placed directly in pnlBtns and then disables btn, so btn is left as
        /// the only disabled one among them.
        /// </summary>
        void ChangeBtnEnables(Button btn)
        {
            pnlBtns.Controls.OfType<Button>().ToList().ForEach(x => x.Enabled = true);
            btn.Enabled = false;
        }

        void ShowSelectPart(string value)
        {
            try
            {

                // Does nothing if an FrmSelectPart form is already open, which prevents a second
                // selection dialog.
                if (!Application.OpenForms.OfType<FrmSelectPart>().Any())
                {
                    // These -1 values are what FrmSelectPart receives when no customer is selected
                    // or no default price code is applied.
                    int PriceCode = -1;
                    int CCode = -1;

                    if (cmbCustomer.SelectedValue != null) CCode = Convert.ToInt32(cmbCustomer.SelectedValue);

                    // For the listed types with chDefaultPriceCode on, the customer's
                    // DefaultPriceCode is loaded. A txtCCode of "1" keeps -1. Empty text shows a
                    // message, focuses cmbCustomer and returns before the dialog opens.
                    if (Settings.Default.chDefaultPriceCode && (FType == FacType.Forosh || FType == FacType.UnSaveForosh || FType == FacType.ForoshKhadamati
                        || FType == FacType.PreFac || FType == FacType.PreFackharid)
                        )
                    {
                        if (txtCCode.Text != "" && txtCCode.Text != "1")
                        {
                            var dt = CustomerCls.ShowCustomerByCCode(CCode);
                            // Reads the first returned row, so the lookup must return at least one
                            // row. Otherwise the exception is reported by the outer catch and no
                            // dialog opens.
                            PriceCode = Convert.ToInt32(dt.Rows[0]["DefaultPriceCode"]);
                        }
                        else if (txtCCode.Text == string.Empty)
                        {
                            MyMessageBox.Show("لطفا ابتدا طرف حساب را انتخاب کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                            cmbCustomer.Focus();
                            return;
                        }
                    }


                    // The flag is cleared before the dialog and set again below only when the
                    // dialog leaves dtSelectedPart null.
                    EmptyDtSelectedPart = false;
                    FrmSelectPart frm = new FrmSelectPart(value, (int)FType, PriceCode, CCode, _isKhadamat);
                    frm.AnbarValue = AnbarValue;
                    frm._PreviusPcodePart = _PreviusPcodePart;
                    frm.ShowDialog(this);
                    // Parts reported in Updated are passed to UpdatePart before any new rows are
                    // added.
                    if (frm.Updated.Count > 0)
                    {
                        UpdatePart(frm);
                    }

                    // Chooses the grid column that holds the unit code: UsePunit 1 selects
                    // PUnitCode1, 2 selects PUnitCode2, and any other value selects PUnitCode.
                    string PUnitColName = "PUnitCode";
                    if (jalneTix.Properties.Settings.Default.UsePunit == 1)
                        PUnitColName = "PUnitCode1";
                    else if (jalneTix.Properties.Settings.Default.UsePunit == 2)
                        PUnitColName = "PUnitCode2";
                    string MSG = "";

                    // For a multi-selection, _isCheckCount is off while rows are added. The
                    // PleaseWait dialog blocks until the delayed callback has added every row on
                    // the UI thread through BeginInvoke and closed the dialog, so the lines after
                    // ShowDialog run only after all rows are in.
                    if (frm.IsSelcted && frm.dtSelectedParts.Count > 0)
                    {
                        _isCheckCount = false;
                        PleaseWait Pw = new PleaseWait();
                        // The closure captures MSG, so duplicate codes collected by
                        // ShowpartFromSelectedPart are still available after the wait dialog
                        // closes.
                        Utility.CreateDealyCallBack((delegate (object obj)
                        {
                            try
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    foreach (DataRow item in frm.dtSelectedParts)
                                    {
                                        ShowpartFromSelectedPart(item, true, PUnitColName, ref MSG);
                                    }

                                    Pw.Hide();
                                    Pw.CloseForm();
                                    Pw.Dispose();

                                }));
                            }
                            catch (Exception ex)
                            {
                                MyMessageBox.Show("خطا در هنگام نمایش کالا\n" + ex.Message + "\n ShowSelectPart\nFrmFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                            }
                        }));

                        Pw.ShowDialog();
                        _isCheckCount = true;
                        // Trimming spaces and commas removes the trailing separator, so "A , B , "
                        // is shown as "A , B".
                        if (MSG != "")
                            MyMessageBox.Show(MSG.Trim(new char[] { ' ', ',' }) + "\nقبلا ثبت شده", "هشدار", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                    }
                    else if (frm.IsSelcted && frm.dtSelectedPart != null)
                    {
                        // With a single selection, a duplicate is reported straight away by a
                        // message box instead of being collected in MSG.
                        ShowpartFromSelectedPart(frm.dtSelectedPart, false, PUnitColName, ref MSG);
                    }
                    if (frm.dtSelectedPart == null)
                    {
                        EmptyDtSelectedPart = true;
                    }
                }

            }
            catch (Exception err)
            {
                System.ErrorHandler.ShowError("خطا در هنگام نمایش کالا", err, true);
            }
        }

        /// <summary>
        /// Adds one selected part to the grid. Under DuplicateRowsFactor 'A', a repeated part
        /// instead raises that row's count. Under 'N', a repeated part is refused and reported. Any
        /// other setting adds the part as a new row even when it is repeated.
        /// </summary>
        void ShowpartFromSelectedPart(DataRow dtrow, bool isMulti, string PUnitColName, ref string str)
        {
            try
            {
                _PreviusPcodePart = Convert.ToString(dtrow["PCode"]);
                // Parts are matched by comparing PCode values as strings.
                if (gridFactor.Rows.OfType<DataGridViewRow>().Any(p => p.Cells["PCode"].Value != null && p.Cells["PCode"].Value.ToString() == dtrow["PCode"].ToString()))
                {
                    // With 'A', the first matching row's Count goes up by one, for example 4
                    // becomes 5, and the row is repriced. Rows whose unit code is 2 or 3 are left
                    // unchanged. Either way the method returns without adding a row.
                    if (Settings.Default.DuplicateRowsFactor == 'A')
                    {
                        DataGridViewRow dr = gridFactor.Rows.OfType<DataGridViewRow>()
                            .FirstOrDefault(p => p.Cells["PCode"].Value.ToString() == dtrow["PCode"].ToString());
                        DataGridViewCell Counts = dr.Cells["Count"];
                        if (Convert.ToInt32((dr.Cells[PUnitColName].Value)) != 2 && Convert.ToInt32((dr.Cells[PUnitColName].Value)) != 3)
                        {
                            Counts.Value = Convert.ToInt32(Counts.Value) + 1;
                            gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
                            ShowPrice(dr.Index);
                        }
                        return;
                    }
                    // With 'N', a multi-selection appends PCodeManual to str for one combined
                    // warning later, and a single selection shows its message at once. The part is
                    // not added in either case.
                    if (Settings.Default.DuplicateRowsFactor == 'N')
                    {
                        if (str == "")
                            str = "کالا ها با کد \n";
                        if (isMulti)
                            str = str + dtrow["PCodeManual"].ToString() + " , ";
                        else
                            MyMessageBox.Show("این کالا قبلا ثبت شده", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                        return;
                    }
                }

                // The steps below read the row at SelectedRow as the one ShowPartInGrid has just
                // filled.
                ShowPartInGrid(dtrow, isMulti);
                // For BargashtAzForosh, a count of 0 only produces a warning; the part stays in
                // the grid.
                if (CheckPartInBarforosh(gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString()) == 0 && FType == FacType.BargashtAzForosh)
                {
                    MyMessageBox.Show("کالای انتخابی قبلا به این مشتری فروخته نشده است ", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                }
                DataGridViewRow dradn = gridFactor.Rows[SelectedRow];
                // A single selection whose unit code is 2 or 3, with IsUseTarazoo on and
                // IsRadin8800 off, takes its weight from the scale. Every other case, including
                // each multi-selection row, goes to ShowPrice.
                if (!isMulti && (Convert.ToInt32((dradn.Cells[PUnitColName].Value)) == 2 || Convert.ToInt32((dradn.Cells[PUnitColName].Value)) == 3) && Settings.Default.IsUseTarazoo && !Settings.Default.IsRadin8800)
                    SetWeightFromScale(dradn);
                else ShowPrice(SelectedRow);
                try
                {
                    // The row is written to the XML backup only when the form is not in IsShowing
                    // mode and both _RestoreFactor and chRestoreFactor are on. A failure here is
                    // shown in a message, but the row still advances below.
                    if (!IsShowing)
                    {
                        if (_RestoreFactor && Settings.Default.chRestoreFactor)
                            Sxf.AddNewPartToXml(dtrow, gridFactor.Rows[SelectedRow]);
                    }
                }
                catch (Exception ExRestoreFac)
                {
                    MyMessageBox.Show("خطا در هنگام پشتیبان گیری از لیست کالا ها\n" + ExRestoreFac.Message + "\n ShowPartInGrid\nFrmSellFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                }

                AddNewRowWithCondition();
                SelectCountCell();
            }
            catch (Exception err)
            {
                System.ErrorHandler.ShowError("خطا در نمایش کالا", err, true);
            }
        }

        /// <summary>
        /// Counts faclist rows joined to facmali with fmtypecode 16 for this part and the selected
        /// customer. Any error shows its message and returns 0. The shared Connection.con is opened
        /// here and closed in finally, so it must be closed when the method is called.
        /// </summary>
        private int CheckPartInBarforosh(string _PCode)
        {
            int Result = 0;

            string Query = "select count(*)  from facmali join faclist on faclist.facmalicode=facmali.facmalicode " +
                " where fmtypecode=16 and pcode=@pcode and ccode=@ccode ";
            try
            {
                SqlCommand cmd = new SqlCommand(Query, Connection.con);
                Connection.con.Open();
                cmd.Parameters.AddWithValue("@pcode", _PCode);
                // A null SelectedValue converts to 0, so the query then runs with ccode 0.
                cmd.Parameters.AddWithValue("@ccode", Convert.ToInt32(cmbCustomer.SelectedValue));


                Result = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
            finally
            {
                Connection.con.Close();
            }
            return Result;
        }

        #endregion

    }
}
