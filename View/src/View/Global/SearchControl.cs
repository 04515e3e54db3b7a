/*
 * Holds a Windows Forms control, an integer and a tab page together, without behavior.
 */
using System;
using System.Windows.Forms;

namespace View.Global
{
    public class SearchControl
    {
        public Control Ctrl { get; set; }
        public int Index { get; set; }    
        public TabPage Tb { get; set; }
    }
}
