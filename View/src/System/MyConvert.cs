/*
 * Extension methods that let strings, ints and other objects call the matching System.Convert
 * method directly, so "5".toInt32() returns 5.
 */
using System;

namespace System
{
    public static class MyConvert
    {
        /// <summary>
        /// A string argument binds here rather than to the object overload; non-numeric text throws
        /// FormatException and values beyond the Int32 range throw OverflowException.
        /// </summary>
        public static Int32 toInt32(this string str)
        {
            return Convert.ToInt32(str);
        }

        public static Int32 toInt32(this int str)
        {
            return Convert.ToInt32(str);
        }


        public static Int64 toInt64(this string str)
        {
            return Convert.ToInt64(str);
        }

        /// <summary>
        /// Parsing follows the current culture's number format.
        /// </summary>
        public static Double toDouble(this string str)
        {
            return Convert.ToDouble(str);
        }

        public static DateTime toDateTime(this string str)
        {
            return Convert.ToDateTime(str);
        }

        public static Double toDouble(this object obj)
        {
            return Convert.ToDouble(obj);
        }

        public static Int32 toInt32(this object Obj)
        {
            return Convert.ToInt32(Obj);
        }

        public static Int64 toInt64(this object Obj)
        {
            return Convert.ToInt64(Obj);
        }

        public static bool toBoolean(this object Obj)
        {
            return Convert.ToBoolean(Obj);
        }



    }
}
