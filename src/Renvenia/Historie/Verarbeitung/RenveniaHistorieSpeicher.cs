using System;
using System.Collections.Generic;
using System.Linq;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDebugBridge;

namespace Renvenia.Historie.Verarbeitung
{
    /// <summary>
    /// Speicher für Historie des Chronik-Schreibers
    /// </summary>
    public class RenveniaHistorieSpeicher
    {
        /// <summary>
        /// Direction decides where the cursor sits: vorwaerts puts it at 129, the last row of a
        /// 130-row screen, and rueckwaerts puts it at 0, the first row.
        /// </summary>
        public enum AbrufRichtung
        {
            vorwaerts, rueckwaerts
        }

        /// <summary>
        /// "Datenbankspeicher" bzw. wie er auch immer implementiert wird
        /// </summary>
        private List<RenveniaSchreiberBildschirmZeile> m_SpeicherListe = new List<RenveniaSchreiberBildschirmZeile>();

        /// <summary>
        /// Vergleicher für die binäre Suche
        /// </summary>
        private RenveniaSchreiberBildschirmZeileComparer m_NodeComparer = new RenveniaSchreiberBildschirmZeileComparer();

        public RenveniaHistorieSpeicher() { }

        /// <summary>
        /// Neuladen des Speichers: Löschen des Speichers
        /// </summary>
        public void reload()
        {
            lock (m_SpeicherListe)
                m_SpeicherListe.Clear();

            Logger.Instance.Debug("[H#] Historienspeicher gelöscht");
        }

        /// <summary>
        /// Liefer Schreiberbildschirm-Inhalt von der angegebenen Zeit
        /// und der vorhandenen Daten
        /// </summary>
        /// <returns>Schreiberbildschirminhalt oder zurücksetzten</returns>
        public RenveniaSchreiberBildschirmInhalt getBildschim(RenveniaDatumUhrzeit zeit, AbrufRichtung richtung, out RenveniaHistorieAuftrag auftragsEmpfehlung)
        {
            // A forward fetch keeps the start time on the bottom row, so the rows above it are the
            // ones that have to exist. A backward fetch keeps it on the top row.
            if (richtung == AbrufRichtung.vorwaerts)
                return getBildschim(zeit, new RenveniaHistorieCursorposition(RenveniaHistorieCursorposition.UntererBildschirmrand), out auftragsEmpfehlung);
            else
                return getBildschim(zeit, new RenveniaHistorieCursorposition(RenveniaHistorieCursorposition.ObererBildschirmrand), out auftragsEmpfehlung);
        }


