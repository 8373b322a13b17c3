using System;
using Renvenia.Command;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
using Renvenia.RenveniaDebugBridge;

namespace Renvenia.RenveniaDienste
{
	/// <summary>
	/// Dieser Dienst prüft zyklisch, ob die Konfiguration im Gerät geändert wurde, <br />
	/// und initialisiert in diesem Fall die Online-Visualisierung neu.
	/// </summary>
	/// \ingroup servers
	public class RenveniaKonfigaenderungDienst : IRenveniaDienst
	{
		private readonly TimeSpan m_WorkDelay = new TimeSpan(0, 0, 2);
		private TimeSpan m_TimeSinceLastRun = TimeSpan.Zero;
		private RenveniaDatenWaechterSingleton m_DatenWaechter = RenveniaDatenWaechterSingleton.Instance;
		private string m_DeviceLastConfigChange = "";

		/// <summary>
		/// Konstruktor
		/// </summary>
		public RenveniaKonfigaenderungDienst()
		{
		}

		/// <summary>
		/// Name des Dienstes
		/// </summary>
		public string DienstName
		{
			get
			{
				return GetType().Name;
			}
		}

		/// <summary>
		/// Wird von der Dienste-Verwaltung zyklisch aufgerufen.
		/// </summary>
		public void Work()
		{
			// This adds the 1 s manager tick each call, so the check runs on every second call.
			m_TimeSinceLastRun += RenveniaDiensteVerwaltung.m_WorkDelay;
			if (m_TimeSinceLastRun >= m_WorkDelay)
			{
				m_TimeSinceLastRun = TimeSpan.Zero;
				PruefeKonfigaenderung();
			}
		}

		/// <summary>
		/// Beendet den Dienst.
		/// </summary>
		public void Beenden()
		{
		}

		private void PruefeKonfigaenderung()
		{
			RenveniaIdWertPaar idWertPaar = new RenveniaIdWertPaar(RenveniaDiconModultabelle.ModulAdresseDicon, 199, 0, 6, 0);
			m_DatenWaechter.LeseId(idWertPaar);
			if (idWertPaar.WertIstGueltig)
			{
				// The first valid reading is only stored as a baseline and triggers nothing.
				if (m_DeviceLastConfigChange.Length == 0)
				{
					m_DeviceLastConfigChange = idWertPaar.Wert;
				}
				else if (m_DeviceLastConfigChange != idWertPaar.Wert)
				{
					Logger.Info("Konfiguration im Gerät wurde geändert!");
					OnlineVisualisierungInitialisieren();
				}
			}
		}

		private void OnlineVisualisierungInitialisieren()
		{
			CommandProzessor.Instance.addCommand(new CloseAllViewsCommand());
			// This is cleared so that the first reading after reinitialisation becomes the new
			// baseline.
			m_DeviceLastConfigChange = "";
			m_DatenWaechter.GetDatenbankInstanz().DatenbankLoeschen();
			BenutzerAbmelden();
			CommandProzessor.Instance.addCommand(new OpenFirstViewCommand());
		}

		private void BenutzerAbmelden()
		{
			RenveniaDiensteVerwaltung.Instance.DienstBeenden(typeof(RenveniaBenutzeraktivitaetenDienst));
			FileSystemHandler.Instance.deleteFile("LastUserActivity.dat");
			Logger.Instance.Info("Benutzer abgemeldet");
		}
	}
}
