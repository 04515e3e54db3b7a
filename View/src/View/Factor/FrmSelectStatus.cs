using System;
using System.Windows.Forms;
using static Controller.Enums;

namespace View.Factor
{
    /// <summary>
    /// The state of an ordered item on a pre-invoice; ItemSelected keeps its first state when the
    /// dialog is closed without a choice.
    /// </summary>
    public partial class FrmSelectStatus : Form
    {
        public OrderStatus ItemSelected { get; private set; } = OrderStatus.sabtShod;

        public FrmSelectStatus()
        {
            InitializeComponent();
        }

        private void Select(OrderStatus Status)
        {
            ItemSelected = Status;
            Close();
        }

        private void btnSabtShod_Click(object sender, EventArgs e) => Select(OrderStatus.sabtShod);
        private void btnDarhalAmadeSazi_Click(object sender, EventArgs e) => Select(OrderStatus.DarhalAmadeSazi);
        private void btnTakmil_Click(object sender, EventArgs e) => Select(OrderStatus.Takmil);
    }
}
