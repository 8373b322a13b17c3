// Stand-in for the Silverlight SDK's ChildWindow: its content shown in a WPF window over the main one.
namespace System.Windows.Controls
{
    public class ChildWindow : ContentControl
    {
        private Window window;
        private bool? dialogResult;

        public event EventHandler Closed;

        public bool? DialogResult
        {
            get { return dialogResult; }
            set
            {
                dialogResult = value;
                if (window != null)
                    window.Close();
            }
        }

        public void Show()
        {
            window = new Window { Content = this, Owner = Application.Current.MainWindow, SizeToContent = SizeToContent.WidthAndHeight };
            window.Closed += (sender, e) =>
            {
                window = null;
                Closed?.Invoke(this, EventArgs.Empty);
            };
            window.Show();
        }
    }
}
