/*
 * Works out which entries of a screen menu are shown, and supplies the command that opens each
 * entry's screen. It reads configuration values from one BedienringMenueModel built for the module
 * address. The constructor creates that model and every command, then registers the model with
 * AddModelToKommunikation. menueCloseButtonClicked removes the registration. When the model
 * reports a changed property, ModelPropertyChangedRoutedEvent maps its name to the Visibility
 * properties that read it and raises OnChanged for them, so their getters are read again. Every
 * getter needs a non-empty caption, then its entry's own conditions, and finally an active flag
 * that isEnumJa compares with _ja.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Input;
using Renvenia.Command;
using Renvenia.Model;

namespace Renvenia.ViewModel
{
    /// <summary>
    /// The Visibility getters cache nothing and read m_Model on every call, so each read reflects
    /// the model's current values.
    /// </summary>
    public class BedienringMenueViewModel : ViewModelBase
    {
        #region Members

        /// <summary>
        /// The commands are created once in the constructor and never reassigned, so each Command
        /// property returns the same instance on every read.
        /// </summary>
        private ICommand m_CommandButtonReglerbildUebersicht1;
        private ICommand m_CommandButtonReglerbildUebersicht2;
        private ICommand m_CommandButtonReglerbild1;
        private ICommand m_CommandButtonReglerbild2;
        private ICommand m_CommandButtonReglerbild3;
        private ICommand m_CommandButtonReglerbild4;
        /// <summary>
        /// Each group of screens has its own command type, and the constructor gives each instance
        /// the position of its button.
        /// </summary>
        private ICommand m_CommandButtonUebersichtsbild1;
        private ICommand m_CommandButtonUebersichtsbild2;
        private ICommand m_CommandButtonGeber;
        private ICommand m_CommandButtonSchreiberbild1;
        private ICommand m_CommandButtonSchreiberbild2;
        private ICommand m_CommandButtonProzessbild1;
        private ICommand m_CommandButtonProzessbild2;
        private ICommand m_CommandButtonProzessbild3;
        private ICommand m_CommandButtonProzessbild4;
        /// <summary>
        /// Assigned in the constructor and never replaced; the getters and the channel helpers
        /// dereference it without a null check.
        /// </summary>
        private BedienringMenueModel m_Model = null;
        
        #endregion
        
        #region CTR & Routed Event
            
            /// <summary>
            /// Construction order is model first, then all fifteen commands, and registration of
            /// the model as the last step.
            /// </summary>
            public BedienringMenueViewModel()
            {
                m_Model = new BedienringMenueModel(Renvenia.RenveniaBasics.RenveniaDiconModultabelle.ModulAdresseDicon);
                // Within each group the argument counts from zero: button 1 passes 0, button 2
                // passes 1, and Reglerbild4 passes 3.
                m_CommandButtonReglerbildUebersicht1 = new OpenReglerUebersichtsViewCommand(0);
                m_CommandButtonReglerbildUebersicht2 = new OpenReglerUebersichtsViewCommand(1);
                m_CommandButtonReglerbild1 = new OpenReglerViewCommand(0);
                m_CommandButtonReglerbild2 = new OpenReglerViewCommand(1);
                m_CommandButtonReglerbild3 = new OpenReglerViewCommand(2);
                m_CommandButtonReglerbild4 = new OpenReglerViewCommand(3);
                m_CommandButtonUebersichtsbild1 = new OpenUebersichtsBildViewCommand(0);
                m_CommandButtonUebersichtsbild2 = new OpenUebersichtsBildViewCommand(1);
                // The Geber command takes no argument, since the menu has a single Geber entry.
                m_CommandButtonGeber = new OpenGeberViewCommand();
                m_CommandButtonSchreiberbild1 = new OpenSchreiberbildViewCommand(0);
                m_CommandButtonSchreiberbild2 = new OpenSchreiberbildViewCommand(1);
                m_CommandButtonProzessbild1 = new OpenProzessbildViewCommand(0);
                m_CommandButtonProzessbild2 = new OpenProzessbildViewCommand(1);
                m_CommandButtonProzessbild3 = new OpenProzessbildViewCommand(2);
                m_CommandButtonProzessbild4 = new OpenProzessbildViewCommand(3);
                // Registration happens only here, after every field has been assigned.
                AddModelToKommunikation(m_Model);
            }

            /// <summary>
            /// Undoes the registration made in the constructor. Nothing in this class registers
            /// m_Model again, so after this call the instance is not put back into communication.
            /// </summary>
            public void menueCloseButtonClicked()
            {
                removeModelFromKommunikation(m_Model);
            }
            
            /// <summary>
            /// Translates model property names into visibility notifications. A name can match
            /// several of the independent if blocks at the top, but at most one branch of the
            /// else-if chain that follows. Names not listed here raise nothing.
            /// </summary>
            protected override void ModelPropertyChangedRoutedEvent(object sender, PropertyChangedEventArgs e)
            {
                // These are separate ifs rather than part of the chain because ReglerArt1 and
                // ReglerArt2 feed both the first overview and a single controller entry. A change
                // of ReglerArt1 raises ReglerbildUebersichtVisible here and Reglerbild1Visible
                // further down.
                if ((e.PropertyName == "RegleruebersichtText") || (e.PropertyName == "ReglerArt1") || (e.PropertyName == "ReglerArt2") || (e.PropertyName == "RegleruebersichtBildAktiv"))
                {
                    OnChanged("ReglerbildUebersichtVisible");
                }
                // Same reasoning for the second overview: ReglerArt3 and ReglerArt4 also reach
                // Reglerbild3Visible and Reglerbild4Visible in the chain below.
                if ((e.PropertyName == "Regleruebersicht2Text") || (e.PropertyName == "ReglerArt3") || (e.PropertyName == "ReglerArt4") || (e.PropertyName == "RegleruebersichtBild2Aktiv"))
                {
                    OnChanged("ReglerbildUebersicht2Visible");
                }
                // The controller 3/4 option is read by the second overview and controllers 3 and 4.
                if (e.PropertyName == "Regler34OptionVorhanden")
                {
                    OnChanged("ReglerbildUebersicht2Visible");
                    OnChanged("Reglerbild3Visible");
                    OnChanged("Reglerbild4Visible");
                }
                // From here on, each property name appears in only one branch, so exactly one
                // notification is raised for a listed name.
                if ((e.PropertyName == "Regler1Text") || (e.PropertyName == "ReglerArt1") || (e.PropertyName == "ReglerBild1Aktiv"))
                {
                    OnChanged("Reglerbild1Visible");
                }
                else if ((e.PropertyName == "Regler2Text") || (e.PropertyName == "ReglerArt2") || (e.PropertyName == "ReglerBild2Aktiv"))
                {
                    // Each single controller entry reacts to its caption, its controller type and
                    // its active flag, the three values its getter reads.
                    OnChanged("Reglerbild2Visible");
                }
                else if ((e.PropertyName == "Regler3Text") || (e.PropertyName == "ReglerArt3") || (e.PropertyName == "ReglerBild3Aktiv"))
                {
                    OnChanged("Reglerbild3Visible");
                }
                else if ((e.PropertyName == "Regler4Text") || (e.PropertyName == "ReglerArt4") || (e.PropertyName == "ReglerBild4Aktiv"))
                {
                    OnChanged("Reglerbild4Visible");
                }
                else if ((e.PropertyName == "Uebersichtsbild1Text") || (e.PropertyName == "Uebersichtsbild1Aktiv") ||
                         (e.PropertyName == "Uebersichtsbild1Analogwert1") || (e.PropertyName == "Uebersichtsbild1Analogwert2") || (e.PropertyName == "Uebersichtsbild1Analogwert3") ||
                         (e.PropertyName == "Uebersichtsbild1Binarekontakte1") || (e.PropertyName == "Uebersichtsbild1Binarekontakte2") || (e.PropertyName == "Uebersichtsbild1Binarekontakte3"))
                {
                    OnChanged("Uebersichtsbild1Visible");
                }
                else if ((e.PropertyName == "Uebersichtsbild2Text") || (e.PropertyName == "Uebersichtsbild2Aktiv") ||
                         (e.PropertyName == "Uebersichtsbild2Analogwert1") || (e.PropertyName == "Uebersichtsbild2Analogwert2") || (e.PropertyName == "Uebersichtsbild2Analogwert3") ||
                         (e.PropertyName == "Uebersichtsbild2Binarekontakte1") || (e.PropertyName == "Uebersichtsbild2Binarekontakte2") || (e.PropertyName == "Uebersichtsbild2Binarekontakte3"))
                {
                    OnChanged("Uebersichtsbild2Visible");
                }
                else if ((e.PropertyName == "GeberBildText") || (e.PropertyName == "GeberBildAktiv") || (e.PropertyName == "GeberOptionVorhanden") || (e.PropertyName == "GeberFunktion"))
                {
                    OnChanged("GeberbildVisible");
                }
                else if ((e.PropertyName == "SchreiberbildText") || (e.PropertyName == "SchreiberBildAktiv") || (e.PropertyName == "SchreiberGruppenStatus") ||
                         (e.PropertyName == "SchreiberAnalogwert1") || (e.PropertyName == "SchreiberAnalogwert2") || (e.PropertyName == "SchreiberAnalogwert3") || (e.PropertyName == "SchreiberAnalogwert4") ||
                         (e.PropertyName == "SchreiberBinerkanal1") || (e.PropertyName == "SchreiberBinerkanal2") || (e.PropertyName == "SchreiberBinerkanal3"))
                {
                    OnChanged("SchreiberbildVisible");
                }
                else if ((e.PropertyName == "Schreiberbild2Text") || (e.PropertyName == "SchreiberBild2Aktiv") || (e.PropertyName == "Schreiber2GruppenStatus") ||
                         (e.PropertyName == "Schreiber2Analogwert1") || (e.PropertyName == "Schreiber2Analogwert2") || (e.PropertyName == "Schreiber2Analogwert3") || (e.PropertyName == "Schreiber2Analogwert4") ||
                         (e.PropertyName == "Schreiber2Binerkanal1") || (e.PropertyName == "Schreiber2Binerkanal2") || (e.PropertyName == "Schreiber2Binerkanal3"))
                {
                    OnChanged("Schreiberbild2Visible");
                }
                else if ((e.PropertyName == "Prozessbild1Text") || (e.PropertyName == "Prozessbild1Aktiv") || (e.PropertyName == "Prozessbild1Eingeschaltet"))
                {
                    OnChanged("Prozessbild1Visible");
                }
                else if ((e.PropertyName == "Prozessbild2Text") || (e.PropertyName == "Prozessbild2Aktiv") || (e.PropertyName == "Prozessbild2Eingeschaltet"))
                {
                    OnChanged("Prozessbild2Visible");
                }
                else if ((e.PropertyName == "Prozessbild3Text") || (e.PropertyName == "Prozessbild3Aktiv") || (e.PropertyName == "Prozessbild3Eingeschaltet"))
                {
                    OnChanged("Prozessbild3Visible");
                }
                else if ((e.PropertyName == "Prozessbild4Text") || (e.PropertyName == "Prozessbild4Aktiv") || (e.PropertyName == "Prozessbild4Eingeschaltet"))
                {
                    OnChanged("Prozessbild4Visible");
                }
            }

            #endregion
            
            #region Properties

            /// <summary>
            /// Returns the same instance as m_Model. The channel helpers read part of their
            /// selectors through this property.
            /// </summary>
            public BedienringMenueModel Model
            {
                get { return m_Model; }
            }

            /// <summary>
            /// Visible only when the caption is non-empty, neither ReglerArt1 nor ReglerArt2 is
            /// _Reglerart_ohneBild, and RegleruebersichtBildAktiv is _ja. For example, a caption
            /// with ReglerArt2 set to _Reglerart_ohneBild yields Collapsed whatever the active flag
            /// says.
            /// </summary>
            public Visibility ReglerbildUebersichtVisible
            {
                get
                {
                    bool isVisible = false;
                    // A null or empty caption alone is enough to hide the entry; no further values
                    // are read in that case.
                    if (!string.IsNullOrEmpty(m_Model.RegleruebersichtText.Wert))
                    {
                        if ((m_Model.ReglerArt1.iWert != (int)Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TRglBildReglerArt._Reglerart_ohneBild) &&
                            (m_Model.ReglerArt2.iWert != (int)Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TRglBildReglerArt._Reglerart_ohneBild))
                        {
                            isVisible = isEnumJa(m_Model.RegleruebersichtBildAktiv.iWert);
                        }
                    }
                    // Collapsed is returned rather than Hidden, so a hidden entry takes no space
                    // in the menu layout.
                    if (isVisible)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
            }

            /// <summary>
            /// Same rule as the first overview, but for controllers 3 and 4. It is additionally
            /// gated by Regler34OptionVorhanden, so without that option the entry stays Collapsed
            /// even when both controller types are valid.
            /// </summary>
            public Visibility ReglerbildUebersicht2Visible
            {
                get
                {
                    bool isVisible = false;
                    if (!string.IsNullOrEmpty(m_Model.Regleruebersicht2Text.Wert))
                    {
                        if (m_Model.Regler34OptionVorhanden.bWert)
                        {
                            if ((m_Model.ReglerArt3.iWert != (int)Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TRglBildReglerArt._Reglerart_ohneBild) && 
                                (m_Model.ReglerArt4.iWert != (int)Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TRglBildReglerArt._Reglerart_ohneBild))
                            {
                                isVisible = isEnumJa(m_Model.RegleruebersichtBild2Aktiv.iWert);
                            }
                        }
                    }
                    if (isVisible)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
            }
        
        /// <summary>
        /// A single controller entry checks only its own controller type. Entry 1 is Visible with a
        /// non-empty Regler1Text, ReglerArt1 other than _Reglerart_ohneBild, and ReglerBild1Aktiv
        /// equal to _ja.
        /// </summary>
        public Visibility Reglerbild1Visible
        {
            get
            {
                bool isVisible = false;
                if (!string.IsNullOrEmpty(m_Model.Regler1Text.Wert))
                {
                    if (m_Model.ReglerArt1.iWert != (int)Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TRglBildReglerArt._Reglerart_ohneBild)
                    {
                        isVisible = isEnumJa(m_Model.ReglerBild1Aktiv.iWert);
                    }
                }   
                if(isVisible)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Same three conditions as Reglerbild1Visible, applied to the controller 2 values.
        /// </summary>
        public Visibility Reglerbild2Visible
        {
            get
            {
                bool isVisible = false;
                if (!string.IsNullOrEmpty(m_Model.Regler2Text.Wert))
                {
                    if (m_Model.ReglerArt2.iWert != (int)Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TRglBildReglerArt._Reglerart_ohneBild)
                    {
                        isVisible = isEnumJa(m_Model.ReglerBild2Aktiv.iWert);
                    }
                }
                if (isVisible)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Controllers 3 and 4 also need Regler34OptionVorhanden, which is why the change handler
        /// raises this property when that option changes.
        /// </summary>
        public Visibility Reglerbild3Visible
        {
            get
            {
                bool isVisible = false;
                if (!string.IsNullOrEmpty(m_Model.Regler3Text.Wert))
                {
                    // bWert is a bool here, while the controller type and the active flag are
                    // compared as integers.
                    if (m_Model.Regler34OptionVorhanden.bWert)
                    {
                        if (m_Model.ReglerArt3.iWert != (int)Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TRglBildReglerArt._Reglerart_ohneBild)
                        {
                            isVisible = isEnumJa(m_Model.ReglerBild3Aktiv.iWert);
                        }
                    }
                }
                if (isVisible)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Mirrors Reglerbild3Visible, using the controller 4 values.
        /// </summary>
        public Visibility Reglerbild4Visible
        {
            get
            {
                bool isVisible = false;
                if (!string.IsNullOrEmpty(m_Model.Regler4Text.Wert))
                {
                    if (m_Model.Regler34OptionVorhanden.bWert)
                    {
                        if (m_Model.ReglerArt4.iWert != (int)Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TRglBildReglerArt._Reglerart_ohneBild)
                        {
                            isVisible = isEnumJa(m_Model.ReglerBild4Aktiv.iWert);
                        }
                    }
                }
                if (isVisible)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;   
                }
            }
        }

            /// <summary>
            /// Visible with a non-empty caption, at least one of its six channels switched on, and
            /// Uebersichtsbild1Aktiv equal to _ja.
            /// </summary>
            public Visibility Uebersichtsbild1Visible
            {
                get
                {
                    bool isVisible = false;
                    bool anaogBinarevorhanden = false;
                    // The channel check runs before the caption test, so all six selector lookups
                    // happen on every read, even when the caption is empty and the result is
                    // Collapsed anyway.
                    anaogBinarevorhanden = Uebersichtsbild1AnalogBinareVorhanden();
                    if (!string.IsNullOrEmpty(m_Model.Uebersichtsbild1Text.Wert))
                    {
                        if (anaogBinarevorhanden)
                        {
                            isVisible = isEnumJa(m_Model.Uebersichtsbild1Aktiv.iWert);
                        }
                    }
                    if (isVisible)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
            }

            /// <summary>
            /// Same rule as Uebersichtsbild1Visible, applied to the Uebersichtsbild2 caption,
            /// channels and active flag.
            /// </summary>
            public Visibility Uebersichtsbild2Visible
            {
                get
                {
                    bool isVisible = false;
                    bool anaogBinarevorhanden = false;
                    anaogBinarevorhanden = Uebersichtsbild2AnalogBinareVorhanden();
                    if (!string.IsNullOrEmpty(m_Model.Uebersichtsbild2Text.Wert))
                    {
                        if (anaogBinarevorhanden)
                        {
                            isVisible = isEnumJa(m_Model.Uebersichtsbild2Aktiv.iWert);
                        }
                    }
                    if (isVisible)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
            }

            /// <summary>
            /// The Geber entry appears only when the Geber option exists and GeberFunktion equals
            /// _onlyProzess exactly. Any other function value keeps it Collapsed, even with the
            /// caption and active flag set.
            /// </summary>
            public Visibility GeberbildVisible
            {
                get
                {
                    bool isVisible = false;
                    if (!string.IsNullOrEmpty(m_Model.GeberBildText.Wert))
                    {
                        if (m_Model.GeberOptionVorhanden.bWert)
                        {
                            if (m_Model.GeberFunktion.iWert == (int)Extern.RenveniaDiconTouchKonfigGeber.GeberAllgemein.TGeberFunktion._onlyProzess)
                            {
                                isVisible = isEnumJa(m_Model.GeberBildAktiv.iWert);
                            }
                        }
                    }

                    if (isVisible)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
            }

            /// <summary>
            /// Visible with a non-empty caption, a group status other than _grabgeschaltet, at
            /// least one of seven channels switched on, and SchreiberBildAktiv equal to _ja.
            /// </summary>
            public Visibility SchreiberbildVisible
            {
                get
                {
                    bool isVisible = false;
                    if (!string.IsNullOrEmpty(m_Model.SchreiberbildText.Wert))
                    {
                        // The raw integer is cast to TGruppeStatus without a range check. Any
                        // value other than _grabgeschaltet passes, including integers that match
                        // no named member of the enum.
                        Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TGruppeStatus gruppeStatus = (Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TGruppeStatus)m_Model.SchreiberGruppenStatus.iWert;
                        if (gruppeStatus != Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TGruppeStatus._grabgeschaltet)
                        {
                            // The recorder also needs at least one of its seven channels not
                            // switched off.
                            if (Schreiber1AnalogBinareVorhanden())
                            {
                                isVisible = isEnumJa(m_Model.SchreiberBildAktiv.iWert);
                            }
                        }
                    }
                    if (isVisible)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
            }

            /// <summary>
            /// Mirrors SchreiberbildVisible for the second recorder, reading
            /// Schreiber2GruppenStatus, the Schreiber2 channels and SchreiberBild2Aktiv.
            /// </summary>
            public Visibility Schreiberbild2Visible
            {
                get
                {
                    bool isVisible = false;
                    if (!string.IsNullOrEmpty(m_Model.Schreiberbild2Text.Wert))
                    {
                        Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TGruppeStatus gruppeStatus = (Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TGruppeStatus)m_Model.Schreiber2GruppenStatus.iWert;
                        if (gruppeStatus != Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TGruppeStatus._grabgeschaltet)
                        {
                            if (Schreiber2AnalogBinareVorhanden())
                            {
                                isVisible = isEnumJa(m_Model.SchreiberBild2Aktiv.iWert);
                            }
                        }
                    }
                    if (isVisible)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
            }

            /// <summary>
            /// A process screen needs a non-empty caption, Prozessbild1Eingeschaltet true, and
            /// Prozessbild1Aktiv equal to _ja. If either flag fails, the entry is Collapsed.
            /// </summary>
            public Visibility Prozessbild1Visible
            {
                get
                {
                    bool isVisible = false;
                    if (!string.IsNullOrEmpty(m_Model.Prozessbild1Text.Wert))
                    {
                        if (m_Model.Prozessbild1Eingeschaltet.bWert)
                        {
                            isVisible = isEnumJa(m_Model.Prozessbild1Aktiv.iWert);
                        }
                    }
                    if (isVisible)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
            }

            /// <summary>
            /// Same rule as Prozessbild1Visible, applied to the second process screen's values.
            /// </summary>
            public Visibility Prozessbild2Visible
            {
                get
                {
                    bool isVisible = false;
                    if (!string.IsNullOrEmpty(m_Model.Prozessbild2Text.Wert))
                    {
                        if (m_Model.Prozessbild2Eingeschaltet.bWert)
                        {
                            isVisible = isEnumJa(m_Model.Prozessbild2Aktiv.iWert);
                        }
                    }
                    if (isVisible)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
            }

            /// <summary>
            /// Same rule as Prozessbild1Visible, applied to the third process screen's values.
            /// </summary>
            public Visibility Prozessbild3Visible
            {
                get
                {
                    bool isVisible = false;
                    if (!string.IsNullOrEmpty(m_Model.Prozessbild3Text.Wert))
                    {
                        if (m_Model.Prozessbild3Eingeschaltet.bWert)
                        {
                            isVisible = isEnumJa(m_Model.Prozessbild3Aktiv.iWert);
                        }
                    }
                    if (isVisible)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
            }

            /// <summary>
            /// Same rule as Prozessbild1Visible, applied to the fourth process screen's values.
            /// </summary>
            public Visibility Prozessbild4Visible
            {
                get
                {
                    bool isVisible = false;
                    if (!string.IsNullOrEmpty(m_Model.Prozessbild4Text.Wert))
                    {
                        if (m_Model.Prozessbild4Eingeschaltet.bWert)
                        {
                            isVisible = isEnumJa(m_Model.Prozessbild4Aktiv.iWert);
                        }
                    }   
                    if (isVisible)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
            }

            /// <summary>
            /// Returns true when SystemBedienStatus is still empty or its integer value is
            /// INITIALISIERUNGSPHASE, and false for any other status. The change handler raises no
            /// notification for this property, so readers get the value at the moment they ask.
            /// </summary>
            public Boolean isDeviceInInitmode
            {
                get
                {
                    // Only an exactly empty Wert takes the else branch. A null Wert is not equal
                    // to "" and goes on to the integer cast.
                    if (m_Model.SystemBedienStatus.Wert != "")
                    {
                        // The cast needs no range check: an integer that matches no named status
                        // simply fails the comparison and returns false.
                        Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TBedienStatus bedienStatusDevice = (Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TBedienStatus)m_Model.SystemBedienStatus.iWert;
                        if (bedienStatusDevice == Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TBedienStatus.INITIALISIERUNGSPHASE)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // With no status value yet, the device is treated as still initialising.
                        return true;
                    }
                }
            }
            #endregion

            #region Commands

            /// <summary>
            /// Each Command property returns the instance created in the constructor for the button
            /// at the same position.
            /// </summary>
            public ICommand CommandReglerbildUebersicht1
            {
                get { return m_CommandButtonReglerbildUebersicht1; }
            }

            public ICommand CommandReglerbildUebersicht2
            {
                get { return m_CommandButtonReglerbildUebersicht2; }
            }

            public ICommand CommandReglerbild1
            {
                get { return m_CommandButtonReglerbild1; }
            }

            public ICommand CommandReglerbild2
            {
                get { return m_CommandButtonReglerbild2; }
            }

            public ICommand CommandReglerbild3
            {
                get { return m_CommandButtonReglerbild3; }
            }

            public ICommand CommandReglerbild4
            {
                get { return m_CommandButtonReglerbild4; }
            }

            public ICommand CommandUebersichtsbild1
            {
                get { return m_CommandButtonUebersichtsbild1; }
            }

            public ICommand CommandUebersichtsbild2
            {
                get { return m_CommandButtonUebersichtsbild2; }
            }

            /// <summary>
            /// The property is named CommandGeberbild but returns m_CommandButtonGeber, the one
            /// command built without an index.
            /// </summary>
            public ICommand CommandGeberbild
            {
                get { return m_CommandButtonGeber; }
            }

            public ICommand CommandSchreiberbild1
            {
                get { return m_CommandButtonSchreiberbild1; }
            }

            public ICommand CommandSchreiberbild2
            {
                get { return m_CommandButtonSchreiberbild2; }
            }

            /// <summary>
            /// The four process screen commands were built with the arguments 0 to 3, in the order
            /// of their names.
            /// </summary>
            public ICommand CommandProzessbild1
            {
                get { return m_CommandButtonProzessbild1; }
            }

            public ICommand CommandProzessbild2
            {
                get { return m_CommandButtonProzessbild2; }
            }

            public ICommand CommandProzessbild3
            {
                get { return m_CommandButtonProzessbild3; }
            }

            public ICommand CommandProzessbild4
            {
                get { return m_CommandButtonProzessbild4; }
            }

            #endregion

            #region Methods

            /// <summary>
            /// Converts a raw integer from the model into TFktJaNein and returns true only for _ja.
            /// Every other value gives false, including integers outside the enum's named members,
            /// because the cast itself does not fail. It is static because it reads no instance
            /// state.
            /// </summary>
            private static bool isEnumJa(int jaNeinEnum)
            {
                bool isEnum = false;
                Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TFktJaNein jaNein = (Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TFktJaNein)jaNeinEnum;
                if (jaNein == Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TFktJaNein._ja)
                {
                    isEnum = true;
                }
                else
                {
                    isEnum = false;
                }
                return isEnum;
            }

        /// <summary>
        /// Anzeige der BinC im Schreiber, Schreiber entsprechend dazu auch nur wenn Kontakte in Der Config enthalten
        /// </summary>
        private Boolean Schreiber1AnalogBinareVorhanden()
        {
            // Each flag is true when that channel's selector is switched off.
            Boolean analogwert1Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.Model.SchreiberAnalogwert1.Id);
            // The analog selectors are read through Model and the binary ones below through
            // m_Model; both refer to the same object.
            Boolean analogwert2Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.Model.SchreiberAnalogwert2.Id);
            Boolean analogwert3Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.Model.SchreiberAnalogwert3.Id);
            Boolean analogwert4Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.Model.SchreiberAnalogwert4.Id);
            Boolean binaerkanal1Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.m_Model.SchreiberBinerkanal1.Id);
            Boolean binaerkanal2Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.m_Model.SchreiberBinerkanal2.Id);
            Boolean binaerkanal3Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.m_Model.SchreiberBinerkanal3.Id);

            // True unless all seven selectors are switched off: any of the four analog channels is
            // on, or not all three binary channels are off. With analog 1 to 4 off and binary
            // channel 2 on, the result is true; with all seven off, it is false.
            if (analogwert1Abgeschaltet == false || analogwert2Abgeschaltet == false || analogwert3Abgeschaltet == false ||
                analogwert4Abgeschaltet == false || !(binaerkanal1Abgeschaltet == true && binaerkanal2Abgeschaltet == true && binaerkanal3Abgeschaltet == true))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Anzeige der BinC im Schreiber, Schreiber entsprechend dazu auch nur wenn Kontakte in Der Config enthalten
        /// </summary>
        private Boolean Schreiber2AnalogBinareVorhanden()
        {
            // Same seven-channel test as Schreiber1AnalogBinareVorhanden, applied to the
            // Schreiber2 selector Ids.
            Boolean analogwert1Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.Model.Schreiber2Analogwert1.Id);
            Boolean analogwert2Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.Model.Schreiber2Analogwert2.Id);
            Boolean analogwert3Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.Model.Schreiber2Analogwert3.Id);
            Boolean analogwert4Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.Model.Schreiber2Analogwert4.Id);
            Boolean binaerkanal1Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.m_Model.Schreiber2Binerkanal1.Id);
            Boolean binaerkanal2Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.m_Model.Schreiber2Binerkanal2.Id);
            Boolean binaerkanal3Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.m_Model.Schreiber2Binerkanal3.Id);

            // Returns false only when all four analog and all three binary selectors of the second
            // recorder report switched off.
            if (analogwert1Abgeschaltet == false || analogwert2Abgeschaltet == false || analogwert3Abgeschaltet == false || 
                analogwert4Abgeschaltet == false || !(binaerkanal1Abgeschaltet == true && binaerkanal2Abgeschaltet == true && binaerkanal3Abgeschaltet == true))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Anzeige der BinC im Uebersichtsbild1, Uebersichtsbild1 entsprechend dazu auch nur wenn Kontakte in Der Config enthalten
        /// </summary>
        private Boolean Uebersichtsbild1AnalogBinareVorhanden()
        {
            // Overview screens have three analog values and three binary contacts, so this test
            // covers six selectors instead of seven.
            Boolean analogwert1Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.Model.Uebersichtsbild1Analogwert1.Id);
            Boolean analogwert2Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.Model.Uebersichtsbild1Analogwert2.Id);
            Boolean analogwert3Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.Model.Uebersichtsbild1Analogwert3.Id);
            Boolean binaerkanal1Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.m_Model.Uebersichtsbild1Binarekontakte1.Id);
            Boolean binaerkanal2Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.m_Model.Uebersichtsbild1Binarekontakte2.Id);
            Boolean binaerkanal3Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.m_Model.Uebersichtsbild1Binarekontakte3.Id);


            // Returns false only when all six selectors are off. With analog 1 to 3 off and
            // contact 3 on, the result is still true.
            if (analogwert1Abgeschaltet == false || analogwert2Abgeschaltet == false || analogwert3Abgeschaltet == false || 
                !(binaerkanal1Abgeschaltet == true && binaerkanal2Abgeschaltet == true && binaerkanal3Abgeschaltet == true))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Anzeige der BinC im Uebersichtsbild2, Uebersichtsbild2 entsprechend dazu auch nur wenn Kontakte in Der Config enthalten
        /// </summary>
        private Boolean Uebersichtsbild2AnalogBinareVorhanden()
        {
            // Same six-selector test as Uebersichtsbild1AnalogBinareVorhanden, applied to the
            // Uebersichtsbild2 selector Ids.
            Boolean analogwert1Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.Model.Uebersichtsbild2Analogwert1.Id);
            Boolean analogwert2Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.Model.Uebersichtsbild2Analogwert2.Id);
            Boolean analogwert3Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.Model.Uebersichtsbild2Analogwert3.Id);
            Boolean binaerkanal1Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.m_Model.Uebersichtsbild2Binarekontakte1.Id);
            Boolean binaerkanal2Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.m_Model.Uebersichtsbild2Binarekontakte2.Id);
            Boolean binaerkanal3Abgeschaltet = Renvenia.RenveniaBasics.RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this.m_Model.Uebersichtsbild2Binarekontakte3.Id);


            if (analogwert1Abgeschaltet == false || analogwert2Abgeschaltet == false || analogwert3Abgeschaltet == false || 
                !(binaerkanal1Abgeschaltet == true && binaerkanal2Abgeschaltet == true && binaerkanal3Abgeschaltet == true))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
    
    }
}
