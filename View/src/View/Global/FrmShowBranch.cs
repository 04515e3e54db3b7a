using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using Newtonsoft.Json;

namespace View.Global
{
    /// <summary>
    /// Lists the branches to add, edit or delete them. Opened with the parts to send (PCode and
    /// SellPrice rows), it sends their prices through the service at the configured endpoint.
    /// </summary>
    public partial class FrmShowBranch : Form
    {
        readonly DataTable _dtInfoSend = null;

        public FrmShowBranch()
        {
            InitializeComponent();
            Utility.CheckPermission(PermissionType.ShowBranch, btnAdd, btnUp, btnDel, this);
        }

        public FrmShowBranch(DataTable dtInfosend) : this()
        {
            _dtInfoSend = dtInfosend;
        }

        private void FrmShowBranch_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvBranch.AutoGenerateColumns = false;
            btnSend.Visible = _dtInfoSend != null;
            if (_dtInfoSend != null) lblTitle.Text = "ارسال قیمت " + _dtInfoSend.Rows.Count + " کالا به شعب";
            RefreshGrid();
        }

        private void dgvBranch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && _dtInfoSend == null) btnUp.PerformClick();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowForms.GlobalFolder.FrmBranchDialog(0, this);
            RefreshGrid();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (dgvBranch.CurrentRow == null) return;
            ShowForms.GlobalFolder.FrmBranchDialog(Convert.ToInt16(dgvBranch.CurrentRow.Cells["BranchCode"].Value), this);
            RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvBranch.CurrentRow == null) return;
            if (MyMessageBox.Show("آیا این شعبه حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                BranchCls.Delete(Convert.ToInt16(dgvBranch.CurrentRow.Cells["BranchCode"].Value), AutenticationCls.usercode);
                RefreshGrid();
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            int sent = 0;
            foreach (DataRow row in _dtInfoSend.Rows)
            {
                // The part stays marked for sending until the service has taken it.
                if (SendPrice(row) > 0)
                {
                    ParamQuery.Execute("update part set isupdate=0 where pcode=@PCode", new System.Data.SqlClient.SqlParameter("@PCode", row["pcode"]));
                    sent++;
                }
            }
            MyMessageBox.Show("قیمت " + sent + " کالا از " + _dtInfoSend.Rows.Count + " کالا به شعب ارسال شد");
        }

        /// <summary>
        /// Sends the price of one part row (PCode and SellPrice) to the service at the configured
        /// endpoint, as PartBranch1.StartUpdate100 does: the price always as a number (the
        /// service's Part.SellPrice is a long), 0 for a part without one as FrmChangePart lists
        /// it. Returns 0 when the service cannot be reached (logged without a message of its own,
        /// the send ends with one for all).
        /// </summary>
        static int SendPrice(DataRow row)
        {
            long sellPrice = row.Table.Columns.Contains("sellprice") && row["sellprice"] != DBNull.Value ? Convert.ToInt64(row["sellprice"]) : 0;
            var s = new jalneTix.ServiceReference3.ServiceClient();
            try
            {
                return s.UpdatePartPrice(JsonConvert.SerializeObject(new Controller.PartBranch100(Convert.ToInt64(row["pcode"]), null, null, null, sellPrice, null, null)));
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "SendPrice", "", "FrmShowBranch", "View.Global");
                return 0;
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        void RefreshGrid()
        {
            dgvBranch.DataSource = BranchCls.ShowAllBranch();
        }
    }
}
