/*
 * Collects sales factors from a scale reached by IP, keeps them in an in-memory list, and lets the
 * user turn selected ones into sell factors. Factors arrive two ways: pushed by the scale through
 * the OnGetMultiFactor event, and loaded from the database per date in GetFactors. Both paths
 * merge into _FactorModels, keyed by memory number plus scale name. Unsaved factors for the
 * scale's current day are written back with ScaleCls.InsertScaleFactorMahak. ShowMahakFactors
 * rebinds the grid from that list. Grid selection, save and send actions then read the models'
 * Selected and FacMaliCode fields, where a non-empty FacMaliCode marks a factor as saved.
 */
using DrabeRix;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using View;
using View.Factor;
using jalneTix.App_Data;
using jalneTix.View.Part.BaseTarazoo;

namespace jalneTix.View.Part.SolriVel
{
    public partial class FrmScaleMahakFactors : FrmScaleFactors
    {

        #region Field

        /// <summary>
        /// Static, so one connection is shared by every instance of this form. It is fetched lazily
        /// the first time a pushed batch of factors is stored.
        /// </summary>
        private static SqlConnection _Con = null;
        /// <summary>
        /// Starts at count zero with a maximum of one. The factor handler releases it once and then
        /// waits on it, so each call takes back the count it just released.
        /// </summary>
        private Semaphore _GetfactorSem = new Semaphore(0, 1);
        /// <summary>
        /// Set only inside the connect callback in ConnentToScale. It stays null until a connection
        /// attempt has run.
        /// </summary>
        private App_Data.Tarazoo.MahakMDS _SolriVel;
        /// <summary>
        /// Cache of every factor seen for any date, whether pushed by the scale or loaded from the
        /// database. Models are only added, never removed. Each model's ID is its memory number
        /// read as an integer.
        /// </summary>
        private List<MyFactorModel<FactorModel, FactorItemModel>> _FactorModels;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the designer controls, starts with an empty factor cache, and asks CommonProps to
        /// create its connection.
        /// </summary>
        public FrmScaleMahakFactors()
        {
            InitializeComponent();
            _FactorModels = new List<MyFactorModel<FactorModel, FactorItemModel>>();
            CommonProps.CreateConnection();
        }

        #endregion

        #region Events

        /// <summary>
        /// Toggles the current row. A row marked "✓" is cleared and its model's Selected flag set
        /// false. An unmarked row is marked and set true, unless its IsSaved cell is true, in which
        /// case a message is shown and nothing changes. The model is found by comparing the row's
        /// FactorID with the model ID as strings.
        /// </summary>
        protected override void SelectRow()
        {
            if (dgvFactors.CurrentRow != null)
            {
                if (dgvFactors.CurrentRow.Cells["Select"].Value != null && dgvFactors.CurrentRow.Cells["Select"].Value.ToString() == "✓")
                {
                    var FactorCode = Convert.ToInt64(dgvFactors.CurrentRow.Cells[FactorID.Name].Value);
                    var model = _FactorModels.FirstOrDefault(p => p.ID.ToString() == FactorCode.ToString());
                    model.Selected = false;
                    dgvFactors.CurrentRow.Cells[Selected.Name].Value = model.Selected;
                    dgvFactors.CurrentRow.Cells["Select"].Value = "";
                }
                else
                {
                    if (Convert.ToBoolean(dgvFactors.CurrentRow.Cells[IsSaved.Name].Value))
                    {
                        MyMessageBox.Show("فاکتور قبلا ذخیره شده است");
                        return;
                    }
                    var FactorCode = Convert.ToInt64(dgvFactors.CurrentRow.Cells[FactorID.Name].Value);
                    var model = _FactorModels.FirstOrDefault(p => p.ID.ToString() == FactorCode.ToString());
                    model.Selected = true;
                    dgvFactors.CurrentRow.Cells[Selected.Name].Value = model.Selected;
                    dgvFactors.CurrentRow.Cells["Select"].Value = "✓";
                }
            }
        }

