/*
 * Lets a TextBox press a named button when Enter is released. Setting the DefaultButton attached
 * property to a button name hooks the box's KeyUp. On Enter, the handler looks up that name from
 * the box's visual parent and invokes the result through its automation peer. A standard Button
 * and a Telerik RadSplitButton are both handled, and any other found object is ignored.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Automation.Peers;
using Telerik.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Input;
using System.Windows.Media;

namespace Find
{
    public static class DefaultButtonService
    {
        #region DefaultButton Attached Property

        public static string GetDefaultButton(DependencyObject d)
        {
            return (string)d.GetValue(DefaultButtonProperty);
        }

        public static void SetDefaultButton(DependencyObject d, string value)
        {
            d.SetValue(DefaultButtonProperty, value);
        }

        // Using a DependencyProperty as the backing store for DefaultButton.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty DefaultButtonProperty =
            DependencyProperty.RegisterAttached("DefaultButton", typeof(string), typeof(DefaultButtonService), new PropertyMetadata(OnDefaultButtonChanged));

        private static void OnDefaultButtonChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only TextBox targets get a handler; setting the property on any other element has no
            // effect.
            var tb = d as TextBox;
            if (tb != null)
            {
                tb.KeyUp += tb_OnKeyUp;
            }
        }

        private static void tb_OnKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                var txt = sender as DependencyObject;
                string defaultButtonName = (string)txt.GetValue(DefaultButtonProperty);
                // The name is resolved with FindName on the immediate visual parent, so the button
                // has to be reachable from that parent's namescope.
                object button = ((FrameworkElement)VisualTreeHelper.GetParent(txt)).FindName(defaultButtonName);
                var b = button as Button;
                if (b != null)
                {
                    // Invoking through the automation peer raises the button's Click as a user
                    // press would, instead of calling a handler directly.
                    var peer = new ButtonAutomationPeer(b);
                    ((IInvokeProvider)peer).Invoke();
                }
                var splitButton = button as RadSplitButton;
                if (splitButton != null)
                {
                    var peer = new RadSplitButtonAutomationPeer(splitButton);
                    ((IInvokeProvider)peer).Invoke();
                }
            }
        }

        #endregion
    }
}
