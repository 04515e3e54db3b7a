/*
 * A report form reads a date and optional visitor and deliverer picks, gets a DataTable from
 * GetReport, binds it to the grid, and then calls ShowReport. Subclasses override GetReport to
 * change the data source, and ShowReport to act on the result. The parts report splits the result
 * by FMTypeCode into two tables for a dialog. btnShow_Click assigns dtReport before it calls
 * ShowReport, so overrides can read the fresh result there.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Personnel
{
    /// <summary>
    /// A day's visitor/deliverer value report: with a deliverer, by deliverer; else by
    /// visitor, from sp_Direction
    /// </summary>
    public partial class FrmReportRialiVisitor_Tahvil : Form
    {
        /// <summary>
        /// Holds the last fetched result. Each Show click replaces it before ShowReport runs.
        /// </summary>
        protected DataTable dtReport = new DataTable();

        public FrmReportRialiVisitor_Tahvil()
        {
            // Derived constructors run after this, so the controls they hide and the grid they add
            // columns to already exist.
            InitializeComponent();
        }

        private void FrmReportRialiVisitor_Tahvil_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Defaults to today. This also fills the hidden date box in the performance report, so
            // the length check still applies there.
            txtDate.Text = Utility.ConvertToPersianDate(DateTime.Now);
            // Members are set before DataSource, so binding uses PersonnelCode as the value and
            // LNameFName as the text.
            cmbVisitor.ValueMember = cmbTahvildar.ValueMember = "PersonnelCode";
            cmbVisitor.DisplayMember = cmbTahvildar.DisplayMember = "LNameFName";
            cmbVisitor.DataSource = PersonnelCls.ShowVisitorInCombo();
            cmbTahvildar.DataSource = PersonnelCls.ShowTahvildarInCombo();
            // Binding a DataSource selects the first item, so both combos are reset to no
            // selection. btnShow_Click turns an unselected combo into null.
            cmbVisitor.SelectedIndex = cmbTahvildar.SelectedIndex = -1;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Only the length is checked. Any 10-character text goes on to
            // ConvertPersianToDateTime.
            if (txtDate.Text.Length != 10)
            {
                MyMessageBox.Show("لطفا تاریخ را صحیح وارد کنید", "", MyMessageBox.Icon.Info);
                return;
            }
            DateTime date = Utility.ConvertPersianToDateTime(txtDate.Text);
            // When an item is picked, SelectedValue is its PersonnelCode because of ValueMember.
            // Otherwise the filter is null.
            int? visitor = cmbVisitor.SelectedIndex == -1 ? (int?)null : Convert.ToInt32(cmbVisitor.SelectedValue);
            int? tahvildar = cmbTahvildar.SelectedIndex == -1 ? (int?)null : Convert.ToInt32(cmbTahvildar.SelectedValue);
            gridReport.DataSource = dtReport = GetReport(date, visitor, tahvildar);
            ShowReport();
        }

        /// <summary>
        /// With a deliverer picked, calls ShowReportRialiVisitor with both filters. Without one,
        /// calls ShowReportRialiTahvildar with the visitor, or 0 when none is picked.
        /// </summary>
        protected virtual DataTable GetReport(DateTime date, int? visitor, int? tahvildar)
        {
            if (tahvildar != null)
                return DirectionCls.ShowReportRialiVisitor(date, visitor, tahvildar);
            return DirectionCls.ShowReportRialiTahvildar(date, visitor ?? 0);
        }

        /// <summary>
        /// The base form does nothing here, because binding the grid already shows the result.
        /// </summary>
        protected virtual void ShowReport() { }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Esc also reaches this, because btnReturn is the form's CancelButton.
            Close();
        }
    }

    /// <summary>
    /// Visitor and deliverer performance from FacCls.ReportVisitor_Tahvildar; it has no date
    /// </summary>
    public class FrmReportPerformanceVistor_Tahvildar : FrmReportRialiVisitor_Tahvil
    {
        public FrmReportPerformanceVistor_Tahvildar()
        {
            Text = LblHeader.Text = "گزارش عملکرد بازاریابان و تحویلداران";
            // The date is still passed to GetReport, but this override ignores it.
            label1.Visible = txtDate.Visible = false;
        }

        protected override DataTable GetReport(DateTime date, int? visitor, int? tahvildar)
        {
            // Arguments go deliverer first, then visitor.
            return FacCls.ReportVisitor_Tahvildar(tahvildar, visitor);
        }
    }

    /// <summary>
    /// A deliverer's parts on a day from FacCls.ShowPartVisitor_Tahvildar: sold (sound) and
    /// waste, split by FMTypeCode, in the parts form
    /// </summary>
    public class FrmReportPartVistor_Tahvildar : FrmReportRialiVisitor_Tahvil
    {
        public FrmReportPartVistor_Tahvildar()
        {
            Text = LblHeader.Text = "گزارش کالاهای تحویلدار";
            // These columns bind by DataPropertyName. PCode and FMTypeCode stay bound but hidden,
            // and FMTypeCode is what PartRows filters on.
            gridReport.Columns.AddRange(new DataGridViewColumn[] {
                new DataGridViewTextBoxColumn { Name = "PCode", DataPropertyName = "PCode", HeaderText = "کد کالا", ReadOnly = true, Visible = false },
                new DataGridViewTextBoxColumn { Name = "PartName", DataPropertyName = "PartName", HeaderText = "نام کالا", ReadOnly = true },
                new DataGridViewTextBoxColumn { Name = "Count", DataPropertyName = "Count", HeaderText = "تعداد", ReadOnly = true },
                new DataGridViewTextBoxColumn { Name = "FMTypeCode", DataPropertyName = "FMTypeCode", HeaderText = "FMTypeCode", ReadOnly = true, Visible = false } });
        }

        protected override DataTable GetReport(DateTime date, int? visitor, int? tahvildar)
        {
            return FacCls.ShowPartVisitor_Tahvildar(tahvildar, visitor, date);
        }

        protected override void ShowReport()
        {
            // Opens a modal dialog owned by this form, with the Forosh rows and the Zayeat rows as
            // separate tables.
            new FrmPartVisitor_Tahvil(PartRows(Enums.FacType.Forosh), PartRows(Enums.FacType.Zayeat)).ShowDialog(this);
        }

        DataTable PartRows(Enums.FacType fmType)
        {
            // Filtering on a missing column would throw, so this returns an empty table with the
            // same schema instead.
            if (!dtReport.Columns.Contains("FMTypeCode")) return dtReport.Clone();
            // The filter compares FMTypeCode with the enum's integer value, so a value of 2 gives
            // "FMTypeCode = 2". ToTable copies the matching current rows into a new table.
            return new DataView(dtReport, "FMTypeCode = " + (int)fmType, "", DataViewRowState.CurrentRows).ToTable();
        }
    }
}
