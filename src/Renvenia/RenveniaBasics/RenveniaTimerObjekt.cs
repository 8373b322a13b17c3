using System;
using System.Windows;
using System.Windows.Threading;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Objekt, das den Dispatcher-Timer kapselt. Stellt einen Ereignishandler bereit,
    /// wenn die interne Zeit abgelaufen ist.
    /// </summary>
    public class RenveniaTimerObjekt
    {
        /// <summary>
        /// Zeit in Millisekunden, wann Bilder aktualisiert werden sollen
        /// </summary>
        public static readonly TimeSpan BilderRefreshRate = new TimeSpan(0, 0, 0, 1, 500);

        /// <summary>
        /// Zeit in Millisekunden, wann Schreiberspuren aktualisiert werden sollen
        /// </summary>
        public static readonly TimeSpan SchreiberspurenRefreshRate = new TimeSpan(0, 0, 0, 2, 0);

        /// <summary>
        /// Zeit in Millisekunden, wann Uhrzeit aktualisiert werden soll
        /// </summary>
        public static readonly TimeSpan UhrzeitRefreshRate = new TimeSpan(0, 0, 0, 1, 0);

        /// <summary>
        /// Eigentlicher Timer
        /// </summary>
        private DispatcherTimer m_DispatcherTimer;

        /// <summary>
        /// Ereignishandler über timeroperationen
        /// </summary>
        public event EventHandler TimerTick;

        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        public RenveniaTimerObjekt()
        {
        }

        /// <summary>
        /// Startet den Timer mit der angegebenen Zeit
        /// </summary>
        /// <param name="millisekunden">Zeitdauer in Millisekunden</param>
        public void StartTimer(int millisekunden)
        {
            // The TimeSpan constructor normalises milliseconds, so 1500 becomes 1 second 500 ms; a
            // negative value yields a negative interval, which DispatcherTimer rejects.
            StartTimer(new TimeSpan(0, 0, 0, 0, millisekunden));
        }

        /// <summary>
        /// Startet den Timer mit der angegebenen Zeit, optional löst ein Tick sofort aus.
        /// </summary>
        /// <param name="millisekunden">Zeitdauer in Millisekunden, bis Ereignis ausgelöst wird.</param>
        /// <param name="bTriggerAtStart">True: löse sofort ein kick aus, ansonsten nach eingestellter Zeitdauer.</param>
        public void StartTimer(int millisekunden, bool bTriggerAtStart)
        {
            // The timer is started before the immediate tick, so a handler that stops the timer
            // during that first tick stays stopped.
            StartTimer(new TimeSpan(0, 0, 0, 0, millisekunden));
            if (bTriggerAtStart == true)
            {
                // The immediate tick runs synchronously on the caller's thread, not through the
                // dispatcher, and goes to the same subscribers as a regular tick.
                Each_TimerTick(this, null);
            }
        }

        /// <summary>
        /// Startet den Timer mit der angegebenen Zeit
        /// </summary>
        /// <param name="zeitspanne">Zeit, bis zur Event</param>
        public void StartTimer(TimeSpan zeitspanne)
        {
            // A second call reuses the existing timer and only changes its interval, so the Tick
            // handler is attached only once.
            if (m_DispatcherTimer != null)
            {
                m_DispatcherTimer.Interval = zeitspanne;
                // Setting Interval on a running DispatcherTimer restarts its countdown; Start is
                // only needed when it was stopped.
                if (m_DispatcherTimer.IsEnabled == false)
                {
                    m_DispatcherTimer.Start();
                }
            }
            else
            {
                // InitTimer attaches the tick forwarding; the timer must exist before Start can be
                // called on it.
                InitTimer(zeitspanne);
                m_DispatcherTimer.Start();
            }
        }

        /// <summary>
        /// Startet den Timer mit der angegebenen Zeit, optional löst ein Tick sofort aus.
        /// </summary>
        /// <param name="zeitspanne">Zeit, bis zur Event</param>
        /// <param name="bTriggerAtStart">True: löse sofort ein kick aus, ansonsten nach eingestellter Zeitdauer.</param>
        public void StartTimer(TimeSpan zeitspanne, bool bTriggerAtStart)
        {
            // Same order as the millisecond overload: start first, then fire the optional
            // immediate tick.
            StartTimer(zeitspanne);
            if (bTriggerAtStart == true)
            {
                Each_TimerTick(this, null);
            }
        }

        /// <summary>
        /// startet den Timer
        /// </summary>
        public void StartTimer()
        {
            // Without an earlier interval there is no timer yet, so this call does nothing until
            // an interval has been set.
            RestartTimer();
        }

        /// <summary>
        /// Startet den letzten Timer
        /// </summary>
        public void RestartTimer()
        {
            if (m_DispatcherTimer != null)
            {
                if (m_DispatcherTimer.IsEnabled == false)
                {
                    m_DispatcherTimer.Start();
                }
            }
        }

        /// <summary>
        /// Stoppt und Startet den Timer
        /// </summary>
        public void ResetTimer()
        {
            if (m_DispatcherTimer != null)
            {
                // Stop followed by Start makes the full interval count again from now, postponing
                // the next tick.
                m_DispatcherTimer.Stop();
                m_DispatcherTimer.Start();
            }
        }

        /// <summary>
        /// Stoppt den Timer
        /// </summary>
        public void StoppTimer()
        {
            if (m_DispatcherTimer != null)
            {
                if (m_DispatcherTimer.IsEnabled == true)
                {
                    m_DispatcherTimer.Stop();
                }
            }
        }

        /// <summary>
        /// TimeSpan-Wert
        /// </summary>
        /// <remarks>
        /// TimeSpan kann auch negativ angegeben werden
        /// </remarks>
        public TimeSpan Zeitspanne
        {
            get 
            {
                if (m_DispatcherTimer != null)
                {
                    return m_DispatcherTimer.Interval;
                }
                else
                {
                    // TimeSpan.MinValue marks "no timer yet", since a real interval is never that
                    // value.
                    return TimeSpan.MinValue;
                }
            }
            set 
            {
                if (m_DispatcherTimer != null)
                {
                    m_DispatcherTimer.Interval = value;
                }
                else
                {
                    // Setting the interval before any start creates the timer without starting it;
                    // a later StartTimer() or RestartTimer() then uses this interval.
                    InitTimer(value);
                }
            }
        }

        /// <summary>
        /// Initialisiert den Timer
        /// </summary>
        /// <param name="zeitspanne"></param>
        private void InitTimer(TimeSpan zeitspanne)
        {
            // The guard keeps a second call from creating another timer and attaching the handler
            // twice.
            if (m_DispatcherTimer == null)
            {
                m_DispatcherTimer = new DispatcherTimer();
                m_DispatcherTimer.Interval = zeitspanne;
                m_DispatcherTimer.Tick += Each_TimerTick;
            }
        }

        /// <summary>
        /// reicht Ereignis durch
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Each_TimerTick(object sender, EventArgs e)
        {
            if (TimerTick != null)
            {
                // Subscribers always see this wrapper as sender and EventArgs.Empty, whether the
                // tick came from the timer or from an immediate start.
                TimerTick(this, EventArgs.Empty);
            }
        }
    }
}
