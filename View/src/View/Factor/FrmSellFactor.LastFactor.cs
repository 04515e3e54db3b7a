/*
 * Handles the sell-factor form's per-row comment decrement, the outside-delivery flag and fetching
 * stored factors from a scale. GetLastFactorKarin disables the form and its factor buttons, shows
 * a progress dialog from a delayed callback and waits until it is visible. It then asks the scale
 * for a factor by memory index, with the up and down buttons shifting CommonProps.LastFactorMemory
 * by one. A 10-second timer started alongside shows BtnRefresh if btnLastFactor is still disabled
 * when it fires.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.View.Part.BaseTarazoo;
using jalneTix.App_Data.Tarazoo;
using Controller;
using System.Threading;
using DrabeRix;

namespace View.Factor
{
    public partial class FrmSellFactor : Form
    {
        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public string GetHeader()
        {
            return lblFacType.Text;
        }

        #region UcCommentClickMin

        /// <summary>
        /// Decrements the click count of the selected row's comment for the current
        /// _LastErtebatCode. The count is lowered on every comment of that product and CodeErtebat,
        /// so the group stays in step. For example, a Click of 2 becomes 1, while a Click of 1
        /// removes the whole group.
        /// </summary>
        private void UcComment_ClickMinComment(object Uc, long CommentCode, string CommentName)
        {
            if (SelectedRow != -1)
            {
                // The product code identifies the row's comments; with no row selected
                // (SelectedRow of -1) only a message is shown.
                long _pCode = MyConvert.toInt64(gridFactor.Rows[SelectedRow].Cells[PCode.Name].Value);
                if (_RowComments.Any(p => p.PCode == _pCode && p.CommentShefCode == CommentCode && p.CodeErtebat == _LastErtebatCode))
                {
                    RowComment Comment = _RowComments.FirstOrDefault(p => p.PCode == _pCode && p.CommentShefCode == CommentCode && p.CodeErtebat == _LastErtebatCode);
                    List<RowComment> g = _RowComments.Where(p => p.PCode == _pCode && p.CodeErtebat == Comment.CodeErtebat).ToList();
                    if (Comment.Click - 1 > 0)
                    {
                        g.ForEach(p => p.Click--);
                    }
                    else
                    {
                        foreach (RowComment t in g)
                        {
                            _RowComments.Remove(t);
                        }
                        _AndComment = false;
                        UcComment.SetAndColor(false);
                    }
                }

                // Once no comment is left for this product, the combo and the row's Description
                // cell are cleared; otherwise the combo shows the remaining comment text.
                if (_RowComments.Where(p => p.PCode == _pCode).Count() == 0)
                {
                    _AndComment = false;
                    UcComment.SetAndColor(false);
                    UcComment.ShowInCombo(null);
                    gridFactor.Rows[SelectedRow].Cells[Description.Name].Value = "";
                    
                }
                else
                    UcComment.ShowInCombo(ShowCommentString(_pCode));
            }
            else
            {
                MyMessageBox.Show("ابتدا کالایی انتخاب کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
        }
        #endregion UcCommentClickMin

        #region بیرون بر کالا

        /// <summary>
        /// Keeps _Birunbar equal to the radio button's checked state.
        /// </summary>
        void rbtnBirunbar_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnBirunbar.Checked)
            {
                _Birunbar = true;
            }
            else
                _Birunbar = false;
        }
        #endregion

        #region بالا پایین کردن فاکتور

        private void BtnUpFactor_Click(object sender, EventArgs e)
        {
            BtnUpDownFactor(1);
        }

        private void BtnDownFactor_Click(object sender, EventArgs e)
        {
            BtnUpDownFactor(-1);
        }


        /// <summary>
        /// Sign is +1 for up and -1 for down. The memory index moves by one and that factor is
        /// requested again.
        /// </summary>
        void BtnUpDownFactor(int Sign)
        {
            CommonProps.LastFactorMemory += Sign;
            GetLastFactorKarin();
            
        }

        #endregion

        #region آخرین فاکتور

        private void btnLastFactor_Click(object sender, EventArgs e)
        {
            GetLastFactorKarin();
            // Re-enables only btnLastFactor after the fetch; the up and down buttons keep the
            // state GetLastFactorKarin left them in.
            btnLastFactor.Enabled = true;
            
        }

        void GetLastFactorKarin()
        {
            this.Enabled = false;
            FrmShowProgressSimple fsp = null;
            ManualResetEvent fspShown = new ManualResetEvent(false);
            KarinScale Ks = _Tarazoo as KarinScale;
            btnLastFactor.Enabled = BtnUpFactor.Enabled = BtnDownFactor.Enabled = false;
            // Starts the 10-second watchdog that shows BtnRefresh if the fetch has not re-enabled
            // btnLastFactor by then.
            Utility.CreateDealyCallBack(TarazooHangUp);
            Utility.CreateDealyCallBack(obj =>
            {

                // The progress dialog is modal inside the callback. The form is re-enabled only
                // after the dialog closes, through BeginInvoke.
                fsp = new FrmShowProgressSimple("در حال دریافت فاکتور", Ks);
                fsp.Shown += (s, e) => fspShown.Set();
                fsp.ShowDialog();
                try
                {
                    BeginInvoke(new Action(() =>
                    {
                        this.Enabled = true;
                    }));
                }
                catch (Exception ex)
                {
                    ErrorHandler.ShowError("خطا ", ex, true, "GetLastFactorKarin");
                }
            });

            // Waits until the delayed callback has shown fsp before the scale request starts and
            // before CloseFsp may need it.
            fspShown.WaitOne();

            string LastFactorKarin = "";
            int i = 0;


            // A memory index of -1 means no index is chosen yet, so the scale is first asked for
            // its latest stored factor number. This reads the first row of ScaleBySystemCode,
            // which must have at least one row.
            if (CommonProps.LastFactorMemory == -1)
            {
                LastFactorKarin = Ks.
                         GetLastFactorMemory(ScaleBySystemCode.Rows[0]["ScaleNumber"].ToString(),
                         ScaleBySystemCode.Rows[0]["IP"].ToString());

                // An empty or non-numeric reply means the scale did not answer. The buttons and
                // form are then re-enabled and the dialog closed before returning.
                if (LastFactorKarin == "" || !int.TryParse(LastFactorKarin, out i))
                {
                    MyMessageBox.Show("ارتباط برقرار نشده دوباره تلاش کنید", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                    btnLastFactor.Enabled = BtnUpFactor.Enabled = BtnDownFactor.Enabled = true;
                    this.Enabled = true;
                    CloseFsp(fsp);
                    return;
                }
                // Stores one less than the number the scale returned; for example, a reply of "25"
                // sets the index to 24.
                CommonProps.LastFactorMemory = --i;
            }
            _IsOk = false;
            // The handler is attached only around the GetFactor call. The scale's temporary-stop
            // toggle is called once before and once after the request.
            Ks.OnGetFactorFromScale += Ks_OnGetFactorFromScale;
            Ks.TogleTemperoryStop();
            Ks.GetFactor(ScaleBySystemCode.Rows[0]["ScaleNumber"].ToString(),
                         CommonProps.LastFactorMemory.ToString());
            Ks.TogleTemperoryStop();
            Ks.OnGetFactorFromScale -= Ks_OnGetFactorFromScale;
            this.Enabled = true;
            CloseFsp(fsp);
        }

        void TarazooHangUp(object obj)
        {
            // The timer is kept in btnLastFactor.Tag so it stays reachable from the button.
            var t = new System.Windows.Forms.Timer();
            btnLastFactor.Tag = t;
            t.Interval = 10000;
            t.Tick += new System.EventHandler(T_Tick);
            t.Start();
        }

        void T_Tick(object sender, EventArgs e)
        {
            try
            {
                var t = sender as System.Windows.Forms.Timer;
                // Stopping on the first tick makes the timer fire once. Any exception in the tick
                // is ignored.
                t.Stop();
                if (!btnLastFactor.Enabled)
                {
                    BeginInvoke(new Action(() =>
                    {
                        BtnRefresh.Visible = true;
                    }));
                }
            }
            catch (Exception)
            { }
        }
        #endregion
        #endregion Methods 

    }
}
