// Stand-in for the Silverlight plug-in's part of Application: RootVisual (shown in a WPF window) and
// Host (Source = the device address given on the command line; Content = the window's page area).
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
                    Window window = new Window { Content = value, Title = application.GetType().Namespace };
                    application.MainWindow = window;
                    host.Content.Attach(window);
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
        private Window window;

        public event EventHandler FullScreenChanged;
        public event EventHandler Resized;

        public double ActualWidth
        {
            get { return window == null ? 0 : ((FrameworkElement)window.Content).ActualWidth; }
        }

        public double ActualHeight
        {
            get { return window == null ? 0 : ((FrameworkElement)window.Content).ActualHeight; }
        }

        internal void Attach(Window hostWindow)
        {
            window = hostWindow;
            window.SizeChanged += (sender, e) => Resized?.Invoke(this, EventArgs.Empty);
            window.StateChanged += (sender, e) => FullScreenChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
