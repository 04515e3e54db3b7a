/*
 * Lists a part group's items in a read-only grid and prints them through a Stimulsoft report. On
 * load, the group combo is bound to the groups plus a leading row with value -1, and the grid is
 * filled once. Only after that is the selection handler attached; from then on, each group change
 * refills the grid. Printing takes the grid's bound DataTable, adds a date column built from
 * CreationDate, registers the table with the report and fills the variables the layout declares.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using Stimulsoft.Report;

namespace View.Part
{
    /// <summary>
    /// Prints a group's parts with price and stock through the part list report
    /// </summary>
    public partial class FrmShowPartPrint : Form
    {
        public FrmShowPartPrint()
        {
            InitializeComponent();
        }

        private void FrmShowPartPrint_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvPart.AutoGenerateColumns = false;
            DataTable dtGPart = GPartCls.ShowGPartInCombo();
            DataRow dr = dtGPart.NewRow();
            // The added row takes the value -1, the same value ShowGrid falls back to when nothing
            // is selected.
            dr.ItemArray = new object[] { -1, "همه" };
            dtGPart.Rows.InsertAt(dr, 0);
            cmbGPart.DisplayMember = "Name";
            cmbGPart.ValueMember = "GPartCode";
            cmbGPart.DataSource = dtGPart;
            ShowGrid();
            // The handler is attached after the first ShowGrid so that binding DataSource, which
            // can itself raise SelectedIndexChanged, does not reload the grid an extra time.
            cmbGPart.SelectedIndexChanged += cmbGPart_SelectedIndexChanged;
        }

        private void ShowGrid()
        {
            // SelectedValue can be null while the combo has no selection, so ?? -1 maps that case
            // to the same value as the leading row.
            dgvPart.DataSource = PartCls.ShowPartInGridFrmShowPart(false, Convert.ToInt32(cmbGPart.SelectedValue ?? -1), -1, 10000, 0, 0);
        }

        private void cmbGPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGrid();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The layout and its inputs as FrmShowPart.StartReportAll gives them: A4 or A5 as the
            // settings say, the Persian creation date, the date and the currency.
            string path = Utility.GetExecutingAssemblyPath() + "\\Report\\Part\\FrmShowPart\\" + (Settings.Default.rbPrintPartA4 ? "ReportAll.mrt" : "ReportAllA5.mrt");
            if (!System.IO.File.Exists(path))
            {
                MyMessageBox.Show("فایل گزارش پیدا نشد!", "خطا");
                return;
            }
            StiReport report = new StiReport();
            report.Load(path);
            report.ResetReportMrt();
            // The table added to here is the one the grid is bound to, and the Contains check
            // stops a second print from adding the column again.
            DataTable dt = (DataTable)dgvPart.DataSource;
            if (!dt.Columns.Contains("CreationDateFA"))
                dt.Columns.Add("CreationDateFA");
            foreach (DataRow dr in dt.Rows)
                dr["CreationDateFA"] = Utility.ConvertToPersianDate(Convert.ToDateTime(dr["CreationDate"]));
            report.RegBusinessObject("PartList", dt);
            // Each variable is set only if the loaded layout declares it, so a layout lacking one
            // still shows.
            if (report.Dictionary.Variables.Contains("Date"))
                report.Dictionary.Variables["Date"].Value = (DateCls.Now).ConvertToPersianDateString();
            if (report.Dictionary.Variables.Contains("lblRial"))
                report.Dictionary.Variables["lblRial"].Value = Settings.Default.rbRialInPrint ? "ریال" : "تومان";
            if (report.Dictionary.Variables.Contains("CompanyName"))
                report.Dictionary.Variables["CompanyName"].Value = Settings.Default.CompanyName;
            report.Show();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
