using System;
using Renvenia.Historie.Verarbeitung;
using Renvenia.RenveniaBasics;

namespace Renvenia.Historie
{
    /// <summary>
    /// Every public request becomes a RenveniaHistorieAuftrag pushed to the
    /// RenveniaHistorieVerwaltung. Results never come back as return values, only through the two
    /// delegates handed to the constructor.
    /// </summary>
    public class RenveniaHistorieSchnittstelle
    {
        /// <summary>
        /// wird immer dann aufgerufen, wenn ein neuer Bildschirminhalt zur Verfügung steht.
        /// </summary>
        /// <param name="BildschirmInhalt">
        /// Bildschirminhalt bestehend aus n Bildschirmzeilen, die je nach Historieauftragsart entweder aufsteigend
        /// oder abschteigend nach Zeit sortiert sind.
        /// </param>
        public delegate void NeueHistorischeDaten(RenveniaSchreiberBildschirmInhalt BildschirmInhalt);

        /// <summary>
        /// wird immer dann aufgerufen, wenn die Datenbereitstellung von der Historie anfängt.
        /// Wird benötigt, wenn die Benutzeroberfläche gesperrt werden soll, wenn gerade irgendwelche
        /// Daten bereitgestellt werden.
        /// </summary>
        public delegate void HistorischeDatenInArbeit();

        /// <summary>
        /// Null only after Close(). AuftragAnHistorieSenden uses this to reject every later
        /// request.
        /// </summary>
        private Renvenia.Historie.Verarbeitung.RenveniaHistorieVerwaltung m_Historie;
        int m_GruppenNummer;
        RenveniaHistorieZoom m_ZoomFaktor;

        NeueHistorischeDaten m_DelegateNeueHistorischeDaten;
        HistorischeDatenInArbeit m_DelegateInArbeit;

        /// <summary>
        /// Kapselt den aktuellen Zoomfaktor in den der von Historie angezeigten Daten für diese Objektinstanz.
        /// Readonly, um den Zoomfaktor zu ändern muss die Funktion Zoom aufgerufen werden.
        /// </summary>
        public RenveniaHistorieZoom AktuellerZoomfaktor
        {
            get { return m_ZoomFaktor; }
        }
        
        
        /// <summary>
        /// Baut eine Instanz zur Kommunikation mit der Historie auf.  
        /// </summary>
        /// <param name="iGruppenNummer">
        /// Muss gültige Gruppennummer des Dicon sein. Gültige Werte sind 0-5.
        /// Der Parameter ignoriert die im DICON gesteckte Panelinstanz und ist nur für den Arbeitsbetrieb relevant,
        /// </param>
        /// <param name="dFunktionNeueDaten">Delegentenmethode, die verwendet werden soll, um neue Daten von der Historie zu erhalten</param>
        /// <param name="dFunktionInArbeit">Delegentenmethode, die aufgerufen wird, wenn die Historie anfängt Daten bereitzustellen</param>
        public RenveniaHistorieSchnittstelle(int iGruppenNummer, NeueHistorischeDaten dFunktionNeueDaten, HistorischeDatenInArbeit dFunktionInArbeit)
        {
            // The group number is passed on unchecked, so the documented range 0-5 is not enforced
            // here.
            m_Historie = new RenveniaHistorieVerwaltung(iGruppenNummer);
            m_GruppenNummer = iGruppenNummer;
            
            m_DelegateNeueHistorischeDaten = dFunktionNeueDaten;
            m_DelegateInArbeit = dFunktionInArbeit;

            // Every instance starts at 1:1, so AktuellerZoomfaktor is not null before Close().
            m_ZoomFaktor = new RenveniaHistorieZoom(RenveniaHistorieZoom.RenveniaZoomFaktor.EinsZuEins);

        }

        /// <summary>
        /// Wird benötigt, um die initialen Bildschirminhalte der Historie zu erhalten.
        /// </summary>
        public void Erstabruf()
        {
            // The zoom is reset in place, not replaced. Every earlier order built with this same
            // instance therefore also reads 1:1 afterwards.
            m_ZoomFaktor.ZoomFaktor = RenveniaHistorieZoom.RenveniaZoomFaktor.EinsZuEins;
            RenveniaHistorieAuftrag oAuftrag = new RenveniaHistorieAuftrag(Renvenia.Historie.Verarbeitung.RenveniaHistorieAuftrag.HistorieAuftragsart.Erstabruf, new RenveniaDatumUhrzeit(), m_ZoomFaktor, new RenveniaHistorieCursorposition(RenveniaHistorieCursorposition.ObererBildschirmrand), m_DelegateNeueHistorischeDaten, m_DelegateInArbeit);

            AuftragAnHistorieSenden(oAuftrag);
        }

        /// <summary>
        /// Pages to older data from tDatumUhrzeit on, anchored at the top screen edge like
        /// Erstabruf. Vorwaerts anchors at the bottom edge instead.
        /// </summary>
        public void Rueckwaets(RenveniaDatumUhrzeit tDatumUhrzeit)
        {
            RenveniaHistorieAuftrag oAuftrag = new RenveniaHistorieAuftrag(Renvenia.Historie.Verarbeitung.RenveniaHistorieAuftrag.HistorieAuftragsart.RueckwaertsAbruf, tDatumUhrzeit, m_ZoomFaktor, new RenveniaHistorieCursorposition(RenveniaHistorieCursorposition.ObererBildschirmrand), m_DelegateNeueHistorischeDaten, m_DelegateInArbeit);

            AuftragAnHistorieSenden(oAuftrag);
        }

