/*
 * Holds a button and a text box together with send and receive command strings, a description and
 * a line number.
 */
using System;
using System.Windows.Forms;

namespace jalneTix.View.Part.KarinScale
{
    public class SendReviceManage
    {
        public Button Btn { get; set; }
        public TextBox Txt { get; set; }
        public String SendCommand { get; set; }
        public String ReciveCommand { get; set; }
        public String Description { get; set; }
        public Int32 Line { get; set; }
    }
}
