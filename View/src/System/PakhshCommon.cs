/*
 * Map and visit helpers for a distribution view. They cover geometry on PointF values,
 * great-circle distance between coordinates, and text labels for position levels, visit statuses
 * and times of day. Position names come from one DataTable that is loaded on first use and cached
 * in a static field, so later reads reuse it. Triangle is a Polygon built from three PointF
 * vertices.
 */
using GMap.NET;
using jalneTix.App_Data;
using jalneTix.View.Pakhsh;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

namespace System
{
    public static class PakhshCommon
    {
        public static DataTable _PoitionName = null;
        public static DataTable PoitionName
        {
            get
            {
                if(_PoitionName == null)
                    _PoitionName = PakhshSellLineCls.GetPositionNames();
                return _PoitionName;
            }
        }


        public static string GetPositionName(int level)
        {
            switch (level)
            {
                // Levels run opposite to row order: level 1 reads row 2 and level 3 reads row 0,
                // so the table needs at least three rows. Any other level gives an empty string.
                case 1:
                    return PoitionName.Rows[2]["Name"].ToString(); 
                case 2:
                    return PoitionName.Rows[1]["Name"].ToString(); 
                case 3:
                    return PoitionName.Rows[0]["Name"].ToString(); 
                default:
                    return "";
            }
        }
        public static double Distance(PointF P1, PointF P2, PointF PForDis, out double Landa)
        {
            // Landa is the projection parameter of PForDis on the line through P1 and P2, and dist
            // is the distance to that projected point. For example, P1=(0,0), P2=(2,0),
            // PForDis=(1,1) gives Landa=0.5 and dist=1. Landa between 0 and 1 means the foot lies
            // between P1 and P2, and P1 must differ from P2.
            Landa =
              ((P2.X - P1.X) * (PForDis.X - P1.X) + (P2.Y - P1.Y) * (PForDis.Y - P1.Y))
              /
              (Math.Pow(P2.X - P1.X, 2) + Math.Pow(P2.Y - P1.Y, 2));
            double dist = Math.Sqrt(
               Math.Pow(PForDis.X - P1.X - Landa * (P2.X - P1.X), 2) +
               Math.Pow(PForDis.Y - P1.Y - Landa * (P2.Y - P1.Y), 2)
               );
            return dist;
        }
        public static PointLatLng GetMiddle(List<PointF> _LoactionPoints)
        {
            // Plain mean of the points, with X becoming latitude and Y longitude; (0,0) and (2,4)
            // give (1,2).
            var X = _LoactionPoints.Sum(p => p.X) / _LoactionPoints.Count;
            var Y = _LoactionPoints.Sum(p => p.Y) / _LoactionPoints.Count;
            return new PointLatLng(X, Y);
        }
        public static double DistanceTo(double lat1, double lon1, double lat2, double lon2, char unit = 'K')
        {
            double rlat1 = Math.PI * lat1 / 180;
            double rlat2 = Math.PI * lat2 / 180;
            double theta = lon1 - lon2;
            double rtheta = Math.PI * theta / 180;
            double dist =
                Math.Sin(rlat1) * Math.Sin(rlat2) + Math.Cos(rlat1) *
                Math.Cos(rlat2) * Math.Cos(rtheta);
            // Clamped to [-1,1] so that rounding cannot push Acos outside its domain.
            dist = Math.Acos(Math.Max(-1.0, Math.Min(1.0, dist)));
            dist = dist * 180 / Math.PI;
            // Degrees of arc times 60 give nautical miles, and times 1.1515 give statute miles.
            dist = dist * 60 * 1.1515;

            switch (unit)
            {
                case 'K': //Kilometers -> default
                    return dist * 1.609344;
                case 'N': //Nautical Miles 
                    return dist * 0.8684;
                case 'M': //Miles
                    return dist;
            }

            // An unknown unit falls through and returns miles.
            return dist;
        }
        public static string GetStatus(int VisitStatusCode)
        {
            // Casts the code to VisitStatus and returns a Persian label; codes that match no case
            // return an empty string.
            switch ((VisitStatus)VisitStatusCode)
            {

                case VisitStatus.NotVisit:
                    return "ویزیت نشده";
                case VisitStatus.VisitedNOFactor:
                    return "ویزیت بدون ثبت سفارش";
                case VisitStatus.VisitedHaveFactor:
                    return "ویزیت با ثبت سفارش";
                case VisitStatus.VistedNoCustomer:
                    return "عدم حضور مشتری";
                case VisitStatus.Other:
                    return "سایر";
            }
            return "";
        }
        public static string GetTime(this TimeType timeType)
        {
            switch (timeType)
            {
                case TimeType.Mornning:
                    return "صبح";


                case TimeType.Afternoon:
                    return "عصر";


                case TimeType.Night:
                    return "شب";

            }
            return "";
        }
    }

    public class Triangle : Polygon
    {
        public Triangle(PointF p0, PointF p1, PointF p2)
        {
            Points = new PointF[] { p0, p1, p2 };
        }
    }
}
