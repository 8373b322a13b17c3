// Stand-in for Silverlight's System.Windows.Browser: a WPF program has no hosting HTML page.
namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        private static readonly HtmlWindow window = new HtmlWindow();

        /// <summary>No hosting page, so no page bridge.</summary>
        public static bool IsEnabled
        {
            get { return false; }
        }

        public static HtmlDocument Document
        {
            get { throw new InvalidOperationException("No hosting page."); }
        }

        public static HtmlWindow Window
        {
            get { return window; }
        }
    }

    public class HtmlDocument
    {
        public Uri DocumentUri { get; private set; }
    }

    public class HtmlWindow
    {
        /// <summary>"window.close()" ends the program; any other script is rejected as by a host.</summary>
        public object Eval(string code)
        {
            if (code != "window.close()" || Application.Current == null)
                throw new InvalidOperationException("Script rejected: " + code);
            Application.Current.Shutdown();
            return null;
        }
    }
}
