using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using View;

namespace jalneTix.View.Part.SolriVel.Moving
{
    /// <summary>
    /// Moves products between the memories of a Mahak scale: one UCMovingConfig a move, either a
    /// swap of the two memories (RbMoving) or the product of the first memory put in place of
    /// the second, the first left empty (RbRemove). The Karin and Radin scales' windows take the
    /// same rows and send in their own way (SendMoving).
    /// </summary>
    public partial class FrmGetMemoryForMoving : Form
    {
        protected DataRow _ScaleRow = null;
        private MahakMDS _SolriVel = null;
        public List<MahakPart> MahakParts { get; set; }

        protected FrmGetMemoryForMoving(DataRow pScaleRow)
        {
            InitializeComponent();
            _ScaleRow = pScaleRow;
        }

        public FrmGetMemoryForMoving(MahakMDS pSolriVel, DataRow pScaleRow)
            : this(pScaleRow)
        {
            _SolriVel = pSolriVel;
        }

        private void FrmGetMemoryForMoving_Load(object sender, EventArgs e)
        {
            AddMovingConfig();
        }

        private void AddMovingConfig()
        {
            var uc = new UCMovingConfig();
            FLMain.Controls.Add(uc);
            uc.ShowForUser();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddMovingConfig();
        }

        private void BtnSend_Click(object sender, EventArgs e)
        {
            var Movings = FLMain.Controls.OfType<UCMovingConfig>().SelectMany(p => p.GetMovingProductModel())
                .Where(p => p.MahakParts[0].MemoryNumber != "" && p.MahakParts[1].MemoryNumber != "").ToList();
            if (Movings.Count == 0)
            {
                MyMessageBox.Show("شماره حافظه ها را وارد کنید", "", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                return;
            }
            SendMoving(Movings);
            MyMessageBox.Show("جا به جایی کالا ها انجام شد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            Close();
        }

        /// <summary>
        /// Applies the moves to the products read from the scale: the moved products get their new
        /// memory and go into ToSend; a memory left empty goes into ToRemove. A move whose first
        /// memory holds no product is skipped.
        /// </summary>
        protected static void MoveParts<T>(List<T> Parts, List<MovingProductModel> Movings, Func<T, string> Memory, Action<T, string> SetMemory, List<T> ToSend, List<string> ToRemove) where T : class
        {
            foreach (var Moving in Movings)
            {
                string From = Moving.MahakParts[0].MemoryNumber, To = Moving.MahakParts[1].MemoryNumber;
                T PartFrom = Parts.FirstOrDefault(p => Memory(p) == From);
                if (PartFrom == null)
                    continue;
                T PartTo = Parts.FirstOrDefault(p => Memory(p) == To);
                SetMemory(PartFrom, To);
                ToSend.Add(PartFrom);
                ToRemove.Remove(To);
                if (Moving.isMoving && PartTo != null)
                {
                    SetMemory(PartTo, From);
                    ToSend.Add(PartTo);
                }
                else
                {
                    if (PartTo != null)
                        Parts.Remove(PartTo);
                    ToRemove.Add(From);
                }
            }
        }

        /// <summary>
        /// Sends the moved products to the scale, empties the memories left behind, and records
        /// the new memories of the stall's parts.
        /// </summary>
        protected virtual void SendMoving(List<MovingProductModel> Movings)
        {
            var ToSend = new List<MahakPart>();
            var ToRemove = new List<string>();
            MoveParts(MahakParts, Movings, p => p.MemoryNumber, (p, m) => p.MemoryNumber = m, ToSend, ToRemove);
            string ScaleNumber = _ScaleRow["ScaleNumber"].ToString(), Ip = _ScaleRow["IP"].ToString();
            _SolriVel.SendProductListToScaleOneByOne(ScaleNumber, Ip, ToSend, false);
            if (ToRemove.Count > 0)
                _SolriVel.RemoveSpecialProductFromScale(ScaleNumber, Ip, ToRemove.Select(p => new MahakPart { Code = "0", MemoryNumber = p, Name = "0", Price = "0", BarCode = "0", Type = 0 }).ToList());
            SaveScaleParts(ToSend.Select(p => new ScalePartModel { MemoryNumber = p.MemoryNumber, PartCode = Convert.ToInt64(p.Code) }).ToList());
        }

        protected void SaveScaleParts(List<ScalePartModel> ScaleParts)
        {
            if (ScaleParts.Count > 0)
                ScaleCls.InsertScalePart(Convert.ToInt32(_ScaleRow["GhorfehCode"]), ScaleParts, Convert.ToInt32(_ScaleRow["ScaleCode"]));
        }

        private void BtnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
