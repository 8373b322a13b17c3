/*
 * Chooses which Bedienring window to show and queues the command that opens it. Once the control
 * is loaded, it polls until the view model leaves init mode, then until every entry in the model's
 * property dictionary has a value; each round blocks 50 ms and re-posts itself through the
 * Dispatcher. It then builds the ordered list of visible ring pictures. Depending on the action
 * given to the constructor, it picks the picture to show after a restart (or queues a login
 * instead), the next picture in the ring, or the home-button picture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;

using System.Windows.Media.Animation;
using static Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;
using Renvenia.ViewModel;
using Renvenia.Command;
using System.Threading;
using Renvenia.RenveniaDebugBridge;
using Renvenia.StartUp;
using System.Runtime.Serialization;
using Renvenia.RenveniaBasics;

namespace Renvenia.View
{
    /// <summary>
    /// Bedienring-Fenster, in dem alle Bedienring-Fenster gesucht werden müssen um den Bedienring-Fenster-Index zu ermitteln
    /// </summary>
    public partial class SucheBedienringFensterView : UserControl
    {
        /// <summary>
        /// Set by a constructor and read once, after the window list is ready; any value without a
        /// case in the switch of SucheBedienringFenster ends in a NotSupportedException.
        /// </summary>
        private BedienringAktion m_Aktion;
        /// <summary>
        /// Starting point for oeffneNaechstesBild and fallback for HomeButton when the configured
        /// picture is not in the ring; only the two-argument constructor sets it, otherwise it
        /// keeps the enum's default value.
        /// </summary>
        private TBedienBildReset m_letzterFensterTyp;
        /// <summary>
        /// Visible ring pictures in the fixed order used by ErzeugeBedienringFensterListe; that
        /// order defines which picture is "first" and which is "next". The list is only ever
        /// appended to, so each further fill adds the entries again.
        /// </summary>
        List<TBedienBildReset> m_FensterListe = new List<TBedienBildReset>();
        /// <summary>
        /// Comes from the XAML resource "bedienringViewModel"; the as-cast yields null if that
        /// resource is missing or of another type, and every later member access then throws a
        /// NullReferenceException.
        /// </summary>
        BedienringMenueViewModel m_bedienringViewModel = null;


        /// <summary>
        /// Default-Konstruktor. 
        /// </summary>
        public SucheBedienringFensterView()
        {
            // Must run before the lookup below, because Resources only holds the XAML-declared
            // objects after InitializeComponent.
            InitializeComponent();

            //ViewModel suchen
            m_bedienringViewModel = Resources["bedienringViewModel"] as BedienringMenueViewModel;

            //Wenn View geladen ist, wird auf das Ende der Initphase gewartet
            Loaded += new RoutedEventHandler(WartenBisInitphaseAbgeschlossen);
        }

        /// <summary>
        /// Wird beim Erzeugen der View
        /// in der Framhandler-App benutzt
        /// </summary>
        public SucheBedienringFensterView(BedienringAktion aktion) : this()
        {
            // Both parameterised constructors chain to the default one, so the view model lookup
            // and the Loaded hook are in place before the fields are set.
            m_Aktion = aktion;
        }

        /// <summary>
        /// Wird im Stop&Go benutzt, um nach der Programmierung wieder 
        /// das letzte Fenster aufzurufen
        /// und beim öffnen eines neuen Bildes, um das nächste Fenster im Bedienring aufzurufen
        /// </summary>
        /// <param name="aktion"></param>
        /// <param name="letzterFensterTyp"></param>
        public SucheBedienringFensterView(BedienringAktion aktion, TBedienBildReset letzterFensterTyp) : this()
        {
            m_Aktion = aktion;
            m_letzterFensterTyp = letzterFensterTyp;
        }


        /// <summary>
        /// prüft, ob der StartUp-Handler schon alle Werte vom Regler im Cash hat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void WartenBisInitphaseAbgeschlossen(object sender, RoutedEventArgs e)
        {
            // While the device is in init mode, each round blocks the UI thread for 50 ms and then
            // queues itself at the end of the Dispatcher queue, so other dispatcher work runs
            // between checks; this repeats until isDeviceInInitmode is no longer true.
            if (m_bedienringViewModel.isDeviceInInitmode == true)
            {
                System.Threading.Thread.Sleep(50);
                // The arguments are unused by the method, so null is passed for the event args.
                Dispatcher.BeginInvoke(() => WartenBisInitphaseAbgeschlossen(this, null));
            }
            else
            {
                //suche nachdem alle Variablen gefüllt sind alle Fenster im Bedienring
                Dispatcher.BeginInvoke(() => SucheBedienringFenster());
            }
        }
        
        /// <summary>
        /// wartet, bis alle Variablen gefüllt sind,
        /// erzeugt dann die Liste der Bedienring-Fenster und führt die gewünschte Aktion aus
        /// </summary>
        private void SucheBedienringFenster()
        {
            //prüfen, ob alle Variablen einen Wert haben
            Dictionary<string, RenveniaIdWertPaar> dictionary = m_bedienringViewModel.Model.PropertyDictionary;
            // Ready means every entry has a non-empty Wert; a single null or empty value is enough
            // to wait another round, and an empty dictionary counts as ready at once.
            bool allVariablenAbgefragt = true;
            foreach (KeyValuePair<string, RenveniaIdWertPaar> kvp in dictionary)
            {
                if (String.IsNullOrEmpty(kvp.Value.Wert))
                {
                    allVariablenAbgefragt = false;
                    break;
                }
            }

            //wenn alle Variablen abgefragt wurden, dann Berechnen
            if (allVariablenAbgefragt == false)
            {
                // Same scheme as WartenBisInitphaseAbgeschlossen: block 50 ms, re-queue, then scan
                // the whole dictionary again.
                System.Threading.Thread.Sleep(50);
                Dispatcher.BeginInvoke(() => SucheBedienringFenster());
            }
            else
            {
                // suche die Bedienring Fenster zusammen
                ErzeugeBedienringFensterListe();

                // The list has to be built before this switch, because every branch looks up
                // pictures in m_FensterListe.
                switch (m_Aktion)
                {
                    case BedienringAktion.oeffneErstesBild:
                        // Only the restart path can divert to login; when login is required, the
                        // login command is queued and no ring picture is opened.
                        if (isAnmeldungErforderlich())
                        {
                            CommandProzessor.Instance.addCommand(new OpenAnmeldungsCommand());
                        }
                        else
                        {
                            // Configured restart picture if it is in the ring, otherwise the first
                            // ring entry, or _letztesBild when the ring is empty.
                            TBedienBildReset zuoeffnetesBild = SucheErstesZuOeffnentesBild();

                            //öffne Fenster
                            oeffneFenster(zuoeffnetesBild);
                        }
                        break;

                    // Steps one position around the ring, starting from the picture given to the
                    // two-argument constructor.
                    case BedienringAktion.oeffneNaechstesBild:
                        //Ermittle das nächste Fenster im Bedienring
                        TBedienBildReset zuoeffnendesBild = SucheNaechstestBedienringFensterinListe(m_letzterFensterTyp);

                        // öffne das Fenster
                        oeffneFenster(zuoeffnendesBild);
                        break;

                    // HomeButtonEinstellung.iWert is cast straight to TBedienHomeButton; values
                    // outside that enum reach the default case of ConvertHomeButtonToBildReset.
                    case BedienringAktion.HomeButton:
                        //hole Home-Button-Einstellungen
                        TBedienHomeButton homeButtonEinstellung = (TBedienHomeButton)m_bedienringViewModel.Model.HomeButtonEinstellung.iWert;
                        TBedienBildReset zuoeffnendesBild2 = TBedienBildReset._letztesBild;

                        //suche das Fenster im Bedienring
                        zuoeffnendesBild2 = HomeButtonBildErmitteln(homeButtonEinstellung);

                        // öffne das Fenster
                        oeffneFenster(zuoeffnendesBild2);
                        break;

                    default:
                        // Raised inside a Dispatcher callback, not in the constructor, so the
                        // action value is only validated after loading and polling have finished.
                        throw new NotSupportedException("Unbekannte Aktion");
                }
            }
        }

        /// <summary>
        /// prüft ob eine PW-Abfrage beim start notwendig ist
        /// </summary>
        /// <returns></returns>
        private bool isAnmeldungErforderlich()
        {
            // Order of the decision: PC simulation never needs login; otherwise login is only
            // required when the password prompt is active and isBenutzerBereitsAngemeldet returns
            // false.
            bool anmeldungErforderlich = true;
            if (InitState.PcSimulationAktiv == true)
                anmeldungErforderlich = false;
            else
            {
                if (PasswortabfrageAktiv)
                {
                    if (isBenutzerBereitsAngemeldet())
                        anmeldungErforderlich = false;
                    else
                        anmeldungErforderlich = true;
                }
                else
                {
                    anmeldungErforderlich = false;
                }
            }
            return anmeldungErforderlich;
        }

        /// <summary>
        /// Returns true when the timeout is 0 minutes, or when the DateTime stored in
        /// LastUserActivity.dat is not older than the timeout. Returns false for an empty file, for
        /// content that fails to deserialize as a DateTime, or for an older timestamp. Example with
        /// Timeout 10: a stamp 4 minutes old gives true, so no login is asked; a stamp 15 minutes
        /// old gives false, and the login command is queued.
        /// </summary>
        private bool isBenutzerBereitsAngemeldet()
        {
            bool anMeldungErforderlich = false;

            //NonPersistedIsolatedStorage prüfen, ob die aktuelle Anmeldung noch gilt
            Stream myStream = FileSystemHandler.Instance.readFile("LastUserActivity.dat");
            // An empty stream means no stored activity and yields false.
            if (myStream.Length != 0)
            {
                // Rewinds the stream so the serializer reads from the start, wherever readFile
                // left the position.
                myStream.Position = 0;
                try
                {
                    DateTime aLoginTime = new DateTime();
                    // The file must hold a DataContract-serialized DateTime; only
                    // SerializationException is caught below, so any other exception from reading
                    // reaches the caller.
                    DataContractSerializer MySerializer = new DataContractSerializer(aLoginTime.GetType());
                    aLoginTime = (DateTime)MySerializer.ReadObject(myStream);
                    System.DateTime derzeitigeZeit = System.DateTime.Now;
                    TimeSpan elapsedTime = derzeitigeZeit - aLoginTime;
                    int timeout = m_bedienringViewModel.Model.Timeout.iWert;
                    // Timeout.iWert is taken as minutes (hours, minutes, seconds constructor): a
                    // value of 10 becomes 00:10:00.
                    TimeSpan TimeoutZeit = new TimeSpan(0, timeout, 0);
                    // A 0-minute timeout skips the age comparison and yields true.
                    if (TimeoutZeit == TimeSpan.Zero)
                    {
                        anMeldungErforderlich = true;
                    }
                    else
                    {
                        // The comparison is strict, so an elapsed time exactly equal to the
                        // timeout still yields true.
                        if (elapsedTime > TimeoutZeit)
                        {
                            anMeldungErforderlich = false;
                        }
                        else
                            anMeldungErforderlich = true;
                    }
                }
                catch (SerializationException)
                {
                    // A stored value that does not deserialize is handled like an expired
                    // activity: the result is false.
                    anMeldungErforderlich = false;
                }
            }
            else
                anMeldungErforderlich = false;
            return anMeldungErforderlich;
        }

        /// <summary>
        /// prüft die passwort aktiv variable des reglers
        /// und gibt den passenden wert zurück
        /// </summary>
        public bool PasswortabfrageAktiv
        {
            get
            {
                // iWert is cast to TFktJaNein; only _ja enables the prompt, and any other value,
                // including one outside the enum, counts as disabled.
                TFktJaNein eingestelltesPasswort = (TFktJaNein)m_bedienringViewModel.Model.PasswortAktiv.iWert;
                if (eingestelltesPasswort == TFktJaNein._ja)
                {
                    return true;
                }
                else 
                    return false;
            }
        }



        /// <summary>
        /// erzeugt eine Liste mit Bildern, die im Bedienring angezeigt werden
        /// </summary>
        private void ErzeugeBedienringFensterListe()
        {
            // Each visible picture is appended in this fixed order: _SammelBild, _SammelBild2,
            // _ReglerBild1 to 4, _UebersBild1 and 2, _ProgRegBild, _ProzesBild to _ProzesBild4,
            // _Datenmonitor, _Datenmonitor2. Hidden pictures are skipped, so ring positions depend
            // on visibility, and _letztesBild is never added.
            if (m_bedienringViewModel.ReglerbildUebersichtVisible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._SammelBild);
            }
            if (m_bedienringViewModel.ReglerbildUebersicht2Visible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._SammelBild2);
            }

            if (m_bedienringViewModel.Reglerbild1Visible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._ReglerBild1);
            }
            if (m_bedienringViewModel.Reglerbild2Visible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._ReglerBild2);
            }
            if (m_bedienringViewModel.Reglerbild3Visible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._ReglerBild3);
            }
            if (m_bedienringViewModel.Reglerbild4Visible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._ReglerBild4);
            }

            if (m_bedienringViewModel.Uebersichtsbild1Visible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._UebersBild1);
            }
            if (m_bedienringViewModel.Uebersichtsbild2Visible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._UebersBild2);
            }

            // The Geberbild visibility flag controls the _ProgRegBild entry.
            if (m_bedienringViewModel.GeberbildVisible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._ProgRegBild);
            }

            if (m_bedienringViewModel.Prozessbild1Visible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._ProzesBild);
            }
            if (m_bedienringViewModel.Prozessbild2Visible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._ProzesBild2);
            }
            if (m_bedienringViewModel.Prozessbild3Visible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._ProzesBild3);
            }
            if (m_bedienringViewModel.Prozessbild4Visible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._ProzesBild4);
            }

            if (m_bedienringViewModel.SchreiberbildVisible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._Datenmonitor);
            }
            if (m_bedienringViewModel.Schreiberbild2Visible == Visibility.Visible)
            {
                m_FensterListe.Add(TBedienBildReset._Datenmonitor2);
            }
        }


        /// <summary>
        /// liefert das Bild zurück, an dem der bedienring steht
        /// </summary>
        private TBedienBildReset SucheErstesZuOeffnentesBild()
        {
            // AnzeigeNachNeustart.iWert is cast to TBedienBildReset; the value _letztesBild is
            // replaced by whatever LetztesBildVorResetHandler returns.
            TBedienBildReset zuoeffnetesBild = (TBedienBildReset)m_bedienringViewModel.Model.AnzeigeNachNeustart.iWert;
            TBedienBildReset letztesBildVorReset = LetztesBildVorResetHandler.leseLetztesBildVorReset();

            if (zuoeffnetesBild == TBedienBildReset._letztesBild)
            {
                zuoeffnetesBild = letztesBildVorReset;
            }
            // The configured picture is used only if it is in the ring. Example: the setting is
            // _letztesBild, the stored picture is _ProzesBild2, and the list is [_SammelBild,
            // _ReglerBild1]; there is no match, so _SammelBild, the first entry, is returned.
            for (int i = 0; i < m_FensterListe.Count; i++)
            {
                if (zuoeffnetesBild == m_FensterListe[i])
                {
                    return zuoeffnetesBild;
                }
            }

            //falls keine Übereinstimmung gefunden wurde, dann ...
            if (m_FensterListe.Count > 0)
            {
                //erstes Fenster öffnen
                Logger.Info("Öffne erstes Fenster in Bedienring");
                return m_FensterListe[0];
            }
            else
            {
                //Reset aufgerufen ohne Bedienring-Bilder
                Logger.Info("kein Bild im Bedienring");
                // Here _letztesBild means there is nothing to show; oeffneFenster turns it into
                // the BedienungGesperrt view.
                return TBedienBildReset._letztesBild;
            }
        }

        /// <summary>
        /// liefert das nächste Fenster zurück
        /// </summary>
        /// <param name="letzterFensterTyp"></param>
        /// <returns></returns>
        private TBedienBildReset SucheNaechstestBedienringFensterinListe(TBedienBildReset letzterFensterTyp)
        {
            // Cyclic successor lookup. With the list [_ReglerBild1, _ProzesBild, _Datenmonitor],
            // _ProzesBild gives _Datenmonitor, and _Datenmonitor wraps to _ReglerBild1. A picture
            // not in the list, or any picture with an empty list, is returned unchanged and opened
            // again. A single-entry list maps that entry to itself.
            TBedienBildReset zuOeffnendesFenster = letzterFensterTyp;
            for (int i = 0; i < m_FensterListe.Count; i++)
            {
                if (zuOeffnendesFenster == m_FensterListe[i])
                {
                    if (i + 1 < m_FensterListe.Count)
                    {
                        zuOeffnendesFenster = m_FensterListe[i + 1];
                    }
                    else
                    {
                        zuOeffnendesFenster = m_FensterListe[0];
                    }
                    break;
                }
            }
            return zuOeffnendesFenster;
        }

        /// <summary>
        /// liefert das Bild zurück, welches im Homebutton eingestellt ist
        /// wenn das Bild nicht im Bedienring eingestellt ist, wird das Bild zurück gegeben an dem der User gerade ist
        /// </summary>
        /// <param name="eingestelltesBild"></param>
        /// <returns></returns>
        private TBedienBildReset HomeButtonBildErmitteln(TBedienHomeButton eingestelltesBild)
        {
            // _abgeschaltet converts to _letztesBild, which is never in the ring list, so a
            // switched-off home button always falls back to m_letzterFensterTyp below.
            TBedienBildReset homeButtonBild = ConvertHomeButtonToBildReset( eingestelltesBild);

            bool homeButtonBildInBedienringEnthalten = false;
            for (int j = 0; j < m_FensterListe.Count; j++)
            {
                if (homeButtonBild == m_FensterListe[j])
                {
                    homeButtonBildInBedienringEnthalten = true;
                    break;
                }
            }

            if (homeButtonBildInBedienringEnthalten == false)
            {
                Logger.Error("Eingestelltes Bild des Homebuttons nicht im Bedienring");
                // Falls back to the picture passed to the two-argument constructor; with the other
                // constructors this is the enum's default value.
                homeButtonBild = m_letzterFensterTyp;
            }
            return homeButtonBild;

        }

        /// <summary>
        /// öffnet das Fenster mit dem gewünschtes Index
        /// </summary>
        /// <param name="zuoeffnetesBild"></param>
        private static void oeffneFenster(TBedienBildReset zuoeffnetesBild)
        {
            // Maps each ring picture to its open command. The integer argument is the zero-based
            // index within that picture kind, e.g. _ReglerBild3 gives OpenReglerViewCommand(2).
            // _letztesBild and any unlisted value both open the BedienungGesperrt view; only the
            // unlisted case is also logged as fatal.
            switch (zuoeffnetesBild)
            {
                case TBedienBildReset._SammelBild:
                    CommandProzessor.Instance.addCommand(new OpenReglerUebersichtsViewCommand(0));
                    break;
                case TBedienBildReset._SammelBild2:
                    CommandProzessor.Instance.addCommand(new OpenReglerUebersichtsViewCommand(1));
                    break;
                case TBedienBildReset._ReglerBild1:
                    CommandProzessor.Instance.addCommand(new OpenReglerViewCommand(0));
                    break;
                case TBedienBildReset._ReglerBild2:
                    CommandProzessor.Instance.addCommand(new OpenReglerViewCommand(1));
                    break;
                case TBedienBildReset._ReglerBild3:
                    CommandProzessor.Instance.addCommand(new OpenReglerViewCommand(2));
                    break;
                case TBedienBildReset._ReglerBild4:
                    CommandProzessor.Instance.addCommand(new OpenReglerViewCommand(3));
                    break;

                case TBedienBildReset._UebersBild1:
                    CommandProzessor.Instance.addCommand(new OpenUebersichtsBildViewCommand(0));
                    break;
                case TBedienBildReset._UebersBild2:
                    CommandProzessor.Instance.addCommand(new OpenUebersichtsBildViewCommand(1));
                    break;

                case TBedienBildReset._ProgRegBild:
                    CommandProzessor.Instance.addCommand(new OpenGeberViewCommand());
                    break;

                case TBedienBildReset._Datenmonitor:
                    CommandProzessor.Instance.addCommand(new OpenSchreiberbildViewCommand(0));
                    break;
                case TBedienBildReset._Datenmonitor2:
                    CommandProzessor.Instance.addCommand(new OpenSchreiberbildViewCommand(1));
                    break;

                case TBedienBildReset._ProzesBild:
                    CommandProzessor.Instance.addCommand(new OpenProzessbildViewCommand(0));
                    break;
                case TBedienBildReset._ProzesBild2:
                    CommandProzessor.Instance.addCommand(new OpenProzessbildViewCommand(1));
                    break;
                case TBedienBildReset._ProzesBild3:
                    CommandProzessor.Instance.addCommand(new OpenProzessbildViewCommand(2));
                    break;
                case TBedienBildReset._ProzesBild4:
                    CommandProzessor.Instance.addCommand(new OpenProzessbildViewCommand(3));
                    break;
                case TBedienBildReset._letztesBild:
                    CommandProzessor.Instance.addCommand(new OpenBedienungGesperrtViewCommand());
                    break;

                default:
                    Logger.Fatal("Unbekanntes Bild im Bedienung");
                    CommandProzessor.Instance.addCommand(new OpenBedienungGesperrtViewCommand());
                    break;
            }
        }

        /// <summary>
        /// konvertiert die Home-Button-Enumeration wieder in die BedienbildReset-Enumeration
        /// </summary>
        /// <param name="bild2Convert"></param>
        /// <returns></returns>
        private static TBedienBildReset ConvertHomeButtonToBildReset(TBedienHomeButton bild2Convert)
        {
            TBedienBildReset homeButtonBild = TBedienBildReset._letztesBild;
            // One case per home-button choice, each mapped onto the matching TBedienBildReset
            // picture; _abgeschaltet and any unknown value both give _letztesBild, and only the
            // unknown one is logged as fatal.
            switch (bild2Convert)
            {
                case TBedienHomeButton._abgeschaltet:
                    homeButtonBild = TBedienBildReset._letztesBild;
                    break;

                case TBedienHomeButton._Programmregler:
                    homeButtonBild = TBedienBildReset._ProgRegBild;
                    break;

                case TBedienHomeButton._Prozess_Bild:
                    homeButtonBild = TBedienBildReset._ProzesBild;
                    break;

                case TBedienHomeButton._Prozess_Bild2:
                    homeButtonBild = TBedienBildReset._ProzesBild2;
                    break;

                case TBedienHomeButton._Prozess_Bild3:
                    homeButtonBild = TBedienBildReset._ProzesBild3;
                    break;

                case TBedienHomeButton._Prozess_Bild4:
                    homeButtonBild = TBedienBildReset._ProzesBild4;
                    break;

                case TBedienHomeButton._Reglerbild_1:
                    homeButtonBild = TBedienBildReset._ReglerBild1;
                    break;

                case TBedienHomeButton._Reglerbild_2:
                    homeButtonBild = TBedienBildReset._ReglerBild2;
                    break;

                case TBedienHomeButton._Reglerbild_3:
                    homeButtonBild = TBedienBildReset._ReglerBild3;
                    break;

                case TBedienHomeButton._Reglerbild_4:
                    homeButtonBild = TBedienBildReset._ReglerBild4;
                    break;

                case TBedienHomeButton._ReglerUebersicht:
                    homeButtonBild = TBedienBildReset._SammelBild;
                    break;

                case TBedienHomeButton._ReglerUebersicht2:
                    homeButtonBild = TBedienBildReset._SammelBild2;
                    break;

                case TBedienHomeButton._Schreiber_Bildr:
                    homeButtonBild = TBedienBildReset._Datenmonitor;
                    break;

                case TBedienHomeButton._Schreiber_Bild2:
                    homeButtonBild = TBedienBildReset._Datenmonitor2;
                    break;

                case TBedienHomeButton._Uebersichtsbild_1:
                    homeButtonBild = TBedienBildReset._UebersBild1;
                    break;

                case TBedienHomeButton._Uebersichtsbild_2:
                    homeButtonBild = TBedienBildReset._UebersBild2;
                    break;

                default:
                    Logger.Fatal("Unbekanntes Bild");
                    homeButtonBild = TBedienBildReset._letztesBild;
                    break;
            }
            return homeButtonBild;

        }

    }
}
