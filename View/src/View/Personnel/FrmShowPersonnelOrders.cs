/*
 * Shows personnel store requests read-only, with grid columns generated from the returned table.
 */
using jalneTix.App_Data;

namespace View.Personnel
{
    /// <summary>
    /// Personnel's store requests
    /// </summary>
    public class FrmShowPersonnelOrders : FrmShowRecords
    {
        public FrmShowPersonnelOrders() : base("درخواست های پرسنل")
        {
            dgvList.AutoGenerateColumns = true;
            ShowInGrid = InventoryRequestCls.ShowPersonnelRequestInGrid;
        }
    }
}