        /// <summary>
        /// Marks every unsaved, unmarked row as selected and leaves marked rows as they are. Saved
        /// rows are skipped. If any were skipped, one message is shown after the loop instead of
        /// one per row.
        /// </summary>
        protected override void SelectAll()
        {
            var With = false;
            var Rows = dgvFactors.Rows.OfType<DataGridViewRow>().ToList();
            foreach (var item in Rows)
            {
                var FactorCode = Convert.ToInt64(item.Cells[FactorID.Name].Value);
                var model = _FactorModels.FirstOrDefault(p => p.ID.ToString() == FactorCode.ToString());
                if (Convert.ToBoolean(item.Cells[IsSaved.Name].Value))
                    With = true;
                else
                {
                    if (item.Cells["Select"].Value == null || item.Cells["Select"].Value.ToString() != "✓")
                    {
                        model.Selected = true;
                        item.Cells[Selected.Name].Value = model.Selected;
                        item.Cells["Select"].Value = "✓";
                    }
                }
            }
            if (With)
            {
                MyMessageBox.Show("بعضی از فاکتور ها قبلا ذخیره شده است");
            }
        }

        private void FrmScaleMahakFactors_Load(object sender, EventArgs e)
        {
            // _TodayOnScale is the reference day. Later code compares it with incoming factor
            // dates and the date the user types.
            _TodayOnScale = DateCls.GetDateNow().Date;

        }

        /// <summary>
        /// The status label first shows the disconnected text in red and the form is disabled. The
        /// connection work is handed to a delayed callback, and Fsp.ShowDialog blocks here until
        /// that callback closes the dialog.
        /// </summary>
        protected override void ConnentToScale()
        {
            var _ScaleRow = _SelectedScale;
            try
            {
                lblStatus.Visible = true;
                lblStatus.Text = "وضعیت اتصال : قطع";
                lblStatus.ForeColor = Color.Red;
                Enabled = false;
                FrmShowProgressSimple Fsp = new FrmShowProgressSimple("تلاش برای اتصال", null);
                Controller.Utility.CreateDealyCallBack(new Action<object>((p) =>
                {
                    try
                    {
                    // The shared scale object is created by the current type only when none exists
                    // yet.
                    if (TarazooStatic.Tarazoo == null)
                        TarazooStatic.GetByType(TarazooStatic.CurrentType);
                    // The `as` cast gives null when the shared object is some other type.
                    _SolriVel = TarazooStatic.Tarazoo as App_Data.Tarazoo.MahakMDS;
                    // For a scale not yet known by IP, both handlers are attached and a new scale
                    // is started; real-time factors then start from the connected event. For a
                    // scale that is already connected, the factor handler is attached and
                    // real-time factors start directly. A known scale that is not connected is
                    // reconnected with both handlers attached.
                    if (!_SolriVel.IsAny(_ScaleRow["IP"].ToString()))
                    {
                        _SolriVel.OnGetMultiFactor += _SolriVel_OnGetMultiFactor;
                        _SolriVel.OnMahakConnected += _SolriVel_OnMahakConnected;
                        _SolriVel.StartNewScale(_ScaleRow["ScaleNumber"].ToString(),
                           _ScaleRow["IP"].ToString(), Convert.ToInt32(_ScaleRow["Port"]), _ScaleRow, true);
                    }
                    else if (_SolriVel.IsConnected(_ScaleRow["IP"].ToString()))
                    {
                        IsConnected();
                        _SolriVel.OnGetMultiFactor += _SolriVel_OnGetMultiFactor;
                        _SolriVel.StartRealFactor(_SelectedScale["IP"].ToString());
                    }
                    else
                    {
                        _SolriVel.OnGetMultiFactor += _SolriVel_OnGetMultiFactor;
                        _SolriVel.OnMahakConnected += _SolriVel_OnMahakConnected;
                        _SolriVel.Reconnect(_ScaleRow["IP"].ToString());
                    }
                    }
                    catch (Exception s)
                    {
                        MyMessageBox.Show("خطا در هنگام اتصال به ترازو\n" + s.Message + "\n FrmScalePart_Load\nFrmScalePart");
                    }
                    finally
                    {
                    try
                    {
                        // Closing goes through Fsp.BeginInvoke so that it runs on the dialog's
                        // thread. The form is re-enabled there whether the connection succeeded or
                        // not. Any failure in posting the close is swallowed.
                        Fsp.BeginInvoke(new Action(() =>
                        {
                            Fsp.Close();
                            Enabled = true;
                        }));
                    }
                    catch { }
                    }
                }));
                Fsp.ShowDialog();
            }
            catch (Exception s)
            {
                MyMessageBox.Show("خطا در هنگام اتصال به ترازو\n" + s.Message + "\n FrmScalePart_Load\nFrmScalePart");
            }
        }

