/*
 * Provides the window-frame behaviour for its host. Caption buttons send system commands to the
 * host service, toolbar buttons drive the WebBrowser control, and HitTest answers host queries
 * through script. ArrangeOverride records the content pane's bounds and the right and bottom
 * resize edges on each layout pass, and HitTest reads those values to classify a point as resize
 * border, caption or client area. The host's OnPlayUri event and the SetUrl script call feed URLs
 * into the browser and the address box.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using UIFace;
using UIFace.Helper;
using UIHelper.Control;

namespace Find
{
    public partial class MainPage
    {
        private Rect _contentRect;
        private int _bottomStart;
        private int _rightStart;
        /// <summary>
        /// Thickness in pixels of the resize band along each edge of the page.
        /// </summary>
        public const int ResizeBorderWidth = 4;

        /// <summary>
        /// Codes returned by HitTest: 1 means client area, 2 means caption, and 10 to 17 mean the
        /// edges and corners.
        /// </summary>
        private const int HtClient = 1;
        private const int HtCaption = 2;
        private const int HtLeft = 10;
        private const int HtRight = 11;
        private const int HtTop = 12;
        private const int HtTopLeft = 13;
        private const int HtTopRight = 14;
        private const int HtBottom = 15;
        private const int HtBottomLeft = 16;
        private const int HtBottomRight = 17;

        public MainPage()
        {
            InitializeComponent();
            this.Loaded += this.MainPage_Loaded;
            HostFaceService.Current.OnPlayUri += this.Current_OnPlayUri;
        }

        private void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            this.WebBrowser.EnableAction();
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            var size = base.ArrangeOverride(finalSize);
            // Bounds of ContentPane transformed to root coordinates, which HitTest checks the
            // point against.
            this._contentRect = ContentPane.TransformToVisual(null).TransformBounds(new Rect(new Point(0, 0), ContentPane.RenderSize));


            // For an 800 by 600 arrange, _bottomStart is 596 and _rightStart is 796, and points at
            // or beyond these values fall in the bottom and right bands.
            this._bottomStart = (int)finalSize.Height - ResizeBorderWidth;
            this._rightStart = (int)finalSize.Width - ResizeBorderWidth;


            return size;
        }

        [ScriptableMember]
        public int HitTest(int x, int y)
        {
            var p = new Point(x, y);
            // Any Control under the point inside CaptionGrid, such as a caption button, makes the
            // point client area, so such controls are not treated as caption or border.
            var isInCaption = VisualTreeHelper.FindElementsInHostCoordinates(p, this.CaptionGrid).Any((d) => d is Control);
            if (isInCaption)
            {
                return HtClient;
            }

            // Corners are checked before edges: with the 800 by 600 example, (2, 598) gives
            // HtBottomLeft (16) and (2, 300) gives HtLeft (10).
            if (x < ResizeBorderWidth)
            {
                if (y < ResizeBorderWidth)
                {
                    return HtTopLeft;
                }
                else
                {
                    if (y >= this._bottomStart)
                    {
                        return HtBottomLeft;
                    }
                    return HtLeft;
                }
            }
            else if (x >= this._rightStart)
            {
                if (y < ResizeBorderWidth)
                {
                    return HtTopRight;
                }
                else
                {
                    if (y >= this._bottomStart)
                    {
                        return HtBottomRight;
                    }
                    return HtRight;
                }
            }
            else
            {
                if (y < ResizeBorderWidth)
                {
                    return HtTop;
                }
                if (y >= this._bottomStart)
                {
                    return HtBottom;
                }
            }

            // Inside the borders, ContentPane counts as client area, and all other space,
            // including empty caption space, counts as HtCaption.
            if (this._contentRect.Contains(p))
            {
                return HtClient;
            }

            return HtCaption;

        }


        /// <summary>
        /// Always returns true; serviceState is not read.
        /// </summary>
        [ScriptableMember]
        public bool PrepareClose(int serviceState)
        {
            return true;
        }


        /// <summary>
        /// Script entry point that writes a URL into the address box without navigating.
        /// </summary>
        [ScriptableMember]
        public void SetUrl(string url)
        {
            UrlBox.Text = url;
        }

        private void Min_OnClick(object sender, RoutedEventArgs e)
        {
            // Window commands are passed to the host service instead of being handled by the page.
            HostFaceService.Current.SysCommand(SysCommand.Minimize);
        }

        private void Restore_OnClick(object sender, RoutedEventArgs e)
        {
            HostFaceService.Current.SysCommand(SysCommand.Restore);
        }

        private void Max_OnClick(object sender, RoutedEventArgs e)
        {
            HostFaceService.Current.SysCommand(SysCommand.Maximize);
        }

        private void Close_OnClick(object sender, RoutedEventArgs e)
        {
            HostFaceService.Current.SysCommand(SysCommand.Close);
        }

        private void Home_OnClick(object sender, RoutedEventArgs e)
        {
            WebBrowser.Visit("http://www.video-portal.example/home.html");
        }

        private void Back_OnClick(object sender, RoutedEventArgs e)
        {
            WebBrowser.Execute(HtmlHolder.Command.Back);
        }

        private void Next_OnClick(object sender, RoutedEventArgs e)
        {
            WebBrowser.Execute(HtmlHolder.Command.Next);
        }

        private void Refresh_OnClick(object sender, RoutedEventArgs e)
        {
            WebBrowser.Execute(HtmlHolder.Command.Refresh);
        }

        private void Down_OnClick(object sender, RoutedEventArgs e)
        {
            WebBrowser.Execute(HtmlHolder.Command.Download);
        }

        private void Search_OnClick(object sender, RoutedEventArgs e)
        {
            string name = this.VideoNameBox.Text;
            // A null, empty or whitespace name shows a message box and stops without navigating.
            if (string.IsNullOrWhiteSpace(name))
            {
                MessageBox.Show("请输入视频名称，再进行搜索");
                return;
            }
            // The name is escaped as a query value, so "a b" becomes "a%20b".
            string uri = string.Format("http://www.video-portal.example/search.aspx?n={0}", Uri.EscapeDataString(name));
            WebBrowser.Visit(uri);
        }

        private void Current_OnPlayUri(Uri uri)
        {
            // Plays requested by the host are shown by navigating the browser to the URI's string
            // form.
            this.WebBrowser.Visit(uri.ToString());
        }

        private void Visit_OnClick(object sender, RoutedEventArgs e)
        {
            // The address box text is passed to Visit exactly as typed.
            WebBrowser.Visit(UrlBox.Text);
        }
    }
}
