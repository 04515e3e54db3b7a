/*
 * Holds a grid together with its selected row, first displayed row and a tab-or-enter flag.
 */
using System.Windows.Forms;

namespace Controller
{
    public class GridSelected
    {
        public int SelectedRow { get; set; }
        public int FirstDisplayRow { get; set; }
        public DataGridView Grid { get; set; }
        public bool isTabEnter { get; set; } = false;
    }
}
