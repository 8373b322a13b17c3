using System;
using System.Windows;
using System.Windows.Threading;
using Renvenia.RenveniaDebugBridge;
using Renvenia.RenveniaDienste;

namespace NorneLia
{
    /// <summary>
    /// The application: shows the main page, ends the services on exit and logs what no one caught
    /// </summary>
    public partial class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.DispatcherUnhandledException += this.Application_UnhandledException;

            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }

        /// <summary>
        /// Every service must be ended; the worker threads never end by themselves, so the process
        /// ends here as the plug-in's did when its page closed.
        /// </summary>
        private void Application_Exit(object sender, ExitEventArgs e)
        {
            RenveniaDiensteVerwaltung.Instance.AlleDiensteBeenden();
            Environment.Exit(e.ApplicationExitCode);
        }

        /// <summary>
        /// Commands run on the UI thread and some throw by design: the error is logged and the
        /// application stays alive.
        /// </summary>
        private void Application_UnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            Logger.Error(e.Exception.ToString());
            e.Handled = true;
        }
    }
}
