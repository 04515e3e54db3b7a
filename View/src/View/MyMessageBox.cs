/*
 * Shows a modal FormMessageBox through static helpers and returns the button the user chose.
 */
using System.Windows.Forms;
using View;

namespace View
{
    public static class MyMessageBox
    {
        public enum MessageType : int
        {
            YesNo = 0,
            OK = 1,

        }

        public enum Icon : int
        {
            Info = 0,
            Warning = 1,
            Question = 2,
        }

        public enum Result : int
        {
            Yes = 0,
            No = 1,
            OK = 2,

        }

        /// <summary>
        /// Blocks until the dialog closes and returns the form's Result; with the defaults it is an
        /// Info box with an OK button.
        /// </summary>
        public static Result Show(string Text, string Title = "", Icon Icon = Icon.Info, MessageType MessageType = MessageType.OK, bool isAnimated = false, bool ISAlarm_mojody = false , string _typepayam = "")
        {

            FormMessageBox MyMessageBox = new FormMessageBox(Title, Text, MessageType, Icon, isAnimated, ISAlarm_mojody , _typepayam);

            MyMessageBox.ShowDialog();

            return MyMessageBox.Result;
        }

        public static void ShowSelectionError()
        {
            Show("لطفا موردی را از لیست انتخاب نمائید", "خطا", Icon.Warning);
        }

    }
}
