/*
 * Manages a list of scale configuration controls, one per row of the Scales table, and starts a
 * product send to several selected scales at once. A new row is always appended to Scales before
 * its control is built, so the newest control edits the last row. Copying a control appends a row,
 * fills it from the sender's values and advances the IP and ScaleNumber. The multi-send opens a
 * modal progress form and then records the CmbGhorfeh value that was chosen.
 */
using Controller;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.BaseTarazoo;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using View;

namespace jalneTix.View.Part.RadinScale
{
    public partial class FrmAddScaleRadin : FrmAddScale
    {
        public FrmAddScaleRadin(FormShowState pFormShowState, WifiScaleType pCurrntType)
            : base(pFormShowState, pCurrntType)
        {
            Load += FrmAddScale_Load;
        }
        /// <summary>
        /// Appends an empty row at the end of Scales and builds its control with MemoryConfig off;
        /// the copy handler relies on the new row being the last one.
        /// </summary>
        protected override void AddNewRow()
        {
            Scales.Rows.InsertAt(Scales.NewRow(), Scales.Rows.Count);
            AddNew(Scales.Rows[Scales.Rows.Count - 1], false);
        }
        protected override void AddNew(DataRow dr, bool MemoryConfig)
        {
            UCConfigScaleRadin uc = new UCConfigScaleRadin();
            // TabIndex is the number of config controls already present, so the first control gets
            // 0 and tab order follows the order controls were added.
            uc.TabIndex = FLPMain.Controls.OfType<UCConfigScale>().Count();
            // The control is marked for this system when any scale registered for the current
            // system code and scale type has the same IP text as the row.
            uc.IsForSystem = ScaleCls.GetScaleBySystemCode(AutenticationCls.SystemCode,_CurrntType).Rows.OfType<DataRow>().Any(p => p["IP"].ToString() == dr["IP"].ToString());
            uc.ScaleRow = dr;
            uc.SetMemoryConfig(MemoryConfig);
            uc.ForSystemChecked += UC_ForSystemChecked;
            uc.ManagePartButtonClicked += UC_ManagePartButtonClicked;
            uc.CopyButtonClicked += UC_CopyButtonClicked;
            FLPMain.Controls.Add(uc);
            FLPMain.ScrollControlIntoView(uc);
            uc.Focus();
        }

        protected override void UC_CopyButtonClicked(UCConfigScale sender, Button Btn)
        {
            // Row is taken before a new row is appended, so the IP and ScaleNumber increments
            // start from the last scale in the list, not from the sender's row; a ScaleNumber of
            // "3" becomes "4".
            DataRow Row = Scales.Rows[Scales.Rows.Count - 1];
            // SetValues runs first so the sender's row holds the edited values before its
            // ItemArray is cloned into the new row.
            sender.SetValues();
            AddNewRow();
            UCConfigScale LastUC = FLPMain.Controls.OfType<UCConfigScale>().LastOrDefault();
            DataRow NewRow = Scales.Rows[Scales.Rows.Count - 1];
            NewRow.ItemArray = sender.ScaleRow.ItemArray.Clone() as object[];
            if (Utility.IsIpAddress(Row["IP"].ToString()))
                NewRow["IP"] = Utility.GetNextIpAddress(Row["IP"].ToString(), 1u);
            if (Row["ScaleNumber"].ToString() != "")
                NewRow["ScaleNumber"] = (Convert.ToInt32(Row["ScaleNumber"].ToString()) + 1).ToString();
            Scales.Rows[Scales.Rows.Count - 1]["ScaleCode"] = DBNull.Value;
            LastUC.ScaleRow = Scales.Rows[Scales.Rows.Count - 1];
            LastUC.ShowScaleRow();
        }

        protected override void BtnMultScale_Click(object sender, EventArgs e)
        {
            // Index 0 and -1 both count as no CmbGhorfeh chosen.
            if (CmbGhorfeh.SelectedIndex == 0 || CmbGhorfeh.SelectedIndex == -1)
            {
                MyMessageBox.Show("غرفه را انتخاب کنید", "خطا", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                return;
            }
            if (_SelectRows.Count == 0)
            {
                MyMessageBox.Show("ترازو برای ارسال انتخاب نشده است", "خطا", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                return;
            }
            FrmShowProgressMultiSendRadin Frm = new FrmShowProgressMultiSendRadin("ارسال همزمان کالا ها روی چند ترازو", _SelectRows);
            Frm.ShowDialog();
            // Runs after the modal dialog closes, whatever the outcome of the send.
            App_Data.ScaleCls.AddScaleGhorfehHistory(Convert.ToInt32(CmbGhorfeh.SelectedValue));
        }

        private void BtnChangePrice_Click(object sender, EventArgs e)
        {
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {

        }

        private void FrmAddScaleRadin_Load(object sender, EventArgs e)
        {

        }
    }
}
