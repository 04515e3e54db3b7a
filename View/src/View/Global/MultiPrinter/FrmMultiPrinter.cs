/*
 * Manages the printers registered under this system's code (AutenticationCls.SystemCode). Load
 * offers the installed printers and sets defaults of the first size, one copy and active. Add and
 * delete each write to the database through MultiPrinterCls and then reload the grid, so the grid
 * always shows stored rows.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Global.MultiPrinter
{
    /// <summary>
    /// The printers this system prints a sale invoice on (PrinterManager.SentMultiPrint), each
    /// with its report file and number of copies.
    /// </summary>
    public partial class FrmMultiPrinter : Form
    {
        public FrmMultiPrinter()
        {
            InitializeComponent();
        }

        private void FrmMultiPrinter_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Only the designer's columns are shown, each bound to the table through its
            // DataPropertyName.
            dgvPrinter.AutoGenerateColumns = false;
            // InstalledPrinters is a non-generic collection, so OfType<string> turns it into a
            // list the combo can bind to.
            cmbPrinter.DataSource = PrinterSettings.InstalledPrinters.OfType<string>().ToList();
            cmbPrintType.SelectedIndex = 0;
            txtPrintCount.Text = "1";
            chIsActive.Checked = true;
            RefreshGrid();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            int count = 1;
            int.TryParse(txtPrintCount.Text, out count);
            // The printer and size are stored by their shown text.
            MultiPrinterCls.Insert(AutenticationCls.SystemCode, cmbPrinter.Text, cmbPrintType.Text, txtPrintFileMrt.Text.Trim(), count, chIsActive.Checked, 0, false);
            RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvPrinter.CurrentRow == null) return;
            // Deletes by the hidden PrinterCode column of the selected row.
            MultiPrinterCls.Delete(Convert.ToInt32(dgvPrinter.CurrentRow.Cells["PrinterCode"].Value));
            RefreshGrid();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        void RefreshGrid()
        {
            dgvPrinter.DataSource = MultiPrinterCls.ShowMultiPrinterBySystemCode(AutenticationCls.SystemCode);
        }
    }
}
