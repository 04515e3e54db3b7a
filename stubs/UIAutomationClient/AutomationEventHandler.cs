// Stand-in for System.Windows.Automation.AutomationEventHandler of the .NET Framework's UI Automation
// client (UIAutomationClient, UIAutomationTypes), which Mono does not have: FrmMain declares a field of
// this type, and Mono cannot load a class whose field type it cannot find. Nothing raises the event.
namespace System.Windows.Automation
{
    public delegate void AutomationEventHandler(object sender, EventArgs e);
}
