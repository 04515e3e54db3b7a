using System;
using System.Windows.Forms;

namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// One visitor in FrmScheduler's list; a click on it raises VisitorClicked.
    /// </summary>
    public partial class UCVisitorInfo : UserControl
    {
        private Visitor _Visitor = null;
        public event VisitorEventHandler VisitorClicked = null;

        public UCVisitorInfo(Visitor pVisitor)
        {
            InitializeComponent();
            _Visitor = pVisitor;
            lblName.Text = _Visitor.FName + " " + _Visitor.LName;
        }

        private void UCVisitorInfo_Click(object sender, EventArgs e)
        {
            VisitorClicked?.Invoke(this, _Visitor);
        }
    }
}
