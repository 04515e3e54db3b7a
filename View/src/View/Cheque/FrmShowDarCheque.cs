/*
 * Shows cheques chosen by a type code, a state code and a date string in a read-only grid. On
 * Load, ShowCheques picks one branch from the two codes and the _FlagShowCheck property. That
 * branch sets the heading text and whether the IndexCh and CashName columns show, then fetches a
 * DataTable from ChequeCls. It keeps only rows whose date column falls on the day given by _date
 * and binds the result, with CheckRows turning the filtered rows into a table or null. While the
 * grid paints, gridCheque_CellFormatting turns the CreationDate, DateState and SarResidDate values
 * into Persian date text.
 */
using Controller;
using jalneTix;
using jalneTix.App_Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace View.Cheque
{
    public partial class FrmShowDarCheque : Form
    {
        /// <summary>
        /// Only stores its arguments; the date string is not parsed here, so a bad value surfaces
        /// later in ShowCheques and is reported by its catch block.
        /// </summary>
        public FrmShowDarCheque(int ChTypeCode, int ChStateCode, string date)
        {
            InitializeComponent();
            Interfaces.GlobalInterface(this);
            _ChTypeCode = ChTypeCode;
            _ChStateCode = ChStateCode;
            // Must be off before DataSource is set; otherwise the grid would add one column per
            // DataTable column beside the designer columns. With it off, only designer columns
            // bound by DataPropertyName appear, and extra table columns are ignored.
            gridCheque.AutoGenerateColumns = false;
            _date = date;
        }
        int _ChTypeCode = 0;
        int _ChStateCode = 0;
        /// <summary>
        /// The caller may set this before the form loads. False selects the all-cheques views; true
        /// selects the due-date views and the type 1, state 3 view. ShowCheques also changes it
        /// inside some branches.
        /// </summary>
        public bool _FlagShowCheck { get; set; } = false;
        string _date = "";

        private void FrmShowDarCheque_Load(object sender, EventArgs e)
        {
            ShowCheques();
        }
        /// <summary>
        /// CopyToDataTable throws on an empty sequence, so an empty result becomes null instead,
        /// and binding null leaves the grid with no rows. The Where in each branch is deferred, so
        /// any date conversion error in the filter is thrown here, during Any or CopyToDataTable.
        /// </summary>
        protected static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }
        /// <summary>
        /// Branch order decides the result, because the first matching condition wins. For type 1,
        /// states 7, 8, 4, 5 and 6 are tested before the all-cheques branch, so state 4 never shows
        /// all cheques. For type 2, the flag-true due-date branch comes before states 5 and 6, so
        /// type 2, state 5 with the flag true shows due-date cheques. A type other than 1 or 2, or
        /// type 1, state 3 with the flag false, matches no branch, and the grid stays empty.
        /// </summary>
        void ShowCheques()
        {
            try
            {
                DataTable dt = new DataTable();
                IEnumerable<DataRow> newDt = null;
                // The state-specific branches filter on DateState, the date the cheque reached its
                // current state. Comparing .Date on both sides ignores time of day, so a row
                // stamped 14:30 on the chosen day still matches.
                if (_ChTypeCode == 1 && _ChStateCode == 7)//bargashti daryafti
                {
                    IndexCh.Visible = true;
                    CashName.Visible = true;
                    label2.Text = "نمایش چک های برگشتی";
                    dt = ChequeCls.showchequewithstatecodeandchtypecode(_ChTypeCode, _ChStateCode);
                    if (dt != null)
                    {
                        // If _date cannot be converted, the exception skips binding and goes to
                        // the catch block.
                        DateTime date = Utility.ConvertPersianToDateTime(_date).Date;
                        // ToList copies the rows into a list, but the Where on top of it stays
                        // lazy. A DBNull in DateState makes Convert.ToDateTime throw, which
                        // happens inside CheckRows.
                        newDt = dt.AsEnumerable().ToList().Where(x => Convert.ToDateTime(x["DateState"]).Date == date);
                        dt = CheckRows(newDt);
                        gridCheque.DataSource = dt;
                    }
                }
                else if (_ChTypeCode == 1 && _ChStateCode == 8)//bargashti daryafti baraye barghasht be moshtary
                {
                    IndexCh.Visible = true;
                    CashName.Visible = true;
                    label2.Text = "نمایش چک های برگشت داده به مشتری";
                    dt = ChequeCls.showchequewithstatecodeandchtypecode(_ChTypeCode, _ChStateCode);
                    if (dt != null)
                    {
                        DateTime date = Utility.ConvertPersianToDateTime(_date).Date;
                        newDt = dt.AsEnumerable().ToList().Where(x => Convert.ToDateTime(x["DateState"]).Date == date);
                        dt = CheckRows(newDt);

                        gridCheque.DataSource = dt;
                    }
                }
                else if (_ChTypeCode == 1 && _ChStateCode == 4)//by hesab khabandan daryafti
                {
                    IndexCh.Visible = true;
                    CashName.Visible = true;
                    label2.Text = "نمایش چک های به حساب خوابانده شده";
                    dt = ChequeCls.showchequewithstatecodeandchtypecode(_ChTypeCode, _ChStateCode);
                    if (dt != null)
                    {
                        DateTime date = Utility.ConvertPersianToDateTime(_date).Date;
                        newDt = dt.AsEnumerable().ToList().Where(x => Convert.ToDateTime(x["DateState"]).Date == date);
                        dt = CheckRows(newDt);
                        gridCheque.DataSource = dt;
                    }
                }
                else if (_ChTypeCode == 1 && _ChStateCode == 5)//pas naghdi ccheck
                {
                    IndexCh.Visible = true;
                    CashName.Visible = true;
                    label2.Text = "نمایش چک های پاس  نقدی شده";
                    dt = ChequeCls.showchequewithstatecodeandchtypecode(_ChTypeCode, _ChStateCode);
                    if (dt != null)
                    {
                        DateTime date = Utility.ConvertPersianToDateTime(_date).Date;
                        newDt = dt.AsEnumerable().ToList().Where(x => Convert.ToDateTime(x["DateState"]).Date == date);
                        dt = CheckRows(newDt);
                        gridCheque.DataSource = dt;
                    }
                }
                else if (_ChTypeCode == 1 && _ChStateCode == 6)//Variz be daryafti
                {
                    IndexCh.Visible = true;
                    CashName.Visible = true;
                    label2.Text = "نمایش چک های واریز شده به حساب";
                    dt = ChequeCls.showchequewithstatecodeandchtypecode(_ChTypeCode, _ChStateCode);
                    if (dt != null)
                    {
                        DateTime date = Utility.ConvertPersianToDateTime(_date).Date;
                        newDt = dt.AsEnumerable().ToList().Where(x => Convert.ToDateTime(x["DateState"]).Date == date);
                        dt = CheckRows(newDt);
                        gridCheque.DataSource = dt;
                    }
                }
                else if (_ChTypeCode == 1 && _FlagShowCheck == false && _ChStateCode != 3)// all daryafti
                {
                    // The flag is set before the fetch, so it stays true even when the fetch
                    // returns null or throws.
                    _FlagShowCheck = true;
                    IndexCh.Visible = true;
                    CashName.Visible = true;
                    label2.Text = "نمایش  تمام چک های دریافتی";
                    // This branch uses a different query that takes only the type code, and it
                    // filters on CreationDate instead of DateState. So it lists cheques issued on
                    // the chosen day, whatever their state.
                    dt = ChequeCls.ShowChequeInGridShowCheques(_ChTypeCode);
                    if (dt != null)
                    {
                        DateTime date = Utility.ConvertPersianToDateTime(_date).Date;
                        newDt = dt.AsEnumerable().ToList().Where(x => Convert.ToDateTime(x["CreationDate"]).Date == date);
                        dt = CheckRows(newDt);
                        gridCheque.DataSource = dt;
                    }
                }
                else if (_ChTypeCode == 2 && _ChStateCode == 7) //Bargasht cheque parakhty
                {
                    // Every type 2 branch except the due-date one hides IndexCh and CashName, as
                    // does the type 1, state 3 branch.
                    IndexCh.Visible = false;
                    CashName.Visible = false;
                    label2.Text = "نمایش چک های برگشتی";
                    dt = ChequeCls.showchequewithstatecodeandchtypecode(_ChTypeCode, _ChStateCode);
                    if (dt != null)
                    {
                        DateTime date = Utility.ConvertPersianToDateTime(_date).Date;
                        newDt = dt.AsEnumerable().ToList().Where(x => Convert.ToDateTime(x["DateState"]).Date == date);
                        dt = CheckRows(newDt);
                        gridCheque.DataSource = dt;
                    }
                }
                else if (_ChTypeCode == 2 && _ChStateCode == 8) //Bargasht cheque parakhty
                {
                    IndexCh.Visible = false;
                    CashName.Visible = false;
                    label2.Text = "نمایش چک های برگشت داده به مشتری";
                    dt = ChequeCls.showchequewithstatecodeandchtypecode(_ChTypeCode, _ChStateCode);
                    if (dt != null)
                    {
                        DateTime date = Utility.ConvertPersianToDateTime(_date).Date;
                        newDt = dt.AsEnumerable().ToList().Where(x => Convert.ToDateTime(x["DateState"]).Date == date);
                        dt = CheckRows(newDt);
                        gridCheque.DataSource = dt;
                    }
                }
                else if (_ChTypeCode == 1 && _FlagShowCheck == true && _ChStateCode == 3) //Khoroojy(kharj) daryafti
                {
                    IndexCh.Visible = false;
                    CashName.Visible = false;
                    label2.Text = "نمایش چک های خرجی";
                    dt = ChequeCls.showchequewithstatecodeandchtypecode(_ChTypeCode, _ChStateCode);
                    if (dt != null)
                    {
                        DateTime date = Utility.ConvertPersianToDateTime(_date).Date;
                        newDt = dt.AsEnumerable().ToList().Where(x => Convert.ToDateTime(x["DateState"]).Date == date);
                        dt = CheckRows(newDt);
                        gridCheque.DataSource = dt;
                    }
                }
                else if (_ChTypeCode == 1 && _FlagShowCheck == true) //sarresid day  daryafti
                {

                    IndexCh.Visible = true;
                    CashName.Visible = true;
                    label2.Text = "نمایش چک های سررسید روز";
                    // The date goes to the query and is also applied again as a filter on the day
                    // of SarResidDate. Only rows due on that day remain, whatever the query
                    // returns.
                    dt = ChequeCls.ShowSarresidCheque(_ChTypeCode, Utility.ConvertPersianToDateTime(_date));
                    if (dt != null)
                    {
                        DateTime date = Utility.ConvertPersianToDateTime(_date).Date;
                        newDt = dt.AsEnumerable().ToList().Where(x => Convert.ToDateTime(x["SarResidDate"]).Date == date);
                        dt = CheckRows(newDt);
                        gridCheque.DataSource = dt;
                        // The flag is reset only when a table came back; if the query returns
                        // null, the flag stays true.
                        _FlagShowCheck = false;
                    }
                }
                else if (_ChTypeCode == 2 && _FlagShowCheck == true) //sarresid day  parakhty
                {
                    IndexCh.Visible = true;
                    CashName.Visible = true;
                    label2.Text = "نمایش چک های سررسید روز";
                    dt = ChequeCls.ShowSarresidCheque(_ChTypeCode, Utility.ConvertPersianToDateTime(_date));
                    if (dt != null)
                    {
                        DateTime date = Utility.ConvertPersianToDateTime(_date).Date;
                        newDt = dt.AsEnumerable().ToList().Where(x => Convert.ToDateTime(x["SarResidDate"]).Date == date);
                        dt = CheckRows(newDt);
                        gridCheque.DataSource = dt;
                        _FlagShowCheck = false;
                    }
                }
                else if (_ChTypeCode == 2 && _ChStateCode == 5)//pas naghdi ccheck parakhty
                {
                    IndexCh.Visible = false;
                    CashName.Visible = false;
                    label2.Text = "نمایش چک های پاس نقدی شده";
                    dt = ChequeCls.showchequewithstatecodeandchtypecode(_ChTypeCode, _ChStateCode);
                    if (dt != null)
                    {
                        DateTime date = Utility.ConvertPersianToDateTime(_date).Date;
                        newDt = dt.AsEnumerable().ToList().Where(x => Convert.ToDateTime(x["DateState"]).Date == date);
                        dt = CheckRows(newDt);
                        gridCheque.DataSource = dt;
                    }
                }
                else if (_ChTypeCode == 2 && _ChStateCode == 6) // variz be daryfti parakhty
                {
                    IndexCh.Visible = false;
                    CashName.Visible = false;
                    label2.Text = "نمایش چک های واریز شده به حساب";
                    dt = ChequeCls.showchequewithstatecodeandchtypecode(_ChTypeCode, _ChStateCode);
                    if (dt != null)
                    {
                        DateTime date = Utility.ConvertPersianToDateTime(_date).Date;
                        newDt = dt.AsEnumerable().ToList().Where(x => Convert.ToDateTime(x["DateState"]).Date == date);
                        dt = CheckRows(newDt);
                        gridCheque.DataSource = dt;
                    }
                }
                else if (_ChTypeCode == 2 && _FlagShowCheck == false)//all parakhty
                {
                    _FlagShowCheck = true;
                    IndexCh.Visible = false;
                    CashName.Visible = false;
                    label2.Text = "نمایش تمام چک های پرداختی";
                    dt = ChequeCls.ShowChequeInGridShowCheques(_ChTypeCode);
                    if (dt != null)
                    {
                        DateTime date = Utility.ConvertPersianToDateTime(_date).Date;
                        newDt = dt.AsEnumerable().ToList().Where(x => Convert.ToDateTime(x["CreationDate"]).Date == date);
                        dt = CheckRows(newDt);
                        gridCheque.DataSource = dt;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in parsing, fetching or filtering ends here. The grid keeps its
                // previous DataSource, which before the first load means it stays empty.
                ErrorHandler.ShowError("خطا", ex, true, "ShowCheques");
            }

        }
        #region Grid Method
        /// <summary>
        /// Runs for each cell as it is displayed and rewrites the shown value only, not the bound
        /// DataTable. Columns are matched through their designer Name, which for these three date
        /// columns equals their DataPropertyName.
        /// </summary>
        private void gridCheque_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row, whose value is left alone.
                if (e.RowIndex != -1)
                {
                    // The column at e.ColumnIndex has that same index, so this compares the
                    // current column with the CreationDate column by position.
                    if (gridCheque.Columns[e.ColumnIndex].Index == gridCheque.Columns["CreationDate"].Index)//for colum check tarix
                    {
                        // ConvertToPersianDate comes from the project's extension methods. A
                        // DBNull cell makes Convert.ToDateTime throw, and that cell's error is
                        // reported through ErrorHandler.
                        e.Value = Convert.ToDateTime(e.Value).ConvertToPersianDate();
                    }
                    else if (gridCheque.Columns[e.ColumnIndex].Index == gridCheque.Columns["DateState"].Index)
                    {
                        e.Value = Convert.ToDateTime(e.Value).ConvertToPersianDate();
                    }
                    else if (gridCheque.Columns[e.ColumnIndex].Index == gridCheque.Columns["SarResidDate"].Index)
                    {
                        e.Value = Convert.ToDateTime(e.Value).ConvertToPersianDate();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "gridCheque_CellFormatting");
            }
        }
        #endregion

        /// <summary>
        /// The designer sets this button's DialogResult to Cancel, so a caller using ShowDialog
        /// receives Cancel when it is pressed.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
