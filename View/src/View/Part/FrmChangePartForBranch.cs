/*
 * Lets the user pick a price-change round, browse the goods for it in a grid filtered by
 * warehouse, group, subgroup, booth, primary substance and three search words, and send goods
 * flagged as updated to a branch dialog. Load fills every combo list first and attaches the filter
 * handlers after. Each filter change resets the paging state and calls ShowParts, which queries
 * ChangePriceCls.GetPartForChangePrice with the selected value of every combo and rebinds the
 * grid. Scrolling near the bottom raises the requested row count by 50 and queries again. All
 * handlers share the _IsRiseEvent guard and the paging flags _TopSelect, _isReload and _isShow.
 */
using Controller;
using jalneTix.App_Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View.Part.ChangePrice;

namespace View.Part
{
    /// <summary>
    /// The filter handlers are attached in Load rather than in InitializeComponent. The designer
    /// wires only the grid events, the search boxes, the buttons, Load and FormClosed.
    /// </summary>
    public class FrmChangePartForBranch : Form
    {
        #region props
        /// <summary>
        /// Starts true, so the first guarded call after Load runs. Each guarded method sets it
        /// false while it works and back to true at its end.
        /// </summary>
        bool _IsRiseEvent = true;
        /// <summary>
        /// While true, scrolling near the bottom fetches more rows. ShowParts clears it when a
        /// larger request adds no rows, and every filter reset sets it back to true.
        /// </summary>
        bool _isReload = true;
        /// <summary>
        /// Copied from the round's IsPriceChanged column and then into _isFromDB. Every other
        /// filter change sets it back to false.
        /// </summary>
        bool _IsAnyChange = false;
        /// <summary>
        /// Forces ShowParts to rebind even when the row count has not changed. Scrolling clears it
        /// and SetDisable sets it again.
        /// </summary>
        bool _isShow = true;
        /// <summary>
        /// Passed straight to GetPartForChangePrice as its stored-data switch.
        /// </summary>
        bool _isFromDB = false;
        /// <summary>
        /// Round table bound to CmbChangePrice. Its rows are read for ChangeType, IsPriceChanged
        /// and IsActive.
        /// </summary>
        DataTable _ChangePrice = null;
        /// <summary>
        /// Latest query result. It becomes the grid's DataSource only when ShowParts decides to
        /// rebind.
        /// </summary>
        DataTable _DtParts = null;
        /// <summary>
        /// Total number of rows requested, not a page size. It grows by 50 on each scroll fetch and
        /// goes back to 50 on every reset.
        /// </summary>
        int _TopSelect = 50;
        /// <summary>
        /// Base until a round is chosen. It decides the highlighted column, the source of
        /// FirstPlacePrice and the NewPrice header.
        /// </summary>
        PriceChangeType _ChangeType = PriceChangeType.Base;
        /// <summary>
        /// PCode and AnbarCode pairs that DgvChangePrice_DataSourceChanged marks with a check in
        /// the Selected column.
        /// </summary>
        List<PartChangePriceBranch> _PartChangePricies = null;
        /// <summary>
        /// The price column currently painted PapayaWhip, so that it can be reset to white when the
        /// round changes.
        /// </summary>
        DataGridViewTextBoxColumn _LastCol = null;
        /// <summary>
        /// Also the code handed to ChangePriceCls.SetEndChangePrice when a round is ended.
        /// </summary>
        long _SelectedChangePriceCode = -1;
        /// <summary>
        /// Created on the first keystroke and shared by all three search boxes, which use the same
        /// TextChanged handler.
        /// </summary>
        System.Windows.Threading.DispatcherTimer SearchTimer = null;
        #endregion

        public FrmChangePartForBranch()
        {
            // Builds the grid columns and combos and hooks the designer events (grid Scroll and
            // CellMouseClick, the search box key and text events, the buttons, Load and
            // FormClosed).
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes the form and End asks to end the current round. The handled keys return
        /// true, so the focused control does not also receive them.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
            }
            else if (keyData == Keys.F3)
            {

            }
            else if (keyData == Keys.End)
            {
                this.SetEndChangePrice();
            }
            else if (keyData == (Keys.Control | Keys.Space))
            {

            }
            else if (Interfaces.DefaultShortCuts(keyData, "", false))
            {

            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
            // F3 and Ctrl+Space take no action here but still return true, so the focused control
            // never sees them either.
            return true;
        }

        private void RbChoose_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Marks grid rows whose PCode and AnbarCode pair is in _PartChangePricies. Both values are
        /// compared as strings, and a null cell value would throw.
        /// </summary>
        private void DgvChangePrice_DataSourceChanged(object sender, EventArgs e)
        {
            // The grid rows are copied to a list once, so each pair below searches the same
            // snapshot.
            var Rows = DgvChangePrice.Rows.OfType<DataGridViewRow>().ToList();
            _PartChangePricies.ForEach(p =>
            {
                // Only the first grid row matching a pair gets the check, so two rows sharing a
                // PCode and AnbarCode would leave the second unmarked.
                var R = Rows.FirstOrDefault(k => k.Cells["PCode"].Value.ToString() == p.PCode.ToString() && k.Cells["AnbarCode"].Value.ToString() == p.AnbarCode.ToString());
                if (R != null)
                    R.Cells["Selected"].Value = "✓";
            });
        }

        private void FrmChangePartForBranch_Load(object sender, EventArgs e)
        {
            // Existence is refreshed before any list is filled, so the goods query sees current
            // stock.
            AnbarCls.RefreshExistence();
            // The round combo handler is attached before ShowChangePrice so that its initial
            // selection loads the grid. The other filter handlers are attached only after their
            // lists are filled, so filling those lists does not trigger queries.
            CmbChangePrice.SelectedIndexChanged += CmbChangePrice_SelectedIndexChanged;
            // Sizes the form to the screen's working area before any data is loaded.
            UISetting();
            ShowGPart();
            ShowAnbar();
            ShowGhorfeh();
            ShowPrimery();
            // Runs after the other lists are filled, because the round handler calls ShowParts,
            // which reads the selected value of every other combo. At this point the warehouse
            // combo is already on index 1 and the others are on "all".
            ShowChangePrice();
            CmbGhorfeh.SelectedIndexChanged += CmbGhorfeh_SelectedIndexChanged;
            CmbPrimary.SelectedIndexChanged += CmbPrimary_SelectedIndexChanged;
            cmbAnbar.SelectedIndexChanged += cmbAnbar_SelectedIndexChanged;
            cmbGPart.SelectedIndexChanged += cmbGPart_SelectedIndexChanged;
            cmbGSPart.SelectedIndexChanged += CmbGSPart_SelectedIndexChanged;
            // _ChangeType has been set by the round chosen during ShowChangePrice. SetColName is
            // called only here, so the header reflects the round selected at load.
            SetColName();
        }

