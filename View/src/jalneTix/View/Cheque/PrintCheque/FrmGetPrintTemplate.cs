/*
 * Lets the user pick one stored cheque template. Load binds the combo to
 * PrintChequeCls.ShowInCombo, showing PrintName and keeping PrintCode as the value. OK stores that
 * code and closes, so the caller reads SeletedTemplateCode after the window shuts.
 */
using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// Asks which registered cheque template a cheque is printed with; SeletedTemplateCode stays
    /// -1 when the window is closed without a choice.
    /// </summary>
    public partial class FrmGetPrintTemplate : Form
    {
        public int SeletedTemplateCode { get; private set; } = -1;

        public FrmGetPrintTemplate()
        {
            InitializeComponent();
        }

        private void FrmGetPrintTemplate_Load(object sender, EventArgs e)
        {
            CmbTemplate.DisplayMember = "PrintName";
            CmbTemplate.ValueMember = "PrintCode";
            CmbTemplate.DataSource = PrintChequeCls.ShowInCombo();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the list is empty, so OK warns and keeps the window open.
            if (CmbTemplate.SelectedValue == null)
            {
                global::View.MyMessageBox.Show("قالب چاپ چک انتخاب نشده است", "", global::View.MyMessageBox.Icon.Warning, global::View.MyMessageBox.MessageType.OK);
                return;
            }
            // The bound PrintCode is converted to int, so it may arrive as any numeric column
            // type.
            SeletedTemplateCode = Convert.ToInt32(CmbTemplate.SelectedValue);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
