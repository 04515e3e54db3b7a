/*
 * A price-change screen built on the FrmChangePart layout. It loads parts into DgvChangePrice in
 * one of two modes: by a change round (CmbChangePrice, then ShowParts) or by a price label
 * (cmbPrice, then ShowPartByPrice). The filter combos and three search boxes narrow the rows.
 * BtnChange previews the new price per row from FirstPlacePrice, with optional rounding, and turns
 * on saving. SaveChangePrice applies ReturnPrice and MyRound to the chosen price field of every
 * selected or loaded part and hands the list to ChangePriceCls.UpdatePrice. Handlers share the
 * _IsRiseEvent guard, paging state in _TopSelect, _isShow and _isReload, and the _IsAnyChange flag
 * that gates saving.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View.Part.ChangePrice;
using View.Global;
using static Controller.ShowForms;
using Controller;
using static Controller.Enums;
using System.Windows.Threading;

namespace View.Part
{
    public partial class FrmChangePart : Form
    {
        /// <summary>
        /// Re-entrancy guard. Every handler that rebinds or resets combos clears it first, so the
        /// SelectedIndexChanged events those changes raise return at once. It is set back to true
        /// afterwards.
        /// </summary>
        bool _IsRiseEvent = true;
        /// <summary>
        /// Cleared when a paging reload returns no more rows than the grid already shows. While
        /// false, DgvChangePrice_Scroll stops asking for more rows; any filter change sets it back
        /// to true.
        /// </summary>
        bool _isReload = true;
        /// <summary>
        /// Gates saving. RefreshNewPrice and RoundPricies set it when a change value was entered;
        /// SetDisable clears it; CmbChangePrice_SelectedIndexChanged copies it from the round's
        /// IsPriceChanged column.
        /// </summary>
        bool _IsAnyChange = false;
        /// <summary>
        /// When true, the load methods rebind the grid even if the row count has not changed.
        /// SetDisable sets it; scroll paging and the save-all reload clear it.
        /// </summary>
        bool _isShow = true;
        /// <summary>
        /// Passed to both part queries and to UpdatePrice. It mirrors IsPriceChanged of the chosen
        /// round, and filter changes clear it.
        /// </summary>
        bool _isFromDB = false;
        /// <summary>
        /// Rows behind CmbChangePrice. The round handler looks up ChangeType and IsPriceChanged
        /// here by ChangePriceCode.
        /// </summary>
        DataTable _ChangePrice = null;
        /// <summary>
        /// Table most recently loaded into the grid. The save-all path builds its PartChangePrice
        /// list from these rows.
        /// </summary>
        DataTable _DtParts = null;
        /// <summary>
        /// Row count requested from the data layer. It starts at 50 and grows by 50 per scroll
        /// page; SaveChangePrice sets it to 0 before the reload whose rows it saves.
        /// </summary>
        int _TopSelect = 50;
        /// <summary>
        /// Decides which price field is changed and previewed. ShowParts, SaveChangePrice and
        /// SetColName all switch on it.
        /// </summary>
        ChangePrice.PriceChangeType _ChangeType = PriceChangeType.Base;
        /// <summary>
        /// Parts picked in choose mode, or every loaded part when saving in all mode. It stays null
        /// until RbChoose is first toggled or an all-rows save builds it.
        /// </summary>
        List<PartChangePrice> _PartChangePricies = null;
        /// <summary>
        /// Grid column currently tinted PapayaWhip. The round handler resets it to white before
        /// tinting the next one.
        /// </summary>
        DataGridViewTextBoxColumn _LastCol = null;
        /// <summary>
        /// Code of the active change round, -1 until one is picked. It is sent to
        /// GetPartForChangePrice, UpdatePrice and SetEndChangePrice.
        /// </summary>
        long _SelectedChangePriceCode = -1;
        int _SelectedPriceCode = -1;
        /// <summary>
        /// Debounce timer shared by the three search boxes. It is created on the first keystroke.
        /// </summary>
        DispatcherTimer SearchTimer = null;
        public FrmChangePart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes the form, F3 saves, End ends the round, and Ctrl+Space toggles the current
        /// row in choose mode. Other keys go to Interfaces.DefaultShortCuts, and only reach the
        /// base handler when that returns false. Because End is caught at form level, it never
        /// reaches the text boxes.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) this.Close();
            else if (keyData == Keys.F3) SaveChangePrice();
            else if (keyData == Keys.End) SetEndChangePrice();
            else if (keyData == (Keys.Space | Keys.Control) && RbChoose.Checked)
            {
                // Ctrl+Space only toggles rows in choose mode, where the Selected column is
                // visible.
                SelectRowForChange();
            }
            else if (!Interfaces.DefaultShortCuts(keyData, "", false))
                return base.ProcessCmdKey(ref msg, keyData);
            return true;
        }

        /// <summary>
        /// Toggles the ✓ mark on the current row and keeps _PartChangePricies in step. Marking adds
        /// a PartChangePrice built from the row's cells; unmarking removes the entry with the same
        /// PCode and AnbarCode.
        /// </summary>
        private void SelectRowForChange()
        {
            if (DgvChangePrice.CurrentRow != null)
            {
                long PCode = Convert.ToInt64(DgvChangePrice.CurrentRow.Cells["PCode"].Value);
                int AnbarCode = Convert.ToInt32(DgvChangePrice.CurrentRow.Cells["AnbarCode"].Value);
                // A null or non-✓ value means the row is not yet picked. Unmarking writes an empty
                // string, which also counts as not picked.
                if (DgvChangePrice.CurrentRow.Cells["Selected"].Value == null || DgvChangePrice.CurrentRow.Cells["Selected"].Value.ToString() != "✓")
                {
                    DgvChangePrice.CurrentRow.Cells["Selected"].Value = "✓";
                    // DBNull in Price1–5 and LastSellPrice becomes 0. DBNull in FirstPlacePrice
                    // becomes -1, which SaveChangePrice later replaces with the old value of the
                    // changed field. The four main prices are parsed without a DBNull check. The
                    // BuyPrice cell is bound to AvgBuyPrice.
                    _PartChangePricies.Add(new PartChangePrice
                    {
                        AnbarCode = AnbarCode,
                        PCode = PCode,
                        BuyPrice = long.Parse(DgvChangePrice.CurrentRow.Cells["BuyPrice"].Value.ToString()),
                        SellPrice = long.Parse(DgvChangePrice.CurrentRow.Cells["SellPrice"].Value.ToString()),
                        CustomerPrice = long.Parse(DgvChangePrice.CurrentRow.Cells["CustomerPrice"].Value.ToString()),
                        BasePrice = long.Parse(DgvChangePrice.CurrentRow.Cells["BasePrice"].Value.ToString()),
                        price1 = DgvChangePrice.CurrentRow.Cells["Price1"].Value == DBNull.Value ? 0 : Convert.ToInt64(DgvChangePrice.CurrentRow.Cells["Price1"].Value.ToString()),
                        price2 = DgvChangePrice.CurrentRow.Cells["Price2"].Value == DBNull.Value ? 0 : Convert.ToInt64(DgvChangePrice.CurrentRow.Cells["Price2"].Value.ToString()),
                        price3 = DgvChangePrice.CurrentRow.Cells["Price3"].Value == DBNull.Value ? 0 : Convert.ToInt64(DgvChangePrice.CurrentRow.Cells["Price3"].Value.ToString()),
                        price4 = DgvChangePrice.CurrentRow.Cells["Price4"].Value == DBNull.Value ? 0 : Convert.ToInt64(DgvChangePrice.CurrentRow.Cells["Price4"].Value.ToString()),
                        price5 = DgvChangePrice.CurrentRow.Cells["Price5"].Value == DBNull.Value ? 0 : Convert.ToInt64(DgvChangePrice.CurrentRow.Cells["Price5"].Value.ToString()),
                        LastSellPrice = DgvChangePrice.CurrentRow.Cells["LastSellPrice"].Value == DBNull.Value ? 0 : Convert.ToInt64(DgvChangePrice.CurrentRow.Cells["LastSellPrice"].Value.ToString()),
                        FirstPlacePrice = DgvChangePrice.CurrentRow.Cells["FirstPlacePrice"].Value == DBNull.Value ? -1 : Convert.ToInt64(DgvChangePrice.CurrentRow.Cells["FirstPlacePrice"].Value)
                    });
                    // If a preview is already shown, the new row gets its NewPrice at once, so it
                    // matches the rows computed by RefreshNewPrice.
                    if (_IsAnyChange)
                    {
                        long Price = Utility.ConvertCommaToPrice(DgvChangePrice.CurrentRow.Cells["FirstPlacePrice"].Value.ToString());
                        DgvChangePrice.CurrentRow.Cells["NewPrice"].Value = Utility.ConvertToPrice(ReturnPrice(Price));
                    }
                }
                else
                {
                    // Entries are matched on PCode plus AnbarCode, so the same part in two
                    // AnbarCode rows is tracked separately.
                    var x = _PartChangePricies.FirstOrDefault(p => p.PCode == PCode && p.AnbarCode == AnbarCode);
                    if (x != null) _PartChangePricies.Remove(x);
                    DgvChangePrice.CurrentRow.Cells["Selected"].Value = "";
                }
            }
        }

        /// <summary>
        /// Runs on both check and uncheck, since RbAll and RbChoose share a group box. Each switch
        /// starts a fresh selection list and shows or hides the Selected and NewPrice columns.
        /// </summary>
        private void RbChoose_CheckedChanged(object sender, EventArgs e)
        {
            Selected.Visible = RbChoose.Checked;
            NewPrice.Visible = RbChoose.Checked;
            _PartChangePricies = new List<PartChangePrice>();
            // The re-marking hook is attached only in choose mode. Detaching it on the way out
            // keeps it from piling up across repeated toggles.
            if (RbChoose.Checked) DgvChangePrice.DataSourceChanged += DgvChangePrice_DataSourceChanged;
            else DgvChangePrice.DataSourceChanged -= DgvChangePrice_DataSourceChanged;
        }

        /// <summary>
        /// The Selected column has no DataPropertyName, so a rebind rebuilds the rows without their
        /// ✓ marks. This puts the marks back for every picked part found among the new rows.
        /// </summary>
        private void DgvChangePrice_DataSourceChanged(object sender, EventArgs e)
        {
            var Rows = DgvChangePrice.Rows.OfType<DataGridViewRow>().ToList();
            _PartChangePricies.ForEach(p =>
            {
                // Keys are compared as strings, so a numeric cell value and the long stored in the
                // list still match.
                var Row = Rows.FirstOrDefault(k => k.Cells["PCode"].Value.ToString() == p.PCode.ToString() && k.Cells["AnbarCode"].Value.ToString() == p.AnbarCode.ToString());
                if (Row != null)
                    Row.Cells["Selected"].Value = "✓";
            });
        }

        /// <summary>
        /// Call order matters. cmbPrice's handler is hooked before ShowPrice, and ShowPrice clears
        /// _IsRiseEvent while binding, so that binding triggers no load. The filter handlers are
        /// hooked only after their combos are filled, so filling them triggers no part loads.
        /// </summary>
        private void FrmChangePart_Load(object sender, EventArgs e)
        {
            jalneTix.App_Data.AnbarCls.RefreshExistence();
            cmbPrice.SelectedIndexChanged += cmbPrice_SelectedIndexChanged;
            UISetting();
            // Empties the whole ChangePriceList table each time the form opens.
            Reset_ChangePriceList();
            ShowGPart();
            ShowAnbar();
            ShowGhorfeh();
            ShowPrice();
            ShowPMaker();
            ShowPrimery();
            ShowChangePrice();
            CmbGhorfeh.SelectedIndexChanged += CmbGhorfeh_SelectedIndexChanged;
            CmbPrimary.SelectedIndexChanged += CmbPrimary_SelectedIndexChanged;
            cmbAnbar.SelectedIndexChanged += cmbAnbar_SelectedIndexChanged;
            cmbGPart.SelectedIndexChanged += cmbGPart_SelectedIndexChanged;
            cmbGSPart.SelectedIndexChanged += CmbGSPart_SelectedIndexChanged;
            SetColName();
        }

        /// <summary>
        /// Same paging and rebind rule as ShowParts, but FirstPlacePrice defaults to the column
        /// picked in cmbPrice, not the round's change type.
        /// </summary>
        private void ShowDataSource()
        {
            DgvChangePrice.AutoGenerateColumns = false;
            _DtParts = jalneTix.App_Data.ChangePriceCls.GetPartForChangePrice(_TopSelect, _SelectedChangePriceCode, cmbGPart.SelectedValue, cmbGSPart.SelectedValue, cmbAnbar.SelectedValue, CmbGhorfeh.SelectedValue, CmbPrimary.SelectedValue, _isFromDB, new TextBox[] { txtSearch, txtSearchSecond, txtSearchThird });
            // Rebinds unless this is a paging fetch (top above 50) that came back with the row
            // count the grid already has, or _isShow forces it. Example: the first page shows 50
            // rows; the next page asks for 100 and gets 73, so it rebinds; the page after asks for
            // 150, still gets 73, skips the rebind and turns paging off.
            if ((_TopSelect != 50 && _DtParts.Rows.Count == DgvChangePrice.RowCount) == false || _isShow)
            {
                string ColName = "";

                switch (Convert.ToInt32(cmbPrice.SelectedValue))
                {
                    case 0:
                        ColName = "SellPrice";
                        break;
                    case 1:
                        ColName = "Price1";
                        break;
                    case 2:
                        ColName = "Price2";
                        break;
                    case 3:
                        ColName = "Price3";
                        break;
                    case 4:
                        ColName = "Price4";
                        break;
                    case 5:
                        ColName = "Price5";
                        break;
                    case 6:
                        ColName = "LastSellPrice";
                        break;
                }
                // Rows with no stored starting price take the current value of the compared
                // column, so the preview has a base for every row.
                _DtParts.Rows.OfType<DataRow>().ToList().ForEach(p =>
                {
                    if (p["FirstPlacePrice"] == DBNull.Value)
                    {
                        p["FirstPlacePrice"] = p[ColName];
                    }
                });
                DgvChangePrice.DataSource = _DtParts;
            }
            else
                _isReload = false;
        }

        /// <summary>
        /// Switching price labels clears cmbPMaker first, outside the guard. It then records the
        /// label code, sets _LastCol and _ChangeType, resets paging to the first 50 rows and
        /// reloads through ShowPartByPrice.
        /// </summary>
        private void cmbPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbPMaker.SelectedIndex = -1;
            if (_IsRiseEvent)
            {
                _IsRiseEvent = false;
                if (cmbPrice.SelectedValue != null)
                {
                    _SelectedPriceCode = Convert.ToInt32(cmbPrice.SelectedValue);
                    switch (_SelectedPriceCode)
                    {
                        case 0:
                            BuyPrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                            _LastCol = SellPrice;
                            _ChangeType = PriceChangeType.Sell;
                            break;
                        case 1:
                            CustomerPrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                            _LastCol = Price1;
                            _ChangeType = PriceChangeType.Price1;
                            break;
                        case 2:
                            SellPrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                            _LastCol = Price2;
                            _ChangeType = PriceChangeType.Price2;
                            break;
                        case 3:
                            BasePrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                            _LastCol = Price3;
                            _ChangeType = PriceChangeType.Price3;
                            break;
                        case 4:
                            BasePrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                            _LastCol = Price4;
                            _ChangeType = PriceChangeType.Price4;
                            break;
                        case 5:
                            BasePrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                            _LastCol = Price5;
                            _ChangeType = PriceChangeType.Price5;
                            break;
                        case 6:
                            BasePrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                            _LastCol = LastSellPrice;
                            _ChangeType = PriceChangeType.LastSellPrice;
                            break;
                    }
                    // A new label starts paging from the first page again and re-enables scroll
                    // loading.
                    _TopSelect = 50;
                    _isReload = true;
                    BtnEndChangePrice.Enabled = true;
                    ShowPartByPrice();
                }
                _IsRiseEvent = true;
            }
        }

        /// <summary>
        /// Binds the cmbPMaker list with no item selected, so no maker filter applies at first.
        /// </summary>
        private void ShowPMaker()
        {
            if (!_IsRiseEvent) return;
            _IsRiseEvent = false;
            cmbPMaker.ValueMember = "PMakerCode";
            cmbPMaker.DisplayMember = "PMakerName";
            DataTable dtPamaker = jalneTix.App_Data.PMakerCls.ShowAllPMaker();
            cmbPMaker.DataSource = dtPamaker;
            cmbPMaker.SelectedIndex = -1;
            _IsRiseEvent = true;
        }

        /// <summary>
        /// Builds the label list in memory. Code 0 is the sell price first, then each LabelPrice
        /// row with its own code, then the last-sell-price entry.
        /// </summary>
        private void ShowPrice()
        {
            if (!_IsRiseEvent) return;
            _IsRiseEvent = false;
            // Columns.Add without a type gives string columns. Codes come back as strings, and
            // callers turn them into numbers with Convert.ToInt32.
            DataTable dtPrice = new DataTable();
            dtPrice.Columns.Add("LabelName");
            dtPrice.Columns.Add("LabelCode");
            dtPrice.Rows.Add();
            dtPrice.Rows[0][0] = "قیمت فروش";
            dtPrice.Rows[0][1] = 0;
            int i = 1;
            foreach (DataRow DRPrice in jalneTix.App_Data.Connection.ExecuteMyQuery("select LabelCode,LabelName from LabelPrice", null, true, "ShowPrice").AsEnumerable())
            {
                dtPrice.Rows.Add();
                dtPrice.Rows[i][1] = DRPrice[0];
                dtPrice.Rows[i++][0] = DRPrice[1];
            }
            dtPrice.Rows.Add();
            dtPrice.Rows[i][0] = "آخرین قیمت فروش";
            // The trailing entry's code is i, the number of rows before it. With five LabelPrice
            // rows that is 6, which both switches map to LastSellPrice.
            dtPrice.Rows[i][1] = i;
            cmbPrice.DisplayMember = "LabelName";
            cmbPrice.ValueMember = "LabelCode";
            cmbPrice.DataSource = dtPrice;
            _IsRiseEvent = true;
        }

        private void Reset_ChangePriceList()
        {
            string query = "delete from ChangePriceList";
            jalneTix.App_Data.Connection.ExecuteMyQuery(query, null, true);
        }

        /// <summary>
        /// Shows the chosen round and its data. It enables the filter panels and search box, reads
        /// the round's ChangeType and IsPriceChanged, moves the column tint, resets paging and
        /// loads through ShowParts.
        /// </summary>
        private void CmbChangePrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsRiseEvent)
            {
                _IsRiseEvent = false;
                if (CmbChangePrice.SelectedValue != null)
                {
                    PanelMain1.Enabled = CmbChangePrice.SelectedValue != null;
                    PanelMain2.Enabled = PanelMain1.Enabled;
                    GbSearch.Enabled = PanelMain2.Enabled;
                    _SelectedChangePriceCode = Convert.ToInt64(CmbChangePrice.SelectedValue);
                    DataRow DrChangePrice = _ChangePrice.Rows.OfType<DataRow>().FirstOrDefault(p => p["ChangePriceCode"].ToString() == _SelectedChangePriceCode.ToString());
                    _ChangeType = (PriceChangeType)DrChangePrice["ChangeType"];
                    // A round that already changed prices starts with saving allowed, and asks the
                    // data layer for stored values through _isFromDB.
                    _IsAnyChange = Convert.ToBoolean(DrChangePrice["IsPriceChanged"]);
                    _isFromDB = _IsAnyChange;
                    // The previous highlight is cleared first. Only Buy, Customer, Sell and Base
                    // get a new tint; the other types leave no column tinted.
                    if (_LastCol != null)
                        _LastCol.DefaultCellStyle.BackColor = Color.White;
                    switch (_ChangeType)
                    {
                        case PriceChangeType.Buy:
                            BuyPrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                            _LastCol = BuyPrice;
                            break;
                        case PriceChangeType.Customer:
                            CustomerPrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                            _LastCol = CustomerPrice;
                            break;
                        case ChangePrice.PriceChangeType.Sell:
                            SellPrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                            _LastCol = SellPrice;
                            break;
                        case ChangePrice.PriceChangeType.Base:
                            BasePrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                            _LastCol = BasePrice;
                            break;
                    }
                    _TopSelect = 50;
                    _isReload = true;
                    BtnEndChangePrice.Enabled = true;
                    ShowParts();
                }
                _IsRiseEvent = true;
            }
        }

        /// <summary>
        /// Unlike the other filters, this one leaves NewPrice visible and _isShow as it is. It
        /// still clears the pending change, disables saving and reloads from the first page.
        /// </summary>
        private void CmbGSPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent) return;
            _IsRiseEvent = false;
            _IsAnyChange = false;
            _isFromDB = false;
            btnUp_Save.Enabled = false;
            _TopSelect = 50;
            _isReload = true;
            if (rbtnPrice.Checked) ShowPartByPrice();
            else ShowParts();
            _IsRiseEvent = true;
        }

        private void CmbPrimary_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent) return;
            _IsRiseEvent = false;
            SetDisable();
            if (rbtnPrice.Checked) ShowPartByPrice();
            else ShowParts();
            _IsRiseEvent = true;
        }

        private void CmbGhorfeh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent) return;
            _IsRiseEvent = false;
            SetDisable();
            if (rbtnPrice.Checked) ShowPartByPrice();
            else ShowParts();
            _IsRiseEvent = true;
        }

        /// <summary>
        /// Any filter or search change throws away the previewed prices. It hides NewPrice, blocks
        /// saving until BtnChange runs again, and forces a fresh first page of 50 rows.
        /// </summary>
        private void SetDisable()
        {
            _IsAnyChange = false;
            _isFromDB = false;
            btnUp_Save.Enabled = false;
            NewPrice.Visible = false;
            _TopSelect = 50;
            _isReload = true;
            _isShow = true;
        }

        /// <summary>
        /// Sizes the form to the primary screen's working area; StartPosition is Manual. Checking
        /// RBChangePricePercent fires rbChangeType_CheckedChanged, which sets the value label text.
        /// </summary>
        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
            // The permission check is given btnUp_Save.
            Utility.CheckPermission(PermissionType.ChangePart, null, btnUp_Save, null, this);
            Width = Screen.PrimaryScreen.WorkingArea.Width;
            Height = Screen.PrimaryScreen.WorkingArea.Height;
            RBChangePricePercent.Checked = true;
            ExtentionFunctions.TxtSearch(txtSearch, DgvChangePrice);
        }

        /// <summary>
        /// Rebinds CmbChangePrice with nothing selected, then turns the guard back on before
        /// picking a default round. The first row whose IsActive is true is picked, or else the
        /// first item. It runs again after a round ends and after the add dialog closes.
        /// </summary>
        private void ShowChangePrice()
        {
            try
            {
                if (_IsRiseEvent)
                {
                    _IsRiseEvent = false;
                    CmbChangePrice.DisplayMember = "NumberStr";
                    CmbChangePrice.ValueMember = "ChangePriceCode";
                    _ChangePrice = jalneTix.App_Data.ChangePriceCls.ShowChangePriceCombo();
                    CmbChangePrice.DataSource = _ChangePrice;
                    // Clearing the selection first means the default pick below is a real change
                    // of selection.
                    CmbChangePrice.SelectedIndex = -1;
                    _IsRiseEvent = true;
                    if (CmbChangePrice.Items.Count > 0)
                    {
                        // Despite the variable name, this finds the first row with IsActive true.
                        DataRow DRNotActive = _ChangePrice.Rows.OfType<DataRow>().FirstOrDefault(p => Convert.ToBoolean(p["IsActive"]));
                        if (DRNotActive != null)
                            CmbChangePrice.SelectedValue = Convert.ToInt64(DRNotActive["ChangePriceCode"]);
                        else
                            CmbChangePrice.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام نمایش", ex, true);
            }
        }

        /// <summary>
        /// Drops the first row returned by ShowScaleGhorfehInCombo and puts in its place a row
        /// whose GhorfehCode is DBNull. That row is selected at start.
        /// </summary>
        private void ShowGhorfeh()
        {
            try
            {
                if (_IsRiseEvent)
                {
                    _IsRiseEvent = false;
                    CmbGhorfeh.ValueMember = "GhorfehCode";
                    CmbGhorfeh.DisplayMember = "GhorfehName";
                    DataTable dt = jalneTix.App_Data.ScaleCls.ShowScaleGhorfehInCombo();
                    dt.Rows.RemoveAt(0);
                    DataRow DR = dt.NewRow();
                    DR["GhorfehCode"] = DBNull.Value;
                    DR["GhorfehName"] = "همه";
                    dt.Rows.InsertAt(DR, 0);
                    CmbGhorfeh.DataSource = dt;
                    CmbGhorfeh.SelectedIndex = 0;
                    _IsRiseEvent = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام نمایش", ex, true);
            }
        }

        /// <summary>
        /// Puts a row with a DBNull PrimarySubstanceCode ahead of the data-layer rows and selects
        /// it.
        /// </summary>
        private void ShowPrimery()
        {
            try
            {
                if (_IsRiseEvent)
                {
                    _IsRiseEvent = false;
                    CmbPrimary.ValueMember = "PrimarySubstanceCode";
                    CmbPrimary.DisplayMember = "Name";
                    DataTable dt = jalneTix.App_Data.GPartCls.ShowPrimeryInCombo();
                    DataRow DR = dt.NewRow();
                    DR["PrimarySubstanceCode"] = DBNull.Value;
                    DR["Name"] = "همه";
                    dt.Rows.InsertAt(DR, 0);
                    CmbPrimary.DataSource = dt;
                    CmbPrimary.SelectedIndex = 0;
                    _IsRiseEvent = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام نمایش", ex, true);
            }
        }

        /// <summary>
        /// Puts a DBNull row first but selects index 1, so loading starts on the first real
        /// AnbarCode entry. This needs the data layer to return at least one row.
        /// </summary>
        private void ShowAnbar()
        {
            if (!_IsRiseEvent) return;
            _IsRiseEvent = false;
            cmbAnbar.ValueMember = "AnbarCode";
            cmbAnbar.DisplayMember = "AnbarName";
            DataTable dt = jalneTix.App_Data.AnbarCls.ShowAnbarInCombo();
            DataRow DR = dt.NewRow();
            DR["AnbarCode"] = DBNull.Value;
            DR["AnbarName"] = "همه";
            dt.Rows.InsertAt(DR, 0);
            cmbAnbar.DataSource = dt;
            cmbAnbar.SelectedIndex = 1;
            _IsRiseEvent = true;
        }

        /// <summary>
        /// Puts a DBNull GPartCode row first and selects it. cmbGPart_SelectedIndexChanged treats
        /// DBNull as "no group" and leaves cmbGSPart disabled.
        /// </summary>
        private void ShowGPart()
        {
            if (!_IsRiseEvent) return;
            _IsRiseEvent = false;
            cmbGPart.ValueMember = "GPartCode";
            cmbGPart.DisplayMember = "Name";
            DataTable dt = jalneTix.App_Data.GPartCls.ShowGPartInCombo();
            DataRow DR = dt.NewRow();
            DR["GPartCode"] = DBNull.Value;
            DR["Name"] = "همه";
            dt.Rows.InsertAt(DR, 0);
            cmbGPart.DataSource = dt;
            cmbGPart.SelectedIndex = 0;
            _IsRiseEvent = true;
        }

        /// <summary>
        /// Shared by all three search boxes. After the timer exists, each change stops and restarts
        /// it, so the search runs only once typing pauses for 200 ms.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent) return;
            _IsRiseEvent = false;
            if (SearchTimer == null)
                SearchTimer = Utility.CreateDispatcherTimer(CalllBackSearch, new TimeSpan(0, 0, 0, 0, 200));
            else
            {
                SearchTimer.Stop();
                SearchTimer.Start();
            }
            _IsRiseEvent = true;
        }

        /// <summary>
        /// Stopping the timer makes the callback fire once per pause. SetDisable then resets paging
        /// before the reload for the active mode.
        /// </summary>
        void CalllBackSearch(object sender, EventArgs e)
        {
            SearchTimer.Stop();
            SetDisable();
            if (rbtnPrice.Checked) ShowPartByPrice();
            else ShowParts();
        }

        /// <summary>
        /// Lets through digits, control keys and a single '.'; a second '.' is refused.
        /// </summary>
        private void txtChangeValue_KeyPress_Percent(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != '.' || txtChangeValue.Text.Any(p => p == '.') == true);
        }

        /// <summary>
        /// Lets through digits, control keys and a single '-' anywhere in the text.
        /// </summary>
        private void txtChangeValue_KeyPress_Price(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && ((e.KeyChar != '-' || txtChangeValue.Text.Any(p => p == '-') == true)))
            {
                e.Handled = true;
            }
            else
                e.Handled = false;
        }

        /// <summary>
        /// Hooked only to the percent radio. It still runs on both choices, because checking the
        /// value radio unchecks this one.
        /// </summary>
        private void rbChangeType_CheckedChanged(object sender, EventArgs e)
        {
            if (RBChangePricePercent.Checked)
            {
                lblChangeType.Text = "درصد افزایش :";
            }
            else
            {
                lblChangeType.Text = "مقدار تغییر :";
            }
            txtChangeValue.Focus();
        }

        /// <summary>
        /// A real group (not index -1 and not the DBNull row) loads its GSPart list, with a DBNull
        /// row in front, and enables cmbGSPart. Otherwise cmbGSPart is emptied and disabled. Both
        /// paths then reload the grid once.
        /// </summary>
        private void cmbGPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsRiseEvent)
            {
                _IsRiseEvent = false;
                if (cmbGPart.SelectedIndex != -1 && cmbGPart.SelectedValue != DBNull.Value)
                {
                    SetDisable();
                    cmbGSPart.DisplayMember = "Name";
                    cmbGSPart.ValueMember = "GSPartCode";
                    int GPartCode = Convert.ToInt32(cmbGPart.SelectedValue.ToString());
                    DataTable dtGSpart = jalneTix.App_Data.GSPartCls.ShowGSPartInCombo(GPartCode);
                    DataRow DR = dtGSpart.NewRow();
                    DR["GSPartCode"] = DBNull.Value;
                    DR["Name"] = "همه";
                    dtGSpart.Rows.InsertAt(DR, 0);
                    // Binding happens while the guard is off, so CmbGSPart_SelectedIndexChanged
                    // does not run a second reload.
                    cmbGSPart.DataSource = dtGSpart;
                    cmbGSPart.Enabled = true;
                }
                else
                {
                    SetDisable();
                    cmbGSPart.DataSource = null;
                    cmbGSPart.Enabled = false;
                }
                if (rbtnPrice.Checked) ShowPartByPrice();
                else ShowParts();
                _IsRiseEvent = true;
            }
        }

        private void cmbAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent) return;
            _IsRiseEvent = false;
            SetDisable();
            if (rbtnPrice.Checked) ShowPartByPrice();
            else ShowParts();
            _IsRiseEvent = true;
        }

        /// <summary>
        /// Price-label mode. It loads through GetPartPrice, which takes no round code, with the
        /// same paging rule as ShowParts. Only the price column matching cmbPrice is shown, and
        /// FirstPlacePrice defaults to that column.
        /// </summary>
        private void ShowPartByPrice()
        {
            DgvChangePrice.AutoGenerateColumns = false;
            _DtParts = jalneTix.App_Data.ChangePriceCls.GetPartPrice(_TopSelect, cmbGPart.SelectedValue, cmbGSPart.SelectedValue, cmbAnbar.SelectedValue, CmbGhorfeh.SelectedValue, CmbPrimary.SelectedValue, _isFromDB, new TextBox[] { txtSearch, txtSearchSecond, txtSearchThird });
            if ((_TopSelect != 50 && _DtParts.Rows.Count == DgvChangePrice.RowCount) == false || _isShow)
            {
                string ColName = "";

                switch (Convert.ToInt32(cmbPrice.SelectedValue))
                {
                    case 0:
                        ColName = "SellPrice";
                        Visibility(ColName, cmbPrice.Text);
                        break;
                    case 1:
                        ColName = "Price1";
                        Visibility(ColName, cmbPrice.Text);
                        break;
                    case 2:
                        ColName = "Price2";
                        Visibility(ColName, cmbPrice.Text);
                        break;
                    case 3:
                        ColName = "Price3";
                        Visibility(ColName, cmbPrice.Text);
                        break;
                    case 4:
                        ColName = "Price4";
                        Visibility(ColName, cmbPrice.Text);
                        break;
                    case 5:
                        ColName = "Price5";
                        Visibility(ColName, cmbPrice.Text);
                        break;
                    case 6:
                        ColName = "LastSellPrice";
                        Visibility(ColName, cmbPrice.Text);
                        break;
                }
                _DtParts.Rows.OfType<DataRow>().ToList().ForEach(p =>
                {
                    if (p["FirstPlacePrice"] == DBNull.Value)
                    {
                        p["FirstPlacePrice"] = p[ColName];
                    }
                });
                DgvChangePrice.DataSource = _DtParts;
            }
            else
                _isReload = false;
        }

        /// <summary>
        /// Hides all seven candidate price columns, then shows the chosen one in red under the
        /// label's text. So exactly one of them is visible after each load in this mode.
        /// </summary>
        private void Visibility(string ColName, string header)
        {
            DgvChangePrice.Columns["Price1"].Visible = false;
            DgvChangePrice.Columns["Price2"].Visible = false;
            DgvChangePrice.Columns["Price3"].Visible = false;
            DgvChangePrice.Columns["Price4"].Visible = false;
            DgvChangePrice.Columns["Price5"].Visible = false;
            DgvChangePrice.Columns["SellPrice"].Visible = false;
            DgvChangePrice.Columns["LastSellPrice"].Visible = false;
            DgvChangePrice.Columns[ColName].Visible = true;
            DgvChangePrice.Columns[ColName].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            DgvChangePrice.Columns[ColName].HeaderText = header;
        }

        /// <summary>
        /// Change-round mode. It fetches up to _TopSelect parts for the active round and filters.
        /// Missing FirstPlacePrice values are filled from the column that _ChangeType edits, and
        /// the grid is rebound when the paging rule allows.
        /// </summary>
        private void ShowParts()
        {
            DgvChangePrice.AutoGenerateColumns = false;
            _DtParts = jalneTix.App_Data.ChangePriceCls.GetPartForChangePrice(_TopSelect, _SelectedChangePriceCode, cmbGPart.SelectedValue, cmbGSPart.SelectedValue, cmbAnbar.SelectedValue, CmbGhorfeh.SelectedValue, CmbPrimary.SelectedValue, _isFromDB, new TextBox[] { txtSearch, txtSearchSecond, txtSearchThird });
            if ((_TopSelect != 50 && _DtParts.Rows.Count == DgvChangePrice.RowCount) == false || _isShow)
            {
                string ColName = "";

                switch (_ChangeType)
                {
                    case ChangePrice.PriceChangeType.Buy:
                        // Buy maps to the AvgBuyPrice data column, the one the BuyPrice grid
                        // column is bound to.
                        ColName = "AvgBuyPrice";
                        break;
                    case ChangePrice.PriceChangeType.Customer:
                        ColName = "CustomerPrice";
                        break;
                    case ChangePrice.PriceChangeType.Sell:
                        ColName = "SellPrice";
                        break;
                    case ChangePrice.PriceChangeType.Base:
                        ColName = "BasePrice";
                        break;
                    case ChangePrice.PriceChangeType.Price1:
                        ColName = "Price1";
                        break;
                    case ChangePrice.PriceChangeType.Price2:
                        ColName = "Price2";
                        break;
                    case ChangePrice.PriceChangeType.Price3:
                        ColName = "Price3";
                        break;
                    case ChangePrice.PriceChangeType.Price4:
                        ColName = "Price4";
                        break;
                    case ChangePrice.PriceChangeType.Price5:
                        ColName = "Price5";
                        break;
                    case ChangePrice.PriceChangeType.LastSellPrice:
                        ColName = "LastSellPrice";
                        break;
                }
                _DtParts.Rows.OfType<DataRow>().ToList().ForEach(p =>
                {
                    if (p["FirstPlacePrice"] == DBNull.Value)
                    {
                        p["FirstPlacePrice"] = p[ColName];
                    }
                });
                DgvChangePrice.DataSource = _DtParts;
            }
            else
                _isReload = false;
        }

        /// <summary>
        /// Space cycles focus from txtSearch to txtSearchSecond to txtSearchThird and back to
        /// txtSearch, selecting all text in the target box. txtSearch_KeyPress stops the space
        /// itself from being typed.
        /// </summary>
        private void txtSearch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                var CurrentControl = sender as Control;
                if (CurrentControl.Name == txtSearch.Name)
                {
                    txtSearch.Select(0, 0);
                    txtSearchSecond.Focus();
                    txtSearchSecond.SelectAll();
                }
                else if (CurrentControl.Name == txtSearchSecond.Name)
                {
                    txtSearchSecond.Select(0, 0);
                    txtSearchThird.Focus();
                    txtSearchThird.SelectAll();
                }
                else if (CurrentControl.Name == txtSearchThird.Name)
                {
                    txtSearchThird.Select(0, 0);
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
            }
        }

        private void btnUp_Save_Click(object sender, EventArgs e)
        {
            SaveChangePrice();
        }

        /// <summary>
        /// Saving needs a preview first (_IsAnyChange) and the user's consent. It then computes new
        /// prices for the picked parts, writes them through UpdatePrice and closes the form.
        /// </summary>
        private void SaveChangePrice()
        {
            if (_IsAnyChange == false)
            {
                MyMessageBox.Show("مقداری تغییر نکرده است", "هشدار", MyMessageBox.Icon.Warning);
                txtChangeValue.Focus();
                return;
            }
            if (MyMessageBox.Show("آیا تغییرات قیمت روی کالاهای انتخابی اعمال شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                // In all mode, _TopSelect is set to 0 and _isShow cleared before ShowParts. The
                // list is then rebuilt from _DtParts, with the same DBNull defaults as
                // SelectRowForChange.
                if (RbAll.Checked)
                {
                    _isShow = false;
                    _TopSelect = 0;
                    ShowParts();
                    _PartChangePricies = _DtParts.Rows.OfType<DataRow>().ToList().Select(p => new PartChangePrice
                    {
                        AnbarCode = int.Parse(p["AnbarCode"].ToString()),
                        PCode = long.Parse(p["PCode"].ToString()),
                        BuyPrice = Convert.ToInt64(p["AvgBuyPrice"].ToString()),
                        SellPrice = Convert.ToInt64(p["SellPrice"].ToString()),
                        CustomerPrice = Convert.ToInt64(p["CustomerPrice"].ToString()),
                        BasePrice = Convert.ToInt64(p["BasePrice"].ToString()),
                        price1 = p["Price1"] == DBNull.Value ? 0 : Convert.ToInt64(p["Price1"].ToString()),
                        price2 = p["Price2"] == DBNull.Value ? 0 : Convert.ToInt64(p["Price2"].ToString()),
                        price3 = p["Price3"] == DBNull.Value ? 0 : Convert.ToInt64(p["Price3"].ToString()),
                        price4 = p["Price4"] == DBNull.Value ? 0 : Convert.ToInt64(p["Price4"].ToString()),
                        price5 = p["Price5"] == DBNull.Value ? 0 : Convert.ToInt64(p["Price5"].ToString()),
                        LastSellPrice = p["LastSellPrice"] == DBNull.Value ? 0 : Convert.ToInt64(p["LastSellPrice"].ToString()),
                        FirstPlacePrice = p["FirstPlacePrice"] == DBNull.Value ? -1 : Convert.ToInt64(p["FirstPlacePrice"])
                    }).ToList();
                }
                long _Base = 0;
                _Base = GetBase();
                // Each old value is kept in its *Old field before the change. Only the field
                // chosen by _ChangeType is recalculated, copied to NewPrice, and used as
                // FirstPlacePrice when that is still -1. The saved price starts from the field's
                // current value, while the preview column starts from FirstPlacePrice. Example: a
                // 10% change on SellPrice 123456 gives 135801; rounding down two digits gives
                // 135800.
                _PartChangePricies.ForEach(p =>
                {
                    p.BuyPriceOld = p.BuyPrice;
                    p.CustomerPriceOld = p.CustomerPrice;
                    p.SellPriceOld = p.SellPrice;
                    p.BasePriceOld = p.BasePrice;
                    p.price1Old = p.price1;
                    p.price2Old = p.price2;
                    p.price3Old = p.price3;
                    p.price4Old = p.price4;
                    p.price5Old = p.price5;
                    p.LastSellPriceOld = p.LastSellPrice;

                    switch (_ChangeType)
                    {
                        case ChangePrice.PriceChangeType.Buy:
                            p.BuyPrice = ReturnPrice(p.BuyPrice);
                            if (ChRound.Checked) p.BuyPrice = MyRound(_Base, p.BuyPrice);
                            p.NewPrice = p.BuyPrice;
                            if (p.FirstPlacePrice == -1) p.FirstPlacePrice = p.BuyPriceOld;
                            break;
                        case ChangePrice.PriceChangeType.Customer:
                            p.CustomerPrice = ReturnPrice(p.CustomerPrice);
                            if (ChRound.Checked) p.CustomerPrice = MyRound(_Base, p.CustomerPrice);
                            p.NewPrice = p.CustomerPrice;
                            if (p.FirstPlacePrice == -1) p.FirstPlacePrice = p.CustomerPriceOld;
                            break;
                        case ChangePrice.PriceChangeType.Sell:
                            p.SellPrice = ReturnPrice(p.SellPrice);
                            if (ChRound.Checked) p.SellPrice = MyRound(_Base, p.SellPrice);
                            p.NewPrice = p.SellPrice;
                            if (p.FirstPlacePrice == -1) p.FirstPlacePrice = p.SellPriceOld;
                            break;
                        case ChangePrice.PriceChangeType.Base:
                            p.BasePrice = ReturnPrice(p.BasePrice);
                            if (ChRound.Checked) p.BasePrice = MyRound(_Base, p.BasePrice);
                            p.NewPrice = p.BasePrice;
                            if (p.FirstPlacePrice == -1) p.FirstPlacePrice = p.BasePriceOld;
                            break;
                        case ChangePrice.PriceChangeType.Price1:
                            p.price1 = ReturnPrice(p.price1);
                            if (ChRound.Checked) p.price1 = MyRound(_Base, p.price1);
                            p.NewPrice = p.price1;
                            if (p.FirstPlacePrice == -1) p.FirstPlacePrice = p.price1Old;
                            break;
                        case ChangePrice.PriceChangeType.Price2:
                            p.price2 = ReturnPrice(p.price2);
                            if (ChRound.Checked) p.price2 = MyRound(_Base, p.price2);
                            p.NewPrice = p.price2;
                            if (p.FirstPlacePrice == -1) p.FirstPlacePrice = p.price2Old;
                            break;
                        case ChangePrice.PriceChangeType.Price3:
                            p.price3 = ReturnPrice(p.price3);
                            if (ChRound.Checked) p.price3 = MyRound(_Base, p.price3);
                            p.NewPrice = p.price3;
                            if (p.FirstPlacePrice == -1) p.FirstPlacePrice = p.price3Old;
                            break;
                        case ChangePrice.PriceChangeType.Price4:
                            p.price4 = ReturnPrice(p.price4);
                            if (ChRound.Checked) p.price4 = MyRound(_Base, p.price4);
                            p.NewPrice = p.price4;
                            if (p.FirstPlacePrice == -1) p.FirstPlacePrice = p.price4Old;
                            break;
                        case ChangePrice.PriceChangeType.Price5:
                            p.price5 = ReturnPrice(p.price5);
                            if (ChRound.Checked) p.price5 = MyRound(_Base, p.price5);
                            p.NewPrice = p.price5;
                            if (p.FirstPlacePrice == -1) p.FirstPlacePrice = p.price5Old;
                            break;
                        case ChangePrice.PriceChangeType.LastSellPrice:
                            p.LastSellPrice = ReturnPrice(p.LastSellPrice);
                            if (ChRound.Checked) p.LastSellPrice = MyRound(_Base, p.LastSellPrice);
                            p.NewPrice = p.LastSellPrice;
                            if (p.FirstPlacePrice == -1) p.FirstPlacePrice = p.LastSellPriceOld;
                            break;
                    }

                });
                // Up to 200 parts are written on the UI thread. Larger lists run in a delayed
                // callback while the modal PleaseWait dialog is shown, and the callback closes it
                // on the UI thread.
                if (_PartChangePricies.Count <= 200)
                    jalneTix.App_Data.ChangePriceCls.UpdatePrice(_SelectedChangePriceCode, _PartChangePricies, _ChangeType, _isFromDB);
                else
                {
                    PleaseWait frm = new PleaseWait();
                    Utility.CreateDealyCallBack((p) =>
                {
                    jalneTix.App_Data.ChangePriceCls.UpdatePrice(_SelectedChangePriceCode, _PartChangePricies, _ChangeType, _isFromDB);
                    if (InvokeRequired)
                        BeginInvoke(new Action(() => { frm.Close(); }));
                    else frm.Close();
                });
                    frm.ShowDialog();
                }
                Close();
            }
        }

        /// <summary>
        /// Fills NewPrice for every row loaded in the grid, from FirstPlacePrice through
        /// ReturnPrice. An empty or "0" change value leaves _IsAnyChange untouched, which is how
        /// BtnChange_Click notices bad input. Rows not yet paged in are computed later by the
        /// scroll handler.
        /// </summary>
        private void RefreshNewPrice()
        {
            if (txtChangeValue.Text.Trim() != "" && txtChangeValue.Text.Trim() != "0")
            {
                _IsAnyChange = true;
                for (int i = 0; i < DgvChangePrice.Rows.Count; i++)
                {
                    long price = Utility.ConvertCommaToPrice(DgvChangePrice.Rows[i].Cells["FirstPlacePrice"].Value.ToString());
                    DgvChangePrice.Rows[i].Cells["NewPrice"].Value = Utility.ConvertToPrice(ReturnPrice(price));
                }
                NewPrice.HeaderText = "قیمت جــــدید";
                NewPrice.Visible = true;
            }
        }

        /// <summary>
        /// Sets the NewPrice header for the four main change types at load; RefreshNewPrice later
        /// replaces it with a generic header.
        /// </summary>
        private void SetColName()
        {
            switch (_ChangeType)
            {
                case ChangePrice.PriceChangeType.Buy:
                    NewPrice.HeaderText = "قیمت جدید خرید";
                    break;
                case ChangePrice.PriceChangeType.Customer:
                    NewPrice.HeaderText = "قیمت جدید مصرف کننده";
                    break;
                case ChangePrice.PriceChangeType.Sell:
                    NewPrice.HeaderText = "قیمت جدید فروش";
                    break;
                case ChangePrice.PriceChangeType.Base:
                    NewPrice.HeaderText = "قیمت جدید پایه";
                    break;
            }
        }

        private long ReturnPrice(long price)
        {
            if (RBChangePricePercent.Checked)
            {
                return (long)((price * Convert.ToDouble(txtChangeValue.Text)) / 100) + price;
            }
            else
            {
                return price + Utility.ConvertCommaToPrice(txtChangeValue.Text);
            }
        }

        /// <summary>
        /// The rounding options are enabled together with the checkbox.
        /// </summary>
        private void ChRound_CheckedChanged(object sender, EventArgs e)
        {
            GbRound.Enabled = ChRound.Checked;
        }

        /// <summary>
        /// Rounds the NewPrice cells RefreshNewPrice just filled. BtnChange always recomputes from
        /// FirstPlacePrice first, so pressing it again does not round twice.
        /// </summary>
        private void RoundPricies()
        {
            try
            {
                if (ChRound.Checked && txtChangeValue.Text.Trim() != "")
                {
                    _IsAnyChange = true;
                    long _Base = GetBase();

                    DgvChangePrice.Rows.OfType<DataGridViewRow>().ToList().ForEach((p) =>
                    {
                        if (p.Cells["NewPrice"].Value != null)
                        {
                            long Newprice = Utility.ConvertCommaToPrice(p.Cells["NewPrice"].Value.ToString());
                            Newprice = MyRound(_Base, Newprice);
                            p.Cells["NewPrice"].Value = Utility.ConvertToPrice(Newprice);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام رند کردن مقادیر", ex, true);
            }
        }

        /// <summary>
        /// Returns 10 to the power of NUDRoundCount, whose minimum is 1. Example: 3 gives 1000.
        /// </summary>
        private long GetBase()
        {
            int Switch = Convert.ToInt32(NUDRoundCount.Value);
            long temp = 1;
            for (int i = 0; i < Switch; i++)
            {
                temp = temp * 10;
            }
            return temp;
        }

        private void BtnEndChangePrice_Click(object sender, EventArgs e)
        {
            SetEndChangePrice();
        }

        /// <summary>
        /// Asks for confirmation, quoting the round's display text. It then ends the round in the
        /// data layer and rebinds CmbChangePrice, which picks the next default round.
        /// </summary>
        private void SetEndChangePrice()
        {
            if (MyMessageBox.Show("آیا نوبت تغییر '" + CmbChangePrice.Text + "' پایان پذیرد؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                jalneTix.App_Data.ChangePriceCls.SetEndChangePrice(_SelectedChangePriceCode);
                ShowChangePrice();
            }
        }

        /// <summary>
        /// Integer division drops the last digits. Rounding down of 135801 with base 100 gives
        /// 135800. Rounding up always adds one unit, even when the value is already exact: 135800
        /// becomes 135900. Negative values are truncated toward zero.
        /// </summary>
        long MyRound(long _Base, long money)
        {
            money = money / _Base;
            if (RbUp.Checked) money = money + 1;
            money = money * _Base;
            return money;
        }

        /// <summary>
        /// Clicks on the header row (index -1) are ignored. A click in the Selected column toggles
        /// that row, just as Ctrl+Space does.
        /// </summary>
        private void DgvChangePrice_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1) return;
            if (e.ColumnIndex == Selected.Index) SelectRowForChange();
        }

        private void FrmChangePart_FormClosed(object sender, FormClosedEventArgs e)
        {
            Utility.ReleaseMemory(this);
        }

        /// <summary>
        /// Lists parts whose isupdate flag is 1 with their sell price (0 when none), and passes
        /// them to the branch dialog only when there is at least one row.
        /// </summary>
        private void myButton2_Click(object sender, EventArgs e)
        {
            DataTable dt = jalneTix.App_Data.Connection.ExecuteMyQuery(@"select part.pcode,isnull(pprice.sellprice,0) as sellprice from part 
left join pprice on pprice.pcode=part.pcode where part.isupdate=1", null, true);
            if (dt != null && dt.Rows.Count > 0)
            {
                ShowForms.GlobalFolder.FrmShowBranchDialog(dt);
            }
        }

        /// <summary>
        /// Switches to price-label mode. It unchecks the round radio and clears cmbPrice and every
        /// filter combo; each reset fires that combo's own handler while the guard is on.
        /// </summary>
        private void rbtnPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbtnPrice.Checked) return;
            CmbChangePrice.Enabled = false;
            cmbPrice.Enabled = true;
            rbtnChangePrice.Checked = false;
            cmbPrice.SelectedIndex = -1;
            cmbPMaker.SelectedIndex = -1;
            cmbGPart.SelectedIndex = -1;
            cmbGSPart.SelectedIndex = -1;
            CmbGhorfeh.SelectedIndex = -1;
            CmbPrimary.SelectedIndex = -1;
        }

        /// <summary>
        /// Switches back to round mode. Only the combos' enabled state changes; no filter is reset.
        /// </summary>
        private void rbtnChangePrice_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbtnChangePrice.Checked) return;
            CmbChangePrice.Enabled = true;
            cmbPrice.Enabled = false;
            rbtnPrice.Checked = false;
        }

        /// <summary>
        /// Reloads the current page for the active mode, then keeps only rows whose MadeIn equals
        /// the chosen maker code. The filter applies only to the rows paged in. When none match,
        /// CopyToDataTable throws on the empty sequence, and the empty catch leaves the unfiltered
        /// rows on screen.
        /// </summary>
        private void cmbPMaker_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(cmbPMaker.SelectedValue) == -1) return;
                DataTable dt = new DataTable();
                if (rbtnPrice.Checked) ShowPartByPrice();
                else ShowParts();
                dt = (DgvChangePrice.DataSource as DataTable).AsEnumerable().Where(p => Convert.ToInt32(p["MadeIn"]) == Convert.ToInt32(cmbPMaker.SelectedValue)).CopyToDataTable();
                if (dt != null && dt.Rows.Count > 0) DgvChangePrice.DataSource = dt;
                else DgvChangePrice.Rows.Clear();
            }
            catch (Exception)
            {
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the round editor as a modal dialog, then rebinds CmbChangePrice so new or edited
        /// rounds appear.
        /// </summary>
        private void btnAddChangePrice_Click(object sender, EventArgs e)
        {
            var frm = new View.Part.ChangePrice.FrmShowChangePrice();
            frm.ShowDialog();
            ShowChangePrice();
        }

        /// <summary>
        /// Swallows the space character, since PreviewKeyDown uses Space to move between the search
        /// boxes.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
                e.Handled = true;
        }

        /// <summary>
        /// Builds the preview, then rounds it. Saving is enabled only when the preview set
        /// _IsAnyChange; otherwise the value is rejected with a warning.
        /// </summary>
        private void BtnChange_Click(object sender, EventArgs e)
        {
            RefreshNewPrice();
            RoundPricies();
            if (!_IsAnyChange)
                MyMessageBox.Show("مقادیر صحیح نمی باشد", "هشدار", MyMessageBox.Icon.Warning);
            else
                btnUp_Save.Enabled = true;
        }

        /// <summary>
        /// Scroll paging. Content height is estimated as the first row's height times the row
        /// count. Once the vertical offset passes that height minus the grid height, up to 50 more
        /// rows are fetched. Example: 50 rows of 22 px in the 402 px grid load more once the offset
        /// passes 698. Paging always goes through ShowParts.
        /// </summary>
        private void DgvChangePrice_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                if (!_IsRiseEvent) return;
                _IsRiseEvent = false;
                long Height = DgvChangePrice.Rows[0].Height * DgvChangePrice.RowCount;
                if (e.ScrollOrientation == ScrollOrientation.VerticalScroll && Height - DgvChangePrice.Height < DgvChangePrice.VerticalScrollingOffset && _isReload)
                {
                    _TopSelect = _TopSelect + 50;
                    // Fifth row from the bottom, or the first row when fewer are loaded.
                    int All = Math.Max(DgvChangePrice.RowCount - 5, 0);
                    // The row's PCode is noted so the view can return to it after the rebind.
                    string PCode = DgvChangePrice.Rows[All].Cells["PCode"].Value.ToString();
                    // With _isShow cleared, ShowParts rebinds only if the fetch returned a
                    // different row count; otherwise it turns off further paging.
                    _isShow = false;
                    ShowParts();
                    var x = DgvChangePrice.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["PCode"].Value.ToString() == PCode);
                    if (x != null)
                    {
                        x.Selected = true;
                        // Moves the current cell to the first visible cell of the remembered row,
                        // since the rebind resets the current position.
                        DgvChangePrice.CurrentCell = x.Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible);
                    }
                    // New rows arrive without NewPrice, so an active preview is recomputed and
                    // rounded for the whole grid.
                    if (_IsAnyChange)
                    {
                        RefreshNewPrice();
                        RoundPricies();
                    }
                }
                _IsRiseEvent = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
