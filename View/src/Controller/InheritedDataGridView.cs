/*
 * A DataGridView subclass with no members of its own; its DesignerAttribute sets ControlDesigner
 * as the design-time designer.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;

namespace Controller
{
    [System.ComponentModel.DesignerAttribute(typeof(System.Windows.Forms.Design.ControlDesigner))]
    public class InheritedDataGridView : System.Windows.Forms.DataGridView
    {
    }
}
