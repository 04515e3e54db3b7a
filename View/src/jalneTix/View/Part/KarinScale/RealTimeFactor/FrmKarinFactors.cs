/*
 * Polls a Karin scale for newly recorded invoices ("factors"), keeps them in a static list that
 * outlives the form, and lists those not yet sold so the user can settle or edit each one through
 * FrmSellFactor. On load the scale row for this system is read, and StartGetFactors connects under
 * a progress dialog; polling then starts either from the connect callback or at once. Each timer
 * tick stops the timer, asks for one memory number, and restarts the timer on every path except
 * when _IsStop is set. Replies arrive through an event on another thread and are marshalled to the
 * UI thread before the list and grid change. Opening a sale form pauses polling, and
 * Frm_FormClosed resumes it once no FrmSellFactor is open.
 */
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.BaseTarazoo;
using Kiccc.Ing.PcPos;
using DrabeRix;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using View.Factor;
using System.Data;
using System.Data.SqlClient;
using View;
using Controller;

namespace jalneTix.View.Part.KarinScale.RealTimeFactor
{
    public partial class FrmKarinFactors : Form
    {
        #region Ctor

        public FrmKarinFactors()
        {
            InitializeComponent();
            // System.Timers.Timer raises Elapsed on a pool thread, which is why every UI change
            // made from the tick or the scale events goes through BeginInvoke. The 100 ms interval
            // only sets the delay of the first tick; the tick itself raises it to 2000 ms.
            _CheckFactorTimer = new System.Timers.Timer();
            _CheckFactorTimer.Interval = 100;
            _CheckFactorTimer.Elapsed += _CheckFactorTimer_Elapsed;
            CommonProps.CreateConnection();
        }

        #endregion

        #region Fields

        /// <summary>
        /// Every scale lookup below reads only Rows[0] of _ScaleSystem, so only the first scale row
        /// configured for this system is used.
        /// </summary>
        jalneTix.App_Data.Tarazoo.KarinScale _KarinScale = null;
        DataTable _ScaleSystem = null;
        SqlConnection _Con = null;

        /// <summary>
        /// آخرین فاکتوری که درپایگاه قرار داده ام
        /// </summary>
        int _LastFactorMemo = -1;
        /// <summary>
        /// Polling runs one step at a time: each tick stops the timer first and starts it again
        /// when it finishes, so two ticks never overlap.
        /// </summary>
        System.Timers.Timer _CheckFactorTimer = null;

       
        /// <summary>
        /// آخرین فاکتوری که ازترازو دریافت کرده ام
        /// </summary>
        int _LastMemo = -1;
        /// <summary>
        /// Counts replies rejected in a row; once it passes 5, _LastMemo is reset so the next tick
        /// reads the scale's last memory number again.
        /// </summary>
        int _NumberOfTry = 0;
        /// <summary>
        /// While true, a tick returns without restarting the timer, so polling stays paused until
        /// Frm_FormClosed clears it and restarts the timer.
        /// </summary>
        bool _IsStop = false;

        #endregion

        #region Propertis

        /// <summary>
        /// Static, so the factors already received stay in memory when the form is closed and
        /// opened again; UISetting creates it only while it is null.
        /// </summary>
        static List<MyFactorModel<FactorModel, FactorItemModel>> _KarinFactorModels = null;

        #endregion

        #region Events

        /// <summary>
        /// Enter, F3, F5 and F9 return true so the key is treated as handled and the grid does not
        /// also act on it. F3, F5 and F9 pass the index of the matching image column, so they
        /// behave like a click on that column. Escape closes the form and still falls through to
        /// the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                MyClose();
            }
            else if (keyData == Keys.Enter)
            {
                SendToSellFactor();
                return true;
            }
            else if (keyData == Keys.F3)
            {
                SaveFactorAction(Pishrafte.Index);
                return true;
            }
            else if (keyData == Keys.F5)
            {
                SaveFactorAction(Naghd.Index);
                return true;
            }
            else if (keyData == Keys.F9)
            {
                SaveFactorAction(POS.Index);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmGetMemoryNumberForRemove_Load(object sender, EventArgs e)
        {
            UISetting();

            // An empty result stops the load here: no connection is made and the timer never
            // starts.
            _ScaleSystem = ScaleCls.GetScaleBySystemCode(AutenticationCls.SystemCode, WifiScaleType.Karin);

            if (_ScaleSystem.Rows.Count == 0)
            {
                MyMessageBox.Show("ترازو برای این سیستم مشخص نشده است", "");
            }
            else
            {
                // On reopening, factors kept from an earlier instance that are still unsold are
                // shown before polling starts again.
                if (_KarinFactorModels.Any(p=>p.FacMaliCode == ""))
                {
                    ShowFactors(_KarinFactorModels);
                }

                StartGetFactors();
            }
        }

        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
            txtSearch.TxtSearch(dgvFactors);
            dgvFactors.GridSaveSelectedRow(true);

            if (_KarinFactorModels == null)
                _KarinFactorModels = new List<MyFactorModel<FactorModel, FactorItemModel>>();
        }

