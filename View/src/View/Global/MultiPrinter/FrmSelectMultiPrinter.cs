using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace View.Global.MultiPrinter
{
    /// <summary>
    /// Asks which of the system's printers a print goes to (PrinterManager.SentMultiPrint when
    /// printers are chosen at each print): all are ticked at first; IsSelect when the user prints.
    /// </summary>
    public partial class FrmSelectMultiPrinter : Form
    {
        DataTable _DtMultiPrinter;
        public bool IsSelect { get; private set; }
        public List<int> PrinterCodes { get; private set; } = new List<int>();

        public FrmSelectMultiPrinter(DataTable DtMultiPrinter)
        {
            InitializeComponent();
            _DtMultiPrinter = DtMultiPrinter;
            foreach (DataRow Row in _DtMultiPrinter.Rows)
                ClbPrinters.Items.Add(Row["PrinterName"] + " (" + Row["PrintType"] + ")", true);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            PrinterCodes = ClbPrinters.CheckedIndices.OfType<int>().Select(i => Convert.ToInt32(_DtMultiPrinter.Rows[i]["PrinterCode"])).ToList();
            IsSelect = true;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
