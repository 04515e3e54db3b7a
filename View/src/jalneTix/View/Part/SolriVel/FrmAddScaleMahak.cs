/*
 * Each scale row of Scales gets one card in FLPMain. New and copied rows are appended to Scales,
 * and their cards go at the end. Each card's events feed the base form's handlers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.BaseTarazoo;

namespace jalneTix.View.Part.SolriVel
{
    /// <summary>
    /// The Mahak scales of a stall: a scale on a serial port (its IP field holds the port, such as
    /// COM3) gets UCConfigScaleMahakPort, a scale on the network UCConfigScaleMahakNet.
    /// </summary>
    public class FrmAddScaleMahak : FrmAddScale
    {
        public FrmAddScaleMahak(FormShowState pFormShowState, WifiScaleType pCurrntType)
            : base(pFormShowState, pCurrntType)
        {
            Load += FrmAddScale_Load;
        }

        protected override void AddNewRow()
        {
            Scales.Rows.InsertAt(Scales.NewRow(), Scales.Rows.Count);
            AddNew(Scales.Rows[Scales.Rows.Count - 1], false);
        }

        protected override void AddNew(DataRow dr, bool MemoryConfig)
        {
            // Any IP text that IsIpAddress rejects, such as a port name, gets the port card.
            UCConfigScale uc = Utility.IsIpAddress(dr["IP"].ToString()) ? (UCConfigScale)new UCConfigScaleMahakNet() : new UCConfigScaleMahakPort();
            // TabIndex is the number of cards already shown, so cards tab in the order they were
            // added.
            uc.TabIndex = FLPMain.Controls.OfType<UCConfigScale>().Count();
            // The card is marked for this system when a scale of this system and scale type has
            // the same IP text.
            uc.IsForSystem = ScaleCls.GetScaleBySystemCode(AutenticationCls.SystemCode, _CurrntType).Rows.OfType<DataRow>().Any(p => p["IP"].ToString() == dr["IP"].ToString());
            uc.ScaleRow = dr;
            uc.SetMemoryConfig(MemoryConfig);
            uc.ForSystemChecked += UC_ForSystemChecked;
            uc.ManagePartButtonClicked += UC_ManagePartButtonClicked;
            uc.CopyButtonClicked += UC_CopyButtonClicked;
            FLPMain.Controls.Add(uc);
            FLPMain.ScrollControlIntoView(uc);
            uc.Focus();
        }

        /// <summary>
        /// The copy gets the next scale number after the last row's and no ScaleCode.
        /// </summary>
        protected override void UC_CopyButtonClicked(UCConfigScale sender, Button Btn)
        {
            // The last row is read before AddNewRow, so the copy's number builds on it: a last
            // ScaleNumber of 4 gives the copy 5.
            DataRow lstRow = Scales.Rows[Scales.Rows.Count - 1];
            sender.SetValues();
            AddNewRow();
            var lastUC = FLPMain.Controls.OfType<UCConfigScale>().LastOrDefault();
            DataRow curRow = Scales.Rows[Scales.Rows.Count - 1];
            curRow.ItemArray = sender.ScaleRow.ItemArray.Clone() as object[];
            if (lstRow["ScaleNumber"].ToString() != "")
                curRow["ScaleNumber"] = (Convert.ToInt32(lstRow["ScaleNumber"].ToString()) + 1).ToString();
            // The copy must not carry the source scale's code.
            curRow["ScaleCode"] = DBNull.Value;
            // The card that AddNewRow made shows the empty row, so it is pointed at the filled row
            // and shown again.
            lastUC.ScaleRow = curRow;
            lastUC.ShowScaleRow();
        }
    }
}
