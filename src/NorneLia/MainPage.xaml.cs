using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using Renvenia.RenveniaGrafikBibliothek;
using Renvenia.View;
using Renvenia.RenveniaDebugBridge;
using Renvenia.RenveniaBasics;
using System.Windows.Markup;
using Renvenia.StartUp;

namespace NorneLia
{
    /// <summary>
    /// Main-Page
    /// </summary>
    public partial class MainPage : UserControl
    {
        #region Konstruktoren

        /// <summary>
        /// Anlegen der UserControl Main-Page
        /// </summary>
        public MainPage()
        {
            InitializeComponent();

            // Resize handlers are attached only after Loaded, so DesiredSize has been measured by
            // the time the first scale is computed.
            this.Loaded +=  new RoutedEventHandler(this.AddResizeEvent);
        }

        #endregion

        #region Eventhandler

        /// <summary>
        /// Clears local storage first and then tries to close the browser window; the storage is
        /// cleared even when closing fails.
        /// </summary>
        private void isoStoreLoeschenButton_OnRenveniaButtonClicked(object sender, RenveniaButtonClickedEventArgs e)
        {
            FileSystemHandler.Instance.clear();
            try
            {
                // Instant close
                HtmlPage.Window.Eval("window.close()");
            }
            catch (InvalidOperationException)
            {
                // Reached when the script call is rejected by the host, so the user is asked to
                // restart instead.
                Logger.Error("Bitte neu starten!");
            }            
        }

        /// <summary>
        /// Anhängen der Callback-Funktion für Resize
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddResizeEvent(object sender, RoutedEventArgs e)
        {
            // Nur wenn nicht simulators 
            if ( !InitState.PcSimulationAktiv )
            {
                // Add an event handler for the control in any event that might occur...
                Application.Current.Host.Content.FullScreenChanged += new EventHandler(this.AppContentResized);
                // Both events share one handler, so entering or leaving full screen rescales
                // exactly like a window resize.
                Application.Current.Host.Content.Resized += new EventHandler(this.AppContentResized);
            }
        }

        /// <summary>
        /// Änderung der Größe der Applikation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AppContentResized(object sender, EventArgs e)
        {
            // Get the size of the main layout.
            Size mainSize = this.DesiredSize;

            // Get the current size of the app's page area.
            System.Windows.Interop.Content pageContent = Application.Current.Host.Content;

            // Example: page area 1600x900 and layout 800x600 give xScale 2.0 and yScale 1.5; the
            // smaller value 1.5 is used so the whole layout stays visible without distortion.
            var xScale = pageContent.ActualWidth / mainSize.Width;
            var yScale = pageContent.ActualHeight / mainSize.Height;

            // Determine the best scale.
            double scale = Math.Min(xScale, yScale);

            // Apply the scale transform onto the main layout.
            if (!Double.IsInfinity(scale))
            {
                // A zero desired size divides to infinity (or NaN for 0/0), and that check skips
                // only the infinite case, leaving the previous transform in place.
                ScaleTransform trans = new ScaleTransform();
                trans.ScaleX = scale;
                trans.ScaleY = scale;
                LayoutRoot.RenderTransform = trans;
            }
        }


        #endregion

    }
}
