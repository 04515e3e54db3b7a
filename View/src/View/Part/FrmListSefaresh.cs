/*
 * Lists one store's reorder parts, optionally narrowed to one supplier, and shows how many rows
 * came back. Load fills both combos and draws the grid once, and every later change to either
 * combo redraws it through ShowGrid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Part
{
    /// <summary>
    /// Reorder point: a store's parts whose stock is below their minimum; with a supplier
    /// picked, only parts bought from them
    /// </summary>
    public partial class FrmListSefaresh : Form
    {
        public FrmListSefaresh()
        {
            InitializeComponent();
        }

        private void FrmListSefaresh_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvPart.AutoGenerateColumns = false;
            cmbAnbar.DisplayMember = "AnbarName";
            cmbAnbar.ValueMember = "AnbarCode";
            cmbAnbar.DataSource = AnbarCls.ShowAnbarInCombo();
            cmbAnbar.SelectedValue = AutenticationCls.anbarcode;
            cmbCustomer.DisplayMember = "LNameFName";
            cmbCustomer.ValueMember = "CCode";
            cmbCustomer.DataSource = CustomerCls.ShowCustomerInComboFactor();
            cmbCustomer.SelectedIndex = -1;
            ShowGrid();
            // The handlers are attached only after the combos are bound and preset, so the setup
            // itself does not reload the grid several times.
            cmbAnbar.SelectedIndexChanged += cmb_SelectedIndexChanged;
            cmbCustomer.SelectedIndexChanged += cmb_SelectedIndexChanged;
        }

        private void ShowGrid()
        {
            // With no store selected, code 0 is sent.
            short AnbarCode = Convert.ToInt16(cmbAnbar.SelectedValue ?? 0);
            dgvPart.DataSource = cmbCustomer.SelectedIndex == -1
                ? PartCls.ShowSefareshPart(AnbarCode)
                : PartCls.ShowSefareshPartByCCode(Convert.ToInt32(cmbCustomer.SelectedValue), AnbarCode);
            // The grid has no new-row line, so this is the number of parts listed.
            lblCount.Text = dgvPart.Rows.Count.ToString();
        }

        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGrid();
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            // Clearing the supplier raises SelectedIndexChanged, which reloads the grid for all
            // suppliers.
            cmbCustomer.SelectedIndex = -1;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
