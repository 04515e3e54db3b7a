/*
 * One entry of Mali.MaliCheques. Several codes sit beside a matching text field: ChStateCode and
 * ChStateName, ChType and ChTypeName, DP and DPName, CashCode and CashName. The amount exists both
 * as a long in Value and as text in Value_Comma. Nothing here ties the members of each pair
 * together, so whoever sets one must set the other.
 */
using System;

namespace VeltaLio.Model
{
    public class MaliCheque
    {
        public int BankAccCode { get; set; }
        public string BankAccOther { get; set; }
        public short CashCode { get; set; }
        public string CashName { get; set; }
        public int CCode { get; set; }
        public int chBank { get; set; }
        public string ChBankName { get; set; }
        public int ChequeCode { get; set; }
        public byte ChStateCode { get; set; }
        public string ChStateName { get; set; }
        public byte ChType { get; set; }
        public string ChTypeName { get; set; }
        public string Comment { get; set; }
        public DateTime CreationDate { get; set; }
        public int DarHazCode { get; set; }
        public string Date { get; set; }
        public int DP { get; set; }
        public string DPName { get; set; }
        public int IndexCh { get; set; }
        public bool IsAvailable { get; set; }
        /// <summary>
        /// Dates are mixed: CreationDate and SarResidDate are DateTime values, while Date is a
        /// string.
        /// </summary>
        public DateTime SarResidDate { get; set; }
        public long Serial { get; set; }
        public long Value { get; set; }
        public string Value_Comma { get; set; }
    }
}
