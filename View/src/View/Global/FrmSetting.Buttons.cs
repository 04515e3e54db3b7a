/*
 * Handles the settings form's events and helpers. Choosing a user reloads that user's settings,
 * and the bind methods fill combo boxes from data tables with an extra row inserted first. Saving
 * runs Check before anything is written, then stores settings and disposes the form. UIsetting
 * restricts text boxes to numbers, sizes the tab headers, sets price captions and builds a search
 * index of every control with text across the tab pages for the search box's autocomplete. The
 * restore and delete-all actions need a Yes answer and then a modal validation form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Global
{
    public partial class FrmSetting : Form
    {
        private void CmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null guard skips changes where no value is selected, such as while the combo is
            // being bound; otherwise the code is stored in _SelectedUserCode before ShowSetting is
            // called, so the field is current when it runs.
            if (CmbUser.SelectedValue != null)
            {
                _SelectedUserCode = Convert.ToInt32(CmbUser.SelectedValue);
                ShowSetting();
            }
        }
        private void BindCmbAnbar()
        {
            cmbDEfaultAnbarCode.DisplayMember = "AnbarName";
            cmbDEfaultAnbarCode.ValueMember = "AnbarCode";
            DataTable dt = AnbarCls.ShowAnbarInCombo();
            // ItemArray assigns values by column position, so the table's first column receives 0
            // and the second the text; the row is inserted at index 0 to become the default first
            // entry.
            object[] parame = { 0, "همه" };
            DataRow dr = dt.NewRow();
            dr.ItemArray = parame;
            dt.Rows.InsertAt(dr, 0);
            cmbDEfaultAnbarCode.DataSource = dt;
        }
        private void BindcmbBranch()
        {
            cmbBranch.DisplayMember = "BranchName";
            cmbBranch.ValueMember = "BranchCode";
            // The query fixes the column order as BranchCode then BranchName, which is the order
            // the inserted row's values must follow.
            DataTable dt = Connection.ExecuteMyQuery("select BranchCode,BranchName from Branch",null,true,"BindcmbBranch");
            object[] parame = { 0, "همه" };
            DataRow dr = dt.NewRow();
            dr.ItemArray = parame;
            dt.Rows.InsertAt(dr, 0);
            cmbBranch.DataSource = dt;
        }
        private static DataTable Fill_Vahed_Combo()
        {

            // Any exception is logged and swallowed, so callers still get a table, empty or partly
            // filled; the finally block closes the shared Connection.con whether or not Fill
            // succeeded.
            var tbl = new DataTable();
            try
            {
                var comGold = new System.Data.SqlClient.SqlCommand("select * from Gold_vahed", Connection.con);
                comGold.CommandType = CommandType.Text;
                Connection.con.Open();
                var adap = new System.Data.SqlClient.SqlDataAdapter(comGold);
                adap.Fill(tbl);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return tbl;

        }
        
        private void BindCmbBankAcc()
        {
            BankAccCodeDefault.DisplayMember = "AccBank";
            BankAccCodeDefault.ValueMember = "BankAccCode";
            DataTable dt = BankCls.ShowBankAccInCombo();
            // The values are reversed compared with the other combos: the text goes to the table's
            // first column and -1 to the second, so the bank table must list its text column
            // first; -1 is the value this row binds.
            object[] parame = { "هیچکدام", -1 };
            DataRow dr = dt.NewRow();
            dr.ItemArray = parame;
            dt.Rows.InsertAt(dr, 0);
            BankAccCodeDefault.DataSource = dt;
        }

        private void ChUseScaleBarcodeJam_ShowMessage(object sender, EventArgs e)
        {
            // Uses sender as the check box, and warns only when it becomes checked, not when it is
            // cleared.
            var ch = sender as CheckBox;
            if (ch.Checked)
            {
                MyMessageBox.Show("در صورت استفاده از بارکد جمع کل خواندن وزن لحظه ای غیر فعال میشود");
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless every rule in Check passes.
            if (Check())
            {
                // The owner location is stored only when a latitude other than 0 was set, as
                // latitude and longitude joined by a pipe; for example 35.7 and 51.4 give
                // "35.7|51.4".
                if (_OwnerLoaction.LPointLat != 0)
                    jalneTix.SettingsView.Default.OwnerLocation = _OwnerLoaction.LPointLat + "|" + _OwnerLoaction.LPointLng;
                SaveSetting();
                // Runs after SaveSetting; when the POS setting is on, the POS record for this
                // system code is reloaded into AutenticationCls.SystemPoS.
                if (jalneTix.Properties.Settings.Default.IsPosConnected)
                    AutenticationCls.SystemPoS = PosCls.ShowPosPcBySystemCode(AutenticationCls.SystemCode);
                Dispose();
            }
        }
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            SelectPic();
        }
        private void btnDeleteImage_Click(object sender, EventArgs e)
        {
            // After DeleteImage the preview is cleared so the form no longer shows the removed
            // logo.
            DeleteImage();
            PicBoxLogo.BackgroundImage = null;
        }

        private void btnBrowseBackUpPath_Click(object sender, EventArgs e)
        {
            var dlg = new FolderBrowserDialog();
            // Cancelling the dialog leaves the existing backup path unchanged.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtBackUpPath.Text = dlg.SelectedPath;
            }
        }

        private void btnBackupAndRestore_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.BackupAndRestoreFolder.FrmBackupAndRestoreDialog();
        }

        private void rbUseWebServiceForSms_CheckedChanged(object sender, EventArgs e)
        {
            // The SMS options can be edited only while the web-service option is selected.
            groupSms.Enabled = rbUseWebServiceForSms.Checked;
        }

        private void btnRestoreDefault_Click(object sender, EventArgs e)
        {
            if (MyMessageBox.Show("با انتخاب این گزینه کلیه اطلاعات حساب های طرف حساب های ، صندوق ها ، انبار ها و ... به حالت اولیه ( سند افتتاحیه ) باز خواهد گشت \n آیا می خواهید ادامه دهید ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                // Only a confirmed validation dialog, shown modally so that its result is known,
                // leads to the exit; the reset leaves the running state stale, so the application
                // is shut down.
                if (new FrmValidateEvent(1).ShowDialog() == DialogResult.OK)
                {
                    MyMessageBox.Show("عملیات با موفقیت انجام شد \n لطفا برنامه را مجددا اجرا کنید");
                    Application.Exit();
                }
            }

        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (MyMessageBox.Show("با انتخاب این گزینه کلیه اطلاعات موجود در برنامه شامل طرف حساب ها ، کالا ها ، فاکتور ها ، حساب های بانکی و ... حذف خواهد شد \n آیا می خواهید ادامه دهید ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                // The validation form is shown modally so that its result is known; the success
                // message appears only when it is confirmed.
                if (new FrmValidateEvent(2).ShowDialog() == DialogResult.OK)
                    MyMessageBox.Show("عملیات با موفقیت انجام شد");
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }



        private void UIsetting()
        {
            Interfaces.GlobalInterface(this);
            
            Controller.ExtentionFunctions.TxtNumeric(txtChequeWarningOnStartupDays);
            Controller.ExtentionFunctions.TxtNumeric(txtChequeBarWarningOnStartupDays);
            Controller.ExtentionFunctions.TxtNumeric(txtPartCountHours);
            Controller.ExtentionFunctions.TxtNumeric(txtCountTimerWeb);
            Controller.ExtentionFunctions.TxtNumericWithDash(txtMalekTel);
            Controller.ExtentionFunctions.TxtNumericWithDash(txtMalekMobile);
            Controller.ExtentionFunctions.TxtNumeric(txtSendSmsMinuts);
            Controller.ExtentionFunctions.TxtNumeric(txtPartPicSizeWidth);
            Controller.ExtentionFunctions.TxtNumeric(txtPartPicSizeHeight);
            Controller.ExtentionFunctions.TxtNumeric(txtTimeBackup);
            Controller.ExtentionFunctions.TxtNumeric(txtAutoLockMinutes);
            
            // Gives every tab header an equal share of the control's width minus 5 pixels; for
            // example a width of 800 with 8 tabs gives headers 95 pixels wide.
            TbSellFac.ItemSize = new System.Drawing.Size(TbSellFac.Width / TbSellFac.TabCount - 5, 0);

            // The two captions use the LabelName of the first and second rows of the price label
            // table.
            DataTable dtPrice = PartCls.ShowLabelPrice();
            if (dtPrice.Rows.Count > 0)
            {
                chShowPrice1InFactor.Text = "نمایش قیمت " + dtPrice.Rows[0]["LabelName"] + " در فاکتور خرید";
                chShowPrice2InFactor.Text = "نمایش قیمت " + dtPrice.Rows[1]["LabelName"] + " در فاکتور خرید";
            }
            ConfigControlsForSearch();
        }

        private void ConfigControlsForSearch()
        {
            // The autocomplete collection and the control list are rebuilt from scratch on each
            // call; the Index values continue from the current value of _Index.
            _CustomSource = new AutoCompleteStringCollection();
            var tbCollection = TbSellFac.TabPages.OfType<TabPage>().ToList();
            _SearchControls = new List<SearchControl>();
            foreach (var tb in tbCollection)
            {
                _SearchControls.AddRange(GetControls(tb.Controls, tb));
            }
            txtSearch.AutoCompleteCustomSource = _CustomSource;
        }
        /// <summary>
        /// Walks the control tree depth-first. A control is indexed when its text is not exactly
        /// empty, and its children are searched either way, so a group box and the controls inside
        /// it can both be indexed. Every entry keeps the top-level tab page so a search result can
        /// switch to it. Duplicate texts are added to the autocomplete again.
        /// </summary>
        private List<SearchControl> GetControls(Control.ControlCollection controls, TabPage _Tb)
        {
            var list = new List<SearchControl>();
            foreach (Control c in controls)
            {
                if (c.Text != "")
                {
                    _CustomSource.Add(c.Text);
                    list.Add(new SearchControl { Ctrl = c, Index = _Index++ ,Tb= _Tb });
                }
                if (c.Controls.Count > 0)
                    list.AddRange(GetControls(c.Controls,_Tb));
            }
            return list;
        }
        
        /// <summary>
        /// Rules are checked in order and the first failure shows its message, returns false and,
        /// for most rules, selects the tab holding the field. A count counts as missing only when
        /// it is empty or exactly "0", since the comparison is on text; "00" passes.
        /// </summary>
        private bool Check()
        {
            // An enabled backup needs a folder, which is chosen on the global tab.
            if (chGetBackup.Checked && txtBackUpPath.Text == string.Empty)
            {
                MyMessageBox.Show("لطفا مسیر فایل پشتیبان را مشخص کنید");
                TbSellFac.SelectedTab = tabGlobal;
                return false;
            }
            
            if (chWarningPartCountScope.Checked && (txtPartCountHours.Text == string.Empty || txtPartCountHours.Text == "0"))
            {
                MyMessageBox.Show("لطفا ساعت بررسی مقدار کالا را وارد کنید");
                TbSellFac.SelectedTab = tabSayer;
                txtPartCountHours.Focus();
                return false;
            }
            if (chCountTimerWebReader.Checked && (txtCountTimerWeb.Text == string.Empty || txtCountTimerWeb.Text == "0"))
            {
                MyMessageBox.Show("لطفا زمان بازسازی اطلاعات از وب سایت را وارد کنید");
                TbSellFac.SelectedTab = tabSayer;
                txtCountTimerWeb.Focus();
                return false;
            }
            if (chChequeWarningOnStartup.Checked && (txtChequeWarningOnStartupDays.Text == string.Empty || txtChequeWarningOnStartupDays.Text == "0"))
            {
                MyMessageBox.Show("لطفا تعداد روز بررسی چک ها را وارد کنید");
                TbSellFac.SelectedTab = tabSayer;
                txtChequeWarningOnStartupDays.Focus();
                return false;
            }
            
            if (chChequeBarWarningOnStartup.Checked && (txtChequeBarWarningOnStartupDays.Text == string.Empty || txtChequeBarWarningOnStartupDays.Text == "0"))
            {
                MyMessageBox.Show("لطفا تعداد روز بررسی چک ها را وارد کنید");
                txtChequeBarWarningOnStartupDays.Focus();
                return false;
            }
            if (chSendSms.Checked && (txtSendSmsMinuts.Text == string.Empty || txtSendSmsMinuts.Text == "0"))
            {
                MyMessageBox.Show("لطفا تعداد ساعت ارسال پیامک را وارد کنید");
                TbSellFac.SelectedTab = tabSayer;
                txtSendSmsMinuts.Focus();
                return false;
            }
            return true;
        }


    }
}
