/*
 * Carries one record's customer, user and personnel codes, price, coordinates, creation time and
 * Product list as plain fields.
 */
using System;
using System.Collections.Generic;

namespace VeltaLio.Model
{
    public class FactorInfo
    {
        /// <summary>
        /// Nullable, unlike the other integer codes here.
        /// </summary>
        public int? FacMaliCode;
        public int CCode;
        public string Comment;
        public DateTime CreationDate;
        public double Lat;
        public string LNameFName;
        public double Lng;
        public int PersonnelCode;
        public long Price;
        public string Tel;
        public int UserCode;
        public List<Product> Products;
    }
}
