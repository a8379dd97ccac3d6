using System.Windows.Controls;

namespace UIFace.Helper
{
    /// <summary>
    /// A child window that may hold an HtmlHolder; IsOpening holds until it has opened, while its
    /// layout is not final yet.
    /// </summary>
    public class HtmlDialog : ChildWindow
    {
        public HtmlDialog()
        {
            IsOpening = true;
        }

        public bool IsOpening { get; private set; }

        protected override void OnOpened()
        {
            base.OnOpened();
            IsOpening = false;
        }

        protected override void OnClosed(System.EventArgs e)
        {
            IsOpening = true;
            base.OnClosed(e);
        }
    }
}
