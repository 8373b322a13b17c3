/*
 * Shows one process screen as a WPF user control. The BildIndex dependency property passes its
 * value to the view model held in the control's resources. A one-way binding copies the view
 * model's bXMLGeladen into XMLGeladen, and when that turns true the view calls StartProzessbild
 * with the view model's index. StartProzessbild adds the drawing canvas and, if the screen is
 * active, builds up to 50 display objects in AddObjects and starts a timer whose ticks call
 * Refresh on each of them. Loaded and Unloaded restart and stop that timer, and FensterTyp maps
 * the index to a screen-reset value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Renvenia.ViewModel;
using Renvenia.ProzessbildObjekte;
using System.Windows.Data;
using System.Windows;
using System.Windows.Media;
using Renvenia.RenveniaGrafikBibliothek;
using Renvenia.RenveniaBasics;
using Extern;
using Extern.Zugriffsfunktionen;
using Extern.RenveniaDiconTouchKonfigSystemIO;

namespace Renvenia.View
{
    public partial class ProzessbildView : UserControl, IFensterTyp
    {
        #region Felder

        /// <summary>
        /// Set from the argument of StartProzessbild before the active check, so it holds the
        /// requested number even when nothing is built.
        /// </summary>
        private int m_ProzessbildNr = 0;
        /// <summary>
        /// Created once per view and added to ProzessbildInhalt in StartProzessbild; AddObjects
        /// gives it its clip, background and all child graphics.
        /// </summary>
        private Canvas m_ProzessbildCanvas = new Canvas();
        /// <summary>
        /// Filled by AddObjects in slot order and read by DataRefresh on every timer tick.
        /// </summary>
        private List<IProzessbildObjekt> m_ObjektListe = new List<IProzessbildObjekt>();
        /// <summary>
        /// Stays null until StartProzessbild finds an active screen, which is why the Loaded and
        /// Unloaded handlers test it before use.
        /// </summary>
        private RenveniaTimerObjekt m_RefreshTimer;
        /// <summary>
        /// Source of all screen settings and per-slot object data that AddObjects reads; each
        /// created object also receives this instance.
        /// </summary>
        private RenveniaProzessbildObjekt m_Prozessbild = null;

        #endregion

        #region Dependency Properties

        /// <summary>
        /// Defaults to 0; its change callback passes every new value on to the view model, which is
        /// where StartProzessbild later reads the index from.
        /// </summary>
        public static readonly DependencyProperty BildIndexProperty =
            DependencyProperty.Register("BildIndex", typeof(int), typeof(ProzessbildView), new PropertyMetadata(0, BildIndexChanged));

        /// <summary>
        /// Target of the one-way binding set up in the constructor; it starts at false, so the
        /// callback starts the screen only when the source reports true.
        /// </summary>
        public static readonly DependencyProperty XMLGeladenProperty =
            DependencyProperty.Register("XMLGeladen", typeof(bool), typeof(ProzessbildView), new PropertyMetadata(false, XMLGeladenChanged));

        #endregion

        #region Konstruktion

        /// <summary>
        /// Initialisiert eine neue Instanz der ProzessbildView-Klasse
        /// </summary>
        public ProzessbildView()
        {
            // Must run before the resource lookup below, because the view model instance is
            // declared in the control's resources.
            this.InitializeComponent();

            // Binding für die Abfrage von bXMLGeladen vom ProzessbildViewModel
            Binding pBinding = new Binding("bXMLGeladen");
            ProzessbildViewModel pViewModel = (this.Resources["ProzessbildViewModelDataSource"] as ProzessbildViewModel);
            pBinding.Source = pViewModel;
            pBinding.Mode = BindingMode.OneWay;
            // Once the binding is attached, a source that already reports true changes the value
            // from its default and fires XMLGeladenChanged.
            BindingOperations.SetBinding(this, XMLGeladenProperty, pBinding);

            // The refresh timer runs only while the view is on the page: a closed screen stops it.
            Loaded += delegate { if (m_RefreshTimer != null) m_RefreshTimer.RestartTimer(); };
            // A Loaded event before StartProzessbild finds no timer and does nothing; the first
            // start comes from StartProzessbild itself.
            Unloaded += delegate { if (m_RefreshTimer != null) m_RefreshTimer.StoppTimer(); };
        }

        #endregion

        #region interface IFensterTyp

        /// <summary>
        /// Maps BildIndex 0 to 3 onto the four process screen reset values; for example, index 2
        /// gives _ProzesBild3, and any index below 0 or above 3 throws NotSupportedException.
        /// </summary>
        public SystemIO.TBedienBildReset FensterTyp
        {
            get
            {
                if (BildIndex == 0)
                {
                    return SystemIO.TBedienBildReset._ProzesBild;
                }
                else
                    if (BildIndex == 1)
                    {
                        return SystemIO.TBedienBildReset._ProzesBild2;
                    }
                    else
                        if (BildIndex == 2)
                        {
                            return SystemIO.TBedienBildReset._ProzesBild3;
                        }
                        else
                            if (BildIndex == 3)
                            {
                                return SystemIO.TBedienBildReset._ProzesBild4;
                            }
                            else
                            {
                                throw new NotSupportedException("Unbekannter Reglerindex");
                            }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Der Prozessbildindex. Der Default-Wert ist 0
        /// </summary>
        public int BildIndex
        {
            get
            {
                return (int)GetValue(BildIndexProperty);
            }
            set
            {
                SetValue(BildIndexProperty, value);
            }
        }

        /// <summary>
        /// Der Änderungsevent für die BildIndexProperty. Setzt die Bildnummer auf der ProzessbildViewModel-Instanz.
        /// </summary>
        private static void BildIndexChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // The callback is registered only on ProzessbildView, so the cast matches the sender
            // type.
            ProzessbildView pView = (sender as ProzessbildView);
            int iNewvalue = (int)e.NewValue;
            // Same resource key as in the constructor; if the lookup yields no view model, the new
            // index is not passed on.
            ProzessbildViewModel pViewModel = (pView.Resources["ProzessbildViewModelDataSource"] as ProzessbildViewModel);
            if (pViewModel != null)
            {
                // XMLGeladenChanged reads the index back from here, not from the view, so this
                // write decides which screen is started.
                pViewModel.BildIndex = iNewvalue;
            }
        }

        /// <summary>
        /// Gibt an, ob das Prozessbildsystem die XML-Datei geladen hat.
        /// </summary>
        public bool XMLGeladen
        {
            get
            {
                return (bool)GetValue(XMLGeladenProperty);
            }
            set
            {
                SetValue(XMLGeladenProperty, value);
            }
        }

        /// <summary>
        /// Der Änderungsevent für die XMLGeladenProperty. Startet das Prozessbild, über das vom ViewModel übergebene Prozessbild.
        /// </summary>
        private static void XMLGeladenChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ProzessbildView pView = (sender as ProzessbildView);
            ProzessbildViewModel pViewModel = (pView.Resources["ProzessbildViewModelDataSource"] as ProzessbildViewModel);
            // Only a change to true does anything; a later change back to false leaves the built
            // objects and the running timer in place.
            bool bNewvalue = (bool)e.NewValue;
            if (bNewvalue)
            {
                // XML-Datei ist geladen
                pView.StartProzessbild(pViewModel.BildIndex);
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Das Prozessbild angezeigen. Die Methode wird über das ViewModel aufgerufen.
        /// </summary>
        /// <param name="ProzessBildnummer">Die Nummer des anzuzeigenden Prozessbildes</param>
        public void StartProzessbild(int ProzessBildnummer)
        {
            // Stored even if the screen turns out to be inactive below.
            m_ProzessbildNr = ProzessBildnummer;

            // The canvas is added before the active check, so an inactive screen still shows an
            // empty canvas with no background or objects.
            ProzessbildInhalt.Children.Add(m_ProzessbildCanvas);

            // Only active screens get a process image object, display objects and a refresh timer.
            if (HandleProzessbild.GetProzessbildAktiv(ProzessBildnummer))
            {
                m_Prozessbild = new RenveniaProzessbildObjekt(m_ProzessbildNr);
                // Objects are built before the timer starts, so the first tick already finds the
                // full list.
                AddObjects();

                m_RefreshTimer = new RenveniaTimerObjekt();
                m_RefreshTimer.TimerTick += new EventHandler(DataRefresh);
                // Each tick raises TimerTick, which runs DataRefresh at the shared process screen
                // refresh rate.
                m_RefreshTimer.StartTimer(RenveniaTimerObjekt.BilderRefreshRate, true);
            }
        }

        /// <summary>
        /// Sizes the canvas clip from the container, sets the background colour and optional
        /// background bitmap, and then creates one display object per existing slot before adding
        /// their graphics in two passes.
        /// </summary>
        private void AddObjects()
        {
            // The file can arrive before the first layout pass, so layout is brought up to date
            // first. Only a view no longer on the page still reads zero; then nothing is built.
            ProzessbildInhalt.UpdateLayout();
            double height = ProzessbildInhalt.ActualHeight;
            double width = ProzessbildInhalt.ActualWidth;

            // Damit die Objekte nicht über den Rahmen herausstehen, der Canvas, der sich auf dem Grid befindet, wird ein Clip zugewiesen.
            if (height != 0 && width != 0)
            {
                RectangleGeometry rect = new RectangleGeometry();
                // Trims 2 pixels on the left and right and 2 at the bottom; for example, an 800 x
                // 600 area gives a clip from (2,0) sized 796 x 598.
                rect.Rect = new System.Windows.Rect(2, 0, width - 4, height - 2);
                m_ProzessbildCanvas.Clip = rect;


                // Objekte aufbauen
                int ClearColor = m_Prozessbild.ProzessbildBackgroundColor;
                // The colour value comes from the process image object and is turned into a brush
                // for the canvas background.
                m_ProzessbildCanvas.Background = new RenveniaColorValue(ClearColor).ColorBrush;

                // The background bitmap is added to the canvas before any slot object, so it sits
                // below all of them.
                if (m_Prozessbild.ProzessbildHintergrundBildSichtbar)
                {
                    int backgroundBmpNr = m_Prozessbild.ProzessbildBackgroundBildIndex;
                    RenveniaBitmapElement backgroundBmp = new RenveniaBitmapElement();
                    backgroundBmp.BildQuelle(RenveniaProzessbildObjektIcon.GetBitmapUri(backgroundBmpNr));
                    if (m_Prozessbild.ProzessbildHintergrundBildZentriert)
                    {
                        Grid backgroundGrid = new Grid();
                        // The grid is 200 pixels larger than the area in each direction; placed at
                        // -100, it is centred on the canvas. For example, a width of 800 gives a
                        // grid from -100 to 900 with its centre at 400.
                        backgroundGrid.Width = width + 200;
                        backgroundGrid.Height = height + 200;
                        backgroundGrid.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                        backgroundGrid.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                        backgroundGrid.Children.Add(backgroundBmp);
                        Canvas.SetLeft(backgroundGrid, -100);
                        // The top offset is one pixel more than the left one, so the centred
                        // picture sits one pixel higher than exact centre.
                        Canvas.SetTop(backgroundGrid, -101);
                        m_ProzessbildCanvas.Children.Add(backgroundGrid);
                    }
                    else
                    {
                        // The extra 2 pixels match the left inset of the clip, so position X 0
                        // lands at the clip's left edge.
                        double backgroundBmpLeft = m_Prozessbild.ProzessbildHintergrundBildPositionX+2;
                        double backgroundBmpTop = m_Prozessbild.ProzessbildHintergrundBildPositionY;
                        Canvas.SetLeft(backgroundBmp, backgroundBmpLeft);
                        Canvas.SetTop(backgroundBmp, backgroundBmpTop);
                        m_ProzessbildCanvas.Children.Add(backgroundBmp);
                    }
                }
                // Slots 0 to 49 are checked in order, and empty slots are skipped. A slot with an
                // unhandled kind throws, which stops the build and leaves the list filled only up
                // to that slot.
                for (int i = 0; i < 50; i++)
                {
                    if (m_Prozessbild.ObjektExistiert(i))
                    {
                        IProzessbildObjekt pNeuesObjekt = null;
                        switch (m_Prozessbild.ObjektArt(i))
                        {
                            case SystemIO.TObjektArt.OBJEKT_ART_ICON:
                                pNeuesObjekt = new RenveniaProzessbildObjektIcon(m_Prozessbild, i);
                                break;

                            case SystemIO.TObjektArt.OBJEKT_ART_ANALOGSIGNAL:
                                pNeuesObjekt = new RenveniaProzessbildObjektAnalog(m_Prozessbild, i);
                                break;

                            case SystemIO.TObjektArt.OBJEKT_ART_BINAERSIGNAL:
                                pNeuesObjekt = new RenveniaProzessbildObjektBinaersignal(m_Prozessbild, i);
                                break;

                            case SystemIO.TObjektArt.OBJEKT_ART_TEXT:
                                pNeuesObjekt = new RenveniaProzessbildObjektText(m_Prozessbild, i);
                                break;

                            case SystemIO.TObjektArt.OBJEKT_ART_RAHMEN:
                                pNeuesObjekt = new RenveniaProzessbildObjektRahmen(m_Prozessbild, i);
                                break;

                            case SystemIO.TObjektArt.OBJEKT_ART_RECHTECK:
                                pNeuesObjekt = new RenveniaProzessbildObjektRechteck(m_Prozessbild, i);
                                break;

                            case SystemIO.TObjektArt.OBJEKT_ART_BARGRAPH:
                                // Alarm markings are used only for vertical bargraphs; a
                                // horizontal bargraph always gets the plain bargraph object,
                                // whatever its alarm setting.
                                if (m_Prozessbild.Orientierung(i) == SystemIO.TObjektTyp.OBJEKTTYP_VERTIKAL)
                                {
                                    if (m_Prozessbild.BargraphMitAlarmmarkierungen(i))
                                    {
                                        pNeuesObjekt = new RenveniaProzessbildObjektBargraphAlarmgrenzen(m_Prozessbild, i);
                                    }
                                    else
                                    {
                                        pNeuesObjekt = new RenveniaProzessbildObjektBargraph(m_Prozessbild, i);
                                    }
                                }
                                else
                                {
                                    pNeuesObjekt = new RenveniaProzessbildObjektBargraph(m_Prozessbild, i);
                                }
                                break;

                            case SystemIO.TObjektArt.OBJEKT_ART_UNIVERSELLE_ANZEIGE:
                                pNeuesObjekt = new RenveniaProzessbildObjektUniversalanzeige(m_Prozessbild, i);
                                break;

                            //EingabeObjekte
                            case SystemIO.TObjektArt.OBJEKT_ART_INTEGERSIGNAL:
                                pNeuesObjekt = new RenveniaProzessbildObjektInteger(m_Prozessbild, i);
                                break;

                            case SystemIO.TObjektArt.OBJEKT_ART_ZEIT:
                                pNeuesObjekt = new RenveniaProzessbildObjektTime(m_Prozessbild, i);
                                break;

                            case SystemIO.TObjektArt.OBJEKT_ART_FLOATEINGABE:
                                pNeuesObjekt = new RenveniaProzessbildObjektAnalog(m_Prozessbild, i);
                                break;

                            case SystemIO.TObjektArt.OBJEKT_ART_TEXTEINGABE:
                                pNeuesObjekt = new RenveniaProzessbildObjektText(m_Prozessbild, i);
                                break;

                            case SystemIO.TObjektArt.OBJEKT_ART_ZEITEINGABE:
                                pNeuesObjekt = new RenveniaProzessbildObjektTime(m_Prozessbild, i);
                                break;

                            case SystemIO.TObjektArt.OBJEKT_ART_BINAEREINGABE:
                                // A binary input in text display mode is drawn like a binary
                                // signal; every other display mode uses the icon object.
                                if (m_Prozessbild.AnzeigeModus(i) == SystemIO.T_AnzeigeModus.ANZEIGEMODUS_TEXT)
                                {
                                    pNeuesObjekt = new RenveniaProzessbildObjektBinaersignal(m_Prozessbild, i);
                                }
                                else
                                {
                                    pNeuesObjekt = new RenveniaProzessbildObjektIcon(m_Prozessbild, i);
                                }
                                break;

                            case SystemIO.TObjektArt.OBJEKT_ART_TASTER:
                                // A slot icon value of 0 or more selects the button variant that
                                // has an icon; a negative value gives the plain button.
                                if (m_Prozessbild.IntegerwertIconTaster(i) >= 0)
                                {
                                    pNeuesObjekt = new RenveniaProzessbildObjektTasterWithIcon(m_Prozessbild, i);
                                }
                                else
                                {
                                    pNeuesObjekt = new RenveniaProzessbildObjektTaster(m_Prozessbild, i);
                                }
                                break;
                            case SystemIO.TObjektArt.OBJEKT_ART_FENSTER_WECHSEL:
                                // Window-change buttons use the same icon-value rule and the same
                                // two button classes as ordinary buttons.
                                if (m_Prozessbild.IntegerwertIconTaster(i) >= 0)
                                {
                                    pNeuesObjekt = new RenveniaProzessbildObjektTasterWithIcon(m_Prozessbild, i);
                                }
                                else
                                {
                                    pNeuesObjekt = new RenveniaProzessbildObjektTaster(m_Prozessbild, i);
                                }
                                break;


                            case SystemIO.TObjektArt.OBJEKT_ART_PROGRAM_CHOICE:
                                // With an icon value of 0 or more a program-selection object is
                                // created; otherwise it falls back to the plain button object.
                                if (m_Prozessbild.IntegerwertIconTaster(i) >= 0)
                                {
                                    pNeuesObjekt = new RenveniaProzessbildObjektProgrammSelection(m_Prozessbild, i);
                                }
                                else
                                {
                                    pNeuesObjekt = new RenveniaProzessbildObjektTaster(m_Prozessbild, i);
                                }
                                break;

                            default:
                                throw new NotSupportedException("Ein unbekanntes Prozessbildobjekt wurde nicht behandelt!");
                        }
                        if (pNeuesObjekt != null)
                        {
                            m_ObjektListe.Add(pNeuesObjekt);
                        }
                    }
                }

                // Children added later are drawn on top, so frames and rectangles are added first
                // to sit behind all other objects but above the background bitmap.
                foreach (IProzessbildObjekt prozNeuesObjekt in m_ObjektListe)
                {
                    // The test compares exact runtime types, so a type derived from the frame or
                    // rectangle class would be added in the second pass instead.
                    if (prozNeuesObjekt.GetType() == typeof(RenveniaProzessbildObjektRahmen) ||
                        prozNeuesObjekt.GetType() == typeof(RenveniaProzessbildObjektRechteck))
                    {
                        m_ProzessbildCanvas.Children.Add(prozNeuesObjekt.Graphics);
                    }
                }

                // The second pass adds every remaining object in slot order, so among these a
                // higher slot number draws over a lower one.
                foreach (IProzessbildObjekt prozNeuesObjekt in m_ObjektListe)
                {
                    if (prozNeuesObjekt.GetType() != typeof(RenveniaProzessbildObjektRahmen) &&
                        prozNeuesObjekt.GetType() != typeof(RenveniaProzessbildObjektRechteck))
                    {
                        m_ProzessbildCanvas.Children.Add(prozNeuesObjekt.Graphics);
                    }
                }
            }
        }

        /// <summary>
        /// Ermöglicht dem Timer die Objektliste zu aktualisieren.
        /// </summary>
        private void DataRefresh(object sender, EventArgs e)
        {
            // Each object updates its own graphics from current data; the list does not change
            // after AddObjects, so every tick refreshes the same set of objects.
            foreach (IProzessbildObjekt pProzessbildobjekt in m_ObjektListe)
            {
                pProzessbildobjekt.Refresh();
            }
        }

        #endregion
    }
}
