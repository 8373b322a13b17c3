/*
 * Drives the bottom toolbar, whose slots 2 to 7 each hold several alternative buttons. Each
 * alternative has its own Visibility getter, and the getters are meant to leave one of them
 * visible per slot. The chosen alternative depends on the ToolbarVariante. In slots 3 and 4 it
 * also depends on the function-key and home-button settings read from the ring model, and in slot
 * 6 on Button6Aktiv. Two models are built and registered in the constructor. Their change
 * notifications come back through ModelPropertyChangedRoutedEvent and are raised again under the
 * names of the dependent properties. Nothing is cached: every getter recomputes on each read.
 */
using System.ComponentModel;
using System.Windows;
using Extern.RenveniaDiconTouchKonfigSystemIO;
using Renvenia.Model;
using System.Windows.Controls;
using System.Windows.Input;
using Renvenia.View;
using Renvenia.Command;
using Renvenia.RenveniaBasics;
using Ressorcen;


namespace Renvenia.ViewModel
{
    /// <summary>
    /// Enthält die Schaltflächen am unteren Rand der Geräteanzeige.
    /// Die Darstellung (?welche Buttons sind sichtbar?) hängt von der Gerätekonfiguration ab
    /// zusätzlich gibt es die moeglichkeit auf verschiedene Zustände des Gerätes zu
    /// reagieren, z.B. wird beim countdown der Home-Button ausgeblendet
    /// </summary>
    public class ToolbarViewModel : ViewModelBase
    {
        #region property rund um die Darstellung / View-Variante

        /// <summary>
        /// Starts as Standard, so until a view sets a variant the toolbar shows the Standard
        /// layout.
        /// </summary>
        private ToolbarVariante m_ToolbarVariante = ToolbarVariante.Standard;
        /// <summary>
        /// While true, slot 6 follows the variant table. Setting it false forces the slot 6
        /// placeholder in every variant.
        /// </summary>
        private bool m_Button6Aktiv = true;

        #endregion


        /// <summary>
        /// Supplies the Alarm and Stoerung flags read by GlockenZustand.
        /// </summary>
        private ToolbarModel m_Model;
        /// <summary>
        /// Supplies Funktionstaste1, Funktionstaste2 and HomeButtonEinstellung, which decide the
        /// buttons in slots 3 and 4.
        /// </summary>
        private BedienringMenueModel m_ModelBedienring;
        /// <summary>
        /// Each command field is assigned once in the constructor and exposed through a read-only
        /// getter, so bindings always receive the same instance.
        /// </summary>
        private ICommand m_CommandAlarm;
        private ICommand m_CommandBedienring;
        private ICommand m_CommandHome;
        private ICommand m_CommandHistory;
        private ICommand m_CommandChannel;
        private ICommand m_CommandBedienringNext;

        private ICommand m_CommandHistoryZoom;
        private ICommand m_CommandHistoryHoch;
        private ICommand m_CommandHistoryRunter;


        public ToolbarViewModel()
        {

            // Both models use the same module address. The property names handled in
            // ModelPropertyChangedRoutedEvent come from these two models: Alarm and Stoerung from
            // the toolbar model, and the function keys and home setting from the ring model.
            m_Model = new ToolbarModel(RenveniaDiconModultabelle.ModulAdresseDicon);
            m_ModelBedienring = new BedienringMenueModel(RenveniaDiconModultabelle.ModulAdresseDicon);
            // und anmelden
            AddModelToKommunikation(m_Model);
            AddModelToKommunikation(m_ModelBedienring);


            m_CommandAlarm = new OpenAlarmMenuCommand();
            m_CommandBedienring = new OpenBedienringMenuCommand();
            m_CommandHome = new HomeButtonCommand();
            m_CommandHistory = null;
            m_CommandChannel = new OpenGeberDetailansichtViewCommand();
            m_CommandBedienringNext = new OpenNextBedienringFensterCommand();

            m_CommandHistoryZoom = null;
            m_CommandHistoryHoch = null;
            m_CommandHistoryRunter = null;
        }