        /// <summary>
        /// _IsRiseEvent is a shared reentrancy guard. Setting a DataSource or SelectedIndex inside
        /// a handler raises SelectedIndexChanged again, and the guard drops those nested calls
        /// instead of triggering a nested reload.
        /// </summary>
        private void CmbChangePrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            _IsRiseEvent = false;

            if (CmbChangePrice.SelectedValue != null)
            {
                // Both are always true inside this branch. The designer starts both disabled, so
                // the filters and search unlock only once a round is chosen.
                PanelMain1.Enabled = CmbChangePrice.SelectedValue != null;
                GbSearch.Enabled = CmbChangePrice.SelectedValue != null;
                // _SelectedChangePriceCode is passed to every query, and it stays -1 until a round
                // is picked.
                _SelectedChangePriceCode = Convert.ToInt64(CmbChangePrice.SelectedValue);
                var Row = _ChangePrice.Rows.OfType<DataRow>().FirstOrDefault(p => p["ChangePriceCode"].ToString() == _SelectedChangePriceCode.ToString());
                // The row is looked up by comparing codes as strings. If no row matches, Row is
                // null and these indexers throw.
                _ChangeType = (PriceChangeType)Row["ChangeType"];
                _IsAnyChange = Convert.ToBoolean(Row["IsPriceChanged"]);
                // For a round whose prices already changed, ShowParts asks for the stored data
                // (_isFromDB). Choosing any other filter sets this back to false.
                _isFromDB = _IsAnyChange;
                // Only one price column is highlighted at a time: the previous one is reset to
                // white before the column for the new type is marked.
                if (_LastCol != null)
                    _LastCol.DefaultCellStyle.BackColor = Color.White;
                switch (_ChangeType)
                {
                    case PriceChangeType.Buy:
                        // PapayaWhip marks the one price column that the chosen round changes.
                        // _LastCol remembers it for the reset above.
                        BuyPrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                        _LastCol = BuyPrice;
                        break;
                    case PriceChangeType.Customer:
                        CustomerPrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                        _LastCol = CustomerPrice;
                        break;
                    case PriceChangeType.Sell:
                        SellPrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                        _LastCol = SellPrice;
                        break;
                    case PriceChangeType.Base:
                        BasePrice.DefaultCellStyle.BackColor = Color.PapayaWhip;
                        _LastCol = BasePrice;
                        break;
                    default:
                        break;
                }
                // A new round restarts paging from the first 50 rows.
                _TopSelect = 50;
                // A new round may have more rows, so scrolling is allowed to fetch again.
                _isReload = true;
                ShowParts();
            }
            // Restored on both paths, including when no round value is selected.
            _IsRiseEvent = true;
        }

