using System;
using System.Diagnostics;

namespace Renvenia.RenveniaDebugBridge
{
    /// <summary>
    /// Protokoll der Anwendung: schreibt jede Meldung mit Uhrzeit und Stufe in die Debug-Ausgabe
    /// (<see cref="System.Diagnostics.Trace"/>). <para />
    /// Aufruf statisch (Logger.Error(...)) oder über <see cref="Instance"/> (Logger.Instance.Debug(...)).
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Protokollierer für die Aufrufe über <see cref="Logger.Instance"/>.
        /// </summary>
        public sealed class LoggerInstanz
        {
            internal LoggerInstanz()
            {
            }

            public void Debug(string meldung)
            {
                Logger.Debug(meldung);
            }

            public void Info(string meldung)
            {
                Logger.Info(meldung);
            }

            public void Warn(string meldung)
            {
                Logger.Warn(meldung);
            }
        }

        private static readonly LoggerInstanz m_Instance = new LoggerInstanz();

        /// <summary>
        /// Die Instanz für Aufrufe der Form Logger.Instance.Debug(...).
        /// </summary>
        public static LoggerInstanz Instance
        {
            get { return m_Instance; }
        }

        public static void Trace(string meldung)
        {
            Schreibe("TRACE", meldung);
        }

        public static void Debug(string meldung)
        {
            Schreibe("DEBUG", meldung);
        }

        public static void Info(string meldung)
        {
            Schreibe("INFO", meldung);
        }

        public static void Warn(string meldung)
        {
            Schreibe("WARN", meldung);
        }

        public static void Error(string meldung)
        {
            Schreibe("ERROR", meldung);
        }

        public static void Fatal(string meldung)
        {
            Schreibe("FATAL", meldung);
        }

        private static void Schreibe(string stufe, string meldung)
        {
            System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + stufe + " " + meldung);
        }
    }
}