        /// <summary>
        /// Runs once the scale reports a connection. Real-time factors are started for the selected
        /// scale's IP; the scaleName and scalePort arguments are not used.
        /// </summary>
        private void _SolriVel_OnMahakConnected(string scaleName, string scalePort)
        {
            IsConnected();
            _SolriVel.StartRealFactor(_SelectedScale["IP"].ToString());
        }

        /// <summary>
        /// Merges each pushed factor into the cache by memory number and scale name. A known factor
        /// gets only the items whose memory numbers it lacks, and is then flagged IsNotComplete. An
        /// unknown factor is added whole with its memory number as ID.
        /// </summary>
        private void _SolriVel_OnGetMultiFactor(string scaleName, string scaleIp, List<FactorModel> factors)
        {
            try
            {
                List<MyFactorModel<FactorModel, FactorItemModel>> factorModel;
                List<MyFactorModel<FactorModel, FactorItemModel>> FactorsSameMemory;
                foreach (var factor in factors)
                {
                    if (_FactorModels.Any(p => p.Factor.MemoryNumber == factor.MemoryNumber && p.Factor.ScaleName == factor.ScaleName))
                    {
                        var Fac = _FactorModels.FirstOrDefault(p => p.Factor.MemoryNumber == factor.MemoryNumber && p.Factor.ScaleName == factor.ScaleName);
                        var forms = factor.Items.Where(p => !Fac.Items.Any(k => p.MemoryNumber == k.MemoryNumber));
                        foreach (var item in forms)
                        {
                            Fac.IsNotComplete = true;
                            Fac.Items.Add(item);
                        }
                    }
                    else
                    {
                        _FactorModels.Add(new MyFactorModel<FactorModel, FactorItemModel>()
                        {
                            ID = Convert.ToInt32(factor.MemoryNumber),
                            Factor = factor,
                            Items = factor.Items
                        });
                    }
                }
                // The static connection is created once and reused by every later batch.
                if (_Con == null) _Con = CommonProps.GetConnection();
                // Finds factors whose items repeat a memory number. Only memory numbers up to 1015
                // count, and "0" is excluded, so such items are never merged.
                FactorsSameMemory = _FactorModels.Where(p => p.Items.Where(k => Convert.ToInt32(k.MemoryNumber) <= 1015 && k.MemoryNumber != "0").GroupBy(k => Convert.ToInt32(k.MemoryNumber))
                     .Any(k => k.Count() > 1)).ToList();
                if (FactorsSameMemory.Count > 0)
                {
                    foreach (var factor in FactorsSameMemory)
                    {
                        var items = factor.Items.Where(k => Convert.ToInt32(k.MemoryNumber) <= 1015 && k.MemoryNumber != "0")
                            .GroupBy(k => Convert.ToInt32(k.MemoryNumber))
                            .Where(p => p.Count() > 1).ToList();
                        foreach (var group in items)
                        {
                            // The whole group is first removed from the factor, and only its first
                            // item is added back. Each item's '/' is turned into '.' before the
                            // weights are summed.
                            var itemslist = group.ToList();
                            foreach (var remove in itemslist)
                            {
                                remove.WeightOrCount = remove.WeightOrCount.Replace('/', '.');
                                factor.Items.Remove(remove);
                            }
                            // Example: two items with memory 5, weights "1/5" and "2" and prices
                            // "100" and "200". They collapse into the first item with weight 3.5
                            // and price "300", which goes to the end of the list. Weights are
                            // parsed with the invariant culture when IsWin10 is set, otherwise
                            // with the current culture.
                            itemslist[0].WeightOrCount = itemslist.Sum(p => AutenticationCls.IsWin10 ? Convert.ToSingle(p.WeightOrCount, CultureInfo.InvariantCulture) : Convert.ToSingle(p.WeightOrCount)).ToString();
                            itemslist[0].Price = itemslist.Sum(p => Convert.ToInt64(p.Price)).ToString();
                            factor.Items.Add(itemslist[0]);
                        }
                    }
                }
                // Only factors without a FacMaliCode whose date string equals today's Persian date
                // are stored, here using the cached connection. After that the scale is told the
                // factors were received.
                factorModel = _FactorModels.Where(p => (p.FacMaliCode == null || p.FacMaliCode == "") && p.Factor.Date == Controller.Utility.ConvertToPersianDate(_TodayOnScale, false)).ToList();
                ScaleCls.InsertScaleFactorMahak(factorModel, _SelectedScale["ScaleCode"].ToString(), _Con);
                _SolriVel.SetFactorRecived(_SelectedScale["IP"].ToString());
                // Both the success path and the failure path release the semaphore before the
                // WaitOne that ends the handler. Any exception from the release in the catch is
                // swallowed.
                _GetfactorSem.Release();
            }
            catch (Exception)
            {
                try
                {
                    _GetfactorSem.Release();
                }
                catch
                {

                }
            }
            _GetfactorSem.WaitOne();
        }

