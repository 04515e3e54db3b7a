/*
 * Declares a callback that receives a UCVisitorInfo control together with a Visitor.
 */
namespace jalneTix.View.Pakhsh
{
    public delegate void VisitorEventHandler(UCVisitorInfo Uc, Visitor Visitor);
}
