/*
 * Shows the terminal type names from PosCls in a drop-down list. Save stores the chosen key in
 * PosType and closes the form; Return just closes it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.POS
{
    /// <summary>
    /// Asks which kind of card terminal is being added; PosType stays 0 when none is chosen.
    /// </summary>
    public partial class FrmPOSType : Form
    {
        public int PosType { get; private set; }

        public FrmPOSType()
        {
            InitializeComponent();
        }

        private void FrmPOSType_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            cmbPosType.DisplayMember = "Value";
            cmbPosType.ValueMember = "Key";
            // DataSource is set last so that the Key and Value members above already apply, and
            // ToList is needed because DataSource takes an IList, not a bare sequence.
            cmbPosType.DataSource = PosCls.GetAllPosSoftwreTypeName().ToList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            PosType = Convert.ToInt32(cmbPosType.SelectedValue);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
