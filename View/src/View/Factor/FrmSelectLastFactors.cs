/*
 * Lists the unsaved invoices held as XML elements and lets the user restore or delete one. The
 * grid is rebuilt from _Factors on load and after each delete, so grid row i stands for
 * _Factors[i]. Restoring sets SelectedElement and closes; deleting removes the invoice from the
 * XML document, saves the file to _XMLPath and drops it from the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace View.Factor
{
    /// <summary>
    /// The unsaved invoices kept in the backup file: the chosen one is handed back in
    /// SelectedElement; deleting one removes it from the file.
    /// </summary>
    public partial class FrmSelectLastFactors : Form
    {
        #region Fields
        /// <summary>
        /// This is the caller's own list, not a copy, so deletions here also shrink the list the
        /// caller holds.
        /// </summary>
        private readonly List<XElement> _Factors;
        private readonly XDocument _Xdoc;
        private readonly string _XMLPath;
        /// <summary>
        /// Stays null unless a row is restored, which tells the caller the dialog closed without a
        /// choice.
        /// </summary>
        public XElement SelectedElement { get; private set; }
        #endregion

        public FrmSelectLastFactors(List<XElement> Factors, string Xmax, XDocument Xdoc, string XMLPath)
        {
            InitializeComponent();
            _Factors = Factors;
            _Xdoc = Xdoc;
            _XMLPath = XMLPath;
        }

        #region Events
        private void FrmSelectLastFactors_Load(object sender, EventArgs e)
        {
            ShowInGrid();
        }

        private void gridList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, so double-clicking it does not restore anything.
            if (e.RowIndex >= 0)
                btnSelect.PerformClick();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (gridList.CurrentRow == null)
                return;
            // The row index maps straight to the list because ShowInGrid adds rows in list order.
            SelectedElement = _Factors[gridList.CurrentRow.Index];
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridList.CurrentRow == null)
                return;
            XElement element = _Factors[gridList.CurrentRow.Index];
            string id = element.Element("ID").Value;
            // Every FacMaliCode entry with this ID is removed, so duplicates go together.
            _Xdoc.Element("body").Elements("FacMaliCode").Where(p => p.Element("ID").Value == id).Remove();
            _Xdoc.Save(_XMLPath);
            _Factors.Remove(element);
            ShowInGrid();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void ShowInGrid()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("Date");
            dt.Columns.Add("Time");
            dt.Columns.Add("PartCount", typeof(int));
            foreach (XElement factor in _Factors)
                dt.Rows.Add(factor.Element("ID")?.Value, factor.Element("Date")?.Value, factor.Element("Time")?.Value, factor.Elements("Part").Count());
            gridList.DataSource = dt;
        }
    }
}
