using System;
using System.Drawing;
using System.Windows.Forms;

namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// One field of a cheque template drawn on the cheque's image in FrmAddPrintTemplate. It is
    /// moved with the mouse; its place and size are kept in the field in centimetres, the unit of
    /// the cheque report, at PixelPerCm pixels a centimetre.
    /// </summary>
    public partial class UCPrintField : UserControl
    {
        public DatabaseFiled Field { get; private set; }
        public float PixelPerCm { get; private set; }
        public event PrintFieldEventHandler FieldSelected = null;
        Point _MouseDown = Point.Empty;

        public UCPrintField(DatabaseFiled pField, float pPixelPerCm)
        {
            InitializeComponent();
            Field = pField;
            PixelPerCm = pPixelPerCm;
            ShowField();
        }

        /// <summary>
        /// Places the control where the field stands on the cheque and writes its name on it.
        /// </summary>
        public void ShowField()
        {
            lblField.Text = Field.FieldName;
            Location = new Point((int)Math.Round(Field.TextLeft * PixelPerCm), (int)Math.Round(Field.TextTop * PixelPerCm));
            Size = new Size(Math.Max(1, (int)Math.Round(Field.SizeW * PixelPerCm)), Math.Max(1, (int)Math.Round(Field.SizeH * PixelPerCm)));
        }

        private void lblField_MouseDown(object sender, MouseEventArgs e)
        {
            _MouseDown = e.Location;
            FieldSelected?.Invoke(this);
        }

        private void lblField_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            Location = new Point(Left + e.X - _MouseDown.X, Top + e.Y - _MouseDown.Y);
        }

        private void lblField_MouseUp(object sender, MouseEventArgs e)
        {
            SetFieldPosition();
        }

        /// <summary>
        /// The field's place in centimetres from the control's place, to two decimals.
        /// </summary>
        public void SetFieldPosition()
        {
            Field.TextLeft = (float)Math.Round(Left / PixelPerCm, 2);
            Field.TextTop = (float)Math.Round(Top / PixelPerCm, 2);
        }
    }
}
