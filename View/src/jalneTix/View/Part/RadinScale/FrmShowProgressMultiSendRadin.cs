/*
 * Sends one product list to several scales at once through the shared RadinScale driver and shows
 * each scale's connection status and the send progress. ShowScales builds a status control per
 * scale and starts or reuses a workstation for it. It then sends the list, after a delay, to each
 * scale whose control reports Connected, one scale at a time. Status events update those controls,
 * and progress events fill the bar and log. A failed progress result, Stop, Escape or closing all
 * go through the shared _isStoped flag, and StopOperation asks for confirmation only while a send
 * is still running.
 */
using Arvin.Net;
using Controller;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.BaseTarazoo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View;

namespace jalneTix.View.Part.RadinScale
{
    public partial class FrmShowProgressMultiSendRadin : FrmShowProgressMultiSend
    {
        /// <summary>
        /// Shared driver taken from TarazooStatic.Tarazoo; the constructor subscribes to its
        /// progress event and FormClosing removes that subscription.
        /// </summary>
        protected App_Data.Tarazoo.RadinScale _RadinScale = null;
        /// <summary>
        /// IP of the scale most recently passed to StartNewScale; the RadinInstanceCreated handler
        /// reads it to find which workstation to watch, so it is set before StartNewScale is
        /// called.
        /// </summary>
        private string _CurrentIp = "";
        public FrmShowProgressMultiSendRadin()
        {
        }
        public FrmShowProgressMultiSendRadin(string Header, List<DataRow> Scales)
            : base(Header, Scales)
        {
            // Requires TarazooStatic.Tarazoo to be a RadinScale; otherwise the as-cast yields null
            // and the subscription on the next line throws.
            _RadinScale = TarazooStatic.Tarazoo as App_Data.Tarazoo.RadinScale;
            _RadinScale.onSendProductProgress += KarinScale_onSendProductProgress;
            lblHeader.Text = Header;
            txtMessage.Text = "";
            this._Scales = Scales;
        }
        protected override void ShowScales()
        {
            // Controls are added in the order of _Scales, which is the order in which the send
            // loop visits them.
            UCScaleStatusies = new List<UCScaleStatus>();
            foreach (DataRow ScaleRow in _Scales.ToList())
            {
                UCScaleStatusRadin uc = new UCScaleStatusRadin();
                uc.ScaleRow = ScaleRow;
                // A scale with no instance is started here, and its status event is hooked once
                // the instance is created; an existing instance is reused and hooked at once.
                if (!_RadinScale.IsAny(ScaleRow["IP"].ToString()))
                {
                    _RadinScale.RadinInstanceCreated += _Radin_RadinInstanceCreated;
                    _CurrentIp = ScaleRow["IP"].ToString();
                    _RadinScale.StartNewScale(ScaleRow["ScaleNumber"].ToString(), ScaleRow["IP"].ToString(), Convert.ToInt32(ScaleRow["Port"]), ScaleRow, true); //این خط یک استانس جدید را استارت می زند و می سازد
                }
                else
                {
                    _RadinScale.StartParts();
                    _RadinScale.GetWorkstation(ScaleRow["IP"].ToString()).WorkstationStatusChanged += Radin_RadinStatusChanged;
                }
                _RadinScale.StopGetRealFactor(ScaleRow["IP"].ToString());
                FLMain.Controls.Add(uc);
                UCScaleStatusies.Add(uc);
            }
            // The product list comes from the GhorfehCode of the first scale row and goes
            // unchanged to every scale, so _Scales must not be empty. A PUnitCode of "4" maps to
            // unit 81 and any other code maps to 87.
            List<Arvin.Model.netPLU> ListParts = jalneTix.App_Data.ScaleCls.GetPartScaleGhorfeh(Convert.ToInt32(_Scales[0]["GhorfehCode"])).Rows.OfType<DataRow>().Select(p => new Arvin.Model.netPLU()
            {
                prod_id = Convert.ToInt32(p["PCode"].ToString()),
                memory = Convert.ToInt32(p["MemoryNumber"]),
                name = p["PartName"].ToString(),
                price = Convert.ToInt32(p["SellPrice"].ToString()),
                unit = p["PUnitCode"].ToString() == "4" ? (byte)81 : (byte)87,
            }).ToList();
            ListParts.ForEach(p =>
            {
                // Only the first barcode row is used; a product with no barcode gets an empty
                // string.
                DataTable Dt = jalneTix.App_Data.PartCls.ShowBarCode(p.prod_id.ToString());
                p.barcode = Dt.Rows.Count > 0 ? Dt.Rows[0]["PBarCode"].ToString() : "";
            });
            // The send runs later through CreateDealyCallBack (argument 2), by which time status
            // events may have changed CurrentStatus. A stop after any scale marks that scale
            // failed and returns, leaving later scales without a result.
            Utility.CreateDealyCallBack((obj) =>
                                        {
                                            try
                                            {
                                                foreach (var Uc in UCScaleStatusies)
                                                {
                                                    UCScaleStatusRadin UCScale = Uc as UCScaleStatusRadin;
                                                    // Controls default to Connected, so a scale whose
                                                    // status never changed is still sent to.
                                                    if (UCScale.CurrentStatus == WorkstationStatus.Connected)
                                                    {
                                                        UCScale.SetStart();
                                                        _RadinScale.SendProductListToScaleOneByOne(UCScale.ScaleRow["ScaleNumber"].ToString(), UCScale.ScaleRow["IP"].ToString(), ListParts, false);
                                                        if (_isStoped)
                                                        {
                                                            UCScale.SetResult(false);
                                                            return;
                                                        }
                                                        UCScale.SetResult(true);
                                                        BeginInvoke(new Action(() => { txtMessage.Text = ""; }));
                                                    }
                                                    else
                                                        UCScale.SetResult(false);
                                                }
                                                _isStoped = true;
                                            }
                                            catch (Exception ex)
                                            {
                                                // An exception ends the loop and is shown; _isStoped
                                                // is then left unset, so closing still asks to stop.
                                                ErrorHandler.ShowError("خطا در هنگام اتصال به ترازو", ex, true, "ShowScales");
                                            }
                                        }, 2);
        }

