// Silverlight stand-in for Telerik's RadSplitButton, which no registry serves; compiled into Find.
// Like the real one it is a content control with a Click event, not a Button, so that
// DefaultButtonService presses it once, through RadSplitButtonAutomationPeer.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadSplitButton : ContentControl
    {
        public event RoutedEventHandler Click;

        internal void OnClick()
        {
            if (Click != null)
                Click(this, new RoutedEventArgs());
        }
    }
}
