// Silverlight stand-in for Telerik's RadSplitButtonAutomationPeer, which no registry serves;
// compiled into Find. Invoking it raises the split button's Click.
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using Telerik.Windows.Controls;

namespace Telerik.Windows.Automation.Peers
{
    public class RadSplitButtonAutomationPeer : FrameworkElementAutomationPeer, IInvokeProvider
    {
        public RadSplitButtonAutomationPeer(RadSplitButton owner)
            : base(owner)
        {
        }

        public override object GetPattern(PatternInterface patternInterface)
        {
            return patternInterface == PatternInterface.Invoke ? this : base.GetPattern(patternInterface);
        }

        void IInvokeProvider.Invoke()
        {
            ((RadSplitButton)Owner).OnClick();
        }
    }
}
