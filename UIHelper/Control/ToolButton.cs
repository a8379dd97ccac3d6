using System.Windows.Controls;

namespace UIHelper.Control
{
    /// <summary>
    /// A toolbar button; being a Button, DefaultButtonService presses it through its automation peer.
    /// </summary>
    public class ToolButton : Button
    {
    }
}
