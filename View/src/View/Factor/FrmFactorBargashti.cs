/*
 * Shows the invoices in the FacMali table for the customer code passed to the constructor, and
 * lets the user pick line items from one of them. The Load handler fills gridFactor with that
 * customer's invoice headers. Clicking that grid loads the chosen invoice's items into
 * gridFactorList and records which invoice was loaded. chAll ticks or unticks every loaded item
 * row. btnSave copies that invoice id and the FacListCode of each ticked item into the two public
 * fields and closes the form, so the caller reads those fields once the dialog ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using jalneTix.App_Data;
using Controller;
using Stimulsoft.Report;

namespace View.Factor
{
    public partial class FrmFactorBargashti : Form
    {
        /// <summary>
        /// Customer code used in the header query; as an int it adds only digits to the SQL text.
        /// </summary>
        int _CCode;
        /// <summary>
        /// Set only after an invoice's items are bound, so it always names the invoice shown in
        /// gridFactorList.
        /// </summary>
        long _LoadedFacMaliCode;

        /// <summary>
        /// Output for the caller: null until btnSave gets past its grid check, and only non-empty
        /// when the form closes through btnSave.
        /// </summary>
        public List<long> FacListCodeList;
        /// <summary>
        /// Output for the caller: the invoice whose items were picked; stays 0 unless btnSave ran
        /// with items loaded.
        /// </summary>
        public long _Facmalicode100;
        public FrmFactorBargashti(int CCode)
        {
            InitializeComponent();

            _CCode = CCode;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F3 is swallowed (returning true) only when Interfaces.DefaultShortCuts returns
            // false; every other key, and F3 otherwise, goes to the base handler.
            if (!Interfaces.DefaultShortCuts(keyData, this.ActiveControl.Name, true))
                if (keyData == Keys.F3)
                    return true;

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmFactorBargashti_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);

            gridFactorList.AutoGenerateColumns = false;
            gridFactor.AutoGenerateColumns = false;
            // Lists non-deleted rows with IsFactor true and FMTypeCode 16 for this customer,
            // highest manual invoice number first.
            string Query =
            "SELECT FacMaliCode,FacMaliCodeManual,FacMali.CreationDate,Price " + "\r\n" +
            "FROM FacMali WHERE IsFactor = 'true' AND FacMali.FMTypeCode = 16  AND FacMali.IsDel = 0 and CCode = " + (this._CCode) + " " + "\r\n" +
            "ORDER BY FacMali.FacMaliCodeManual DESC " + "\r\n";
            // Both grids have AutoGenerateColumns off, so only the designer columns appear, filled
            // by matching DataPropertyName against the result's column names.
            gridFactor.DataSource = Connection.ExecuteMyQuery(Query, null, true, "FrmFactorBargashti_Load");
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Closes without touching the output fields, so the caller sees whatever they held
            // before.
            Dispose();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Does nothing when no invoice is listed or no invoice's items have been loaded yet.
            if (gridFactor != null && gridFactor.Rows.Count > 0 &&
               gridFactorList != null && gridFactorList.Rows.Count > 0)
            {
                // The invoice id is the one whose items were last loaded into gridFactorList, so it
                // matches the ticked items even if the current row moves without a click.
                _Facmalicode100 = _LoadedFacMaliCode;
                // Checked is unbound, so an untouched cell holds null and Convert.ToBoolean(null)
                // is false; with rows 1 and 3 of three ticked, the list holds those two
                // FacListCode values in grid order.
                FacListCodeList = gridFactorList.Rows.OfType<DataGridViewRow>().Where(p => Convert.ToBoolean(p.Cells[Checked.Index].Value)).Select(p => Convert.ToInt64(p.Cells[FacListCode.Index].Value.ToString())).ToList();
                // An empty selection keeps the dialog open and shows a message instead of closing.
                if (FacListCodeList.Count > 0)
                    this.Close();
                else
                    MyMessageBox.Show("موردی برای برگشت انتخاب نشده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }

        }

        private void gridFactor_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Only the CreationDate column is reformatted; its DateTime becomes a
                // Persian-calendar string from Utility.ConvertToPersianDate.
                if (gridFactor.Columns[e.ColumnIndex].Index == gridFactor.Columns[CreationDate.Index].Index)
                {
                    DateTime Createdata = Convert.ToDateTime(e.Value);
                    e.Value = Utility.ConvertToPersianDate(Createdata, false);
                }
            }
            catch (Exception)
            {
                // A value that cannot convert, such as DBNull, makes Convert.ToDateTime throw, and
                // the cell then shows its raw value.
                return;
            }



        }

        private void gridFactor_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Any click, including on a header, reloads the items, and the invoice is taken from
            // CurrentRow rather than from the clicked row index.
            if (gridFactor != null && gridFactor.Rows.Count > 0)
            {
                long FacMaliCode = Convert.ToInt64(gridFactor.Rows[gridFactor.CurrentRow.Index].Cells[this.FacMaliCode.Index].Value.ToString());
                // Joins the invoice's non-deleted items with part, unit, group, warehouse,
                // customer, personnel and user data, ordered by PIndex; columns such as PartName,
                // PUnitName, Price and TotalPrice feed the grid's bound columns.
                string QueryFac = " SELECT dbo.FacMali.FacMaliCodeManual, dbo.FacMali.FMNumber, dbo.FacMali.FMTypeCode, dbo.FacMali.CreationDate, dbo.FacMali.CCode, \r\ndbo.Customer.CCodeManual, dbo.FacMali.Price AS FacPrice, dbo.FacMali.SumMaliat, dbo.FacMali.PersonnelCode, dbo.FacMali.SumAvarez, dbo.FacMali.TakhfifSatri,\r\n dbo.FacList.FacListCode, dbo.FacList.FacMaliCode as FacMaliCode1, dbo.FacList.PIndex, dbo.FacList.PCode, dbo.FacList.PUnitCode, dbo.FacList.Zarib, dbo.FacList.Count, " + "\r\n" +
                " dbo.FacList.Amount, dbo.FacList.Price, dbo.FacList.TotalPrice, dbo.FacList.Comment, dbo.FacList.DarsadTakhfif, dbo.FacList.Maliat, dbo.FacList.Avarez, " + "\r\n" +
                " dbo.FacList.GarantyDate, dbo.FacList.AnbarCode, dbo.FacList.IsDel, dbo.FacList.SabetTakhfif, dbo.FacList.PartNameFac, dbo.FacList.CustomerPrice, " + "\r\n" +
                "dbo.FacList.FinalPrice, dbo.FacList.Sod, dbo.Part.Name AS PartName, dbo.Part.SellPrice, dbo.Part.Exist, dbo.Part.PCodeManual, " + "\r\n" +
                " dbo.Personnel.LNameFName AS Visitor, dbo.Part.LastSellPrice, dbo.Part.LastBuyPrice, dbo.Part.AvgBuyPrice, dbo.Part.Zarib AS Expr1, dbo.Part.Zarib1, " + "\r\n" +
                "dbo.Part.Zarib2, dbo.Part.IsMaliat, dbo.Part.IsAvarez, dbo.Part.IsTakhfif, dbo.Part.MinPrice, dbo.Part.MaxExist, dbo.Part.MinExist, dbo.Part.MaxPrice, " + "\r\n" +
                "dbo.Part.IsGaranty, dbo.GSPart.Name AS GSPartName, dbo.PUnit.Name AS PUnitName, dbo.FacMali.LNameFName, dbo.FacMali.Tel, A.PersonnelCode AS Tahvildar, " + "\r\n" +
                "A.LNameFName AS TahvildarName, B.PersonnelCode AS Ranande, B.LNameFName AS RanandeName, dbo.Anbar.Name AS AnbarName, dbo.FacMali.SCode, " + "\r\n" +
                "dbo.FacMali.Comment AS CommentFac, dbo.FacMali.Takhfif, dbo.FacMali.Keraye, dbo.FacList.CustomerPrice AS Expr2, D.Name AS PUnitName2, " + "\r\n" +
                "C.Name AS PUnitName1, dbo.FacMali.DarsadMaliatKol, dbo.FacMali.DarsadAvarezKol, dbo.[User].LNameFName AS UserName," + "\r\n" +
                "ISNULL(dbo.FacMali.IsAddFinalPrice, 0) AS IsAddFinalPrice, ISNULL(dbo.FacMali.IsAddPrice, 0) AS IsAddPrice, ISNULL(dbo.FacMali.IsKerayePart, 0) " + "\r\n" +
                "AS IsKerayePart, dbo.FacMali.PeikCode, dbo.FacMali.PeikPrice, ISNULL(dbo.FacMali.IsPeikSms, 0) AS IsPeikSms, dbo.FacMali.IsBirunBar, " + "\r\n" +
                "dbo.FacMali.TableNumber, dbo.FacMali.KarmozdPercent, dbo.FacMali.KarmozdPrice, dbo.FacMali.KarmozdMonth, dbo.FacMali.KarmozdRoozPercent," + "\r\n" +
                "dbo.FacMali.IsHazine" + "\r" + "\n" +
                "FROM dbo.Personnel AS B RIGHT OUTER JOIN" + "\r\n" +
                "dbo.Part INNER JOIN " + "\r\n" +
                "dbo.FacList ON dbo.Part.PCode = dbo.FacList.PCode INNER JOIN " + "\r\n" +
                "dbo.PUnit ON dbo.PUnit.PUnitCode = dbo.FacList.PUnitCode INNER JOIN " + "\r\n" +
                "dbo.GSPart ON dbo.GSPart.GSPartCode = dbo.Part.GSPartCode LEFT OUTER JOIN " + "\r\n" +
                "dbo.Anbar ON dbo.FacList.AnbarCode = dbo.Anbar.AnbarCode RIGHT OUTER JOIN " + "\r\n" +
                "dbo.Customer LEFT OUTER JOIN " + "\r\n" +
                "dbo.FacMali ON dbo.Customer.CCode = dbo.FacMali.CCode ON dbo.FacList.FacMaliCode = dbo.FacMali.FacMaliCode LEFT OUTER JOIN " + "\r\n" +
                "dbo.Personnel ON dbo.Personnel.PersonnelCode = dbo.FacMali.PersonnelCode LEFT OUTER JOIN " + "\r\n" +
                "dbo.Personnel AS A ON A.PersonnelCode = dbo.FacMali.PersonnelCode_Tahvildar ON B.PersonnelCode = dbo.FacMali.PersonnelCode_Ranande LEFT OUTER JOIN " + "\r\n" +
                "dbo.PUnit AS C ON C.PUnitCode = dbo.Part.PUnitCode1 LEFT OUTER JOIN " + "\r\n" +
                "dbo.PUnit AS D ON D.PUnitCode = dbo.Part.PUnitCode2 LEFT OUTER JOIN " + "\r\n" +
                "dbo.[User] ON dbo.[User].UserCode = dbo.FacMali.UserCodeIns " + "\r\n" +
                "WHERE(dbo.FacList.FacMaliCode = " + FacMaliCode + ") AND(dbo.FacList.IsDel = 0) " + "\r\n" +
                "ORDER BY dbo.FacList.PIndex " + "\r\n";

                DataTable table = Connection.ExecuteMyQuery(QueryFac, null, true, "gridFactor_CellMouseClick");
                // Rebinding replaces the rows, so ticks made on a previously loaded invoice are
                // lost.
                gridFactorList.DataSource = table;
                _LoadedFacMaliCode = FacMaliCode;
            }
        }

        private void chAll_CheckedChanged(object sender, EventArgs e)
        {
            // The local is named Cheked because Checked already names the check-box column field.
            bool Cheked = chAll.Checked;
            // Applies the state only to rows loaded now; items loaded later by another click start
            // unticked whatever chAll shows.
            gridFactorList.Rows.OfType<DataGridViewRow>().ToList().ForEach(x => x.Cells[Checked.Index].Value = Cheked);
        }
    }
}
