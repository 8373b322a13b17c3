/*
 * Backs the alarm menu. It registers one AlarmMenueModel with the communication and offers
 * commands that open the alarm and event views. Each button is shown only while the matching model
 * text is non-empty. Changes to those texts are forwarded as visibility changes, and closing the
 * menu removes the model from the communication again.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Renvenia.Command;
using Renvenia.RenveniaBasics;
using Renvenia.Model;

namespace Renvenia.ViewModel
{
    public class AlarmMenueViewModel : ViewModelBase
    {
        #region private Variablen
        private ICommand m_CommandButtonAlarmListe;
        private ICommand m_CommandButtonEventListe;
        private AlarmMenueModel m_Model = null;
        #endregion

        #region Konstruktoren
        public AlarmMenueViewModel()
        {
            m_Model = new AlarmMenueModel(RenveniaDiconModultabelle.ModulAdresseDicon);
            m_CommandButtonAlarmListe = new OpenAlarmViewCommand();
            m_CommandButtonEventListe = new OpenEventViewCommand();
            AddModelToKommunikation(m_Model);
        }
        #endregion

        #region Methoden
        protected override void ModelPropertyChangedRoutedEvent(object sender, PropertyChangedEventArgs e)
        {
            //Weiterleiten falls bestimmte Properties geändert wurden
            if (e.PropertyName == "AlarmListenText")
            {
                OnChanged("AlarmListeVisible");
            }
            else if (e.PropertyName == "EreigisListenText")
            {
                OnChanged("EventListeVisible");
            }
        }
        #endregion

        #region Public Methoden
        /// <summary>
        /// Removes the model added in the constructor, so it is no longer handled after the menu
        /// has closed.
        /// </summary>
        public void menueCloseButtonClicked()
        {
            ViewModelBase.removeModelFromKommunikation(m_Model);
        }
        #endregion

        #region Properties
        public AlarmMenueModel Model
        {
            get
            {
                return m_Model;
            }
        }

        public Visibility AlarmListeVisible
        {
            get
            {
                // A null or empty text collapses the button, so no alarm list entry appears while
                // the model has no alarm list text.
                if (string.IsNullOrEmpty(m_Model.AlarmListenText.Wert))
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible; 
            }
        }

        public Visibility EventListeVisible
        {
            get
            {
                if (string.IsNullOrEmpty(m_Model.EreigisListenText.Wert))
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        public ICommand CommandAlarmListe
        {
            get { return m_CommandButtonAlarmListe; }
        }

        public ICommand CommandEventListe
        {
            get { return m_CommandButtonEventListe; }
        }

        #endregion
    }
}
