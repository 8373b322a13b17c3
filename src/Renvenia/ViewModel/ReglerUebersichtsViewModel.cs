/*
 * Shows two controller loops per page. Page BildIndex n holds loops 2n and 2n+1, each with its own
 * ReglerModel and an OpenReglerViewCommand for the same loop index. The overview model and both
 * loop models are registered with the base class's communication. ModelPropertyChangedRoutedEvent
 * re-raises the loop labels and contact visibilities when ReglerbildText or ReglerArt change.
 * Setting BildIndex unregisters the two current loop models, builds and registers the pair for the
 * new page, and then notifies every dependent property.
 */
using System.Windows.Input;
using System.Windows;
using System.ComponentModel;
using Renvenia.Model;
using Renvenia.Command;
using Renvenia.RenveniaBasics;
using SystemIO = Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;
using System.Collections.ObjectModel;


namespace Renvenia.ViewModel
{
    /// <summary>
    /// Das ViewModel für die ReglerUebersichtsView
    /// </summary>    
    public class ReglerUebersichtsViewModel : ViewModelBase
    {
        #region Felder

        //Command
        private ICommand m_CommandOpenRegler1;
        /// <summary>
        /// Each command is tied to a fixed loop index and is replaced whenever BildIndex changes.
        /// </summary>
        private ICommand m_CommandOpenRegler2;

        //Model
        private ReglerUebersichtModel m_ReglerUebersichtModel;
        //a list of current used Models
        private ObservableCollection<ReglerModel> m_ReglerModels;

        // Bild Anzeige
        private int m_BildIndex = 0;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Standartkonstruktor
        /// </summary>
        public ReglerUebersichtsViewModel()
        {
            // m_BildIndex is 0 here, so a new instance always starts with loops 0 and 1.
            int startReglerIndex = m_BildIndex * 2;
            m_CommandOpenRegler1 = new OpenReglerViewCommand(startReglerIndex);
            m_CommandOpenRegler2 = new OpenReglerViewCommand(startReglerIndex + 1);
            m_ReglerUebersichtModel = new ReglerUebersichtModel(RenveniaDiconModultabelle.ModulAdresseDicon);
            // add models to the RenveniaTINetKommunikation
            AddModelToKommunikation(m_ReglerUebersichtModel);
            //create the Reglermodels
            m_ReglerModels = new ObservableCollection<ReglerModel>();
            // Position 0 holds loop 2n and position 1 holds loop 2n+1. Regler1, Regler2 and both
            // labels index into the list this way.
            m_ReglerModels.Add(new ReglerModel(RenveniaDiconModultabelle.ModulAdresseDicon, startReglerIndex));
            m_ReglerModels.Add(new ReglerModel(RenveniaDiconModultabelle.ModulAdresseDicon, startReglerIndex + 1));

            AddModelToKommunikation(m_ReglerModels[0]);
            AddModelToKommunikation(m_ReglerModels[1]);
        }


        #endregion

        #region Eigenshaften

        public ReglerUebersichtModel ReglerUebersicht
        {
            get
            {
                return m_ReglerUebersichtModel;
            }
        }

        public ReglerModel Regler1
        {
            get
            {
                return m_ReglerModels[0];
            }
        }

        public ReglerModel Regler2
        {
            get
            {
                return m_ReglerModels[1];
            }
        }


        

        public ICommand CommandOpenRegler1
        {
            get
            {
                return m_CommandOpenRegler1;
            }
        }

        public ICommand CommandOpenRegler2
        {
            get
            {
                return m_CommandOpenRegler2;
            }
        }

        #endregion

        /// <summary>
        /// Wird durch die Basisklasse aufgerufen, wenn sich Modelwerte ändern
        /// </summary>
        /// <param name="e"></param>
        /// <remarks>Muss überschrieben und ggf. mit this.OnPropertyChanged auf Änderungen im ViewModel behandelt werden</remarks>
        protected override void ModelPropertyChangedRoutedEvent(object sender, PropertyChangedEventArgs e)
        {
            // Reglertext hat sich geändert
            if (e.PropertyName == "ReglerbildText")
            {
                // Either model's ReglerbildText change re-raises both labels, because the sender
                // is not checked.
                this.OnChanged("BezeichnerReglerErsterRegler");
                this.OnChanged("BezeichnerReglerZweiterRegler");
            }

            // Reglerart hat sich geändert: die Steuerkontakte beider Regler neu feststellen
            if (e.PropertyName == "ReglerArt")
            {
                // Any ReglerArt change re-evaluates both loops' contact visibility.
                this.OnChanged("SteuerkontakteRegler1Visibility");
                this.OnChanged("SteuerkontakteRegler2Visibility");
            }
        }

