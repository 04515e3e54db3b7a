/*
 * Shows every row from PrintChequeCls.ShowInGrid as one UCShowChequeTemplate card in a flow panel.
 * The list is rebuilt on load and after each add, edit or confirmed delete. Cards only raise
 * EditClicked and DeleteClicked. The form then opens FrmAddPrintTemplate modally, or confirms and
 * deletes, and redraws so the cards match the stored templates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;
using View;

namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// The registered cheque print templates, one UCShowChequeTemplate each: new, edit
    /// (FrmAddPrintTemplate) and delete.
    /// </summary>
    public partial class FrmShowRegiteredTemplate : Form
    {
        public FrmShowRegiteredTemplate()
        {
            InitializeComponent();
        }

        private void FrmShowRegiteredTemplate_Load(object sender, EventArgs e)
        {
            ShowTemplates();
        }

        private void ShowTemplates()
        {
            // Clearing first keeps each redraw from adding a second copy of every card.
            FLMain.Controls.Clear();
            foreach (DataRow Row in PrintChequeCls.ShowInGrid().Rows)
            {
                var uc = new UCShowChequeTemplate(Row);
                uc.EditClicked += Uc_EditClicked;
                uc.DeleteClicked += Uc_DeleteClicked;
                FLMain.Controls.Add(uc);
            }
        }

        private void Uc_EditClicked(UCShowChequeTemplate uc)
        {
            // ShowDialog blocks until the template form closes, so the reload sees any save made
            // there; it reloads even when nothing changed.
            new FrmAddPrintTemplate(uc.PrintCode).ShowDialog();
            ShowTemplates();
        }

        private void Uc_DeleteClicked(UCShowChequeTemplate uc)
        {
            if (MyMessageBox.Show("آیا قالب '" + uc.TemplateRow["PrintName"] + "' حذف شود؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) != MyMessageBox.Result.Yes)
                return;
            // A failed delete only warns; the list is still reloaded.
            if (!PrintChequeCls.DeletePrintCheque(uc.PrintCode))
                MyMessageBox.Show("حذف قالب انجام نشد", "", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
            ShowTemplates();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new FrmAddPrintTemplate().ShowDialog();
            ShowTemplates();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
