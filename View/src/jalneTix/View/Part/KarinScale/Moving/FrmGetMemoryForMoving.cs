/*
 * Applies the moves the user enters to the products read from a Karin scale. It sends the moved
 * products back with their new memories, clears the memories left empty, and records the new
 * memories for the stall.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DrabeRix;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.SolriVel.Moving;

namespace jalneTix.View.Part.KarinScale.Moving
{
    /// <summary>
    /// Moves products between the memories of a Karin scale (see the Mahak scale's window).
    /// </summary>
    public class FrmGetMemoryForMoving : SolriVel.Moving.FrmGetMemoryForMoving
    {
        private App_Data.Tarazoo.KarinScale _KarinScale = null;
        /// <summary>
        /// Holds the products read from the scale. SendMoving changes their memories in place and
        /// can drop an overwritten one, so this list must be set before the user sends.
        /// </summary>
        public List<ProductModel> ProductModels { get; set; }

        public FrmGetMemoryForMoving(App_Data.Tarazoo.KarinScale pKarinScale, DataRow pScaleRow)
            : base(pScaleRow)
        {
            _KarinScale = pKarinScale;
        }

        protected override void SendMoving(List<MovingProductModel> Movings)
        {
            var ToSend = new List<ProductModel>();
            var ToRemove = new List<string>();
            MoveParts(ProductModels, Movings, p => p.MemoryNumber, (p, m) => p.MemoryNumber = m, ToSend, ToRemove);
            string ScaleNumber = _ScaleRow["ScaleNumber"].ToString(), Ip = _ScaleRow["IP"].ToString();
            _KarinScale.SendProductListToScale(ScaleNumber, Ip, ToSend);
            // An emptied memory is cleared by sending a placeholder product at that memory with a
            // zero price and code.
            if (ToRemove.Count > 0)
                _KarinScale.RemoveSpecialProductFromScale(ScaleNumber, Ip, ToRemove.Select(p => new ProductModel { MemoryNumber = p, Price = "0", Code = "0", BarCode = "", ScaleName = ScaleNumber }).ToList());
            // Convert.ToInt64 requires every sent product's Code to be numeric.
            SaveScaleParts(ToSend.Select(p => new ScalePartModel { MemoryNumber = p.MemoryNumber, PartCode = Convert.ToInt64(p.Code) }).ToList());
        }
    }
}
