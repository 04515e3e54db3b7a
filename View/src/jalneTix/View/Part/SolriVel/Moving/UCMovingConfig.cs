/*
 * A single move-or-replace entry holding a source and a target memory number plus a radio choice
 * between RbMoving and RbRemove. GetMovingProductModel packs the current input into a model list.
 * ShowForUser makes the background blink until the mouse enters the control. Pressing Enter moves
 * focus from one input to the next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace jalneTix.View.Part.SolriVel.Moving
{
    public partial class UCMovingConfig : UserControl
    {
        /// <summary>
        /// This is a Windows Forms timer, so each tick runs on the UI thread; with a 500 ms
        /// interval one full blink takes 1000 ms.
        /// </summary>
        Timer ForUserT = null;
        public UCMovingConfig()
        {
            InitializeComponent();
            ForUserT = new Timer();
            ForUserT.Interval = 500;
            ForUserT.Tick += ForUserT_Tick;
        }

        private void ForUserT_Tick(object sender, EventArgs e)
        {
            // Any colour other than Control switches to the highlight colour on the first tick.
            if (BackColor == SystemColors.Control)
                BackColor = SystemColors.GradientInactiveCaption;
            else
                BackColor = SystemColors.Control;
        }

        private void UCMovingConfig_Load(object sender, EventArgs e)
        {


        }
        private void Control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Control tb = sender as Control;

            // Focus passes from txtMemoryFrom to txtMemoryTo, then to RbMoving, then to RbRemove;
            // RbRemove has no KeyDown handler, so the chain stops there.
            if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                if (tb.Name == txtMemoryFrom.Name)
                    txtMemoryTo.Focus();
                else if (tb.Name == txtMemoryTo.Name)
                    RbMoving.Focus();
                else if (tb.Name == RbMoving.Name)
                    RbRemove.Focus();
            }
        }

        /// <summary>
        /// Always returns exactly one model whose MahakParts holds the trimmed "from" text at index
        /// 0 and the "to" text at index 1, with no validation, so empty input stays "".
        /// </summary>
        public List<MovingProductModel> GetMovingProductModel()
        {
            var _result = new List<MovingProductModel>();
            _result.Add(new MovingProductModel()
            {
                MahakParts =
                 new List<MahakPart>()
                {
                    new MahakPart()
                    {
                        MemoryNumber = txtMemoryFrom.Text.Trim(),
                    },
                     new MahakPart()
                    {
                        MemoryNumber = txtMemoryTo.Text.Trim(),
                    },
                }
                ,
                isMoving = RbMoving.Checked,
            });
            return _result;
        }
        private void BtnRemove_Click(object sender, EventArgs e)
        {
            // Needs a parent; with Parent null this throws before Dispose runs.
            this.Parent.Controls.Remove(this);
            this.Dispose();
        }


        public void ShowForUser()
        {
            ForUserT.Start();
        }

        private void UCMovingConfig_MouseEnter(object sender, EventArgs e)
        {
            if (ForUserT.Enabled)
            {
                ForUserT.Stop();
                // Resets the colour so the control is not left on the highlight colour.
                this.BackColor = SystemColors.Control;
            }
        }
    }
    public class MovingProductModel
    {

        /// <summary>
        /// Starting with an empty list means MahakParts is not null unless a caller sets it to
        /// null.
        /// </summary>
        public MovingProductModel()
        {
            MahakParts = new List<MahakPart>();
        }

        public List<MahakPart> MahakParts { get; set; }
        public bool isMoving { get; set; }
    }
}
