/*
 * Backs the login view. It registers AnmeldungsModel with the communication and compares the typed
 * user name and password with the values held by that model. The OK command calls
 * AnmeldeDatenPruefen. On a match the error text is hidden, the user activity service is started
 * and the first view is opened. On a mismatch the error text is shown and both inputs are cleared.
 */
using System.Windows;
using System.Windows.Input;
using Extern.RenveniaDiconTouchKonfigSystemIO;
using Renvenia.Command;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDebugBridge;
using Renvenia.RenveniaDienste;
using Renvenia.Model;
using logger = Renvenia.RenveniaDebugBridge.Logger;

namespace Renvenia.ViewModel
{
    public class AnmeldungsViewModel : ViewModelBase
    {
        private AnmeldungsModel m_Model = null;
        private ActionCommand m_OkButtonClickCommand;
        private Visibility m_FehlerTextVisibility = Visibility.Collapsed;

        /// <summary>
        /// Bound to the input fields; each setter raises its change notification, so clearing after
        /// a failed login empties the fields in the view.
        /// </summary>
        private string m_EingabePasswort = "";
        private string m_EingabeBenutername = "";


        public AnmeldungsViewModel()
        {
            m_Model = new AnmeldungsModel(RenveniaDiconModultabelle.ModulAdresseDicon);
            AddModelToKommunikation(m_Model);
            m_OkButtonClickCommand = new ActionCommand(OnOkButtonClickExecuted, null);
        }

        #region Properties

        public ICommand ButtonOkClickCommand
        {
            get { return m_OkButtonClickCommand; }
        }

        public AnmeldungsModel Model
        {
            get
            {
                return m_Model;
            }
        }

        public Visibility FehlerTextVisibility
        {
            get { return m_FehlerTextVisibility; }
            set
            {
                m_FehlerTextVisibility = value;
                OnChanged("FehlerTextVisibility");
            }
        }

        public string EingabePasswort
        {
            get { return m_EingabePasswort; }
            set
            {
                m_EingabePasswort = value;
                OnChanged("EingabePasswort");
            }
        }

        public string EingabeBenutzername
        {
            get { return m_EingabeBenutername; }
            set
            {
                m_EingabeBenutername = value;
                OnChanged("EingabeBenutzername");
            }
        }

        #endregion

        #region Event Handling

        private void OnOkButtonClickExecuted(object parameter)
        {
            AnmeldeDatenPruefen();
        }

        public void AnmeldeDatenPruefen()
        {
            // Nothing happens while either stored value is null or empty: no error text is shown
            // and no login takes place.
            if (!string.IsNullOrEmpty(m_Model.Benutzername.Wert) && !string.IsNullOrEmpty(m_Model.Passwort.Wert))
            {
                string benutzername = m_Model.Benutzername.Wert;
                string passwort = m_Model.Passwort.Wert;
                // String == compares ordinally, so the match is exact and case-sensitive.
                if (EingabeBenutzername == benutzername
                    && EingabePasswort == passwort)
                {
                    FehlerTextVisibility = Visibility.Collapsed;
                    AnmeldungAbgeschlossen();
                }
                else
                {
                    FehlerTextVisibility = Visibility.Visible;
                    EingabeBenutzername = "";
                    EingabePasswort = "";
                }
            }
        }

        private static void AnmeldungAbgeschlossen()
        {
            logger.Instance.Info("Benutzer erfolgreich angemeldet");
            // The activity service is started before the command that opens the first view is
            // queued.
            RenveniaDiensteVerwaltung.Instance.DienstStarten(new RenveniaBenutzeraktivitaetenDienst());
            CommandProzessor.Instance.addCommand(new Renvenia.Command.OpenFirstViewCommand());
        }

        #endregion
    }
}
