/*
 * Holds one financial record as plain properties, with related entries attached as lists of
 * MaliCart and MaliCheque. MaliCls.InsertDaryaft and InsertPardakht take several of the same
 * values, such as Naghd, Cheque, Cart, CashCodeNaghd, Comment and LNameFName, as separate
 * arguments rather than as a Mali.
 */
using System;
using System.Collections.Generic;

namespace VeltaLio.Model
{
    public class Mali
    {
        public int BankAccCode1 { get; set; }
        public int BankAccCode2 { get; set; }
        public long Cart { get; set; }
        public short CashCode { get; set; }
        public short CashCodeNaghd { get; set; }
        public int CCode { get; set; }
        public long Cheque { get; set; }
        public string Comment { get; set; }
        public DateTime CreationDate { get; set; }
        public string DarHaz { get; set; }
        public int DarHazTypeCode { get; set; }
        public float DarsadTakhfif { get; set; }
        public int FacMaliCode { get; set; }
        public int FacMaliCodeManual { get; set; }
        public short FMTypeCode { get; set; }
        public string FMTypeName { get; set; }
        public long Hazineh { get; set; }
        public bool IsFactor { get; set; }
        public string LNameFName { get; set; }
        /// <summary>
        /// MaliCarts and MaliCheques have no initializer, so both lists are null until someone
        /// assigns them.
        /// </summary>
        public List<MaliCart> MaliCarts { get; set; }
        public List<MaliCheque> MaliCheques { get; set; }
        public long Naghd { get; set; }
        public long Nesie { get; set; }
        public DateTime NesieDate { get; set; }
        public long Price { get; set; }
        public long SabetTakhfif { get; set; }
        public int SCode { get; set; }
        public long Takhfif { get; set; }
        public int UserCode { get; set; }
    }
}
