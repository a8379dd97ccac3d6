using System.Windows.Controls;

namespace UIHelper.Control
{
    /// <summary>
    /// A button of the application's own look; AssemblyName names the application assembly that
    /// holds its images.
    /// </summary>
    public class ImageButton : Button
    {
        public static string AssemblyName { get; set; }
    }
}
