/*
 * Reads process picture settings and object values for the DiconTOUCH from the shared data
 * watcher, without keeping any state of its own. Every getter builds a five-part identifier: the
 * fixed DICON module address, a function id, a function instance, an object id and an object
 * instance. It passes that identifier to DatenWaechter.LeseId and returns one typed view of the
 * filled pair (bWert, iWert, dWert or Wert), casting enums from iWert. Object settings go through
 * LeseObjekt with function 34. Object values take two reads: first the object's SignalSelektor
 * attribute, then the identifier it names. Calls may come in any order.
 */
using System.Windows;

using Extern.RenveniaDiconTouchKonfigSystemIO;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
using Renvenia.RenveniaGrafikBibliothek;

namespace Extern.Zugriffsfunktionen
{
    /// <summary>
    /// Liest die Einstellungen der Prozessbilder 0 bis 3 und die Werte ihrer Objekte aus dem Datenspeicher.
    /// <para />
    /// Schema: das Gerät liefert je Prozessbild N die Datei process_c0N_02.xml (ProzessbildXmlModel), die
    /// RenveniaDatenbankSchnittstelle.SchreibeStream unter der Moduladresse M des DiconTOUCH in den Datenspeicher
    /// schreibt. Die Datei ist eine Liste von Identifiern mit ihren Werten, eine Zeile je Wert in derselben Textform
    /// wie die Antwort auf eine Identifier-Abfrage (stubs/DiconTouch), z. B. &lt;V id="2.34.1.0.2" v="2"/&gt;
    /// (Objekt 2 des Prozessbildes 1 ist ein Analogwert). Die Identifier:
    /// <list type="bullet">
    /// <item>Prozessbild N (Funktionsgrafik, Instanz N): (M, HandleFunctionGraphic.ObjektTypIdEditParamterliste = 32, N, O, 0)
    ///   mit O = 2 Hintergrundfarbe, 3 eingeschaltet (aktiv), 4 Name; (M, HandleFunctionGraphic.ObjektTypIdHintergrundbild = 33,
    ///   N, O, 0) mit O = 0 X-Position, 1 Y-Position, 2 sichtbar, 3 zentriert, 4 Bildindex des Hintergrundbildes.</item>
    /// <item>Objekt K (0 bis 49) des Prozessbildes N: (M, ObjektTypIdProzessbildObjekt = 34, N, A, K), A = <see cref="ObjektAttribut"/>.
    ///   Ein Objekt existiert, wenn seine Objektart nicht OBJEKT_ART_OFF (0) ist; was die Datei nicht hält, liest sich als 0.</item>
    /// <item>Der Wert eines Objektes ist der Wert des Identifiers, den sein SignalSelektor nennt ("M.F.FI.O.OI"); er wird
    ///   vom Gerät geholt. Ein Textobjekt ohne Selektor zeigt seinen Text (Attribut Text).</item>
    /// <item>Für alle Prozessbilder: Dezimaltrennzeichen (M, 2, 0, 3, 0), Startprogrammnummer (M, 285, 0, 1, 0),
    ///   Name des Programms P (M, 120, P, 0, 0), Icon des Programms P (M, 119, P, 1, 0).</item>
    /// </list>
    /// Werte: ganze Zahlen für Auswahlen (Ordinalzahl der Aufzählung, z. B. SystemIO.TObjektArt, RenveniaBorderStyle,
    /// HorizontalAlignment), Farbindizes (RenveniaColorValue) und Bildindizes; Dezimalzahlen mit "." für Positionen und
    /// Größen in Pixeln, Skalen und Grenzwerte; Wahrheitswerte als 1/0.
    /// </summary>
    public static class HandleProzessbild
    {
        /// <summary>
        /// Funktions-Id der Objekte der Prozessbilder (Funktions-Instanz = Prozessbild, Objekt-Instanz = Objektnummer).
        /// </summary>
        public const int ObjektTypIdProzessbildObjekt = 34;

