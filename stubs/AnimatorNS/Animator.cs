// Stand-in for AnimatorNS of the control animation library: it shows or hides the control at
// once, with no animation.
using System.Windows.Forms;

namespace AnimatorNS
{
    public enum AnimationType
    {
        VertSlide,
        HorizSlide,
    }

    public class Animator
    {
        public int Interval { get; set; }
        public AnimationType AnimationType { get; set; }

        #region Show
        public void Show(Control control)
        {
            control.Visible = true;
        }
        public void ShowSync(Control control)
        {
            control.Visible = true;
        }
        #endregion

        #region Hide
        public void Hide(Control control)
        {
            control.Visible = false;
        }
        public void HideSync(Control control)
        {
            control.Visible = false;
        }
        #endregion
    }
}
