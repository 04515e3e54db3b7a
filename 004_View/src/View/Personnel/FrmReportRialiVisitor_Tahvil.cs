using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Personnel
{
    /// <summary>
    /// گزارش ریالی بازاریاب و تحویلدار در یک روز: با تحویلدار، گزارش تحویلدار و بی آن گزارش
    /// بازاریاب از sp_Direction
    /// </summary>
    public partial class FrmReportRialiVisitor_Tahvil : Form
    {
        protected DataTable dtReport = new DataTable();

        public FrmReportRialiVisitor_Tahvil()
        {
            InitializeComponent();
        }

        private void FrmReportRialiVisitor_Tahvil_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtDate.Text = Utility.ConvertToPersianDate(DateTime.Now);
            cmbVisitor.ValueMember = cmbTahvildar.ValueMember = "PersonnelCode";
            cmbVisitor.DisplayMember = cmbTahvildar.DisplayMember = "LNameFName";
            cmbVisitor.DataSource = PersonnelCls.ShowVisitorInCombo();
            cmbTahvildar.DataSource = PersonnelCls.ShowTahvildarInCombo();
            cmbVisitor.SelectedIndex = cmbTahvildar.SelectedIndex = -1;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (txtDate.Text.Length != 10)
            {
                MyMessageBox.Show("لطفا تاریخ را صحیح وارد کنید", "", MyMessageBox.Icon.Info);
                return;
            }
            DateTime date = Utility.ConvertPersianToDateTime(txtDate.Text);
            int? visitor = cmbVisitor.SelectedIndex == -1 ? (int?)null : Convert.ToInt32(cmbVisitor.SelectedValue);
            if (cmbTahvildar.SelectedIndex != -1)
                dtReport = DirectionCls.ShowReportRialiVisitor(date, visitor, Convert.ToInt32(cmbTahvildar.SelectedValue));
            else
                dtReport = DirectionCls.ShowReportRialiTahvildar(date, visitor ?? 0);
            gridReport.DataSource = dtReport;
            ShowReport();
        }

        protected virtual void ShowReport() { }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>
    /// عملکرد بازاریابان و تحویلداران: همان گزارش روزانه
    /// </summary>
    public class FrmReportPerformanceVistor_Tahvildar : FrmReportRialiVisitor_Tahvil
    {
        public FrmReportPerformanceVistor_Tahvildar()
        {
            Text = LblHeader.Text = "گزارش عملکرد بازاریابان و تحویلداران";
        }
    }

    /// <summary>
    /// کالاهای تحویلدار: سطرهای کالای گزارش روزانه، سالم (فروش) و ضایعات، در فرم کالاها
    /// </summary>
    public class FrmReportPartVistor_Tahvildar : FrmReportRialiVisitor_Tahvil
    {
        public FrmReportPartVistor_Tahvildar()
        {
            Text = LblHeader.Text = "گزارش کالاهای تحویلدار";
        }

        protected override void ShowReport()
        {
            new FrmPartVisitor_Tahvil(PartRows((int)Enums.FacType.Forosh), PartRows((int)Enums.FacType.Zayeat)).ShowDialog(this);
        }

        DataTable PartRows(int fmType)
        {
            var dt = new DataTable();
            dt.Columns.Add("PCode");
            dt.Columns.Add("PartName");
            dt.Columns.Add("Count");
            if (new[] { "PCode", "PartName", "Count", "FMTypeCode" }.All(c => dtReport.Columns.Contains(c)))
                foreach (var r in dtReport.Rows.OfType<DataRow>().Where(p => p["FMTypeCode"].ToString() == fmType.ToString()))
                    dt.Rows.Add(r["PCode"], r["PartName"], r["Count"]);
            return dt;
        }
    }
}
