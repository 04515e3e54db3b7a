using jalneTix.App_Data;

namespace View.Personnel
{
    /// <summary>
    /// درخواست های پرسنل از انبار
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