        /// <summary>
        /// Loads the scales of the matching type into the combo with nothing selected, and adds one
        /// memory-manage entry per scale row. The SelectedIndexChanged handler is attached after
        /// binding, so the changes made while binding do not reach it.
        /// </summary>
        protected override void ShowScales()
        {
            Scales = ScaleCls.GetScaleByType(App_Data.Tarazoo.WifiScaleType.Mahak);
            CmbScales.DisplayMember = "ScaleName";
            CmbScales.ValueMember = "ScaleCode";
            CmbScales.DataSource = Scales;
            CmbScales.SelectedIndex = -1;
            Scales.Rows.OfType<DataRow>().ToList().ForEach(p => _ScaleMemoryManages.Add(new ScaleMemoryManage
            {
                Scale = p,
                ScaleCode = p["ScaleCode"].ToString()
            }));
            CmbScales.SelectedIndexChanged += CmbScales_SelectedIndexChanged;

        }

        /// <summary>
        /// After each rebinding, the "✓" mark is restored from the models' Selected flags by
        /// matching FactorID to ID. The Status cell is then coloured lime for saved rows, and red
        /// with white text for the rest.
        /// </summary>
        protected override void DgvFactors_DataSourceChanged(object sender, EventArgs e)
        {
            var Rows = dgvFactors.Rows.OfType<DataGridViewRow>().ToList();
            _FactorModels.Where(p => p.Selected).ToList().ForEach(p =>
            {
                var row = Rows.FirstOrDefault(j => j.Cells["FactorID"].Value.ToString() == p.ID.ToString());
                if (row != null)
                    row.Cells["Select"].Value = "✓";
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
        /// Finds or creates the entry for the selected date. The database is read only when that
        /// date has no factors yet or is today's date, so earlier dates that already have factors
        /// are served from the cache.
        /// </summary>
        private void GetFactors()
        {
            var _DateFactor = _SelectedScaleManage.ScaleFactorDates.FirstOrDefault(p => p.DateFactors.Date == _SelectedDate.Date);
            if (_DateFactor == null)
            {
                _DateFactor = new ScaleFactorDate
                {
                    DateFactors = _SelectedDate.Date,
                    DateStr = Controller.Utility.ConvertToPersianDate(_SelectedDate, false),
                    IsAnyFactor = false
                };
                _SelectedScaleManage.ScaleFactorDates.Add(_DateFactor);
            }
            if (!_DateFactor.IsAnyFactor || _DateFactor.DateFactors == _TodayOnScale)
            {

                var GroupFactors = ScaleCls.GetMahakFactors(_DateFactor.DateStr, _SelectedScale["ScaleCode"].ToString());
                // Rows are grouped by FactorCode_Memory, one group per factor. For today, new
                // items are merged into an existing model and flagged IsNotComplete. For other
                // dates, a group is added only when no model with that memory number and scale
                // exists.
                GroupFactors.Rows.OfType<DataRow>().GroupBy(p => p["FactorCode_Memory"].ToString()).ToList()
                    .ForEach(p =>
                    {
                        _DateFactor.IsAnyFactor = true;
                        var AnyFactors = p.ToList();
                        if (_DateFactor.DateFactors == _TodayOnScale)
                        {
                            var Fm = _FactorModels.FirstOrDefault(k => k.Factor.MemoryNumber == AnyFactors[0]["FactorCode_Memory"].ToString() && k.Factor.ScaleName == _SelectedScale["ScaleNumber"].ToString());
                            if (Fm != null)
                            {
                                var NFac = CreateNewFactor(AnyFactors);
                                var forms = NFac.Items.Where(jk => !Fm.Items.Any(k => jk.MemoryNumber == k.MemoryNumber));
                                foreach (var item in forms)
                                {
                                    Fm.IsNotComplete = true;
                                    Fm.Items.Add(item);
                                }
                            }
                            else
                            {
                                AddNewFactor(AnyFactors);
                            }
                        }
                        else if (_DateFactor.DateFactors != _TodayOnScale && !_FactorModels.Any(k => k.Factor.MemoryNumber == AnyFactors[0]["FactorCode_Memory"].ToString() && k.Factor.ScaleName == _SelectedScale["ScaleNumber"].ToString()))
                            AddNewFactor(AnyFactors);
                    });
                // If any model is flagged IsNotComplete, today's unsaved factors are stored again,
                // this time with a null connection argument.
                if (_FactorModels.Any(p => p.IsNotComplete))
                {
                    var factorModel = _FactorModels.Where(p => (p.FacMaliCode == null || p.FacMaliCode == "") && p.Factor.Date == Controller.Utility.ConvertToPersianDate(_TodayOnScale, false)).ToList();
                    ScaleCls.InsertScaleFactorMahak(factorModel, _SelectedScale["ScaleCode"].ToString(), null);
                }
                // StartMemo and EndMemo are the lowest and highest factor Number among cached
                // factors dated on the selected day.
                var LocalFactors = _FactorModels.Where(p => p.Factor.Date == Controller.Utility.ConvertToPersianDate(_SelectedDate, false)).ToList();
                if (_DateFactor.IsAnyFactor)
                {
                    _DateFactor.StartMemo = LocalFactors.Min(p => Convert.ToInt32(p.Factor.Number));
                    _DateFactor.EndMemo = LocalFactors.Max(p => Convert.ToInt32(p.Factor.Number));
                }
            }

            if (!_DateFactor.IsAnyFactor)
            {
                MyMessageBox.Show("در تاریخ انتخابی هیچ فاکتوری ذخیره نشده است");
            }
            else
            {
                // The range dialog receives EndMemo as both of its first two arguments. Only when
                // From is not -1 is the list filtered and shown.
                var frm = new FrmGetFactorRange(_DateFactor.EndMemo.ToString(), _DateFactor.EndMemo.ToString(), Type: App_Data.Tarazoo.WifiScaleType.Mahak);
                frm.ShowDialog();
                if (frm.From != -1)
                {
                    var _FromMemory = frm.From;
                    var _UntilMemory = frm.Until;
                    // Example: a range of 3 to 7 shows the cached factors with memory numbers 3
                    // through 7 on the selected date.
                    var _ListToday = _FactorModels.Where(p => Convert.ToInt32(p.Factor.MemoryNumber) >= _FromMemory &&
                      Convert.ToInt32(p.Factor.MemoryNumber) <= _UntilMemory
                        && p.Factor.Date == Controller.Utility.ConvertToPersianDate(_SelectedDate, false)).ToList();
                    ShowMahakFactors(_ListToday);
                }
            }

        }

        /// <summary>
        /// Wraps a new factor built from one group of rows. FacMaliCode becomes null when the first
        /// row holds DBNull, which the today filters treat as unsaved.
        /// </summary>
        private void AddNewFactor(List<DataRow> AnyFactors)
        {
            var model = CreateNewFactor(AnyFactors);
            _FactorModels.Add(new MyFactorModel<FactorModel, FactorItemModel>
            {
                Factor = model,
                ID = Convert.ToInt32(model.MemoryNumber),
                Items = model.Items,
                FacMaliCode = AnyFactors[0]["FacMaliCode"] == DBNull.Value ? null : AnyFactors[0]["FacMaliCode"].ToString(),
                Selected = false
            });
        }

        /// <summary>
        /// The header fields come from the first row of the group and the items come from every
        /// row. Time is hour and minute without zero padding, so 9:05 becomes "9:5". ProductCount
        /// is the item count as a string.
        /// </summary>
        private FactorModel CreateNewFactor(List<DataRow> AnyFactors)
        {
            FactorModel model = new FactorModel();
            model.Date = AnyFactors[0]["FactorDateStr"].ToString();
            model.MemoryNumber = model.Number = AnyFactors[0]["FactorCode_Memory"].ToString();
            var Results = Convert.ToDateTime(AnyFactors[0]["FactorDate"].ToString());
            model.Time = Results.Hour + ":" + Results.Minute;
            model.Items = new List<FactorItemModel>();
            model.ScaleName = _SelectedScale["ScaleNumber"].ToString();
            foreach (var Item in AnyFactors)
            {
                var smodel = new FactorItemModel();
                smodel.MemoryNumber = Item["Memory"].ToString();
                smodel.Price = Item["Price"].ToString();
                smodel.ProductCode = "";
                smodel.WeightOrCount = Item["WorC"].ToString();
                model.Items.Add(smodel);
            }
            model.ProductCount = model.Items.Count.ToString();
            return model;
        }

        protected override void ShowFactors()
        {
            ShowMahakFactors(_FactorModels);
        }

        /// <summary>
        /// _IsRiseEvent is false while rebinding, which makes the cell-value and date handlers
        /// return early. Each factor dated on the selected day gets its FacMaliCode and status from
        /// the status query. Rows are matched on memory number with any '\r' trimmed, and a DBNull
        /// FacMaliCode becomes "".
        /// </summary>
        private void ShowMahakFactors(List<MyFactorModel<FactorModel, FactorItemModel>> KarinFactorModels)
        {
            _IsRiseEvent = false;
            var Forms = KarinFactorModels.Where(p => Controller.Utility.ConvertPersianToDateTime(p.Factor.Date).Date == _SelectedDate.Date).ToList();
            var Results = ScaleCls.GetFactorStatus(Forms, _SelectedScale["ScaleCode"].ToString(), null, _SelectedDate);
            var Rows = Results.Rows.OfType<DataRow>().ToList();

            Forms.ForEach(p =>
            {
                var NeededRow = Rows.FirstOrDefault(k => k["Memo"].ToString() == p.Factor.MemoryNumber.Trim('\r'));
                p.FacMaliCode = NeededRow["FacMaliCode"] != DBNull.Value ? NeededRow["FacMaliCode"].ToString() : "";
                p.Status = NeededRow["StatusStr"].ToString();
            });
            var Radif = 1;
            // Rows are ordered by factor Number and filtered by the radio buttons before
            // numbering. Radif therefore counts only the rows shown: 1, 2, 3 and so on.
            var DataSource = Forms.OrderBy(p => Convert.ToInt32(p.Factor.Number)).Where(p =>
            {
                if (RbAll.Checked || (!RbAll.Checked && RbNotSaved.Checked && p.FacMaliCode == "") || (!RbAll.Checked && RbSaved.Checked && p.FacMaliCode != ""))
                    return true;
                return false;

            })
                .Select(p => new
                {
                    Radif = Radif++,
                    p.Factor.MemoryNumber,
                    p.FacMaliCode,
                    p.Factor.ScaleName,
                    p.Factor.Date,
                    p.Factor.Time,
                    p.Factor.Number,
                    ProductsCount = p.Items.Count,
                    p.Status,
                    IsSaved = p.FacMaliCode != "",
                    p.Selected
                }).ToList();
            dgvFactors.AutoGenerateColumns = false;
            dgvFactors.DataSource = DataSource;
            _IsRiseEvent = true;
        }

        /// <summary>
        /// Clears the selection on every row and its model. Both action buttons are then disabled
        /// and greyed.
        /// </summary>
        protected override void DeSelectAll()
        {
            var Rows = dgvFactors.Rows.OfType<DataGridViewRow>().ToList();
            foreach (var row in Rows)
            {
                var FactorCode = Convert.ToInt64(row.Cells[FactorID.Name].Value);
                var model = _FactorModels.FirstOrDefault(p => p.ID.ToString() == FactorCode.ToString());
                if (model != null)
                    model.Selected = false;
                row.Cells[Selected.Name].Value = false;
                row.Cells["Select"].Value = "";
            }
            btnSendToSellFactor.BackColor = btnSave.BackColor = Color.LightGray;
            btnSendToSellFactor.Enabled = btnSave.Enabled = false;
        }

        /// <summary>
        /// Opens one minimized sell form per selected factor, with that factor loaded into it.
        /// </summary>
        protected override void btnSendToSellFactor_Click(object sender, EventArgs e)
        {
            var Models = _FactorModels.Where(p => p.Selected).ToList();
            Models.ForEach(p =>
            {
                var frm = new FrmSellFactor(Controller.Enums.FacType.Forosh, false)
                {
                    WindowState = FormWindowState.Minimized
                };
                FrmSellFactor.EnterFrm(frm);
                frm.ShowFactorFromScaleMahak(p.Factor, _SelectedScale["ScaleCode"].ToString());
            });
        }

        private void dgvFactors_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex of -1 is the header row and is ignored.
            if (e.RowIndex == -1) return;
            SaveFactorAction(e.ColumnIndex);
        }

        /// <summary>
        /// Acts only on clicks in the four action columns, and refuses rows already marked saved.
        /// The SellFactor column only loads the factor into the form; IsScaleFactor is set for the
        /// other three columns. When the chosen action succeeds, the form's FacMaliCode is copied
        /// to the model and the grid is refreshed.
        /// </summary>
        protected override void SaveFactorAction(int ColumnIndex)
        {
            if (ColumnIndex == Naghd.Index || ColumnIndex == POS.Index || ColumnIndex == Pishrafte.Index || ColumnIndex == SellFactor.Index)
            {
                var ID = Convert.ToInt32(dgvFactors.CurrentRow.Cells["FactorID"].Value);
                var factor = _FactorModels.FirstOrDefault(p => p.ID == ID);
                if (Convert.ToBoolean(dgvFactors.CurrentRow.Cells[IsSaved.Name].Value))
                {
                    MyMessageBox.Show("فاکتور قبلا ذخیره شده است");
                    return;
                }
                var frmSell = new FrmSellFactor(Controller.Enums.FacType.Forosh, false);
                frmSell.IsScaleFactor = ColumnIndex != SellFactor.Index;
                frmSell.IsPrint = true;
                FrmSellFactor.EnterFrm(frmSell);
                if (frmSell.ShowFactorFromScaleMahak(factor.Factor, _SelectedScale["ScaleCode"].ToString()))
                {
                    if (ColumnIndex == Naghd.Index)
                    {
                        if (frmSell.NaghdButtonAction())
                        {
                            factor.FacMaliCode = frmSell.FacMaliCode.ToString();
                            ShowFactors();
                        }

                    }
                    else if (ColumnIndex == POS.Index)
                    {
                        // IsSentTOPOS is reset before the card action runs.
                        frmSell.IsSentTOPOS = false;
                        if (frmSell.KartKhanAction())
                        {
                            factor.FacMaliCode = frmSell.FacMaliCode.ToString();
                            ShowFactors();
                        }
                    }
                    else if (ColumnIndex == Pishrafte.Index)
                    {
                        if (frmSell.PishrafteAcvtion())
                        {
                            factor.FacMaliCode = frmSell.FacMaliCode.ToString();
                            ShowFactors();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// After a yes/no confirmation, each selected factor is loaded into a sell form with
        /// printing off and IsNaghd false, then NaghdButtonAction runs. Selected is cleared whether
        /// or not the load or the action succeeded.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            var res = MyMessageBox.Show("تمام فاکتور ها نقد ذخیره شوند؟", "سوال", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
            if (res == MyMessageBox.Result.No) return;
            _FactorModels.Where(p => p.Selected).ToList().ForEach(p =>
            {
                var frm = new FrmSellFactor(Controller.Enums.FacType.Forosh, false);
                frm.IsScaleFactor = true;
                frm.IsPrint = false;
                frm.IsNaghd = false;
                FrmSellFactor.EnterFrm(frm);
                if (frm.ShowFactorFromScaleMahak(p.Factor, _SelectedScale["ScaleCode"].ToString()))
                    frm.NaghdButtonAction();
                p.Selected = false;
            });
            ShowFactors();
        }

        /// <summary>
        /// Only changes in the Select column, made outside a rebind, matter here. The save and send
        /// buttons are enabled, and shown in WhiteSmoke, exactly when some model is selected.
        /// </summary>
        protected override void dgvFactors_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            if (!_IsRiseEvent) return;
            if (e.ColumnIndex == Select.Index)
            {
                btnSendToSellFactor.Enabled = btnSave.Enabled = _FactorModels.Any(p => p.Selected);
                btnSave.BackColor = btnSendToSellFactor.BackColor = ((btnSave.Enabled) ? Color.WhiteSmoke : Color.LightGray);
            }
        }

        /// <summary>
        /// Acts only once the text is ten characters long. A date later than _TodayOnScale is
        /// rejected with a warning and leaves _SelectedDate unchanged. Otherwise the date is
        /// registered for the selected scale and its factors are loaded.
        /// </summary>
        protected override void txtDate_TextChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent) return;
            if (txtDate.Text.Length == 10)
            {
                var _EnteredDate = Controller.Utility.ConvertPersianToDateTime(txtDate.Text);
                if (_EnteredDate.Date > _TodayOnScale.Date)
                {
                    MyMessageBox.Show("تاریخ انتخابی صحیح نمی باشد.", "هشدار", MyMessageBox.Icon.Warning);
                    return;
                }
                _SelectedDate = _EnteredDate;
                var _DateFactor = _SelectedScaleManage.ScaleFactorDates.FirstOrDefault(p => p.DateFactors.Date == _SelectedDate.Date);
                if (_DateFactor == null)
                {
                    _SelectedScaleManage.ScaleFactorDates.Add(new ScaleFactorDate
                    {
                        DateFactors = _SelectedDate.Date,
                        DateStr = Controller.Utility.ConvertToPersianDate(_SelectedDate, false),
                        IsAnyFactor = false
                    });
                }
                GetFactors();
            }
        }

        /// <summary>
        /// Filters the cache by substring of status or factor Number. Text of only spaces trims to
        /// an empty string, which every Number contains, so all factors match.
        /// </summary>
        protected override void TaxSearch_TextChanged(object sender, EventArgs e)
        {
            if (txtSearch.Text != "")
            {
                var Str = txtSearch.Text.Trim();
                var Results = _FactorModels.Where(p => (p.Status != null && p.Status.Contains(Str)) || p.Factor.Number.Contains(Str)).ToList();
                ShowMahakFactors(Results);
            }
            else ShowFactors();
        }

        private void FrmScaleMahakFactors_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // _SolriVel is set only when a connection attempt has run, so a form closed before
                // connecting skips the cleanup.
                if (_SolriVel != null)
                {
                    // On close, both handlers are detached and real-time receiving is stopped
                    // for the selected scale's IP.
                    _SolriVel.OnGetMultiFactor -= _SolriVel_OnGetMultiFactor;
                    _SolriVel.OnMahakConnected -= _SolriVel_OnMahakConnected;
                    _SolriVel.StopRealFactor(_SelectedScale["IP"].ToString());
                }

            }
            catch (Exception)
            {

                // Any exception from the cleanup is rethrown unchanged.
                throw;
            }
        }

        #endregion

    }
}
