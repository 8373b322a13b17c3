/*
 * Presents a chart recorder screen with up to four analog traces and three binary traces. The data
 * comes either live from a SchreiberBildModel or, after the history command, from a
 * SchreiberBildHistorieModel read at the row under a movable timeline. Model change events arrive
 * in ModelPropertyChangedRoutedEvent, which turns raw model property names into the names of the
 * derived properties here, such as margins, point collections and colour indexes. The shared field
 * m_Kanalindex holds 0 for the combined view and 1 to 4 for a single channel, and it decides which
 * channel feeds the scale, needle, alarm arrows and header layout. The history model is created
 * only by the HistorieDarstellung setter, and the open and close commands set that flag before
 * they reset the timeline, so history-mode getters find the model in place.
 */
using System;
using System.ComponentModel;
using Renvenia.Model;
using System.Windows;
using System.Windows.Media;
using System.Windows.Resources;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Collections.ObjectModel;
using Renvenia.RenveniaBasics;
using Renvenia.View;
using Renvenia.Historie;
using Renvenia.Command;
using SystemIO = Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;


namespace Renvenia.ViewModel
{
    /// <summary>
    /// The base class supplies OnChanged, the registration helpers for the communication layer and
    /// the overridable ModelPropertyChangedRoutedEvent. Each model held here is registered through
    /// those helpers when it is created, and the live and history models are unregistered before
    /// they are dropped.
    /// </summary>
    public class SchreiberBildViewModel : ViewModelBase
    {
        #region Konstruktor

        #region "Variablen"
        /// <summary> Der Schlitten ist standardmaessig auf der ersten Datenzeile gesetzt </summary>
        private const int TimeLineDefaultZeile = 65;

        /// <summary> Verschiebung der Rasterlinien, im Schreiber alles eine Messwerterecording-Zeile nach unten</summary>
        private const double m_VerschiebungRasterlinien = -14;

        /// <summary> Breite des Analogschreibers im Historie Bild</summary>
        private const double m_AnalogSchreiberBreite = 270;

        /// <summary>
        /// Live model for the picture selected by m_BildIndex, replaced by the BildIndex setter.
        /// Its Ids, display ranges, format values, alarm limits and alarm types are read even in
        /// history mode, so it has to exist in both modes.
        /// </summary>
        private SchreiberBildModel m_Model;
        /// <summary>
        /// Null while the live view is shown. The HistorischeDarstellung setter creates a new
        /// instance every time it is set to true, and destroys and clears it when set to false.
        /// History-mode getters read it only while the flag is true, which is exactly when it is
        /// set.
        /// </summary>
        private SchreiberBildHistorieModel m_HistorieModel;


        /// <summary>
        /// Supplies the colour indexes used for a raised min or max alarm. It is registered with
        /// the communication layer in the constructor and never replaced.
        /// </summary>
        private AlarmFarbenModel m_ModelAlarmFarben;
        /// <summary>
        /// Selected channel: 0 means the combined view, 1 to 4 a single analog channel. Only
        /// OnNextChannelExecuted and AktualisiereKanalIndex change it. The scale, needle, arrow and
        /// header properties switch on it, and any other value makes them fall back to their
        /// defaults.
        /// </summary>
        private int m_Kanalindex = 0;
        /// <summary>
        /// The command objects are built once in the constructor. Each one pairs an execute handler
        /// with a can-execute handler that always returns true; only the zoom command is a separate
        /// ICommand type.
        /// </summary>
        private ActionCommand m_NextChannelCommand;
        private ActionCommand m_HistoryOeffnenCommand;
        private ActionCommand m_HistorySchließenCommand;
        private ICommand m_ZoomMenueCommand;
        private ActionCommand m_HistoryHochCommand;
        private ActionCommand m_HistoryRunterCommand;

        /// <summary>
        /// Die Breite, die der Analogschreiber im Schreiberbild einnimmt
        /// </summary>
        private readonly Double m_BreiteRegistrierungSkala = new Ressorcen.RegistrierungSkala().Width;

        /// <summary>
        /// Timeline row shown by the cursor in history mode. It starts at the default row and is
        /// reset to it both when history is opened and when it is closed, so a reopened history
        /// always starts at the same row.
        /// </summary>
        private int m_TimelineZeilenNummer = TimeLineDefaultZeile;

        private bool m_MehrAlsEinKanalAktiv = false;

        #endregion

        /// <summary>
        /// Field initialisers run before this body, so the first live model is built for picture
        /// index 0. Both models are registered with the communication layer before any command
        /// exists.
        /// </summary>
        public SchreiberBildViewModel()
        {
            // das Model der aktuellen Ansicht
            m_Model = new SchreiberBildModel(RenveniaDiconModultabelle.ModulAdresseDicon, m_BildIndex);
            // und das Model der möglichen Alarmfarben.
            m_ModelAlarmFarben = new AlarmFarbenModel(RenveniaDiconModultabelle.ModulAdresseDicon);

            // Models müssen der Kommunikation bekannt sein
            AddModelToKommunikation(m_Model);
            AddModelToKommunikation(m_ModelAlarmFarben);

            // Each ActionCommand receives an execute and a can-execute delegate. The can-execute
            // delegates here always allow execution, so any guarding happens inside the execute
            // handlers, as the history scroll handlers show.
            m_NextChannelCommand = new ActionCommand(this.OnNextChannelExecuted, this.OnNextChannelCanExecute);
            m_HistoryOeffnenCommand = new ActionCommand(this.HistoryOeffnenExecuted, this.HistoryOeffnenCanExecute);
            m_HistorySchließenCommand = new ActionCommand(this.HistorySchließenExecuted, this.HistorySchließenCanExecute);
            // The zoom menu command is its own type and holds no reference to this view model. The
            // zoom itself reaches the history model through setZoomLevel.
            m_ZoomMenueCommand = new OpenZoomMenuCommand();
            m_HistoryHochCommand = new ActionCommand(this.HistoryHochExecuted, this.HistoryHochCanExecute);
            m_HistoryRunterCommand = new ActionCommand(this.HistoryRunterExecuted, this.HistoryRunterCanExecute);

        }



        #endregion

