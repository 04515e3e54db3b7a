using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Part
{
    /// <summary>
    /// Price level names (price 1-5) the part form and invoices show
    /// </summary>
    public partial class FrmLabelPrice : Form
    {
        DataTable dt = new DataTable();

        public FrmLabelPrice()
        {
            InitializeComponent();
        }

        private void FrmLabelPrice_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvLabel.AutoGenerateColumns = false;
            dt = PartCls.ShowLabelPrice();
            // The levels the table lacks come as "قیمت n", as the price forms name them, so their
            // names can be entered; a list that did not come has no columns to hold them yet.
            if (!dt.Columns.Contains("LabelCode"))
            {
                dt.Columns.Add("LabelCode", typeof(int));
                dt.Columns.Add("LabelName");
            }
            for (int i = dt.Rows.Count; i < 5; i++)
            {
                DataRow dr = dt.NewRow();
                dr["LabelCode"] = i + 1;
                dr["LabelName"] = "قیمت " + (i + 1);
                dt.Rows.Add(dr);
            }
            dgvLabel.DataSource = dt;
        }

        /// <summary>
        /// The names go back as the table the list came in, so its columns stay as the database
        /// gave them.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvLabel.EndEdit();
            PartCls.InsertLabelPrice(dt);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
