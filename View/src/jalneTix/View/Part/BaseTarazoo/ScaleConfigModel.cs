/*
 * Mutable models that group, under one scale code, a data row and a list of per-date entries. Each
 * entry holds a StartMemo/EndMemo pair and a second BackUp pair, and nothing here keeps the two
 * pairs in step.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace jalneTix.View.Part.BaseTarazoo
{
    public class ScaleMemoryManage
    {
        public ScaleMemoryManage()
        {
            // The constructor creates an empty list, so callers can add dates straight away
            // without a null check.
            ScaleFactorDates = new List<ScaleFactorDate>();
        }

        public string ScaleCode { get; set; }
        public DataRow Scale { get; set; }
        public List<ScaleFactorDate> ScaleFactorDates { get; set; }
    }

    public class ScaleFactorDate
    {
        public ScaleFactorDate()
        {
            IsAnyFactor = false;
        }

        public string DateStr { get; set; }
        public DateTime DateFactors { get; set; }
        public int StartMemo { get; set; }
        public int EndMemo { get; set; }

        public bool IsAnyFactor { get; set; }

        public int BackUpStartMemo { get; set; }
        public int BackUpEndMemo { get; set; }
    }
}
