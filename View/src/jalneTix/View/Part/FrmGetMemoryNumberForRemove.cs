/*
 * Reads a range of memory numbers from two boxes and clears those memories on one scale. The
 * remove handler checks the From box, expands the range with GetMemories and chooses a branch by
 * the runtime type of the given Tarazoo. Each branch builds one placeholder product per memory,
 * with zero price and empty or zero code, and passes the list with the scale row's ScaleNumber and
 * IP to that scale's call. A type matching none of the three branches sends nothing but still
 * shows the removal message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrabeRix;
using jalneTix.App_Data.Tarazoo;
using Controller;
using View;

namespace jalneTix.View.Part
{
    /// <summary>
    /// Removes the products of a range of memories from one scale (Karin, Radin or Mahak), each
    /// in the way its scale model removes a product: the memory is written again with no product.
    /// </summary>
    public partial class FrmGetMemoryNumberForRemove : Form
    {
        private Tarazoo _Tarazoo = null;
        private DataRow _ScaleRow = null;

        public FrmGetMemoryNumberForRemove(Tarazoo pTarazoo, DataRow pScaleRow)
        {
            InitializeComponent();
            _Tarazoo = pTarazoo;
            _ScaleRow = pScaleRow;
            txtMemoryFrom.TxtNumeric();
            txtMemoryTo.TxtNumeric();
        }

        /// <summary>
        /// The memories from From to To, both included; an empty To removes only From.
        /// </summary>
        private static List<int> GetMemories(string From, string To)
        {
            var Memories = new List<int>();
            int from = Convert.ToInt32(From);
            // An empty To gives a one-memory range; From 5 and To 7 yield 5, 6, 7, while From 5
            // and To 3 never enter the loop and return an empty list.
            int to = To.Trim() == "" ? from : Convert.ToInt32(To);
            for (int i = from; i <= to; i++)
                Memories.Add(i);
            return Memories;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (txtMemoryFrom.Text.Trim() == "")
            {
                MyMessageBox.Show("شماره حافظه را وارد کنید", "", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                return;
            }
            var Memories = GetMemories(txtMemoryFrom.Text.Trim(), txtMemoryTo.Text.Trim());
            // An empty list can only come from To being below From, because the From box was
            // checked for empty just above.
            if (Memories.Count == 0)
            {
                MyMessageBox.Show("شماره حافظه پایانی نباید از شماره حافظه شروع کمتر باشد", "", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                return;
            }
            string ScaleNumber = _ScaleRow["ScaleNumber"].ToString();
            string Ip = _ScaleRow["IP"].ToString();
            if (_Tarazoo is App_Data.Tarazoo.KarinScale)
            {
                var list = Memories.ConvertAll(p => new ProductModel { MemoryNumber = p.ToString(), Price = "0", Code = "0", BarCode = "", ScaleName = ScaleNumber });
                (_Tarazoo as App_Data.Tarazoo.KarinScale).RemoveSpecialProductFromScale(ScaleNumber, Ip, list);
            }
            else if (_Tarazoo is App_Data.Tarazoo.RadinScale)
            {
                // For a Radin scale the memory number also serves as the product id.
                var list = Memories.ConvertAll(p => new Arvin.Model.netPLU { prod_id = p, memory = p, name = "", price = 0, barcode = "" });
                (_Tarazoo as App_Data.Tarazoo.RadinScale).SendProductListToScaleOneByOne(ScaleNumber, Ip, list, true);
            }
            else if (_Tarazoo is MahakMDS)
            {
                var list = Memories.ConvertAll(p => new SolriVel.MahakPart { Code = "0", MemoryNumber = p.ToString(), Name = "0", Price = "0", BarCode = "0", Type = 0 });
                (_Tarazoo as MahakMDS).RemoveSpecialProductFromScale(ScaleNumber, Ip, list);
            }
            // The first and last list entries are the range ends, since the list was filled in
            // ascending order.
            MyMessageBox.Show("کالا های حافظه " + Memories[0] + " تا " + Memories[Memories.Count - 1] + " از ترازو حذف شد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