        /// <summary>
        /// Objekt-Id der Einstellungen eines Prozessbildobjektes.
        /// </summary>
        public enum ObjektAttribut
        {
            /// <summary>
            /// The numbers are the object ids sent to the device, so renumbering a member makes its
            /// getter read a different attribute; for example PositionY = 2 gives the identifier
            /// (M, 34, N, 2, K) for object K of picture N.
            /// </summary>
            Art = 0,
            PositionX = 1,
            PositionY = 2,
            Breite = 3,
            Hoehe = 4,
            Sichtbar = 5,
            SchriftGroesse = 6,
            BorderStyle = 7,
            Transparent = 8,
            /// <summary>
            /// Unlike the other attributes, this one holds an identifier as text, which
            /// GetObjektSignalSelektorId parses into a RenveniaSelektor; the value getters then
            /// read the identifier it names.
            /// </summary>
            SignalSelektor = 9,
            HintergrundFarbe = 10,
            VordergrundFarbe = 11,
            Fuellfarbe = 12,
            FarbeAn = 13,
            FarbeAus = 14,
            VordergrundfarbeBargraph = 15,
            HintergrundfarbeBargraph = 16,
            BargraphMitAlarmmarkierungen = 17,
            Orientierung = 18,
            HorizontaleAusrichtung = 19,
            KommaFormat = 20,
            Digits = 21,
            Vorzeichen = 22,
            TextAn = 23,
            TextAus = 24,
            Text = 25,
            SkalaMin = 26,
            SkalaMax = 27,
            AlarmMin = 28,
            AlarmMax = 29,
            GrenzwertAlarmMin = 30,
            GrenzwertAlarmMax = 31,
            MinimalWert = 32,
            MaximalWert = 33,
            AnzahlZeichen = 34,
            ErsterText = 35,
            AnzahlTexte = 36,
            IndexAn = 37,
            IndexAus = 38,
            Prozessbildnummer = 39,
            SwitchingKeyAusgang = 40,
            ToggleButtonDatentyp = 41,
            FloatwertIcon1 = 42,
            FloatwertIcon2 = 43,
            IntegerwertIcon1 = 44,
            IntegerwertIcon2 = 45,
            UniversalAttribut = 46,
            AnzeigeModus = 47,
            IntegerwertIconTaster = 48,
        }

        /// <summary>
        /// Zugriff auf den Datenwächter, liefert Zugriff auf die Daten von DICON-Touch
        /// </summary>
        public static RenveniaDatenWaechterSingleton DatenWaechter
        {
            // Returns the singleton on each access, so every getter in this class reads from the
            // same data watcher.
            get
            {
                // Nothing is cached here; each getter call leads to a fresh LeseId on the
                // singleton.
                return RenveniaDatenWaechterSingleton.Instance;
            }
        }

        #region Lesen

        /// <summary>
        /// Shared read path for all fixed identifiers; the returned pair's typed properties are
        /// what the public getters hand back.
        /// </summary>
        private static RenveniaIdWertPaar Lese(int funktionsId, int funktionsInstanz, int objektId, int objektInstanz)
        {
            // The module address always comes from RenveniaDiconModultabelle.ModulAdresseDicon, so
            // callers pass only function id, function instance, object id and object instance.
            RenveniaIdWertPaar paar = new RenveniaIdWertPaar(RenveniaDiconModultabelle.ModulAdresseDicon, funktionsId, funktionsInstanz, objektId, objektInstanz);
            // The pair is returned after this call and callers read its value, so LeseId is
            // expected to fill the pair it receives.
            DatenWaechter.LeseId(paar);
            return paar;
        }

        /// <summary>
        /// The argument order is swapped on the way to Lese: the attribute becomes the object id
        /// and the object number the object instance. Example: LeseObjekt(1, 2, ObjektAttribut.Art)
        /// calls Lese(34, 1, 0, 2), which reads (M, 34, 1, 0, 2).
        /// </summary>
        private static RenveniaIdWertPaar LeseObjekt(int prozessbildNr, int objektNr, ObjektAttribut attribut)
        {
            return Lese(ObjektTypIdProzessbildObjekt, prozessbildNr, (int)attribut, objektNr);
        }