        /// <summary>
        /// Liefer Schreiberbildschirm-Inhalt von der angegebenen Zeit
        /// und der vorhandenen Daten
        /// </summary>
        /// <param name="zeit">Referenzzeit des Ausgangsbildes</param>
        /// <param name="cursor">Cusorposition (0=oben,64=mittig,128=unten)</param>
        /// <param name="auftragsEmpfehlung">"ToDo-Notiz" oder null</param>
        /// <returns>Schreiberbildschirminhalt oder zurücksetzten</returns>
        public RenveniaSchreiberBildschirmInhalt getBildschim(RenveniaDatumUhrzeit zeit, RenveniaHistorieCursorposition cursor, out RenveniaHistorieAuftrag auftragsEmpfehlung)
        {
            // The value stays -1 when the time is valid but not found. That sends the method to
            // the search branch at the end.
            int iAnfangsindex = -1;
            if (zeit.isValid)
            {
                //  Sekundengenaue Zeit für den Ausgangspunkt
                zeit = new RenveniaDatumUhrzeit(new DateTime(zeit.DatumUhrzeit.Year, zeit.DatumUhrzeit.Month, zeit.DatumUhrzeit.Day,
                                                            zeit.DatumUhrzeit.Hour, zeit.DatumUhrzeit.Minute, zeit.DatumUhrzeit.Second));

                //  Finde den Index, an der angegebenen Zeit
                iAnfangsindex = zeileSuchen(new RenveniaSchreiberBildschirmZeile(zeit));
                //  Wenn die Zeit gefunden, dann protokollieren
                if (iAnfangsindex >= 0)
                {
                    Logger.Instance.Debug("[H#] Ausgangspunkt gefunden bei Index " + iAnfangsindex);
                }
            }
            else
            {
                /// Erster Abruf (ohne Zeitstempel): Der jüngste Wert ist iAnfangsindex
                iAnfangsindex = 0;
                Logger.Instance.Debug("[H#] Erstabruf! Ausgangspunkt auf Index " + iAnfangsindex + " gelegt");
            }

            #region Erstelle, dass Bild
            //Wenn die Zeit gefunden wurde, wird der Bildbereich bestimmt
            if(iAnfangsindex >= 0)
            {
                int iScreenAnfangsindex = 0;
                int iScreenEndindex = 0;

                /// wieviele Zeilen sind nach dem Ausgangspunkt (iAnfangsindex) noch vorhanden?
                /// Bsp:
                /// 256 Zeilen im Speicher
                /// 64 Zeilen vor dem Ausgangspunkt
                /// Bsp 1: Cursor ganz oben: ==> es ist keine Zeile maehr vorhanden
                /// Bsp 2: Cursor = 64: ==> 64 Zeilen vor gewuenscht
                /// Bsp 3: Cursor = 1 Zeile ==> 63 Zeilen vor gewuenscht
                int iZeilenNachDemOffsetVorhanden = cursor.Position;

                #region Werte VOR dem Ausgangspunkt suchen und ggf. nachfordern

                /// Wenn Bsp 2  oder Bsp 3 --> kein Nachladeauftrag zwegen des Anfangsbereiches
                if (iAnfangsindex >= cursor.Position)
                {
                    iScreenAnfangsindex = iAnfangsindex - cursor.Position;
                    Logger.Instance.Debug("[H#] Zeilen VOR Ausgangspunkt vorhanden (" + iScreenAnfangsindex + ")");
                }
                else
                {
                    // Im Speicher ist mindstens ein Wert vorhanden
                    RenveniaSchreiberBildschirmZeile juengsteZeile = getJuengsteZeile();
                    if (juengsteZeile != null)
                    {
                        //Ende vor Erreichen des Ausgangspunktes erkannt ==> Behälter mit letztem Wert füllen
                        //Wenn Bsp 1
                        if (juengsteZeile.isLetzteGueltigeZeile)
                        {
                            iScreenAnfangsindex = 0;
                            // The screen starts at the youngest row, so the start point sits on its own row.
                            cursor.Position = iAnfangsindex;
                            Logger.Instance.Debug("[H#] Anfangsbereich einschränken (" + iScreenAnfangsindex + ")");
                        }
                        else
                        {
                            Logger.Instance.Debug("[H#] Werte VOR Ausgangspunkt nachladen");
                            // Rows above the start point are missing, so the method asks for more
                            // rows starting from the current youngest timestamp. It returns null
                            // until they arrive.
                            auftragsEmpfehlung = new RenveniaHistorieAuftrag(RenveniaHistorieAuftrag.HistorieAuftragsart.VorwaertsAbruf, getJuengsteZeile().Zeitstempel, new RenveniaHistorieZoom(), cursor, null, null);
                            return null;
                        }
                    }
                    else
                    {
                        Logger.Instance.Debug("[H#] Speicher ist leer! Es wird nachladen.");
                        // With an empty buffer no follow-up job is suggested. The caller's own
                        // fetch has to fill the buffer.
                        auftragsEmpfehlung = null;
                        return null;
                    }
                }
                #endregion

                #region Werte NACH dem Ausgangspunkt suchen und ggf. nachfordern
                // This is the number of rows needed below the start point so the screen reaches
                // 130 rows. Example: cursor 64 needs 65 rows.
                int iZeilenNachDemOffsetgebraucht = RenveniaHistorieCursorposition.UntererBildschirmrand - cursor.Position;
                /// iZeilenNachDemOffsetVorhanden = Anzahl der Zeilen im Speicher - 1 - der Startindex der zu kopierenden Zeilen
                iZeilenNachDemOffsetVorhanden = m_SpeicherListe.Count -1 - iAnfangsindex;

                /// Wenn genug Zeilen nach bzw. unter der gefundenen Zeilen (iAnfangsindex) vorhanden sind
                if (iZeilenNachDemOffsetVorhanden >= iZeilenNachDemOffsetgebraucht)
                {
                    // The end index is exclusive, so the screen covers 130 rows from
                    // iScreenAnfangsindex onward.
                    iScreenEndindex = iScreenAnfangsindex + RenveniaHistorieCursorposition.AnzahlVertikaleBildpunkte;
                    Logger.Instance.Debug("[H#] Zeilen NACH Ausgangspunkt vorhanden (" + iScreenEndindex + ")");
                }
                else
                {
                    /// hole den letzten wert und gucke, ob er das Endekennzeichen trägt
                    /// wenn ja, dann lade den Bildschirm von unten her
                    RenveniaSchreiberBildschirmZeile aeltesteZeile = getAeltesteZeile();
                    //Ende hinter Erreichen des Ausgangspunktes erkannt ==> Behälter mit letztem Wert füllen
                    if (aeltesteZeile != null)
                    {
                        if (aeltesteZeile.isLetzteGueltigeZeile)
                        {
                            // The end mark sits on the oldest row, so the screen is anchored at
                            // the bottom and shows up to the last 130 rows, the oldest included
                            // (the end index is exclusive).
                            iScreenEndindex = m_SpeicherListe.Count;
                            Logger.Instance.Debug("[H#] Endbereich einschränken (" + iScreenEndindex + ")");
                            // If the buffer holds fewer than 130 rows, the screen starts at 0 and
                            // comes out shorter.
                            if (iScreenEndindex - RenveniaHistorieCursorposition.AnzahlVertikaleBildpunkte >= 0)
                            {
                                iScreenAnfangsindex = iScreenEndindex - RenveniaHistorieCursorposition.AnzahlVertikaleBildpunkte;
                            }
                            else
                            {
                                iScreenAnfangsindex = 0;
                            }
                            Logger.Instance.Debug("[H#] Anfangsbereich manipulieren (" + iScreenAnfangsindex + ")");
                        }
                        else
                        {
                            Logger.Instance.Debug("[H#] Werte NACH Ausgangspunkt nachladen");
                            // Rows below the start point are missing, so the method asks for more
                            // rows starting from the oldest timestamp. It returns null until they
                            // arrive.
                            auftragsEmpfehlung = new RenveniaHistorieAuftrag(RenveniaHistorieAuftrag.HistorieAuftragsart.RueckwaertsAbruf, getAeltesteZeile().Zeitstempel, new RenveniaHistorieZoom(), cursor, null, null);
                            return null;
                        }
                    }
                    else
                    {
                        Logger.Instance.Debug("[H#] Speicher ist leer! Es wird nachladen.");
                        auftragsEmpfehlung = null;
                        return null;
                    }
                }
                #endregion
                auftragsEmpfehlung = null;
                return kopiereSpeicherbereich(iScreenAnfangsindex, iScreenEndindex);
            }
            #endregion
            else
            {
                Logger.Instance.Debug("[H#] Kein Ausgangspunkt vorhanden! 'Suchen' benutzt?");
                if (m_SpeicherListe.Count > 0)
                {
                    //Zeit ist an Renvenia Historie nicht vorhanden, Suchen einer neuen Zeit

                    RenveniaSchreiberBildschirmZeile juengsteZeile = getJuengsteZeile();
                    RenveniaSchreiberBildschirmZeile aeltesteZeile = getAeltesteZeile();
                    //Sucheergebnis außerhalb der Historie
                    if (zeit < aeltesteZeile.Zeitstempel)
                    {
                        if (aeltesteZeile.isLetzteGueltigeZeile)
                           Logger.Instance.Debug("[H#] Ausgangspunkt hinter unterer Endekennung!");
                        else
                            Logger.Instance.Debug("[H#] Zeit außerhalb (unter) der Historie gesucht.");
                        RenveniaDatumUhrzeit korrektezeit = aeltesteZeile.Zeitstempel;
                        RenveniaHistorieCursorposition korrektesCursor = new RenveniaHistorieCursorposition(RenveniaHistorieCursorposition.ObererBildschirmrand);
                        return this.getBildschim(korrektezeit, korrektesCursor, out auftragsEmpfehlung);
                    }
                    else if (zeit > juengsteZeile.Zeitstempel)
                    {
                        if (juengsteZeile.isLetzteGueltigeZeile)
                            Logger.Instance.Debug("[H#] Ausgangspunkt vor oberer Endekennung!");
                        else
                            Logger.Instance.Debug("[H#] Zeit außerhalb (über) der Historie gesucht.");
                        RenveniaDatumUhrzeit korrektezeit = juengsteZeile.Zeitstempel;
                        RenveniaHistorieCursorposition korrektesCursor = new RenveniaHistorieCursorposition(RenveniaHistorieCursorposition.ObererBildschirmrand);
                        return this.getBildschim(korrektezeit, korrektesCursor, out auftragsEmpfehlung);
                    }

                    //Kein Sucheergebnis
                    else if(zeit > aeltesteZeile.Zeitstempel && zeit < juengsteZeile.Zeitstempel)
                    {
                        Logger.Instance.Debug("[H#] Ausgangspunkt liegt zwischen Anfang und Ende-\n[H#] kennung. Wurde aber nicht gefunden!");
                        RenveniaDatumUhrzeit korrektezeit = null;
                        // Because the list is ordered newest first, the first row older than the
                        // requested time is the nearest older neighbour.
                        foreach (RenveniaSchreiberBildschirmZeile zeile in m_SpeicherListe)
                        {
                            //wenn ein früherer Wert als erwünscht gefunden wird
                            //übernimm die Zeit dafür.
                            if(zeile.Zeitstempel.DatumUhrzeit < zeit.DatumUhrzeit)
                            {
                                korrektezeit = zeile.Zeitstempel;
                                break;
                            }
                        }
                        Logger.Instance.Debug("[H#] Zeitpunkt wurde auf "+ korrektezeit +" korrigiert");
                        // The recursion uses an existing timestamp, so the lookup finds it and the
                        // recursion ends after one more call.
                        RenveniaHistorieCursorposition korrektesCursor = new RenveniaHistorieCursorposition(RenveniaHistorieCursorposition.BildschirmMitte);
                        return this.getBildschim(korrektezeit, korrektesCursor,out auftragsEmpfehlung);
                    }
                    else
                    {
                        auftragsEmpfehlung = null;
                        return null;
                    }
                }
                else
                {
                    auftragsEmpfehlung = null;
                    return null;
                }
            }
        }