        #region Routing Properties
        /// <summary>
        /// Turns model change notifications into notifications for the derived properties. In
        /// history mode the property name is ignored: any change from a history model re-signals
        /// the whole picture, while changes from the live or alarm colour model produce no
        /// notification at all. In live mode only the names listed in the switch are handled, and
        /// any other name is ignored.
        /// </summary>
        protected override void ModelPropertyChangedRoutedEvent(object sender, PropertyChangedEventArgs e)
        {
            if (this.HistorischeDarstellung)
            {
                // The sender is checked by type, so any SchreiberBildHistorieModel instance
                // qualifies, not only the one currently held in m_HistorieModel.
                if (sender is SchreiberBildHistorieModel)
                {
                    this.OnChangedAllElements();
                }

            }
            else // Live Schreiberbild
            {

                // Each raw model property maps to the derived property that is actually read:
                // raster Y coordinates to margins, timestamps to strings, traces to point
                // collections. The derived getters recompute from the model on each read, so only
                // the name needs signalling.
                switch (e.PropertyName)
                {
                    // What is exposed is a Thickness, not the raw Y coordinate, so the margin
                    // property is the one that must be re-read when the coordinate moves.
                    case "YKoordinateRasterLinie1":
                        OnChanged("YKoordinateRasterLinie1Margin");
                        break;

                    case "YKoordinateRasterLinie2":
                        OnChanged("YKoordinateRasterLinie2Margin");
                        break;

                    case "YKoordinateRasterLinie3":
                        OnChanged("YKoordinateRasterLinie3Margin");
                        break;

                    // The timestamp label is exposed as a string property, so the change is passed
                    // on under that name.
                    case "ZeitstempelRasterLinie1":
                        OnChanged("ZeitstempelRasterLinie1String");
                        break;

                    case "ZeitstempelRasterLinie2":
                        OnChanged("ZeitstempelRasterLinie2String");
                        break;

                    case "ZeitstempelRasterLinie3":
                        OnChanged("ZeitstempelRasterLinie3String");
                        break;

                    // A trace change is forwarded to its point collection, whose getter rebuilds
                    // the points from the model's current trace line on every read.
                    case "AnalogSpur1":
                        OnChanged("AnalogSpur1PointCollection");
                        break;

                    case "AnalogSpur2":
                        OnChanged("AnalogSpur2PointCollection");
                        break;

                    case "AnalogSpur3":
                        OnChanged("AnalogSpur3PointCollection");
                        break;

                    case "AnalogSpur4":
                        OnChanged("AnalogSpur4PointCollection");
                        break;

                    // Binary traces follow the same pattern as the analog ones, with three tracks
                    // instead of four.
                    case "BinaerSpur1":
                        OnChanged("BinaerSpur1PointCollection");
                        break;

                    case "BinaerSpur2":
                        OnChanged("BinaerSpur2PointCollection");
                        break;

                    case "BinaerSpur3":
                        OnChanged("BinaerSpur3PointCollection");
                        break;

                    // OnChangedKopfzeile runs first, so the header layout, scale, needle and
                    // arrows for the selected channel are re-signalled together with the value. It
                    // may also move m_Kanalindex away from 0 when at most two channels are on.
                    case "Analogwert1":
                        this.OnChangedKopfzeile();
                        OnChanged("Analogwert1");
                        break;

                    case "Analogwert2":
                        this.OnChangedKopfzeile();
                        OnChanged("Analogwert2");
                        break;

                    case "Analogwert3":
                        this.OnChangedKopfzeile();
                        OnChanged("Analogwert3");
                        break;

                    case "Analogwert4":
                        this.OnChangedKopfzeile(); ;
                        OnChanged("Analogwert4");
                        break;

                    // Binary values only affect their own display; no header, colour or scale
                    // property reads them.
                    case "Binaerwert1":
                        OnChanged("Binaerwert1");
                        break;

                    case "Binaerwert2":
                        OnChanged("Binaerwert2");
                        break;

                    case "Binaerwert3":
                        OnChanged("Binaerwert3");
                        break;

                    // In live mode the title is the group name, so a new group name means a new
                    // title.
                    case "GruppenBezeichnung":
                        OnChanged("AnzeigeTitelzeile");
                        break;

                    // Eigenschaften, welche die Alarmpfeile betreffen - ausgelöste Alarme
                    case "AlarmMinAnalogwert1":
                    // A raised or cleared alarm changes the channel colour and, through
                    // FarbenIndexSkalierung, the scale colour. The format value and both arrow
                    // positions are re-signalled with them so the scale is redrawn as a whole.
                    case "AlarmMaxAnalogwert1":
                        {
                            OnChanged("FarbenIndexSkalierung");
                            OnChanged("FarbeAnalogwert1");

                            OnChanged("SkallierrungKommaformat");
                            OnChanged("MinAlarmPfeilPosition");
                            OnChanged("MaxAlarmPfeilPosition");

                            break;
                        }

                    // Same set as for channel 1, with the colour of channel 2.
                    case "AlarmMinAnalogwert2":
                    case "AlarmMaxAnalogwert2":
                        {
                            OnChanged("FarbenIndexSkalierung");
                            OnChanged("FarbeAnalogwert2");

                            OnChanged("SkallierrungKommaformat");
                            OnChanged("MinAlarmPfeilPosition");
                            OnChanged("MaxAlarmPfeilPosition");
                            break;
                        }

                    // Same set as for channel 1, with the colour of channel 3.
                    case "AlarmMinAnalogwert3":
                    case "AlarmMaxAnalogwert3":
                        {
                            OnChanged("FarbenIndexSkalierung");
                            OnChanged("FarbeAnalogwert3");

                            OnChanged("SkallierrungKommaformat");
                            OnChanged("MinAlarmPfeilPosition");
                            OnChanged("MaxAlarmPfeilPosition");
                            break;
                        }

                    // Same set as for channel 1, with the colour of channel 4.
                    case "AlarmMinAnalogwert4":
                    case "AlarmMaxAnalogwert4":
                        {
                            OnChanged("FarbenIndexSkalierung");
                            OnChanged("FarbeAnalogwert4");

                            OnChanged("SkallierrungKommaformat"); 
                            OnChanged("MinAlarmPfeilPosition");
                            OnChanged("MaxAlarmPfeilPosition");
                            break;
                        }

                    // Eigenschaften, welche die die Analogwerte einfärben 
                    case "FarbeAnalogwert1":
                    // A new alarm limit moves an arrow along the scale through
                    // MinAlarmPfeilPosition or MaxAlarmPfeilPosition. A new configured colour only
                    // changes the colour index, but both cases share this notification set.
                    case "MinAlarmGrenzwertAnalogwert1":
                    case "MaxAlarmGrenzwertAnalogwert1":
                        {
                            OnChanged("FarbenIndexSkalierung");
                            OnChanged("FarbeAnalogwert1");
                            // Mit der Änderung der Farbe muss auch der Pfeil wieder an dieselbe Stelle rücken.
                            OnChanged("SkallierrungKommaformat");
                            OnChanged("MinAlarmPfeilPosition");
                            OnChanged("MaxAlarmPfeilPosition");
                            break;
                        }

                    case "FarbeAnalogwert2":
                    case "MinAlarmGrenzwertAnalogwert2":
                    case "MaxAlarmGrenzwertAnalogwert2":
                        {
                            OnChanged("FarbenIndexSkalierung");
                            OnChanged("FarbeAnalogwert2");

                            OnChanged("SkallierrungKommaformat");
                            OnChanged("MinAlarmPfeilPosition");
                            OnChanged("MaxAlarmPfeilPosition");
                            break;
                        }

                    case "FarbeAnalogwert3":
                    case "MinAlarmGrenzwertAnalogwert3":
                    case "MaxAlarmGrenzwertAnalogwert3":
                        {
                            OnChanged("FarbenIndexSkalierung");
                            OnChanged("FarbeAnalogwert3");

                            OnChanged("SkallierrungKommaformat"); 
                            OnChanged("MinAlarmPfeilPosition");
                            OnChanged("MaxAlarmPfeilPosition");
                            break;
                        }

                    case "FarbeAnalogwert4":
                    case "MinAlarmGrenzwertAnalogwert4":
                    case "MaxAlarmGrenzwertAnalogwert4":
                        {
                            OnChanged("FarbenIndexSkalierung");
                            OnChanged("FarbeAnalogwert4");

                            OnChanged("SkallierrungKommaformat");
                            OnChanged("MinAlarmPfeilPosition");
                            OnChanged("MaxAlarmPfeilPosition");
                            break;
                        }

                    // The alarm colours are global, so a change to either one can recolour every
                    // channel that is in alarm, as well as the scale of the chosen channel.
                    case "FarbeMinAlarm":
                    case "FarbeMaxAlarm":
                        {
                            OnChanged("FarbenIndexSkalierung");
                            OnChanged("FarbeAnalogwert1");
                            OnChanged("FarbeAnalogwert2");
                            OnChanged("FarbeAnalogwert3");
                            OnChanged("FarbeAnalogwert4");
                            break;
                        }

                    // die Pfeile werden je nach konfigurierter MinAlarmTyp eingeblendet oder blenden sich aus.
                    case "MinAlarmTypAnalogwert1":
                    // An alarm type change on any channel re-signals the single min arrow
                    // visibility, which then picks its channel by m_Kanalindex.
                    case "MinAlarmTypAnalogwert2":
                    case "MinAlarmTypAnalogwert3":
                    case "MinAlarmTypAnalogwert4":
                        {
                            OnChanged("MinAlarmPfeilSichtbarkeit");
                            break;
                        }

                    // Same for the max arrow: one shared visibility, chosen by m_Kanalindex.
                    case "MaxAlarmTypAnalogwert1":
                    case "MaxAlarmTypAnalogwert2":
                    case "MaxAlarmTypAnalogwert3":
                    case "MaxAlarmTypAnalogwert4":
                        {
                            OnChanged("MaxAlarmPfeilSichtbarkeit");
                            break;
                        }
                }
            }
        }


        /// <summary>
        /// Re-signals every picture-related property after a history model change, because in
        /// history mode the changed property name is never inspected. Header visibilities, alarm
        /// arrows and the scale range are not in this list; they follow from OnChangedKopfzeile and
        /// from the timeline setter.
        /// </summary>
        private void OnChangedAllElements()
        {
            this.OnChanged("YKoordinateRasterLinie1Margin");
            this.OnChanged("YKoordinateRasterLinie2Margin");
            this.OnChanged("YKoordinateRasterLinie3Margin");
            this.OnChanged("ZeitstempelRasterLinie1String");
            this.OnChanged("ZeitstempelRasterLinie2String");
            this.OnChanged("ZeitstempelRasterLinie3String");

            this.OnChanged("AnalogSpur1PointCollection");
            this.OnChanged("AnalogSpur2PointCollection");
            this.OnChanged("AnalogSpur3PointCollection");
            this.OnChanged("AnalogSpur4PointCollection");
            this.OnChanged("BinaerSpur1PointCollection");
            this.OnChanged("BinaerSpur2PointCollection");
            this.OnChanged("BinaerSpur3PointCollection");

            this.OnChanged("Analogwert1");
            this.OnChanged("Analogwert2");
            this.OnChanged("Analogwert3");
            this.OnChanged("Analogwert4");
            this.OnChanged("Binaerwert1");
            this.OnChanged("Binaerwert2");
            this.OnChanged("Binaerwert3");
            this.OnChanged("FarbenIndexSkalierung");
            this.OnChanged("FarbeAnalogwert1");
            this.OnChanged("FarbeAnalogwert2");
            this.OnChanged("FarbeAnalogwert3");
            this.OnChanged("FarbeAnalogwert4");

            // LadefensterSichtbarkeit reads only the history model, so it is signalled here to
            // track that model's state.
            this.OnChanged("LadefensterSichtbarkeit");
            this.OnChanged("AnzeigeTitelzeile");

        }
        #endregion

        #region Model
        /// <summary>
        /// Model des aktuellen Schreiber Bildes
        /// </summary>
        public SchreiberBildModel Model
        {
            get
            {
                return (this.m_Model);
            }
        }

        /// <summary>
        /// Null outside history mode; inside this class only the history commands,
        /// LadefensterSichtbarkeit and setZoomLevel test it before use.
        /// </summary>
        public SchreiberBildHistorieModel HistorieModel
        {
            get { return m_HistorieModel; }
        }

        /// <summary>
        /// Model der Alarmfarben mit folgenden Konstanten:
        /// OK, Unterschreitet den Minimalalarm (min) und Überschreitet den Maximalalarm (max)
        /// Normale Farben der Analogwerte im Schreiber.
        /// </summary>
        public AlarmFarbenModel ModelAlarmFarben
        {
            get
            {
                return m_ModelAlarmFarben;
            }
        }
        #endregion

        #region Schreiber #region Schreiber  


        #region Schreiber YKoordinateDatenzeileCurrent
        /// <summary>
        /// Y Koordinate des ersten Rasters im Schreiber
        /// double.NaN bedeutet, dass die Linie nicht angezeigt wird
        /// </summary>
        public Thickness YKoordinateRasterLinie1Margin
        {
            // A NaN coordinate yields an all-zero margin. Otherwise the coordinate becomes the top
            // margin, shifted by the raster offset of -14: a coordinate of 100 gives a top margin
            // of 86.
            get
            {
                if (Double.IsNaN(m_Model.YKoordinateRasterLinie1.dWert)) return new Thickness(0);
                else return new Thickness(0, this.m_Model.YKoordinateRasterLinie1.dWert + m_VerschiebungRasterlinien, 0, 0);

            }
        }

        /// <summary>
        /// Y Koordinate des zweiten Rasters im Schreiber
        /// double.NaN bedeutet, dass die Linie nicht angezeigt wird
        /// </summary>
        public Thickness YKoordinateRasterLinie2Margin
        {
            // Same rule as the first raster line: NaN gives a zero margin, anything else is
            // shifted by -14.
            get
            {
                if (Double.IsNaN(this.m_Model.YKoordinateRasterLinie2.dWert)) return new Thickness(0);
                else return new Thickness(0, this.m_Model.YKoordinateRasterLinie2.dWert + m_VerschiebungRasterlinien, 0, 0);

            }
        }

