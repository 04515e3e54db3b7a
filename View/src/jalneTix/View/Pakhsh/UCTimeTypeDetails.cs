/*
 * Shows one time slot of a day as its time, the chosen range's name and its customer count. The
 * control links itself back onto the slot it displays. A click passes the slot's current choice to
 * FrmGetRange. A saved result is written to the slot and redrawn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// One time slot of a day in FrmScheduler: the range chosen for it and how many customers;
    /// a click opens FrmGetRange to choose the range and its customers.
    /// </summary>
    public partial class UCTimeTypeDetails : UserControl
    {
        private TimeTypeOfDay _TimeTypeOfDay = null;

        public UCTimeTypeDetails(TimeTypeOfDay pTimeTypeOfDay)
        {
            InitializeComponent();
            _TimeTypeOfDay = pTimeTypeOfDay;
            // This back-reference lets code that holds the slot reach this control to refresh it.
            _TimeTypeOfDay.UCTimeTypeDetails = this;
            lblTime.Text = PakhshCommon.GetTime(_TimeTypeOfDay.TimeType);
            SetDetails(_TimeTypeOfDay.SelectedRange);
        }

        public void SetDetails(LocationRange Range)
        {
            // Both a missing range and a range without a RangeRow display as having no range.
            if (Range == null || Range.RangeRow == null)
            {
                lblRange.Text = "بدون محدوده";
                return;
            }
            // A null customer list counts as 0. With 3 customers the text is the range name, a
            // line break, then "3 مشتری".
            lblRange.Text = Range.RangeRow["RangeName"] + "\r\n" + (Range.SelectedCustomers != null ? Range.SelectedCustomers.Count : 0) + " مشتری";
        }

        private void UCTimeTypeDetails_Click(object sender, EventArgs e)
        {
            var Range = _TimeTypeOfDay.SelectedRange;
            // -1 stands for no visitor point when the day has no row or its value is DBNull.
            long VisitorPointCode = _TimeTypeOfDay.RowOfDay != null && _TimeTypeOfDay.RowOfDay["VisitorPointCode"] != DBNull.Value ? Convert.ToInt64(_TimeTypeOfDay.RowOfDay["VisitorPointCode"]) : -1;
            // With no range chosen, the form gets range code -1 and an empty customer list.
            var frm = new FrmGetRange(Range != null && Range.RangeRow != null ? Range.RangeCode : -1,
                Range != null && Range.SelectedCustomers != null ? Range.SelectedCustomers.Select(p => p.PointCode).ToList() : new List<int>(),
                _TimeTypeOfDay.TimeType, _TimeTypeOfDay.ParrentVistorDayOfWeek.DateOfDay, VisitorPointCode);
            frm.ShowDialog();
            // If the dialog is closed without saving, the slot and its labels stay as they were.
            if (frm.IsSave)
            {
                _TimeTypeOfDay.SelectedRange = frm.SelectedRange;
                SetDetails(frm.SelectedRange);
            }
        }
    }
}