        /// <summary>
        /// Lädt neue Historiendaten. Erwartet einen Datums/Uhrzeittimestamp, ab dem Daten angezeigt werden
        /// sollen.
        /// </summary>
        public void Vorwaerts(RenveniaDatumUhrzeit tDatumUhrzeit)
        {
            RenveniaHistorieAuftrag oAuftrag = new RenveniaHistorieAuftrag(Renvenia.Historie.Verarbeitung.RenveniaHistorieAuftrag.HistorieAuftragsart.VorwaertsAbruf, tDatumUhrzeit, m_ZoomFaktor, new RenveniaHistorieCursorposition(RenveniaHistorieCursorposition.UntererBildschirmrand), m_DelegateNeueHistorischeDaten, m_DelegateInArbeit);

            AuftragAnHistorieSenden(oAuftrag);
        }
       
        /// <summary>
        /// Ändert den Zoomfaktor der Historie.
        /// </summary>
        /// <param name="tZoom">Neue Zoom-Stufe</param>
        /// <param name="tDatumUhrzeit">Mittelpunkt des Zooms ist ein Zeit/Datumsstempel</param>
        /// <param name="tCursorPosition">
        /// Optionale Angabe der Cursorposition zur Datenvorhaltung. 
        /// Wird 0 angegeben, wird der Gesamte verfügbare Bereich vorgehalten, andernfalls wird im Hinblick auf eine
        /// Cursorbewegung ein Bereich für Vor- und Rückwärtssuche reserviert, der den Bereich "spiegelt" in den die Zoomfaktoren
        /// hineingerechnet und markiert werden.
        /// </param>

        public void Zoom(RenveniaHistorieZoom tZoom, RenveniaDatumUhrzeit tDatumUhrzeit, RenveniaHistorieCursorposition tCursorPosition)
        {
            // The caller's instance is kept, not copied. Later changes the caller makes to tZoom
            // also change this interface's zoom and the order sent here.
            m_ZoomFaktor = tZoom;
            RenveniaHistorieAuftrag oAuftrag = new RenveniaHistorieAuftrag(Renvenia.Historie.Verarbeitung.RenveniaHistorieAuftrag.HistorieAuftragsart.Zoom, tDatumUhrzeit, m_ZoomFaktor, tCursorPosition, m_DelegateNeueHistorischeDaten, m_DelegateInArbeit);

            AuftragAnHistorieSenden(oAuftrag);
        }

        /// <summary>
        /// Sucht in der Historie nach einem Zeitstempel.
        /// </summary>
        /// <param name="tDatumUhrzeit">Zeitstempel (Datum und Uhrzeit), zu dem gesucht wird</param>
        
        public void Suche(RenveniaDatumUhrzeit tDatumUhrzeit)
        {
            // The searched time is anchored at screen middle, unlike the edge anchoring used when
            // paging.
            RenveniaHistorieAuftrag oAuftrag = new RenveniaHistorieAuftrag(Renvenia.Historie.Verarbeitung.RenveniaHistorieAuftrag.HistorieAuftragsart.Suchen, tDatumUhrzeit, m_ZoomFaktor, new RenveniaHistorieCursorposition(RenveniaHistorieCursorposition.BildschirmMitte), m_DelegateNeueHistorischeDaten, m_DelegateInArbeit);

            AuftragAnHistorieSenden(oAuftrag);
        }

        /// <summary>
        /// schließt die Historie. Nach einem Call auf Historie-Close() ist die Schnittstelle zu
        /// Ungültig. Im Falle eines Schreibers sind alle z.b. alle grafischen Komponenten vorher zu entsorgen.
        /// </summary>
        public void Close()
        {
            // Both delegates are null, so the close order never reports back and no final screen
            // content arrives.
            RenveniaHistorieAuftrag oAuftrag = new RenveniaHistorieAuftrag(Renvenia.Historie.Verarbeitung.RenveniaHistorieAuftrag.HistorieAuftragsart.CloseHistorie, new RenveniaDatumUhrzeit(), m_ZoomFaktor, new RenveniaHistorieCursorposition(RenveniaHistorieCursorposition.ObererBildschirmrand), null, null);

            AuftragAnHistorieSenden(oAuftrag);

            // Cleared only after the push, so the close order itself still goes out. Every later
            // call, a second Close() included, ends in NotSupportedException. AktuellerZoomfaktor
            // returns null from now on.
            m_Historie = null;
            m_ZoomFaktor = null;
        }
       
        private void AuftragAnHistorieSenden(RenveniaHistorieAuftrag auftrag)
        {
            if (m_Historie != null)
            {
                m_Historie.PushAuftrag(auftrag);
            }
            else
            {
                throw new NotSupportedException("Die Historie wurde bereits mit Close() beendet und kann nicht mehr verwendet werden!");
            }
          }

    }
}
