/*
 * Adds helpers to the FrmFactor form that work on the rows of gridFactor. calcEshantion checks
 * rows that have a PName but no unit price against formulas in the Eshantion and EshantionFormul
 * tables, and reports any mismatch through a message box and lblAlarmEshantion. GetKeraye takes an
 * amount from FrmKeraye and stores it in txtKeraye and _Keraye. When the per-part flag and setting
 * are on, SumCountGrid spreads that amount over the counted units into the FinalPrice column.
 * ComputeSoudFactor totals the Sod column less discounts. ConfigSaveXML must create Sxf before
 * GetControls collects the controls whose names it lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using jalneTix.App_Data;
using Controller;
using View.Factor;
using View.Part;
using View.Global;
using System.Drawing;
using jalneTix.Properties;
using static Controller.Enums;
using jalneTix.View.Part;
using Kiccc.Ing.PcPos;
using jalneTix.App_Data.BarCodecChecker;

namespace View.Factor
{
    public partial class FrmFactor : Form
    {
        /// <summary>
        /// Checks each grid row whose UnitPrice is null or "0" and that has a PName. For each such
        /// row it finds the Eshantion row by PCode, then the EshantionFormul rows for that
        /// EshantionCode, and requires each formula PCode to be in the grid with a large enough
        /// Count. A missing formula stops the whole check at once. Mismatches are gathered and
        /// reported once at the end.
        /// </summary>
        private void calcEshantion()
        {
            Int64 _PCode;

            if (gridFactor != null)
            {
                for (int j = 0; j < gridFactor.Rows.Count; j++)
                {
                    // Each matching row is colored first, before any formula check, so rows are
                    // colored even when the method later returns early.
                    if ((gridFactor.Rows[j].Cells[UnitPrice.Index].Value == null || gridFactor.Rows[j].Cells[UnitPrice.Index].Value.ToString() == "0") && gridFactor.Rows[j].Cells[PName.Index].Value != null)
                        SetColor(j);
                }
                DataTable DtMain = new DataTable();
                // The three queries use the same filter over the same row order, so diList[i] and
                // diList1[i] come from the same grid row, and Count equals the length of each
                // list.
                var diList = (from p in gridFactor.Rows.OfType<DataGridViewRow>()
                              where (p.Cells["UnitPrice"].Value == null || p.Cells["UnitPrice"].Value.ToString() == "0") && p.Cells[PName.Index].Value != null
                              select p.Cells["PCode"]).ToList();


                var diList1 = (from p in gridFactor.Rows.OfType<DataGridViewRow>()
                               where (p.Cells["UnitPrice"].Value == null || p.Cells["UnitPrice"].Value.ToString() == "0") && p.Cells[PName.Index].Value != null
                               select p.Cells["Count"]).ToList();
                var Count = gridFactor.Rows.OfType<DataGridViewRow>().Where(p => (p.Cells["UnitPrice"].Value == null || p.Cells["UnitPrice"].Value.ToString() == "0") && p.Cells[PName.Index].Value != null).Count();

                if (diList != null && Count > 0)
                {
                    bool Loghez = false;
                    bool _NonEshantion = false;
                    double _count = 0;
                    string _str = "";
                    for (int i = 0; i < Count; i++)
                    {
                        _PCode = Convert.ToInt64(diList[i].Value.ToString());

                        // The quantity of the free line. On Windows 10 it is parsed with the
                        // invariant culture, and otherwise with the current culture. The same
                        // split is used for every quantity parse here.
                        double freeCount = (AutenticationCls.IsWin10 == true) ? Convert.ToDouble(diList1[i].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDouble(diList1[i].Value.ToString());

                        DtMain = new DataTable();
                        // Only the first Eshantion row for the product is used. Its Count is the
                        // base quantity that the free quantity is divided by below.
                        DataTable DtSzeAsli = Connection.ExecuteMyQuery("select EshantionCode,[Count] from Eshantion where PCode=" + _PCode + "", null, true, "calcEshantion");

                        if (DtSzeAsli != null && DtSzeAsli.Rows.Count > 0)
                        {
                            // DtMain is cleared for each gift. If this product has no
                            // Eshantion row, it stays empty.
                            DtMain = Connection.ExecuteMyQuery("select * from EshantionFormul where EshantionCode=" + DtSzeAsli.Rows[0]["EshantionCode"] + "  ", null, true, "calcEshantion");
                            _count = (AutenticationCls.IsWin10 == true) ? Convert.ToDouble((DtSzeAsli.Rows[0]["Count"]).ToString(), System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDouble((DtSzeAsli.Rows[0]["Count"]).ToString());
                        }

                        if (DtMain != null && DtMain.Rows.Count > 0)
                        {
                            for (int j = 0; j < DtMain.Rows.Count; j++)
                            {
                                Int64 _PCode1 = Convert.ToInt64(DtMain.Rows[j]["PCode"].ToString());
                                double _Count = (AutenticationCls.IsWin10 == true) ? Convert.ToDouble(DtMain.Rows[j]["Count"].ToString(), System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDouble(DtMain.Rows[j]["Count"].ToString());
                                // Baseline test: count the grid rows with the formula's PCode
                                // whose Count is at least the formula Count. The check is replaced
                                // below when a positive ratio exists.
                                int isEshantion = gridFactor.Rows.OfType<DataGridViewRow>().Where(p => p.Cells["PCode"].Value != null && Convert.ToInt64(p.Cells["PCode"].Value.ToString()) == _PCode1
                                    && ((AutenticationCls.IsWin10 == true) ?
                                    Convert.ToDouble(p.Cells["Count"].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) :
                                    Convert.ToDouble(p.Cells["Count"].Value.ToString())) >= _Count).Count();

                                double Zarib = 0;
                                // Scales the formula to the free quantity. Example: a free count
                                // of 2, an Eshantion Count of 1 and a formula Count of 5 give
                                // Zarib 2 and zaribsahih 10. A row of that formula PCode then
                                // needs Count >= 10. If _count is 0 and freeCount is positive,
                                // Zarib is infinity and no row can pass.
                                Zarib = freeCount / _count;
                                // When Zarib is not positive, the baseline count from above is
                                // kept. This happens for a free count of 0, or for NaN from 0/0.
                                if (Zarib > 0)
                                {
                                    double zaribsahih = Zarib * _Count;
                                    isEshantion = gridFactor.Rows.OfType<DataGridViewRow>().Where(p => p.Cells["PCode"].Value != null && Convert.ToInt64(p.Cells["PCode"].Value.ToString()) == _PCode1
                             && ((AutenticationCls.IsWin10 == true) ?
                                    Convert.ToDouble(p.Cells["Count"].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) :
                                    Convert.ToDouble(p.Cells["Count"].Value.ToString())) >= zaribsahih).Count();
                                }

                                if (isEshantion > 0)
                                {
                                    Loghez = true;
                                }
                                else
                                {
                                    // The name is looked up by the free row's PCode, not by the
                                    // formula PCode. _str is overwritten on each mismatch, so only
                                    // the last name is shown.
                                    DataTable DT1 = Connection.ExecuteMyQuery("select Name from part where pcode=" + _PCode + "", null, true, "calcEshantion");
                                    if (DT1 != null && DT1.Rows.Count > 0)
                                    {
                                        _str = DT1.Rows[0]["Name"].ToString();
                                    }
                                    _NonEshantion = true;
                                }
                            }
                        }
                        else
                        {
                            // Reached when the product has no Eshantion row or its formula has no
                            // rows. The method returns without checking later rows and without
                            // showing mismatches already found.
                            MyMessageBox.Show("فرمولی مطابق اشانتیون فاکتور یافت نشد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                            lblAlarmEshantion.Visible = true;
                            lblAlarmEshantion.Text = "فرمولی مطابق اشانتیون فاکتور یافت نشد";
                            return;
                        }
                    }
                    // A single message is shown after all free rows are checked, however many
                    // formula rows failed.
                    if (_NonEshantion)
                    {
                        MyMessageBox.Show("اشانتیون فاکتور(" + _str + ") با فرمول ثبت شده مطابقت ندارد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                        lblAlarmEshantion.Visible = true;
                        lblAlarmEshantion.Text = "اشانتیون فاکتور(" + _str + ")  با فرمول ثبت شده مطابقت ندارد";
                    }
                }

            }
        }
        private void ShowCasher(string name)
        {
            lblCasher.Visible = lblCasherL.Visible = true;
            lblCasher.Text = name;
        }
        /// <summary>
        /// Groups the rows from PartFastCls.GetGroupsAndParts by GCode, in the order each code
        /// first appears. Each data row adds one Part to its group.
        /// </summary>
        private void PrepareFastSelect()
        {
            try
            {
                BtnSlider.Visible = true;
                Slider.Visible = true;
                List<PartGroup> lstGroup = new List<PartGroup>();
                DataTable _Dt = PartFastCls.GetGroupsAndParts();
                foreach (DataRow _Row in _Dt.Rows)
                {
                    PartGroup _G = null;
                    int GCode = Convert.ToInt32(_Row["GCode"]);
                    // Linear search of the groups built so far. A new group is made only for a
                    // GCode not yet seen.
                    if (lstGroup.All(q => q.GCode != GCode))
                    {
                        _G = new PartGroup
                        {
                            GCode = GCode,
                            GroupName = _Row["GName"].ToString()
                        };
                        lstGroup.Add(_G);
                    }
                    else _G = lstGroup.FirstOrDefault(q => q.GCode == GCode);
                    Controller.Part _Part = new Controller.Part
                    {
                        PartName = _Row["Name"].ToString(),
                        PCodeManual = _Row["PCodeManual"].ToString(),
                        PCode = Convert.ToInt64(_Row["PCode"])
                    };
                    // The Parts list is created on the first part added to each group.
                    if (_G.Parts == null) _G.Parts = new List<Controller.Part>();
                    _G.Parts.Add(_Part);
                }
                // Hands the button and the groups to Slider, which starts with zero width.
                Slider.BtnAction = BtnSlider;
                Slider.LstGroups = lstGroup;
                Slider.Width = 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "PrepareFastSelect");
            }
        }
        private void ConfigSaveXML()
        {
            try
            {
                if (_RestoreFactor && Settings.Default.chRestoreFactor)
                {
                    // Sxf has to exist before GetControls runs, because GetControls returns early
                    // while Sxf is null.
                    Sxf = new SaveXmlFactor(Utility.GetExecutingAssemblyPath() + "\\BackUpXml\\FactorValueXml.xml", FMType.Factor);
                    GetControls();
                    Sxf.SaveBackUpXml(_FacMaliCodeManual, XmlControls);
                }
                else
                {
                    // With restore off, the recover button is hidden and the new-factor button
                    // takes over its position.
                    btnRecoverFactor.Visible = false;
                    btnNewFactor.Location = btnRecoverFactor.Location;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ConfigSaveXML");
            }
        }
        private void ConfigKerayeVisible()
        {
            // For these four factor types, visibility follows the KerayeInPishrafte setting. For
            // other types, the three controls keep whatever visibility they had.
            if (FType == FacType.Kharid || FType == FacType.Forosh || FType == FacType.UnSaveForosh || FType == FacType.UnSaveKharid)
            {
                lbKeraye.Visible = txtKeraye.Visible = lblPlusKeraye.Visible = Settings.Default.KerayeInPishrafte;
            }
        }
        /// <summary>
        /// Spreads txtKeraye evenly over the total count of named rows. Example: an amount of 1000
        /// over counts 3 and 2 gives a sum of 5 and a share of 200. Each FinalPrice is then the
        /// unit price plus 200.
        /// </summary>
        private void SumCountGrid()
        {
            float sum = 0;
            // Only rows with a PName are summed. Count is parsed with the same Windows 10 culture
            // split used by calcEshantion.
            sum = gridFactor.Rows.OfType<DataGridViewRow>().Where(p => p.Cells["PName"].Value != null).Select(p => AutenticationCls.IsWin10 ? float.Parse(p.Cells["Count"].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) : float.Parse(p.Cells["Count"].Value.ToString())).Sum(p => p);

            int count = gridFactor.Rows.OfType<DataGridViewRow>().Where(p => p.Cells["PName"].Value != null).Count();

            // Parsed with the current culture. GetKeraye calls this only after checking that the
            // text is not empty and not "0".
            var keraye = float.Parse(txtKeraye.Text);

            var _perCountKeraye = keraye / sum;

            // Rounded to two decimals and parsed back from a string, so 1000 over 3 becomes
            // 333.33.
            _perCountKeraye = (float.Parse(Math.Round(_perCountKeraye, 2).ToString()));
            gridFactor.Columns["FinalPrice"].Visible = true;
            // Rows are indexed 0 to count-1 directly, so the named rows must be the first rows of
            // the grid.
            for (int i = 0; i < count; i++)
            {
                var UPrice = Utility.ConvertCommaToPrice(gridFactor.Rows[i].Cells["UnitPrice"].Value.ToString());
                // Convert.ToInt64 rounds to the nearest integer, so a share of 333.33 on a unit
                // price of 1200 stores 1533.
                gridFactor.Rows[i].Cells["FinalPrice"].Value = Convert.ToInt64((_perCountKeraye) + UPrice);
            }
            lblFinalPrice.Visible = true;
            lblFinalPrice.Text = "کرایه به ازای هر کالا :" + _perCountKeraye.ToString();
        }
        /// <summary>
        /// Recalculates totals, then shows FrmKeraye with the current amount and the four flags. On
        /// save it copies both back and may spread the amount per unit. It then updates _Keraye and
        /// recalculates totals under the new flags.
        /// </summary>
        private void GetKeraye()
        {
            try
            {
                CalcTotal();

                FrmKeraye frm = new FrmKeraye(FType, _IsAddFinalPrice, _IsAddPrice, _IsKerayePart, _IsHazine);

                frm.Price = txtKeraye.Text;
                frm.ShowDialog();
                if (frm.IsSave)
                {
                    gridFactor.Focus();
                    txtKeraye.Text = frm.Price;


                    _IsAddFinalPrice = frm._ChAddFinalPrice;
                    _IsAddPrice = frm._ChAddPrice;
                    _IsKerayePart = frm._ChKerayePart;
                    _IsHazine = frm._chIsHazine;

                    bool _Continue = true;
                    if (Settings.Default.KerayeInPishrafte && _IsKerayePart && _Continue)
                    {
                        // The spread needs both the setting and the per-part flag. An empty or "0"
                        // amount only warns and focuses the box; the steps after it still run.
                        if (txtKeraye.Text.Trim() != string.Empty && txtKeraye.Text != "0" && txtKeraye.Text != null)
                        {
                            SumCountGrid();
                        }
                        else
                        {
                            MyMessageBox.Show("مبلغ کرایه را وارد کنید", "هشدار", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                            txtKeraye.Focus();
                            _Continue = false;
                        }
                    }
                    // _Keraye follows the dialog price when that price is not empty and differs
                    // from the stored value. An empty price resets it to "0"; otherwise it is
                    // unchanged. Example: "0" against a stored "500" takes the first branch and
                    // also yields "0".
                    if (frm.Price != "" && frm.Price != _Keraye && frm.IsSave && frm.Price != "")
                    {
                        _Keraye = frm.Price;
                    }
                    else if (frm.Price == "" || frm.Price == "0")
                    {
                        _Keraye = "0";
                    }


                    // The FinalPrice column is hidden again when either flag is off, even though
                    // SumCountGrid showed it.
                    gridFactor.Columns["FinalPrice"].Visible = _IsKerayePart && Settings.Default.KerayeInPishrafte;
                    CalcTotal();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "GetKeraye");

            }
        }
        /// <summary>
        /// Opens the price dialog for the selected row, treating a null UnitPrice as 0. The chosen
        /// price is written back only when the dialog reports IsAction.
        /// </summary>
        private void ShowPartPrice()
        {
            if (SelectedRow != -1)
            {
                if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null &&
                    !string.IsNullOrEmpty(gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString()))
                {
                    var SellPrice = Utility.ConvertCommaToPrice((gridFactor.Rows[SelectedRow].Cells[UnitPrice.Index].Value ?? 0).ToString());
                    var PCode = gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString();
                    jalneTix.View.Part.FrmShowPrice frm = new jalneTix.View.Part.FrmShowPrice(PCode, FType, SellPrice);
                    frm.ShowDialog();
                    if (frm.IsAction)
                    {
                        gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value = frm.SelectedPrice;
                    }
                }

            }
        }
        private void UpdatePart(View.Part.FrmSelectPart frm)
        {

            try
            {
                {
                    try
                    {
                        // A snapshot of the rows is taken before the wait dialog opens; rows are
                        // matched against this list.
                        List<DataGridViewRow> Rows = gridFactor.Rows.OfType<DataGridViewRow>().ToList();

                        PleaseWait pw = new PleaseWait();

                        // The callback is scheduled before pw.ShowDialog, which blocks until the
                        // callback closes pw. BeginInvoke runs the grid work on the form's UI
                        // thread.
                        Utility.CreateDealyCallBack(o =>
                        {
                            this.BeginInvoke((Action)delegate
                           {
                               foreach (var id in frm.Updated)
                               {
                                   // _isPartUpdate is true only around each ShowPartWithCode call.
                                   // The outer finally clears it again if an exception escapes.
                                   _isPartUpdate = true;

                                   // Rows are matched by comparing PCode as strings. Ids with no
                                   // matching row are skipped.
                                   var Row = Rows.FirstOrDefault(p => p.Cells["PCode"].Value != null && p.Cells["PCode"].Value.ToString() == id.ToString());

                                   if (Row != null)
                                   {
                                       gridFactor.Rows[Row.Index].Cells["PName"].Selected = true;
                                       // ShowPartWithCode works on the current cell, which is
                                       // moved to the Count cell of the matched row.
                                       gridFactor.CurrentCell = gridFactor.Rows[Row.Index].Cells["Count"];
                                       ShowPartWithCode("", true);
                                   }
                                   _isPartUpdate = false;
                               }
                               // Closing pw ends the ShowDialog call below, so UpdatePart returns
                               // only after all ids are handled.
                               pw.Hide();
                               pw.CloseForm();

                           });

                        });

                        pw.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.ShowError("خطا", ex, true, "UpdatePart");
                    }
                }
            }
            finally { _isPartUpdate = false; }
        }
        private void ShowUpdatePart()
        {
            try
            {
                if (SelectedRow != -1)
                {
                    if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null &&
                        !string.IsNullOrEmpty(gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString()))
                    {
                        var PCode = gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString();
                        // The row's PurePrice is passed only while that column is visible;
                        // otherwise 0 is passed.
                        View.Part.FrmPart frm = new View.Part.FrmPart(PCode, PurePrice.Visible ? Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value.ToString()) : 0, true);
                        frm.ShowDialog();
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowUpdatePart");
            }
        }
        /// <summary>
        /// In update mode, sums Sod over every row, then subtracts txtTakhfifSum and _Takhfif.
        /// Example: Sod 300 and 200, txtTakhfifSum 50 and _Takhfif 20 give 430. Otherwise the last
        /// row is skipped and only txtTakhfifSum is subtracted.
        /// </summary>
        private Int64 ComputeSoudFactor()
        {
            Int64 Sum = 0;
            double d;
            try
            {
                if (_EnableUpdate)
                {
                    if (gridFactor.Rows.Count > 0)
                    {
                        for (int i = 0; i < gridFactor.Rows.Count; i++)
                        {
                            // A null Sod counts as 0. Each value is rounded to Int64 before it is
                            // added.
                            d = gridFactor.Rows[i].Cells[Sod.Index].Value != null ? (Convert.ToDouble(Utility.ConvertCommaToPrice(gridFactor.Rows[i].Cells[Sod.Index].Value.ToString()))) : 0;
                            Sum += Convert.ToInt64(d);
                        }
                        Sum = (Sum - (Utility.ConvertCommaToPrice(txtTakhfifSum.Text)) - _Takhfif);
                    }
                }
                else
                {
                    if (gridFactor.Rows.Count > 0)
                    {
                        for (int i = 0; i < gridFactor.Rows.Count - 1; i++)
                        {
                            d = gridFactor.Rows[i].Cells[Sod.Index].Value != null ? (Convert.ToDouble(Utility.ConvertCommaToPrice(gridFactor.Rows[i].Cells[Sod.Index].Value.ToString()))) : 0;
                            Sum += Convert.ToInt64(d);
                        }
                        Sum -= (Utility.ConvertCommaToPrice(txtTakhfifSum.Text));
                    }
                }
            }
            catch (Exception ex)
            {
                // On error the message is shown, and whatever Sum held at that point is returned.
                ErrorHandler.ShowError("محاسبه سود فاکتور امکان ندارد", ex, true, "ComputeSoudFactor");
            }

            return Convert.ToInt64(Sum);
        }
        private void GetControls()
        {
            try
            {
                // Runs only with _RestoreFactor set. It fills XmlControls with the controls whose
                // Name appears in Sxf.Controls, walking the whole control tree.
                if (_RestoreFactor)
                {
                    if (Sxf == null) return;

                    List<Control> topcontrol = Controls.OfType<Control>().ToList();


                    foreach (var ctr in topcontrol)
                    {
                        GetControlsRecursive(ctr);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "GetControls");
            }
        }
        private void GetControlsRecursive(Control item)
        {
            // Only the children of item are tested, not item itself, so the form's top-level
            // controls are never added. XmlControls is appended to and not cleared here.
            List<Control> _con = item.Controls.OfType<Control>().ToList();

            foreach (var ct in _con)
            {
                if (Sxf.Controls.Any(p => p == ct.Name))
                    XmlControls.Add(ct);

                if (ct.Controls.Count > 0)
                    GetControlsRecursive(ct);

            }
        }

        /// <summary>
        /// Resets barCodecChecker whenever it reports input that is not a barcode.
        /// </summary>
        private void BarCodecChecker_isNotBarCodeInput(BarCodecChecker sender, BarCodecCheckerEventArgs e)
        {
            barCodecChecker.Reset();
        }
    }
}
