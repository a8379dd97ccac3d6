// Stand-in for the part of the Silverlight 5 runtime that UIFace's HostFaceService names:
// the application service contract, Rect, Color and WriteableBitmap, with only the members
// that it calls, and one empty type for each namespace that its using lines name.
namespace System.Windows
{
    public interface IApplicationService
    {
        void StartService(ApplicationServiceContext context);
        void StopService();
    }

    public class ApplicationServiceContext
    {
    }

    public struct Rect
    {
        /// <summary>
        /// Negative width or height is stored as given in this stub, unlike Silverlight's Rect,
        /// which throws ArgumentException for either.
        /// </summary>
        public Rect(double x, double y, double width, double height)
            : this()
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Left { get { return X; } }
        public double Top { get { return Y; } }
        public double Right { get { return X + Width; } }
        public double Bottom { get { return Y + Height; } }
    }
}

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
    }
}

namespace System.Windows.Media.Imaging
{
    public class WriteableBitmap
    {
        public WriteableBitmap(int pixelWidth, int pixelHeight)
        {
            PixelWidth = pixelWidth;
            PixelHeight = pixelHeight;
            Pixels = new int[pixelWidth * pixelHeight];
        }

        public int PixelWidth { get; private set; }
        public int PixelHeight { get; private set; }
        public int[] Pixels { get; private set; }
    }
}

namespace System.Windows.Controls
{
    public static class ControlsNamespace
    {
    }
}

namespace System.Windows.Ink
{
    public static class InkNamespace
    {
    }
}

namespace System.Windows.Media.Animation
{
    public static class AnimationNamespace
    {
    }
}

namespace System.Windows.Browser
{
    public static class BrowserNamespace
    {
    }
}

namespace System.Windows.Interop
{
    public static class InteropNamespace
    {
    }
}

namespace System.ServiceModel.Web
{
    public static class WebNamespace
    {
    }
}
