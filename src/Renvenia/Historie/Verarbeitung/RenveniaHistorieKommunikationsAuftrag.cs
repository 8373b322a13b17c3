/*
 * Runs one history request against the device in two network steps: first a request that returns a
 * job id, then polls by that id until the device reports "ready". The XML answer is then parsed
 * into screen rows and pushed into the shared history store. Control moves through the
 * status-change events of the communication jobs: StartKommunikation, then its handler, then
 * AuftragPollen, then the poll handler. The poll handler polls again on "busy" and falls back to
 * StartKommunikation on transport errors, a job id of -1 or any other state. The store is read to
 * build the request time and written with the parsed rows, and the history request's own status is
 * set to DatenEmpfangen once data arrives.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDebugBridge;
using Renvenia.RenveniaKommunikation;

namespace Renvenia.Historie.Verarbeitung
{
    /// <summary>
    /// Führt einen HistorieAuftrag durch
    /// </summary>
    public class RenveniaHistorieKommunikationsAuftrag
    {
        /// <summary>
        /// Mögliche Stati von RenveniaHistorieKommunikationsAuftrag
        /// </summary>
        public enum KommunikationsStatus {
            /// <summary>
            /// Initialwert
            /// </summary>
            Init,
            /// <summary>
            /// Die Abfrage wurde dem KommunikationsController hinzugefügt; es wird aber noch auf die Antwort
            /// gewartet.
            /// </summary>
            AnfrageSenden,
            /// <summary>
            /// Der Poll-Befehl wurde dem KommunikationsController hinzugefügt; es wird aber noch auf das Ergebnis
            /// gewartet.
            /// </summary>
            AntwortPollen,
            /// <summary>
            /// Der Job wurde abgeschlossen.
            /// </summary>
            Fertig
        }

        /// <summary>
        /// The history request being served; its Auftragsart selects the request id, the time
        /// source and how an empty answer is treated, and its Status is set to DatenEmpfangen after
        /// the rows are stored.
        /// </summary>
        private RenveniaHistorieAuftrag m_HistorieAuftrag;
        /// <summary>
        /// Group number sent as the group parameter of the request string.
        /// </summary>
        private int m_iGruppenNummer;
        /// <summary>
        /// Shared history store: its youngest or oldest row supplies the request time, and it
        /// receives every parsed row in list order.
        /// </summary>
        private RenveniaHistorieSpeicher m_Speicher;

        /// <summary>
        /// Gibt den aktuellen Status der Aufgabe zurück oder setzt diesen.
        /// </summary>
        public KommunikationsStatus Status { get; private set; }
        /// <summary>
        /// Gibt die JobId der Aufgabe zurück oder setzt diese.
        /// </summary>
        public int JobId { get; private set; }

        /// <summary>
        /// Comma-split values of the Gruppe tag; each array position is one row slot, so
        /// Zeitpunkt[i] and Attribut[i] belong to the same row.
        /// </summary>
        private struct GruppenDaten
        {
            public Int32 Index;
            public String[] Zeitpunkt;
            public String[] Attribut;
        }

        /// <summary>
        /// Comma-split values of one Analog tag; the array position is the row slot and Index is
        /// the channel number, 0 to 3.
        /// </summary>
        private struct AnalogDaten
        {
            public Int32 Index;
            public String[] Float;
            public String[] Pixel;
            public String[] Attribut;
        }

        /// <summary>
        /// Comma-split values of one Binaer tag; the array position is the row slot and Index is
        /// the channel number, 0 to 2.
        /// </summary>
        private struct BinaerDaten
        {
            public Int32 Index;
            public String[] Bool;
            public String[] Attribut;
        }

        /// <summary>
        /// Standardkonstruktor der den minimal nötigen Kontext verlangt.
        /// </summary>
        /// <param name="HistorieAuftrag">Auftrag, der verarbeitet werden soll.</param>
        /// <param name="iGruppenNummer">Eigenschaft der Gruppe im Wertspeicher.</param>
        /// <param name="hSpeicher">Referenz auf den lokalen Speicher des Wertverlaufs.</param>
        public RenveniaHistorieKommunikationsAuftrag(RenveniaHistorieAuftrag HistorieAuftrag, int iGruppenNummer, RenveniaHistorieSpeicher hSpeicher)
        {
            this.m_iGruppenNummer = iGruppenNummer;
            this.m_Speicher = hSpeicher;
            this.m_HistorieAuftrag = HistorieAuftrag;

            // Init and JobId 0 hold until StartKommunikation runs; JobId stays 0 until an answer
            // with a Job-ID tag has been parsed.
            this.Status = KommunikationsStatus.Init;
            this.JobId = 0;
        }

        /// <summary>
        /// Startet die Abfrage des entsprechenden Auftrags.
        /// </summary>
        public void StartKommunikation()
        {
            // Both references to this are passed to the job constructor; the job targets the
            // module address ModulAdresseDicon.
            RenveniaKommunikationsAuftragString jadKommunikationsAuftrag =
                new RenveniaKommunikationsAuftragString(this, this, RenveniaDiconModultabelle.ModulAdresseDicon);

            jadKommunikationsAuftrag.PushCgiString(this.GetCgiAnfrageString());

            // The job is registered with the shared communication interface first; the handler is
            // attached next, and only then is the status set to Geladen. The handler reacts only
            // to Ausgefuehrt, so it must be attached before the job reaches that state.
            RenveniaKommunikationsVerwaltung.GetSchnittstelle.AddAuftrag(jadKommunikationsAuftrag);
            jadKommunikationsAuftrag.OnRenveniaAuftragsstatusAenderung +=
                new RenveniaKommunikationsAuftrag.RenveniaAuftragsstatusAenderung(
                    this.deviceAuftragsstart_OnRenveniaAuftragsstatusAenderung);

            jadKommunikationsAuftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.Geladen;
            // Each retry path calls this method again and builds a new job, so there is no retry
            // count: every failed answer starts another request.
            this.Status = KommunikationsStatus.AnfrageSenden;
        }

        private void deviceAuftragsstart_OnRenveniaAuftragsstatusAenderung(RenveniaKommunikationsAuftrag sender)
        {
            // Earlier status changes, such as Geladen, pass through without effect.
            if (sender.AuftragsStatus == RenveniaKommunikationsAuftrag.Status.Ausgefuehrt)
            {
                if (sender.AuftragsFehler != RenveniaKommunikationsAuftrag.Fehler.Kein_Fehler)
                {
                    Logger.Instance.Warn("Historieauftrag wurde nicht korrekt beantwortet.");
                    // On a transport error the whole request is sent again, and a new job id is
                    // fetched.
                    this.StartKommunikation();
                }
                else
                {
                    String strAntwortClient = ((RenveniaKommunikationsAuftragString)sender).Antwort;

                    // Captures the text between a Job-ID opening tag and a closing tag; because
                    // the slash is optional, a second opening tag also ends the match. Only the
                    // first match is used.
                    Regex regJobId = new Regex("<Job-ID.*?>(?<JobId>.*?)</?Job-ID.*?>");
                    Match matJobId = regJobId.Match(strAntwortClient);
                    // Without a match JobId keeps its previous value, which is 0 on the first
                    // pass. A non-numeric value makes Convert.ToInt32 throw.
                    if (matJobId.Success)
                    {
                        this.JobId = Convert.ToInt32(matJobId.Groups["JobId"].Value);
                        Logger.Instance.Debug("[H~] JobId = " + this.JobId);
                    }

                    // The device reports -1 for a rejected request. In that case a fresh request
                    // is sent instead of polling.
                    if (this.JobId == -1)
                    {
                        Logger.Instance.Warn("Ungültige JobId bekommen. JobId = " + this.JobId + ".");
                        this.StartKommunikation();
                    }
                    else
                    {
                        this.AuftragPollen();
                    }
                }

                // Unsubscribing and marking the job Ausgewertet happen after the follow-up job has
                // been created. That follow-up job is a different object, so its own handler is
                // not affected.
                sender.OnRenveniaAuftragsstatusAenderung -=
                    this.deviceAuftragsstart_OnRenveniaAuftragsstatusAenderung;
                sender.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.Ausgewertet;
            }
        }

        private void AuftragPollen()
        {
            bool boAntwortBrauchtNachricht = true;

            // The flag is passed as true to the file job. Its answer is read later through
            // ioStream.
            RenveniaKommunikationsAuftragXmlFile jadPollRequest =
                new RenveniaKommunikationsAuftragXmlFile(this, this, RenveniaDiconModultabelle.ModulAdresseDicon, boAntwortBrauchtNachricht);

            // The poll target is built from the current JobId, so it has to run after the start
            // handler has stored that id.
            jadPollRequest.PushFileName(this.GetCgiPollString());

            RenveniaKommunikationsVerwaltung.GetSchnittstelle.AddAuftrag(jadPollRequest);
            jadPollRequest.OnRenveniaAuftragsstatusAenderung +=
                new RenveniaKommunikationsAuftrag.RenveniaAuftragsstatusAenderung(this.pollAuftrag_OnRenveniaAuftragsstatusAenderung);

            jadPollRequest.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.Geladen;
            // The handler is attached before the status is set to Geladen, as in
            // StartKommunikation.
            this.Status = KommunikationsStatus.AntwortPollen;
        }

        private void pollAuftrag_OnRenveniaAuftragsstatusAenderung(RenveniaKommunikationsAuftrag sender)
        {
            if (sender.AuftragsStatus == RenveniaKommunikationsAuftrag.Status.Ausgefuehrt)
            {
                if (sender.AuftragsFehler != RenveniaKommunikationsAuftrag.Fehler.Kein_Fehler)
                {
                    Logger.Instance.Warn("Polling wurde nicht korrekt beantwortet.");
                    // A failed poll does not poll again; it restarts with a new request and a new
                    // job id.
                    this.StartKommunikation();
                }
                else
                {
                    Stream stream = ((RenveniaKommunikationsAuftragXmlFile)sender).ioStream;
                    bool boPolling = false;
                    bool boFalscheID = false;
                    // The same reader is handed to SchreibeDatenInSpeicher, so the lines consumed
                    // here are no longer part of the payload.
                    StreamReader streamReader = new StreamReader(stream, Encoding.UTF8);

                    // Lines are read one at a time until the first line with a State tag. The
                    // break after the switch stops reading there, so the reader stays positioned
                    // just after the status line.
                    while (!streamReader.EndOfStream)
                    {
                        Regex regState = new Regex("<State.*?>(?<Status>.*?)</?State.*?>");
                        Match matState = regState.Match(streamReader.ReadLine());
                        if (matState.Success)
                        {
                            String strStatus = matState.Groups["Status"].Value;
                            Logger.Instance.Debug("[H~] State = " + strStatus);

                            // "ready" means the payload follows. "busy" means poll again. "Job-Id
                            // wrong" and any other text force a new request. If no State line is
                            // found, both flags stay false, so the job is polled again.
                            switch (strStatus)
                            {
                                case "ready":
                                    boPolling = true;
                                    break;
                                case "busy":
                                    boPolling = false;
                                    break;
                                case "Job-Id wrong":
                                    boFalscheID = true;
                                    break;
                                default:
                                    boFalscheID = true;
                                    break;
                            }
                            break;
                        }
                    }

                    // Only this branch sets the poll job to Ausgewertet and this object to Fertig.
                    // The other branches only unsubscribe, below.
                    if (boPolling)
                    {
                        // Reader sollte bisher nur die Statuszeile gelesen haben
                        // Daher sollten Daten bis zum Ende ausgelesen werden
                        this.SchreibeDatenInSpeicher(streamReader);
                        
                        sender.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.Ausgewertet;
                        this.Status = KommunikationsStatus.Fertig;

                        this.m_HistorieAuftrag.Status = RenveniaHistorieAuftrag.HistorieAuftagsstatus.DatenEmpfangen;
                    }
                    else
                    {
                        // The follow-up job is created before this stream is closed.
                        if (boFalscheID)
                            this.StartKommunikation();
                        else
                            this.AuftragPollen();
                    }

                    // Closing the reader and the stream releases the response. This happens only
                    // after SchreibeDatenInSpeicher has read the rest of it.
                    streamReader.Close();
                    stream.Close();
                }

                sender.OnRenveniaAuftragsstatusAenderung -= this.pollAuftrag_OnRenveniaAuftragsstatusAenderung;
            }
        }

        /// <summary>
        /// Fügt die abgerufenen Daten in den Speicher ein
        /// </summary>
        /// <param name="sReader">Gesamter Ausgabepuffer</param>
        /// <remarks>
        ///  Rohe XML-Daten werden mittels eines Lexer-Parser-Ansatzes um-
        ///  geformt:
        ///  -XML-Daten in Strings auslesen (deshalb immer noch String-Arrays
        ///   anstelle der Einfügung direkt in das BildschirmzeilenSammlungs-
        ///   Objekt.
        ///  -Strings in Boolean oder Double umwandeln, für je eine Zeile
        ///   gleichzeitig (mit einer Schleife).
        ///  -Die umgeformten Daten werden direkt in die Zeilensammlung
        ///   überführt (ebenfalls innerhalb der selben Schleife).
        /// </remarks>
        private void SchreibeDatenInSpeicher(StreamReader sReader)
        {
            // Parses the rest of the poll answer and turns it into stored rows in three phases.
            // First, the tag attributes are split into per-slot strings. Second, the range of
            // valid rows is found from the timestamps and the shortest array. Third, one screen
            // row is built per slot, the highspeed times are corrected, and the rows are pushed to
            // the store.
            GruppenDaten gruppe;
            // Fixed channel counts: four analog and three binary channels. Every row built below
            // reads exactly these counts.
            AnalogDaten[] analoge = new AnalogDaten[4];
            BinaerDaten[] binaere = new BinaerDaten[3];

            // Empty arrays stand in for channels missing from the answer. A missing channel then
            // reports length 0, which drives iMinimaleSlotAnzahl to 0 and leaves no row to build.
            for (int i = 0; i < analoge.Length; ++i)
            {
                analoge[i].Float = new String[0];
                analoge[i].Pixel = new String[0];
                analoge[i].Attribut = new String[0];
            }
            for (int i = 0; i < binaere.Length; ++i)
            {
                binaere[i].Bool = new String[0];
                binaere[i].Attribut = new String[0];
            }

            // The whole remaining payload is read as one string, so that every regex below can
            // search all of it.
            String strAlles = sReader.ReadToEnd();

            // <Gruppe .> Tag
            Regex regGruppe = new Regex("<Gruppe Index=\"(?<Index>.*?)\" Zeitpunkt=\"(?<Zeitpunkt>.*?)\" Attribut=\"(?<Attribut>.*?)\".*?>");
            // Only the first Gruppe tag is used. The pattern requires the attributes in the order
            // Index, Zeitpunkt, Attribut.
            Match matGruppe = regGruppe.Match(strAlles);
            if (matGruppe.Success)
            {
                gruppe.Index = Convert.ToInt32(matGruppe.Groups["Index"].Value);
                // Split(',') on an empty attribute yields one empty string, so that array has
                // length 1, not 0.
                gruppe.Zeitpunkt = matGruppe.Groups["Zeitpunkt"].Value.Split(',');
                gruppe.Attribut = matGruppe.Groups["Attribut"].Value.Split(',');
            }
            else
            {
                // Dummy-Objekt
                gruppe.Index = 0;
                // The placeholder has 130 slots, the same as num=130 in the request. Its entries
                // are null.
                gruppe.Zeitpunkt = new String[130];
                gruppe.Attribut = new String[130];
            }

            // <Analog .>
            Regex regAnalog = new Regex("<Analog Index=\"(?<Index>.*?)\" Float=\"(?<Float>.*?)\" Pixel=\"(?<Pixel>.*?)\" Attribut=\"(?<Attribut>.*?)\".*?/>");
            Match matAnalog = regAnalog.Match(strAlles);
            // Matches are walked in document order. A later tag with the same Index overwrites the
            // earlier one, and tags must be self-closing and keep the shown attribute order.
            for (; matAnalog.Success; matAnalog = matAnalog.NextMatch())
            {
                try
                {
                    Int32 iIndex = Convert.ToInt32(matAnalog.Groups["Index"].Value);
                    // Indices outside 0..3 are skipped, and so is a non-numeric index, through the
                    // FormatException catch. Skipped channels keep their empty arrays.
                    if (iIndex < 0 || iIndex >= analoge.Length)
                        continue;
                    analoge[iIndex].Index = iIndex;
                    analoge[iIndex].Float = matAnalog.Groups["Float"].Value.Split(',');
                    analoge[iIndex].Pixel = matAnalog.Groups["Pixel"].Value.Split(',');
                    analoge[iIndex].Attribut = matAnalog.Groups["Attribut"].Value.Split(',');
                }
                catch (FormatException)
                {
                }
            }

            // <Binaer .>
            Regex regBinaer = new Regex("<Binaer Index=\"(?<Index>.*?)\" Bool=\"(?<Bool>.*?)\" Attribut=\"(?<Attribut>.*?)\".*?/>");
            Match matBinaer = regBinaer.Match(strAlles);
            for (; matBinaer.Success; matBinaer = matBinaer.NextMatch())
            {
                try
                {
                    Int32 iIndex = Convert.ToInt32(matBinaer.Groups["Index"].Value);
                    // The same rules apply here, with the range 0..2 for the binary channels.
                    if (iIndex < 0 || iIndex >= binaere.Length)
                        continue;
                    binaere[iIndex].Index = iIndex;
                    binaere[iIndex].Bool = matBinaer.Groups["Bool"].Value.Split(',');
                    binaere[iIndex].Attribut = matBinaer.Groups["Attribut"].Value.Split(',');
                }
                catch (FormatException)
                {
                }
            }

            // Auslesen der gültigen Zeilen
            Int32 iMaximalSlotAnzahl = 0;
            // The counters start at opposite extremes, so the first length passed sets both.
            // Twenty arrays are checked: 2 group arrays, 12 analog and 6 binary. For example, with
            // 130 timestamps and one Float array of 128 entries, min is 128, max is 130, and the
            // warning below is written.
            Int32 iMinimaleSlotAnzahl = Int32.MaxValue;

            this.PruefeMinMaxGrenze(gruppe.Zeitpunkt.Length, ref iMinimaleSlotAnzahl, ref iMaximalSlotAnzahl);
            this.PruefeMinMaxGrenze(gruppe.Attribut.Length, ref iMinimaleSlotAnzahl, ref iMaximalSlotAnzahl);
            for (int i = 0; i < analoge.Length; ++i)
            {
                this.PruefeMinMaxGrenze(analoge[i].Float.Length, ref iMinimaleSlotAnzahl, ref iMaximalSlotAnzahl);
                this.PruefeMinMaxGrenze(analoge[i].Pixel.Length, ref iMinimaleSlotAnzahl, ref iMaximalSlotAnzahl);
                this.PruefeMinMaxGrenze(analoge[i].Attribut.Length, ref iMinimaleSlotAnzahl, ref iMaximalSlotAnzahl);
            }
            for (int i = 0; i < binaere.Length; ++i)
            {
                this.PruefeMinMaxGrenze(binaere[i].Bool.Length, ref iMinimaleSlotAnzahl, ref iMaximalSlotAnzahl);
                this.PruefeMinMaxGrenze(binaere[i].Attribut.Length, ref iMinimaleSlotAnzahl, ref iMaximalSlotAnzahl);
            }
            Logger.Instance.Debug("[H~] Anzahl empfangener Zeilen: " + iMinimaleSlotAnzahl);
            if (iMaximalSlotAnzahl != iMinimaleSlotAnzahl)
                Logger.Instance.Warn("Unterschiedliche Anzahl der Einträge");

            // Erste gültige Zeile in Zeitstempelliste finden
            Int32 iBeginnGueltigeZeilen = -1;
            // Scans every timestamp from slot 0 for the first valid one. This loop has no try, so
            // a non-numeric timestamp throws FormatException out of the method.
            for (int i = 0; i < gruppe.Zeitpunkt.Length; ++i)
            {
                Int32 iZeitpunkt = Convert.ToInt32(gruppe.Zeitpunkt[i]);
                RenveniaDatumUhrzeit zeitstempel = new RenveniaDatumUhrzeit(iZeitpunkt, true);
                if (zeitstempel.isValid)
                {
                    iBeginnGueltigeZeilen = i;
                    break;
                }
            }
            // Letzte gültige Zeile in Zeitstempelliste finden
            Int32 iEndeGueltigeZeilen = -1;
            Int32 iAnzahlGueltigerZeilen = 0;
            bool isMehrereZeilenUeberschr = false;
            bool isZeilenNachOben = false;
            if (iBeginnGueltigeZeilen >= 0)
            {
                // The range is extended while timestamps stay valid and the slot is below the
                // shortest array length. It stops at the first invalid slot. This bound keeps
                // every later index inside all twenty arrays.
                for (int i = iBeginnGueltigeZeilen; i < gruppe.Zeitpunkt.Length && i < iMinimaleSlotAnzahl; ++i)
                {
                    Int32 iZeitpunkt = Convert.ToInt32(gruppe.Zeitpunkt[i]);
                    RenveniaDatumUhrzeit zeitstempel = new RenveniaDatumUhrzeit(iZeitpunkt, true);
                    if (zeitstempel.isValid)
                    {
                        iEndeGueltigeZeilen = i;
                    }
                    else
                    {
                        break;
                    }
                }
                // Anzahl differenzieren, bestimmen, ob und wie viele Zeilen überschrieben werden
                // müssen.
                iAnzahlGueltigerZeilen = (iEndeGueltigeZeilen - iBeginnGueltigeZeilen) + 1;

                isMehrereZeilenUeberschr = iBeginnGueltigeZeilen > 0;
                isZeilenNachOben = iEndeGueltigeZeilen < 129;

            }
            else
            {
                if (this.m_HistorieAuftrag.Auftragsart ==
                    RenveniaHistorieAuftrag.HistorieAuftragsart.VorwaertsAbruf)
                {
                    // With no valid slot in a forward fetch, the youngest stored row is flagged
                    // and no row is added. In a backward fetch the oldest stored row is flagged
                    // instead. Any other kind of request throws.
                    this.m_Speicher.getJuengsteZeile().isLetzteGueltigeZeile = true;
                    // Der Slave liefert keine neuen Zeilen, daher wird eine als
                    // letzte Zeile markiert und von dieser aus mehrere Zeilen
                    // überschrieben
                    iAnzahlGueltigerZeilen = 0;
                    isMehrereZeilenUeberschr = true;
                    isZeilenNachOben = false;
                }
                // Dies ist ein Sonderfall, bei dem versucht wird, weiter in der
                // History zurückzurücken als möglich.
                else if (this.m_HistorieAuftrag.Auftragsart ==
                    RenveniaHistorieAuftrag.HistorieAuftragsart.RueckwaertsAbruf)
                {
                    this.m_Speicher.getAeltesteZeile().isLetzteGueltigeZeile = true;
                    // Der Slave liefert keine neue Zeilen
                    iAnzahlGueltigerZeilen = 0;
                    isMehrereZeilenUeberschr = false;
                    isZeilenNachOben = true;
                }
                else
                {
                    // Der Slave liefert keine gültige Zeile
                    throw new NotSupportedException("Keine gültigen Zeilen gefunden!");
                }
            }

            Logger.Instance.Debug("[H~] Anzahl gültiger Zeilen: " + iAnzahlGueltigerZeilen);
            if (isMehrereZeilenUeberschr || isZeilenNachOben)
                Logger.Instance.Debug("[H~] Erste/Letzte gültige Zeile: " + iBeginnGueltigeZeilen + "/" + iEndeGueltigeZeilen);

            // Zeilen sammeln
            LinkedList<RenveniaSchreiberBildschirmZeile> zeilenSammlung =
                new LinkedList<RenveniaSchreiberBildschirmZeile>();
            if (iBeginnGueltigeZeilen >= 0 && iEndeGueltigeZeilen >= 0 &&
                iAnzahlGueltigerZeilen > 0)
            {
                // Only slots between the first and the last valid timestamp are built. A
                // FormatException in any field skips just that slot.
                for (int i = iBeginnGueltigeZeilen; i <= iEndeGueltigeZeilen; ++i)
                {
                    try
                    {
                        Int32 iZeitpunkt = Convert.ToInt32(gruppe.Zeitpunkt[i]);
                        RenveniaDatumUhrzeit zeitstempel = new RenveniaDatumUhrzeit(iZeitpunkt, true);
                        UInt64 iGruppenAttribut = Convert.ToUInt64(gruppe.Attribut[i]);
                        RenveniaSchreiberGruppenAttribute gruppenAttribut =
                            new RenveniaSchreiberGruppenAttribute(iGruppenAttribut);

                        Collection<Double> fWert = new Collection<Double>();
                        String strWert = "";
                        for (int j = 0; j < analoge.Length; ++j)
                        {
                            strWert = RenveniaStringWandlungen.HtmlCodierungWandeln(analoge[j].Float[i]);
                            fWert.Add(RenveniaStringWandlungen.ConvertStringToDouble(strWert));
                        }

                        Collection<Double> iPixel = new Collection<Double>();
                        for (int j = 0; j < analoge.Length; ++j)
                            iPixel.Add(Convert.ToDouble(analoge[j].Pixel[i]));

                        Collection<RenveniaSchreiberAnalogAttribute> analogeAttribute =
                            new Collection<RenveniaSchreiberAnalogAttribute>();
                        for (int j = 0; j < analoge.Length; ++j)
                        {
                            UInt64 iAnalogesAttribut = Convert.ToUInt64(analoge[j].Attribut[i]);
                            analogeAttribute.Add(new RenveniaSchreiberAnalogAttribute(iAnalogesAttribut));
                        }

                        Collection<bool> bWert = new Collection<bool>();
                        for (int j = 0; j < binaere.Length; ++j)
                        {
                            // Only the exact string "1" counts as true. Anything else, including
                            // an empty string, becomes false.
                            if (binaere[j].Bool[i] == "1")
                                bWert.Add(true);
                            else
                                bWert.Add(false);
                        }

                        Collection<RenveniaSchreiberBinaerAttribute> binaereAttribute =
                            new Collection<RenveniaSchreiberBinaerAttribute>();
                        for (int j = 0; j < binaere.Length; ++j)
                        {
                            UInt64 iBinaeresAttribut = Convert.ToUInt64(binaere[j].Attribut[i]);
                            binaereAttribute.Add(new RenveniaSchreiberBinaerAttribute(iBinaeresAttribut));
                        }

                        // Every slot in the range was already found valid, so the throw is reached
                        // only if building the same timestamp again gives a different result.
                        // NotSupportedException is not caught by the FormatException handler.
                        if (zeitstempel.isValid)
                        {
                            RenveniaSchreiberBildschirmZeile bildschirmZeile =
                                new RenveniaSchreiberBildschirmZeile(zeitstempel, gruppenAttribut, fWert,
                                                                iPixel, analogeAttribute, bWert,
                                                                binaereAttribute);

                            // The first row is flagged when valid slots began after slot 0 or when
                            // the answer was empty. The last row is flagged when valid slots ended
                            // before slot 129. One row can receive both flags.
                            if (isMehrereZeilenUeberschr && i == iBeginnGueltigeZeilen)
                                bildschirmZeile.isLetzteGueltigeZeile = true;
                            if (isZeilenNachOben && i == iEndeGueltigeZeilen)
                                bildschirmZeile.isLetzteGueltigeZeile = true;

                            zeilenSammlung.AddLast(bildschirmZeile);
                        }
                        else
                        {
                            throw new NotSupportedException("Zeile " + i + " ist ungültig!");
                        }
                    }
                    catch (FormatException)
                    {
                    }
                }
            }

            // The time correction runs on the complete list before any row reaches the store, so
            // the store receives the corrected times.
            this.HighspeedIntervallKorrektur(zeilenSammlung);

            // The rows are pushed oldest slot first, in the order of the answer.
            foreach (RenveniaSchreiberBildschirmZeile bildschirmZeile in zeilenSammlung)
                this.m_Speicher.pushBildschirmZeile(bildschirmZeile);

        }

        /// <summary>
        /// Spreads rows that share the same hour, minute and second across that second in 125 ms
        /// steps. Example: rows A, B and C all stamped 12:00:05.000. For B, A's millisecond is 0,
        /// so A gets +875 and the remaining span resets to 875. It drops to 750, and B gets +750.
        /// For C, B's millisecond is no longer 0, so the span drops to 625 and C gets +625. A row
        /// in a different second resets the span to 875.
        /// </summary>
        private void HighspeedIntervallKorrektur(LinkedList<RenveniaSchreiberBildschirmZeile> zeilenListe)
        {
            // A null list is ignored; an empty list runs the loop zero times.
            if (zeilenListe != null)
            {
                TimeSpan tspIntervall = new TimeSpan(0, 0, 0, 0, 125);
                TimeSpan tspGesamt = new TimeSpan(0, 0, 0, 1) - tspIntervall;
                RenveniaSchreiberBildschirmZeile zeilenTempZeit = null;

                foreach (RenveniaSchreiberBildschirmZeile zeile in zeilenListe)
                {
                    // The first node is skipped, so zeilenTempZeit is set before it is
                    // dereferenced. Any later row that Equals the first is skipped as well.
                    if (!zeile.Equals(zeilenListe.First.Value))
                    {
                        // Only hour, minute and second are compared, not the date. Rows from the
                        // same time of day on different days would count as the same second.
                        if (zeilenTempZeit.Zeitstempel.DatumUhrzeit.Hour ==
                            zeile.Zeitstempel.DatumUhrzeit.Hour &&
                            zeilenTempZeit.Zeitstempel.DatumUhrzeit.Minute ==
                            zeile.Zeitstempel.DatumUhrzeit.Minute &&
                            zeilenTempZeit.Zeitstempel.DatumUhrzeit.Second ==
                            zeile.Zeitstempel.DatumUhrzeit.Second)
                        {
                            if (zeilenTempZeit.Zeitstempel.DatumUhrzeit.Millisecond == 0)
                            {
                                // 875 ms places the earlier row in the last 125 ms step of the
                                // second. Later rows count down from there.
                                zeilenTempZeit.AddMillisekunden(875);

                                tspGesamt = new TimeSpan(0, 0, 0, 1) - tspIntervall;
                            }
                            tspGesamt = tspGesamt - tspIntervall;

                            zeile.AddMillisekunden(tspGesamt.Milliseconds);
                        }
                        else
                        {
                            tspGesamt = new TimeSpan(0, 0, 0, 1) - tspIntervall;
                        }
                    }
                    // The previous row is remembered after it may have been shifted. Its
                    // millisecond value decides whether the next row in the same second triggers
                    // another reset.
                    zeilenTempZeit = zeile;
                }
            }
        }

        /// <param name="wert">Zu prüfender Wert, in diesem Kontext Elementanzahl</param>
        /// <param name="min">Ein übergebenes min-Wert wird bei auftreten eines kleineren Wertes überschrieben</param>
        /// <param name="max">Ein übergebenes max-Wert wird bei auftreten eines größeren Wertes überschrieben</param>
        private void PruefeMinMaxGrenze(Int32 wert, ref Int32 min, ref Int32 max)
        {
            // Both comparisons run on every call, so the first value passed sets both min and max.
            if (wert > max)
                max = wert;
            if (wert < min)
                min = wert;
        }

        /// <summary>
        /// liefert den CGI-Abfrage-Anfragestring für diesen Auftrag
        /// </summary>
        /// <returns>den CGI-Abfrage-Anfragestring für diesen Auftrag</returns>
        private String GetCgiAnfrageString()
        {
            String strAbfrage = "";
            // num is fixed at 130, which matches the 130-slot placeholder and the last slot index
            // 129 used in SchreibeDatenInSpeicher.
            strAbfrage += "history.xml&group=" + this.m_iGruppenNummer + "&num=" + 130;
            strAbfrage += "&id=";

            // The kind of request maps to an id from 0 to 4. Any other Auftragsart appends nothing
            // after "&id=".
            switch (this.m_HistorieAuftrag.Auftragsart)
            {
                case RenveniaHistorieAuftrag.HistorieAuftragsart.VorwaertsAbruf:
                    strAbfrage += 0.ToString();
                    break;
                case RenveniaHistorieAuftrag.HistorieAuftragsart.RueckwaertsAbruf:
                    strAbfrage += 1.ToString();
                    break;
                case RenveniaHistorieAuftrag.HistorieAuftragsart.Zoom:
                    strAbfrage += 2.ToString();
                    break;
                case RenveniaHistorieAuftrag.HistorieAuftragsart.Erstabruf:
                    strAbfrage += 3.ToString();
                    break;
                case RenveniaHistorieAuftrag.HistorieAuftragsart.Suchen:
                    strAbfrage += 4.ToString();
                    break;
            }

            strAbfrage += "&time=";
            // hieraus ergibt sich im wesentlichen die zugrunde liegende Strategie der Historie-
            // Verarbeitung
            if (this.m_HistorieAuftrag.Auftragsart == RenveniaHistorieAuftrag.HistorieAuftragsart.VorwaertsAbruf)
            {
                strAbfrage += this.m_Speicher.getJuengsteZeile().Zeitstempel.getRenveniaTimeString();
            }
            else if (this.m_HistorieAuftrag.Auftragsart == RenveniaHistorieAuftrag.HistorieAuftragsart.RueckwaertsAbruf)
            {
                strAbfrage += this.m_Speicher.getAeltesteZeile().Zeitstempel.getRenveniaTimeString();
            }
            else
            {
                strAbfrage += this.m_HistorieAuftrag.Zeitpunkt.getRenveniaTimeString();
            }

            strAbfrage += "&zoom=" + this.m_HistorieAuftrag.Zoomfaktor.GetRenveniaFaktor();
            // Example for group 2 with a forward fetch: "history.xml&group=2&num=130&id=0&time=",
            // then the time string, "&zoom=", the zoom factor, "&cursor=" and the cursor position.
            strAbfrage += "&cursor=" + this.m_HistorieAuftrag.CursorPosition.Position;

            return strAbfrage;
        }

        /// <summary>
        /// Liefert den CGI-Abfrage-Pollstring für diesen Auftrag
        /// </summary>
        /// <returns>der CGI-Abfrage-Pollstring für diesen Auftrag</returns>
        private String GetCgiPollString()
        {
            // Example: JobId 17 gives "pollhist.xml&Job-ID=17". Before a Job-ID has been parsed,
            // the id sent is 0.
            String strPollAbfrage = "pollhist.xml&Job-ID=" + this.JobId;

            return strPollAbfrage;
        }

    }

}