        /// <summary>
        /// The alarm and fault values feed the bell state; the function keys and the home setting
        /// decide slots 3 and 4.
        /// </summary>
        protected override void ModelPropertyChangedRoutedEvent(object sender, PropertyChangedEventArgs e)
        {
            // Umleiten der Datenänderungen auf das ViewModel
            if ((e.PropertyName == "Alarm") || (e.PropertyName == "Stoerung"))
            {
                // The bell reads both flags, so a change to either one means the state must be
                // evaluated again.
                OnChanged("GlockenZustand");
            }
            // Only the slot 3 and slot 4 alternatives that read the ring settings are raised here.
            // The page buttons in those slots depend only on the variant, so only the
            // ToolbarVariante setter raises them.
            if ((e.PropertyName == "Funktionstaste1") || (e.PropertyName == "Funktionstaste2") || (e.PropertyName == "HomeButtonEinstellung"))
            {
                OnChanged("Button3BedienringVisibility");
                OnChanged("Button3LeerVisibility");
                OnChanged("Button3HomeVisibility");
                OnChanged("Button4LeerVisibility");
                OnChanged("Button4HomeVisibility");
                OnChanged("Button4BedienringVisibility");
            }
        }

        public ToolbarModel Model
        {
            get { return m_Model; }
        }
        public BedienringMenueModel ModelBedienring
        {
            get { return m_ModelBedienring; }
        }
        #region property rund um die Darstellung / View-Variante
        public ToolbarVariante ToolbarVariante
        {
            get { return m_ToolbarVariante; }
            set { 
                // The field is written before the notifications go out, so handlers that read the
                // getters already see the new variant. All 18 Visibility getters depend on the
                // variant, so all of them are raised, even when the value did not change.
                m_ToolbarVariante = value;
                // und alle Buttons updaten
                OnChanged("Button2AlarmVisibility");
                OnChanged("Button2LeerVisibility");
                
                OnChanged("Button3BedienringVisibility");
                OnChanged("Button3LeerVisibility");
                OnChanged("Button3SeiteRunterVisibility");
                OnChanged("Button3HomeVisibility");
                
                OnChanged("Button4LeerVisibility");
                OnChanged("Button4HomeVisibility");
                OnChanged("Button4SeiteHochVisibility");
                OnChanged("Button4BedienringVisibility");

                OnChanged("Button5LeerVisibility");
                OnChanged("Button5LupeVisibility");
                OnChanged("Button5HistoryVisibility");

                OnChanged("Button6LeerVisibility");
                OnChanged("Button6ChannelVisibility");
                
                OnChanged("Button7LeerVisibility");
                OnChanged("Button7BedienringNextVisibility");
                OnChanged("Button7ExitVisibility");

            }
        }

        

        #endregion
        #region GlockenZustand ermitteln
        /// <summary>
        /// GlockenZustaende ermitteln
        /// </summary>
        public Ressorcen.ToolbarButtonAlarm.GlockenZustaende GlockenZustand
        {
            get
            {
                // Alarm is checked first and takes priority. Alarm and Stoerung both true gives
                // Alarm; only Stoerung gives Stoerung; neither gives Normal. The starting value is
                // overwritten in every branch.
                Ressorcen.ToolbarButtonAlarm.GlockenZustaende result = Ressorcen.ToolbarButtonAlarm.GlockenZustaende.Normal;
                if (Model.Alarm.bWert) result = Ressorcen.ToolbarButtonAlarm.GlockenZustaende.Alarm;
                else if (Model.Stoerung.bWert) result = Ressorcen.ToolbarButtonAlarm.GlockenZustaende.Stoerung;
                else
                    result = Ressorcen.ToolbarButtonAlarm.GlockenZustaende.Normal;

                return result;


            }

        }
        #endregion

        #region Commands
        public ICommand CommandAlarm
        {
            get { return m_CommandAlarm; }
        }
        public ICommand CommandBedienring
        {
            get { return m_CommandBedienring; }
        }
        public ICommand CommandHome
        {
            get { return m_CommandHome; }
        }
        public ICommand CommandHistory
        {
            get { return m_CommandHistory; }
        }
        public ICommand CommandChannel
        {
            get { return m_CommandChannel; }
        }
        public ICommand CommandBedienringNext
        {
            get { return m_CommandBedienringNext; }
        }
        public ICommand CommandHistoryHoch
        {
            get { return m_CommandHistoryHoch; }
        }
        public ICommand CommandHistoryRunter
        {
            get { return m_CommandHistoryRunter; }
        }
        public ICommand CommandHistoryZoom
        {
            get { return m_CommandHistoryZoom; }
        }
        #endregion

        ///////////////////////////////////////////
        // property-getter, die das Verhalten des Anzeigers/Layouts steuern

