/*
 * Builds the scale-settings screen for the Karin scale type on top of FrmAddScale. Each row of the
 * Scales table gets its own UCConfigScaleKarin editor in FLPMain, and the form subscribes to that
 * editor's events. The copy button appends a row that copies the sender's values but takes its IP
 * and ScaleNumber from the previous last row, each moved on by one. Multi-send needs a CmbGhorfeh
 * selection and a non-empty _SelectRows before it opens the progress dialog.
 */
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.BaseTarazoo;
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace jalneTix.View.Part.KarinScale
{
    public partial class FrmAddScaleKarin : FrmAddScale
    {
        public FrmAddScaleKarin(FormShowState pFormShowState, WifiScaleType pCurrntType)
            : base(pFormShowState, pCurrntType)
        {
            // Runs the inherited FrmAddScale_Load handler when the form loads.
            Load += new System.EventHandler(FrmAddScale_Load);
        }

        protected override void AddNewRow()
        {
            // Inserting at Rows.Count appends, so the new row is the last row, which is the one
            // AddNew receives.
            Scales.Rows.InsertAt(Scales.NewRow(), Scales.Rows.Count);
            AddNew(Scales.Rows[Scales.Rows.Count - 1], false);
        }
        protected override void AddNew(DataRow dr, bool MemoryConfig)
        {
            UCConfigScaleKarin nUC = new UCConfigScaleKarin();
            // Counted before the editor is added, so with three editors already shown the new one
            // gets TabIndex 3.
            nUC.TabIndex = FLPMain.Controls.OfType<UCConfigScale>().Count();
            // Compares IPs as strings against the scales registered for the current system code
            // and type, so a DBNull IP becomes "" and matches another empty IP.
            nUC.IsForSystem = ScaleCls.GetScaleBySystemCode(AutenticationCls.SystemCode, _CurrntType).Rows.OfType<DataRow>().Any(p => p["IP"].ToString() == dr["IP"].ToString());
            nUC.ScaleRow = dr;
            nUC.SetMemoryConfig(MemoryConfig);
            // Associate the event-handling method with the 
            // event.
            nUC.ForSystemChecked += new EventHandlerSystemCode(UC_ForSystemChecked);
            nUC.ManagePartButtonClicked += new EventHandlerManagePart(UC_ManagePartButtonClicked);

            nUC.CopyButtonClicked += UC_CopyButtonClicked;
            FLPMain.Controls.Add(nUC);
            FLPMain.ScrollControlIntoView(nUC);
            nUC.Focus();
        }

        protected override void UC_CopyButtonClicked(UCConfigScale sender, Button Btn)
        {
            // Captured before AddNewRow, so it is the previous last row, not necessarily the
            // sender's row.
            DataRow lstRow = Scales.Rows[Scales.Rows.Count - 1];
            sender.SetValues();
            AddNewRow();
            var lastUC = FLPMain.Controls.OfType<UCConfigScale>().LastOrDefault();
            DataRow curRow = Scales.Rows[Scales.Rows.Count - 1];
            // Overwrites every column with the sender's values, including ScaleCode, so the steps
            // below reset the fields that must differ.
            curRow.ItemArray = sender.ScaleRow.ItemArray.Clone() as object[];
            if (global::Controller.Utility.IsIpAddress(lstRow["IP"].ToString()))
                curRow["IP"] = global::Controller.Utility.GetNextIpAddress(lstRow["IP"].ToString(), 1u);

            // Adds one to the last row's number, so "5" becomes "6"; a non-numeric value makes
            // Convert.ToInt32 throw FormatException.
            if (lstRow["ScaleNumber"].ToString() != "")
                curRow["ScaleNumber"] = (Convert.ToInt32(lstRow["ScaleNumber"].ToString()) + 1).ToString();


            // Cleared so the copy does not carry the source row's ScaleCode.
            Scales.Rows[Scales.Rows.Count - 1]["ScaleCode"] = DBNull.Value;
            // The editor created by AddNewRow was bound before the values were copied, so it is
            // rebound and redrawn here.
            lastUC.ScaleRow = Scales.Rows[Scales.Rows.Count - 1];
            lastUC.ShowScaleRow();
        }

        protected override void BtnMultScale_Click(object sender, EventArgs e)
        {

            // Index 0 counts as no selection, just like -1.
            if (CmbGhorfeh.SelectedIndex == 0 || CmbGhorfeh.SelectedIndex == -1)
            {
                global::View.MyMessageBox.Show("غرفه را انتخاب کنید", "خطا", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK, false, false, "");
                return;
            }
            if (_SelectRows.Count == 0)
            {
                global::View.MyMessageBox.Show("ترازو برای ارسال انتخاب نشده است", "خطا", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK, false, false, "");
                return;
            }
            FrmShowProgressMultiSendKarin frm = new FrmShowProgressMultiSendKarin("ارسال همزمان کالا ها روی چند ترازو", _SelectRows);
            frm.ShowDialog();
            // Runs once the modal dialog closes, whatever happened inside it.
            ScaleCls.AddScaleGhorfehHistory(Convert.ToInt32(CmbGhorfeh.SelectedValue));
        }

    }
}
