using Controller;

namespace jalneTix.View.Part.Ghorfeh
{
    /// <summary>
    /// One part of a stall (ghorfeh) as FrmAddGhorfeh edits it: its memory number on the scale and
    /// its prices, with the values it came with, so ScaleCls can write the changes and their
    /// history.
    /// </summary>
    public class PartPriceModel
    {
        public long PCode { get; set; }
        public string PCodeManual { get; set; }
        public string PartName { get; set; }
        public string MemoryNumber { get; set; }
        public long Price { get; set; }
        public long CustomerPrice { get; set; }
        public string OldMemoryNumber { get; set; }
        public long OldPrice { get; set; }
        public long OldCustomerPrice { get; set; }
        public Enums.EntityState EntityState { get; set; }
    }
}