        /// <summary>
        /// ابتدا بررسی میکند که با ترازو ارتباط دارد یا اخیرا قطع و دوباره برقرار شده است
        /// </summary>
        private void StartGetFactors()
        {
            try
            {
                lblStatus.Visible = true;
                lblStatus.Text = "وضعیت اتصال : قطع";
                lblStatus.ForeColor = Color.Red;
                this.Enabled = false;

                // The form is disabled and the dialog is modal, so nothing else can be pressed
                // while the connection work runs; the finally block closes the dialog and
                // re-enables the form whether or not that work throws.
                FrmShowProgressSimple Fsp = new FrmShowProgressSimple("تلاش برای اتصال");
                // The work starts once the dialog is shown, so its handle exists for the close.
                Fsp.Shown += (s, a) => Utility.CreateDealyCallBack(p =>
                {
                    try
                    {
                    // The shared scale object is created from the current type only when none
                    // exists yet.
                    if (TarazooStatic.Tarazoo == null)
                        TarazooStatic.GetByType(TarazooStatic.CurrentType);

                    _KarinScale = TarazooStatic.Tarazoo as jalneTix.App_Data.Tarazoo.KarinScale;

                    // The first connection for this IP registers the connect callback, and that
                    // callback starts polling. If the scale is already connected, polling starts
                    // at once. If it is known but not connected, polling starts when it reconnects.
                    if (!_KarinScale.IsAny(_ScaleSystem.Rows[0]["IP"].ToString()))//اگر هیچ وقتی به این ترازو متصل نشده بودیم باید برای اولین بار متصل شویم
                    {
                        // Subscribing before StartNewScale means the callback is in place before
                        // the connection can be reported.
                        _KarinScale.OnConnectKarinClientDelegate += Ks_OnConnectKarinClientDelegate;
                        _KarinScale.StartNewScale(_ScaleSystem.Rows[0]["ScaleNumber"].ToString(), _ScaleSystem.Rows[0]["IP"].ToString(), Convert.ToInt32(_ScaleSystem.Rows[0]["Port"]),_ScaleSystem.Rows[0]);
                    }
                    //وقتی به یک تتارازو یک بار متصل شدیم و دوباره هم مجدد استارت زدیم ، اگر متصل نباشیم باید استارت بزنیم و اگر متصل بودیم
                    // باید مستقیم شروع به چک کردن فاکتور جدید بکنیم
                    else if (_KarinScale.IsConnected(_ScaleSystem.Rows[0]["IP"].ToString()))
                    {
                        IsConnected();
                        Utility.CreateDealyCallBack(CheckFactorCallBack);
                    }
                    else
                    {
                        _KarinScale.OnConnectKarinClientDelegate += Ks_OnConnectKarinClientDelegate;
                    }


                    }
                    finally
                    {
                    try
                    {
                        Fsp.BeginInvoke(new Action(() =>
                        {
                            Fsp.Close();
                            this.Enabled = true;
                        }));
                    }
                    catch { }
                    }
                });

                Fsp.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هتگام شروع کار ترازو", ex, true, "StartGetFactors");
            }

        }

        /// <summary>
        /// Can be raised from the scale's thread, so IsConnected marshals the label change to the
        /// UI thread. The IP and port arguments are not used.
        /// </summary>
        private void Ks_OnConnectKarinClientDelegate(string scaleIp, string scalePort)
        {
            IsConnected();

            _CheckFactorTimer.Start();

        }
        /// <summary>
        /// Run through the delayed callback when the scale was already connected, so polling starts
        /// without waiting for a connect event.
        /// </summary>
        void CheckFactorCallBack(object obj)
        {
            //عملیات اصلی بروزرسانی
            _CheckFactorTimer.Start();
        }
        private void _CheckFactorTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                _CheckFactorTimer.Stop();

                // While any FrmSellFactor is open, the tick only restarts the timer, so a sale in
                // progress is not interrupted by new requests.
                if (Application.OpenForms.OfType<FrmSellFactor>().Count() != 0)
                {
                    _CheckFactorTimer.Start();
                    return;
                }

