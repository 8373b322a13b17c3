using System.Windows;

namespace NorneLia
{
    /// <summary>
    /// The application: hosts the main page
    /// </summary>
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
        }
    }
}
