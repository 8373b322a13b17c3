/*
 * Builds the table of device data points behind one recorder screen and exposes each entry through
 * a read-only property. The constructor turns the screen index into three instance bases: one for
 * the screen's own group, one for a block of four analog channels and one for a block of three
 * binary channels. It then stores a RenveniaIdWertPaar per key in the inherited
 * PropertyDictionary. Most entries are bound to a RenveniaIdentifier built from the module
 * address, a numeric second argument, an instance and two further values, and the rest start
 * without one. The properties do nothing but look their entry up, so all state this class holds
 * lives in that dictionary.
 */
namespace Renvenia.Model
{
    using Renvenia.RenveniaBasics;
    using System.Collections.Generic;

    /// <summary>
    /// Hält die Datenpunkte für das Schreiberbild.
    /// </summary>
    public class SchreiberBildModel : IdentifierBasedModel
    {
        /// <summary>
        /// Instance for the per-screen group entries (Vorschub, GruppenBezeichnung, grid line
        /// coordinates and timestamps). It equals the screen index itself, so screen 0 uses
        /// instance 0 and screen 5 uses instance 5. The initial 0 is overwritten in the constructor
        /// before anything reads it.
        /// </summary>
        private int m_funktionsInstanzGruppe = 0;
        /// <summary>
        /// First of four consecutive analog instances owned by this screen; the analog selectors
        /// and traces add 0 to 3 to it. Neighbouring screens do not overlap because the step
        /// between screens is exactly four.
        /// </summary>
        private int m_funktionsInstanzAnalog = 0;
        /// <summary>
        /// First of three consecutive binary instances owned by this screen, read with offsets 0 to
        /// 2 by the binary selectors and traces. The step of three per screen keeps neighbours
        /// apart, e.g. screen 1 covers 3 to 5 and screen 2 covers 6 to 8.
        /// </summary>
        private int m_funktionsInstanzBinare = 0;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public SchreiberBildModel(int modulAdresse, int bildindex) : base(modulAdresse)
        {
            // These three assignments must run before PropertyDictionary is built below, because
            // the collection initializer reads the fields. Built first, every entry would see the
            // initial 0 and all screens would share instance block 0. No range check is applied to
            // bildindex here, so a negative index yields negative instances.
            m_funktionsInstanzGruppe = bildindex;
            // Worked example: bildindex 2 gives 8, so Analogwert1Selektor to Analogwert4Selektor
            // and AnalogSpur1 to AnalogSpur4 use instances 8, 9, 10 and 11.
            m_funktionsInstanzAnalog = 4 * bildindex;
            // Worked example: bildindex 2 gives 6, so Binaerwert1Selektor to Binaerwert3Selektor
            // and BinaerSpur1 to BinaerSpur3 use instances 6, 7 and 8.
            m_funktionsInstanzBinare = 3 * bildindex;

            // The keys here must match the property names below character for character, because
            // every getter looks its entry up by a string literal and a missing key throws
            // KeyNotFoundException. Entries built with the parameterless RenveniaIdWertPaar carry
            // no identifier at this point. The value, decimal format, unit, temperature input,
            // display range, alarm limit, alarm state and alarm type of each channel, and
            // Binaerwert1 to 3, appear to depend on which data point the matching selector
            // chooses, so they are not fixed here. The colour entries use instance 0 and do not
            // depend on the screen index, so every screen shares the same channel colours,
            // background colours and grid colour. Grid line Y coordinates use sub-indices 6 to 8
            // of group 207, and their timestamps use sub-indices 0 to 2 of the same group. The
            // trace entries use sub-index 1 for each channel instance. PopUpHistoryLadenText and
            // DezimalTrennzeichen are also fixed at instance 0, so they are the same for every
            // screen.
            this.PropertyDictionary = new Dictionary<string, RenveniaIdWertPaar>
                                          {
                                              { "Analogwert1Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 61, m_funktionsInstanzAnalog, 0, 0)) },
                                              { "Analogwert2Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 61, m_funktionsInstanzAnalog + 1, 0, 0)) },
                                              { "Analogwert3Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 61, m_funktionsInstanzAnalog + 2, 0, 0)) },
                                              { "Analogwert4Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 61, m_funktionsInstanzAnalog + 3, 0, 0)) },

                                              { "Analogwert1", new RenveniaIdWertPaar() },
                                              { "Analogwert2", new RenveniaIdWertPaar() },
                                              { "Analogwert3", new RenveniaIdWertPaar() },
                                              { "Analogwert4", new RenveniaIdWertPaar() },

                                              { "KommaformatAnalogwert1", new RenveniaIdWertPaar() },
                                              { "KommaformatAnalogwert2", new RenveniaIdWertPaar() },
                                              { "KommaformatAnalogwert3", new RenveniaIdWertPaar() },
                                              { "KommaformatAnalogwert4", new RenveniaIdWertPaar() },

                                              { "EinheitAnalogwert1", new RenveniaIdWertPaar() },
                                              { "EinheitAnalogwert2", new RenveniaIdWertPaar() },
                                              { "EinheitAnalogwert3", new RenveniaIdWertPaar() },
                                              { "EinheitAnalogwert4", new RenveniaIdWertPaar() },

                                              { "TemperaturEingangAnalogwert1", new RenveniaIdWertPaar() },
                                              { "TemperaturEingangAnalogwert2", new RenveniaIdWertPaar() },
                                              { "TemperaturEingangAnalogwert3", new RenveniaIdWertPaar() },
                                              { "TemperaturEingangAnalogwert4", new RenveniaIdWertPaar() },

                                              { "AnzeigebereichAnfangAnalogwert1", new RenveniaIdWertPaar() },
                                              { "AnzeigebereichAnfangAnalogwert2", new RenveniaIdWertPaar() },
                                              { "AnzeigebereichAnfangAnalogwert3", new RenveniaIdWertPaar() },
                                              { "AnzeigebereichAnfangAnalogwert4", new RenveniaIdWertPaar() },

                                              { "AnzeigebereichEndeAnalogwert1", new RenveniaIdWertPaar() },
                                              { "AnzeigebereichEndeAnalogwert2", new RenveniaIdWertPaar() },
                                              { "AnzeigebereichEndeAnalogwert3", new RenveniaIdWertPaar() },
                                              { "AnzeigebereichEndeAnalogwert4", new RenveniaIdWertPaar() },

                                              { "MinAlarmGrenzwertAnalogwert1", new RenveniaIdWertPaar() },
                                              { "MinAlarmGrenzwertAnalogwert2", new RenveniaIdWertPaar() },
                                              { "MinAlarmGrenzwertAnalogwert3", new RenveniaIdWertPaar() },
                                              { "MinAlarmGrenzwertAnalogwert4", new RenveniaIdWertPaar() },

                                              { "MaxAlarmGrenzwertAnalogwert1", new RenveniaIdWertPaar() },
                                              { "MaxAlarmGrenzwertAnalogwert2", new RenveniaIdWertPaar() },
                                              { "MaxAlarmGrenzwertAnalogwert3", new RenveniaIdWertPaar() },
                                              { "MaxAlarmGrenzwertAnalogwert4", new RenveniaIdWertPaar() },

                                              { "AlarmMinAnalogwert1", new RenveniaIdWertPaar() },
                                              { "AlarmMinAnalogwert2", new RenveniaIdWertPaar() },
                                              { "AlarmMinAnalogwert3", new RenveniaIdWertPaar() },
                                              { "AlarmMinAnalogwert4", new RenveniaIdWertPaar() },

                                              { "AlarmMaxAnalogwert1", new RenveniaIdWertPaar() },
                                              { "AlarmMaxAnalogwert2", new RenveniaIdWertPaar() },
                                              { "AlarmMaxAnalogwert3", new RenveniaIdWertPaar() },
                                              { "AlarmMaxAnalogwert4", new RenveniaIdWertPaar() },

                                              { "MinAlarmTypAnalogwert1", new RenveniaIdWertPaar() },
                                              { "MinAlarmTypAnalogwert2", new RenveniaIdWertPaar() },
                                              { "MinAlarmTypAnalogwert3", new RenveniaIdWertPaar() },
                                              { "MinAlarmTypAnalogwert4", new RenveniaIdWertPaar() },

                                              { "MaxAlarmTypAnalogwert1", new RenveniaIdWertPaar() },
                                              { "MaxAlarmTypAnalogwert2", new RenveniaIdWertPaar() },
                                              { "MaxAlarmTypAnalogwert3", new RenveniaIdWertPaar() },
                                              { "MaxAlarmTypAnalogwert4", new RenveniaIdWertPaar() },

                                              { "Binaerwert1Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 62, m_funktionsInstanzBinare, 0, 0)) },
                                              { "Binaerwert2Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 62, m_funktionsInstanzBinare + 1, 0, 0)) },
                                              { "Binaerwert3Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 62, m_funktionsInstanzBinare + 2, 0, 0)) },

                                              { "Binaerwert1", new RenveniaIdWertPaar() },
                                              { "Binaerwert2", new RenveniaIdWertPaar() },
                                              { "Binaerwert3", new RenveniaIdWertPaar() },

                                              { "FarbeAnalogwert1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 15, 0, 0, 0)) },
                                              { "FarbeAnalogwert2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 15, 0, 0, 1)) },
                                              { "FarbeAnalogwert3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 15, 0, 0, 2)) },
                                              { "FarbeAnalogwert4", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 15, 0, 0, 3)) },

                                              { "FarbeBinaerkanal1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 15, 0, 1, 0)) },
                                              { "FarbeBinaerkanal2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 15, 0, 1, 1)) },
                                              { "FarbeBinaerkanal3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 15, 0, 1, 2)) },

                                              { "FarbeHintergrundAnalogkurven", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 15, 0, 2, 0)) },
                                              { "FarbeHintergrundBinaerkurven", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 15, 0, 3, 0)) },

                                              { "FarbeRasterlinienImDiagramm", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 15, 0, 8, 0)) },

                                              { "YKoordinateRasterLinie1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 207, m_funktionsInstanzGruppe, 6, 0)) },
                                              { "YKoordinateRasterLinie2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 207, m_funktionsInstanzGruppe, 7, 0)) },
                                              { "YKoordinateRasterLinie3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 207, m_funktionsInstanzGruppe, 8, 0)) },

                                              { "ZeitstempelRasterLinie1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 207, m_funktionsInstanzGruppe, 0, 0)) },
                                              { "ZeitstempelRasterLinie2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 207, m_funktionsInstanzGruppe, 1, 0)) },
                                              { "ZeitstempelRasterLinie3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 207, m_funktionsInstanzGruppe, 2, 0)) },
                                              
                                              { "AnalogSpur1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 208, m_funktionsInstanzAnalog, 1, 0)) },
                                              { "AnalogSpur2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 208, m_funktionsInstanzAnalog + 1, 1, 0)) },
                                              { "AnalogSpur3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 208, m_funktionsInstanzAnalog + 2, 1, 0)) },
                                              { "AnalogSpur4", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 208, m_funktionsInstanzAnalog + 3, 1, 0)) },

                                              { "BinaerSpur1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 209, m_funktionsInstanzBinare, 1, 0)) },
                                              { "BinaerSpur2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 209, m_funktionsInstanzBinare + 1, 1, 0)) },
                                              { "BinaerSpur3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 209, m_funktionsInstanzBinare + 2, 1, 0)) },
                                              
                                              { "Vorschub", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 57, m_funktionsInstanzGruppe, 2, 0)) },

                                              { "GruppenBezeichnung", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 55, m_funktionsInstanzGruppe, 1, 0)) },
                                              { "PopUpHistoryLadenText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 149, 0, 2, 4)) },
                                              { "DezimalTrennzeichen", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 2, 0, 3, 0)) }
                                          };
        }

        /// <summary>
        /// Looks up the first analog value entry, which the constructor stores without an
        /// identifier. Nothing in this class assigns one later, so the caller gets the entry in
        /// whatever state other code has left it.
        /// </summary>
        public RenveniaIdWertPaar Analogwert1
        {
            get
            {
                return this.PropertyDictionary["Analogwert1"];
            }
        }

        /// <summary>
        /// Second analog channel; its selector counterpart uses instance 4 * bildindex + 1, for
        /// example 5 on screen 1.
        /// </summary>
        public RenveniaIdWertPaar Analogwert2
        {
            get
            {
                return this.PropertyDictionary["Analogwert2"];
            }
        }

        /// <summary>
        /// Third analog channel; its selector counterpart uses instance 4 * bildindex + 2, for
        /// example 14 on screen 3.
        /// </summary>
        public RenveniaIdWertPaar Analogwert3
        {
            get
            {
                return this.PropertyDictionary["Analogwert3"];
            }
        }

        /// <summary>
        /// Last channel of the analog block; its selector uses 4 * bildindex + 3, so screen 0 ends
        /// at instance 3 and screen 1 starts at 4.
        /// </summary>
        public RenveniaIdWertPaar Analogwert4
        {
            get
            {
                return this.PropertyDictionary["Analogwert4"];
            }
        }

        /// <summary>
        /// Unbound entry like Analogwert1. The Kommaformat, Einheit, TemperaturEingang,
        /// Anzeigebereich, alarm limit, alarm state and alarm type groups that follow all use this
        /// same pattern: four entries numbered 1 to 4 by channel, with no identifier at
        /// construction.
        /// </summary>
        public RenveniaIdWertPaar KommaformatAnalogwert1
        {
            get
            {
                return this.PropertyDictionary["KommaformatAnalogwert1"];
            }
        }

        /// <summary>
        /// The digit in the key is the channel number within this screen's block, not an instance;
        /// on screen 2 channel 2 sits beside selector instance 9.
        /// </summary>
        public RenveniaIdWertPaar KommaformatAnalogwert2
        {
            get
            {
                return this.PropertyDictionary["KommaformatAnalogwert2"];
            }
        }

        /// <summary>
        /// Channel 3, unbound at construction like the rest of the Kommaformat group.
        /// </summary>
        public RenveniaIdWertPaar KommaformatAnalogwert3
        {
            get
            {
                return this.PropertyDictionary["KommaformatAnalogwert3"];
            }
        }

        /// <summary>
        /// Channel 4, the last Kommaformat entry.
        /// </summary>
        public RenveniaIdWertPaar KommaformatAnalogwert4
        {
            get
            {
                return this.PropertyDictionary["KommaformatAnalogwert4"];
            }
        }

        /// <summary>
        /// Unit entry for channel 1; like the other per-channel description entries it carries no
        /// identifier when the model is created.
        /// </summary>
        public RenveniaIdWertPaar EinheitAnalogwert1
        {
            get
            {
                return this.PropertyDictionary["EinheitAnalogwert1"];
            }
        }

        public RenveniaIdWertPaar EinheitAnalogwert2
        {
            get
            {
                return this.PropertyDictionary["EinheitAnalogwert2"];
            }
        }

        public RenveniaIdWertPaar EinheitAnalogwert3
        {
            get
            {
                return this.PropertyDictionary["EinheitAnalogwert3"];
            }
        }

        public RenveniaIdWertPaar EinheitAnalogwert4
        {
            get
            {
                return this.PropertyDictionary["EinheitAnalogwert4"];
            }
        }

        /// <summary>
        /// Temperature input entry for channel 1, created without an identifier.
        /// </summary>
        public RenveniaIdWertPaar TemperaturEingangAnalogwert1
        {
            get
            {
                return this.PropertyDictionary["TemperaturEingangAnalogwert1"];
            }
        }

        public RenveniaIdWertPaar TemperaturEingangAnalogwert2
        {
            get
            {
                return this.PropertyDictionary["TemperaturEingangAnalogwert2"];
            }
        }

        public RenveniaIdWertPaar TemperaturEingangAnalogwert3
        {
            get
            {
                return this.PropertyDictionary["TemperaturEingangAnalogwert3"];
            }
        }

        public RenveniaIdWertPaar TemperaturEingangAnalogwert4
        {
            get
            {
                return this.PropertyDictionary["TemperaturEingangAnalogwert4"];
            }
        }

        /// <summary>
        /// Paired by channel number with AnzeigebereichEndeAnalogwert1 below; both keys start
        /// unbound.
        /// </summary>
        public RenveniaIdWertPaar AnzeigebereichAnfangAnalogwert1
        {
            get
            {
                return this.PropertyDictionary["AnzeigebereichAnfangAnalogwert1"];
            }
        }

        public RenveniaIdWertPaar AnzeigebereichAnfangAnalogwert2
        {
            get
            {
                return this.PropertyDictionary["AnzeigebereichAnfangAnalogwert2"];
            }
        }

        public RenveniaIdWertPaar AnzeigebereichAnfangAnalogwert3
        {
            get
            {
                return this.PropertyDictionary["AnzeigebereichAnfangAnalogwert3"];
            }
        }

        public RenveniaIdWertPaar AnzeigebereichAnfangAnalogwert4
        {
            get
            {
                return this.PropertyDictionary["AnzeigebereichAnfangAnalogwert4"];
            }
        }

        /// <summary>
        /// End of the display range for channel 1, the counterpart of
        /// AnzeigebereichAnfangAnalogwert1.
        /// </summary>
        public RenveniaIdWertPaar AnzeigebereichEndeAnalogwert1
        {
            get
            {
                return this.PropertyDictionary["AnzeigebereichEndeAnalogwert1"];
            }
        }

        public RenveniaIdWertPaar AnzeigebereichEndeAnalogwert2
        {
            get
            {
                return this.PropertyDictionary["AnzeigebereichEndeAnalogwert2"];
            }
        }

        public RenveniaIdWertPaar AnzeigebereichEndeAnalogwert3
        {
            get
            {
                return this.PropertyDictionary["AnzeigebereichEndeAnalogwert3"];
            }
        }

        public RenveniaIdWertPaar AnzeigebereichEndeAnalogwert4
        {
            get
            {
                return this.PropertyDictionary["AnzeigebereichEndeAnalogwert4"];
            }
        }

        /// <summary>
        /// The limit, alarm state and alarm type entries form six groups of four, 24 entries in
        /// total, and none of them has an identifier after construction.
        /// </summary>
        public RenveniaIdWertPaar MinAlarmGrenzwertAnalogwert1
        {
            get
            {
                return this.PropertyDictionary["MinAlarmGrenzwertAnalogwert1"];
            }
        }

        public RenveniaIdWertPaar MinAlarmGrenzwertAnalogwert2
        {
            get
            {
                return this.PropertyDictionary["MinAlarmGrenzwertAnalogwert2"];
            }
        }

        public RenveniaIdWertPaar MinAlarmGrenzwertAnalogwert3
        {
            get
            {
                return this.PropertyDictionary["MinAlarmGrenzwertAnalogwert3"];
            }
        }

        public RenveniaIdWertPaar MinAlarmGrenzwertAnalogwert4
        {
            get
            {
                return this.PropertyDictionary["MinAlarmGrenzwertAnalogwert4"];
            }
        }

        /// <summary>
        /// Upper limit counterpart of MinAlarmGrenzwertAnalogwert1 for channel 1.
        /// </summary>
        public RenveniaIdWertPaar MaxAlarmGrenzwertAnalogwert1
        {
            get
            {
                return this.PropertyDictionary["MaxAlarmGrenzwertAnalogwert1"];
            }
        }

        public RenveniaIdWertPaar MaxAlarmGrenzwertAnalogwert2
        {
            get
            {
                return this.PropertyDictionary["MaxAlarmGrenzwertAnalogwert2"];
            }
        }

        public RenveniaIdWertPaar MaxAlarmGrenzwertAnalogwert3
        {
            get
            {
                return this.PropertyDictionary["MaxAlarmGrenzwertAnalogwert3"];
            }
        }

        public RenveniaIdWertPaar MaxAlarmGrenzwertAnalogwert4
        {
            get
            {
                return this.PropertyDictionary["MaxAlarmGrenzwertAnalogwert4"];
            }
        }

        /// <summary>
        /// The key differs from MinAlarmGrenzwertAnalogwert1 and MinAlarmTypAnalogwert1 mainly by
        /// word order (AlarmMin versus MinAlarm). A mix-up between these literals resolves to the
        /// wrong existing entry rather than throwing.
        /// </summary>
        public RenveniaIdWertPaar AlarmMinAnalogwert1
        {
            get
            {
                return this.PropertyDictionary["AlarmMinAnalogwert1"];
            }
        }

        public RenveniaIdWertPaar AlarmMinAnalogwert2
        {
            get
            {
                return this.PropertyDictionary["AlarmMinAnalogwert2"];
            }
        }

        public RenveniaIdWertPaar AlarmMinAnalogwert3
        {
            get
            {
                return this.PropertyDictionary["AlarmMinAnalogwert3"];
            }
        }

        public RenveniaIdWertPaar AlarmMinAnalogwert4
        {
            get
            {
                return this.PropertyDictionary["AlarmMinAnalogwert4"];
            }
        }

        /// <summary>
        /// Upper alarm state entry for channel 1, keyed with AlarmMax first, unlike
        /// MaxAlarmGrenzwertAnalogwert1 and MaxAlarmTypAnalogwert1.
        /// </summary>
        public RenveniaIdWertPaar AlarmMaxAnalogwert1
        {
            get
            {
                return this.PropertyDictionary["AlarmMaxAnalogwert1"];
            }
        }

        public RenveniaIdWertPaar AlarmMaxAnalogwert2
        {
            get
            {
                return this.PropertyDictionary["AlarmMaxAnalogwert2"];
            }
        }

        public RenveniaIdWertPaar AlarmMaxAnalogwert3
        {
            get
            {
                return this.PropertyDictionary["AlarmMaxAnalogwert3"];
            }
        }

        public RenveniaIdWertPaar AlarmMaxAnalogwert4
        {
            get
            {
                return this.PropertyDictionary["AlarmMaxAnalogwert4"];
            }
        }

        /// <summary>
        /// Lower alarm type entry for channel 1, unbound at construction.
        /// </summary>
        public RenveniaIdWertPaar MinAlarmTypAnalogwert1
        {
            get
            {
                return this.PropertyDictionary["MinAlarmTypAnalogwert1"];
            }
        }

        public RenveniaIdWertPaar MinAlarmTypAnalogwert2
        {
            get
            {
                return this.PropertyDictionary["MinAlarmTypAnalogwert2"];
            }
        }

        public RenveniaIdWertPaar MinAlarmTypAnalogwert3
        {
            get
            {
                return this.PropertyDictionary["MinAlarmTypAnalogwert3"];
            }
        }

        public RenveniaIdWertPaar MinAlarmTypAnalogwert4
        {
            get
            {
                return this.PropertyDictionary["MinAlarmTypAnalogwert4"];
            }
        }

        /// <summary>
        /// Upper alarm type entry for channel 1, the last per-channel group of unbound analog
        /// entries.
        /// </summary>
        public RenveniaIdWertPaar MaxAlarmTypAnalogwert1
        {
            get
            {
                return this.PropertyDictionary["MaxAlarmTypAnalogwert1"];
            }
        }

        public RenveniaIdWertPaar MaxAlarmTypAnalogwert2
        {
            get
            {
                return this.PropertyDictionary["MaxAlarmTypAnalogwert2"];
            }
        }

        public RenveniaIdWertPaar MaxAlarmTypAnalogwert3
        {
            get
            {
                return this.PropertyDictionary["MaxAlarmTypAnalogwert3"];
            }
        }

        public RenveniaIdWertPaar MaxAlarmTypAnalogwert4
        {
            get
            {
                return this.PropertyDictionary["MaxAlarmTypAnalogwert4"];
            }
        }

        /// <summary>
        /// Unbound binary value entry; its selector uses instance 3 * bildindex, e.g. 9 on screen
        /// 3.
        /// </summary>
        public RenveniaIdWertPaar Binaerwert1
        {
            get
            {
                return this.PropertyDictionary["Binaerwert1"];
            }
        }

        /// <summary>
        /// Its selector uses instance 3 * bildindex + 1, e.g. 4 on screen 1.
        /// </summary>
        public RenveniaIdWertPaar Binaerwert2
        {
            get
            {
                return this.PropertyDictionary["Binaerwert2"];
            }
        }

        /// <summary>
        /// Its selector uses instance 3 * bildindex + 2, the last instance of this screen's binary
        /// block.
        /// </summary>
        public RenveniaIdWertPaar Binaerwert3
        {
            get
            {
                return this.PropertyDictionary["Binaerwert3"];
            }
        }

        /// <summary>
        /// Channel colours are told apart by the last identifier argument: 0 to 3 for
        /// FarbeAnalogwert1 to FarbeAnalogwert4, with the fourth argument 0 marking the analog
        /// colours.
        /// </summary>
        public RenveniaIdWertPaar FarbeAnalogwert1
        {
            get
            {
                return this.PropertyDictionary["FarbeAnalogwert1"];
            }
        }

        /// <summary>
        /// Last identifier argument 1, so it selects the second colour of the analog set.
        /// </summary>
        public RenveniaIdWertPaar FarbeAnalogwert2
        {
            get
            {
                return this.PropertyDictionary["FarbeAnalogwert2"];
            }
        }

        public RenveniaIdWertPaar FarbeAnalogwert3
        {
            get
            {
                return this.PropertyDictionary["FarbeAnalogwert3"];
            }
        }

        public RenveniaIdWertPaar FarbeAnalogwert4
        {
            get
            {
                return this.PropertyDictionary["FarbeAnalogwert4"];
            }
        }

        /// <summary>
        /// Binary colours share second argument 15 with the analog colours, but use fourth argument
        /// 1 and last arguments 0 to 2.
        /// </summary>
        public RenveniaIdWertPaar FarbeBinaerkanal1
        {
            get
            {
                return this.PropertyDictionary["FarbeBinaerkanal1"];
            }
        }

        public RenveniaIdWertPaar FarbeBinaerkanal2
        {
            get
            {
                return this.PropertyDictionary["FarbeBinaerkanal2"];
            }
        }

        public RenveniaIdWertPaar FarbeBinaerkanal3
        {
            get
            {
                return this.PropertyDictionary["FarbeBinaerkanal3"];
            }
        }

        /// <summary>
        /// Background colours use fourth argument 2 for the analog curve area and 3 for the binary
        /// one, each with last argument 0.
        /// </summary>
        public RenveniaIdWertPaar FarbeHintergrundAnalogkurven
        {
            get
            {
                return this.PropertyDictionary["FarbeHintergrundAnalogkurven"];
            }
        }

        /// <summary>
        /// Fourth argument 3, one above the analog background entry.
        /// </summary>
        public RenveniaIdWertPaar FarbeHintergrundBinaerkurven
        {
            get
            {
                return this.PropertyDictionary["FarbeHintergrundBinaerkurven"];
            }
        }

        /// <summary>
        /// Fourth argument 8; within group 15 this model reads only the fourth argument values 0 to
        /// 3 and 8.
        /// </summary>
        public RenveniaIdWertPaar FarbeRasterlinienImDiagramm
        {
            get
            {
                return this.PropertyDictionary["FarbeRasterlinienImDiagramm"];
            }
        }

        /// <summary>
        /// Grid line n reads its Y coordinate from sub-index 5 + n and its timestamp from sub-index
        /// n - 1, so the two values of one line are three sub-indices apart. On screen 4 both come
        /// from instance 4 of group 207.
        /// </summary>
        public RenveniaIdWertPaar YKoordinateRasterLinie1
        {
            get
            {
                return this.PropertyDictionary["YKoordinateRasterLinie1"];
            }
        }

        /// <summary>
        /// Sub-index 7, paired with ZeitstempelRasterLinie2 at sub-index 1.
        /// </summary>
        public RenveniaIdWertPaar YKoordinateRasterLinie2
        {
            get
            {
                return this.PropertyDictionary["YKoordinateRasterLinie2"];
            }
        }

        /// <summary>
        /// Sub-index 8, paired with ZeitstempelRasterLinie3 at sub-index 2.
        /// </summary>
        public RenveniaIdWertPaar YKoordinateRasterLinie3
        {
            get
            {
                return this.PropertyDictionary["YKoordinateRasterLinie3"];
            }
        }

        /// <summary>
        /// Timestamp paired with YKoordinateRasterLinie1 by the digit in the key.
        /// </summary>
        public RenveniaIdWertPaar ZeitstempelRasterLinie1
        {
            get
            {
                return this.PropertyDictionary["ZeitstempelRasterLinie1"];
            }
        }

        public RenveniaIdWertPaar ZeitstempelRasterLinie2
        {
            get
            {
                return this.PropertyDictionary["ZeitstempelRasterLinie2"];
            }
        }

        public RenveniaIdWertPaar ZeitstempelRasterLinie3
        {
            get
            {
                return this.PropertyDictionary["ZeitstempelRasterLinie3"];
            }
        }

        /// <summary>
        /// Trace of the first analog channel in group 208. It uses the same instance as
        /// Analogwert1Selektor, so the trace and selector of one channel share an instance number.
        /// </summary>
        public RenveniaIdWertPaar AnalogSpur1
        {
            get
            {
                return this.PropertyDictionary["AnalogSpur1"];
            }
        }

        /// <summary>
        /// Instance 4 * bildindex + 1, matching Analogwert2Selektor.
        /// </summary>
        public RenveniaIdWertPaar AnalogSpur2
        {
            get
            {
                return this.PropertyDictionary["AnalogSpur2"];
            }
        }

        /// <summary>
        /// Instance 4 * bildindex + 2, matching Analogwert3Selektor.
        /// </summary>
        public RenveniaIdWertPaar AnalogSpur3
        {
            get
            {
                return this.PropertyDictionary["AnalogSpur3"];
            }
        }

        /// <summary>
        /// For bildindex 2 this is instance 11, the same as Analogwert4Selektor.
        /// </summary>
        public RenveniaIdWertPaar AnalogSpur4
        {
            get
            {
                return this.PropertyDictionary["AnalogSpur4"];
            }
        }
        
        /// <summary>
        /// Group 209 mirrors the binary selector instances; bildindex 1 gives 3, 4 and 5 for
        /// BinaerSpur1 to BinaerSpur3.
        /// </summary>
        public RenveniaIdWertPaar BinaerSpur1
        {
            get
            {
                return this.PropertyDictionary["BinaerSpur1"];
            }
        }

        /// <summary>
        /// Instance 3 * bildindex + 1, matching Binaerwert2Selektor.
        /// </summary>
        public RenveniaIdWertPaar BinaerSpur2
        {
            get
            {
                return this.PropertyDictionary["BinaerSpur2"];
            }
        }

        /// <summary>
        /// Instance 3 * bildindex + 2, matching Binaerwert3Selektor.
        /// </summary>
        public RenveniaIdWertPaar BinaerSpur3
        {
            get
            {
                return this.PropertyDictionary["BinaerSpur3"];
            }
        }

        /// <summary>
        /// Per-screen entry from group 57 with fourth argument 2, addressed directly by the screen
        /// index rather than through a channel block.
        /// </summary>
        public RenveniaIdWertPaar Vorschub
        {
            get
            {
                return this.PropertyDictionary["Vorschub"];
            }
        }

        /// <summary>
        /// Group 55, with instance equal to bildindex and fourth argument 1. Two models built with
        /// the same module address and screen index get identical identifiers here.
        /// </summary>
        public RenveniaIdWertPaar GruppenBezeichnung
        {
            get
            {
                return this.PropertyDictionary["GruppenBezeichnung"];
            }
        }

        /// <summary>
        /// The only entry in group 149, and the only entry outside the colour group with a nonzero
        /// last argument.
        /// </summary>
        public RenveniaIdWertPaar PopUpHistoryLadenText
        {
            get
            {
                return this.PropertyDictionary["PopUpHistoryLadenText"];
            }
        }

        /// <summary>
        /// Group 2 with fourth argument 3; it does not depend on bildindex or on either channel
        /// block.
        /// </summary>
        public RenveniaIdWertPaar DezimalTrennzeichen
        {
            get
            {
                return this.PropertyDictionary["DezimalTrennzeichen"];
            }
        }
    }
}