        /// <summary>
        /// Hooks the workstation at _CurrentIp rather than ws, so it depends on _CurrentIp still
        /// naming the scale just started.
        /// </summary>
        private void _Radin_RadinInstanceCreated(Arvin.Net.Workstation ws)
        {
            _RadinScale.GetWorkstation(_CurrentIp).WorkstationStatusChanged += Radin_RadinStatusChanged;
        }
        private void Radin_RadinStatusChanged(Arvin.Net.Workstation ws, WorkstationStatus status)
        {
            try
            {
                // Matches the event to a status control by IP text; events for IPs not shown here
                // are ignored.
                UCScaleStatus UCBase = FLMain.Controls.OfType<UCScaleStatus>().FirstOrDefault(p => p.ScaleRow["IP"].ToString() == ws.IPAddress);
                if (UCBase == null)
                    return;
                // The lookup runs on the raising thread and only the label update goes to the UI
                // thread; exceptions from the lookup or BeginInvoke are swallowed by the outer
                // catch.
                BeginInvoke(new Action(() =>
                {
                    try
                    {
                        UCScaleStatusRadin uc = UCBase as UCScaleStatusRadin;
                        // Red marks Undefined, Unavailable, AnErrorOccured and Forbidden, orange
                        // marks Available, and green marks Connected, Working and Synchronizing.
                        // SetStatus also stores the status that the send loop checks.
                        switch (status)
                        {
                            case WorkstationStatus.Undefined: uc.SetStatus("وضعیت اتصال : نامشخص", Color.Red, status); break;
                            case WorkstationStatus.Unavailable: uc.SetStatus("وضعیت اتصال : غیر قابل دسترس", Color.Red, status); break;
                            case WorkstationStatus.Available: uc.SetStatus("وضعیت اتصال : در دسترس", Color.DarkOrange, status); break;
                            case WorkstationStatus.Connected: uc.SetStatus("وضعیت اتصال : متصل", Color.MediumSeaGreen, status); break;
                            case WorkstationStatus.Working: uc.SetStatus("وضعیت اتصال : در حال خواندن فاکتور ها", Color.MediumSeaGreen, status); break;
                            case WorkstationStatus.Synchronizing: uc.SetStatus("وضعیت اتصال : در حال همگام سازی اطلاعات", Color.MediumSeaGreen, status); break;
                            case WorkstationStatus.AnErrorOccured: uc.SetStatus("وضعیت اتصال : بروز خطا (نیاز به خاموش و روشن کردن ترازو(", Color.Red, status); break;
                            case WorkstationStatus.Forbidden: uc.SetStatus("وضعیت اتصال : نداشتن مجوز", Color.Red, status); break;
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.ShowError("خطا در بررسی وضعیت ترازو", ex, true, "Radin_RadinStatusChanged");
                    }
                }));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// If the user declines to stop, false is returned and the form stays open.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                if (!StopOperation())
                    return false;
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        void KarinScale_onNameMessageError(string text, System.Drawing.Color Color)
        {
            if (txtMessage.InvokeRequired)
            {
                BeginInvoke(new Action(() => { ShowError(text, Color); }));
                return;
            }
            ShowError(text, Color);
        }
        void KarinScale_onSendProductProgress(int value, int total, string text, Color Color, CommandResult Result)
        {
            // Any result other than Success stops the driver's parts and sets _isStoped, which the
            // send loop checks after each scale; that report shows no progress.
            if (Result != CommandResult.Success)
            {
                _RadinScale.StopParts();
                _isStoped = true;
                return;
            }
            if (progressBar.InvokeRequired)
            {
                BeginInvoke(new Action(() => { ShowDetails(value, total, text, Color); }));
                return;
            }
            ShowDetails(value, total, text, Color);
        }
        void ShowDetails(int value, int total, string text, Color Color)
        {
            // Maximum is set before Value so Value stays in range; value 3 and total 10 put the
            // bar at 3 and the label at "3 of 10".
            progressBar.Maximum = total;
            progressBar.Value = value;
            lblStatus.Text = value + " of " + total;
            // The operation is marked finished in ShowScales once every scale has been handled,
            // so closing no longer asks for confirmation.
            txtMessage.Text = txtMessage.Text + text + "\r\n";
            txtMessage.Select(txtMessage.Text.Length, 0);
        }
        protected override void FrmShowProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Once closing is allowed, the handler is removed from the shared driver so it no
            // longer calls into this form.
            if (!StopOperation())
                e.Cancel = true;
            else
            {
                _RadinScale.onSendProductProgress -= KarinScale_onSendProductProgress;
            }
        }
        private void btnStop_Click(object sender, EventArgs e)
        {
            StopOperation();
        }
        protected override bool StopOperation()
        {
            // A finished or stopped operation returns true without asking; otherwise only a Yes
            // answer stops the driver's parts and sets the flag.
            if (_isStoped)
                return true;
            if (MyMessageBox.Show("آیا " + lblHeader.Text + " متوقف شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false, false, "") != MyMessageBox.Result.Yes)
                return false;

            _RadinScale.StopParts();
            _isStoped = true;
            return true;
        }
    }
}
