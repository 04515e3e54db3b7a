/*
 * Declares a callback that receives the UCShowChequeTemplate control raising the event.
 */
namespace jalneTix.View.Cheque.PrintCheque
{
    public delegate void ChequeTemplateEventHandler(UCShowChequeTemplate uc);
}