        #region Eigenschaften
        public string BezeichnerReglerErsterRegler
        {
            get
            {
                string bezeichnerText = "";

                bezeichnerText = m_ReglerModels[0].ReglerbildText.Wert;

                return bezeichnerText;
            }
        }

        public string BezeichnerReglerZweiterRegler
        {
            get
            {
                string bezeichnerText = "";

                bezeichnerText = m_ReglerModels[1].ReglerbildText.Wert;

                return bezeichnerText;
            }
        }

        public Visibility SteuerkontakteRegler1Visibility
        {
            get
            {
                if (Regler1 != null)
                {
                    // Only StetigReg hides the contacts. Every other value of the cast integer
                    // shows them.
                    SystemIO.TRegKonf reglerTyp = (SystemIO.TRegKonf)Regler1.ReglerArt.iWert;
                    if (reglerTyp == SystemIO.TRegKonf.StetigReg)
                        return Visibility.Collapsed;
                    else
                        return Visibility.Visible;
                }
                else
                    return Visibility.Collapsed;
            }
        }

        public Visibility SteuerkontakteRegler2Visibility
        {
            get
            {
                if (Regler2 != null)
                {
                    SystemIO.TRegKonf reglerTyp = (SystemIO.TRegKonf)Regler2.ReglerArt.iWert;
                    if (reglerTyp == SystemIO.TRegKonf.StetigReg)
                        return Visibility.Collapsed;
                    else
                        return Visibility.Visible;
                }
                else
                    return Visibility.Collapsed;
            }
        }
        #endregion

        #region Bildauswahl-Eigenschaft

        public int BildIndex
        {
            get
            {
                return m_BildIndex;
            }
            set
            {
                // The new index is stored first, because the loop index below is derived from it.
                m_BildIndex = value;

                // Both old models are taken out of the communication before the list is cleared,
                // so they stop delivering changes.
                if (m_ReglerModels[0] != null)
                {
                    removeModelFromKommunikation(m_ReglerModels[0]);
                }
                if (m_ReglerModels[1] != null)
                {
                    removeModelFromKommunikation(m_ReglerModels[1]);
                }

                // Example: BildIndex 3 gives 6, so this page holds loops 6 and 7.
                int startReglerIndex = m_BildIndex * 2;
                m_ReglerModels.Clear();
                m_ReglerModels.Add(new ReglerModel(RenveniaDiconModultabelle.ModulAdresseDicon, startReglerIndex));
                m_ReglerModels.Add(new ReglerModel(RenveniaDiconModultabelle.ModulAdresseDicon, startReglerIndex + 1));
                // The commands are rebuilt with the same indices, so the buttons open the loops
                // that this page shows.
                m_CommandOpenRegler1 = new OpenReglerViewCommand(startReglerIndex);
                m_CommandOpenRegler2 = new OpenReglerViewCommand(startReglerIndex + 1);

                AddModelToKommunikation(m_ReglerModels[0]);
                AddModelToKommunikation(m_ReglerModels[1]);

                // Notifications are raised only after the new models are registered, so bindings
                // read models that are already being polled. The buttons get the new commands, labels
                // and contacts too, so page n shows and opens loops 2n and 2n+1.
                OnChanged("Regler1");
                OnChanged("Regler2");
                OnChanged("CommandOpenRegler1");
                OnChanged("CommandOpenRegler2");
                OnChanged("BezeichnerReglerErsterRegler");
                OnChanged("BezeichnerReglerZweiterRegler");
                OnChanged("SteuerkontakteRegler1Visibility");
                OnChanged("SteuerkontakteRegler2Visibility");
            }
        }

        #endregion
    }
}
