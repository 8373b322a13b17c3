using System;
using System.Collections.Generic;
using System.Threading;
using Renvenia.RenveniaDebugBridge;

namespace Renvenia.RenveniaDienste
{
	/// <summary>
	/// Verwaltet die Hintergrunddienste und ruft sie zyklisch in einem eigenen Thread auf.
	/// </summary>
	/// \ingroup servers
	public class RenveniaDiensteVerwaltung
	{
		/// <summary>
		/// Zeitabstand zwischen zwei Aufrufen der Dienste
		/// </summary>
		public static readonly TimeSpan m_WorkDelay = new TimeSpan(0, 0, 1);

		/// <summary>
		/// Die einzige Instanz der Dienste-Verwaltung
		/// </summary>
		public static readonly RenveniaDiensteVerwaltung Instance = new RenveniaDiensteVerwaltung();

		private LinkedList<IRenveniaDienst> m_LaufendeDienste = new LinkedList<IRenveniaDienst>();

		/// <summary>
		/// The worker thread starts on first access to Instance and never ends. Services run on it,
		/// not on the UI thread.
		/// </summary>
		private RenveniaDiensteVerwaltung()
		{
			Thread thread = new Thread(new ThreadStart(WorkThreat)) { Name = "DiensteVerwaltung", IsBackground = true };
			thread.Start();
			Logger.Trace("HintergrundDienste gestartet...");
		}

		private void WorkThreat()
		{
			while (true)
			{
				Work();
				Thread.Sleep(m_WorkDelay);
			}
		}

		private void Work()
		{
			// The lock is held for a whole cycle, so DienstStarten and the other methods wait
			// until every service's Work has returned.
			lock (m_LaufendeDienste)
			{
				// A service may end another one (DienstBeenden on this thread, e.g. the log-out of
				// RenveniaKonfigaenderungDienst): the cycle walks a copy and skips the services ended meanwhile.
				foreach (IRenveniaDienst dienst in new List<IRenveniaDienst>(m_LaufendeDienste))
				{
					if (m_LaufendeDienste.Contains(dienst))
						dienst.Work();
				}
			}
		}

		/// <summary>
		/// Nimmt einen Dienst in die Liste der laufenden Dienste auf.
		/// </summary>
		/// <param name="dienst">Der zu startende Dienst</param>
		public void DienstStarten(IRenveniaDienst dienst)
		{
			if (dienst != null)
			{
				lock (m_LaufendeDienste)
				{
					m_LaufendeDienste.AddLast(dienst);
				}
				Logger.Trace(dienst.DienstName + " gestartet...");
			}
		}

		/// <summary>
		/// Beendet den ersten laufenden Dienst des angegebenen Typs.
		/// </summary>
		/// <param name="dienstType">Typ des zu beendenden Dienstes</param>
		public void DienstBeenden(Type dienstType)
		{
			lock (m_LaufendeDienste)
			{
				foreach (IRenveniaDienst dienst in m_LaufendeDienste)
				{
					if (dienst.GetType() == dienstType)
					{
						dienst.Beenden();
						// Removing inside the foreach works only because the loop breaks
						// immediately afterwards.
						m_LaufendeDienste.Remove(dienst);
						Logger.Instance.Info("Dienst '" + dienst.DienstName + "' beendet...");
						break;
					}
				}
			}
		}

		/// <summary>
		/// Beendet alle laufenden Dienste.
		/// </summary>
		public void AlleDiensteBeenden()
		{
			lock (m_LaufendeDienste)
			{
				foreach (IRenveniaDienst dienst in m_LaufendeDienste)
				{
					dienst.Beenden();
					Logger.Instance.Info(dienst.DienstName + " beendet...");
				}
				// Services are stopped in list order before the list is emptied.
				m_LaufendeDienste.Clear();
			}
		}
	}
}
