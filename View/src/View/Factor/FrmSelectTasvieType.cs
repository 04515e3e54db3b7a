using System;
using System.Windows.Forms;
using static Controller.Enums;

namespace View.Factor
{
    /// <summary>
    /// Asks how an invoice is settled when the caller has not said; Tasvie stays NotSelected
    /// when the dialog is closed without a choice.
    /// </summary>
    public partial class FrmSelectTasvieType : Form
    {
        public TasvieType Tasvie { get; private set; } = TasvieType.NotSelected;

        public FrmSelectTasvieType()
        {
            InitializeComponent();
        }

        private void Select(TasvieType Type)
        {
            Tasvie = Type;
            Close();
        }

        private void btnNaghd_Click(object sender, EventArgs e) => Select(TasvieType.Naghd);
        private void btnKartkhan_Click(object sender, EventArgs e) => Select(TasvieType.Kartkhan);
        private void btnNesie_Click(object sender, EventArgs e) => Select(TasvieType.Nesie);
        private void btnPishrafte_Click(object sender, EventArgs e) => Select(TasvieType.Pishrafte);
    }
}
