using System;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.BaseTarazoo;
using View;

namespace jalneTix.View.Part.RadinScale
{
    /// <summary>
    /// The card of one Radin scale in FrmAddScaleRadin; its memory button opens the scale's
    /// products (FrmScalePartRadin).
    /// </summary>
    public class UCConfigScaleRadin : UCConfigScale
    {
        protected override void btn_Click(object sender, EventArgs e)
        {
            // Another scale type is already loaded, so the user must save and restart before
            // editing this scale's memory.
            if (TarazooStatic.Tarazoo != null && !(TarazooStatic.Tarazoo is App_Data.Tarazoo.RadinScale))
            {
                MyMessageBox.Show("لطفا ابتدا تغییرات تنظیمات ترازو را ذخیره کرده\nو برنامه رو بسته و دوباره باز کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                return;
            }
            base.btn_Click(sender, e);
            if (!_isFromDb)
                _ScaleRow = ScaleCls.GetScaleByScaleCode(Convert.ToInt32(_ScaleRow["ScaleCode"].ToString())).Rows[0];
            var frm = new FrmScalePartRadin();
            frm.ScaleRow = _ScaleRow;
            frm.ShowDialog();
        }
    }
}
