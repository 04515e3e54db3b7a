/*
 * Shows a progress form that connects to each listed Karin scale and sends one product list to all
 * of them. The constructor hooks the progress and error events of the shared scale object from
 * TarazooStatic. ShowScales then creates a status control per scale row, starts a connection for
 * each IP not yet known, builds the product list with barcodes, and defers the sending to a
 * delayed callback. Progress and error events are moved onto the UI thread through BeginInvoke.
 * Escape and form closing both go through StopOperation, which asks for confirmation unless the
 * send has finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.BaseTarazoo;
using DrabeRix;
using jalneTix.App_Data;
using Controller;

namespace jalneTix.View.Part.KarinScale
{
    public class FrmShowProgressMultiSendKarin : FrmShowProgressMultiSend
    {
        public FrmShowProgressMultiSendKarin()
        {}
        /// <summary>
        /// TarazooStatic.Tarazoo must be a KarinScale; otherwise the as-cast yields null and the
        /// event subscriptions in the constructor throw.
        /// </summary>
        protected jalneTix.App_Data.Tarazoo.KarinScale _KarinScale = null;
        private String _CurrentIp = "";
        /// <summary>
        /// Set only by StopOperation after the user confirms; the send loop reads it to end early.
        /// </summary>
        private bool _userStopped = false;
        public FrmShowProgressMultiSendKarin(string Header, List<DataRow> Scales):base(Header, Scales)
        {
            _KarinScale = TarazooStatic.Tarazoo as jalneTix.App_Data.Tarazoo.KarinScale;
            _KarinScale.onSendProductProgress += _KarinScale_onSendProductProgress;
            _KarinScale.onNameMessageError += KarinScale_onNameMessageError;
            lblHeader.Text = Header;
            txtMessage.Text = "";
            _Scales = Scales;
        }
        protected override void ShowScales()
        {
            UCScaleStatusies = new List<UCScaleStatus>();
            foreach (DataRow dr in _Scales)
            {
                var uc = new UCScaleStatusKarin() { ScaleRow = dr };
                // An unknown IP gets a new connection, and its control is marked connected later
                // by the connect event; a known IP restarts parts and is marked connected at once.
                if (!_KarinScale.IsAny(dr["IP"].ToString()))
                {
                    _CurrentIp = dr["IP"].ToString();
                    _KarinScale.OnConnectKarinClientDelegate += _KarinScale_OnConnectKarinClientDelegate;
                    _KarinScale.StartNewScale(dr["ScaleNumber"].ToString(), dr["IP"].ToString(), Convert.ToInt32(dr["Port"]), dr, true);
                    
                }else{
                    _KarinScale.StartParts();
                    uc.Connected();
                }
                FLMain.Controls.Add(uc);
                UCScaleStatusies.Add(uc);
            };
            // The list comes from the first row's GhorfehCode, so _Scales must not be empty and
            // every scale receives the same products.
            var ListParts = jalneTix.App_Data.ScaleCls.GetPartScaleGhorfeh(Convert.ToInt32(_Scales[0]["GhorfehCode"]))
                .Rows.OfType<DataRow>().Select(p => new ProductModel()
                {
                    Code = p["PCodeManual"].ToString(),
                    MemoryNumber = p["MemoryNumber"].ToString(),
                    Name = p["PartName"].ToString(),
                    Price = p["SellPrice"].ToString(),
                    Type = p["PUnitCode"].ToString() == "4" ? ProductType.Weightable : ProductType.NonWeight,
                    BarCode = ""
                }).ToList();
            ListParts.ForEach(p =>
            {
                var bc = PartCls.ShowBarCode(Convert.ToString(p.Code));
                // Takes PBarCode from the first row returned, or an empty string when the lookup
                // finds nothing.
                p.BarCode = bc.Rows.Count > 0 ? bc.Rows[0]["PBarCode"].ToString() : "";
            });
            // The sends run only inside this callback, created with delay argument 2, so the
            // IsConnected checks happen after that delay rather than right after the connections
            // start.
            Utility.CreateDealyCallBack((obj) =>
            {
                try
                {
                    foreach (var UCBase in UCScaleStatusies)
                    {
                        var uc = UCBase as UCScaleStatusKarin;
                        ListParts.ForEach(p =>
                        {
                            // The same product objects are reused for every scale, so ScaleName is
                            // overwritten with the current scale's number before each send.
                            p.ScaleName = UCBase.ScaleRow["ScaleNumber"].ToString();
                        });

                        if (_KarinScale.IsConnected(uc.ScaleRow["IP"].ToString()))
                        {
                            uc.SetStart();
                            // Progress of this send arrives through onSendProductProgress and
                            // ShowDetails.
                            _KarinScale.SendProductListToScale(uc.ScaleRow["ScaleNumber"].ToString(), uc.ScaleRow["IP"].ToString(), ListParts);
                            // Only a stop confirmed by the user ends the loop here; a completed
                            // send moves on to the next scale.
                            if (_userStopped)
                            {
                                uc.SetResult(false);
                                break;
                            }
                            uc.SetResult(true);
                            // This runs inside the delayed callback, so the text box is cleared
                            // through BeginInvoke instead of being touched directly.
                            this.BeginInvoke(new Action(() =>
                            {
                                txtMessage.Text = "";
                            }));
                        }
                        else
                            uc.SetResult(false);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception ends the loop, and the remaining scales keep whatever state
                    // they had.
                    ErrorHandler.ShowError("خطا در هنگام اتصال به ترازو", ex, true, "ShowScales");
                }
            }, 2);
        }
        void _KarinScale_OnConnectKarinClientDelegate(string scaleIp, string scalePort)
        {
            // Matches the first status control whose row IP equals the reported IP; an IP with no
            // matching control is ignored.
            var UCBase = UCScaleStatusies.FirstOrDefault(p => p.ScaleRow["IP"].ToString() == scaleIp);
            if(UCBase != null && UCBase is UCScaleStatusKarin)
                (UCBase as UCScaleStatusKarin).Connected();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                // Closes only after StopOperation approves; returning false leaves the key to
                // normal processing.
                if (StopOperation())
                {
                    this.Close();
                    return true;
                }
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        void KarinScale_onNameMessageError(string text, Color Color)
        {
            // The event may be raised off the UI thread, so the display goes through BeginInvoke
            // when needed.
            if (this.txtMessage.InvokeRequired)
            {
                this.BeginInvoke(new Action(() =>
                {
                    ShowError(text, Color);
                }));
                return;
            }
            ShowError(text, Color);
        }
        void _KarinScale_onSendProductProgress(int value, int total, string text, Color Color)
        {
            if (this.progressBar.InvokeRequired)
            {
                this.BeginInvoke(new Action(() =>
                {
                    ShowDetails(value, total, text, Color);
                }));
                return;
            }
            else
            {
                ShowDetails(value, total, text, Color);
            }
        }

        private void ShowDetails(int value, int total, string text, Color Color)
        {
            // Maximum is set before Value so the value stays within range; for example, 3 of 10
            // sets Maximum 10 and Value 3 and shows "3 of 10".
            progressBar.Maximum = total;
            progressBar.Value = value;
            lblStatus.Text = value + " of " + total;
            // Reaching value == total marks the send finished, so closing then needs no
            // confirmation.
            _isStoped = value == total;
            var Length = this.txtMessage.Text.Length;
            txtMessage.Text += (text + "\r\n");
            // Moves the caret to the end of the text.
            txtMessage.Select(this.txtMessage.Text.Length, 0);
        }

        protected override void FrmShowProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is cancelled unless StopOperation approves it, and the progress handler is
            // detached only after an approved close.
            if (!StopOperation())
                e.Cancel = true;
            else
            {
                _KarinScale.onSendProductProgress -= _KarinScale_onSendProductProgress;
            }
        }

        protected override bool StopOperation()
        {
            // A finished or already stopped operation returns true without asking; otherwise a Yes
            // answer calls StopParts and sets both stop flags.
            if (_isStoped)
                return true;
            if (global::View.MyMessageBox.Show("آیا " + lblHeader.Text + " متوقف شود ؟", "", global::View.MyMessageBox.Icon.Question, global::View.MyMessageBox.MessageType.YesNo) == global::View.MyMessageBox.Result.Yes)
            {
                _KarinScale.StopParts();
                _userStopped = true;
                _isStoped = true;
                return true;
            }
            return false;
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmShowProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 539);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmShowProgressMultiSendRadin";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing+=new FormClosingEventHandler(FrmShowProgress_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
