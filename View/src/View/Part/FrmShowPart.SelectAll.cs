/*
 * Handles the form's select-all checkbox, which sets the Select cell of every grid row to "True"
 * or "False". When a reload is pending, the grid is refilled first, using GridDataSource or
 * GridDataSourceKhadamat depending on _Iskhadamat. Only after that are the rows marked, so the new
 * rows receive the value.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MessageBox = View.MyMessageBox;

namespace View.Part
{
    public partial class FrmShowPart : Form
    {
        public class BarCodeClass
        {

            public BarCodeClass()
            {
            }

            public string Barcode
            {
                get;
                set;
            }
        }

        /// <summary>
        /// The reload runs before SelectAll, so the rows being marked are the refreshed ones.
        /// _isReload is cleared afterwards, so later toggles only re-mark rows.
        /// </summary>
        private async void chSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (_isReload && !(_Iskhadamat))
            {
                this.GridDataSource(false);
            }
            else if ((_isReload && _Iskhadamat))
            {
                this.GridDataSourceKhadamat(false);
            }

            await SelectAll(chSelectAll.Checked);

            this._isReload = false;
        }

        public async Task SelectAll(bool check)
        {
            // Invoke needs a window handle, so nothing happens before the form's handle exists.
            if (this.IsHandleCreated)
            {
                try
                {
             
                    await Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            // The task runs on a worker thread, but Invoke marshals the row loop
                            // back to the grid's UI thread. The cell values are the strings "True"
                            // and "False", not booleans.
                            dgvPart.Invoke((MethodInvoker)(() =>
                                dgvPart.Rows.OfType<DataGridViewRow>().ToList()
                                        .ForEach(x => { if (check) x.Cells["Select"].Value = "True"; else x.Cells["Select"].Value = "False"; })));
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("خطا در هنگام انتخاب همه\n" + ex.Message + "\n SelectAll\nFrmShowPart",
                                  "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                        }
                    });
                }
                catch (Exception ex)
                {
                    MessageBox.Show("خطا در هنگام انتخاب همه\n" + ex.Message + "\n SelectAll\nFrmShowPart",
                                   "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                }
            }
        }

    }

    public class SelectPart
    {
        public SelectPart()
        {
        }

        public long Code
        {
            get;
            set;
        }

        public DataRow Dr
        {
            get;
            set;
        }
    }
}
