/*
 * Three callback types for scale controls; inside this namespace, EventHandler resolves to this
 * delegate, not System.EventHandler.
 */
using System;

namespace jalneTix.View.Part.BaseTarazoo
{
    public delegate void EventHandler(ScaleButton Sender, ScaleEventArgs e);
    public delegate void EventHandlerManagePart(UCConfigScale  sender,System.Windows.Forms.Button Btn);
    public delegate void EventHandlerSystemCode(UCConfigScale sender, System.Windows.Forms.CheckBox Cb);
}
