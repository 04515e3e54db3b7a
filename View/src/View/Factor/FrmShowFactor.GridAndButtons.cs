/*
 * Drives the grid of records keyed by FacMaliCode and the buttons around it. Clicks in action
 * columns open print, barcode, history, SMS and voucher-list views for the clicked row. Tab,
 * search and combo changes set the query mode and reload through ResetDataSource. Edit and delete
 * paths read the shared SelectedRow index, so a click or key handler must set it before btnUp or
 * btnDel runs. Deleting a record also refreshes the customer balance and recomputes the average
 * buy price of each part on the deleted lines. _RiseEvent stops the courier combo from reloading
 * the grid while it is being filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using System.Drawing;
using System.Data;
namespace View.Factor
{
    public partial class FrmShowFactor : Form
    {
        /// <summary>
        /// Sends each cell click to an action chosen by column name. A column name missing from the
        /// grid makes the Columns lookup throw, and the catch reports it.
        /// </summary>
        private void gridFactor_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row index -1 is the column header row, so header clicks do nothing and
                // SelectedRow keeps its last value.
                if (e.RowIndex == -1) return;
                // Stored before dispatch because btnDel, and through it AskForDeleting, read the
                // shared index rather than the event arguments.
                SelectedRow = e.RowIndex;

                if (e.ColumnIndex == gridFactor.Columns["Delete"].Index)
                {
                    btnDel.PerformClick();
                }
                else if (e.ColumnIndex == gridFactor.Columns["Print"].Index)
                {
                    PrintFactor(Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["FacMaliCode"].Value));
                }
                else if (e.ColumnIndex ==gridFactor.Columns["PrintBarcode"].Index)
                {
                   FrmPrintBarcodeFac frm= new FrmPrintBarcodeFac(Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["FacMaliCode"].Value));
                   frm.ShowDialog();
                }
                else if (e.ColumnIndex == gridFactor.Columns["Anbar"].Index || e.ColumnIndex == gridFactor.Columns["ResidAnbar"].Index)
                {
                    // Both the Anbar and the ResidAnbar column print through the same PrintAnbar
                    // call for the row's FacMaliCode.
                    PrintAnbar(Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["FacMaliCode"].Value));
                }
                else if (e.ColumnIndex == gridFactor.Columns["HistoryPrint"].Index)
                {
                    View.Global.FrmShowHistoryPrint frm = new Global.FrmShowHistoryPrint(Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["FacMaliCode"].Value));
                    frm.ShowDialog();
                }
                else if (e.ColumnIndex == gridFactor.Columns["sms"].Index)
                {
                    SendMessage();
                }
                else if (e.ColumnIndex == gridFactor.Columns["SanadList"].Index)
                {
                    // Unlike the other actions, the voucher list is keyed by the row's SCode cell,
                    // not by FacMaliCode.
                    ShowSanaList(Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["SCode"].Value));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "gridFactor_CellClick");
            }
        }
        private void ShowSanaList(int SCode)
        {
            View.Sanad.FrmSanadList frm = new Sanad.FrmSanadList(SCode);
            frm.ShowDialog();
        }
        /// <summary>
        /// Works on gridFactor.CurrentRow, not SelectedRow. Any failure, such as an empty balance
        /// table or a null cell, ends in the catch below, and then no SMS row is inserted.
        /// </summary>
        private void SendMessage()
        {
            try
            {

                if (MyMessageBox.Show("آیا پیامک ارسال گردد ؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                {

                    DataTable dt = CustomerCls.ShowCustomerBedBes(Convert.ToInt32(gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["CCode"].Value));
                    // Only the first row of the balance table is read, so the lookup must return
                    // at least one row for the customer in CCode.
                    string BedBesPrice = Utility.ConvertToBedBesPrice(Convert.ToInt64(dt.Rows[0]["BedBes"]));
                    string COD = "";
                    // COD takes the label of the first non-empty payment column, checked in the
                    // order Naghd, Cart, Cheque. If all three are empty, the message carries an
                    // empty payment type.
                    if (gridFactor.Rows.Count != 0)
                    {
                        if (gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["Naghd"].Value.ToString() != string.Empty)
                            COD = "نقد";
                        else if (gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["Cart"].Value.ToString() != string.Empty)
                            COD = "کارت خوان";
                        else if (gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["Cheque"].Value.ToString() != string.Empty)
                            COD = "چک";
                    }
                    // The mobile number is looked up by CCodeManual, while the SMS record below is
                    // tied to CCode. Both cells must hold numbers.
                    DataTable dtMobile = CustomerCls.ShowInfoByCCodeManual(Convert.ToInt64(gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["CCodeManual"].Value));
                    if (dtMobile != null)
                    {
                        // The text joins the company name from settings, FacMaliCodeManual, the
                        // whole-number Price, the payment label and the formatted balance, with
                        // line breaks between them.
                        string Messsage = jalneTix.Properties.Settings.Default.CompanyName + Environment.NewLine + " فاکتور شماره " + Convert.ToInt64(gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["FacMaliCodeManual"].Value) + Environment.NewLine + " به مبلغ " + Convert.ToInt64(gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["Price"].Value) + Environment.NewLine
                        + " نوع تسویه " + COD + Environment.NewLine + " مانده حساب شما  " + BedBesPrice + " می باشد ";
                        // The SMS row is queued through SmsCls.Insert before the text is shown, so
                        // closing the preview dialog does not cancel it.
                        SmsCls.Insert(Convert.ToInt32(gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["CCode"].Value), gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["LNameFName"].Value.ToString(),
                            dtMobile.Rows[0]["Mobile"].ToString(), Messsage, 1);
                        FrmMessageText frm = new FrmMessageText();
                        frm.LblText.Text = Messsage;
                        frm.ShowDialog();
                    }

                }

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "SendMessage");
            }
        }
        /// <summary>
        /// A double click on the header row sets SelectedRow to -1, and btnUp then returns at once.
        /// </summary>
        private void gridFactor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectedRow = e.RowIndex;
            btnUp.PerformClick();
        }
        private void gridFactor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the edit only when an earlier click has left a valid SelectedRow.
            if (SelectedRow != -1 && e.KeyCode == Keys.Enter)
            {
                btnUp.PerformClick();
            }
        }
        private void tabQueryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Before the reload, the row limit goes back to 550 and the reload flag is raised,
                // so switching tabs starts from a fresh first page.
                _SelectTop = 550;
                _isReload = true;
                // The courier panel is hidden first and shown again only for the PeikFactor tab.
                PanelPeik.Visible = false;
                if (tabQueryType.SelectedTab == AllFacs)
                {
                    QueryType = QueryType.All;

                }
                else if (tabQueryType.SelectedTab == TodaysFacs)
                {
                    QueryType = QueryType.Today;

                }
                else if (tabQueryType.SelectedTab == YesterdayFacs)
                {
                    QueryType = QueryType.Yesterday;
                }
                else if (tabQueryType.SelectedTab == TopTenFacs)
                {
                    QueryType = QueryType.TopTen;
                }
                else if (tabQueryType.SelectedTab == Factor)
                {
                    QueryType = QueryType.Factor;

                }
                else if (tabQueryType.SelectedTab == PeikFactor)
                {
                    QueryType = QueryType.PeikFactor;
                    // The combo is filled before the reload below, which can then use its
                    // selection.
                    ShowPersonelPeik();
                    PanelPeik.Visible = true;
                }
                else if (tabQueryType.SelectedTab == DelFactor)
                {
                    QueryType = QueryType.DelFactor;

                }
                else
                {
                    // Any tab not matched above, including tabs added later, falls back to
                    // SellFactor.
                    QueryType = QueryType.SellFactor;

                }
                txtSearch.Focus();
                // The reload runs once, after QueryType has been set for the chosen tab.
                ResetDataSource();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "tabQueryType_SelectedIndexChanged");
            }
        }
        private void cmbPeikPersonnel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While ShowPersonelPeik sets the data source and index, _RiseEvent is false, so
            // filling the combo does not start extra reloads.
            if (!_RiseEvent)
                return;
            ResetDataSource();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowInsertFactor();
        }
        /// <summary>
        /// Opens the edit form for the row at SelectedRow. Rows marked by FacCls.checkMarkedFactor
        /// first need the permission row with PermissionTypeCode 128 to exist and allow Show.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            // Select Row Must Be != -1
            if (SelectedRow == -1) return;

            bool isEditChequ = false;
            int FacCode;
            FacCode = Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["FacMaliCode"].Value);
            if (FacCls.checkMarkedFactor(FacCode))
            {
                // If no permission row has code 128, the method ends silently with no message. If
                // the row exists but Show is false or DBNull, the user gets the no-access message
                // instead.
                DataRow dr = jalneTix.App_Data.AutenticationCls.dtPermission.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["PermissionTypeCode"]) == 128).FirstOrDefault();
                if (dr != null)
                {
                    if (dr["Show"] != DBNull.Value && Convert.ToBoolean(dr["Show"]))
                    {
                        if (QueryType != QueryType.DelFactor)
                        {
                            // The services flag is only set to true here. Nothing in this method
                            // sets it back to false.
                            if (_FMType == FacType.ForoshKhadamati || _FMType == FacType.KharidKhadamati)
                            {
                                _iskhadamat = true;
                            }
                            if (gridFactor.Rows.Count > 0 && SelectedRow != -1)
                            {
                                // In this branch, as in the unmarked branch below, thousands
                                // separators are stripped from the discount cell first.
                                string NowTakhfif = (gridFactor.Rows[SelectedRow].Cells["Takhfif"] != null) ?
                             Utility.ConvertToPrice(Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["Takhfif"].Value.ToString())) : "0";

                                // The edit dialog runs modally, so the reload after it sees any
                                // changes saved in the dialog.
                                ShowForms.FactorFolder.FrmFactorDialog(Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["FacMaliCode"].Value),
                                   NowTakhfif, true, false, null, false, _iskhadamat);
                                ResetDataSource();
                            }
                        }
                        else
                        {
                            // Records in the deleted list open in FrmFactor with isEditChequ set
                            // to true.
                            isEditChequ = true;
                            string NowTakhfif = (gridFactor.Rows[SelectedRow].Cells["Takhfif"] != null) ?
                                  Utility.ConvertToPrice(Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["Takhfif"].Value.ToString())) : "0";
                            FrmFactor frm = new FrmFactor(Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["FacMaliCode"].Value), NowTakhfif, true, false, _iskhadamat, isEditChequ);
                            // Show does not block, so this reload runs at once, not after the form
                            // is closed.
                            frm.Show();
                            ResetDataSource();
                        }
                    }
                    else
                        MyMessageBox.Show("شما به این قسمت دسترسی ندارید", "", MyMessageBox.Icon.Info);
                }
            }
            else
            {
                // Unmarked rows follow the same two paths as marked rows, but skip the permission
                // lookup.
                if (QueryType != QueryType.DelFactor)
                {
                    if (_FMType == FacType.ForoshKhadamati || _FMType == FacType.KharidKhadamati)
                    {
                        _iskhadamat = true;
                    }
                    if (gridFactor.Rows.Count > 0 && SelectedRow != -1)
                    {
                        string NowTakhfif = (gridFactor.Rows[SelectedRow].Cells["Takhfif"] != null) ? Utility.ConvertToPrice(Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["Takhfif"].Value.ToString())) : "0";
                        ShowForms.FactorFolder.FrmFactorDialog(Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["FacMaliCode"].Value),
                            NowTakhfif, true, false, null, false, _iskhadamat);
                        ResetDataSource();
                    }
                }
                else
                {
                    isEditChequ = true;
                    string NowTakhfif = (gridFactor.Rows[SelectedRow].Cells["Takhfif"] != null) ?
                        Utility.ConvertToPrice(Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["Takhfif"].Value.ToString())) : "0";
                    FrmFactor frm = new FrmFactor(Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["FacMaliCode"].Value), NowTakhfif, true, false, _iskhadamat, isEditChequ);
                    frm.Show();
                    ResetDataSource();
                }
            }
        }
        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Each change to the search text resets the row limit to 550 and reloads, as a tab
            // switch does.
            _SelectTop = 550;
            _isReload = true;
            ResetDataSource();
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Only starts the delete prompt when the grid has rows and a row is selected. The
            // prompt then uses the grid's current row.
            if (gridFactor.Rows.Count > 0 && SelectedRow != -1)
                AskForDeleting();
        }
        private void rbtn_CheckedChanged(object sender, EventArgs e)
        {
            ResetDataSource();
        }
        void UISetting()
        {
            try
            {
                // Fills the primary screen's working area, so the form covers the whole screen
                // except the taskbar.
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                this.Height = Screen.PrimaryScreen.WorkingArea.Height;
                TableNumber.Visible = jalneTix.Properties.Settings.Default.BirunBar_salon;
                // Splits the tab strip width evenly among the tabs, minus 5 pixels each, at a
                // fixed height of 40. For example, 1000 pixels and 8 tabs give 120-pixel tabs.
                tabQueryType.ItemSize = new Size(tabQueryType.Width / tabQueryType.TabCount - 5, 40);
                Interfaces.GlobalInterface(this);
                gridFactor.Columns["Anbar"].Visible = jalneTix.Properties.Settings.Default.ShowHavaleAnbarFactor;
                gridFactor.Columns["Ranande"].Visible = jalneTix.Properties.Settings.Default.RegisterRanandeFactor;
                gridFactor.Columns["Tahvildar"].Visible = jalneTix.Properties.Settings.Default.RegisterTahvildarFactor;
                gridFactor.Columns["Visitor"].Visible = jalneTix.Properties.Settings.Default.RegisterVisitorFactor;
                gridFactor.Columns["HistoryPrint"].Visible = jalneTix.Properties.Settings.Default.chShowHistoryPrint;
                // ShowHeader runs after the column settings, so its rule hiding Anbar for Kharid
                // overrides the ShowHavaleAnbarFactor setting.
                ShowHeader();
            }

            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "UISetting");
            }
        }
        void SetPermission()
        {
            // Service invoice types are not listed in the mapper, so they get the FactorForosh
            // permission.
            PermissionType permissionType = ShowForms.FactorFolder.CheckPermissionFactorType(_FMType);
            Utility.CheckPermission(permissionType, btnAdd, btnUp, btnDel, this, false);

        }

        void ShowHeader()
        {
            try
            {
                // Each case appends to the label text already there, so a second call would add
                // the type name twice. The chained assignment colours the label and the column
                // headers the same.
                switch (_FMType)
                {
                    case FacType.Kharid:
                        lblHeader.Text += "خريد";
                        lblHeader.BackColor =
                        gridFactor.ColumnHeadersDefaultCellStyle.BackColor = Color.MistyRose;
                        gridFactor.Columns["Anbar"].Visible = false;
                        break;
                    case FacType.Forosh:
                        lblHeader.Text += "فروش";
                        lblHeader.BackColor =
                        gridFactor.ColumnHeadersDefaultCellStyle.BackColor = Color.LightSkyBlue;
                        break;
                    case FacType.BargashtAzKharid:
                        lblHeader.Text += "برگشت از خرید";
                        lblHeader.BackColor =
                        gridFactor.ColumnHeadersDefaultCellStyle.BackColor = Color.PaleGoldenrod;
                        break;
                    case FacType.BargashtAzForosh:
                        lblHeader.Text += "برگشت از فروش";
                        lblHeader.BackColor =
                        gridFactor.ColumnHeadersDefaultCellStyle.BackColor = Color.MediumAquamarine;
                        break;
                    case FacType.Zayeat:
                        lblHeader.Text += "ضــایعــات";
                        lblHeader.BackColor =
                        gridFactor.ColumnHeadersDefaultCellStyle.BackColor = Color.BurlyWood;
                        gridFactor.Columns["Nesie"].Visible = false;
                        break;
                    case FacType.ForoshKhadamati:
                        lblHeader.BackColor
                            = gridFactor.ColumnHeadersDefaultCellStyle.BackColor = Color.LightSkyBlue;
                        lblHeader.Text += "فروش خدمـــاتی";
                        break;
                    case FacType.KharidKhadamati:
                        // KharidKhadamati changes only the text and keeps the default colours.
                        lblHeader.Text += "خرید خدمـــاتی";
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowHeader");
            }
        }
        /// <summary>
        /// Fills the courier combo only once. After the data source is set, later calls return at
        /// once.
        /// </summary>
        void ShowPersonelPeik()
        {
            if (cmbPeikPersonnel.DataSource != null)
                return;
            _RiseEvent = false;
            cmbPeikPersonnel.DisplayMember = "LNameFName";
            cmbPeikPersonnel.ValueMember = "PersonnelCode";
            DataTable dt = PersonnelCls.ShowPeik();
            DataRow dr;
            // A row with PersonnelCode -1 is put first, so index 0 stands for the whole list and
            // is selected by default.
            dr = dt.NewRow();
            dr["PersonnelCode"] = -1;
            dr["LNameFName"] = "همه";
            dt.Rows.InsertAt(dr, 0);
            cmbPeikPersonnel.DataSource = dt;
            cmbPeikPersonnel.SelectedIndex = 0;
            _RiseEvent = true;
        }
        /// <summary>
        /// Maps an invoice type to the permission that guards it. Any unlisted type, such as the
        /// two service types, falls to FactorForosh.
        /// </summary>
        public static PermissionType CheckPermissionFactorType(FacType fmType)
        {
            PermissionType permissionType = PermissionType.FactorForosh;
            switch (fmType)
            {
                case FacType.Forosh:
                    permissionType = PermissionType.FactorForosh;
                    break;
                case FacType.Kharid:
                    permissionType = PermissionType.FactorKharid;
                    break;
                case FacType.BargashtAzKharid:
                    permissionType = PermissionType.FactorBargashtAzKharid;
                    break;
                case FacType.BargashtAzForosh:
                    permissionType = PermissionType.FactorBargashtAzForosh;
                    break;
                case FacType.Zayeat:
                    permissionType = PermissionType.FactorZayeat;
                    break;
                case FacType.PreFac:
                    permissionType = PermissionType.FactorSefareshat;
                    break;
                default:
                    permissionType = PermissionType.FactorForosh;
                    break;
            }
            return permissionType;
        }
        /// <summary>
        /// Returns true only when the user has Show on the given permission. Otherwise it shows a
        /// warning and returns false.
        /// </summary>
        public static bool CheckPermission(PermissionType Type)
        {

            bool isTrue = false;
            if (Utility.CheckPermission(Type, "Show"))
            {
                isTrue = true;
            }
            else
                MyMessageBox.Show("شما به این قسمت از نرم افزار دسترسی ندارید!", "پیغام", MyMessageBox.Icon.Warning);
            return isTrue;
        }
        void ShowInsertFactor()
        {
            // Opens a non-modal FrmFactor for a new record of the current type. RefreshDgv is
            // hooked to ResetDataSource so this list reloads whenever that form raises it.
            FrmFactor frm = new FrmFactor(_FMType, null, true, null, false);
            frm.RefreshDgv += ResetDataSource;
            frm.Show();
        }
        /// <summary>
        /// The order of steps matters. The customer balance update reads CCode from the grid row at
        /// SelectedRow, so it must run before ResetDataSource rebuilds the grid.
        /// </summary>
        void DeleteFac(int FacCode)
        {
            FacCls.Delete(FacCode);
            SanadCls.UpdateBedBesCustomerWithSanad(Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["CCode"].Value));
            PakhshSellLineCls.DeleteVisitorFactor(FacCode);
            // محاسبه مجدد
            DataTable dt = FacDeletedCls.ShowFacList(FacCode);
            CalAvgBuyPriceFactor(dt);
            ResetDataSource();
        }
        /// <summary>
        /// For each part on the given lines, prices the current stock against purchase rows, in the
        /// order they come back, and saves the weighted average. For example, stock 10 with
        /// purchases (4 at 100) and (8 at 120) gives 400 + 6×120 = 1120, and 1120 / 10 = 112.
        /// </summary>
        private void CalAvgBuyPriceFactor(DataTable dt)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string PCode = Convert.ToString(dt.Rows[i]["Pcode"]);
                DataTable dtKharid = PartCls.ShowPartInFactorKharid(PCode);
                float TempCount = 0;
                float PreviousCount = 0;
                // All three counters start at the part's current stock. TempCount is the stock not
                // yet priced, and PreviousCount is what was left before the current purchase row.
                float existPart = TempCount = PreviousCount = PartCls.GetExistPart(PCode);
                List<long> Kharid = new List<long>();
                int r = 0;
                if (dtKharid.Rows.Count > 0)
                {
                    do
                    {
                        TempCount -= float.Parse(dtKharid.Rows[r]["Count"].ToString());
                        // When a purchase row holds more than the remaining stock, only the
                        // remaining PreviousCount units are priced at that row's price, and the
                        // loop stops after that row.
                        if (TempCount < 0)
                            Kharid.Add(Convert.ToInt64(dtKharid.Rows[r]["Price"]) * (Convert.ToInt64(PreviousCount)));
                        else
                            Kharid.Add(Convert.ToInt64(dtKharid.Rows[r]["Price"]) * (Convert.ToInt64(dtKharid.Rows[r]["Count"])));
                        r++;
                        PreviousCount = TempCount;
                    } while (r < dtKharid.Rows.Count && TempCount >= 0);

                }

                // Stock still unpriced after all purchase rows is valued at the part's stored
                // AvgBuyPrice. For example, stock 10 with one purchase of 4 at 100 gives 400 + 6 ×
                // AvgBuyPrice.
                if (TempCount > 0)
                {
                    DataTable part = PartCls.ShowInfoOnePart(PCode);
                    long AvgBuyPricePart = Convert.ToInt64(part.Rows[0]["AvgBuyPrice"]);
                    Kharid.Add((Convert.ToInt64(TempCount) * AvgBuyPricePart));
                }
                long Result = 0;
                // With no stock or no purchase rows, Result stays 0, and 0 is written as the
                // average. Otherwise the long sum is divided by the float stock and rounded by
                // Convert.ToInt64.
                if (existPart > 0 && dtKharid.Rows.Count > 0)
                    Result = Convert.ToInt64(Kharid.Sum() / existPart);
                PartCls.UpdateAvgBuyPrice(PCode, Result);
            }
        }
        /// <summary>
        /// After a yes, SelectedRow and the FacCode member are taken from the grid's current row,
        /// which may differ from the last clicked row. With no current row, nothing is deleted.
        /// </summary>
        void AskForDeleting()
        {
            if (MyMessageBox.Show("با حذف این سطر تمام چک ها و کارت خوان های ثبتی حذف خواهد شد .آیا ادامه میدهید ؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                if (gridFactor.CurrentRow != null)
                {
                    SelectedRow = gridFactor.CurrentRow.Index;
                    FacCode = Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["FacMaliCode"].Value);
                    DeleteFac(FacCode);
                }
            }
        }
        /// <summary>
        /// Builds a label from the name and mobile of the NodeLevel 1 node in the sell line linked
        /// to the given personnel code. If no sell line is found or a query fails, it returns an
        /// empty string.
        /// </summary>
        string GetLeaderForosh(int PersonnelCode)
        {
            string LikeForosh = "";
            try
            {
                string Query = "select sellLinecode from SellLineNode " +
                  " join facmali on facmali.PersonnelCode=SellLineNode.PersonnelCode" +
                  " where facmali.PersonnelCode=" + PersonnelCode;
                // ExecuteScalerMyQuery is used for one value. Only the first sell line code
                // returned is used, even if the join matches several rows.
                object sellLineCode = Connection.ExecuteScalerMyQuery(Query, null, "GetLeaderForosh");
                if (sellLineCode != null)
                {
                    Query = "select LnameFname+'-'+Mobile from SellLineNode" +
                        " join Personnel on Personnel.PersonnelCode=SellLineNode.PersonnelCode where NodeLevel=1 and " +
                        " SellLineCode=" + sellLineCode;
                    LikeForosh = "سرپرست فروش :" + (string)Connection.ExecuteScalerMyQuery(Query, null, "GetLeaderForosh");
                }
            }

            catch (Exception ey)
            {

                // Errors are shown in a plain MessageBox and not through ErrorHandler, and the
                // method still returns the label text built so far.
                MessageBox.Show(ey.Message);
            }
            return LikeForosh;
        }
    }
}
