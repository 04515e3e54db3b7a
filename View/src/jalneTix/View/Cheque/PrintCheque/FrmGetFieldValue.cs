using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// Asks the text of the template's fields that are neither fixed nor read from the cheque,
    /// one row a field; the text goes into each field's FieldDescription when saved.
    /// </summary>
    public partial class FrmGetFieldValue : Form
    {
        public List<DatabaseFiled> DatabaseFileds { get; set; }
        public bool IsSave { get; private set; }

        public FrmGetFieldValue()
        {
            InitializeComponent();
        }

        private void FrmGetFieldValue_Load(object sender, EventArgs e)
        {
            dgvFields.AutoGenerateColumns = false;
            foreach (var Field in DatabaseFileds)
                dgvFields.Rows.Add(Field.FieldName, Field.FieldDescription);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvFields.EndEdit();
            for (int i = 0; i < DatabaseFileds.Count; i++)
                DatabaseFileds[i].FieldDescription = Convert.ToString(dgvFields.Rows[i].Cells["FieldValue"].Value);
            IsSave = true;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