        #region BUTTON 2
        public Visibility Button2AlarmVisibility
        {
            get
            {
                bool bVisible = false;
                // For each named variant exactly one of the two slot 2 alternatives is visible:
                // the alarm bell in every variant except leer, where the placeholder takes its
                // place. An unnamed variant value hides both.
                switch (ToolbarVariante)
                {
                    case ToolbarVariante.Standard:
                        bVisible = true;
                        break;
                    case ToolbarVariante.SchreiberBild:
                        bVisible = true;
                        break;
                    case ToolbarVariante.History:
                        bVisible = true;
                        break;
                    case ToolbarVariante.BedienungGesperrt:
                        bVisible = true;
                        break;
                    case ToolbarVariante.leer:
                        bVisible = false;
                        break;
                    default:
                        bVisible = false;
                        break;
                }
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility Button2LeerVisibility
        {
            get
            {
                bool bVisible = false;
                // This is the inverse of Button2AlarmVisibility across all five named variants.
                switch (ToolbarVariante)
                {
                    case ToolbarVariante.Standard:
                        bVisible = false;
                        break;
                    case ToolbarVariante.SchreiberBild:
                        bVisible = false;
                        break;
                    case ToolbarVariante.History:
                        bVisible = false;
                        break;
                    case ToolbarVariante.BedienungGesperrt:
                        bVisible = false;
                        break;
                    case ToolbarVariante.leer:
                        bVisible = true;
                        break;
                    default:
                        bVisible = false;
                        break;
                }
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        #endregion
        #region BUTTON 3
        public Visibility Button3BedienringVisibility
        {
            get
            {
                bool bVisible = false;
                // The ring button needs two things: function key 1 set to the operating-level
                // value, and the Standard or SchreiberBild variant. In the other three variants
                // slot 3 shows the page-down button or the placeholder instead.
                if (m_ModelBedienring.Funktionstaste1.iWert == (int)SystemIO.TFktTaste.FBedienebene)
                {
                    switch (ToolbarVariante)
                    {
                        case ToolbarVariante.Standard:
                            bVisible = true;
                            break;
                        case ToolbarVariante.SchreiberBild:
                            bVisible = true;
                            break;
                        case ToolbarVariante.History:
                            bVisible = false;
                            break;
                        case ToolbarVariante.BedienungGesperrt:
                            bVisible = false;
                            break;
                        case ToolbarVariante.leer:
                            bVisible = false;
                            break;
                        default:
                            bVisible = false;
                            break;
                    }
                }
                else bVisible = false;
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// In Standard and SchreiberBild the empty placeholder fills slot 3 whenever function key 1
        /// puts neither the ring button nor a shown home button there, keeping the slot occupied.
        /// </summary>
        public Visibility Button3LeerVisibility
        {
            get
            {
                bool bVisible = false;
                // Example in Standard with Funktionstaste1 equal to FHomeTaste and
                // HomeButtonEinstellung equal to _abgeschaltet: the inner expression is !(true &&
                // false), which is true. The placeholder therefore shows while
                // Button3HomeVisibility returns Collapsed, and the slot does not stay blank.
                switch (ToolbarVariante)
                {
                    case ToolbarVariante.Standard:
                    case ToolbarVariante.SchreiberBild:

                        // With function key 1 set to 2 and the home button enabled the home
                        // button takes the slot, as the ring button does with 1.
                        if (m_ModelBedienring.Funktionstaste1.iWert != (int)SystemIO.TFktTaste.FBedienebene)
                            bVisible = !(m_ModelBedienring.Funktionstaste1.iWert == (int)SystemIO.TFktTaste.FHomeTaste && m_ModelBedienring.HomeButtonEinstellung.iWert != (int)SystemIO.TBedienHomeButton._abgeschaltet);
                        else
                            bVisible = false;
                            // This break ends the shared Standard and SchreiberBild case after the
                            // if and else above have run.
                            break;
                    case ToolbarVariante.History:
                        bVisible = false;
                        break;
                    case ToolbarVariante.BedienungGesperrt:
                        // In the locked and empty variants the ring and home getters return
                        // Collapsed, so the placeholder always fills slot 3 there.
                        bVisible = true;
                        break;
                    case ToolbarVariante.leer:
                        bVisible = true;
                        break;
                    default:
                        bVisible = false;
                        break;
                }
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility Button3SeiteRunterVisibility
        {
            get
            {
                bool bVisible = false;
                // Depends only on the variant. It is visible in History alone and pairs with the
                // page-up button in slot 4.
                switch (ToolbarVariante)
                {
                    case ToolbarVariante.Standard:
                        bVisible = false;
                        break;
                    case ToolbarVariante.SchreiberBild:
                        bVisible = false;
                        break;
                    case ToolbarVariante.History:
                        bVisible = true;
                        break;
                    case ToolbarVariante.BedienungGesperrt:
                        bVisible = false;
                        break;
                    case ToolbarVariante.leer:
                        bVisible = false;
                        break;
                    default:
                        bVisible = false;
                        break;
                }
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility Button3HomeVisibility
        {
            get
            {
                bool bVisible = false;
                // Three conditions must all hold: function key 1 set to home, the home setting not
                // switched off, and the Standard or SchreiberBild variant.
                if (m_ModelBedienring.Funktionstaste1.iWert == (int)SystemIO.TFktTaste.FHomeTaste)
                {
                    // The switch-off check comes before the variant switch, so a switched-off home
                    // setting hides this button in every variant.
                    if (m_ModelBedienring.HomeButtonEinstellung.iWert == (int)SystemIO.TBedienHomeButton._abgeschaltet)
                    {
                        bVisible = false; // wenn die Homefunktion ausgeblendet sein soll
                    }
                    else
                    {
                        switch (ToolbarVariante)
                        {
                            case ToolbarVariante.Standard:
                                bVisible = true;
                                break;
                            case ToolbarVariante.SchreiberBild:
                                bVisible = true;
                                break;
                            case ToolbarVariante.History:
                                bVisible = false;
                                break;
                            case ToolbarVariante.BedienungGesperrt:
                                bVisible = false;
                                break;
                            case ToolbarVariante.leer:
                                bVisible = false;
                                break;
                            default:
                                bVisible = false;
                                break;
                        }
                    }
                }
                else bVisible = false;
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        #endregion
        #region BUTTON 4
        /// <summary>
        /// Slot 4 is empty in Standard and SchreiberBild unless function key 2 is the ring button, or
        /// the home button with a home setting other than 0, mirroring Button4BedienringVisibility
        /// and Button4HomeVisibility.
        /// </summary>
        public Visibility Button4LeerVisibility
        {
            get
            {
                bool bVisible = false;
                // Traced in Standard. Funktionstaste2 equal to FBedienebene skips to the inner
                // test and yields false, so the ring button takes the slot. FHomeTaste with the
                // home setting on yields false, so the home button shows. FHomeTaste with the
                // setting off yields true. Any other key value yields true.
                switch (ToolbarVariante)
                {
                    case ToolbarVariante.Standard:
                    case ToolbarVariante.SchreiberBild:
                        // Function key 2 set to 1 puts the ring button in the slot instead.
                        if (m_ModelBedienring.Funktionstaste2.iWert != (int)SystemIO.TFktTaste.FHomeTaste)
                            bVisible = m_ModelBedienring.Funktionstaste2.iWert != (int)SystemIO.TFktTaste.FBedienebene;
                        else if (m_ModelBedienring.HomeButtonEinstellung.iWert == (int)SystemIO.TBedienHomeButton._abgeschaltet)
                            bVisible = true;
                        else
                            bVisible = false;
                        break;
                    case ToolbarVariante.History:
                        bVisible = false;
                        break;
                    case ToolbarVariante.BedienungGesperrt:
                        bVisible = true;
                        break;
                    case ToolbarVariante.leer:
                        bVisible = true;
                        break;
                    default:
                        bVisible = false;
                        break;
                }
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility Button4HomeVisibility
        {
            get
            {
                bool bVisible = false;
                // Same three conditions as the slot 3 home button, but checked against function
                // key 2.
                if (m_ModelBedienring.Funktionstaste2.iWert == (int)SystemIO.TFktTaste.FHomeTaste)
                {
                    if (m_ModelBedienring.HomeButtonEinstellung.iWert == (int)SystemIO.TBedienHomeButton._abgeschaltet)
                    {
                        bVisible = false; // wenn die Homefunktion ausgeblendet sein soll
                    }
                    else
                    {
                        switch (ToolbarVariante)
                        {
                            case ToolbarVariante.Standard:
                                bVisible = true;
                                break;
                            case ToolbarVariante.SchreiberBild:
                                bVisible = true;
                                break;
                            case ToolbarVariante.History:
                                bVisible = false;
                                break;
                            case ToolbarVariante.BedienungGesperrt:
                                bVisible = false;
                                break;
                            case ToolbarVariante.leer:
                                bVisible = false;
                                break;
                            default:
                                bVisible = false;
                                break;
                        }
                    }
                }
                else bVisible = false;
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility Button4SeiteHochVisibility
        {
            get
            {
                bool bVisible = false;
                // Visible only in History, next to the page-down button in slot 3. The ring
                // settings are not read.
                switch (ToolbarVariante)
                {
                    case ToolbarVariante.Standard:
                        bVisible = false;
                        break;
                    case ToolbarVariante.SchreiberBild:
                        bVisible = false;
                        break;
                    case ToolbarVariante.History:
                        bVisible = true;
                        break;
                    case ToolbarVariante.BedienungGesperrt:
                        bVisible = false;
                        break;
                    case ToolbarVariante.leer:
                        bVisible = false;
                        break;
                    default:
                        bVisible = false;
                        break;
                }
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// BEDIENRING FUNKTIONSTASTZE 2
        /// </summary>
        public Visibility Button4BedienringVisibility
        {
            get
            {
                bool bVisible = false;
                // Visible only when function key 2 is set to the operating-level value in Standard
                // or SchreiberBild. In the other cases Button4LeerVisibility or
                // Button4SeiteHochVisibility covers the slot.
                if (m_ModelBedienring.Funktionstaste2.iWert == (int)SystemIO.TFktTaste.FBedienebene)
                {
                    switch (ToolbarVariante)
                    {
                        case ToolbarVariante.Standard:
                            bVisible = true;
                            break;
                        case ToolbarVariante.SchreiberBild:
                            bVisible = true;
                            break;
                        case ToolbarVariante.History:
                            bVisible = false;
                            break;
                        case ToolbarVariante.BedienungGesperrt:
                            bVisible = false;
                            break;
                        case ToolbarVariante.leer:
                            bVisible = false;
                            break;
                        default:
                            bVisible = false;
                            break;
                    }
                }
                else bVisible = false;
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        #endregion
        #region BUTTON 5
        public Visibility Button5LeerVisibility
        {
            get
            {
                bool bVisible = false;
                // Slot 5 shows the placeholder in Standard, BedienungGesperrt and leer, the zoom
                // button in History and the history button in SchreiberBild, so exactly one
                // alternative is visible for each named variant.
                switch (ToolbarVariante)
                {
                    case ToolbarVariante.Standard:
                        bVisible = true;
                        break;
                    case ToolbarVariante.SchreiberBild:
                        bVisible = false; // der History-Button belegt den Platz
                        break;
                    case ToolbarVariante.History:
                        bVisible = false;
                        break;
                    case ToolbarVariante.BedienungGesperrt:
                        bVisible = true;
                        break;
                    case ToolbarVariante.leer:
                        bVisible = true;
                        break;
                    default:
                        bVisible = false;
                        break;
                }
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility Button5LupeVisibility
        {
            get
            {
                bool bVisible = false;
                // The zoom alternative for slot 5 exists only in the History variant.
                switch (ToolbarVariante)
                {
                    case ToolbarVariante.Standard:
                        bVisible = false;
                        break;
                    case ToolbarVariante.SchreiberBild:
                        bVisible = false;
                        break;
                    case ToolbarVariante.History:
                        bVisible = true;
                        break;
                    case ToolbarVariante.BedienungGesperrt:
                        bVisible = false;
                        break;
                    case ToolbarVariante.leer:
                        bVisible = false;
                        break;
                    default:
                        bVisible = false;
                        break;
                }
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility Button5HistoryVisibility
        {
            get
            {
                bool bVisible = false;
                // The history button appears only in SchreiberBild, the variant where
                // Button5LeerVisibility gives up the slot.
                switch (ToolbarVariante)
                {
                    case ToolbarVariante.Standard:
                        bVisible = false;
                        break;
                    case ToolbarVariante.SchreiberBild:
                        bVisible = true;
                        break;
                    case ToolbarVariante.History:
                        bVisible = false;
                        break;
                    case ToolbarVariante.BedienungGesperrt:
                        bVisible = false;
                        break;
                    case ToolbarVariante.leer:
                        bVisible = false;
                        break;
                    default:
                        bVisible = false;
                        break;
                }
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        #endregion
        #region BUTTON 6
        public Visibility Button6LeerVisibility
        {
            get
            {
                bool bVisible = false;
                // This switch gives the slot 6 placeholder for the variant alone. Button6Aktiv is
                // applied afterwards in the return.
                switch (ToolbarVariante)
                {
                    case ToolbarVariante.Standard:
                        bVisible = true;
                        break;
                    case ToolbarVariante.SchreiberBild:
                        bVisible = false;
                        break;
                    case ToolbarVariante.History:
                        bVisible = false;
                        break;
                    case ToolbarVariante.BedienungGesperrt:
                        bVisible = true;
                        break;
                    case ToolbarVariante.leer:
                        bVisible = true;
                        break;
                    default:
                        bVisible = false;
                        break;
                }
                // When the button is not active, the placeholder shows in every variant, including
                // unnamed ones. Example: History with Button6Aktiv false gives false || true, so
                // Visible, while Button6ChannelVisibility gives true && false, so Collapsed. The
                // two alternatives stay complementary.
                return (bVisible || !Button6Aktiv) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility Button6ChannelVisibility
        {
            get
            {
                bool bVisible = false;
                switch (ToolbarVariante)
                {
                    case ToolbarVariante.Standard:
                        bVisible = false;
                        break;
                    case ToolbarVariante.SchreiberBild:
                        bVisible = true;
                        break;
                    case ToolbarVariante.History:
                        bVisible = true;
                        break;
                    case ToolbarVariante.BedienungGesperrt:
                        bVisible = false;
                        break;
                    case ToolbarVariante.leer:
                        bVisible = false;
                        break;
                    default:
                        bVisible = false;
                        break;
                }
                // Both the variant and Button6Aktiv must allow the channel button, so clearing
                // Button6Aktiv hides it even in SchreiberBild and History.
                return (bVisible && Button6Aktiv) ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        #endregion
        #region BUTTON 7
        public Visibility Button7LeerVisibility
        {
            get
            {
                bool bVisible = false;
                // Slot 7 shows the placeholder only in BedienungGesperrt and leer, where neither
                // the next-window button nor the exit button is offered.
                switch (ToolbarVariante)
                {
                    case ToolbarVariante.Standard:
                        bVisible = false;
                        break;
                    case ToolbarVariante.SchreiberBild:
                        bVisible = false;
                        break;
                    case ToolbarVariante.History:
                        bVisible = false;
                        break;
                    case ToolbarVariante.BedienungGesperrt:
                        bVisible = true;
                        break;
                    case ToolbarVariante.leer:
                        bVisible = true;
                        break;
                    default:
                        bVisible = false;
                        break;
                }
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility Button7BedienringNextVisibility
        {
            get
            {
                bool bVisible = false;
                // The next-window button shares the variants that can show the ring button,
                // Standard and SchreiberBild. Unlike those getters, it does not read the function
                // keys.
                switch (ToolbarVariante)
                {
                    case ToolbarVariante.Standard:
                        bVisible = true;
                        break;
                    case ToolbarVariante.SchreiberBild:
                        bVisible = true;
                        break;
                    case ToolbarVariante.History:
                        bVisible = false;
                        break;
                    case ToolbarVariante.BedienungGesperrt:
                        bVisible = false;
                        break;
                    case ToolbarVariante.leer:
                        bVisible = false;
                        break;
                    default:
                        bVisible = false;
                        break;
                }
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility Button7ExitVisibility
        {
            get
            {
                bool bVisible = false;
                // Exit appears only in History, so the history layout has a way out while slot 5
                // holds the zoom button.
                switch (ToolbarVariante)
                {
                    case ToolbarVariante.Standard:
                        bVisible = false;
                        break;
                    case ToolbarVariante.SchreiberBild:
                        bVisible = false;
                        break;
                    case ToolbarVariante.History:
                        bVisible = true;
                        break;
                    case ToolbarVariante.BedienungGesperrt:
                        bVisible = false;
                        break;
                    case ToolbarVariante.leer:
                        bVisible = false;
                        break;
                    default:
                        bVisible = false;
                        break;
                }
                return bVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        #endregion


        #region Button6Aktiv
        public bool Button6Aktiv
        {
            get { return m_Button6Aktiv; }
            // Only the two slot 6 getters read this flag, so besides the flag itself just those
            // two are raised. The other slots are unaffected.
            set { m_Button6Aktiv = value;
                OnChanged("Button6Aktiv");
                OnChanged("Button6LeerVisibility");
                OnChanged("Button6ChannelVisibility");
            }
        }
        #endregion

    }
}
