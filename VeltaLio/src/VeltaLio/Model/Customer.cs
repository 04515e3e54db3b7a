/*
 * Holds one customer's names, phones, address and codes, plus their Location points, as public
 * fields with no logic of their own.
 */
using System.Collections.Generic;

namespace VeltaLio.Model
{
    public class Customer
    {
        public string Address;
        public string BedBes;
        public string BedBesComment;
        public long CCode;
        public string CCodeManual;
        public string State;
        public string FName;
        public string LName;
        public List<Location> Locations;
        public string Mobile;
        /// <summary>
        /// Nullable, so an unset value stays null rather than zero.
        /// </summary>
        public byte? ResultCode;
        public string Tel;
    }
}
