/*
 * Shows one row of an alarm and event list: date, time, description and a state icon. Four
 * dependency properties each have a change callback that writes the new value straight into a
 * named child element, so bindings or setters update the visuals. The icon property goes through
 * IconAusEnumErzeugen, which shows at most one of four icon controls and configures it for the
 * given state. Change callbacks fire only when a value differs from the previous one, so the
 * registered defaults, an empty string and _EREIGNISPFEIL_KEIN, never reach the child elements on
 * their own; those keep their XAML state until a different value is assigned.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;
using Extern.RenveniaDiconTouchKonfigSystemIO;

namespace Ressorcen
{
    public partial class AlarmEventListeEintrag : UserControl
    {
		/// <summary>
		/// Registered with this class as owner, so the callback's sender is always an
		/// AlarmEventListeEintrag and the as-cast does not yield null there.
		/// </summary>
		public static readonly DependencyProperty DatumsEintragProperty = DependencyProperty.Register("DatumsEintrag", typeof(String), typeof(AlarmEventListeEintrag), new PropertyMetadata("", DatumsEintragChanged));
		public static readonly DependencyProperty UhrzeitEintragProperty = DependencyProperty.Register("UhrzeitEintrag", typeof(String), typeof(AlarmEventListeEintrag), new PropertyMetadata("", UhrzeitEintragChanged));
		public static readonly DependencyProperty BeschreibungEintragProperty = DependencyProperty.Register("BeschreibungEintrag", typeof(String), typeof(AlarmEventListeEintrag), new PropertyMetadata("", BeschreibungEintragChanged));
        /// <summary>
        /// Defaults to _EREIGNISPFEIL_KEIN, the case that hides every icon. Because the default
        /// fires no callback, that hiding happens only after another value was set first.
        /// </summary>
        public static readonly DependencyProperty IconEintragProperty = DependencyProperty.Register("IconEintrag", typeof(SystemIO.TPFEIL_EREIGNIS), typeof(AlarmEventListeEintrag), new PropertyMetadata(SystemIO.TPFEIL_EREIGNIS._EREIGNISPFEIL_KEIN, IconEintragChanged));


		public AlarmEventListeEintrag()
		{
            InitializeComponent();
		}


		#region Dependency properties

		public string DatumsEintrag
		{
			get { return (string)GetValue(DatumsEintragProperty); }
			set { SetValue(DatumsEintragProperty, value); }
		}

		private static void DatumsEintragChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			AlarmEventListeEintrag currentAlarmEventListeEintrag = sender as AlarmEventListeEintrag;
			// A null value passes through the cast unchanged and is written to the text element as
			// is.
			string newText = (string) e.NewValue;
            currentAlarmEventListeEintrag.Datum.Text = newText;
		}

		public string UhrzeitEintrag
		{
			get { return (string)GetValue(UhrzeitEintragProperty); }
			set { SetValue(UhrzeitEintragProperty, value); }
		}

		private static void UhrzeitEintragChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			AlarmEventListeEintrag currentAlarmEventListeEintrag = sender as AlarmEventListeEintrag;
			string newText = (string)e.NewValue;
            currentAlarmEventListeEintrag.Uhrzeit.Text = newText;
		}

		public string BeschreibungEintrag
		{
			get { return (string)GetValue(BeschreibungEintragProperty); }
			set { SetValue(BeschreibungEintragProperty, value); }
		}

		private static void BeschreibungEintragChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			AlarmEventListeEintrag currentAlarmEventListeEintrag = sender as AlarmEventListeEintrag;
			string newText = (string)e.NewValue;
            currentAlarmEventListeEintrag.Beschreibung.Text = newText;
		}

        public SystemIO.TPFEIL_EREIGNIS IconEintrag
        {
            get { return (SystemIO.TPFEIL_EREIGNIS)GetValue(IconEintragProperty); }
            set { SetValue(IconEintragProperty, value); }
        }

        private static void IconEintragChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            AlarmEventListeEintrag currentAlarmEventListeEintrag = sender as AlarmEventListeEintrag;
            SystemIO.TPFEIL_EREIGNIS newIcon = (SystemIO.TPFEIL_EREIGNIS)e.NewValue;
            // The icon is rebuilt from the enum on every change rather than bound, so the four
            // icon controls always reflect the last value set through IconEintrag or through a
            // direct call below.
            currentAlarmEventListeEintrag.IconAusEnumErzeugen(newIcon);
        }

		#endregion

        /// <summary>
        /// Public, so it can also be called directly. A direct call changes the visible icon
        /// without updating IconEintrag, and setting IconEintrag back to its previous stored value
        /// then triggers no callback.
        /// </summary>
        public void IconAusEnumErzeugen(Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TPFEIL_EREIGNIS IconNr)
        {
            
            // Each case sets the visibility of all four icons, so whatever was shown before is
            // hidden. The three alarm cases share the bell icon and differ only in colour:
            // _ALARM_KOMMEN red, _ALARM_GEHEN green, _STOERUNG yellow.
            switch (IconNr)
            {
                case Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TPFEIL_EREIGNIS._EREIGNISPFEIL_KEIN:
                    AlarmIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EditIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EreignisIcon.Visibility = System.Windows.Visibility.Collapsed;
                    NetzIcon.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TPFEIL_EREIGNIS._ALARM_KOMMEN:
                    // The colour is set before the icon becomes visible, so the bell is not shown
                    // in its previous colour.
                    AlarmIcon.ColorGlocke = AlarmBitmap.GlockenFarbe.Alarm_rot; 
                    AlarmIcon.Visibility = System.Windows.Visibility.Visible;
                    EditIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EreignisIcon.Visibility = System.Windows.Visibility.Collapsed;
                    NetzIcon.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TPFEIL_EREIGNIS._ALARM_GEHEN:
                    AlarmIcon.ColorGlocke = AlarmBitmap.GlockenFarbe.KeinAlarm_gruen; 
                    AlarmIcon.Visibility = System.Windows.Visibility.Visible;
                    EditIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EreignisIcon.Visibility = System.Windows.Visibility.Collapsed;
                    NetzIcon.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TPFEIL_EREIGNIS._STOERUNG:
                    AlarmIcon.ColorGlocke = AlarmBitmap.GlockenFarbe.Stoerung_gelb; 
                    AlarmIcon.Visibility = System.Windows.Visibility.Visible;
                    EditIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EreignisIcon.Visibility = System.Windows.Visibility.Collapsed;
                    NetzIcon.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TPFEIL_EREIGNIS._EREIGNISPFEIL_EIN:
                    AlarmIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EditIcon.Visibility = System.Windows.Visibility.Collapsed;
                    // The two arrow cases differ only in the bool passed to RichtungPfeil: true
                    // for _EREIGNISPFEIL_EIN, false for _EREIGNISPFEIL_AUS.
                    EreignisIcon.RichtungPfeil(true);
                    EreignisIcon.Visibility = System.Windows.Visibility.Visible;
                    NetzIcon.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TPFEIL_EREIGNIS._EREIGNISPFEIL_AUS:
                    AlarmIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EditIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EreignisIcon.RichtungPfeil(false);
                    EreignisIcon.Visibility = System.Windows.Visibility.Visible;
                    NetzIcon.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TPFEIL_EREIGNIS._KOMMENTAR:
                    AlarmIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EditIcon.Visibility = System.Windows.Visibility.Visible;
                    EreignisIcon.Visibility = System.Windows.Visibility.Collapsed;
                    NetzIcon.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TPFEIL_EREIGNIS._NETZ_EIN:
                    AlarmIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EditIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EreignisIcon.Visibility = System.Windows.Visibility.Collapsed;
                    // The flag is the inverse of the case name: _NETZ_EIN passes false to NetzAus,
                    // and _NETZ_AUS passes true.
                    NetzIcon.NetzAus(false);
                    NetzIcon.Visibility = System.Windows.Visibility.Visible;
                    break;
                case Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TPFEIL_EREIGNIS._NETZ_AUS:
                    AlarmIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EditIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EreignisIcon.Visibility = System.Windows.Visibility.Collapsed;
                    NetzIcon.NetzAus(true);
                    NetzIcon.Visibility = System.Windows.Visibility.Visible;
                    break;
                // Unknown values are handled like _EREIGNISPFEIL_KEIN and hide all four icons.
                default:
                    AlarmIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EditIcon.Visibility = System.Windows.Visibility.Collapsed;
                    EreignisIcon.Visibility = System.Windows.Visibility.Collapsed;
                    NetzIcon.Visibility = System.Windows.Visibility.Collapsed;
                    break;
            }
        }
    }
}