        /// <summary>
        /// Y Koordinate des dritten Rasters im Schreiber
        /// double.NaN bedeutet, dass die Linie nicht angezeigt wird
        /// </summary>
        public Thickness YKoordinateRasterLinie3Margin
        {
            // Same rule as the first raster line: NaN gives a zero margin, anything else is
            // shifted by -14.
            get
            {
                if (Double.IsNaN(m_Model.YKoordinateRasterLinie3.dWert)) return new Thickness(0);
                else return new Thickness(0, this.m_Model.YKoordinateRasterLinie3.dWert + m_VerschiebungRasterlinien, 0, 0);
            }
        }

#endregion

        #region Schreiber ZeitstempelRasterLinie

        /// <summary>
        /// In live mode the label comes ready-made as a string from the model. In history mode the
        /// live model's raster Y coordinate serves as a row number into the history data, and the
        /// label is built from that row's timestamp. A hidden line or a row without a timestamp
        /// yields an empty string.
        /// </summary>
        public string ZeitstempelRasterLinie1String
        {
            get
            {
                if (HistorischeDarstellung)
                {
                    if (Double.IsNaN(m_Model.YKoordinateRasterLinie1.dWert)) // nicht sichtbar
                        return "";

                    // The cast truncates the coordinate, so 120.7 looks up row 120.
                    DateTime zeit = HistorieModel.ZeitstempelAnZeilenNummer((int)m_Model.YKoordinateRasterLinie1.dWert);
                    if (zeit == DateTime.MinValue) // kein zugehöriger Zeitstempel
                        return "";

                    // TimeString gives the time only, while the title further down uses the
                    // date-and-time form of the same formatter.
                    RenveniaDiconDatumUhrzeit renveniaZeit = new RenveniaDiconDatumUhrzeit(zeit);

                    return renveniaZeit.TimeString;

                }
                return m_Model.ZeitstempelRasterLinie1.Wert;
            }
        }

        /// <summary>
        /// Same lookup as the first grid label, using the second raster line's coordinate as the
        /// row.
        /// </summary>
        public string ZeitstempelRasterLinie2String
        {
            get
            {
                if (HistorischeDarstellung)
                {
                    if (Double.IsNaN(m_Model.YKoordinateRasterLinie2.dWert)) // nicht sichtbar
                        return "";

                    DateTime zeit = HistorieModel.ZeitstempelAnZeilenNummer((int)m_Model.YKoordinateRasterLinie2.dWert);
                    if (zeit == DateTime.MinValue) // kein zugehöriger Zeitstempel
                        return "";

                    RenveniaDiconDatumUhrzeit renveniaZeit = new RenveniaDiconDatumUhrzeit(zeit);

                    return renveniaZeit.TimeString;
                }
                return m_Model.ZeitstempelRasterLinie2.Wert;
            }
        }

        /// <summary>
        /// Same lookup as the first grid label, using the third raster line's coordinate as the
        /// row.
        /// </summary>
        public string ZeitstempelRasterLinie3String
        {
            get
            {
                if (HistorischeDarstellung)
                {
                    if (Double.IsNaN(m_Model.YKoordinateRasterLinie3.dWert)) // nicht sichtbar
                        return "";

                    DateTime zeit = HistorieModel.ZeitstempelAnZeilenNummer((int)m_Model.YKoordinateRasterLinie3.dWert);
                    if (zeit == DateTime.MinValue) // kein zugehöriger Zeitstempel
                        return "";

                    RenveniaDiconDatumUhrzeit renveniaZeit = new RenveniaDiconDatumUhrzeit(zeit);

                    return renveniaZeit.TimeString;
                }
                return m_Model.ZeitstempelRasterLinie3.Wert;
            }
        }

        #endregion

        #region Schreiber AnalogSpur
        /// <summary>
        /// Analogwerte als Point Collection bereitgestellt
        /// </summary>

        public PointCollection AnalogSpur1PointCollection
        {
            // A fresh empty trace is created on every read. In history mode it is replaced by the
            // history model's trace for this channel; in live mode it receives the single line
            // currently held by the live model. The points are then laid out for the recorder
            // width of 270.
            get
            {
                RenveniaAnalogSpur analogSpur = new RenveniaAnalogSpur();

                if (this.HistorischeDarstellung)
                {
                        analogSpur = HistorieModel.AnalogSpur1Historie;
                }
                else
                {
                    analogSpur.PushLine(this.Model.AnalogSpur1.Wert);
                }

                // Every analog trace passes the same fixed width, so changing that constant
                // rescales all four traces in both modes.
                return analogSpur.GetPoints(m_AnalogSchreiberBreite);
            }
        }

        public PointCollection AnalogSpur2PointCollection
        {
            // Same construction as channel 1, from the channel 2 trace.
            get
            {
                RenveniaAnalogSpur analogSpur = new RenveniaAnalogSpur();

                if (this.HistorischeDarstellung)
                {
                        analogSpur = HistorieModel.AnalogSpur2Historie;
                }
                else
                {
                    analogSpur.PushLine(this.Model.AnalogSpur2.Wert);
                }

                return analogSpur.GetPoints(m_AnalogSchreiberBreite);
            }
        }



        public PointCollection AnalogSpur3PointCollection
        {
            // Same construction as channel 1, from the channel 3 trace.
            get
            {
                RenveniaAnalogSpur analogSpur = new RenveniaAnalogSpur();

                if (this.HistorischeDarstellung)
                {
                        analogSpur = HistorieModel.AnalogSpur3Historie;
                }
                else
                {
                    analogSpur.PushLine(this.Model.AnalogSpur3.Wert);
                }

                return analogSpur.GetPoints(m_AnalogSchreiberBreite);
            }
        }

        public PointCollection AnalogSpur4PointCollection
        {
            // Same construction as channel 1, from the channel 4 trace.
            get
            {
                RenveniaAnalogSpur analogSpur = new RenveniaAnalogSpur();

                if (this.HistorischeDarstellung)
                {
                        analogSpur = HistorieModel.AnalogSpur4Historie;
                }
                else
                {
                    analogSpur.PushLine(this.Model.AnalogSpur4.Wert);
                }
                return analogSpur.GetPoints(m_AnalogSchreiberBreite);
            }
        }
        #endregion

        #region Schreiber BinaerSpur
        /// <summary>
        /// Binaerwert als Point Collection bereitgestellt
        /// </summary> 
        public PointCollection BinaerSpur1PointCollection
        {
            // Built like the analog traces but without a width: the binary trace supplies its
            // Points directly.
            get
            {
                RenveniaBinaerSpur binaerSpur = new RenveniaBinaerSpur();

                if (this.HistorischeDarstellung)
                {
                        binaerSpur = HistorieModel.BinaerSpur1Historie;
                }
                else
                {
                    binaerSpur.PushLine(this.Model.BinaerSpur1.Wert);
                }
                return binaerSpur.Points;
            }
        }

        public PointCollection BinaerSpur2PointCollection
        {
            get
            {
                RenveniaBinaerSpur binaerSpur = new RenveniaBinaerSpur();

                if (this.HistorischeDarstellung)
                {
                        binaerSpur = HistorieModel.BinaerSpur2Historie;
                }
                else
                {
                    binaerSpur.PushLine(this.Model.BinaerSpur2.Wert);
                }
                return binaerSpur.Points;
            }
        }

        public PointCollection BinaerSpur3PointCollection
        {
            get
            {
                RenveniaBinaerSpur binaerSpur = new RenveniaBinaerSpur();

                if (this.HistorischeDarstellung)
                {
                        binaerSpur = HistorieModel.BinaerSpur3Historie;
                }
                else
                {
                    binaerSpur.PushLine(this.Model.BinaerSpur3.Wert);
                }
                return binaerSpur.Points;
            }
        }
        #endregion

        #region Kopfzeile
        /// <summary>
        /// Im Kopf des Schreibers muss kontrolliert werden, ob Analogwerte abgeschaltet sind.
        /// Evtl. müssen auch weitere vorangegangene Analogwerte rausgeblendet werden.
        /// </summary>