        private void CmbGSPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            _IsRiseEvent = false;
            // Resets the paging fields inline. Unlike SetDisable, it leaves NewPrice visibility
            // and _isShow as they are.
            _IsAnyChange = false;
            _isFromDB = false;
            _TopSelect = 50;
            _isReload = true;
            ShowParts();
            _IsRiseEvent = true;
        }

        private void CmbPrimary_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            _IsRiseEvent = false;
            // Reset first, so ShowParts starts from 50 rows and rebinds because _isShow is true.
            SetDisable();
            ShowParts();
            _IsRiseEvent = true;
        }

        private void CmbGhorfeh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            _IsRiseEvent = false;
            // Same reset-then-load order as the other filter handlers.
            SetDisable();
            ShowParts();
            _IsRiseEvent = true;
        }

        /// <summary>
        /// Resets the paging and reload state before a new filter query. NewPrice is hidden again
        /// because its values belong to the earlier view.
        /// </summary>
        void SetDisable()
        {
            _IsAnyChange = false;
            _isFromDB = false;
            NewPrice.Visible = false;
            _TopSelect = 50;
            _isReload = true;
            _isShow = true;
        }

        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
            // The designer sets StartPosition to Manual, and the size here fills the primary
            // screen's working area.
            Width = Screen.PrimaryScreen.WorkingArea.Width;
            Height = Screen.PrimaryScreen.WorkingArea.Height;

            Controller.ExtentionFunctions.TxtSearch(txtSearch, DgvChangePrice);
        }

        private void ShowChangePrice()
        {
            try
            {
                // ShowChangePrice returns at once if it is called from inside another guarded
                // handler, so the round list is not refreshed in that case.
                if (!_IsRiseEvent)
                    return;
                _IsRiseEvent = false;
                CmbChangePrice.DisplayMember = "NumberStr";
                CmbChangePrice.ValueMember = "ChangePriceCode";
                // Re-queried on every call, so rounds added or ended elsewhere appear after the
                // reload.
                _ChangePrice = ChangePriceCls.ShowChangePriceCombo();
                CmbChangePrice.DataSource = _ChangePrice;
                // Clearing the selection, then turning the guard back on before choosing a row,
                // makes the assignment below raise SelectedIndexChanged exactly once, and that
                // handler loads the goods.
                CmbChangePrice.SelectedIndex = -1;
                _IsRiseEvent = true;
                // With an empty round list the selection stays at -1, the handler never runs, and
                // no goods are loaded.
                if (CmbChangePrice.Items.Count > 0)
                {
                    // Prefers the active round. When none is active, it falls back to the first
                    // round in the list.
                    var Row = _ChangePrice.Rows.OfType<DataRow>().FirstOrDefault(p => Convert.ToBoolean(p["IsActive"]));
                    if (Row != null)
                        CmbChangePrice.SelectedValue = Convert.ToInt64(Row["ChangePriceCode"]);
                    else
                        CmbChangePrice.SelectedIndex = 0;
                }


            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام نمایش", ex, true, "ShowChangePrice");
            }
        }

        private void ShowGhorfeh()
        {
            try
            {

                if (!_IsRiseEvent)
                    return;
                _IsRiseEvent = false;

                CmbGhorfeh.ValueMember = "GhorfehCode";
                CmbGhorfeh.DisplayMember = "GhorfehName";
                // The guard is off, so binding and selecting below do not run the booth handler.
                DataTable tbl = ScaleCls.ShowScaleGhorfehInCombo();
                // The first row returned for the booth list is dropped and replaced by an "all"
                // row whose code is DBNull. DBNull is what the "no filter" value looks like
                // downstream.
                tbl.Rows.RemoveAt(0);
                DataRow newRow = tbl.NewRow();
                newRow["GhorfehCode"] = DBNull.Value;
                newRow["GhorfehName"] = "همه";
                tbl.Rows.InsertAt(newRow, 0);
                CmbGhorfeh.DataSource = tbl;
                // Index 0 is the inserted "all" row, so the first query has no booth filter.
                CmbGhorfeh.SelectedIndex = 0;
                _IsRiseEvent = true;
            }
            catch (Exception ex)
            {

                ErrorHandler.ShowError("خطا در هنگام نمایش", ex, true, "ShowGhorfeh");

            }
        }

        private void ShowPrimery()
        {
            try
            {
                if (!_IsRiseEvent)
                    return;
                _IsRiseEvent = false;
                CmbPrimary.ValueMember = "PrimarySubstanceCode";
                CmbPrimary.DisplayMember = "Name";
                DataTable tbl = GPartCls.ShowPrimeryInCombo();
                // Unlike the booth list, no returned row is removed here. The "all" row is only
                // prepended.
                DataRow newRow = tbl.NewRow();
                newRow["PrimarySubstanceCode"] = DBNull.Value;
                newRow["Name"] = "همه";
                tbl.Rows.InsertAt(newRow, 0);
                CmbPrimary.DataSource = tbl;
                CmbPrimary.SelectedIndex = 0;
                _IsRiseEvent = true;
            }
            catch (Exception ex)
            {

                ErrorHandler.ShowError("خطا در هنگام نمایش", ex, true, "ShowPrimery");

            }
        }

        private void ShowAnbar()
        {

            if (!_IsRiseEvent)
                return;
            _IsRiseEvent = false;
            cmbAnbar.ValueMember = "AnbarCode";
            cmbAnbar.DisplayMember = "AnbarName";
            // Same pattern as the other lists: a DBNull "all" row is put at index 0 before
            // binding.
            DataTable tbl = AnbarCls.ShowAnbarInCombo();
            DataRow newRow = tbl.NewRow();
            newRow["AnbarCode"] = DBNull.Value;
            newRow["AnbarName"] = "همه";
            tbl.Rows.InsertAt(newRow, 0);
            cmbAnbar.DataSource = tbl;
            // Index 1 starts on the first real warehouse rather than the "all" row at index 0.
            cmbAnbar.SelectedIndex = 1;
            _IsRiseEvent = true;
        }

        private void ShowGPart()
        {

            if (!_IsRiseEvent)
                return;
            _IsRiseEvent = false;
            cmbGPart.ValueMember = "GPartCode";
            cmbGPart.DisplayMember = "Name";
            DataTable tbl = GPartCls.ShowGPartInCombo();
            DataRow newRow = tbl.NewRow();
            newRow["GPartCode"] = DBNull.Value;
            newRow["Name"] = "همه";
            tbl.Rows.InsertAt(newRow, 0);
            cmbGPart.DataSource = tbl;
            // Index 0 is "all". The subgroup combo stays disabled with no DataSource, so its
            // SelectedValue reaches ShowParts as null.
            cmbGPart.SelectedIndex = 0;
            _IsRiseEvent = true;
        }

        /// <summary>
        /// Each keystroke restarts a 200 ms DispatcherTimer, so the search runs once typing pauses.
        /// The first keystroke only creates the timer; this assumes Utility.CreateDispatcherTimer
        /// starts it.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // While another guarded method is running, text changes do not start or restart the
            // search timer.
            if (!_IsRiseEvent)
                return;
            _IsRiseEvent = false;
            
            // On the first keystroke the timer is created with a 200 ms interval. Later keystrokes
            // restart the countdown.
            if(SearchTimer == null)
                SearchTimer = Utility.CreateDispatcherTimer(CalllBackSearch, new TimeSpan(0, 0, 0, 0, 200));
            else
            {
                SearchTimer.Stop();
                SearchTimer.Start();
            }        
         
            _IsRiseEvent = true;
        }

        void CalllBackSearch(object sender, EventArgs e)
        {
            // Stopped first so the timer fires once per pause rather than repeating.
            SearchTimer.Stop();
            
            // Each search is a new filter, so it restarts from 50 rows and forces a rebind.
            SetDisable();
            ShowParts();
        }

        private void txtChangeValue_KeyPress_Percent(object sender, KeyPressEventArgs e)
        {
        }

        private void txtChangeValue_KeyPress_Price(object sender, KeyPressEventArgs e)
        {
        }

        private void rbChangeType_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cmbGPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            _IsRiseEvent = false;
            // DBNull means "all" was picked. In that case the subgroup list is cleared and
            // disabled, because subgroups depend on a single group.
            if (cmbGPart.SelectedIndex != -1 && cmbGPart.SelectedValue != DBNull.Value)
            {
                SetDisable();
                cmbGSPart.DisplayMember = "Name";
                cmbGSPart.ValueMember = "GSPartCode";
                // The code goes through its string form before becoming an int.
                int GPartCode = Convert.ToInt32(cmbGPart.SelectedValue.ToString());
                DataTable tbl = GSPartCls.ShowGSPartInCombo(GPartCode);
                DataRow newRow = tbl.NewRow();
                newRow["GSPartCode"] = DBNull.Value;
                newRow["Name"] = "همه";
                tbl.Rows.InsertAt(newRow, 0);
                // The guard is off here, so binding the subgroup list does not run its handler.
                // ShowParts below reads the subgroup's first row, the DBNull "all" entry.
                cmbGSPart.DataSource = tbl;
                cmbGSPart.Enabled = true;
            }
            else
            {
                SetDisable();
                // With no DataSource the subgroup's SelectedValue is null when ShowParts reads it.
                cmbGSPart.DataSource = null;
                cmbGSPart.Enabled = false;
            }
            ShowParts();
            _IsRiseEvent = true;
        }

        private void cmbAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            _IsRiseEvent = false;
            SetDisable();
            ShowParts();
            _IsRiseEvent = true;
        }

        private void ShowParts()
        {
            // Only the designer columns show, each bound through its DataPropertyName.
            DgvChangePrice.AutoGenerateColumns = false;
            // Reloads from the first row every time: _TopSelect is a total count, not a page size,
            // so each scroll step asks for 50 more rows than before (50, 100, 150...) and rebinds
            // the whole table.
            _DtParts = ChangePriceCls.GetPartForChangePrice(_TopSelect, _SelectedChangePriceCode, cmbGPart.SelectedValue, cmbGSPart.SelectedValue, cmbAnbar.SelectedValue, CmbGhorfeh.SelectedValue, CmbPrimary.SelectedValue, _isFromDB, new TextBox[] { txtSearch, txtSearchSecond, txtSearchThird });
            // Rebinds only on a fresh load (_TopSelect back at 50), when the row count changed, or
            // when _isShow asks for it. A scroll fetch that returns no new rows clears _isReload,
            // so later scrolls to the bottom stop fetching.
            if ((_TopSelect == 50 || _DtParts.Rows.Count != DgvChangePrice.RowCount) || _isShow)
            {
                string ColName = "";
                switch (_ChangeType)
                {
                    case PriceChangeType.Buy:
                        // Buy maps to AvgBuyPrice, the same field the BuyPrice column is bound to.
                        ColName = "AvgBuyPrice";
                        break;
                    case PriceChangeType.Customer:
                        ColName = "CustomerPrice";
                        break;
                    case PriceChangeType.Sell:
                        ColName = "SellPrice";
                        break;
                    case PriceChangeType.Base:
                        ColName = "BasePrice";
                        break;
                    default:
                        break;
                }

                // FirstPlacePrice keeps the price as it stood when the round began. Rows that have
                // no stored value are filled from the column that matches the round's change type,
                // for example SellPrice for a Sell round.
                var Rows = _DtParts.Rows.OfType<DataRow>().ToList();
                Rows.ForEach(p =>
                {
                    // ColName stays empty for a change type outside the four cases, so indexing
                    // the row by it would throw for any row whose FirstPlacePrice is DBNull.
                    if (p["FirstPlacePrice"] == DBNull.Value)
                    {
                        p["FirstPlacePrice"] = p[ColName];
                    }
                });
                // Rebinding raises DataSourceChanged, but the designer does not attach
                // DgvChangePrice_DataSourceChanged to it.
                DgvChangePrice.DataSource = _DtParts;
            }
            else
                _isReload = false;

        }

        /// <summary>
        /// Space moves focus through the three search boxes in a cycle (first, second, third, then
        /// first again). Each box holds one search word, and KeyPress keeps the space out of the
        /// text.
        /// </summary>
        private void txtSearch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                var c = sender as Control;
                if (c.Name == txtSearch.Name)
                {
                    // Clears the selection in the box being left before focus moves on.
                    txtSearch.Select(0, 0);
                    txtSearchSecond.Focus();
                    txtSearchSecond.SelectAll();
                }
                else if (c.Name == txtSearchSecond.Name)
                {
                    txtSearchSecond.Select(0, 0);
                    txtSearchThird.Focus();
                    txtSearchThird.SelectAll();
                }
                else if (c.Name == txtSearchThird.Name)
                {
                    txtSearchThird.Select(0, 0);
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
            }
        }

        private void btnUp_Save_Click(object sender, EventArgs e)
        {
        }

        void SetColName()
        {
            switch (_ChangeType)
            {
                case PriceChangeType.Buy:
                    // Each of the four known types gets its own header. For any other type, the
                    // header keeps its designer text.
                    NewPrice.HeaderText = "قیمت جدید خرید";
                    break;
                case PriceChangeType.Customer:
                    NewPrice.HeaderText = "قیمت جدید مصرف کننده";
                    break;
                case PriceChangeType.Sell:
                    NewPrice.HeaderText = "قیمت جدید فروش";
                    break;
                case PriceChangeType.Base:
                    NewPrice.HeaderText = "قیمت جدید پایه";
                    break;
                default:
                    break;
            }
        }

        

        private void ChRound_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void BtnEndChangePrice_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// After a round ends, the round list is reloaded, which moves the selection to the active
        /// round or to the first one.
        /// </summary>
        void SetEndChangePrice()
        {
            if (MyMessageBox.Show($"آیا نوبت تغییر '{CmbChangePrice.Text}' پایان پذیرد؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                // Ends the round by its code only after the user answers Yes. A No answer leaves
                // everything unchanged.
                ChangePriceCls.SetEndChangePrice(_SelectedChangePriceCode);
                // Called from ProcessCmdKey, which does not hold the guard, so the reload runs.
                ShowChangePrice();
            }
        }

        private void DgvChangePrice_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void FrmChangePart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs once the form has closed, passing the form to Utility.ReleaseMemory.
            Utility.ReleaseMemory(this);
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            // Sends every goods row flagged as updated, whatever filters are set on the screen.
            // When nothing is flagged, no dialog opens.
            DataTable Dt = Connection.ExecuteMyQuery($"select * from part where isupdate=1", null, true);
            if (Dt != null && Dt.Rows.Count > 0)
            {
                // The whole flagged table goes to the dialog, not the rows shown in the grid.
                Controller.ShowForms.GlobalFolder.FrmShowBranchDialog(Dt);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAddChangePrice_Click(object sender, EventArgs e)
        {
            // Modal, so the refresh below waits until the dialog closes.
            FrmShowChangePrice Frm = new FrmShowChangePrice();
            Frm.ShowDialog();
            // The round list is refreshed after the dialog closes, so a round added there shows up
            // and is selected if it is active.
            this.ShowChangePrice();
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the space as handled keeps it out of the box. PreviewKeyDown has already
            // used it to move focus.
            if (e.KeyChar == ' ')
                e.Handled = true;
        }

        private void BtnChange_Click(object sender, EventArgs e)
        {
        }

        private void DgvChangePrice_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                if (!_IsRiseEvent)
                    return;
                _IsRiseEvent = false;
                // The content height is estimated from the first row's height times the row count,
                // so rows of differing height skew it. With no rows at all, Rows[0] throws and the
                // catch below shows the message.
                long TotalRowHeight = DgvChangePrice.Rows[0].Height * DgvChangePrice.RowCount;
                // Fetches more only once the scroll offset passes the content height minus the
                // grid height, that is, near the bottom, and only while the last fetch still added
                // rows.
                if (e.ScrollOrientation == ScrollOrientation.VerticalScroll && (TotalRowHeight - this.DgvChangePrice.Height) < this.DgvChangePrice.VerticalScrollingOffset && _isReload)
                {
                    // Example: the grid shows 50 rows. The next fetch asks for 100 and gets 80,
                    // and 80 differs from 50, so the grid rebinds. The fetch after that asks for
                    // 150 and gets 80 again; the count matches and _isShow is false, so _isReload
                    // is cleared and scrolling stops fetching until a filter reset.
                    _TopSelect += 50;
                    // Remembers the goods five rows above the end, so that after the full rebind
                    // the selection can be put back near where the user was scrolling; with fewer
                    // than five rows the first row is used.
                    int Ind = Math.Max(DgvChangePrice.RowCount - 5, 0);
                    // The goods code is kept as a string because the grid is rebound and the old
                    // row objects are replaced.
                    string PCode = DgvChangePrice.Rows[Ind].Cells["PCode"].Value.ToString();
                    // _isShow is cleared so that ShowParts rebinds only when the row count
                    // actually grew. SetDisable sets it back to true for every new filter.
                    _isShow = false;
                    ShowParts();
                    // Looked up by string comparison in the rebound rows. If the row is no longer
                    // present, the selection is left as the rebind set it.
                    var Row = DgvChangePrice.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["PCode"].Value.ToString() == PCode);
                    if (Row != null)
                    {
                        Row.Selected = true;
                        // CurrentCell is set to the first visible cell because PCode and AnbarCode
                        // are hidden columns. Setting it also scrolls the grid to that row.
                        DgvChangePrice.CurrentCell = Row.Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible);
                    }
                }
                // On an exception this line is skipped and _IsRiseEvent stays false, which
                // silences every guarded handler on the form from then on.
                _IsRiseEvent = true;
            }
            catch (Exception ex)
            {
                // Shows the full exception text in a plain message box rather than through
                // ErrorHandler.
                MessageBox.Show(ex.ToString());
            }
        }

        #region Designer
        /// <summary>
        /// Holds designer components so that Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid binds through DataPropertyName, with BuyPrice bound to AvgBuyPrice and RdifRow
        /// to Row. PCode and AnbarCode are hidden but read by the handlers. Selected has no
        /// DataPropertyName, so its check is set directly on the cell. PanelMain1, GbSearch and
        /// cmbGSPart start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChangePartForBranch));
            this.DgvChangePrice = new DataGridView();
            this.PCode = new DataGridViewTextBoxColumn();
            this.AnbarCode = new DataGridViewTextBoxColumn();
            this.RdifRow = new DataGridViewTextBoxColumn();
            this.AnbarName = new DataGridViewTextBoxColumn();
            this.GPartName = new DataGridViewTextBoxColumn();
            this.GSPartName = new DataGridViewTextBoxColumn();
            this.PCodeManual = new DataGridViewTextBoxColumn();
            this.PartName = new DataGridViewTextBoxColumn();
            this.Exist = new DataGridViewTextBoxColumn();
            this.FirstPlacePrice = new DataGridViewTextBoxColumn();
            this.SellPrice = new DataGridViewTextBoxColumn();
            this.CustomerPrice = new DataGridViewTextBoxColumn();
            this.BasePrice = new DataGridViewTextBoxColumn();
            this.BuyPrice = new DataGridViewTextBoxColumn();
            this.NewPrice = new DataGridViewTextBoxColumn();
            this.Selected = new DataGridViewTextBoxColumn();
            this.cmbGSPart = new ComboBox();
            this.cmbGPart = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.btnReturn = new MyButton();
            this.cmbAnbar = new ComboBox();
            this.label3 = new Label();
            this.myButton1 = new MyButton();
            this.txtSearch = new TextBox();
            this.GbSearch = new GroupBox();
            this.txtSearchThird = new TextBox();
            this.txtSearchSecond = new TextBox();
            this.CmbPrimary = new ComboBox();
            this.label6 = new Label();
            this.CmbGhorfeh = new ComboBox();
            this.label7 = new Label();
            this.CmbChangePrice = new ComboBox();
            this.label8 = new Label();
            this.PanelMain1 = new Panel();
            this.btnAddChangePrice = new MyButton();
            this.myButton2 = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.DgvChangePrice)).BeginInit();
            this.panel1.SuspendLayout();
            this.GbSearch.SuspendLayout();
            this.PanelMain1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DgvChangePrice
            // 
            this.DgvChangePrice.AllowUserToAddRows = false;
            this.DgvChangePrice.AllowUserToDeleteRows = false;
            this.DgvChangePrice.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.LightCyan;
            this.DgvChangePrice.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvChangePrice.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.DgvChangePrice.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvChangePrice.BackgroundColor = Color.White;
            this.DgvChangePrice.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvChangePrice.Columns.AddRange(new DataGridViewColumn[] {
            this.PCode,
            this.AnbarCode,
            this.RdifRow,
            this.AnbarName,
            this.GPartName,
            this.GSPartName,
            this.PCodeManual,
            this.PartName,
            this.Exist,
            this.FirstPlacePrice,
            this.SellPrice,
            this.CustomerPrice,
            this.BasePrice,
            this.BuyPrice,
            this.NewPrice,
            this.Selected});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DgvChangePrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvChangePrice.Location = new Point(0, 251);
            this.DgvChangePrice.Margin = new Padding(4);
            this.DgvChangePrice.MultiSelect = false;
            this.DgvChangePrice.Name = "DgvChangePrice";
            this.DgvChangePrice.RightToLeft = RightToLeft.Yes;
            this.DgvChangePrice.RowHeadersVisible = false;
            this.DgvChangePrice.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvChangePrice.ShowEditingIcon = false;
            this.DgvChangePrice.Size = new Size(1186, 428);
            this.DgvChangePrice.TabIndex = 7;
            this.DgvChangePrice.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DgvChangePrice_CellMouseClick);
            this.DgvChangePrice.Scroll += new ScrollEventHandler(this.DgvChangePrice_Scroll);
            // 
            // PCode
            // 
            this.PCode.DataPropertyName = "PCode";
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            // 
            // AnbarCode
            // 
            this.AnbarCode.DataPropertyName = "AnbarCode";
            this.AnbarCode.HeaderText = "AnbarCode";
            this.AnbarCode.Name = "AnbarCode";
            this.AnbarCode.Visible = false;
            // 
            // RdifRow
            // 
            this.RdifRow.DataPropertyName = "Row";
            dataGridViewCellStyle3.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.RdifRow.DefaultCellStyle = dataGridViewCellStyle3;
            this.RdifRow.FillWeight = 25F;
            this.RdifRow.HeaderText = "ردیف";
            this.RdifRow.Name = "RdifRow";
            this.RdifRow.ReadOnly = true;
            // 
            // AnbarName
            // 
            this.AnbarName.DataPropertyName = "AnbarName";
            this.AnbarName.FillWeight = 55F;
            this.AnbarName.HeaderText = "انبار";
            this.AnbarName.Name = "AnbarName";
            // 
            // GPartName
            // 
            this.GPartName.DataPropertyName = "GPartName";
            this.GPartName.FillWeight = 70F;
            this.GPartName.HeaderText = "گروه اصلی";
            this.GPartName.Name = "GPartName";
            this.GPartName.ReadOnly = true;
            this.GPartName.Visible = false;
            // 
            // GSPartName
            // 
            this.GSPartName.DataPropertyName = "GSPartName";
            this.GSPartName.FillWeight = 70F;
            this.GSPartName.HeaderText = "گروه فرعی";
            this.GSPartName.Name = "GSPartName";
            this.GSPartName.ReadOnly = true;
            this.GSPartName.Visible = false;
            // 
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "PCodeManual";
            dataGridViewCellStyle4.Font = new Font("B Yekan", 11.25F);
            this.PCodeManual.DefaultCellStyle = dataGridViewCellStyle4;
            this.PCodeManual.FillWeight = 60F;
            this.PCodeManual.HeaderText = "کد";
            this.PCodeManual.Name = "PCodeManual";
            this.PCodeManual.ReadOnly = true;
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "PartName";
            this.PartName.FillWeight = 80F;
            this.PartName.HeaderText = "نام کالا";
            this.PartName.Name = "PartName";
            this.PartName.ReadOnly = true;
            // 
            // Exist
            // 
            this.Exist.DataPropertyName = "Exist";
            this.Exist.FillWeight = 30F;
            this.Exist.HeaderText = "موجودی";
            this.Exist.Name = "Exist";
            this.Exist.ReadOnly = true;
            this.Exist.Visible = false;
            // 
            // FirstPlacePrice
            // 
            this.FirstPlacePrice.DataPropertyName = "FirstPlacePrice";
            dataGridViewCellStyle5.Font = new Font("B Yekan", 11.25F);
            dataGridViewCellStyle5.Format = "###,#";
            this.FirstPlacePrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.FirstPlacePrice.FillWeight = 85F;
            this.FirstPlacePrice.HeaderText = "قیمت در شروع تغییرات";
            this.FirstPlacePrice.Name = "FirstPlacePrice";
            // 
            // SellPrice
            // 
            this.SellPrice.DataPropertyName = "SellPrice";
            dataGridViewCellStyle6.Font = new Font("B Yekan", 11.25F);
            dataGridViewCellStyle6.Format = "###,#";
            this.SellPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.SellPrice.FillWeight = 70F;
            this.SellPrice.HeaderText = "قیمت فروش";
            this.SellPrice.Name = "SellPrice";
            this.SellPrice.ReadOnly = true;
            // 
            // CustomerPrice
            // 
            this.CustomerPrice.DataPropertyName = "CustomerPrice";
            dataGridViewCellStyle7.Font = new Font("B Yekan", 11.25F);
            dataGridViewCellStyle7.Format = "###,#";
            this.CustomerPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.CustomerPrice.FillWeight = 70F;
            this.CustomerPrice.HeaderText = "قیمت مصرف کننده";
            this.CustomerPrice.Name = "CustomerPrice";
            this.CustomerPrice.ReadOnly = true;
            // 
            // BasePrice
            // 
            this.BasePrice.DataPropertyName = "BasePrice";
            dataGridViewCellStyle8.Font = new Font("B Yekan", 11.25F);
            this.BasePrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.BasePrice.FillWeight = 70F;
            this.BasePrice.HeaderText = "قیمت پایه";
            this.BasePrice.Name = "BasePrice";
            this.BasePrice.ReadOnly = true;
            // 
            // BuyPrice
            // 
            this.BuyPrice.DataPropertyName = "AvgBuyPrice";
            dataGridViewCellStyle9.Font = new Font("B Yekan", 11.25F);
            dataGridViewCellStyle9.Format = "###,#";
            this.BuyPrice.DefaultCellStyle = dataGridViewCellStyle9;
            this.BuyPrice.FillWeight = 70F;
            this.BuyPrice.HeaderText = "قیمت خرید";
            this.BuyPrice.Name = "BuyPrice";
            this.BuyPrice.ReadOnly = true;
            // 
            // NewPrice
            // 
            this.NewPrice.DataPropertyName = "NewPrice";
            dataGridViewCellStyle10.BackColor = Color.NavajoWhite;
            dataGridViewCellStyle10.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.NewPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.NewPrice.FillWeight = 70F;
            this.NewPrice.HeaderText = "اختلاف";
            this.NewPrice.Name = "NewPrice";
            this.NewPrice.ReadOnly = true;
            this.NewPrice.Visible = false;
            // 
            // Selected
            // 
            this.Selected.FillWeight = 25F;
            this.Selected.HeaderText = "انتخاب";
            this.Selected.Name = "Selected";
            this.Selected.Visible = false;
            // 
            // cmbGSPart
            // 
            this.cmbGSPart.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbGSPart.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbGSPart.Enabled = false;
            this.cmbGSPart.FormattingEnabled = true;
            this.cmbGSPart.Location = new Point(262, 112);
            this.cmbGSPart.Margin = new Padding(4);
            this.cmbGSPart.Name = "cmbGSPart";
            this.cmbGSPart.Size = new Size(156, 32);
            this.cmbGSPart.TabIndex = 2;
            // 
            // cmbGPart
            // 
            this.cmbGPart.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbGPart.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbGPart.FormattingEnabled = true;
            this.cmbGPart.Location = new Point(262, 77);
            this.cmbGPart.Margin = new Padding(4);
            this.cmbGPart.Name = "cmbGPart";
            this.cmbGPart.Size = new Size(156, 32);
            this.cmbGPart.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(420, 118);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(73, 24);
            this.label2.TabIndex = 18;
            this.label2.Text = "گروه فرعی :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(420, 80);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(71, 24);
            this.label1.TabIndex = 17;
            this.label1.Text = "گروه اصلی :";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1186, 42);
            this.panel1.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(0, 0);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(1184, 40);
            this.label4.TabIndex = 0;
            this.label4.Text = "ارسال به شعبه";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = AnchorStyles.Top;
            this.btnReturn.BackColor = Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = ImageLayout.None;
            this.btnReturn.Cursor = Cursors.Hand;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            this.btnReturn.Location = new Point(517, 47);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(74, 40);
            this.btnReturn.TabIndex = 7;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbAnbar.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new Point(262, 41);
            this.cmbAnbar.Margin = new Padding(4);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new Size(156, 32);
            this.cmbAnbar.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(420, 44);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(37, 24);
            this.label3.TabIndex = 100;
            this.label3.Text = "انبار :";
            // 
            // myButton1
            // 
            this.myButton1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.myButton1.BackColor = Color.Azure;
            this.myButton1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myButton1.Cursor = Cursors.Hand;
            this.myButton1.FlatAppearance.BorderColor = Color.Teal;
            this.myButton1.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.myButton1.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.myButton1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.myButton1.ID = ((long)(-1));
            this.myButton1.ImageAlign = ContentAlignment.MiddleRight;
            this.myButton1.Location = new Point(1005, 44);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new Size(178, 40);
            this.myButton1.TabIndex = 6;
            this.myButton1.Text = "اعمال تغییر قیمت در کلاینت ها";
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtSearch.Font = new Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new Point(463, 23);
            this.txtSearch.Margin = new Padding(4, 8, 4, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(220, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyPress += new KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtSearch_PreviewKeyDown);
            // 
            // GbSearch
            // 
            this.GbSearch.Anchor = AnchorStyles.Top;
            this.GbSearch.Controls.Add(this.txtSearchThird);
            this.GbSearch.Controls.Add(this.txtSearchSecond);
            this.GbSearch.Controls.Add(this.txtSearch);
            this.GbSearch.Enabled = false;
            this.GbSearch.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.GbSearch.Location = new Point(227, 189);
            this.GbSearch.Name = "GbSearch";
            this.GbSearch.Size = new Size(694, 59);
            this.GbSearch.TabIndex = 4;
            this.GbSearch.TabStop = false;
            this.GbSearch.Text = "جستجو";
            // 
            // txtSearchThird
            // 
            this.txtSearchThird.AccessibleDescription = "کد";
            this.txtSearchThird.AccessibleName = "1";
            this.txtSearchThird.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtSearchThird.Font = new Font("B Nazanin", 11.25F);
            this.txtSearchThird.Location = new Point(8, 23);
            this.txtSearchThird.Margin = new Padding(4, 8, 4, 8);
            this.txtSearchThird.Name = "txtSearchThird";
            this.txtSearchThird.Size = new Size(220, 30);
            this.txtSearchThird.TabIndex = 2;
            this.txtSearchThird.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            this.txtSearchThird.KeyPress += new KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearchThird.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtSearch_PreviewKeyDown);
            // 
            // txtSearchSecond
            // 
            this.txtSearchSecond.AccessibleDescription = "کد";
            this.txtSearchSecond.AccessibleName = "1";
            this.txtSearchSecond.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtSearchSecond.Font = new Font("B Nazanin", 11.25F);
            this.txtSearchSecond.Location = new Point(235, 23);
            this.txtSearchSecond.Margin = new Padding(4, 8, 4, 8);
            this.txtSearchSecond.Name = "txtSearchSecond";
            this.txtSearchSecond.Size = new Size(220, 30);
            this.txtSearchSecond.TabIndex = 1;
            this.txtSearchSecond.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            this.txtSearchSecond.KeyPress += new KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearchSecond.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtSearch_PreviewKeyDown);
            // 
            // CmbPrimary
            // 
            this.CmbPrimary.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CmbPrimary.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbPrimary.FormattingEnabled = true;
            this.CmbPrimary.Location = new Point(21, 41);
            this.CmbPrimary.Margin = new Padding(4);
            this.CmbPrimary.Name = "CmbPrimary";
            this.CmbPrimary.Size = new Size(156, 32);
            this.CmbPrimary.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new Point(179, 44);
            this.label6.Margin = new Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 24);
            this.label6.TabIndex = 104;
            this.label6.Text = "مواد اولیه :";
            // 
            // CmbGhorfeh
            // 
            this.CmbGhorfeh.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CmbGhorfeh.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbGhorfeh.FormattingEnabled = true;
            this.CmbGhorfeh.Location = new Point(21, 5);
            this.CmbGhorfeh.Margin = new Padding(4);
            this.CmbGhorfeh.Name = "CmbGhorfeh";
            this.CmbGhorfeh.Size = new Size(156, 32);
            this.CmbGhorfeh.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new Point(179, 8);
            this.label7.Margin = new Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(42, 24);
            this.label7.TabIndex = 106;
            this.label7.Text = "غرفه :";
            // 
            // CmbChangePrice
            // 
            this.CmbChangePrice.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CmbChangePrice.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbChangePrice.FormattingEnabled = true;
            this.CmbChangePrice.Location = new Point(83, 46);
            this.CmbChangePrice.Margin = new Padding(4);
            this.CmbChangePrice.Name = "CmbChangePrice";
            this.CmbChangePrice.Size = new Size(156, 32);
            this.CmbChangePrice.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new Point(10, 49);
            this.label8.Margin = new Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(71, 24);
            this.label8.TabIndex = 108;
            this.label8.Text = "نوبت تغییر :";
            // 
            // PanelMain1
            // 
            this.PanelMain1.Controls.Add(this.cmbAnbar);
            this.PanelMain1.Controls.Add(this.label3);
            this.PanelMain1.Controls.Add(this.CmbGhorfeh);
            this.PanelMain1.Controls.Add(this.cmbGPart);
            this.PanelMain1.Controls.Add(this.label7);
            this.PanelMain1.Controls.Add(this.label1);
            this.PanelMain1.Controls.Add(this.label6);
            this.PanelMain1.Controls.Add(this.CmbPrimary);
            this.PanelMain1.Controls.Add(this.label2);
            this.PanelMain1.Controls.Add(this.cmbGSPart);
            this.PanelMain1.Enabled = false;
            this.PanelMain1.Location = new Point(0, 42);
            this.PanelMain1.Name = "PanelMain1";
            this.PanelMain1.RightToLeft = RightToLeft.Yes;
            this.PanelMain1.Size = new Size(501, 150);
            this.PanelMain1.TabIndex = 1;
            // 
            // btnAddChangePrice
            // 
            this.btnAddChangePrice.BackColor = Color.Transparent;
            this.btnAddChangePrice.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAddChangePrice.Cursor = Cursors.Hand;
            this.btnAddChangePrice.FlatAppearance.BorderSize = 0;
            this.btnAddChangePrice.FlatStyle = FlatStyle.Flat;
            this.btnAddChangePrice.Font = new Font("B Titr", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnAddChangePrice.ForeColor = Color.LightGray;
            this.btnAddChangePrice.ID = ((long)(-1));
            this.btnAddChangePrice.Image = jalneTix.Properties.Resources.add1;
            this.btnAddChangePrice.ImageAlign = ContentAlignment.MiddleRight;
            this.btnAddChangePrice.Location = new Point(244, 45);
            this.btnAddChangePrice.Name = "btnAddChangePrice";
            this.btnAddChangePrice.Size = new Size(34, 32);
            this.btnAddChangePrice.TabIndex = 107;
            this.btnAddChangePrice.Text = "    ";
            this.btnAddChangePrice.UseVisualStyleBackColor = false;
            this.btnAddChangePrice.Click += new EventHandler(this.btnAddChangePrice_Click);
            // 
            // myButton2
            // 
            this.myButton2.Anchor = AnchorStyles.Top;
            this.myButton2.BackColor = Color.WhiteSmoke;
            this.myButton2.BackgroundImageLayout = ImageLayout.None;
            this.myButton2.Cursor = Cursors.Hand;
            this.myButton2.FlatAppearance.BorderColor = Color.Teal;
            this.myButton2.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.myButton2.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.myButton2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.myButton2.ID = ((long)(-1));
            this.myButton2.ImageAlign = ContentAlignment.MiddleRight;
            this.myButton2.Location = new Point(1078, 106);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new Size(95, 40);
            this.myButton2.TabIndex = 109;
            this.myButton2.Text = "ارسال به شعب";
            this.myButton2.UseVisualStyleBackColor = false;
            this.myButton2.Click += new EventHandler(this.myButton2_Click);
            // 
            // FrmChangePartForBranch
            // 
            this.AutoScaleDimensions = new SizeF(10F, 24F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(1186, 682);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.btnAddChangePrice);
            this.Controls.Add(this.CmbChangePrice);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.DgvChangePrice);
            this.Controls.Add(this.PanelMain1);
            this.Controls.Add(this.GbSearch);
            this.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmChangePartForBranch";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.FormClosed += new FormClosedEventHandler(this.FrmChangePart_FormClosed);
            this.Load += new EventHandler(this.FrmChangePartForBranch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvChangePrice)).EndInit();
            this.panel1.ResumeLayout(false);
            this.GbSearch.ResumeLayout(false);
            this.GbSearch.PerformLayout();
            this.PanelMain1.ResumeLayout(false);
            this.PanelMain1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The goods grid. Its Scroll event drives paging, and its rows are keyed by the hidden
        /// PCode and AnbarCode cells.
        /// </summary>
        private DataGridView DgvChangePrice;
        private ComboBox cmbGSPart;
        private ComboBox cmbGPart;
        private Label label2;
        private Label label1;
        private Panel panel1;
        private Label label4;
        private MyButton btnReturn;
        private ComboBox cmbAnbar;
        private Label label3;
        private MyButton myButton1;
        private TextBox txtSearch;
        private GroupBox GbSearch;
        private ComboBox CmbPrimary;
        private Label label6;
        private ComboBox CmbGhorfeh;
        private Label label7;
        /// <summary>
        /// Round selector. Its value is ChangePriceCode and its display text is NumberStr, which
        /// also appears in the end-round question.
        /// </summary>
        private ComboBox CmbChangePrice;
        private Label label8;
        /// <summary>
        /// Holds the filter combos and is enabled only after a round is chosen.
        /// </summary>
        private Panel PanelMain1;
        private MyButton btnAddChangePrice;
        private TextBox txtSearchThird;
        private TextBox txtSearchSecond;
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn AnbarCode;
        private DataGridViewTextBoxColumn RdifRow;
        private DataGridViewTextBoxColumn AnbarName;
        private DataGridViewTextBoxColumn GPartName;
        private DataGridViewTextBoxColumn GSPartName;
        private DataGridViewTextBoxColumn PCodeManual;
        private DataGridViewTextBoxColumn PartName;
        private DataGridViewTextBoxColumn Exist;
        private DataGridViewTextBoxColumn FirstPlacePrice;
        private DataGridViewTextBoxColumn SellPrice;
        private DataGridViewTextBoxColumn CustomerPrice;
        private DataGridViewTextBoxColumn BasePrice;
        private DataGridViewTextBoxColumn BuyPrice;
        /// <summary>
        /// Starts hidden, and SetDisable hides it again on every filter change. Its header is set
        /// by SetColName.
        /// </summary>
        private DataGridViewTextBoxColumn NewPrice;
        /// <summary>
        /// Unbound check column that marks goods present in _PartChangePricies.
        /// </summary>
        private DataGridViewTextBoxColumn Selected;
        /// <summary>
        /// Opens the branch dialog with goods flagged as updated.
        /// </summary>
        private MyButton myButton2;
        #endregion
    }
}
