/*
 * Applies the moves the user enters to the products read from a Radin scale. It sends each moved
 * product back with its new memory, clears the memories left empty, and records the new memories
 * for the stall.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Arvin.Model;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.SolriVel.Moving;

namespace jalneTix.View.Part.RadinScale.Moving
{
    /// <summary>
    /// Moves products between the memories of a Radin scale (see the Mahak scale's window).
    /// </summary>
    public class FrmGetMemoryForMoving : SolriVel.Moving.FrmGetMemoryForMoving
    {
        private App_Data.Tarazoo.RadinScale _RadinScale = null;
        public List<netPLU> ProductModels { get; set; }

        public FrmGetMemoryForMoving(App_Data.Tarazoo.RadinScale pRadinScale, DataRow pScaleRow)
            : base(pScaleRow)
        {
            _RadinScale = pRadinScale;
        }

        protected override void SendMoving(List<MovingProductModel> Movings)
        {
            var ToSend = new List<netPLU>();
            var ToRemove = new List<string>();
            // The scale keeps memory as an int, so every memory number entered must parse as an
            // integer, or int.Parse throws.
            MoveParts(ProductModels, Movings, p => p.memory.ToString(), (p, m) => p.memory = int.Parse(m), ToSend, ToRemove);
            string ScaleNumber = _ScaleRow["ScaleNumber"].ToString(), Ip = _ScaleRow["IP"].ToString();
            _RadinScale.SendProductListToScaleOneByOne(ScaleNumber, Ip, ToSend);
            // A placeholder clears each emptied memory; its product id and memory are both that
            // number, with an empty name and zero price.
            if (ToRemove.Count > 0)
                _RadinScale.SendProductListToScaleOneByOne(ScaleNumber, Ip, ToRemove.Select(p => new netPLU { prod_id = int.Parse(p), memory = int.Parse(p), name = "", price = 0, barcode = "" }).ToList(), true);
            SaveScaleParts(ToSend.Select(p => new ScalePartModel { MemoryNumber = p.memory.ToString(), PartCode = p.prod_id }).ToList());
        }
    }
}
