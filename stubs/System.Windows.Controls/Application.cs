// Stand-in for the Silverlight plug-in's part of Application: RootVisual (shown at the top left of a
// WPF window's page area) and Host (Source = the device address given on the command line; Content =
// the window's page area).
using System.Windows.Controls;
using System.Windows.Interop;

namespace System.Windows
{
    public static class SilverlightApplication
    {
        private static UIElement rootVisual;
        private static readonly SilverlightHost host = new SilverlightHost();

        extension(Application application)
        {
            public UIElement RootVisual
            {
                get { return rootVisual; }
                set
                {
                    rootVisual = value;
                    Canvas pageArea = new Canvas { Children = { value } };
                    Window window = new Window { Content = pageArea, Title = application.GetType().Namespace };
                    application.MainWindow = window;
                    host.Content.Attach(window, pageArea);
                    window.Show();
                }
            }

            public SilverlightHost Host
            {
                get { return host; }
            }
        }
    }
}

namespace System.Windows.Interop
{
    public class SilverlightHost
    {
        private readonly Content content = new Content();

        /// <summary>The device address: the first argument of the command line, or null.</summary>
        public Uri Source
        {
            get
            {
                string[] arguments = Environment.GetCommandLineArgs();
                return arguments.Length > 1 ? new Uri(arguments[1]) : null;
            }
        }

        public Content Content
        {
            get { return content; }
        }
    }

    public class Content
    {
        private FrameworkElement pageArea;

        public event EventHandler FullScreenChanged;
        public event EventHandler Resized;

        public double ActualWidth
        {
            get { return pageArea == null ? 0 : pageArea.ActualWidth; }
        }

        public double ActualHeight
        {
            get { return pageArea == null ? 0 : pageArea.ActualHeight; }
        }

        internal void Attach(Window window, FrameworkElement area)
        {
            pageArea = area;
            pageArea.SizeChanged += (sender, e) => Resized?.Invoke(this, EventArgs.Empty);
            // The plug-in reports its size once it has loaded: ContentRendered follows the page's Loaded.
            window.ContentRendered += (sender, e) => Resized?.Invoke(this, EventArgs.Empty);
            window.StateChanged += (sender, e) => FullScreenChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
