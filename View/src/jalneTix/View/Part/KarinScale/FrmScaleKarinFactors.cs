/*
 * Lists the invoices stored in a Karin WiFi scale's memory for a chosen Persian date and turns
 * selected ones into sell invoices. After connecting, picking a date sends single-slot requests
 * through GetFactor or GetFactorForNewDate. Their event handlers record a memory range for each
 * day in the selected scale's ScaleFactorDates, with _IsSecondTry choosing between creating a day
 * entry and moving its start back. GetFactors then lets the user pick part of that day's range,
 * reads it in bulk into _KarinTempe and merges the new invoices into _KarinFactorModels. That list
 * backs the grid, the tick marks and every save action. Each scale request is wrapped in a pair of
 * TogleTemperoryStop calls and a fixed sleep, and its handler is attached only for that window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.BaseTarazoo;
using Controller;
using View;
using View.Factor;
using DrabeRix;
using jalneTix.App_Data;

namespace jalneTix.View.Part.KarinScale
{
    public partial class FrmScaleKarinFactors : BaseTarazoo.FrmScaleFactors
    {
        /// <summary>
        /// Set in ConnentToScale from TarazooStatic.Tarazoo and used by every later scale request
        /// in this form.
        /// </summary>
        private App_Data.Tarazoo.KarinScale _KarinScale;

        /// <summary>
        /// Every invoice read from the scale so far, across all dates; the grid shows only those
        /// for _SelectedDate. Rows are matched to items by ID, which is the memory slot number, and
        /// each item's Selected flag drives the tick marks and the save buttons.
        /// </summary>
        List<MyFactorModel<FactorModel, FactorItemModel>> _KarinFactorModels = null;
        /// <summary>
        /// Receives the batch delivered by OnGetMultiFactorFromScale during one GetFactors call; it
        /// is replaced before each request and then merged into _KarinFactorModels.
        /// </summary>
        List<MyFactorModel<FactorModel, FactorItemModel>> _KarinTempe = null;

        /// <summary>
        /// Mode for the single-slot handlers: false means a reply creates the day's entry in
        /// ScaleFactorDates, true means it only moves that day's StartMemo back. The handlers reset
        /// it to false when a reply belongs to another day, and that ends the backward walk loops.
        /// </summary>
        bool _IsSecondTry = false;

        #region constructor
        public FrmScaleKarinFactors()
        {
            InitializeComponent();
            // The lists are created here so the grid and scale events never see null; ShowScales
            // fills _ScaleMemoryManages during Load.
            _KarinFactorModels = new List<MyFactorModel<FactorModel, FactorItemModel>>();
            _KarinTempe = new List<MyFactorModel<FactorModel, FactorItemModel>>();
            _ScaleMemoryManages = new List<ScaleMemoryManage>();
        }
        #endregion

        #region functions
        /// <summary>
        /// The scale keeps a two-digit Persian year, widened by its first digit as FrmScalePartKarin
        /// does: "96/05/31" becomes 1396/05/31 and "02/08/15" becomes 1402/08/15.
        /// </summary>
        static DateTime ScaleDate(string date)
        {
            return Utility.ConvertPersianToDateTime((date[0] == '9' ? "13" : "14") + date);
        }
        #region event functions
        private void FrmScaleKarinFactors_Load(object sender, EventArgs e)
        {
            // _TodayOnScale serves as "today" for the scale: dates after it are rejected, and it
            // decides when today's range must be re-read.
            _TodayOnScale = DateCls.GetDateNow();
            // Grid and date-box handlers return early while _IsRiseEvent is false, so it is turned
            // on before the scales are listed.
            _IsRiseEvent = true;
            ShowScales();
        }

        #region JustLiveEvent
        /// <summary>
        /// رویداد قبل از تغییر داده گرید و بعد از تغییر مشخصات
        /// مختص بعضی از ترازو ها
        /// </summary>
        protected override void SelectRow()
        {
            if (dgvFactors.CurrentRow != null)
            {
                // A row counts as selected when its Select cell holds the check mark; the model's
                // Selected flag and the hidden Selected column are updated together with it.
                if (dgvFactors.CurrentRow.Cells["Select"].Value != null && dgvFactors.CurrentRow.Cells["Select"].Value.ToString() == "✓")
                {
                    long FactorCode = Convert.ToInt64(dgvFactors.CurrentRow.Cells[FactorID.Name].Value);
                    MyFactorModel<FactorModel, FactorItemModel> MyFactor =
                        _KarinFactorModels.FirstOrDefault(p => p.ID.ToString() == FactorCode.ToString());
                    MyFactor.Selected = false;
                    dgvFactors.CurrentRow.Cells[Selected.Name].Value = MyFactor.Selected;
                    dgvFactors.CurrentRow.Cells["Select"].Value = "";
                }
                else
                {
                    // IsSaved is true when the invoice has a FacMaliCode (see ShowKarinFactors),
                    // and such invoices cannot be ticked.
                    if (Convert.ToBoolean(dgvFactors.CurrentRow.Cells[IsSaved.Name].Value))
                    {
                        MyMessageBox.Show("فاکتور قبلا ذخیره شده است", "", MyMessageBox.Icon.Info,
                            MyMessageBox.MessageType.OK);
                        return;
                    }

                    long FactorCode = Convert.ToInt64(dgvFactors.CurrentRow.Cells[FactorID.Name].Value);
                    MyFactorModel<FactorModel, FactorItemModel> MyFactor =
                        _KarinFactorModels.FirstOrDefault(p => p.ID.ToString() == FactorCode.ToString());
                    // An item with ProductCode "0" blocks selection; the message tells the user to
                    // correct the invoice in the shop sale form first.
                    if (MyFactor.Factor.Items.Any(p => p.ProductCode == "0")) {
                        MyMessageBox.Show("در اقلام فاکتور ، فروش متفرقه موجود است\nلطفا با ارسال فاکتور به منو فروشگاهی ، فاکتور را اصلاح کنید", "", MyMessageBox.Icon.Info,
                           MyMessageBox.MessageType.OK);
                        return;
                    }
                    MyFactor.Selected = true;
                    dgvFactors.CurrentRow.Cells[Selected.Name].Value = MyFactor.Selected;
                    dgvFactors.CurrentRow.Cells["Select"].Value = "✓";
                }
            }
        }
        /// <summary>
        /// Ticks every row that is neither saved nor holding a ProductCode "0" item, and records
        /// which kinds were skipped so one message at the end can report both.
        /// </summary>
        protected override void SelectAll()
        {
            bool AnyOkFactor = false;
            bool AnyMatafereghe = false;
            List<DataGridViewRow> Rows = dgvFactors.Rows.OfType<DataGridViewRow>().ToList();
            foreach (DataGridViewRow row in Rows)
            {
                long FactorCode = Convert.ToInt64(row.Cells[FactorID.Name].Value);
                MyFactorModel<FactorModel, FactorItemModel> MyFactor =
                    _KarinFactorModels.FirstOrDefault(p => p.ID.ToString() == FactorCode.ToString());
                // The saved check comes first, so a saved invoice that also has a ProductCode "0"
                // item counts only as saved.
                if (Convert.ToBoolean(row.Cells[IsSaved.Name].Value))
                    AnyOkFactor = true;
                else if (MyFactor.Factor.Items.Any(p => p.ProductCode == "0"))
                    AnyMatafereghe = true;
                else if (row.Cells["Select"].Value == null || row.Cells["Select"].Value.ToString() != "✓")
                {
                    MyFactor.Selected = true;
                    row.Cells[Selected.Name].Value = MyFactor.Selected;
                    row.Cells["Select"].Value = "✓";
                }

            }

            // The message is chosen by the mix of skipped rows: both kinds, only saved, or only
            // ProductCode "0".
            if (AnyMatafereghe && AnyOkFactor)
            {
                MyMessageBox.Show("بعضی از فاکتور ها قبلا ذخیره شده است\nو همچنین بعضی از فاکتور ها دارای فروش متفرقه است", "", MyMessageBox.Icon.Info,
                           MyMessageBox.MessageType.OK);
            }
            else if (AnyOkFactor)
            {
                MyMessageBox.Show("بعضی از فاکتور ها قبلا ذخیره شده است", "", MyMessageBox.Icon.Info,
                        MyMessageBox.MessageType.OK);
            }
            else if (AnyMatafereghe)
            {
                MyMessageBox.Show("بعضی از فاکتور ها دارای فروش متفرقه است", "", MyMessageBox.Icon.Info,
                        MyMessageBox.MessageType.OK);
            }
        }
        protected override void DeSelectAll()
        {
            List<DataGridViewRow> Rows = dgvFactors.Rows.OfType<DataGridViewRow>().ToList();
            foreach (DataGridViewRow row in Rows)
            {
                long FactorCode = Convert.ToInt64(row.Cells[FactorID.Name].Value);
                MyFactorModel<FactorModel, FactorItemModel> MyFactor =
                    _KarinFactorModels.FirstOrDefault(p => p.ID.ToString() == FactorCode.ToString());
                // Every row is cleared, including saved ones, so no invoice stays selected.
                MyFactor.Selected = false;
                row.Cells[Selected.Name].Value = MyFactor.Selected;
                row.Cells["Select"].Value = "";

            }

            // With nothing selected the two action buttons are greyed out here directly;
            // CellValueChanged would otherwise only update them for Select-column edits.
            btnSendToSellFactor.BackColor = btnSave.BackColor = Color.LightGray;
            btnSendToSellFactor.Enabled = btnSave.Enabled = false;

        }
        protected override void ConnentToScale()
        {
            // Captures the selected scale row for the background callback, which reads IP, port
            // and number from it.
            DataRow _ScaleRow = _SelectedScale;
            #region RunInThread
            try
            {
                lblStatus.Visible = true;
                lblStatus.Text = "وضعیت اتصال : قطع";
                lblStatus.ForeColor = Color.Red;
                // The form stays disabled until the callback closes the progress dialog and
                // re-enables it.
                Enabled = false;
                FrmShowProgressSimple Fsp = new FrmShowProgressSimple("تلاش برای اتصال", null);
                Utility.CreateDealyCallBack(p =>
                {
                    // The shared scale driver is created on demand for the current scale type
                    // before it is cast to KarinScale.
                    if (TarazooStatic.Tarazoo == null) TarazooStatic.GetByType(TarazooStatic.CurrentType);
                    _KarinScale = TarazooStatic.Tarazoo as App_Data.Tarazoo.KarinScale;
                    // Three cases by IP: no connection yet, so subscribe and start one; already
                    // connected, so update the state now; known but not connected, so only
                    // subscribe and let the connect event call IsConnected.
                    if (!_KarinScale.IsAny(_ScaleRow["IP"].ToString()))
                    {
                        _KarinScale.OnConnectKarinClientDelegate += Ks_OnConnectKarinClientDelegate;
                        _KarinScale.StartNewScale(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString(), Convert.ToInt32(_ScaleRow["Port"]), _ScaleRow, true);
                    }
                    else if (_KarinScale.IsConnected(_ScaleRow["IP"].ToString()))
                    {
                        IsConnected();
                    }
                    else
                        _KarinScale.OnConnectKarinClientDelegate += Ks_OnConnectKarinClientDelegate;
                    try
                    {
                        // The close is marshalled onto the dialog's thread; any exception from
                        // BeginInvoke is ignored.
                        Fsp.BeginInvoke(new MethodInvoker(() =>
                        {
                            Fsp.Close();
                            Enabled = true;
                        }));
                    }
                    catch
                    {

                    }


                });
                // ShowDialog blocks this method until the callback closes the dialog.
                Fsp.ShowDialog();

            }
            catch (Exception ex)
            {
                MyMessageBox.Show("خطا در هنگام اتصال به ترازو\n" + ex.Message + "\n FrmScalePart_Load\nFrmScalePart", "", MyMessageBox.Icon.Info,
                          MyMessageBox.MessageType.OK);
            }
            #endregion
        }
        protected override void ShowScales()
        {
            // Only scales of type Karin are listed.
            Scales = ScaleCls.GetScaleByType(App_Data.Tarazoo.WifiScaleType.Karin);
            CmbScales.DisplayMember = "ScaleName";
            CmbScales.ValueMember = "ScaleCode";
            CmbScales.DataSource = Scales;
            // Index -1 leaves the combo empty, so the user must pick a scale.
            CmbScales.SelectedIndex = -1;
            // One ScaleMemoryManage per scale row holds that scale's ScaleFactorDates, so day
            // ranges found for one scale are kept when the user switches to another.
            Scales.Rows.OfType<DataRow>().ToList().ForEach(p => _ScaleMemoryManages.Add(new ScaleMemoryManage() { Scale = p, ScaleCode = p["ScaleCode"].ToString() }));

            // The handler is attached after binding, so setting DataSource and SelectedIndex above
            // does not run it.
            CmbScales.SelectedIndexChanged += CmbScales_SelectedIndexChanged;

        }
        private void Ks_OnConnectKarinClientDelegate(string scaleIp, string scalePort)
        {
            // The IP and port are ignored; the handler only refreshes the connected state.
            IsConnected();
        }
        /// <summary>
        /// Reads the scale's last-memory value, which this code treats as one past the newest
        /// stored invoice. It then builds or extends the day entries in ScaleFactorDates.
        /// </summary>
        private void GetTodayLastFactor()
        {
            string MemoTodayOnScale = "";
            int IntMemoTodayOnScale = 0;
            int Counter = 0;
            // Up to four reads; the loop stops at the first reply that parses as an integer.
            while (Counter < 4)
            {
                MemoTodayOnScale = _KarinScale.GetLastFactorMemory(_SelectedScale["ScaleNumber"].ToString(), _SelectedScale["IP"].ToString());
                if (int.TryParse(MemoTodayOnScale, out IntMemoTodayOnScale))
                {
                    break;
                }
                Counter++;
            }
            // After four non-numeric replies the user is warned and ScaleFactorDates is left
            // untouched.
            if (MemoTodayOnScale == "" || !int.TryParse(MemoTodayOnScale, out IntMemoTodayOnScale))
            {
                MyMessageBox.Show("ارتباط برقرار نشده دوباره تلاش کنید", "هشدار", MyMessageBox.Icon.Warning,
                    MyMessageBox.MessageType.OK);
                return;
            }
            // On the first scan for this scale, the newest invoice is read in create mode, which
            // adds the day entries, and then the selected day's start is walked back.
            if (_SelectedScaleManage.ScaleFactorDates.Count == 0)
            {
                _IsSecondTry = false;
                // Example: a reply of "120" reads slot 119, the newest invoice.
                GetFactor((IntMemoTodayOnScale - 1).ToString());
                _IsSecondTry = true;
                var DFactor = _SelectedScaleManage.ScaleFactorDates.FirstOrDefault(p => p.DateFactors.Date == _SelectedDate.Date);
                // Each pass reads the slot just below StartMemo. The loop stops when the handler
                // clears _IsSecondTry (the slot is from another day), when StartMemo does not
                // move, or when it reaches 1.
                while (_IsSecondTry && DFactor != null && DFactor.StartMemo > 1)
                {
                    int PrevStart = DFactor.StartMemo;
                    GetFactor((DFactor.StartMemo - 1).ToString());
                    if (DFactor.StartMemo == PrevStart) break;
                }
            }
            else
            {
                // On later scans only today's entry can grow. Example: EndMemo 119 and a reply of
                // 123 give EndMemo 122, and IsAnyFactor is set.
                if (_SelectedDate.Date == _TodayOnScale.Date)
                {

                    var DFactor = _SelectedScaleManage.ScaleFactorDates.FirstOrDefault(p => p.DateFactors.Date == _TodayOnScale.Date);
                    if (IntMemoTodayOnScale - 1 > DFactor.EndMemo)
                    {
                        DFactor.EndMemo = IntMemoTodayOnScale - 1;
                        DFactor.IsAnyFactor = true;
                    }

                }
            }

        }
        private void GetFactor(string Memory)
        {
            // The handler is attached only for this one request. Because it is detached after the
            // one-second sleep, a reply that arrives later is not handled here.
            _KarinScale.OnGetFactorFromScale += _KarinScale_OnGetLastFactor;
            _KarinScale.TogleTemperoryStop();
            _KarinScale.GetFactor(_SelectedScale["ScaleNumber"].ToString(), Memory);
            System.Threading.Thread.Sleep(1000);
            _KarinScale.TogleTemperoryStop();
            _KarinScale.OnGetFactorFromScale -= _KarinScale_OnGetLastFactor;
        }

        /// <summary>
        /// Rebinding recreates the rows, so check marks are restored from the models' Selected
        /// flags, matched by FactorID. The status cell is then coloured lime for saved invoices and
        /// red with white text for unsaved ones.
        /// </summary>
        protected override void DgvFactors_DataSourceChanged(object sender, EventArgs e)
        {
            List<DataGridViewRow> Rows = dgvFactors.Rows.OfType<DataGridViewRow>().ToList();
            _KarinFactorModels.Where(p => p.Selected).ToList().ForEach(p =>
            {
                var Row = Rows.FirstOrDefault(j => j.Cells["FactorID"].Value.ToString() == p.ID.ToString());
                if (Row != null)
                    Row.Cells["Select"].Value = "✓";
            });
            Rows.ForEach(p =>
            {
                if (Convert.ToBoolean(p.Cells[IsSaved.Name].Value))
                {
                    p.Cells[Status.Name].Style.BackColor = Color.Lime;
                }
                else
                {
                    p.Cells[Status.Name].Style.BackColor = Color.Red;
                    p.Cells[Status.Name].Style.ForeColor = Color.White;

                }
            });

        }
        protected override void FrmGetFactor_Click(object sender, EventArgs e)
        {
            GetFactors();

        }
        /// <summary>
        /// Makes sure the selected date's memory range is known, lets the user choose a sub-range,
        /// reads it in bulk and adds new invoices to the grid.
        /// </summary>
        private void GetFactors()
        {
            bool NewDate = false;
            // With no day entries yet, GetTodayLastFactor builds them; NewDate stops the
            // last-memory value from being read a second time below.
            if (_SelectedScaleManage.ScaleFactorDates.Count == 0)
            {
                NewDate = true;
                GetTodayLastFactor();
            }

            var DayItem = _SelectedScaleManage.ScaleFactorDates.FirstOrDefault(p => p.DateFactors.Date == _SelectedDate.Date);
            // If no entry exists for the selected date, nothing is fetched and no message is
            // shown.
            if (DayItem == null) return;
            // For today the last memory is read again, so invoices added since the last scan are
            // included.
            if (!NewDate && DayItem.DateFactors.Date == _TodayOnScale.Date)
                GetTodayLastFactor();

            // Days filled in only to bridge a gap have IsAnyFactor false, and for them the user
            // gets this message.
            if (!DayItem.IsAnyFactor)
            {
                MyMessageBox.Show("در تاریخ انتخابی هیچ فاکتوری ذخیره نشده است", "", MyMessageBox.Icon.Info,
                               MyMessageBox.MessageType.OK);
                return;
            }
            // The range form gets the slot count and the last slot. Example: StartMemo 115 and
            // EndMemo 119 pass "5" and "119". A From of -1 means the user cancelled.
            FrmGetFactorRange FrmRange = new FrmGetFactorRange((DayItem.EndMemo - DayItem.StartMemo + 1).ToString(), DayItem.EndMemo.ToString(), App_Data.Tarazoo.WifiScaleType.Karin);
            FrmRange.ShowDialog();
            if (FrmRange.From == -1) return;
            int From = FrmRange.From;
            int Until = FrmRange.Until;
            Enabled = false;
            FrmShowProgressSimple fsp = null;

            // The progress dialog is shown from a delayed callback, because this thread goes on to
            // send the request; CloseFsp closes it later.
            Utility.CreateDealyCallBack(obj =>
            {
                fsp = new FrmShowProgressSimple("در حال دریافت فاکتور", _KarinScale);
                fsp.ShowDialog();
                try
                {
                    BeginInvoke(new MethodInvoker(() => { Enabled = true; }));
                }
                catch
                {
                }
            });
            _IsOk = false;
            _KarinScale.OnGetMultiFactorFromScale += _KarinScale_OnGetMultiFactorFromScale;
            _KarinScale.TogleTemperoryStop();
            _KarinTempe = new List<MyFactorModel<FactorModel, FactorItemModel>>();
            // The second argument is the difference Until - From. Example: From 115 and Until 119
            // send "115" and "4".
            _KarinScale.GetMultiFactorByRange(_SelectedScale["ScaleNumber"].ToString(), _SelectedScale["IP"].ToString(), From + "", (Until - From) + "");
            // Replies are collected for two seconds, and then the handler is detached.
            System.Threading.Thread.Sleep(2000);
            _KarinScale.TogleTemperoryStop();
            _KarinScale.OnGetMultiFactorFromScale -= _KarinScale_OnGetMultiFactorFromScale;
            Enabled = true;
            CloseFsp(fsp);

            if (_KarinTempe.Count > 0)
            {
                // Only invoices with a new pair of Number and date are added, so reading the same
                // range again creates no duplicates.
                List<MyFactorModel<FactorModel, FactorItemModel>> Faks = _KarinTempe.Where(p => !_KarinFactorModels.Any(k => k.Factor.Number == p.Factor.Number
                && ScaleDate(k.Factor.Date).Date == ScaleDate(p.Factor.Date).Date)).ToList();
                _KarinFactorModels.AddRange(Faks);
                ShowFactors();
            }

        }
        private void _KarinScale_OnGetMultiFactorFromScale(string scaleName, string scaleIp, List<FactorModel> factors)
        {
            try
            {
                // Each FactorModel is wrapped with ID set to its memory number. A MemoryNumber
                // that is not numeric throws inside ToList, so that event's whole batch is skipped
                // and the error is shown.
                _KarinTempe.AddRange(factors.Select(p =>
                {
                    MyFactorModel<FactorModel, FactorItemModel> MyFactor = new MyFactorModel<FactorModel, FactorItemModel>();
                    MyFactor.ID = Convert.ToInt32(p.MemoryNumber);
                    MyFactor.Factor = p;
                    MyFactor.Items = p.Items;
                    return MyFactor;
                }).ToList());
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا ", ex, true, "_KarinScale_OnGetMultiFactorFromScale");
            }
        }
        protected override void ShowFactors()
        {
            // Redraws from the full list; the date and radio filters are applied in
            // ShowKarinFactors.
            ShowKarinFactors(_KarinFactorModels);
        }
        private void ShowKarinFactors(List<MyFactorModel<FactorModel, FactorItemModel>> KarinFactorModels)
        {
            // While binding, _IsRiseEvent is false so CellValueChanged ignores the values written
            // into the rows.
            _IsRiseEvent = false;
            List<MyFactorModel<FactorModel, FactorItemModel>> NewDateKarinFactorModels = KarinFactorModels.Where(p => ScaleDate(p.Factor.Date).Date == _SelectedDate.Date).ToList();
            // Status rows are looked up for the selected date's invoices only; each row is matched
            // by memory number in the loop below.
            DataTable FactorStatus = ScaleCls.GetFactorStatus(NewDateKarinFactorModels, _SelectedScale["ScaleCode"].ToString(), null, null);
            List<DataRow> Rows = FactorStatus.Rows.OfType<DataRow>().ToList();
            NewDateKarinFactorModels.ForEach(p =>
            {
                // Trailing carriage returns are trimmed from MemoryNumber before it is compared
                // with the Memo column.
                var Row = Rows.FirstOrDefault(k => k["Memo"].ToString() == p.Factor.MemoryNumber.Trim('\r'));
                // FacMaliCode becomes an empty string when the status row has none, and the
                // filters and IsSaved treat empty as unsaved.
                p.FacMaliCode = Row["FacMaliCode"] != DBNull.Value ? Row["FacMaliCode"].ToString() : "";
                p.Status = Row["StatusStr"].ToString();
            });

            int Radif = 1;
            // Rows are sorted by the numeric invoice Number. Radif grows only for rows that pass
            // the filter, because Select runs after Where, so the row numbers stay consecutive.
            var data = NewDateKarinFactorModels.OrderBy(p => Convert.ToInt32(p.Factor.Number)).Where(p =>
              {
                  // RbAll shows every invoice, RbNotSaved only those with an empty FacMaliCode,
                  // and RbSaved only those with one.
                  if (RbAll.Checked == true || (!RbAll.Checked && RbNotSaved.Checked && p.FacMaliCode == "") ||
                      (!RbAll.Checked && RbSaved.Checked && p.FacMaliCode != ""))
                      return true;
                  return false;
              }).Select(p => new
              {
                  ردیف = Radif++,
                  شماره_کد_حافظه = p.Factor.MemoryNumber,
                  فاکتور_مالی = p.FacMaliCode,
                  نام_ترادزو = p.Factor.ScaleName,
                  تاریخ = p.Factor.Date,
                  زمان = p.Factor.Time,
                  شماره = p.Factor.Number,
                  تعداد_اقلام = p.Items.Count,
                  وضعیت = p.Status,
                  IsSaved = p.FacMaliCode != "",
                  Selected = p.Selected,
              }).ToList();
            //بستن رویداد تغییر داده گرید
            dgvFactors.AutoGenerateColumns = false;
            // AutoGenerateColumns is off, so the grid's own columns pick up the anonymous type's
            // properties by name.
            dgvFactors.DataSource = data;
            _IsRiseEvent = true;
        }

        private void _KarinScale_OnGetLastFactor(string scaleName, string scaleIp, FactorModel factor)
        {
            try
            {
                var ScaleManage = _SelectedScaleManage;
                // In walk-back mode a reply only moves the selected day's StartMemo back. A reply
                // from another day clears _IsSecondTry, which stops the caller's loop.
                if (_IsSecondTry)
                {
                    // ScaleDate turns the scale's short Persian year into a full one before
                    // conversion.
                    if (ScaleDate(factor.Date).Date == _SelectedDate.Date)
                    {
                        var DFactor = _SelectedScaleManage.ScaleFactorDates.FirstOrDefault(p => p.DateFactors.Date == _SelectedDate.Date);
                        // The code takes Number as the invoice's place in its day. Example: slot
                        // 119 with Number 5 gives 114, so StartMemo is 115 and the day holds slots
                        // 115 to 119.
                        int Start = Convert.ToInt32(factor.MemoryNumber) - Convert.ToInt32(factor.Number);
                        // Values of 0 or less are clamped so StartMemo is never below 1.
                        DFactor.StartMemo = Start > 0 ? Start + 1 : 1;
                    }
                    else
                        _IsSecondTry = false;
                }
                else
                {
                    // In create mode the reply is the newest stored invoice; if it falls on the
                    // selected date, it becomes that day's entry.
                    if (ScaleDate(factor.Date).Date == _SelectedDate.Date)
                    {
                        var ScaleFactorDate = new ScaleFactorDate()
                        {
                            DateFactors = _SelectedDate.Date,
                            DateStr = factor.Date,
                            EndMemo = Convert.ToInt32(factor.MemoryNumber),
                            StartMemo = Convert.ToInt32(factor.MemoryNumber) - Convert.ToInt32(factor.Number),
                            IsAnyFactor = true
                        };
                        ScaleFactorDate.StartMemo = ScaleFactorDate.StartMemo > 0 ? ScaleFactorDate.StartMemo + 1 : 1;
                        ScaleManage.ScaleFactorDates.Add(ScaleFactorDate);
                    }
                    else if (ScaleDate(factor.Date).Date != _SelectedDate.Date)
                    {
                        // When the scale's latest invoice is from a day before the one selected,
                        // every day between them gets an entry with StartMemo one above EndMemo,
                        // an empty range; IsAnyFactor stays false for these.
                        DateTime TempDate = _SelectedDate.Date;
                        DateTime RealDate = ScaleDate(factor.Date).Date;

                        // Days are counted only when the scale's date is earlier than the selected
                        // one. Example: selected the 10th, newest invoice on the 7th, so MostFile
                        // is 3 and empty entries are added for the 10th, 9th and 8th. A later
                        // scale date gives 0 and no filler entries.
                        int MostFile = RealDate.Date < _SelectedDate.Date ? (int)(_SelectedDate.Date - RealDate.Date).TotalDays : 0;
                        while (MostFile != 0)
                        {
                            ScaleManage.ScaleFactorDates.Add(new ScaleFactorDate()
                            {
                                DateFactors = TempDate,
                                DateStr = Utility.ConvertToPersianDate(TempDate),
                                EndMemo = Convert.ToInt32(factor.MemoryNumber),
                                StartMemo = Convert.ToInt32(factor.MemoryNumber) + 1,
                            });
                            MostFile--;
                            TempDate = TempDate.AddDays(-1).Date;
                        }
                        // After the fillers, the day that actually holds the newest invoice gets
                        // its real range, computed the same way as above.
                        var ScaleFactorDate = new ScaleFactorDate()
                        {
                            DateFactors = RealDate,
                            DateStr = factor.Date,
                            EndMemo = Convert.ToInt32(factor.MemoryNumber),
                            StartMemo = Convert.ToInt32(factor.MemoryNumber) - Convert.ToInt32(factor.Number),
                            IsAnyFactor = true
                        };
                        ScaleFactorDate.StartMemo = ScaleFactorDate.StartMemo > 0 ? ScaleFactorDate.StartMemo + 1 : 1;
                        ScaleManage.ScaleFactorDates.Add(ScaleFactorDate);
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا ", ex, true, "_KarinScale_OnGetLastFactor");
            }
        }
        #endregion
        #region Just Access Event
        #region rbs Checked Changed
        private void Radio_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton r = sender as RadioButton;
            // Changing a radio raises this event for both the old and the new button; only the
            // checked one redraws, so the grid is rebuilt once.
            if (r.Checked == true)
                ShowFactors();
        }
        #endregion
        protected override void btnSendToSellFactor_Click(object sender, EventArgs e)
        {
            // Each selected invoice opens its own minimized sell form filled from the scale data;
            // nothing is saved here and the selection is kept.
            List<MyFactorModel<FactorModel, FactorItemModel>> SelectedFactors = _KarinFactorModels.Where(p => p.Selected).ToList();
            SelectedFactors.ForEach(p =>
            {
                FrmSellFactor Fsf = new FrmSellFactor(Enums.FacType.Forosh);
                Fsf.WindowState = FormWindowState.Minimized;
                FrmSellFactor.EnterFrm(Fsf);
                Fsf.ShowFactorFromScaleKarin(p.Factor, _SelectedScale["ScaleCode"].ToString());
            });
        }
        protected override void SaveFactorAction(int ColumnIndex)
        {
            // Only clicks on the Naghd, POS, Pishrafte and SellFactor columns act; clicks on other
            // columns are ignored.
            if (ColumnIndex == Naghd.Index || ColumnIndex == POS.Index || ColumnIndex == Pishrafte.Index || ColumnIndex == SellFactor.Index)
            {
                int ID = Convert.ToInt32(dgvFactors.CurrentRow.Cells["FactorID"].Value);
                // The grid row is matched to its model by ID, the memory slot number.
                MyFactorModel<FactorModel, FactorItemModel> MyFactor = _KarinFactorModels.FirstOrDefault(p => p.ID == ID);
                if (MyFactor.Items.Any(p => p.ProductCode == "0"))
                {
                    MyMessageBox.Show("در اقلام فاکتور ، فروش متفرقه موجود است\nلطفا با ارسال فاکتور به منو فروشگاهی ، فاکتور را اصلاح کنید", "", MyMessageBox.Icon.Info,
                          MyMessageBox.MessageType.OK);
                }
                else
                {
                    if (Convert.ToBoolean(dgvFactors.CurrentRow.Cells[IsSaved.Name].Value))
                    {
                        MyMessageBox.Show("فاکتور قبلا ذخیره شده است", "", MyMessageBox.Icon.Info,
                            MyMessageBox.MessageType.OK);
                        return;
                    }
                    FrmSellFactor Fsf = new FrmSellFactor(Enums.FacType.Forosh);
                    // IsScaleFactor is false only for the SellFactor column; all four paths print.
                    Fsf.IsScaleFactor = ColumnIndex != SellFactor.Index;
                    Fsf.IsPrint = true;
                    FrmSellFactor.EnterFrm(Fsf);
                    // The save actions run only if the sell form accepted the scale invoice.
                    if (Fsf.ShowFactorFromScaleKarin(MyFactor.Factor, _SelectedScale["ScaleCode"].ToString()))
                    {
                        if (ColumnIndex == Naghd.Index)
                        {
                            if (Fsf.NaghdButtonAction())
                            {
                                // Storing FacMaliCode marks the invoice as saved, so the redraw
                                // shows it with IsSaved true.
                                MyFactor.FacMaliCode = Fsf.FacMaliCode.ToString();
                                ShowFactors();
                            }
                        }
                        else if (ColumnIndex == POS.Index)
                        {
                            // IsSentTOPOS is reset before KartKhanAction runs.
                            Fsf.IsSentTOPOS = false;
                            if (Fsf.KartKhanAction())
                            {
                                MyFactor.FacMaliCode = Fsf.FacMaliCode.ToString();
                                ShowFactors();
                            }
                        }
                        else if (ColumnIndex == Pishrafte.Index)
                        {
                            if (Fsf.PishrafteAcvtion())
                            {
                                MyFactor.FacMaliCode = Fsf.FacMaliCode.ToString();
                                ShowFactors();
                            }
                        }
                    }
                }
            }
        }
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // One confirmation covers every selected invoice; each one is then saved through
            // NaghdButtonAction without printing.
            var Res = MyMessageBox.Show("تمام فاکتور ها نقد ذخیره شوند؟", "سوال",
               MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
            if (Res == MyMessageBox.Result.No)
                return;
            _KarinFactorModels.Where(p => p.Selected == true).ToList().ForEach(p =>
            {
                FrmSellFactor Fsf = new FrmSellFactor(Enums.FacType.Forosh);
                Fsf.IsScaleFactor = true;
                Fsf.IsPrint = false;
                Fsf.IsNaghd = false;
                FrmSellFactor.EnterFrm(Fsf);
                if (Fsf.ShowFactorFromScaleKarin(p.Factor, _SelectedScale["ScaleCode"].ToString()))
                    Fsf.NaghdButtonAction();
                // Selection is cleared whether or not the save succeeded. FacMaliCode is not set
                // here, so the saved state shown on redraw comes from GetFactorStatus.
                p.Selected = false;
            });

            ShowFactors();
        }
        protected override void dgvFactors_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells (row -1) and values written while binding are ignored.
            if (e.RowIndex == -1) return;
            if (!_IsRiseEvent) return;

            if (e.ColumnIndex == Select.Index)
            {
                // Both buttons are enabled when any invoice is selected; the nested assignment
                // below also sets btnSave's colour to match.
                this.btnSendToSellFactor.Enabled = this.btnSave.Enabled = _KarinFactorModels.Any(p => p.Selected);
                this.btnSendToSellFactor.BackColor = this.btnSave.Enabled == true ?
                    this.btnSave.BackColor = Color.WhiteSmoke : this.btnSave.BackColor = Color.LightGray;
            }
        }
        #endregion
        protected override void txtDate_TextChanged(object sender, EventArgs e)
        {
            #region run
            if (!_IsRiseEvent) return;
            // Only a complete 10-character date is parsed; shorter text while typing is ignored.
            if (txtDate.Text.Length != 10) return;
            _SelectedDate = Utility.ConvertPersianToDateTime(txtDate.Text);
            // Dates after the scale's today are rejected and the grid is left as it was.
            if (_SelectedDate.Date > _TodayOnScale.Date)
            {
                MyMessageBox.Show("تاریخ انتخابی صحیح نمی باشد.", "هشدار", MyMessageBox.Icon.Warning,
                     MyMessageBox.MessageType.OK);
                return;
            }
            Enabled = false;
            dgvFactors.DataSource = null;
            FrmShowProgressSimple fsp = null;
            // Signalled from the dialog's Shown event; the scan below waits on it.
            System.Threading.ManualResetEvent fspShown = new System.Threading.ManualResetEvent(false);

            // When the scan callback closes the dialog, this callback continues: it re-enables the
            // form and runs GetFactors on the UI thread.
            Utility.CreateDealyCallBack(obj =>
            {
                fsp = new FrmShowProgressSimple("در حال ارتباط با ترازو", _KarinScale);
                fsp.Shown += (s, a) => fspShown.Set();
                fsp.ShowDialog();
                try
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        Enabled = true;
                        BringToFront();
                        GetFactors();
                    }));
                }
                catch
                {
                }
            });
            // Waits until the progress dialog is shown before the scan starts.
            fspShown.WaitOne();
            #region runInthread

            // The scan runs in a second callback and closes the progress dialog at its end, which
            // starts GetFactors.
            Utility.CreateDealyCallBack(obj =>
            {
                if (_SelectedScaleManage.ScaleFactorDates.Count == 0)
                    GetTodayLastFactor();
                string MemoTodayOnScale = "";
                var DFactor = _SelectedScaleManage.ScaleFactorDates.FirstOrDefault(p => p.DateFactors.Date == _SelectedDate.Date);
                // Only when the selected date has no entry yet but other days do is the scale
                // walked backward to it.
                if (DFactor == null && _SelectedScaleManage.ScaleFactorDates.Count > 0)
                {
                    // The earliest recorded day is used as the starting point.
                    var OrderedFactorDates = _SelectedScaleManage.ScaleFactorDates.OrderBy(p => p.DateFactors);
                    var NearestFactorDate = OrderedFactorDates.FirstOrDefault();
                    // One day apart: the slot just before that day's StartMemo is read. Example:
                    // StartMemo 115 reads slot 114, and the new-date handler files it under the
                    // selected date.
                    if (Math.Abs((int)(NearestFactorDate.DateFactors.Date - _SelectedDate.Date).TotalDays) == 1)
                    {
                        MemoTodayOnScale = (NearestFactorDate.StartMemo - 1).ToString();
                        _IsSecondTry = false;
                        GetFactorForNewDate(MemoTodayOnScale);
                        _IsSecondTry = true;
                        var DF = _SelectedScaleManage.ScaleFactorDates.FirstOrDefault(p => p.DateFactors.Date == _SelectedDate.Date);
                        // The walk continues while replies stay on the selected date; it stops on
                        // an empty entry, at StartMemo 1, or when StartMemo does not move.
                        while (_IsSecondTry && DF != null && DF.IsAnyFactor && DF.StartMemo > 1)
                        {
                            int PrevStart = DF.StartMemo;
                            MemoTodayOnScale = (DF.StartMemo - 1).ToString();
                            GetFactorForNewDate(MemoTodayOnScale);
                            if (DF.StartMemo == PrevStart) break;
                        }
                    }
                    else
                    {
                        // Farther apart: the scan steps back one day at a time from the earliest
                        // entry. _SelectedDate is set to each earlier day so the handler files
                        // replies under it. Example: earliest the 10th and selected the 7th gives
                        // MostFile 3 and the days 9th, 8th and 7th.
                        DateTime TempDate = _SelectedDate.Date;
                        int MostFile = Math.Abs((int)(NearestFactorDate.DateFactors.Date - _SelectedDate.Date).TotalDays);
                        var DF = NearestFactorDate;
                        while (MostFile != 0)
                        {
                            _SelectedDate = DF.DateFactors.AddDays(-1);
                            MemoTodayOnScale = (DF.StartMemo - 1).ToString();
                            _IsSecondTry = false;
                            GetFactorForNewDate(MemoTodayOnScale);
                            _IsSecondTry = true;
                            DF = _SelectedScaleManage.ScaleFactorDates.FirstOrDefault(p => p.DateFactors.Date == _SelectedDate.Date);
                            while (_IsSecondTry && DF != null && DF.IsAnyFactor && DF.StartMemo > 1)
                            {
                                int PrevStart = DF.StartMemo;
                                MemoTodayOnScale = (DF.StartMemo - 1).ToString();
                                GetFactorForNewDate(MemoTodayOnScale);
                                if (DF.StartMemo == PrevStart) break;
                            }
                            // If a step produced no entry for its day, the walk stops early and
                            // _SelectedDate stays on that day.
                            if (DF == null) break;
                            MostFile--;
                        }
                    }
                }
                // Closing the dialog lets the first callback run GetFactors for the date now in
                // _SelectedDate.
                CloseFsp(fsp);
            });
            #endregion
            #endregion
        }
        private void GetFactorForNewDate(string Memory)
        {
            // Same request pattern as GetFactor, but replies go to the new-date handler, which
            // adds empty entries instead of filling gaps.
            _KarinScale.OnGetFactorFromScale += _KarinScale_OnGetLastFactor_NewDate;
            _KarinScale.TogleTemperoryStop();
            _KarinScale.GetFactor(_SelectedScale["ScaleNumber"].ToString(), Memory + "");
            System.Threading.Thread.Sleep(1000);
            _KarinScale.TogleTemperoryStop();
            _KarinScale.OnGetFactorFromScale -= _KarinScale_OnGetLastFactor_NewDate;
        }
        protected override void TaxSearch_TextChanged(object sender, EventArgs e)
        {
            if (txtSearch.Text != "")
            {
                string Str = txtSearch.Text.Trim();
                // Matches Status or invoice Number containing the text; ShowKarinFactors still
                // applies the date and radio filters.
                List<MyFactorModel<FactorModel, FactorItemModel>> KarinFactorModels = _KarinFactorModels.Where(p => p.Status.Contains(Str) || p.Factor.Number.Contains(Str)).ToList();
                ShowKarinFactors(KarinFactorModels);
            }
            else
                ShowFactors();
        }

        private void _KarinScale_OnGetLastFactor_NewDate(string scaleName, string scaleIp, FactorModel factor)
        {
            try
            {
                // The reply's date is widened once and used for both branches.
                DateTime Date = ScaleDate(factor.Date).Date;
                if (_IsSecondTry)
                {
                    if (Date == _SelectedDate.Date)
                    {
                        var DFactor = _SelectedScaleManage.ScaleFactorDates.FirstOrDefault(p => p.DateFactors.Date == _SelectedDate.Date);
                        // Same start calculation as in _KarinScale_OnGetLastFactor: MemoryNumber
                        // minus Number plus one, clamped at 1.
                        int Start = Convert.ToInt32(factor.MemoryNumber) - Convert.ToInt32(factor.Number);
                        DFactor.StartMemo = Start > 0 ? Start + 1 : 1;
                    }
                    else
                        _IsSecondTry = false;
                }
                else
                {
                    if (Date == _SelectedDate.Date)
                    {
                        var ScaleFactorDate = new ScaleFactorDate()
                        {
                            DateFactors = _SelectedDate.Date,
                            DateStr = factor.Date,
                            EndMemo = Convert.ToInt32(factor.MemoryNumber),
                            StartMemo = Convert.ToInt32(factor.MemoryNumber) - Convert.ToInt32(factor.Number),
                            IsAnyFactor = true
                        };
                        ScaleFactorDate.StartMemo = ScaleFactorDate.StartMemo > 0 ? ScaleFactorDate.StartMemo + 1 : 1;
                        _SelectedScaleManage.ScaleFactorDates.Add(ScaleFactorDate);
                    }
                    else
                    {

                        // A reply from another day means the selected date holds no invoices. It
                        // gets one entry with start and end both at the next slot and IsAnyFactor
                        // false. Example: slot 114 from the 8th while the 9th is selected gives
                        // 115 to 115, and GetFactors then reports no invoices for that day.
                        var ScaleFactorDate = new ScaleFactorDate()
                        {
                            DateFactors = _SelectedDate.Date,
                            DateStr = Utility.ConvertToPersianDate(_SelectedDate.Date),
                            EndMemo = Convert.ToInt32(factor.MemoryNumber) + 1,
                            StartMemo = Convert.ToInt32(factor.MemoryNumber) + 1,
                            IsAnyFactor = false,
                        };
                        _SelectedScaleManage.ScaleFactorDates.Add(ScaleFactorDate);
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا ", ex, true, "_KarinScale_OnGetLastFactor_NewDate");
            }
        }
        #endregion
        #endregion
    }

}
