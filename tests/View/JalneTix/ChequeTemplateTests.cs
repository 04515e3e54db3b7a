using System.Drawing;
using jalneTix.View.Cheque.PrintCheque;
using Xunit;

namespace Tests.View.JalneTix
{
    /// <summary>
    /// A cheque template's field as the template window places it on the cheque's image
    /// (UCPrintField) and keeps it for printing: in centimetres, the unit FrmSelectCheque puts on
    /// the report's text (TextLeft, TextTop, SizeW, SizeH).
    /// </summary>
    public class ChequeTemplateTests
    {
        [Fact]
        public void FieldStandsAtItsPlaceOnTheCheque_AndAMovedFieldPrintsWhereItWasLeft()
        {
            var field = new DatabaseFiled { FieldName = "مبلغ", FieldNameInReport = "txtValue", TextLeft = 2.5f, TextTop = 1f, SizeW = 4f, SizeH = 0.6f };
            var uc = new UCPrintField(field, 40);
            Assert.Equal(new Point(100, 40), uc.Location);
            Assert.Equal(new Size(160, 24), uc.Size);

            uc.Location = new Point(121, 63);
            uc.SetFieldPosition();
            Assert.Equal(3.03f, field.TextLeft);
            Assert.Equal(1.58f, field.TextTop);
            // The size stays as set.
            Assert.Equal(4f, field.SizeW);
        }
    }
}
