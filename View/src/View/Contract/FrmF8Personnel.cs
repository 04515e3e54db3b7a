/*
 * Lists the customers in group 7 with a searchable code and name. Choosing a row opens the ledger
 * form for that row, passing its hidden CCode.
 */
using System;
using jalneTix.App_Data;
using View.Personnel;

namespace View.Contract
{
    /// <summary>
    /// Personnel ledgers: the personnel group's accounts; each opens its ledger
    /// </summary>
    public class FrmF8Personnel : FrmShowRecords
    {
        public FrmF8Personnel() : base("گردش حساب پرسنل")
        {
            AddColumn("CCode", "CCode", 10, false);
            AddColumn("CCodeManual", "کد", 35);
            AddColumn("LNameFName", "پرسنل", 100);
            SearchColumns = new[] { "LNameFName", "CCodeManual" };
            ShowInGrid = () => Connection.ExecuteMyQuery("select CCode, CCodeManual, LNameFName from Customer where CGroupCode = 7");
            // CCode is hidden in the grid but is still read here to pick the ledger.
            EditRecord = r => new View.Mali.FrmGardeshRizeHasb(Convert.ToInt32(r["CCode"])).ShowDialog(this);
        }
    }
}