        public Visibility Analogwert1Visibiliy
        {
            // Shows channel 1 in the header when it is on and either at most two channels are
            // active or the index is 2 or less. When channel 4 is on, exactly three are active and
            // the index is 3, the count is treated as 2. Example: with all four on and index 3,
            // the count stays 4 and the index exceeds 2, so channel 1 collapses.
            get
            {
                int anzahlAktiv = AnzahlAktiverAnalogwerte();
                bool a1abgeschaltet = RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id);
                bool a4abgeschaltet = RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id);
                if ((a4abgeschaltet == false) && anzahlAktiv == 3 && m_Kanalindex == 3) anzahlAktiv = 2;// Wenn sich vorne was abschaltet, müssen wir die 4 verbergen.
                if (a1abgeschaltet == false && (anzahlAktiv <= 2 || m_Kanalindex <= 2))
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Channel 2 is shown when it is on and at most two are active, or the index is 2 or less,
        /// or channel 1 is off with an index up to 3. Example: channel 1 off, channels 2 to 4 on,
        /// index 3: the last condition holds, so channel 2 stays visible.
        /// </summary>
        public Visibility Analogwert2Visibiliy
        {
            get
            {
                int anzahlAktiv = AnzahlAktiverAnalogwerte();
                bool a1abgeschaltet = RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id);
                if (RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id) == false && (anzahlAktiv <= 2 || m_Kanalindex <= 2 || (a1abgeschaltet && m_Kanalindex <= 3)))
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Independent of the selected index, channel 3 appears here only when channels 1, 2 and 3
        /// are all on.
        /// </summary>
        public Visibility Analogwert3Visibiliy
        {
            get
            {
                bool a1abgeschaltet = RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id);
                bool a2abgeschaltet = RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id);
                bool a3abgeschaltet = RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id);
                if (a3abgeschaltet == false && a1abgeschaltet == false && a2abgeschaltet == false)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Channel 4 appears here when it is on and at most one of channels 1 to 3 is off. Example:
        /// with channels 1 and 2 off, the pair test fails, so channel 4 collapses here and the
        /// first-row variant can show it instead.
        /// </summary>
        public Visibility Analogwert4Visibiliy
        {
            get
            {
                bool a1abgeschaltet = RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id);
                bool a2abgeschaltet = RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id);
                bool a3abgeschaltet = RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id);
                if (RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id) == false && ((a1abgeschaltet && a2abgeschaltet) || (a1abgeschaltet && a3abgeschaltet) || (a2abgeschaltet && a3abgeschaltet)) == false)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// First-row position for channel 3. The count is lowered to 2 when three are active with
        /// channel 4 on and an index up to 3, or when four are active and the index is 3 or more.
        /// It is visible when channel 3 is on with a count of at most 2, or whenever the index is
        /// 3. Example: all four on with index 0 keeps the count at 4, so it collapses; index 3
        /// makes it visible.
        /// </summary>
        public Visibility Analogwert3Zeile1Visibiliy
        {
            get
            {
                int anzahlAktiv = AnzahlAktiverAnalogwerte();
                bool a3abgeschaltet = RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id);
                bool a4abgeschaltet = RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id);
                if (anzahlAktiv == 3 && a4abgeschaltet == false && m_Kanalindex <= 3) anzahlAktiv = 2;// Wenn sich vorne was abschaltet, müssen wir die 4 verbergen.
                if (anzahlAktiv == 4 && m_Kanalindex >= 3) anzahlAktiv = 2;// Wenn sich vorne was abschaltet, müssen wir die 4 verbergen.
                if ((a3abgeschaltet == false && anzahlAktiv <= 2) || m_Kanalindex == 3)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// First-row position for channel 4. With a non-zero index, an index of 4 with three
        /// active, or an index of 3 or more with four active, forces the count to 0 so the count
        /// test passes. Example: all four on with index 4 gives a count of 0, so channel 4 shows if
        /// it is on; with index 0 the count stays 4 and it collapses.
        /// </summary>
        public Visibility Analogwert4Zeile1Visibiliy
        {
            get
            {
                bool a4abgeschaltet = RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id);
                int anzahlAktiv = AnzahlAktiverAnalogwerte();
                if (m_Kanalindex != 0)
                {
                    if (anzahlAktiv == 3 && m_Kanalindex == 4) anzahlAktiv = 0;
                    else if (anzahlAktiv == 4 && m_Kanalindex >= 3) anzahlAktiv = 0;
                }
                if (a4abgeschaltet == false && anzahlAktiv <= 2) return Visibility.Visible;
                return Visibility.Collapsed;

            }
        }

        /// <summary>
        /// The frame appears only in the combined view with more than two active channels, which is
        /// the only active-channel case where AktualisiereKanalIndex leaves the index at 0.
        /// </summary>
        public Boolean RahmenVisibiliy
        {
            get
            {
                int anzahlAktiv = AnzahlAktiverAnalogwerte();
                if (anzahlAktiv > 2 && m_Kanalindex == 0) return true;

                return false;
            }
        }
        #endregion

        #region Schreiber Alarmpfeil

        /// <summary>
        /// Die minimalen Alarmpfeile werden eingeblendet, je nach dem in welchem Kanalindex wir uns befinden.
        /// </summary>
        public Visibility MinAlarmPfeilSichtbarkeit
        {
            // Index 0 uses the first switched-on channel in the order 1 to 4. Indexes 1 to 4 use
            // their own channel without checking whether it is on. With every channel off in the
            // combined view, or any other index, the arrow stays collapsed.
            get
            {
                Visibility ret = System.Windows.Visibility.Collapsed;

                switch (m_Kanalindex)
                {
                    case 0:
                        if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id))
                        {
                            ret = this.MinAlarmAnalogwert1Sichtbarkeit;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id))
                        {
                            ret = this.MinAlarmAnalogwert2Sichtbarkeit;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id))
                        {
                            ret = this.MinAlarmAnalogwert3Sichtbarkeit;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id))
                        {
                            ret = this.MinAlarmAnalogwert4Sichtbarkeit;
                        }
                        break;

                    case 1:
                        ret = this.MinAlarmAnalogwert1Sichtbarkeit;
                        break;

                    case 2:
                        ret = this.MinAlarmAnalogwert2Sichtbarkeit;
                        break;

                    case 3:
                        ret = this.MinAlarmAnalogwert3Sichtbarkeit;
                        break;

                    case 4:
                        ret = this.MinAlarmAnalogwert4Sichtbarkeit;
                        break;
                }

                return ret;
            }
        }

        /// <summary>
        /// Die maximalen Alarmpfeile werden eingeblendet, je nach dem in welchem Kanalindex wir uns befinden.
        /// </summary>
        public Visibility MaxAlarmPfeilSichtbarkeit
        {
            // Same channel choice as the min arrow, applied to the max alarm visibilities.
            get
            {
                Visibility ret = System.Windows.Visibility.Collapsed;

                switch (m_Kanalindex)
                {
                    case 0:
                        if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id))
                        {
                            ret = this.MaxAlarmAnalogwert1Sichtbarkeit;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id))
                        {
                            ret = this.MaxAlarmAnalogwert2Sichtbarkeit;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id))
                        {
                            ret = this.MaxAlarmAnalogwert3Sichtbarkeit;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id))
                        {
                            ret = this.MaxAlarmAnalogwert4Sichtbarkeit;
                        }
                        break;

                    case 1:
                        ret = this.MaxAlarmAnalogwert1Sichtbarkeit;
                        break;

                    case 2:
                        ret = this.MaxAlarmAnalogwert2Sichtbarkeit;
                        break;

                    case 3:
                        ret = this.MaxAlarmAnalogwert3Sichtbarkeit;
                        break;

                    case 4:
                        ret = this.MaxAlarmAnalogwert4Sichtbarkeit;
                        break;
                }

                return ret;
            }
        }

        #endregion

        #region Timeline

        /// <summary>
        /// Timeline-Positionsberechnung 
        /// </summary>
        public Thickness TimelinePositon
        {
            // The timeline is placed by a top margin equal to the row number, so one row is one
            // unit of height.
            get
            {
                return new Thickness(0, TimelineZeilenNummer, 0, 0);
            }
            set
            {
                Thickness pos = value;
                // Only the top value is kept, truncated, so a Top of 65.9 selects row 65. Going
                // through the row property means the same notifications fire as for a direct row
                // change.
                TimelineZeilenNummer = (int)pos.Top;
            }
        }


        /// <summary>
        /// Timeline Zeilennummer.
        /// </summary>
        public int TimelineZeilenNummer
        {
            get
            {
                return m_TimelineZeilenNummer;
            }
            // There is no equality check: every assignment, even of the same row, re-signals the
            // title, all header values and the colours, so they are read again at the new row. The
            // grid timestamps and the traces are not re-signalled here.
            set
            {
                m_TimelineZeilenNummer = value;
                this.OnChanged("TimelinePositon");
                this.OnChanged("TimelineZeilenNummer");
                this.OnChanged("AnzeigeTitelzeile");
                this.OnChanged("Analogwert1");
                this.OnChanged("Analogwert2");
                this.OnChanged("Analogwert3");
                this.OnChanged("Analogwert4");
                this.OnChanged("Binaerwert1");
                this.OnChanged("Binaerwert2");
                this.OnChanged("Binaerwert3");
                this.OnChanged("FarbenIndexSkalierung");
                this.OnChanged("FarbeAnalogwert1");
                this.OnChanged("FarbeAnalogwert2");
                this.OnChanged("FarbeAnalogwert3");
                this.OnChanged("FarbeAnalogwert4");
            }
        }
        #endregion

        #endregion #region Schreiber Ende

        #region Navigation und Details

        public ICommand NextChannelCommand
        {
            get
            {
                return this.m_NextChannelCommand;
            }
        }
        /// <summary>
        /// Moves the selection to the next switched-on analog channel after m_Kanalindex, taking
        /// channels in the order 1 to 4. Index 0 is the combined view. With channels 1 and 3 on,
        /// repeated calls run 0 -&gt; 1 -&gt; 3 -&gt; 0. If every channel is off, the index always
        /// returns to 0. The gefunden flag makes sure only the first match after the current index is
        /// taken.
        /// </summary>
        private void OnNextChannelExecuted(object parameter)
        {
            Boolean gefunden = false;
            if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id))
            {
                if (m_Kanalindex <= 0 && !gefunden) { m_Kanalindex = 1; gefunden = true; }
            }
            if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id))
            {
                if (m_Kanalindex <= 1 && !gefunden) { m_Kanalindex = 2; gefunden = true; }
            }
            if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id))
            {
                if (m_Kanalindex <= 2 && !gefunden) { m_Kanalindex = 3; gefunden = true; }
            }
            // The channel 4 test carries its own conditions so that its else branch is the only
            // fall-through: when no later channel was found, the index wraps to 0. Example: with
            // all four on and index 4, no test matches and the index becomes 0.
            if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id) && m_Kanalindex <= 3 && !gefunden)
            {
                m_Kanalindex = 4; gefunden = true;
            }
            else
            {
                if (!gefunden) { m_Kanalindex = 0; gefunden = true; }
            }
            // After its notifications, OnChangedKopfzeile calls AktualisiereKanalIndex when the
            // index is 0. With at most two channels on, that at once replaces 0 by the first
            // switched-on channel.
            OnChangedKopfzeile();

        }

        /// <summary>
        /// Always true; next-channel switching is never disabled.
        /// </summary>
        private bool OnNextChannelCanExecute(object parameter)
        {
            bool result = true;

            return result;
        }


        /// <summary>
        /// Counts the switched-on analog channels, from 0 to 4. The header, frame and index rules
        /// compare against this number, and it is recounted from the selector states on every call.
        /// </summary>
        private int AnzahlAktiverAnalogwerte()
        {
            int ret = 0;

            if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id))
            {
                ret++;
            }
            if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id))
            {
                ret++;
            }
            if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id))
            {
                ret++;
            }
            if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id))
            {
                ret++;
            }
            return ret;
        }
        #endregion Navigation und Details Ende



        #region History

        public ICommand HistoryOeffnenCommand
        {
            get
            {
                return this.m_HistoryOeffnenCommand;
            }
        }
        /// <summary>
        /// Setting the flag first creates the history model, so the timeline reset that follows
        /// already signals the header against the new model at the default row. OnChangedHistory
        /// then switches the toolbar, title and timeline visibility.
        /// </summary>
        private void HistoryOeffnenExecuted(object parameter)
        {
            this.HistorischeDarstellung = true;
            this.TimelineZeilenNummer = TimeLineDefaultZeile;
            this.OnChangedHistory();
        }

        private bool HistoryOeffnenCanExecute(object parameter)
        {
            bool result = true;

            return result;
        }

        public ICommand HistorySchließenCommand
        {
            get
            {
                return this.m_HistorySchließenCommand;
            }
        }
        /// <summary>
        /// The flag is cleared first, which destroys the history model, so the header notifications
        /// from the timeline reset make the getters read the live model again.
        /// </summary>
        private void HistorySchließenExecuted(object parameter)
        {
            this.HistorischeDarstellung = false;
            this.TimelineZeilenNummer = TimeLineDefaultZeile;
            this.OnChangedHistory();
        }

        private bool HistorySchließenCanExecute(object parameter)
        {
            bool result = true;

            return result;
        }

        public ICommand ZoomMenueCommand
        {
            get
            {
                return this.m_ZoomMenueCommand; ;
            }
        }

        public ICommand HistoryHochCommand
        {
            get
            {
                return this.m_HistoryHochCommand;
            }
        }

        /// <summary>
        /// Paging does nothing when no history model exists or while that model reports its loading
        /// window as visible.
        /// </summary>
        private void HistoryHochExecuted(object parameter)
        {
            if (this.HistorieModel != null)
            {
                if (!this.HistorieModel.LadefensterSichtbarkeit)
                {
                    this.HistorieModel.SeiteHochScrollen();
                }
            }
        }

        private bool HistoryHochCanExecute(object parameter)
        {
            bool result = true;

            return result;
        }

        public ICommand HistoryRunterCommand
        {
            get
            {
                return this.m_HistoryRunterCommand;
            }
        }
        /// <summary>
        /// Same guard as paging up, before the history model pages down.
        /// </summary>
        private void HistoryRunterExecuted(object parameter)
        {
            if (this.HistorieModel != null)
            {
                if (!this.HistorieModel.LadefensterSichtbarkeit)
                {
                    this.HistorieModel.SeiteRunterScrollen();
                }
            }
        }

        private bool HistoryRunterCanExecute(object parameter)
        {
            bool result = true;

            return result;
        }
        #endregion History Ende

        #region Anzeige Unterer Teil

        // Im Anzeigebereich unten wird Folgendes dargestellt
        // Band 1. Skala
        // a) Bezeichner   (Analogwert 1, Analogwert 2, Analogwert 3, Analogwert 4, Binärwert 1, Binärwert 2, Binärwert 3)
        // b) Analogskala: SkalierungsAnfang, SkalierungsEnde, Nadelposition, AnalogFarbe (SkalierungFarbe <-> AlarmFarbe bei Alarm)

        // Alle Werte werden vom Controller abgefragt an Hand des Kanalindex

        public string BezeichnerSkala
        {
            // In the combined view the label names the first switched-on channel; indexes 1 to 4
            // name their own channel. With all channels off in the combined view, or any other
            // index, the label is empty.
            get
            {
                string ret = "";

                switch (m_Kanalindex)
                {
                    case 0:
                        if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id))
                        {
                            ret = "Kanal 1";
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id))
                        {
                            ret = "Kanal 2";
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id))
                        {
                            ret = "Kanal 3";
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id))
                        {
                            ret = "Kanal 4";
                        }
                        break;

                    case 1:
                        ret = "Kanal 1";
                        break;

                    case 2:
                        ret = "Kanal 2";
                        break;

                    case 3:
                        ret = "Kanal 3";
                        break;

                    case 4:
                        ret = "Kanal 4";
                        break;
                }

                return ret;
            }
        }

        /// <summary>
        /// Scale colour index, taken from the same channel choice as the label and 0 when no
        /// channel is chosen. FarbeAnalogwertN already returns the alarm colour during an alarm, so
        /// the scale turns to that colour as well.
        /// </summary>
        public int FarbenIndexSkalierung
        {
            get
            {
                int ret = 0;

                switch (m_Kanalindex)
                {
                    case 0:
                        if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id))
                        {
                            ret = this.FarbeAnalogwert1;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id))
                        {
                            ret = this.FarbeAnalogwert2;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id))
                        {
                            ret = this.FarbeAnalogwert3;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id))
                        {
                            ret = this.FarbeAnalogwert4;
                        }
                        break;

                    case 1:
                        ret = this.FarbeAnalogwert1;
                        break;

                    case 2:
                        ret = this.FarbeAnalogwert2;
                        break;

                    case 3:
                        ret = this.FarbeAnalogwert3;
                        break;

                    case 4:
                        ret = this.FarbeAnalogwert4;
                        break;
                }

                return ret;
            }
        }

        #region AnzeigebereichAnfang
        /// <summary>
        /// Start of the display range for the chosen channel, or 0.0 when none is chosen. The arrow
        /// positions use the same range.
        /// </summary>
        public double AnzeigebereichAnfang
        {
            get
            {
                double ret = 0.0;

                switch (m_Kanalindex)
                {
                    case 0:
                        if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id))
                        {
                            ret = m_Model.AnzeigebereichAnfangAnalogwert1.dWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id))
                        {
                            ret = m_Model.AnzeigebereichAnfangAnalogwert2.dWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id))
                        {
                            ret = m_Model.AnzeigebereichAnfangAnalogwert3.dWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id))
                        {
                            ret = m_Model.AnzeigebereichAnfangAnalogwert4.dWert;
                        }
                        break;

                    case 1:
                        ret = m_Model.AnzeigebereichAnfangAnalogwert1.dWert;
                        break;

                    case 2:
                        ret = m_Model.AnzeigebereichAnfangAnalogwert2.dWert;
                        break;

                    case 3:
                        ret = m_Model.AnzeigebereichAnfangAnalogwert3.dWert;
                        break;

                    case 4:
                        ret = m_Model.AnzeigebereichAnfangAnalogwert4.dWert;
                        break;
                }

                return ret;
            }
        }
        #endregion AnzeigebereichAnfang Ende

        #region AnzeigebereichEnde
        /// <summary>
        /// End of the display range, with the same channel choice and a 0.0 default, so with no
        /// channel chosen start and end are both 0.0.
        /// </summary>
        public double AnzeigebereichEnde
        {
            get
            {
                double ret = 0.0;

                switch (m_Kanalindex)
                {
                    case 0:
                        if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id))
                        {
                            ret = m_Model.AnzeigebereichEndeAnalogwert1.dWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id))
                        {
                            ret = m_Model.AnzeigebereichEndeAnalogwert2.dWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id))
                        {
                            ret = m_Model.AnzeigebereichEndeAnalogwert3.dWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id))
                        {
                            ret = m_Model.AnzeigebereichEndeAnalogwert4.dWert;
                        }
                        break;

                    case 1:
                        ret = m_Model.AnzeigebereichEndeAnalogwert1.dWert;
                        break;

                    case 2:
                        ret = m_Model.AnzeigebereichEndeAnalogwert2.dWert;
                        break;

                    case 3:
                        ret = m_Model.AnzeigebereichEndeAnalogwert3.dWert;
                        break;

                    case 4:
                        ret = m_Model.AnzeigebereichEndeAnalogwert4.dWert;
                        break;
                }

                return ret;
            }
        }
        #endregion AnzeigebereichEnde Ende

        #region Kommaformat
        /// <summary>
        /// Format value (iWert) of the chosen channel, or 0 when none is chosen.
        /// </summary>
        public int SkallierrungKommaformat
        {
            get
            {
                int ret = 0;

                switch (m_Kanalindex)
                {
                    case 0:
                        if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id))
                        {
                            ret = m_Model.KommaformatAnalogwert1.iWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id))
                        {
                            ret = m_Model.KommaformatAnalogwert2.iWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id))
                        {
                            ret = m_Model.KommaformatAnalogwert3.iWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id))
                        {
                            ret = m_Model.KommaformatAnalogwert4.iWert;
                        }
                        break;

                    case 1:
                        ret = m_Model.KommaformatAnalogwert1.iWert;
                        break;

                    case 2:
                        ret = m_Model.KommaformatAnalogwert2.iWert;
                        break;

                    case 3:
                        ret = m_Model.KommaformatAnalogwert3.iWert;
                        break;

                    case 4:
                        ret = m_Model.KommaformatAnalogwert4.iWert;
                        break;
                }

                return ret;
            }
        }
        #endregion Kommaformat Ende

        #region AnalogwertNadelposition
        /// <summary>
        /// The needle follows the first point of the chosen channel's trace. Each read builds the
        /// whole point collection through the trace property, so in history mode this is the first
        /// point of the historical trace, not the point at the timeline row. A missing or empty
        /// collection yields 0.0.
        /// </summary>
        public double AnalogwertNadelposition
        {
            get
            {
                PointCollection anaCollection = null;

                switch (m_Kanalindex)
                {
                    case 0:
                        if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id))
                        {
                            anaCollection = this.AnalogSpur1PointCollection;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id))
                        {
                            anaCollection = this.AnalogSpur2PointCollection;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id))
                        {
                            anaCollection = this.AnalogSpur3PointCollection;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id))
                        {
                            anaCollection = this.AnalogSpur4PointCollection;
                        }
                        break;

                    case 1:
                        anaCollection = this.AnalogSpur1PointCollection;
                        break;

                    case 2:
                        anaCollection = this.AnalogSpur2PointCollection;
                        break;

                    case 3:
                        anaCollection = this.AnalogSpur3PointCollection;
                        break;

                    case 4:
                        anaCollection = this.AnalogSpur4PointCollection;
                        break;
                }

                if ((anaCollection == null) || (anaCollection.Count == 0))
                {
                    return 0.0;
                }

                return anaCollection[0].X; // wir holen uns hier X, weil X den Wert und Y immer 0 enthält.
            }
        }
        #endregion AnalogwertNadelposition Ende

        #region MinAlarmPfeilPosition und MaxAlarmPfeilPosition

        /// <summary>
        /// Position of the min alarm arrow on the scale for the chosen channel. With no channel
        /// chosen, the defaults of 0, 0 and 100 give a position of 0.
        /// </summary>
        public double MinAlarmPfeilPosition
        {
            get
            {
                double grenzwert = 0.0;
                double start = 0.0;
                double ende = 100.0;

                switch (m_Kanalindex)
                {
                    case 0:
                        if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id))
                        {
                            grenzwert = m_Model.MinAlarmGrenzwertAnalogwert1.dWert;
                            start = m_Model.AnzeigebereichAnfangAnalogwert1.dWert;
                            ende = m_Model.AnzeigebereichEndeAnalogwert1.dWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id))
                        {
                            grenzwert = m_Model.MinAlarmGrenzwertAnalogwert2.dWert;
                            start = m_Model.AnzeigebereichAnfangAnalogwert2.dWert;
                            ende = m_Model.AnzeigebereichEndeAnalogwert2.dWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id))
                        {
                            grenzwert = m_Model.MinAlarmGrenzwertAnalogwert3.dWert;
                            start = m_Model.AnzeigebereichAnfangAnalogwert3.dWert;
                            ende = m_Model.AnzeigebereichEndeAnalogwert3.dWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id))
                        {
                            grenzwert = m_Model.MinAlarmGrenzwertAnalogwert4.dWert;
                            start = m_Model.AnzeigebereichAnfangAnalogwert4.dWert;
                            ende = m_Model.AnzeigebereichEndeAnalogwert4.dWert;
                        }
                        break;

                    case 1:
                        grenzwert = m_Model.MinAlarmGrenzwertAnalogwert1.dWert;
                        start = m_Model.AnzeigebereichAnfangAnalogwert1.dWert;
                        ende = m_Model.AnzeigebereichEndeAnalogwert1.dWert;
                        break;

                    case 2:
                        grenzwert = m_Model.MinAlarmGrenzwertAnalogwert2.dWert;
                        start = m_Model.AnzeigebereichAnfangAnalogwert2.dWert;
                        ende = m_Model.AnzeigebereichEndeAnalogwert2.dWert;
                        break;

                    case 3:
                        grenzwert = m_Model.MinAlarmGrenzwertAnalogwert3.dWert;
                        start = m_Model.AnzeigebereichAnfangAnalogwert3.dWert;
                        ende = m_Model.AnzeigebereichEndeAnalogwert3.dWert;
                        break;

                    case 4:
                        grenzwert = m_Model.MinAlarmGrenzwertAnalogwert4.dWert;
                        start = m_Model.AnzeigebereichAnfangAnalogwert4.dWert;
                        ende = m_Model.AnzeigebereichEndeAnalogwert4.dWert;
                        break;
                }

                return displayPositionAusAnalogWertBerechnen(grenzwert, start, ende);
            }
        }

        /// <summary>
        /// Max counterpart of the min arrow position, with the same channel choice and the same
        /// defaults.
        /// </summary>
        public double MaxAlarmPfeilPosition
        {
            get
            {
                double grenzwert = 0.0;
                double start = 0.0;
                double ende = 100.0;

                switch (m_Kanalindex)
                {
                    case 0:
                        if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id))
                        {
                            grenzwert = m_Model.MaxAlarmGrenzwertAnalogwert1.dWert;
                            start = m_Model.AnzeigebereichAnfangAnalogwert1.dWert;
                            ende = m_Model.AnzeigebereichEndeAnalogwert1.dWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id))
                        {
                            grenzwert = m_Model.MaxAlarmGrenzwertAnalogwert2.dWert;
                            start = m_Model.AnzeigebereichAnfangAnalogwert2.dWert;
                            ende = m_Model.AnzeigebereichEndeAnalogwert2.dWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id))
                        {
                            grenzwert = m_Model.MaxAlarmGrenzwertAnalogwert3.dWert;
                            start = m_Model.AnzeigebereichAnfangAnalogwert3.dWert;
                            ende = m_Model.AnzeigebereichEndeAnalogwert3.dWert;
                        }
                        else if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id))
                        {
                            grenzwert = m_Model.MaxAlarmGrenzwertAnalogwert4.dWert;
                            start = m_Model.AnzeigebereichAnfangAnalogwert4.dWert;
                            ende = m_Model.AnzeigebereichEndeAnalogwert4.dWert;
                        }
                        break;

                    case 1:
                        grenzwert = m_Model.MaxAlarmGrenzwertAnalogwert1.dWert;
                        start = m_Model.AnzeigebereichAnfangAnalogwert1.dWert;
                        ende = m_Model.AnzeigebereichEndeAnalogwert1.dWert;
                        break;

                    case 2:
                        grenzwert = m_Model.MaxAlarmGrenzwertAnalogwert2.dWert;
                        start = m_Model.AnzeigebereichAnfangAnalogwert2.dWert;
                        ende = m_Model.AnzeigebereichEndeAnalogwert2.dWert;
                        break;

                    case 3:
                        grenzwert = m_Model.MaxAlarmGrenzwertAnalogwert3.dWert;
                        start = m_Model.AnzeigebereichAnfangAnalogwert3.dWert;
                        ende = m_Model.AnzeigebereichEndeAnalogwert3.dWert;
                        break;

                    case 4:
                        grenzwert = m_Model.MaxAlarmGrenzwertAnalogwert4.dWert;
                        start = m_Model.AnzeigebereichAnfangAnalogwert4.dWert;
                        ende = m_Model.AnzeigebereichEndeAnalogwert4.dWert;
                        break;
                }

                return displayPositionAusAnalogWertBerechnen(grenzwert, start, ende);
            }
        }

        /// <summary>
        /// Maps a value linearly onto the scale width as (wert - SkalierungsAnfang) * width /
        /// (SkalierungsEnde - SkalierungsAnfang). Example: a range of -50 to 150 and a limit of 0
        /// give 50 * width / 200, a quarter of the width. A non-finite value or a zero span gives
        /// 0. The result is not clamped, so a limit outside the range lands before 0 or past the
        /// width.
        /// </summary>
        private double displayPositionAusAnalogWertBerechnen(double wert, double SkalierungsAnfang, double SkalierungsEnde)
        {
            double position = 0.0;
            if (!double.IsNaN(wert) && !double.IsNegativeInfinity(wert) && !double.IsPositiveInfinity(wert))
            {
                // A reversed range gives a negative span and mirrors the scale: from 100 down to
                // 0, a value of 25 gives (25 - 100) * width / -100, which is 0.75 of the width.
                double span = SkalierungsEnde - SkalierungsAnfang;

                // Der Offset muss auch mal ein positiver Wert sein können.
                double offset = -1 * SkalierungsAnfang;

                if (span != 0)
                {
                    // The width is the Width of the scale resource, read once when this view model
                    // is constructed.
                    position = (wert + offset) * m_BreiteRegistrierungSkala / span;
                }
                else
                {
                    position = 0.0;
                }
            }
            else
            {
                position = 0.0;
            }
            return position;
        }
        #endregion MinAlarmPfeilPosition und MaxAlarmPfeilPosition Ende

        #region Analogwertfarben 1 bis 4
        /// <summary>
        /// A min alarm takes precedence over a max alarm; in history mode the alarms of the cursor
        /// row count. Without either alarm, the channel's configured colour is used. The result is a
        /// colour index, not a colour.
        /// </summary>
        public int FarbeAnalogwert1
        {
            get
            {
                if (this.AlarmMinAnalogwert1.bWert)
                {
                    return this.ModelAlarmFarben.FarbeMinAlarm.iWert;
                }
                else if (this.AlarmMaxAnalogwert1.bWert)
                {
                    return this.ModelAlarmFarben.FarbeMaxAlarm.iWert;
                }
                else
                {
                    return this.Model.FarbeAnalogwert1.iWert;


                }
            }
        }
        public int FarbeAnalogwert2
        {
            get
            {
                if (this.AlarmMinAnalogwert2.bWert)
                {
                    return this.ModelAlarmFarben.FarbeMinAlarm.iWert;
                }
                else if (this.AlarmMaxAnalogwert2.bWert)
                {
                    return this.ModelAlarmFarben.FarbeMaxAlarm.iWert;
                }
                else
                {
                    return this.Model.FarbeAnalogwert2.iWert;
                }
            }
        }
        public int FarbeAnalogwert3
        {
            get
            {
                if (this.AlarmMinAnalogwert3.bWert)
                {
                    return this.ModelAlarmFarben.FarbeMinAlarm.iWert;
                }
                else if (this.AlarmMaxAnalogwert3.bWert)
                {
                    return this.ModelAlarmFarben.FarbeMaxAlarm.iWert;
                }
                else
                {
                    return this.Model.FarbeAnalogwert3.iWert;
                }
            }
        }
        public int FarbeAnalogwert4
        {
            get
            {
                if (this.AlarmMinAnalogwert4.bWert)
                {
                    return this.ModelAlarmFarben.FarbeMinAlarm.iWert;
                }
                else if (this.AlarmMaxAnalogwert4.bWert)
                {
                    return this.ModelAlarmFarben.FarbeMaxAlarm.iWert;
                }
                else
                {
                    return this.Model.FarbeAnalogwert4.iWert;
                }
            }
        }

        #endregion


        #endregion Anzeige Unterer Teil Ende

        #region Anzeige Kopfzeile  #region Anzeige Kopfzeile 

        /// <summary>
        /// Die Kopfzeile stellt die Analog- und die Binärwerte dar.
        /// </summary>
        private void OnChangedKopfzeile()
        {
            // Called after a channel switch and after each analog value change. It re-signals the
            // header visibilities, the scale, needle and arrow properties and the four values, all
            // of which depend on m_Kanalindex or on which channels are on.
            this.OnChanged("RahmenVisibiliy");

            this.OnChanged("Analogwert1Visibiliy");
            this.OnChanged("Analogwert2Visibiliy");
            this.OnChanged("Analogwert3Visibiliy");
            this.OnChanged("Analogwert4Visibiliy");
            this.OnChanged("Analogwert3Zeile1Visibiliy");
            this.OnChanged("Analogwert4Zeile1Visibiliy");

            this.OnChanged("BezeichnerSkala");
            this.OnChanged("FarbenIndexSkalierung");
            this.OnChanged("AnzeigebereichAnfang");
            this.OnChanged("AnzeigebereichEnde");
            this.OnChanged("AnalogwertNadelposition");
            this.OnChanged("MehrAlsEinKanalAktiv");

            this.OnChanged("Analogwert1");
            this.OnChanged("Analogwert2");
            this.OnChanged("Analogwert3");
            this.OnChanged("Analogwert4");

            this.OnChanged("MinAlarmPfeilPosition");
            this.OnChanged("MaxAlarmPfeilPosition");
            this.OnChanged("MinAlarmPfeilSichtbarkeit");
            this.OnChanged("MaxAlarmPfeilSichtbarkeit");

            // Only the combined view is re-examined, so an explicitly selected channel stays
            // selected even when the number of active channels drops.
            if (m_Kanalindex == 0) AktualisiereKanalIndex();


        }
        #region Logik zum Bestimmen des richtigen Kanalindex
        /// <summary>
        /// With at most two channels on, the combined view is replaced by the first switched-on
        /// channel in the order 1 to 4. With three or four on, index 0 stays. With none on, nothing
        /// matches and the index stays 0. Example: with channels 2 and 4 on, the index becomes 2.
        /// </summary>
        private void AktualisiereKanalIndex()
        {
            int anzahlAktiv = AnzahlAktiverAnalogwerte();
            Boolean gefunden = false;
            if (anzahlAktiv <= 2)
            {
                if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert1.Id))
                {
                   if (!gefunden) { m_Kanalindex = 1; gefunden = true; }
                }
                if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert2.Id))
                {
                    if (!gefunden) { m_Kanalindex = 2; gefunden = true; }
                }
                if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert3.Id))
                {
                   if (!gefunden) { m_Kanalindex = 3; gefunden = true; }
                }
                if (!RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(Model.Analogwert4.Id))
                {
                   if (!gefunden) { m_Kanalindex = 4; gefunden = true; }
                }

            }
        }
        #endregion

        /// <summary>
        /// True when at least two channels are on, recounted from the selector states on every
        /// read.
        /// </summary>
        public Boolean MehrAlsEinKanalAktiv
        {
            get
            {
                int anzahlAktiv = AnzahlAktiverAnalogwerte();
                Boolean ret = false;
                if (anzahlAktiv <= 1)
                {
                    ret = false;
                 }
                else ret = true;
                return ret;
            }
            set { this.m_MehrAlsEinKanalAktiv = value; }
        }

        #region Analogwert1 bis 4
        /// <summary>
        /// In history mode a new pair is built on every read from the live model's Id, the history
        /// value at the timeline row as a string, and a timestamp with status Ok. In live mode the
        /// model's own pair is returned.
        /// </summary>
        public RenveniaIdWertPaar Analogwert1
        {
            get
            {
                if (this.HistorischeDarstellung)
                {
                    RenveniaIdentifier id = this.Model.Analogwert1.Id;
                    string value = this.HistorieModel.Analogwert1((int)TimelinePositon.Top);
                    return new RenveniaIdWertPaar(id, value, new RenveniaZeitstempel(RenveniaZeitstempel.Status.Ok), true);
                }
                return this.Model.Analogwert1;
            }
        }
        public RenveniaIdWertPaar Analogwert2
        {
            get
            {
                if (this.HistorischeDarstellung)
                {
                    RenveniaIdentifier id = this.Model.Analogwert2.Id;
                    string value = this.HistorieModel.Analogwert2((int)TimelinePositon.Top);
                    return new RenveniaIdWertPaar(id, value, new RenveniaZeitstempel(RenveniaZeitstempel.Status.Ok), true);
                }
                return this.Model.Analogwert2;
            }
        }
        public RenveniaIdWertPaar Analogwert3
        {
            get
            {
                if (this.HistorischeDarstellung)
                {
                    RenveniaIdentifier id = this.Model.Analogwert3.Id;
                    string value = this.HistorieModel.Analogwert3((int)TimelinePositon.Top);
                    return new RenveniaIdWertPaar(id, value, new RenveniaZeitstempel(RenveniaZeitstempel.Status.Ok), true);
                }
                return this.Model.Analogwert3;
            }
        }
        public RenveniaIdWertPaar Analogwert4
        {
            get
            {
                if (this.HistorischeDarstellung)
                {
                    RenveniaIdentifier id = this.Model.Analogwert4.Id;
                    string value = this.HistorieModel.Analogwert4((int)TimelinePositon.Top);
                    return new RenveniaIdWertPaar(id, value, new RenveniaZeitstempel(RenveniaZeitstempel.Status.Ok), true);
                }
                return  this.Model.Analogwert4;
            }
        }
        /// <summary>
        /// The history value here is a boolean, so a pair is created with only the Id and its bWert
        /// is set from the timeline row.
        /// </summary>
        public RenveniaIdWertPaar Binaerwert1
        {
            get
            {
                if (this.HistorischeDarstellung)
                {
                    return new RenveniaIdWertPaar(this.Model.Binaerwert1.Id) { bWert = HistorieModel.Binaerwert1((int)TimelinePositon.Top) };
                }
                return this.Model.Binaerwert1;
            }
        }
        public RenveniaIdWertPaar Binaerwert2
        {
            get
            {
                if (this.HistorischeDarstellung)
                {
                    return new RenveniaIdWertPaar(this.Model.Binaerwert2.Id) { bWert = HistorieModel.Binaerwert2((int)TimelinePositon.Top) };
                }
                return this.Model.Binaerwert2;
            }
        }
        public RenveniaIdWertPaar Binaerwert3
        {
            get
            {
                if (this.HistorischeDarstellung)
                {
                    return new RenveniaIdWertPaar(this.Model.Binaerwert3.Id) { bWert = HistorieModel.Binaerwert3((int)TimelinePositon.Top) };
                }
                return this.Model.Binaerwert3;
            }
        }

        #endregion

        #region Alarmeinstellungen für Analogwerte #region Alarmeinstellungen für Analogwerte 
        
        /// <summary>
        /// Minimalalarm Einstellung für Analogwert 1 im Historischen Bild
        /// </summary>
        public RenveniaIdWertPaar AlarmMinAnalogwert1
        {
            // In history mode the alarm state is the one recorded at the timeline row, so the
            // channel colours follow the cursor; in live mode it is the model's current pair.
            get
            {
                if (this.HistorischeDarstellung)
                {
                    return new RenveniaIdWertPaar(this.Model.AlarmMinAnalogwert1.Id, this.HistorieModel.AlarmMinAnalogwert1((int)TimelinePositon.Top));
                }

                return this.Model.AlarmMinAnalogwert1;
            }
        }
        /// <summary>
        /// Maximalalarm Einstellung für Analogwert 1 im Historischen Bild
        /// </summary>
        public RenveniaIdWertPaar AlarmMaxAnalogwert1
        {
            get
            {
                if (this.HistorischeDarstellung)
                {
                    return new RenveniaIdWertPaar(this.Model.AlarmMaxAnalogwert1.Id, this.HistorieModel.AlarmMaxAnalogwert1((int)TimelinePositon.Top));
                }

                return this.Model.AlarmMaxAnalogwert1;
            }
        }

        /// <summary>
        /// Minimalalarm Einstellung für Analogwert 2 im Historischen Bild
        /// </summary>
        public RenveniaIdWertPaar AlarmMinAnalogwert2
        {
            get
            {
                if (this.HistorischeDarstellung)
                {
                    return new RenveniaIdWertPaar(this.Model.AlarmMinAnalogwert2.Id, this.HistorieModel.AlarmMinAnalogwert2((int)TimelinePositon.Top));
                }

                return this.Model.AlarmMinAnalogwert2;
            }
        }
        /// <summary>
        /// Maximalalarm Einstellung für Analogwert 2 im Historischen Bild
        /// </summary>
        public RenveniaIdWertPaar AlarmMaxAnalogwert2
        {
            get
            {
                if (this.HistorischeDarstellung)
                {
                    return new RenveniaIdWertPaar(this.Model.AlarmMaxAnalogwert2.Id, this.HistorieModel.AlarmMaxAnalogwert2((int)TimelinePositon.Top));
                }

                return this.Model.AlarmMaxAnalogwert2;
            }
        }

        /// <summary>
        /// Minimalalarm Einstellung für Analogwert 3 im Historischen Bild
        /// </summary>
        public RenveniaIdWertPaar AlarmMinAnalogwert3
        {
            get
            {
                if (this.HistorischeDarstellung)
                {
                    return new RenveniaIdWertPaar(this.Model.AlarmMinAnalogwert3.Id, this.HistorieModel.AlarmMinAnalogwert3((int)TimelinePositon.Top));
                }

                return this.Model.AlarmMinAnalogwert3;
            }
        }
        /// <summary>
        /// Maximalalarm Einstellung für Analogwert 3 im Historischen Bild
        /// </summary>
        public RenveniaIdWertPaar AlarmMaxAnalogwert3
        {
            get
            {
                if (this.HistorischeDarstellung)
                {
                    return new RenveniaIdWertPaar(this.Model.AlarmMaxAnalogwert3.Id, this.HistorieModel.AlarmMaxAnalogwert3((int)TimelinePositon.Top));
                }

                return this.Model.AlarmMaxAnalogwert3;
            }
        }

        /// <summary>
        /// Minimalalarm Einstellung für Analogwert 4 im Historischen Bild
        /// </summary>
        public RenveniaIdWertPaar AlarmMinAnalogwert4
        {
            get
            {
                if (this.HistorischeDarstellung)
                {
                    return new RenveniaIdWertPaar(this.Model.AlarmMinAnalogwert4.Id, this.HistorieModel.AlarmMinAnalogwert4((int)TimelinePositon.Top));
                }

                return this.Model.AlarmMinAnalogwert4;
            }
        }
        /// <summary>
        /// Maximalalarm Einstellung für Analogwert 4 im Historischen Bild
        /// </summary>
        public RenveniaIdWertPaar AlarmMaxAnalogwert4
        {
            get
            {
                if (this.HistorischeDarstellung)
                {
                    return new RenveniaIdWertPaar(this.Model.AlarmMaxAnalogwert4.Id, this.HistorieModel.AlarmMaxAnalogwert4((int)TimelinePositon.Top));
                }

                return this.Model.AlarmMaxAnalogwert4;
            }
        }

        #region Alarmdreieck Visibility
        /// <summary>
        /// Die Alarmdreiecke für die Analogwerte 1 bis 4 werden beim Eintreffen des zugehörigen Alarms eingeblendet
        /// </summary>
        public Visibility MinAlarmAnalogwert1Sichtbarkeit
        {
            // Compares the live model's min alarm type with the MIN value of the SystemIO alarm
            // type enum. In either mode, any other type hides the triangle.
            get
            {
                if (this.Model.MinAlarmTypAnalogwert1.iWert == (int)SystemIO.TAlarmTyp._alarmtyp_MIN) return System.Windows.Visibility.Visible;
                else return System.Windows.Visibility.Collapsed;
            }
        }
        public Visibility MinAlarmAnalogwert2Sichtbarkeit
        {
            get
            {
                if (this.Model.MinAlarmTypAnalogwert2.iWert == (int)SystemIO.TAlarmTyp._alarmtyp_MIN) return System.Windows.Visibility.Visible;
                else return System.Windows.Visibility.Collapsed;
            }
        }
        public Visibility MinAlarmAnalogwert3Sichtbarkeit
        {
            get
            {
                if (this.Model.MinAlarmTypAnalogwert3.iWert == (int)SystemIO.TAlarmTyp._alarmtyp_MIN) return System.Windows.Visibility.Visible;
                else return System.Windows.Visibility.Collapsed;
            }
        }
        public Visibility MinAlarmAnalogwert4Sichtbarkeit
        {
            get
            {
                if (this.Model.MinAlarmTypAnalogwert4.iWert == (int)SystemIO.TAlarmTyp._alarmtyp_MIN) return System.Windows.Visibility.Visible;
                else return System.Windows.Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Die Alarmdreiecke für die Analogwerte 1 bis 4 werden beim Eintreffen des zugehörigen Alarms eingeblendet
        /// </summary>
        public Visibility MaxAlarmAnalogwert1Sichtbarkeit
        {
            // Compares the live model's max alarm type with the MAX value of the same enum; any
            // other type hides it.
            get
            {
                if (this.Model.MaxAlarmTypAnalogwert1.iWert == (int)SystemIO.TAlarmTyp._alarmtyp_MAX) return System.Windows.Visibility.Visible;
                else return System.Windows.Visibility.Collapsed;
            }
        }
        public Visibility MaxAlarmAnalogwert2Sichtbarkeit
        {
            get
            {
                if (this.Model.MaxAlarmTypAnalogwert2.iWert == (int)SystemIO.TAlarmTyp._alarmtyp_MAX) return System.Windows.Visibility.Visible;
                else return System.Windows.Visibility.Collapsed;
            }
        }
        public Visibility MaxAlarmAnalogwert3Sichtbarkeit
        {
            get
            {
                if (this.Model.MaxAlarmTypAnalogwert3.iWert == (int)SystemIO.TAlarmTyp._alarmtyp_MAX) return System.Windows.Visibility.Visible;
                else return System.Windows.Visibility.Collapsed;
            }
        }
        public Visibility MaxAlarmAnalogwert4Sichtbarkeit
        {
            get
            {
                if (this.Model.MaxAlarmTypAnalogwert4.iWert == (int)SystemIO.TAlarmTyp._alarmtyp_MAX) return System.Windows.Visibility.Visible;
                else return System.Windows.Visibility.Collapsed;
            }
        }
        #endregion
        #endregion
        #endregion

        #region Schnittstelle zur Historienansicht



        #region HistorischeDarstellung
        /// <summary>
        /// True: Schreiberbild wird in Historischer Darstellung gezeigt
        /// False: Schreiberbild wird in Live Darstellung gezeigt
        /// </summary>
        private bool m_HistorischeDarstellung = false;

        /// <summary>
        /// Der Index, welches das vorliegende (entweder das aktuelle, oder das historische)
        /// Schreiberbild idenfiziert
        /// </summary>
        private int m_BildIndex = 0;

        /// <summary>
        /// Setting true always builds a new history model, tearing down any existing one first;
        /// setting false tears it down and leaves null. Each teardown removes the model from the
        /// communication layer before calling Destroy.
        /// </summary>
        public bool HistorischeDarstellung
        {
            get { return this.m_HistorischeDarstellung; }
            set
            {
                m_HistorischeDarstellung = value;

                if (value)
                {
                    if (m_HistorieModel == null)
                    {
                        // The history model is built for m_BildIndex as it stands now; a later
                        // BildIndex change rebuilds only the live model.
                        m_HistorieModel = new SchreiberBildHistorieModel(RenveniaDiconModultabelle.ModulAdresseDicon, m_BildIndex);
                        AddModelToKommunikation(m_HistorieModel);
                    }
                    else
                    {// Der Kommunikationschef behandelt Models wie def Singleton
                        // Setting the flag to true again while it is already true discards the
                        // current history model and starts a new one.
                        removeModelFromKommunikation(m_HistorieModel);
                        m_HistorieModel.Destroy();
                        m_HistorieModel = new SchreiberBildHistorieModel(RenveniaDiconModultabelle.ModulAdresseDicon, m_BildIndex);
                        AddModelToKommunikation(m_HistorieModel);
                    }
                    // Vorsicht, man muss in der Historieansicht auf Änderungen im Model hören und muss entpsrechend Signale auslösen.
                }
                else
                {
                    // Kommunikation hat ein einfachen Singleton, es würden unendlich viele Models erzeugt, wenn man nur neue erzeugen würde.
                    if (m_HistorieModel != null)
                    {
                        // canceln und nachher cleanup machen. Das laden NICHT canceln würde einen crash auslösen.
                        removeModelFromKommunikation(m_HistorieModel);
                        m_HistorieModel.Destroy();
                        m_HistorieModel = null;
                    }
                }
                // Only the flag and the loading window are signalled here; the toolbar, title,
                // timeline and picture are signalled by the commands and by the history model's
                // own changes.
                OnChanged("HistorischeDarstellung");
                OnChanged("LadefensterSichtbarkeit");
            }
        }

        /// <summary>
        /// False without a history model, so the loading window is never reported as visible in
        /// live mode.
        /// </summary>
        public Boolean LadefensterSichtbarkeit
        {
            get
            {
                if (this.HistorieModel == null)
                {
                    return false;
                }
                return HistorieModel.LadefensterSichtbarkeit;
            }
        }
        #endregion

        /// <summary>
        /// Depends only on the flag and is re-signalled through OnChangedHistory.
        /// </summary>
        public ToolbarVariante ToolbarVarianteUmschalten
        {
            get
            {
                if (HistorischeDarstellung)
                {
                    return ToolbarVariante.History;
                }

                return ToolbarVariante.SchreiberBild;
            }
        }

        public string AnzeigeTitelzeile
        {
            get
            {
                if (HistorischeDarstellung)
                {
                    // The title shows the date and time of the cursor row, and stays empty
                    // without one, as the grid labels do.
                    DateTime zeit = HistorieModel.ZeitstempelAnZeilenNummer((int)TimelinePositon.Top);
                    if (zeit == DateTime.MinValue) // kein zugehöriger Zeitstempel
                        return "";

                    RenveniaDiconDatumUhrzeit renveniaZeit = new RenveniaDiconDatumUhrzeit(zeit);

                    return renveniaZeit.TimeDateString;
                }

                // Outside history mode the title is the group name from the live model.
                return Model.GruppenBezeichnung.Wert;
            }
        }

        /// <summary>
        /// The timeline is shown only in history mode and is re-signalled through OnChangedHistory.
        /// </summary>
        public Visibility TimelineVisibility
        {
            get
            {
                if (HistorischeDarstellung)
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The zoom enum is passed as an int together with the current timeline row. The call is
        /// ignored when no history model exists or while its loading window is visible.
        /// </summary>
        public void setZoomLevel(RenveniaHistorieZoom.RenveniaZoomFaktor zoomLevel)
        {
            if(HistorieModel != null)
            {
                if(!this.HistorieModel.LadefensterSichtbarkeit)
                    this.HistorieModel.ZoomUmschalten((int)zoomLevel, (int)TimelinePositon.Top);
            }
        }

        /// <summary>
        /// Signals the properties that depend only on the mode flag and the timeline. Both history
        /// commands call it after the flag and the row have been set.
        /// </summary>
        private void OnChangedHistory()
        {
            this.OnChanged("ToolbarVarianteUmschalten");
            this.OnChanged("AnzeigeTitelzeile");
            this.OnChanged("TimelineVisibility");
            this.OnChanged("TimelinePositon");
        }

        #endregion

        #region BildIndex
        /// <summary>
        /// Der Index, welches das vorliegende (entweder das aktuelle, oder das historische)
        /// Schreiberbild idenfiziert
        /// </summary>
        public int BildIndex
        {
            // Every assignment rebuilds the live model, even when the value is unchanged. The old
            // model is removed from the communication layer but not destroyed here, and the
            // history model keeps the index it was built with.
            get { return m_BildIndex; }
            set 
            {
                m_BildIndex = value;

                if (m_Model != null)
                {
                    removeModelFromKommunikation(m_Model);
                }

                m_Model = new SchreiberBildModel(RenveniaDiconModultabelle.ModulAdresseDicon, m_BildIndex);
                AddModelToKommunikation(m_Model);
                OnChanged("Model");
            }
        }
        #endregion

    }
}