        /// <summary>
        /// kopiert den gewünschten Bereich aus der Speicherliste
        /// und erzeugt einen Schreiberbildschirm.
        /// </summary>
        private RenveniaSchreiberBildschirmInhalt kopiereSpeicherbereich(int Anfangspunkt, int Endpunkt)
        {
            // Endpunkt is exclusive, so it may equal Count. An out-of-range request returns null
            // instead of throwing.
            if (Anfangspunkt >= 0 && Endpunkt <= m_SpeicherListe.Count)
            {
                List<RenveniaSchreiberBildschirmZeile> liste = new List<RenveniaSchreiberBildschirmZeile>();

                for (int i = Anfangspunkt; i < Endpunkt; i++)
                {
                    liste.Add(m_SpeicherListe[i]);
                }

                RenveniaSchreiberBildschirmInhalt inhalt = new RenveniaSchreiberBildschirmInhalt(liste);

                return inhalt;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Suche eine bestimmte Zeit oder den Index der übernächsten Zeit der vorhandenen größeren Zeit
        /// </summary>
        /// <param name="bZeile">Gesuchte Zeit als BildschirmZeile</param>
        /// <returns>Index der gesuchten Zeit</returns>
        private int zeileSuchen(RenveniaSchreiberBildschirmZeile bZeile)
        {
            // The result is the index of the match, or the bitwise complement of the insert
            // position. This only works while the list stays sorted by m_NodeComparer.
            return m_SpeicherListe.BinarySearch(bZeile, m_NodeComparer);
        }

        /// <summary>
        /// Ausgangspunkt für die Slider-Funktionalitaeten,
        /// fügt neue Werte hinzu oder überschreibt einen vorhandenen
        /// </summary>
        /// <param name="bildschirmZeile">eine Zeile des Chronikschreibers</param>
        public void pushBildschirmZeile(RenveniaSchreiberBildschirmZeile bildschirmZeile)
        {
            //Zeileninhalt prüfen
            if (bildschirmZeile.Zeitstempel.isValid)
            {
                int Index = zeileSuchen(bildschirmZeile);

                //Zeile im Speicher gefunden, überschreiben
                if (Index>=0)
                {
                    // A row with the same second replaces the existing one, so the buffer never
                    // holds two rows for one timestamp.
                    m_SpeicherListe[Index] = bildschirmZeile;
                }
                else
                {
                    zeileHinzufuegen(Index, bildschirmZeile);
                }
            }
        }

        private void zeileHinzufuegen(int Index, RenveniaSchreiberBildschirmZeile bZeile)
        {
            // ~Index turns the BinarySearch complement back into the insert position, which keeps
            // the newest-first order.
            m_SpeicherListe.Insert(~Index, bZeile);
        }

        /// <summary>
        /// liefert die jüngste Zeile am Anfang der Liste
        /// </summary>
        public RenveniaSchreiberBildschirmZeile getJuengsteZeile()
        {
            if (m_SpeicherListe.Count > 0)
            {
                return m_SpeicherListe[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// liefert die älteste Zeile am Ende der Liste
        /// </summary>
        public RenveniaSchreiberBildschirmZeile getAeltesteZeile()
        {
            if (m_SpeicherListe.Count > 0)
            {
                return m_SpeicherListe[m_SpeicherListe.Count - 1];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// entfernt die oberste Endekennung im Speicher, denn der Zeitbereich wird erweitert
        /// dann muss die Endekennung verschoben werden und an der neuen jüngsten Zeile noch nicht vorhanden sin
        /// </summary>
        public void obereEndekennungEntfernen()
        {
            RenveniaSchreiberBildschirmZeile bZeile = getJuengsteZeile();
            if (bZeile != null)
            {
                bZeile.isLetzteGueltigeZeile = false;
            }
        }

        private bool endekennungObenVorhanden()
        {
            RenveniaSchreiberBildschirmZeile bZeile = getJuengsteZeile();
            if (bZeile != null)
            {
                if (bZeile.isLetzteGueltigeZeile)
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }

        private bool endekennungUntenVorhanden()
        {
            RenveniaSchreiberBildschirmZeile bZeile = getAeltesteZeile();
            if (bZeile != null)
            {
                if (bZeile.isLetzteGueltigeZeile)
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }
    }
}