        /// <summary>
        /// Liest den Wert, den der SignalSelektor des Objektes nennt. Ohne gültigen Selektor bleibt der Wert leer
        /// und gilt als veraltet.
        /// </summary>
        private static RenveniaIdWertPaar LeseSignal(int prozessbildNr, int objektNr)
        {
            // The identifier is not fixed here; it comes from a separate read of the object's
            // SignalSelektor attribute, so each value read costs two LeseId calls.
            RenveniaIdWertPaar paar = new RenveniaIdWertPaar(GetObjektSignalSelektorId(prozessbildNr, objektNr));
            // The stamp is set before the read, which Lese does not do; GetAnalogwert and the
            // other value getters pass this Stempel on into RenveniaTimeComponentT.
            paar.Stempel = new RenveniaZeitstempel(RenveniaZeitstempel.Status.Immer);
            DatenWaechter.LeseId(paar);
            return paar;
        }

        #endregion

        #region Prozessbild

        /// <summary>
        /// Gibt an, ob das Prozessbild eingeschaltet ist.
        /// </summary>
        public static bool GetProzessbildAktiv(int prozessbildNr)
        {
            // Object id 3 of the edit parameter list, object instance 0; the picture number is the
            // function instance.
            return Lese(HandleFunctionGraphic.ObjektTypIdEditParamterliste, prozessbildNr, 3, 0).bWert;
        }

        /// <summary>
        /// Object id 2 holds an integer colour index, not a colour value.
        /// </summary>
        public static int GetProzessbildHintergrundFarbe(int prozessbildNr)
        {
            return Lese(HandleFunctionGraphic.ObjektTypIdEditParamterliste, prozessbildNr, 2, 0).iWert;
        }

        /// <summary>
        /// Object id 4; the name is returned as the raw text value.
        /// </summary>
        public static string GetProzessbildName(int prozessbildNr)
        {
            return Lese(HandleFunctionGraphic.ObjektTypIdEditParamterliste, prozessbildNr, 4, 0).Wert;
        }

        /// <summary>
        /// Function 33, object id 0; positions are decimal numbers in pixels, so dWert is used.
        /// </summary>
        public static double GetProzessbildHintergrundBildPositionX(int prozessbildNr)
        {
            return Lese(HandleFunctionGraphic.ObjektTypIdHintergrundbild, prozessbildNr, 0, 0).dWert;
        }

        /// <summary>
        /// Same function as the X position, object id 1.
        /// </summary>
        public static double GetProzessbildHintergrundBildPositionY(int prozessbildNr)
        {
            return Lese(HandleFunctionGraphic.ObjektTypIdHintergrundbild, prozessbildNr, 1, 0).dWert;
        }

        /// <summary>
        /// Object id 2 of the background picture function, read as a truth value.
        /// </summary>
        public static bool GetProzessbildHintergrundBildSichtbar(int prozessbildNr)
        {
            return Lese(HandleFunctionGraphic.ObjektTypIdHintergrundbild, prozessbildNr, 2, 0).bWert;
        }

        /// <summary>
        /// Object id 3, read as a truth value.
        /// </summary>
        public static bool GetProzessbildHintergrundBildZentriert(int prozessbildNr)
        {
            return Lese(HandleFunctionGraphic.ObjektTypIdHintergrundbild, prozessbildNr, 3, 0).bWert;
        }

        /// <summary>
        /// Object id 4 gives the index of the background image as an integer.
        /// </summary>
        public static int GetProzessbildHintergrundBildIndex(int prozessbildNr)
        {
            return Lese(HandleFunctionGraphic.ObjektTypIdHintergrundbild, prozessbildNr, 4, 0).iWert;
        }

        /// <summary>
        /// Das Dezimaltrennzeichen des Gerätes, für alle Prozessbilder gleich.
        /// </summary>
        public static string GetProzessbildDezimalTrennzeichen()
        {
            // Function 2, instance 0, object id 3 takes no picture number, so every process
            // picture gets the same separator.
            return Lese(HandleControllerElement.ObjektTypIdKommunikationsadaptionsliste, 0, 3, 0).Wert;
        }

        /// <summary>
        /// Nummer des Programms, das gestartet wird (Funktions-Instanz der Programmnamen und -icons).
        /// </summary>
        public static int GetStartStrukturProgrammNummer()
        {
            // Function 285, instance 0, object id 1, with the id written as a literal; the result
            // is meant as the program number for the two program getters below.
            return Lese(285, 0, 1, 0).iWert;
        }

