/*
 * Places a native HTML view, created through COM automation, over the screen area this element
 * takes up in the layout. Loaded creates the native object only in host mode and only when Url is
 * set, then navigates it and positions it later; Unloaded hides and disposes it. Each public
 * method does nothing while no native object exists. A static registry lets every loaded instance
 * be hidden or shown at once.
 */
using System.Collections.ObjectModel;
using System.Runtime.InteropServices.Automation;
using System.Windows;
using System.Windows.Media;

namespace UIFace.Helper
{

    public class HtmlHolder : FrameworkElement
    {
        /// <summary>
        /// Dynamic automation object, or null before creation and after Unloaded; every use checks
        /// for null first.
        /// </summary>
        private dynamic _real;

        /// <summary>
        /// Shared by all instances: Loaded adds, Unloaded removes, HideAll and ShowAll iterate it.
        /// </summary>
        public static readonly Collection<HtmlHolder> All = new Collection<HtmlHolder>();

        // The Url dependency property  
        public static readonly DependencyProperty UrlProperty =
            DependencyProperty.Register("Url", typeof(string),
             typeof(HtmlHolder), new PropertyMetadata(null));

        // A .NET property wrapper for the dependency property  
        public string Url
        {
            get { return (string)GetValue(UrlProperty); }
            set { SetValue(UrlProperty, value); }
        }

        static public void HideAll()
        {
            foreach (HtmlHolder h in All)
            {
                h.Hide();
            }
        }

        static public void ShowAll()
        {
            foreach (HtmlHolder h in All)
            {
                h.Show();
            }
        }

        public void Show()
        {
            if (_real == null)
                return;
            _real.Show(true);
        }

        public void Hide()
        {
            if (_real == null)
                return;

            _real.Show(false);
        }

        public void EnableAction()
        {
            if (_real == null)
                return;

            _real.EnableAction(true);
        }

        public enum Command
        {
            Back = 1,
            Next,
            Refresh,
            /// <summary>
            /// Execute sends the integer value, so Back, Next and Refresh send 1, 2 and 3, and
            /// Download sends 100.
            /// </summary>
            Download = 100
        }


        public void Execute(Command cmd)
        {
            if (_real == null)
                return;
            _real.Execute((int)cmd);
        }

        public void Visit(string url)
        {
            if (_real == null)
                return;
            _real.Navigate(url);
        }

        public HtmlHolder()
        {
            this.Loaded += new RoutedEventHandler(HtmlHolder_Loaded);
            this.Unloaded += new RoutedEventHandler(HtmlHolder_Unloaded);
        }

        void HtmlHolder_Unloaded(object sender, RoutedEventArgs e)
        {
            // Removal comes before the null check, so instances that never made a native object
            // still leave the registry.
            All.Remove(this);
            if (_real == null)
                return;

            _real.Show(false);
            _real.Dispose();
            _real = null;
        }

        void HtmlHolder_Loaded(object sender, RoutedEventArgs e)
        {
            // An existing native object means this instance is already set up, so a repeated
            // Loaded creates no second one.
            if (_real != null)
                return;
            All.Add(this);

            if (HostFaceService.Current.IsInHost &&
                !string.IsNullOrEmpty(Url))
            {
                _real = AutomationFactory.CreateObject("Host.HtmlHolder");
                _real.Navigate(Url);
                // Positioning is queued on the dispatcher so layout can set RenderSize before the
                // bounds are measured.
                Dispatcher.BeginInvoke(ShowReal);
            }
        }

        /// <summary>
        /// Returns the topmost ancestor, not the element itself, or null when the element has no
        /// parent.
        /// </summary>
        private static DependencyObject GetRoot(DependencyObject element)
        {
            var parent = VisualTreeHelper.GetParent(element);
            while (parent != null)
            {
                if (VisualTreeHelper.GetParent(parent) == null)
                    return parent;
                parent = VisualTreeHelper.GetParent(parent);
            }
            return null;
        }

        private void ShowReal()
        {
            if (_real == null)
                return;
            Rect position = new Rect(0, 0, 0, 0);
            HtmlDialog dialog = GetRoot(this) as HtmlDialog;
            if (dialog != null)
            {
                // While the dialog is still opening, the bounds stay empty and the check below
                // schedules a retry.
                if (!dialog.IsOpening)
                    position = TransformToVisual(dialog)
                        .TransformBounds(new Rect(new Point(0, 0), RenderSize));
            }
            else
                position = TransformToVisual(null).TransformBounds(new Rect(new Point(0, 0), RenderSize));
            // An empty rectangle, such as 0,0,0,0 where Right 0 <= X 0, means there is no usable
            // area yet, so the show is retried later.
            if (position.Right <= position.X || position.Bottom <= position.Y)
            {
                System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
                // TimeSpan(3000) counts 100-nanosecond ticks, so this adds 0.3 ms to the interval.
                timer.Interval = timer.Interval.Add(new System.TimeSpan(3000));
                timer.Tick += this.Timer_Tick;
                timer.Start();
            }
            else
            {
                _real.Move(position.X, position.Y, position.Right, position.Bottom);
                _real.Show(true);
            }
        }

        private void Timer_Tick(object sender, System.EventArgs e)
        {
            // Stopping makes each timer fire once; ShowReal may start a new timer if the area is
            // still empty.
            var timer = sender as System.Windows.Threading.DispatcherTimer;
            if (timer != null)
                timer.Stop();
            ShowReal();
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            Size size = base.ArrangeOverride(finalSize);

            if (_real == null)
                return size;
            // The move runs after arrange finishes and checks again for null, because Unloaded may
            // dispose the object before the queued call runs.
            Dispatcher.BeginInvoke(() =>
            {
                if (_real == null)
                    return;
                Rect position = TransformToVisual(null).TransformBounds(
                    new Rect(new Point(0, 0), RenderSize));
                _real.Move(position.X, position.Y, position.Right, position.Bottom);
            });
            return size;
        }

    }
}
