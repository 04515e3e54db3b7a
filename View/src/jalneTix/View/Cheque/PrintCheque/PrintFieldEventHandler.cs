/*
 * Declares a callback that receives the UCPrintField control raising the event.
 */
namespace jalneTix.View.Cheque.PrintCheque
{
    public delegate void PrintFieldEventHandler(UCPrintField Uc);
}