        /// <summary>
        /// Function 119 with the program number as function instance and object id 1; the icon is
        /// an integer image index.
        /// </summary>
        public static int GetProzessbildProgrammAuswahlProgrammIcon(int programmNr)
        {
            return Lese(119, programmNr, 1, 0).iWert;
        }

        /// <summary>
        /// Function 120 with the program number as function instance and object id 0.
        /// </summary>
        public static string GetProzessbildProgrammAuswahlProgrammname(int programmNr)
        {
            return Lese(120, programmNr, 0, 0).Wert;
        }

        #endregion

        #region Objekteinstellungen

        /// <summary>
        /// The integer is cast with no range check, so a value with no matching member becomes an
        /// unnamed TObjektArt value instead of an error.
        /// </summary>
        public static SystemIO.TObjektArt GetObjektArt(int prozessbildNr, int objektNr)
        {
            return (SystemIO.TObjektArt)LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.Art).iWert;
        }

        public static bool GetObjektExistiert(int prozessbildNr, int objektNr)
        {
            // Reads the Art attribute again on each call; only OBJEKT_ART_OFF counts as absent, so
            // an unnamed art value from the cast above still counts as existing.
            return GetObjektArt(prozessbildNr, objektNr) != SystemIO.TObjektArt.OBJEKT_ART_OFF;
        }

