/*
 * Adds a nested delegate type to the form for callbacks that take no arguments and return nothing.
 */
using DrabeRix;
using PcPosClassLibrary;
using POS_PC;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System.IO.Ports;
using System.Linq.Expressions;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace View.Factor
{
	public partial class FrmFactor : Form
	{
        /// <summary>
        /// If several methods are combined into one instance, invoking it runs them in the order
        /// they were added.
        /// </summary>
        public delegate void DoEvent();
	}
}
