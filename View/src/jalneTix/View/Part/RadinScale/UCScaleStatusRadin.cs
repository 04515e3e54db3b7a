/*
 * Status control for one scale that shows a colored status line and keeps the last workstation
 * status, which the send loop reads.
 */
using Arvin.Net;
using Controller;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.BaseTarazoo;
using System.Windows.Forms;
using View;

namespace jalneTix.View.Part.RadinScale
{
    public partial class UCScaleStatusRadin : UCScaleStatus
    {
        public WorkstationStatus CurrentStatus
        {
            get { return _CurrentStatus; }
            set { _CurrentStatus = value; }
        }
        /// <summary>
        /// Starts as Connected, so a scale counts as connected until a status event says otherwise.
        /// </summary>
        private WorkstationStatus _CurrentStatus = WorkstationStatus.Connected;
        public UCScaleStatusRadin()
        {
            InitializeComponent();
        }
        public void SetStatus(string Status, System.Drawing.Color _Color, WorkstationStatus status)
        {
            lblStatus.Text = Status;
            lblStatus.ForeColor = _Color;
            _CurrentStatus = status;
        }
    }
}