        /// <summary>
        /// Position and size attributes are decimal pixel values and are read through dWert.
        /// </summary>
        public static double GetPositionX(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.PositionX).dWert;
        }

        public static double GetPositionY(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.PositionY).dWert;
        }

        public static double GetObjektBreite(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.Breite).dWert;
        }

        public static double GetObjektHoehe(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.Hoehe).dWert;
        }

        public static Visibility GetObjektSichtbar(int prozessbildNr, int objektNr)
        {
            // The truth value maps to Collapsed rather than Hidden, so in WPF a hidden object
            // takes no layout space.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.Sichtbar).bWert ? Visibility.Visible : Visibility.Collapsed;
        }

        public static RenveniaTextElement.RenveniaFontSize GetObjektSchriftGroesse(int prozessbildNr, int objektNr)
        {
            // Cast from the ordinal with no range check; the same holds for every enum getter
            // below.
            return (RenveniaTextElement.RenveniaFontSize)LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.SchriftGroesse).iWert;
        }

        public static RenveniaRahmenElement.RenveniaBorderStyle GetObjektBorderStyle(int prozessbildNr, int objektNr)
        {
            // The ordinal of RenveniaBorderStyle is read from the integer value.
            return (RenveniaRahmenElement.RenveniaBorderStyle)LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.BorderStyle).iWert;
        }

        public static bool GetObjektTransparent(int prozessbildNr, int objektNr)
        {
            // Read as a truth value, like the other flags.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.Transparent).bWert;
        }

        /// <summary>
        /// Der Identifier des Signals, das das Objekt zeigt; ungültig, wenn keiner eingestellt ist.
        /// </summary>
        public static RenveniaSelektor GetObjektSignalSelektorId(int prozessbildNr, int objektNr)
        {
            // Each call reads the attribute anew and builds a new selector from its text.
            return new RenveniaSelektor(LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.SignalSelektor).Wert);
        }

        public static int GetObjektHintergrundFarbe(int prozessbildNr, int objektNr)
        {
            // Colour getters return integer colour indices for the caller to resolve.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.HintergrundFarbe).iWert;
        }

        public static int GetObjektVordergrundFarbe(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.VordergrundFarbe).iWert;
        }

        public static int GetObjektFuellfarbe(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.Fuellfarbe).iWert;
        }

        public static int GetObjektFarbeAn(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.FarbeAn).iWert;
        }

        public static int GetObjektFarbeAus(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.FarbeAus).iWert;
        }

        public static int GetObjektVordergrundfarbeBargraph(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.VordergrundfarbeBargraph).iWert;
        }

        public static int GetObjektHintergrundfarbeBargraph(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.HintergrundfarbeBargraph).iWert;
        }

        public static bool GetBargraphMitAlarmmarkierungen(int prozessbildNr, int objektNr)
        {
            // Read as a truth value.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.BargraphMitAlarmmarkierungen).bWert;
        }

        public static SystemIO.TObjektTyp GetObjektOrientierung(int prozessbildNr, int objektNr)
        {
            // The Orientierung attribute is cast to SystemIO.TObjektTyp, not to an orientation
            // type of its own.
            return (SystemIO.TObjektTyp)LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.Orientierung).iWert;
        }

        public static HorizontalAlignment GetObjektHorizontaleAusrichtung(int prozessbildNr, int objektNr)
        {
            // Cast to WPF HorizontalAlignment by ordinal: 0 Left, 1 Center, 2 Right, 3 Stretch.
            return (HorizontalAlignment)LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.HorizontaleAusrichtung).iWert;
        }

        public static SystemIO.TKomma GetObjektKommaFormat(int prozessbildNr, int objektNr)
        {
            // Cast from the integer ordinal like the other selections.
            return (SystemIO.TKomma)LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.KommaFormat).iWert;
        }

        public static int GetObjektDigits(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.Digits).iWert;
        }

        public static bool GetObjektVorzeichen(int prozessbildNr, int objektNr)
        {
            // Read as a truth value.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.Vorzeichen).bWert;
        }

        public static string GetObjektTextAn(int prozessbildNr, int objektNr)
        {
            // Text attributes are returned as the raw string value.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.TextAn).Wert;
        }

        public static string GetObjektTextAus(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.TextAus).Wert;
        }

        public static string GetObjektText(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.Text).Wert;
        }

        public static double GetObjektSkalaMin(int prozessbildNr, int objektNr)
        {
            // Scale limits are decimal values and are read through dWert.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.SkalaMin).dWert;
        }

        public static double GetObjektSkalaMax(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.SkalaMax).dWert;
        }

        public static SystemIO.TAlarmTyp GetObjektAlarmMin(int prozessbildNr, int objektNr)
        {
            // AlarmMin and AlarmMax are alarm types cast from integers; the limits themselves are
            // the separate decimal attributes GrenzwertAlarmMin and GrenzwertAlarmMax.
            return (SystemIO.TAlarmTyp)LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.AlarmMin).iWert;
        }

        public static SystemIO.TAlarmTyp GetObjektAlarmMax(int prozessbildNr, int objektNr)
        {
            return (SystemIO.TAlarmTyp)LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.AlarmMax).iWert;
        }

        public static double GetObjektGrenzwertAlarmMin(int prozessbildNr, int objektNr)
        {
            // Limit values are decimal numbers.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.GrenzwertAlarmMin).dWert;
        }

        public static double GetObjektGrenzwertAlarmMax(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.GrenzwertAlarmMax).dWert;
        }

        public static double GetObjektMinimalWert(int prozessbildNr, int objektNr)
        {
            // Read as a decimal value.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.MinimalWert).dWert;
        }

        public static double GetObjektMaximalWert(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.MaximalWert).dWert;
        }

        public static int GetObjektAnzahlZeichen(int prozessbildNr, int objektNr)
        {
            // Counts and indices are read as integers.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.AnzahlZeichen).iWert;
        }

        public static int GetObjektErsterText(int prozessbildNr, int objektNr)
        {
            // Read as an integer.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.ErsterText).iWert;
        }

        public static int GetObjektAnzahlTexte(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.AnzahlTexte).iWert;
        }

        public static int GetObjektIndexAn(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.IndexAn).iWert;
        }

        public static int GetObjektIndexAus(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.IndexAus).iWert;
        }

        public static int GetObjektProzessbildnummer(int prozessbildNr, int objektNr)
        {
            // The number of another process picture, read as a plain integer with no range check.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.Prozessbildnummer).iWert;
        }

        public static SystemIO.TTasterAusgang GetObjektSwitchingKeyAusgang(int prozessbildNr, int objektNr)
        {
            // Cast from the integer ordinal.
            return (SystemIO.TTasterAusgang)LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.SwitchingKeyAusgang).iWert;
        }

        public static SystemIO.AuswahlMultiTypeToggleButton GetObjektToggleButtonDatentyp(int prozessbildNr, int objektNr)
        {
            // Cast from the integer ordinal.
            return (SystemIO.AuswahlMultiTypeToggleButton)LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.ToggleButtonDatentyp).iWert;
        }

        public static double GetObjektFloatwertIcon1(int prozessbildNr, int objektNr)
        {
            // Decimal attribute read through dWert.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.FloatwertIcon1).dWert;
        }

        public static double GetObjektFloatwertIcon2(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.FloatwertIcon2).dWert;
        }

        public static int GetObjektIntegerwertIcon1(int prozessbildNr, int objektNr)
        {
            // Integer attribute read through iWert.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.IntegerwertIcon1).iWert;
        }

        public static int GetObjektIntegerwertIcon2(int prozessbildNr, int objektNr)
        {
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.IntegerwertIcon2).iWert;
        }

        public static SystemIO.ShowKonfigApiAttribut GetObjektUniversalAttribut(int prozessbildNr, int objektNr)
        {
            // Cast from the integer ordinal.
            return (SystemIO.ShowKonfigApiAttribut)LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.UniversalAttribut).iWert;
        }

        public static SystemIO.T_AnzeigeModus GetObjektAnzeigeModus(int prozessbildNr, int objektNr)
        {
            // Cast from the integer ordinal.
            return (SystemIO.T_AnzeigeModus)LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.AnzeigeModus).iWert;
        }

        /// <summary>
        /// Bildindex des Tasters; negativ für einen Taster ohne Bild.
        /// </summary>
        public static int GetObjektIntegerwertIconTaster(int prozessbildNr, int objektNr)
        {
            // Returned as read; nothing here checks for a negative index, so that case is left to
            // the caller.
            return LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.IntegerwertIconTaster).iWert;
        }

        #endregion

        #region Objektwerte

        public static RenveniaTimeComponentT<double> GetAnalogwert(int prozessbildNr, int objektNr)
        {
            // Two reads: the selector attribute, then the signal it names; the value and its stamp
            // come from the second pair.
            RenveniaIdWertPaar paar = LeseSignal(prozessbildNr, objektNr);
            return new RenveniaTimeComponentT<double>(paar.dWert, paar.Stempel);
        }

        public static RenveniaTimeComponentT<int> GetIntegerwert(int prozessbildNr, int objektNr)
        {
            // Same two-step read as GetAnalogwert, taking the integer view of the pair.
            RenveniaIdWertPaar paar = LeseSignal(prozessbildNr, objektNr);
            return new RenveniaTimeComponentT<int>(paar.iWert, paar.Stempel);
        }

        public static RenveniaTimeComponentT<bool> GetBoolwert(int prozessbildNr, int objektNr)
        {
            // Same two-step read, taking the truth-value view of the pair.
            RenveniaIdWertPaar paar = LeseSignal(prozessbildNr, objektNr);
            return new RenveniaTimeComponentT<bool>(paar.bWert, paar.Stempel);
        }

        /// <summary>
        /// Zeit in Sekunden (Laufzeit) bzw. Sekunden seit der Zeitbasis (Uhrzeit).
        /// </summary>
        public static RenveniaTimeComponentT<int> GetTimewert(int prozessbildNr, int objektNr)
        {
            // Identical to GetIntegerwert; reading the integer as a duration or a time of day is
            // left to the caller.
            RenveniaIdWertPaar paar = LeseSignal(prozessbildNr, objektNr);
            return new RenveniaTimeComponentT<int>(paar.iWert, paar.Stempel);
        }

        /// <summary>
        /// Der Text des Signals; ohne Selektor der feste Text des Objektes, der nicht veraltet.
        /// </summary>
        public static RenveniaTimeComponentT<string> GetTextwert(int prozessbildNr, int objektNr)
        {
            // The selector read here is read again inside LeseSignal below, so a text object with
            // a selector costs three reads.
            if (GetObjektSignalSelektorId(prozessbildNr, objektNr).IsInvalid())
            {
                RenveniaIdWertPaar text = LeseObjekt(prozessbildNr, objektNr, ObjektAttribut.Text);
                // The true argument is passed only on this path; the signal path below uses the
                // two-argument constructor.
                return new RenveniaTimeComponentT<string>(text.Wert, text.Stempel, true);
            }
            // Reached only when the selector is valid; the result is the signal's text with the
            // stamp set by LeseSignal.
            RenveniaIdWertPaar paar = LeseSignal(prozessbildNr, objektNr);
            return new RenveniaTimeComponentT<string>(paar.Wert, paar.Stempel);
        }

        #endregion
    }
}
