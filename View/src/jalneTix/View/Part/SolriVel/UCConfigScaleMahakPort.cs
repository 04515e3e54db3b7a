/*
 * Configuration row for a scale set by a port name, defaulting to COM3. Its button opens the
 * FrmScalePartMahak dialog for that scale's row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using jalneTix.View.Part.BaseTarazoo;
using View;
using jalneTix.App_Data;
using Controller;
using jalneTix.App_Data.Tarazoo;
using DrabeRix;

namespace jalneTix.View.Part.SolriVel
{
    public partial class UCConfigScaleMahakPort : UCConfigScale
    {
        public UCConfigScaleMahakPort()
        {
            InitializeComponent();
        }

        protected override void btn_Click(object sender, EventArgs e)
        {
            // If a scale of a type other than MahakMDS is already loaded, the user is asked to
            // save, close and reopen, and nothing else runs.
            if (TarazooStatic.Tarazoo != null && !(TarazooStatic.Tarazoo is MahakMDS))
            {
                MyMessageBox.Show("لطفا ابتدا تغییرات تنظیمات ترازو را ذخیره کرده\nو برنامه رو بسته و دوباره باز کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                return;
            }
            base.btn_Click(sender, e);
            var frmConnectionScale = new FrmScalePartMahak();
            // A row not loaded from the database is fetched again by its ScaleCode, and the first
            // result row is what the dialog receives.
            if(!_isFromDb)
            _ScaleRow = ScaleCls.GetScaleByScaleCode(Convert.ToInt32(_ScaleRow["ScaleCode"].ToString())).Rows[0];
            frmConnectionScale.ScaleRow = _ScaleRow;            
            frmConnectionScale.ShowDialog();           
            
        }
    }
}
