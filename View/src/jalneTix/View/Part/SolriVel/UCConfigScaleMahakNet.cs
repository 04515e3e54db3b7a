/*
 * Scale configuration row whose btn_Click override does nothing and skips the base click handling.
 */
using jalneTix.View.Part.BaseTarazoo;
using System;
using System.Windows.Forms;

namespace jalneTix.View.Part.SolriVel
{
    public partial class UCConfigScaleMahakNet : UCConfigScale
    {
        public UCConfigScaleMahakNet()
        {
            InitializeComponent();
        }

        protected override void btn_Click(object sender, EventArgs e)
        {
        }
    }
}
