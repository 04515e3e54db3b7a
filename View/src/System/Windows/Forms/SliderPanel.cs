/*
 * A slide-out selector made of two inner flow panels: one lists PartGroup buttons, the other lists
 * Part buttons for the chosen group. An external button given to BtnAction opens and closes it.
 * Each tick of a 15 ms timer widens or narrows the inner panels by 10 pixels, and their
 * SizeChanged handler keeps this panel's width and the button's position in step. Picking a part
 * sets SelectedPart, which raises PartSelected, and closes the panels unless the pin is locked.
 * Set LstGroups and IsOpenOnLoad before BtnAction, whose setter builds the pin and may open at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using Controller;

namespace System.Windows.Forms
{
    // WindowsBase's System.Windows.Point and Size sit nearer than the usings above.
    using Point = System.Drawing.Point;
    using Size = System.Drawing.Size;

    public class SliderPanel : FlowLayoutPanel
    {
        /// <summary>
        /// When true, the next open skips the animation and shows the panels at full width; the
        /// flag is cleared by that first open.
        /// </summary>
        bool _IsOpenOnLoad = false;
        MyButton _SelectedGroupBtn = null;
        Button _BtnAction = null;
        TextBox txt = null;
        public MyButton BtnPin = null;
        /// <summary>
        /// The lock state is read from saved settings at construction; while it is true, a part
        /// click leaves the panels open.
        /// </summary>
        bool IsPinned = jalneTix.Properties.Settings.Default.SliderLock;
        Timer t = null;
        /// <summary>
        /// Open widths in pixels: 125 for the group panel and 145 for the part panel.
        /// </summary>
        int _MaxWidthGroup = 125;
        int MaxWidthPart = 145;
        public FlowLayoutPanel PnlGroups = null;
        FlowLayoutPanel PnlParts = null;

        List<PartGroup> _lstGroup;
        Part _Part;

        public delegate void SelectedPartdl(Part p);
        public event SelectedPartdl PartSelected;

        /// <summary>
        /// PartSelected is raised before _Part is stored, so a handler reading SelectedPart still
        /// sees the previous part.
        /// </summary>
        public Part SelectedPart
        {
            get { return _Part; }
            set
            {
                if (PartSelected != null)
                    PartSelected(value);
                _Part = value;
            }
        }
        public List<PartGroup> LstGroups
        {
            get { return _lstGroup; }
            set { _lstGroup = value; }
        }
        public Button BtnAction
        {
            get { return _BtnAction; }
            set
            {
                // A null value is ignored. The button must already have a parent, because
                // CreatePinButton adds the pin to that parent.
                if (value != null)
                {
                    _BtnAction = value;
                    _BtnAction.Click += ButtonActivated;
                    // Right minus Width equals this panel's Left, so the button starts at the
                    // panel's left edge.
                    _BtnAction.Left = Right - Width;
                    CreatePinButton();

                    if (_IsOpenOnLoad)
                        ClickedOpenCloseBtn();
                }
            }
        }
        void BtnAction_LocationChanged(object sender, EventArgs e)
        {
            BtnPin.Location = new Point(_BtnAction.Location.X, _BtnAction.Location.Y - 50);
        }
        private void CreatePinButton()
        {
            // The pin stays hidden until a group's parts are shown; Tag is 1 when locked and 0
            // when unlocked, matching the image.
            BtnPin = new MyButton(); BtnPin.Visible = false;
            if (IsPinned)
            { BtnPin.BackgroundImage = jalneTix.Properties.Resources.Lock1; BtnPin.Tag = 1; }
            else { BtnPin.BackgroundImage = jalneTix.Properties.Resources.Unlock1; BtnPin.Tag = 0; }

            BtnPin.BackColor = Color.Transparent;
            BtnPin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            BtnPin.Size = new Size(_BtnAction.Width, _BtnAction.Width);
            BtnPin.FlatAppearance.BorderSize = 0;
            _BtnAction.Parent.Controls.Add(BtnPin);
            BtnPin.BringToFront();
            BtnPin.Click += BtnPin_Click;
        }
        /// <summary>
        /// Toggles the lock, stores it in Settings and through SettingCls with the selected group's
        /// code, then saves Settings. _SelectedGroupBtn is already set here, because only
        /// ShowPartsForGroup makes the pin visible and it sets that field first.
        /// </summary>
        private void BtnPin_Click(object sender, EventArgs e)
        {
            if (IsPinned)
            {
                jalneTix.Properties.Settings.Default.SliderLock = IsPinned = false;
                SettingCls.UpdateSliderLockForUser(false, (_SelectedGroupBtn.Tag as PartGroup).GCode);
                BtnPin.BackgroundImage = jalneTix.Properties.Resources.Unlock1; BtnPin.Tag = 0;
            }
            else
            {
                jalneTix.Properties.Settings.Default.SliderLock = IsPinned = true;
                SettingCls.UpdateSliderLockForUser(true, (_SelectedGroupBtn.Tag as PartGroup).GCode);
                BtnPin.BackgroundImage = jalneTix.Properties.Resources.Lock1; BtnPin.Tag = 1;
            }

            jalneTix.Properties.Settings.Default.Save();
        }

        private void ButtonActivated(object sender, EventArgs e)
        {
            ClickedOpenCloseBtn();
        }

        private void ClickedOpenCloseBtn()
        {
            // The inner panels are added as children only on the first call, when no
            // FlowLayoutPanel child exists yet.
            if (!Controls.OfType<FlowLayoutPanel>().Any())
            {
                Controls.Add(PnlGroups);
                Controls.Add(PnlParts);
            }

            // The action button stays hidden while the panels move and reappears when the
            // animation or the direct open ends.
            _BtnAction.Visible = false;
            if (_IsOpenOnLoad)
            {
                PnlGroups.Width = MaxWidthGroup;
                PnlParts.Height = PnlGroups.Height = Height - 5;

                PnlGroups.Visible = true;
                PnlGroups.BringToFront();
                _BtnAction.Visible = true;
                if ((PnlGroups.Controls == null || PnlGroups.Controls.Count == 0) && (LstGroups != null && LstGroups.Count != 0))
                {
                    AddGroupBtns();
                }

                // GetSliderLockGCode gives -1 when no group is to be restored; otherwise the
                // matching group button, if found, has its parts shown.
                int GCode = SettingCls.GetSliderLockGCode();
                if (GCode != -1)
                {
                    MyButton btn = PnlGroups.Controls.OfType<MyButton>().FirstOrDefault(p => (p.Tag as PartGroup).GCode == GCode);
                    if (btn != null)
                        ShowPartsForGroup(btn);
                }

                // Clearing the flag comes after ShowPartsForGroup, which reads it to open the part
                // panel without animation.
                _IsOpenOnLoad = false;
                _BtnAction.BackgroundImage = jalneTix.Properties.Resources.Enter_Left;
            }
            else
            {
                // A fresh timer replaces any running one, so a click during an animation drops the
                // old Tick handler and runs only the new direction.
                TimerInstance();
                if (Height - 5 != PnlGroups.Height)
                    PnlParts.Height = PnlGroups.Height = Height - 5;

                if (PnlGroups.Width == 0)
                {
                    // Opening from 0 takes 13 ticks to reach 130, and one more tick stops the
                    // timer and sets the width to 125; the group buttons are then built if none
                    // exist yet.
                    t.Tick += (s, e1) =>
                    {
                        if (EnlargePanel(PnlGroups, MaxWidthGroup))
                        {
                            _BtnAction.Visible = true;
                            _BtnAction.BackgroundImage = jalneTix.Properties.Resources.Enter_Left;
                            if ((PnlGroups.Controls == null || PnlGroups.Controls.Count == 0) && (LstGroups != null && LstGroups.Count != 0))
                            {
                                AddGroupBtns();
                            }
                        }
                    };
                }
                else
                {
                    BtnPin.Visible = false;
                    t.Tick += (s, e1) =>
                    {
                        ClosePanlesTick();
                    };
                }

                t.Start();
            }

            // Focus moves to TxtPCodeManual after every open or close call, when it has been set.
            if (TxtPCodeManual != null) TxtPCodeManual.Focus();
        }

        /// <summary>
        /// Narrows both panels by 10 per tick. Once both reach 0 or less, they are set to exactly
        /// 0, group highlights are cleared, the action button returns with the other image and the
        /// timer stops.
        /// </summary>
        private void ClosePanlesTick()
        {
            if (PnlParts.Width > 0) PnlParts.Width -= 10;
            if (PnlGroups.Width > 0) PnlGroups.Width -= 10;

            if (PnlGroups.Width <= 0 && PnlParts.Width <= 0)
            {
                PnlParts.Width = PnlGroups.Width = 0;
                RefreshBtns();
                _BtnAction.Visible = true;
                _BtnAction.BackgroundImage = jalneTix.Properties.Resources.Enter_Right;
                t.Stop();
            }
        }
        /// <summary>
        /// Makes the panel 10 pixels narrower per call and stops the given timer once the width is
        /// 0 or less, returning true only on that final call.
        /// </summary>
        bool ShortenPanel(FlowLayoutPanel pnl, Timer t)
        {
            if (pnl.Width > 0)
            {
                pnl.Width -= 10;
                return false;
            }
            else
            {
                t.Stop();
                return true;
            }
        }
        /// <summary>
        /// Returns false while still widening; the call that finds the width at or past maxWidth
        /// stops the shared timer t and snaps the width, so 150 becomes 145.
        /// </summary>
        bool EnlargePanel(FlowLayoutPanel pnl, int maxWidth)
        {
            if (pnl.Width < maxWidth)
            {
                pnl.Width += 10;
                return false;
            }
            else
            {
                t.Stop();
                pnl.Width = maxWidth;
                return true;
            }
        }
        /// <summary>
        /// Builds one 110×40 button per group, each carrying its PartGroup in Tag, which the
        /// highlight, restore and pin code read back.
        /// </summary>
        private void AddGroupBtns()
        {

            foreach (var PG in LstGroups)
            {
                MyButton btn = new MyButton()
                {
                    Text = PG.GroupName,
                    Width = 110,
                    Height = 40,
                    Tag = PG,
                    Font = new System.Drawing.Font("B Nazanin", 11F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)))
                };
                btn.Click += BtnGroup_Click;
                PnlGroups.Controls.Add(btn);

            }
        }
        private void BtnGroup_Click(object sender, EventArgs e)
        {
            ShowPartsForGroup(sender);
        }
        /// <summary>
        /// Takes the clicked or restored group button, clears the old part buttons, resets every
        /// group highlight and marks this button yellow before filling the part panel.
        /// </summary>
        private void ShowPartsForGroup(object sender)
        {
            PnlParts.Controls.Clear();
            RefreshBtns();

            MyButton btn = sender as MyButton;
            _SelectedGroupBtn = btn;
            btn.BackColor = Color.Yellow;

            // On the open-on-load path the part panel gets full width at once. Otherwise it
            // animates: 15 ticks reach 150, the next snaps it to 145, and the pin is then shown. A
            // part panel already at full width only has its buttons replaced.
            if (_IsOpenOnLoad)
            {
                _IsOpenOnLoad = false;
                PnlParts.Width = MaxWidthPart;
                BtnPin.Visible = true;
                BtnPin.Location = new Point(_BtnAction.Location.X, _BtnAction.Location.Y + 163 - BtnPin.Height - 60);
                BtnPin.BringToFront();
                _BtnAction.Left = Location.X + Width;
            }
            else
            {
                if (PnlParts.Width < MaxWidthPart)
                {
                    TimerInstance();
                    t.Tick += (s1, e1) =>
                    {
                        if (EnlargePanel(PnlParts, MaxWidthPart))
                        {
                            BtnPin.Visible = true;
                            BtnPin.Location = new Point(_BtnAction.Location.X, _BtnAction.Location.Y + 163 - BtnPin.Height - 60);
                            BtnPin.BringToFront();
                        }
                    };
                    t.Start();
                }
            }
            AddPartBtns((PartGroup)btn.Tag);
            // Every group shown saves the current lock state together with that group's code
            // through SettingCls.
            SettingCls.UpdateSliderLockForUser(IsPinned, (_SelectedGroupBtn.Tag as PartGroup).GCode);
        }
        /// <summary>
        /// Sets every group button that is not WhiteSmoke, MyButton's default, back to WhiteSmoke.
        /// </summary>
        private void RefreshBtns()
        {
            PnlGroups.Controls.OfType<MyButton>().Where(p => p.BackColor != Color.WhiteSmoke).ToList().ForEach(x =>
            {
                x.BackColor = Color.WhiteSmoke;
            });
        }
        /// <summary>
        /// Disposes any previous timer and creates a new one at 15 ms, so only one animation timer
        /// exists at a time and the old Tick handlers go with it.
        /// </summary>
        void TimerInstance()
        {
            if (t != null) { t.Stop(); t.Dispose(); }
            t = new Timer();
            t.Interval = 15;
        }
        /// <summary>
        /// A group with null or empty Parts leaves the part panel empty; otherwise each part gets a
        /// 120×60 button with the Part in Tag.
        /// </summary>
        private void AddPartBtns(PartGroup pg)
        {
            if (pg.Parts != null && pg.Parts.Count != 0)
                foreach (var ite in pg.Parts)
                {
                    MyButton btn = new MyButton()
                    {
                        Text = ite.PartName,
                        Width = 120,
                        Height = 60,
                        Tag = ite,
                        Font = new System.Drawing.Font("B Nazanin", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(178)))
                    };
                    btn.Click += BtnPart_Click;
                    PnlParts.Controls.Add(btn);
                }
        }

        /// <summary>
        /// Setting SelectedPart raises PartSelected; the panels close only while unpinned.
        /// </summary>
        private void BtnPart_Click(object sender, EventArgs e)
        {
            SelectedPart = (sender as MyButton).Tag as Part;
            if (!IsPinned)
            {
                ClosePanels();
            }
        }

        /// <summary>
        /// Hides the pin and starts the closing animation on a fresh timer; it can also be called
        /// from outside.
        /// </summary>
        public void ClosePanels()
        {
            BtnPin.Visible = false;
            TimerInstance();
            t.Tick += (s, e) => { ClosePanlesTick(); };
            t.Start();
        }

        public TextBox TxtPCodeManual { get { return txt; } set { txt = value; } }

        public int MaxWidthGroup
        {
            get { return _MaxWidthGroup; }
            private set { _MaxWidthGroup = value; }
        }
        public bool IsOpenOnLoad
        {
            get { return _IsOpenOnLoad; }
            set { _IsOpenOnLoad = value; }
        }

        /// <summary>
        /// Starts fully collapsed: this panel and both inner panels are 0 wide, and the inner
        /// panels flow right to left and scroll.
        /// </summary>
        public SliderPanel()
        {
            Width = 0; FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            PnlGroups = new FlowLayoutPanel() { Padding = new Padding(3, 0, 3, 0), FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft, Width = 0, AutoScroll = true, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            PnlParts = new FlowLayoutPanel() { Padding = new Padding(3, 0, 3, 0), FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft, Width = 0, AutoScroll = true };
            PnlGroups.SizeChanged += PnlSizeChanged;
            PnlParts.SizeChanged += PnlSizeChanged;
        }

        /// <summary>
        /// Keeps this panel 20 pixels wider than the two inner panels together, so 125 + 145 + 20 =
        /// 290 when fully open and 0 when both are closed. The action button follows its right
        /// edge, so _BtnAction must be set before either inner panel resizes.
        /// </summary>
        private void PnlSizeChanged(object sender, EventArgs e)
        {
            int s = PnlParts.Width + PnlGroups.Width;
            if (s == 0) Width = 0; else Width = PnlParts.Width + PnlGroups.Width + 20;
            _BtnAction.Left = Location.X + Width;
        }
    }
}
