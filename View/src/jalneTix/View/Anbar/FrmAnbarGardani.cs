using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using View;
using View.Anbar;

namespace jalneTix.View.Anbar
{
    /// <summary>
    /// Stock count: the counted number of each part of a store in an open count
    /// (AnbarGardani). A new entry lists the store's parts with their stock; editing lists what was
    /// already counted. The difference from the stock is kept as a positive or negative count.
    /// </summary>
    public partial class FrmAnbarGardani : Form
    {
        bool _IsEdit;
        DataTable _Dt = null;

        public FrmAnbarGardani(bool pIsEdit)
        {
            InitializeComponent();
            _IsEdit = pIsEdit;
            lblHeader.Text = _IsEdit ? "ویرایش انبارگردانی" : "ثبت انبارگردانی";
            // Only counts already stored can be deleted, so the button appears only when editing.
            btnDelete.Visible = _IsEdit;
        }

        private void FrmAnbarGardani_Load(object sender, EventArgs e)
        {
            dgvParts.AutoGenerateColumns = false;
            ShowAnbarGardani();
            CmbAnbar.DisplayMember = "AnbarName";
            CmbAnbar.ValueMember = "AnbarCode";
            CmbAnbar.DataSource = AnbarCls.ShowAnbarInCombo();
        }

        private void ShowAnbarGardani()
        {
            CmbAnbarGardani.DisplayMember = "NumberStr";
            CmbAnbarGardani.ValueMember = "AnbarGardaniCode";
            CmbAnbarGardani.DataSource = AnbarGardaniCls.ShowAnbarGardaniCombo();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (CmbAnbarGardani.SelectedValue == null || CmbAnbar.SelectedValue == null)
                return;
            int AnbarCode = Convert.ToInt32(CmbAnbar.SelectedValue);
            if (_IsEdit)
            {
                _Dt = AnbarGardaniCls.ShowPartsForTotalAnbarGardani(Convert.ToInt64(CmbAnbarGardani.SelectedValue));
                // The edit list holds the whole count; the filter shows only the chosen store's
                // parts.
                _Dt.DefaultView.RowFilter = "AnbarCode = " + AnbarCode;
            }
            else
                _Dt = AnbarGardaniCls.ShowPartsInGrid(0, AnbarCode, -1, false, null, txtSearch);
            dgvParts.DataSource = _Dt.DefaultView;
        }

        /// <summary>
        /// The count of one part: the difference from the stock goes into PositiveCount when more
        /// was counted and into NegativeCount when less.
        /// </summary>
        private static AnbarGardaniModel CreateModel(DataRow Row, long AnbarGardaniCode, double Count, DateTime Date, bool IsFromDb)
        {
            double Exist = Convert.ToDouble(Row["Exist"]);
            // Example: Exist 10 and Count 7 give Diffrent -3, so NegativeCount is 3 and
            // PositiveCount is 0.
            double Diffrent = Count - Exist;
            // BuyPrice comes from LastBuyPrice when the loaded list has that column, otherwise
            // from BuyPrice.
            return new AnbarGardaniModel
            {
                AnbarGardaniListCode = Convert.ToInt64(Row["AnbarGardaniListCode"]),
                AnbarGardaniCode = AnbarGardaniCode,
                AnbarCode = Convert.ToInt32(Row["AnbarCode"]),
                PCode = Convert.ToInt64(Row["PCode"]),
                DateCount = Date,
                DateCountStr = Utility.ConvertToPersianDate(Date, false),
                Exist = Exist,
                ExistFirst = Convert.ToDouble(Row["ExistFirst"]),
                BuyPrice = Row.Table.Columns.Contains("LastBuyPrice") ? Convert.ToDouble(Row["LastBuyPrice"]) : Convert.ToDouble(Row["BuyPrice"]),
                Count = Count,
                Diffrent = Diffrent,
                PositiveCount = Diffrent > 0 ? Diffrent : 0,
                NegativeCount = Diffrent < 0 ? -Diffrent : 0,
                IsChange = true,
                IsFromDb = IsFromDb
            };
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_Dt == null) return;
            // Commits the cell still being edited so its row is already marked Modified when the
            // loop below runs; without it the last typed count would be skipped.
            dgvParts.EndEdit();
            long AnbarGardaniCode = Convert.ToInt64(CmbAnbarGardani.SelectedValue);
            // Every row of one save gets the same count date.
            DateTime Now = DateCls.GetDateNow();
            var Models = new List<AnbarGardaniModel>();
            foreach (DataRow Row in _Dt.Rows)
            {
                double Count;
                // Only rows changed since the last load and whose Count parses as a number are
                // saved; untouched rows and blank or non-numeric counts are left out. The loop
                // walks every row of the table, not only the filtered view.
                if (Row.RowState == DataRowState.Modified && double.TryParse(Row["Count"].ToString(), out Count))
                    Models.Add(CreateModel(Row, AnbarGardaniCode, Count, Now, _IsEdit));
            }
            if (Models.Count == 0)
                return;
            DataTable Repeated = AnbarGardaniCls.InsertOrUpdateAnbarGardaniList(Models);
            if (Repeated != null && Repeated.Rows.Count > 0)
                MyMessageBox.Show("این کالا ها قبلا شمارش شده اند :\n" + string.Join("\n", Repeated.Rows.OfType<DataRow>().Select(p => p["Name"] + " (" + p["LNameFName"] + ")")), "", MyMessageBox.Icon.Info);
            // Reloading shows the stored values and resets every row to Unchanged, so saved rows
            // are not sent again on the next save.
            btnShow_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvParts.CurrentRow == null) return;
            // The grid is bound to the table's DefaultView, so each bound item is a DataRowView.
            var Row = (dgvParts.CurrentRow.DataBoundItem as DataRowView).Row;
            if (MyMessageBox.Show("آیا شمارش این کالا حذف شود؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) != MyMessageBox.Result.Yes)
                return;
            AnbarGardaniCls.DeleteAnbarGardaniListByCode(Convert.ToInt64(Row["AnbarGardaniListCode"]), Convert.ToInt64(Row["PCode"]), Convert.ToInt32(Row["AnbarCode"]));
            btnShow_Click(sender, e);
        }

        private void btnNewAnbarGardani_Click(object sender, EventArgs e)
        {
            AnbarGardaniCls.InsertAnbarGardani(Utility.ConvertToPersianDate(DateCls.GetDateNow(), false), true);
            ShowAnbarGardani();
        }

        /// <summary>
        /// Closes the chosen count; its end date is today.
        /// </summary>
        private void btnEndAnbarGardani_Click(object sender, EventArgs e)
        {
            if (CmbAnbarGardani.SelectedValue == null) return;
            AnbarGardaniCls.UpdateAnbarGardani(Convert.ToInt64(CmbAnbarGardani.SelectedValue), "", false);
            ShowAnbarGardani();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
