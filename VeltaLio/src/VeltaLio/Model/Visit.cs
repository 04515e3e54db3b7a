/*
 * Holds one visit as an internal class. Its coordinates are strings, unlike the double Lat and Lng
 * that FactorCls.InsertFac sends.
 */
using System;

namespace VeltaLio.Model
{
    class Visit
    {
        public string Comment;
        public bool IsVisit;
        public string VisitLPointLat;
        public string VisitLPointLng;
        public long VisitorPointCode;
        public TimeSpan VisitTime;
    }
}
