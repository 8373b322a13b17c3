/*
 * Hosts a chart view whose BildIndex and HistorischeDarstellung dependency properties pass their
 * changes on to a SchreiberBildViewModel. That view model is stored in the control's resources
 * under "SchreiberBildViewModelDataSource". Zoom requests and timeline clicks go to the same view
 * model. When that resource is missing or has another type, each of these forwards does nothing.
 * FensterTyp turns BildIndex into the reset type of the window it stands for.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Renvenia.ViewModel;
using static Renvenia.Historie.RenveniaHistorieZoom;
using static Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;

namespace Renvenia.View
{
	public partial class SchreiberBildView : UserControl, IFensterTyp
	{
        /// <summary>
        /// Defaults to 0; every change runs BildIndexChanged, which copies the value into the view
        /// model.
        /// </summary>
        public static readonly DependencyProperty BildIndexProperty = DependencyProperty.Register("BildIndex", typeof(int), typeof(SchreiberBildView), new System.Windows.PropertyMetadata(0, new PropertyChangedCallback(BildIndexChanged)));
        public int BildIndex
        {
            get { return (int)GetValue(BildIndexProperty); }
            set { SetValue(BildIndexProperty, value); }
        }
        /// <summary>
        /// Only 0 and 1 are supported: 0 gives _Datenmonitor and 1 gives _Datenmonitor2. Any other
        /// index throws NotSupportedException.
        /// </summary>
        public TBedienBildReset FensterTyp
        {
            get
            {
                if (BildIndex == 0)
                    return TBedienBildReset._Datenmonitor;
                else if (BildIndex == 1)
                    return TBedienBildReset._Datenmonitor2;
                else
                    throw new NotSupportedException("Unbekannter Reglerindex");
            }
        }
        /// <summary>
        /// WPF calls this static callback with the control instance as sender, so the resources are
        /// read from that instance.
        /// </summary>
        private static void BildIndexChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SchreiberBildView view = sender as SchreiberBildView;
            int NewValue = (int)e.NewValue;
            var viewmodel = (view.Resources["SchreiberBildViewModelDataSource"] as SchreiberBildViewModel);
            if (viewmodel != null)
                viewmodel.BildIndex = NewValue;
        }
        /// <summary>
        /// Defaults to false; each change is copied into the view model's HistorischeDarstellung.
        /// </summary>
        public static readonly DependencyProperty HistorischeDarstellungProperty = DependencyProperty.Register("HistorischeDarstellung", typeof(bool), typeof(SchreiberBildView), new System.Windows.PropertyMetadata(false, new PropertyChangedCallback(HistorischeDarstellungChanged)));
        public bool HistorischeDarstellung
        {
            get { return (bool)GetValue(HistorischeDarstellungProperty); }
            set { SetValue(HistorischeDarstellungProperty, value); }
        }
        /// <summary>
        /// Passes the zoom factor straight to the view model.
        /// </summary>
        public void setZoomLevel(RenveniaZoomFaktor zoomLevel)
        {
            SchreiberBildViewModel viewModel = this.Resources["SchreiberBildViewModelDataSource"] as SchreiberBildViewModel;
            if (viewModel != null)
                viewModel.setZoomLevel(zoomLevel);
        }
        private static void HistorischeDarstellungChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SchreiberBildView view = sender as SchreiberBildView;
            bool NewValue = (bool)e.NewValue;
            var viewmodel = (view.Resources["SchreiberBildViewModelDataSource"] as SchreiberBildViewModel);
            if (viewmodel != null)
                viewmodel.HistorischeDarstellung = NewValue;
        }

        /// <summary>
        /// Only the vertical click position is used, as the top margin of the timeline. A click at
        /// y=120 within the grid sets Thickness(0, 120, 0, 0).
        /// </summary>
        private void TimelineGrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
            System.Windows.Point pos = e.GetPosition((Grid)sender);

            var dataSource = Resources["SchreiberBildViewModelDataSource"] as SchreiberBildViewModel;
            if (dataSource != null)
                dataSource.TimelinePositon = new System.Windows.Thickness(0, pos.Y, 0, 0);
        }

        /// <summary>
        /// The view model resource exists only after InitializeComponent, so the forwards above
        /// depend on it having run.
        /// </summary>
        public SchreiberBildView()
		{
			// InitializeComponent hier wird alles in der xaml verwendete angelegt zb. de Griden etc.
			this.InitializeComponent();
		}
	}
}