                if (_CheckFactorTimer.Interval == 100)
                    _CheckFactorTimer.Interval = 2000;

                if (_IsStop) return;

                // -1 or 0 means there is no position to continue from. Example: the scale reports
                // 10 and _LastFactorMemo is 7; since 9 > 7, _LastMemo becomes 9 and memory 9 is
                // requested. If _LastFactorMemo were 9, it stays 10 and memory 10 is requested.
                if (_LastMemo == -1 || _LastMemo == 0)
                {
                    string m = "";
                    m = _KarinScale.GetLastFactorMemory(_ScaleSystem.Rows[0]["ScaleNumber"].ToString(), _ScaleSystem.Rows[0]["IP"].ToString());
                    
                    // An empty or non-numeric reply leaves the position unknown, and the next tick
                    // tries again.
                    if (m == "" || !(int.TryParse(m, out _LastMemo)))
                    {
                        if (_CheckFactorTimer.Enabled == false)
                            _CheckFactorTimer.Start();

                        return;
                    }

                    if ( _LastFactorMemo == -1 || _LastMemo - 1 > _LastFactorMemo)
                        _LastMemo--;
                }

                // The handler is attached only for this single request, and the 1 s sleep keeps it
                // attached while the reply comes in. The finally block makes sure the second
                // toggle and the unsubscribe still run if GetFactor throws.
                if (_LastMemo > _LastFactorMemo)
                {
                    _KarinScale.OnGetFactorFromScale += _KarinScale_OnGetLastFactor;
                    _KarinScale.TogleTemperoryStop();
                    try
                    {
                        _KarinScale.GetFactor(_ScaleSystem.Rows[0]["ScaleNumber"].ToString(), _LastMemo.ToString());
                        Thread.Sleep(1000);
                    }
                    finally
                    {
                        _KarinScale.TogleTemperoryStop();
                        _KarinScale.OnGetFactorFromScale -= _KarinScale_OnGetLastFactor;
                    }

                    if (_CheckFactorTimer.Enabled == false)
                        _CheckFactorTimer.Start();
                }
                else
                {
                    if (_CheckFactorTimer.Enabled == false)
                        _CheckFactorTimer.Start();
                }

            }
            catch (Exception ex)
            {
                if (_CheckFactorTimer.Enabled == false)
                    _CheckFactorTimer.Start();
            }
        }

        /// <summary>
        /// ابتدا بررسی میکند که فاکتور دریافتی قبلا در بانک قرار گرفته باشد
        /// </summary>
        /// <param name="scaleName"></param>
        /// <param name="scaleIp"></param>
        /// <param name="factor"></param>
        private void _KarinScale_OnGetLastFactor(string scaleName, string scaleIp, FactorModel factor)
        {
            try
            {
                //چنانچه فاکتوری قبلا در تتابعی قرار گرفته باشد 
                //یا مشکلی در شماره فاکتور وجود داشته باشد مثل: شماره فاکتور صفر 
                // یا تعدادی آیتم های فاکتور صفر باشد
                //تعداد تلاش را افزایش میدهد، چنانچه به تعداد 5 بار برسد حافظه فاکتوری را دوباره صفر میکند
                if (!_KarinFactorModels.Any(p => p.Factor.MemoryNumber == factor.MemoryNumber.Trim('\r')) && factor.Number != "0" && factor.Items.Count != 0)
                {
                    _LastMemo++;
                    _NumberOfTry = 0;
                }
                else
                {
                    _NumberOfTry++;
                    if (_NumberOfTry > 5)
                    {
                        _LastMemo = -1;
                        _NumberOfTry = 0;
                    }

                    if (_CheckFactorTimer.Enabled == false)
                        _CheckFactorTimer.Start();

                    return;
                }


                // The list, _LastFactorMemo and the grid change on the UI thread, because the grid
                // is bound to data built from the list. The second duplicate check also compares
                // ScaleName. ID holds the memory number, and SendToSellFactor looks factors up by
                // it.
                this.BeginInvoke(new Action(() =>
                    {
                        _LastFactorMemo = Convert.ToInt32(factor.MemoryNumber);

                        if (_KarinFactorModels.Any(p => p.Factor.MemoryNumber == factor.MemoryNumber && p.Factor.ScaleName == factor.ScaleName) == false)
                        {
                            _KarinFactorModels.Add(new MyFactorModel<FactorModel, FactorItemModel>()
                                {
                                    ID = Convert.ToInt32(factor.MemoryNumber),
                                    Factor = factor,
                                    Items = factor.Items
                                });

                            ShowFactors(_KarinFactorModels);
                        }
                    }));

                if (_CheckFactorTimer.Enabled == false)
                    _CheckFactorTimer.Start();
            }
            catch (Exception ex)
            {
                if (_CheckFactorTimer.Enabled == false)
                    _CheckFactorTimer.Start();
            }


        }

        /// <summary>
        /// The parameter has the same name as the static field, and this body works on the
        /// parameter; every caller in this file passes that field.
        /// </summary>
        void ShowFactors(List<MyFactorModel<FactorModel, FactorItemModel>> _KarinFactorModels)
        {
            //باید بررسی کنید که فاکتورهای دریافتی در بانک قرار گرفته اند یا فروش نرفته اند که در این صورت در گرید نمایش داده میشوند
            if (_Con == null)
                _Con = CommonProps.GetConnection();

            // The database reports, for each memory number, whether the factor has already been
            // saved as a sale (FacMaliCode) and its status text. The connection is released right
            // after the query.
            var s = ScaleCls.GetFactorStatus(_KarinFactorModels, _ScaleSystem.Rows[0]["ScaleCode"].ToString(), _Con);

            CommonProps.ReleaseConnection(_Con);

            var Rows = s.Rows.OfType<DataRow>().ToList();
            _KarinFactorModels.ForEach(p =>
            {
                var s2 = Rows.FirstOrDefault(k => k["Memo"].ToString() == p.Factor.MemoryNumber.Trim('\r'));
                // A DBNull FacMaliCode becomes "", and "" is what marks a factor as unsold in the
                // filter below and in the Load check.
                p.FacMaliCode = s2["FacMaliCode"] != DBNull.Value ? s2["FacMaliCode"].ToString() : "";
                p.Status = s2["StatusStr"].ToString();
            });


            // Only factors with an empty FacMaliCode reach the grid, so a factor drops out of the
            // grid as soon as it is settled. AutoGenerateColumns is false, so only properties
            // whose names match a designer column's DataPropertyName are shown; Status has no
            // column.
            var l = _KarinFactorModels.Where(p => p.FacMaliCode == "").Select(p => new { FactorID = p.Factor.MemoryNumber, p.FacMaliCode, ScaleNumber = p.Factor.ScaleName, FactorDate = p.Factor.Date, FactorTime = p.Factor.Time, FactorNo = p.Factor.Number, TotalItems = p.Items.Count, p.Status }).ToList();

            dgvFactors.AutoGenerateColumns = false;
            dgvFactors.DataSource = l;


            if (dgvFactors.Rows.Count > 0)
            {
                // Selecting the last row makes the most recently received factor the target of
                // Enter, F3, F5 and F9.
                dgvFactors.Rows[dgvFactors.RowCount - 1].Selected = true;
                dgvFactors.CurrentCell = dgvFactors.Rows[dgvFactors.RowCount - 1].Cells[ScaleNumber.Name];
            }
        }

        private void IsConnected()
        {
            this.BeginInvoke(new Action(() =>
                {
                    lblStatus.Text = "وضعیت اتصال : متصل";
                    lblStatus.ForeColor = Color.MediumSeaGreen;
                }));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Stopping the timer first keeps a tick from starting while the form closes.
        /// </summary>
        public void MyClose()
        {
            _CheckFactorTimer.Stop();
            this.Close();
        }

        private void btnSendToSellFactor_Click(object sender, EventArgs e)
        {
            SendToSellFactor();
        }

        /// <summary>
        /// _IsStop and the stopped timer keep polling paused while the sale form is open. Tag
        /// carries the list entry so Frm_FormClosed can write back the sale code.
        /// </summary>
        private void SendToSellFactor()
        {
            if (dgvFactors.CurrentRow != null)
            {
                _IsStop = true;
                _CheckFactorTimer.Stop();

                int ID = Convert.ToInt32(dgvFactors.CurrentRow.Cells["FactorID"].Value);
                var f = _KarinFactorModels.FirstOrDefault(p => p.ID == ID);

                FrmSellFactor Frm = new FrmSellFactor(Enums.FacType.Forosh, false);
                Frm.Tag = f;
                Frm.FormClosed += Frm_FormClosed;
                FrmSellFactor.EnterFrm(Frm);
                Frm.ShowFactorFromScaleKarin(f.Factor, _ScaleSystem.Rows[0]["ScaleCode"].ToString());
            }
        }

        /// <summary>
        /// A code other than -1 on a form with a Tag is written back to the list entry, and the
        /// grid is refreshed so the sold factor drops out. Polling resumes only when no
        /// FrmSellFactor is left open.
        /// </summary>
        void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmSellFactor f = sender as FrmSellFactor;
            if (f.FacMaliCode != -1 && f.Tag != null)
            {
                var f1 = f.Tag as MyFactorModel<FactorModel, FactorItemModel>;

                f1.FacMaliCode = f.FacMaliCode.ToString();
                ShowFactors(_KarinFactorModels);
            }

            if (Application.OpenForms.OfType<FrmSellFactor>().Count() == 0)
            {
                _IsStop = false;
                if (_CheckFactorTimer.Enabled == false)
                {
                    _IsStop = false;
                    _CheckFactorTimer.Start();
                }
            }
        }

        private void dgvRadinFactor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SendToSellFactor();
        }

        /// <summary>
        /// Unsubscribing matters because the scale object is shared through TarazooStatic, so a
        /// later reconnect would otherwise start this closed form's timer.
        /// </summary>
        private void FrmRadinFactors_FormClosing(object sender, FormClosingEventArgs e)
        {
            _IsStop = true;
            _CheckFactorTimer.Stop();
            if (_KarinScale != null)
                _KarinScale.OnConnectKarinClientDelegate -= Ks_OnConnectKarinClientDelegate;
        }

        private void dgvFactors_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SaveFactorAction(e.ColumnIndex);
        }

        #endregion

        /// <summary>
        /// Only the Naghd, POS and Pishrafte columns trigger anything; clicks on other columns do
        /// nothing. The sale form is opened with IsScaleFactor and IsPrint and runs the action that
        /// matches the column. On success the returned code is stored on the factor and the grid is
        /// refreshed, which removes the row.
        /// </summary>
        private void SaveFactorAction(int ColumnIndex)
        {
            if (dgvFactors.CurrentRow != null)
            {
                if (ColumnIndex == Naghd.Index || ColumnIndex == POS.Index || ColumnIndex == Pishrafte.Index)
                {

                    _CheckFactorTimer.Stop();

                    int ID = Convert.ToInt32(dgvFactors.CurrentRow.Cells["FactorID"].Value);
                    var f = _KarinFactorModels.FirstOrDefault(p => p.ID == ID);

                    // A ProductCode of "0" is a miscellaneous sale and cannot be settled from
                    // here. The timer is started again before this return, as after a payment.
                    if (f.Items.Any(p => p.ProductCode == "0"))
                    {
                        MyMessageBox.Show("در اقلام فاکتور ، فروش متفرقه موجود است\nلطفا با ارسال فاکتور به منو فروشگاهی ، فاکتور را اصلاح کنید", "");
                        _CheckFactorTimer.Start();
                        return;
                    }

                    FrmSellFactor Frm = new FrmSellFactor(Enums.FacType.Forosh, false);
                    // No Tag is set here, so Frm_FormClosed leaves the list to the success
                    // branches below.
                    Frm.IsScaleFactor = true;
                    Frm.IsPrint = true;
                    Frm.FormClosed += Frm_FormClosed;
                    FrmSellFactor.EnterFrm(Frm);

                    if (Frm.ShowFactorFromScaleKarin(f.Factor, _ScaleSystem.Rows[0]["ScaleCode"].ToString()))
                    {
                        if (ColumnIndex == Naghd.Index)
                        {
                            if (Frm.NaghdButtonAction())
                            {
                                f.FacMaliCode = Frm.FacMaliCode.ToString();
                                ShowFactors(_KarinFactorModels);
                            }
                        }
                        else if (ColumnIndex == POS.Index)
                        {
                            if (Frm.KartKhanAction())
                            {
                                f.FacMaliCode = Frm.FacMaliCode.ToString();
                                ShowFactors(_KarinFactorModels);
                            }
                        }
                        else
                        {
                            if (Frm.PishrafteAcvtion())
                            {
                                f.FacMaliCode = Frm.FacMaliCode.ToString();
                                ShowFactors(_KarinFactorModels);
                            }
                        }
                    }

                    // Runs whether the factor loaded or not, and whether the action succeeded or
                    // not, so polling always resumes after a payment attempt.
                    _CheckFactorTimer.Start();
                }
            }
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            // The timer is stopped while the scale for the configured IP is reset, so no request
            // goes out during the reset.
            _CheckFactorTimer.Stop();
            _KarinScale.ResetScale(_ScaleSystem.Rows[0]["IP"].ToString());
            _CheckFactorTimer.Start();
        }
    }
}
