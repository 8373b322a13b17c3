/*
 * Shows either the alarm list or the event list in one window, chosen by DatenQuelle. Three models
 * are registered with the communication: one supplies the heading texts and two supply the XML
 * lists. Their property changes are forwarded as changes of DatenListe or FensterUeberschrift.
 * Each read of DatenListe parses the chosen XML stream line by line, makes one entry from each
 * line containing "date", and pads the result with empty rows up to seven. Changing DatenQuelle
 * notifies the heading, its colour and the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Extern.RenveniaDiconTouchKonfigSystemIO;
using Renvenia.Command;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaKommunikation;
using Renvenia.Model;
using Ressorcen;

namespace Renvenia.ViewModel
{
    public class AlarmEventlistenViewModel : ViewModelBase
    {
        #region Subklasse für DatenQuellenbeschreibung
        public enum DatenQuellenBeschreibung
        {
            AlarmListe =0,
            EventListe
        }
        #endregion

        #region private Variablen
        private AlarmEventlistenModel m_AlarmEventModel;
        private Renvenia.Model.AlarmlisteXmlModel m_AlarmXmlModel;
        private Renvenia.Model.EventlisteXmlModel m_EventXmlModel;
        private DatenQuellenBeschreibung m_DatenQuelle = DatenQuellenBeschreibung.AlarmListe;
        /// <summary>
        /// Minimum row count of DatenListe; shorter lists are filled with empty entries so the view
        /// always gets this many lines.
        /// </summary>
        private const int m_AnzahlZeilen = 7;

        /// <summary>
        /// Each pattern takes the value of one attribute, from just after attr=" up to the next
        /// quote or '&lt;'; for example, symbol="3" yields 3. A missing attribute gives an empty
        /// Value.
        /// </summary>
        private readonly Regex m_DateRegExp = new Regex("(?<=date=\")([^<\"]*)");
        private readonly Regex m_TimeRegExp = new Regex("(?<=time=\")([^<\"]*)");
        private readonly Regex m_SymbolRegExp = new Regex("(?<=symbol=\")([^<\"]*)");
        private readonly Regex m_DescriptionRegExp = new Regex("(?<=desc=\")([^<\"]*)");
        #endregion

        #region Konstruktoren
        public AlarmEventlistenViewModel()
        {
            m_AlarmEventModel = new AlarmEventlistenModel(RenveniaDiconModultabelle.ModulAdresseDicon);
            AddModelToKommunikation(m_AlarmEventModel);
            // Each model is announced to the bindings right after it is registered, since the view
            // reaches the models through these properties.
            OnChanged("Model");

            m_AlarmXmlModel = new AlarmlisteXmlModel(RenveniaDiconModultabelle.ModulAdresseDicon);
            AddModelToKommunikation(m_AlarmXmlModel);
            OnChanged("AlarmXmlModel");

            m_EventXmlModel = new EventlisteXmlModel(RenveniaDiconModultabelle.ModulAdresseDicon);
            AddModelToKommunikation(m_EventXmlModel);
            OnChanged("EventXmlModel");
        }
        #endregion

        #region private Methoden

        protected override void ModelPropertyChangedRoutedEvent(object sender, PropertyChangedEventArgs e)
        {
            // A change to either list's XML refreshes DatenListe whichever source is selected; the
            // getter then reads only the selected one.
            if (e.PropertyName == "AlarmListenXml" || e.PropertyName == "EventListenXml")
            {
                OnChanged("DatenListe");
            }
            else if (e.PropertyName == "AlarmListenText" || e.PropertyName == "EventListenText")
            {
                OnChanged("FensterUeberschrift");
            }
        }
        #endregion

        #region Properties
        public Renvenia.Model.AlarmEventlistenModel Model
        {
            get
            {
                return m_AlarmEventModel;
            }
        }

        public Renvenia.Model.AlarmlisteXmlModel AlarmXmlModel
        {
            get
            {
                return m_AlarmXmlModel;
            }
        }
        
        public Renvenia.Model.EventlisteXmlModel EventXmlModel
        {
            get
            {
                return m_EventXmlModel;
            }
        }

        public DatenQuellenBeschreibung DatenQuelle
        {
            get
            {
                return m_DatenQuelle;
            }
            set
            {
                m_DatenQuelle = value;
                OnChanged("DatenQuelle");
                OnChanged("FensterUeberschrift");
                OnChanged("UeberschriftHintergrundfarbe");
                OnChanged("DatenListe");
            }
        }
        
        public string FensterUeberschrift
        {
            get
            {
                if(DatenQuelle == DatenQuellenBeschreibung.AlarmListe)
                {
                    // Both heading texts come from the shared AlarmEventlistenModel.
                    return Model.AlarmListenText.Wert;
                }
                else if(DatenQuelle == DatenQuellenBeschreibung.EventListe)
                {
                    return Model.EventListenText.Wert;
                }

                return "";
            }
        }

        public Brush UeberschriftHintergrundfarbe
        {
            get
            {
                if (DatenQuelle == DatenQuellenBeschreibung.AlarmListe)
                {
                    return new SolidColorBrush(Colors.Red);
                }
                else if (DatenQuelle == DatenQuellenBeschreibung.EventListe)
                {
                    return new SolidColorBrush(Color.FromArgb(255,47,80,95));
                }

                return null;
            }
        }

        public IEnumerable DatenListe
        {
            get
            {
                List<AlarmEventListeEintrag> datenListe = new List<AlarmEventListeEintrag>();

                // Stays null when the selected source has no stream; then only the padding rows
                // are returned.
                Stream responseStream = null;

                if(DatenQuelle == DatenQuellenBeschreibung.AlarmListe)
                {
                    responseStream = AlarmXmlModel.AlarmListenXml.ioStream;
                }
                else if (DatenQuelle == DatenQuellenBeschreibung.EventListe)
                {
                    responseStream = EventXmlModel.EventListenXml.ioStream;
                }

                if (responseStream != null)
                {
                    // The getter runs again on every DatenListe notification, so the stream is
                    // rewound each time instead of resuming where the last pass stopped.
                    responseStream.Position = 0;
                    StreamReader reader = new StreamReader(responseStream,Encoding.UTF8);

                    if (reader != null)
                    {
                        while(!reader.EndOfStream)
                        {
                            string line = reader.ReadLine();

                            // Any line containing "date" anywhere counts as an entry; all other
                            // lines are skipped.
                            Regex regExp = new Regex("date");
                            Match matche = regExp.Match(line);

                            if(matche.Success)
                            {
                                AlarmEventListeEintrag dataEntry = new AlarmEventListeEintrag();

                                Match match = m_DateRegExp.Match(line);
                                dataEntry.DatumsEintrag = match.Value;

                                match = m_TimeRegExp.Match(line);
                                dataEntry.UhrzeitEintrag = match.Value;

                                match = m_SymbolRegExp.Match(line);
                                // The symbol text is read as a 16-bit number and cast to the arrow
                                // enumeration, so symbol="3" gives enumeration value 3.
                                dataEntry.IconEintrag = (SystemIO.TPFEIL_EREIGNIS)Convert.ToInt16(match.Value);

                                match = m_DescriptionRegExp.Match(line);
                                // Date and time are kept as raw text; only the description goes
                                // through HtmlCodierungWandeln.
                                dataEntry.BeschreibungEintrag = RenveniaStringWandlungen.HtmlCodierungWandeln(match.Value);
                                
                                datenListe.Add(dataEntry);
                            }
                        }
                    }
                }

                // For example, three parsed entries get four empty rows appended, giving seven;
                // lists of seven or more entries are returned unchanged.
                while(datenListe.Count < m_AnzahlZeilen)
                {
                    AlarmEventListeEintrag dataEntry = new AlarmEventListeEintrag();
                    dataEntry.DatumsEintrag = "";
                    dataEntry.UhrzeitEintrag = "";
                    // Padding rows use _EREIGNISPFEIL_KEIN and empty texts.
                    dataEntry.IconEintrag = SystemIO.TPFEIL_EREIGNIS._EREIGNISPFEIL_KEIN;
                    dataEntry.BeschreibungEintrag = "";
                    datenListe.Add(dataEntry);
                }

                return datenListe;
            }
        }
        #endregion
    }
}
