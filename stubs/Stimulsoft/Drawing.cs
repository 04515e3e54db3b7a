// Stand-in for the Stimulsoft drawing types (Stimulsoft.Base.Drawing): borders, brushes, margins and
// rectangles of a report component, which only hold their values.
using System.Drawing;

namespace Stimulsoft.Base.Drawing
{
    public class StiBorder
    {
        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiSolidBrush shadowBrush, bool topmost) { }
    }

    public class StiSolidBrush
    {
        public StiSolidBrush(Color color) { }
    }

    public class StiMargins
    {
        public StiMargins(double left, double right, double top, double bottom)
        {
            Top = top; Bottom = bottom;
        }

        public double Top { get; set; }
        public double Bottom { get; set; }
    }

    public struct RectangleD
    {
        public RectangleD(double x, double y, double width, double height)
        {
            X = x; Y = y; Width = width; Height = height;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public enum StiBorderSides { None }
    public enum StiPenStyle { Solid }
    public enum StiVertAlignment { Center }
}
