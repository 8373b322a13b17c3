/*
 * Shows an alarm or event list whose view model is kept as a resource, and closes itself through a
 * CloseViewCommand after one minute without pointer input. The DatenQuelle dependency property
 * passes each new value to that view model resource. A DispatcherTimer started in the constructor
 * counts down the minute. The mouse handlers restart the countdown. The first tick stops and
 * detaches the timer, then runs the close command.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Renvenia.RenveniaGrafikBibliothek;
using Ressorcen;
using Renvenia.ViewModel;
using Renvenia.Command;


namespace Renvenia.View
{
	public partial class AlarmEventlistenView : UserControl
	{
        /// <summary>
        /// Hier wird eine Referenz auf das Command gehalten
        /// </summary>
        private ICommand m_CommandWindowClose;
        /// <summary>
        /// Hier wird eine Referenz auf das Command gehalten
        /// </summary>
        public ICommand CommandWindowClose { get { return m_CommandWindowClose; } }

        #region abhängigkeitsproperty für externene Datenquelle an VieModel
        /// <summary>
        /// Die Ganze Sache mit der abhängigkeitsProperty erhöht den anzeigetakt maßgeblich
        /// </summary>
        public static readonly DependencyProperty DatenQuelleProperty =
            DependencyProperty.Register("DatenQuelle",
            typeof(AlarmEventlistenViewModel.DatenQuellenBeschreibung),
            typeof(AlarmEventlistenView),
            new PropertyMetadata(AlarmEventlistenViewModel.DatenQuellenBeschreibung.AlarmListe,
                DatenQuellePropertyChanged));

        /// <summary>
        /// Keep this wrapper limited to GetValue and SetValue. XAML and bindings write the
        /// dependency property directly, so any extra logic here would be skipped; put it in
        /// DatenQuellePropertyChanged instead.
        /// </summary>
        public AlarmEventlistenViewModel.DatenQuellenBeschreibung DatenQuelle
        {
            get
            {
                return (AlarmEventlistenViewModel.DatenQuellenBeschreibung)GetValue(DatenQuelleProperty);
            }
            set
            {
                SetValue(DatenQuelleProperty, value);
            }
        }

        /// <summary>
        /// Runs only when the value actually changes, so the default AlarmListe is never pushed
        /// here and the view model keeps its own starting value until a different value is set.
        /// </summary>
        private static void DatenQuellePropertyChanged(DependencyObject sender,
            DependencyPropertyChangedEventArgs e)
        {
            AlarmEventlistenView view = sender as AlarmEventlistenView;
            AlarmEventlistenViewModel.DatenQuellenBeschreibung dqb =
                (AlarmEventlistenViewModel.DatenQuellenBeschreibung)e.NewValue;
            AlarmEventlistenViewModel avm =
                view.Resources["ViewModelDataSource"] as AlarmEventlistenViewModel;
            // If no resource under that key exists, or it is of another type, the new value is
            // dropped without error.
            if (avm != null)
            {
                avm.DatenQuelle = dqb;
            }
        }
        #endregion

        /// <summary>
        /// The command is created before InitializeComponent because CommandWindowClose raises no
        /// change notification, so the value must already be in place when the XAML is loaded.
        /// </summary>
        public AlarmEventlistenView()
        {
            // Das Command instanziieren
            m_CommandWindowClose = new CloseViewCommand(this);

            InitializeComponent();
            m_CloseTimer = new System.Windows.Threading.DispatcherTimer();
            // Zero hours, one minute and zero seconds of inactivity before the view closes.
            m_CloseTimer.Interval = new System.TimeSpan(0,1,0);
            
            m_CloseTimer.Tick += new System.EventHandler(m_CloseTimer_Tick);
            m_CloseTimer.Start();
        }

        void m_CloseTimer_Tick(object sender, System.EventArgs e)
        {
            m_CloseTimer.Stop();
            // A new delegate for the same target and method compares equal, so this removes the
            // handler. A later resetTimer can restart the timer, but the close command still runs
            // at most once.
            m_CloseTimer.Tick -= new System.EventHandler(m_CloseTimer_Tick);
            m_CommandWindowClose.Execute(null);
        }

        private System.Windows.Threading.DispatcherTimer m_CloseTimer;
        
        private void resetTimer()
        {
            // Stop followed by Start makes the countdown begin again from the full minute.
            m_CloseTimer.Stop();
            m_CloseTimer.Start();
        }

        #region handles
        /// <summary>
        /// Each input handler only restarts the countdown and leaves the event unhandled, so it
        /// still reaches the list.
        /// </summary>
        private void Liste_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            resetTimer();
        }

        private void Liste_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            resetTimer();
        }

        private void Liste_MouseMove(object sender, MouseEventArgs e)
        {
            resetTimer();
        }

        private void userControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            resetTimer();
        }
        #endregion
    }
}
