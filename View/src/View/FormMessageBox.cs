/*
 * Shows a title, a text and an icon, shows only the buttons of the message type, and keeps in
 * Result the answer that the caller reads once the window has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace View
{
    /// <summary>
    /// The window behind MyMessageBox.Show: the text, an icon and the buttons of the message type.
    /// Closing it without a button leaves No for a question and OK for a notice.
    /// </summary>
    public partial class FormMessageBox : Form
    {
        #region Public Properties
        public MyMessageBox.Result Result { get; private set; }
        #endregion

        #region Contructor
        public FormMessageBox(string Title, string Text, MyMessageBox.MessageType MessageType, MyMessageBox.Icon Icon, bool isAnimated = false, bool ISAlarm_mojody = false, string _typepayam = "")
        {
            InitializeComponent();
            this.Text = Title;
            lblText.Text = Text;
            // Warning and Question get their own system icons, and any other Icon value gets the
            // Information icon.
            picIcon.Image = (Icon == MyMessageBox.Icon.Warning ? SystemIcons.Warning : Icon == MyMessageBox.Icon.Question ? SystemIcons.Question : SystemIcons.Information).ToBitmap();
            // For YesNo, Yes and No show and OK hides; for OK, only OK shows.
            btnYes.Visible = btnNo.Visible = MessageType == MyMessageBox.MessageType.YesNo;
            btnOK.Visible = MessageType == MyMessageBox.MessageType.OK;
            Result = MessageType == MyMessageBox.MessageType.YesNo ? MyMessageBox.Result.No : MyMessageBox.Result.OK;
            // Enter presses Yes for a question and OK for a notice.
            AcceptButton = MessageType == MyMessageBox.MessageType.YesNo ? btnYes : btnOK;
        }
        #endregion

        #region Events
        /// <summary>
        /// Each button sets Result before it calls Close, so the answer is already stored when the
        /// window goes.
        /// </summary>
        private void btnYes_Click(object sender, EventArgs e)
        {
            Result = MyMessageBox.Result.Yes;
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            Result = MyMessageBox.Result.No;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Result = MyMessageBox.Result.OK;
            Close();
        }
        #endregion
    }
}
