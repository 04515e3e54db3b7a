/*
 * Two form modes with explicit values: Select is zero, Print is one.
 */
namespace jalneTix.View.Cheque.PrintCheque
{
   public enum FormState
    {
        Select=0,
        Print=1
    }
}
