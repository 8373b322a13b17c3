/*
 * Watches the link to the DiconTOUCH by logging every non-null communication error the Ethernet
 * layer reports and by sending a probe request at intervals. RenveniaDiensteVerwaltung calls Work
 * once per cycle and adds its own one-second delay to m_TimeSinceLastRun, so a probe is checked
 * for every fifth call. A probe is sent only while m_ZeitmessungDevice reports no active
 * measurement. The status handler resets that measurement once the request is Beendet, which lets
 * the next due cycle send another probe.
 */
using System;
using System.Collections.Generic;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDebugBridge;
using Renvenia.RenveniaKommunikation;

namespace Renvenia.RenveniaDienste
{
	/// <summary>
	/// Dieser Dienst überwacht die Verbindung zum DiconTOUCH und protokolliert aufgetretene Kommunikationsfehler.
	/// </summary>
	/// \ingroup servers
	public class RenveniaVerbindungsueberwachungDienst : IRenveniaDienst
	{
		private RenveniaKommunikationsVerwaltungSchnittstelle m_KommVerwaltungSchnittstelle;
		/// <summary>
		/// With the manager's one-second delay, five calls give 1+1+1+1+1 = 5 s, which reaches this
		/// limit and runs PruefeVerbindung.
		/// </summary>
		private readonly TimeSpan m_WorkDelay = new TimeSpan(0, 0, 5);
		private TimeSpan m_TimeSinceLastRun = TimeSpan.Zero;
		private List<RenveniaKommunikationsFehler> m_Fehlerliste = new List<RenveniaKommunikationsFehler>();
		private RenveniaZeitmessung m_ZeitmessungDevice = new RenveniaZeitmessung();

		/// <summary>
		/// Konstruktor
		/// </summary>
		public RenveniaVerbindungsueberwachungDienst()
		{
			// This subscription lasts until Beenden removes it.
			RenveniaKommunikationEthernet.GetSchnittstelle.InstanzKommunikationEthernet.OnRenveniaKommunikationsfehler += InstanzKommunikationEthernet_OnRenveniaKommunikationsfehler;
			m_KommVerwaltungSchnittstelle = RenveniaKommunikationsVerwaltung.GetSchnittstelle;
		}

		private void InstanzKommunikationEthernet_OnRenveniaKommunikationsfehler(object sender, RenveniaKommunikationsFehler fehler)
		{
			if (fehler != null)
			{
				m_Fehlerliste.Add(fehler);
				DateTime zeitpunkt = fehler.AuftrittsZeitpunkt.DatumUhrzeit;
				RenveniaKommunikationsAuftrag auftrag = fehler.FehlerhafterAuftrag;
				string strMeldung = "\n";
				strMeldung += ">>> VerbindungsüberwachungsDienst <<<\n";
				strMeldung += "=================================\n";
				strMeldung += auftrag.AuftragsFehler + " bei Übertragung\n";
				strMeldung += "Übertragung zum Modul: ";
				strMeldung += " (" + auftrag.AuftragsModulAdresse + ")!\n";
				strMeldung += "Zeit: " + zeitpunkt.ToString() + " \n";
				strMeldung += auftrag.GetAuftragsString() + "\n";
				strMeldung += "=================================\n";
				Logger.Info(strMeldung);
			}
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
			m_TimeSinceLastRun += RenveniaDiensteVerwaltung.m_WorkDelay;
			if (m_TimeSinceLastRun >= m_WorkDelay)
			{
				// The counter is set back to zero rather than reduced by five seconds, so any
				// surplus is dropped.
				m_TimeSinceLastRun = TimeSpan.Zero;
				PruefeVerbindung();
			}
		}

		/// <summary>
		/// Beendet den Dienst und meldet ihn von den Kommunikationsfehlern ab.
		/// </summary>
		public void Beenden()
		{
			RenveniaKommunikationEthernet.GetSchnittstelle.InstanzKommunikationEthernet.OnRenveniaKommunikationsfehler -= InstanzKommunikationEthernet_OnRenveniaKommunikationsfehler;
		}

		private void PruefeVerbindung()
		{
			if (!m_ZeitmessungDevice.ZeitmessungAktiv)
			{
				// ModulAdresseDicon throws NotSupportedException outside the designer when zero or
				// several DiconTOUCH modules are listed, and that exception leaves Work.
				RenveniaKommunikationsAuftragIdentifier auftrag = new RenveniaKommunikationsAuftragIdentifier(this, this, RenveniaDiconModultabelle.ModulAdresseDicon);
				// The probe reads id 0 of the DiconTOUCH module itself.
				RenveniaIdWertPaar idWertPaar = new RenveniaIdWertPaar(RenveniaDiconModultabelle.ModulAdresseDicon, 0, 0, 0, 0);
				auftrag.PushId(idWertPaar);
				m_KommVerwaltungSchnittstelle.AddAuftrag(auftrag);
				// The handler is attached and the measurement started before the probe is released
				// (Gestartet): the layer may answer it at once on its own thread.
				auftrag.OnRenveniaAuftragsstatusAenderung += Auftrag_OnRenveniaAuftragsstatusAenderung;
				m_ZeitmessungDevice.Start();
				auftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.Gestartet;
			}
		}

		private void Auftrag_OnRenveniaAuftragsstatusAenderung(RenveniaKommunikationsAuftrag sender)
		{
			if (sender != null)
			{
				// Other status changes are ignored. Only Beendet detaches the handler, marks the
				// request Abgeschlossen and resets the timing for the next probe.
				if (sender.AuftragsStatus == RenveniaKommunikationsAuftrag.Status.Beendet)
				{
					sender.OnRenveniaAuftragsstatusAenderung -= Auftrag_OnRenveniaAuftragsstatusAenderung;
					sender.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.Abgeschlossen;
					m_ZeitmessungDevice.Reset();
				}
			}
		}
	}
}
