/*
 * Fills the Parsian group of the FrmPOS base form. ShowPecFields copies a DataRow's seven receipt,
 * service and key columns into the text boxes, and ReadPecFields copies the trimmed text back into
 * the inherited R1 to KeyValue members.
 */
using System.Data;

namespace View.POS
{
    /// <summary>
    /// FrmPOS with the receipt lines, service and key that the Parsian terminal (PecPosCls) sends.
    /// </summary>
    public partial class FrmPOSPec : FrmPOS
    {
        public FrmPOSPec(int code, int posSoftwareType) : base(code, posSoftwareType)
        {
            // This runs after the base constructor, so the form's size, font and title set here
            // replace the base ones, and groupPec is added to its controls.
            InitializeComponent();
        }

        protected override void ShowPecFields(DataRow dr)
        {
            // A DBNull column gives an empty string from ToString rather than throwing.
            txtR1.Text = dr["CardHolderReceipt_R1"].ToString();
            txtR2.Text = dr["MerchantReceipt_R2"].ToString();
            txtT1.Text = dr["CardHolderReceipt_T1"].ToString();
            txtT2.Text = dr["MerchantReceipt_T2"].ToString();
            txtSV.Text = dr["Service_SV"].ToString();
            txtSG.Text = dr["ServiceGroup_SG"].ToString();
            txtKeyValue.Text = dr["KeyValue"].ToString();
        }

        protected override void ReadPecFields()
        {
            R1 = txtR1.Text.Trim();
            R2 = txtR2.Text.Trim();
            T1 = txtT1.Text.Trim();
            T2 = txtT2.Text.Trim();
            SV = txtSV.Text.Trim();
            SG = txtSG.Text.Trim();
            KeyValue = txtKeyValue.Text.Trim();
        }
    }
}
