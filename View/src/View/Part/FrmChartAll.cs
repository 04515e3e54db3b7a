/*
 * Draws a column chart from the given table, with one series for each column whose name starts
 * with "Count" and one point for each row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace View.Part
{
    /// <summary>
    /// The chart of a report's rows: one column series for each count column (CountBuy,
    /// CountSell …), one point for each part by its Name.
    /// </summary>
    public partial class FrmChartAll : Form
    {
        DataTable _dt;

        public FrmChartAll(string Title, DataTable dt)
        {
            InitializeComponent();
            lblHeader.Text = Text = Title;
            // A null table becomes an empty one, so Load adds no series.
            _dt = dt ?? new DataTable();
        }

        private void FrmChartAll_Load(object sender, EventArgs e)
        {
            chartAll.ChartAreas.Add(new ChartArea("Area"));
            chartAll.Legends.Add(new Legend("Legend"));
            // Point labels come from Name, else PCodeManual; if neither column exists, every label
            // is empty.
            string XColumn = _dt.Columns.Contains("Name") ? "Name" : "PCodeManual";
            foreach (DataColumn col in _dt.Columns.OfType<DataColumn>().Where(p => p.ColumnName.StartsWith("Count")))
            {
                Series series = chartAll.Series.Add(col.ColumnName);
                series.ChartType = SeriesChartType.Column;
                foreach (DataRow dr in _dt.Rows)
                    series.Points.AddXY(_dt.Columns.Contains(XColumn) ? dr[XColumn].ToString() : "",
                        dr[col] == DBNull.Value ? 0 : Convert.ToDouble(dr[col]));
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
