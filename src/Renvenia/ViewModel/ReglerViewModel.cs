using System.Windows;
using System.ComponentModel;
using Renvenia.Model;
using Renvenia.Command;
using Renvenia.RenveniaBasics;
using SystemIO = Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;


namespace Renvenia.ViewModel
{
    /// <summary>
    /// Das ViewModel für die ReglerView1
    /// </summary>    
    public class ReglerViewModel : ViewModelBase
    {

        #region Felder
        //Model
        private ReglerModel m_Model;

        /// <summary>
        /// The model reads loop 0 until ReglerIndex is set.
        /// </summary>
        private int m_ReglerIndex = 0;
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Standartkonstruktor
        /// </summary>
        public ReglerViewModel()
        {
            m_Model = new ReglerModel(RenveniaDiconModultabelle.ModulAdresseDicon, m_ReglerIndex);
            // add models to the RenveniaTINetKommunikation
            AddModelToKommunikation(m_Model);
        }

        #endregion

        #region Eventhandling

        /// <summary>
        /// Wird durch die Basisklasse aufgerufen, wenn sich Modelwerte ändern
        /// </summary>
        /// <param name="e"></param>
        /// <remarks>Muss überschrieben und ggf. mit this.OnPropertyChanged auf Änderungen im ViewModel behandelt werden</remarks>
        protected override void ModelPropertyChangedRoutedEvent(object sender, PropertyChangedEventArgs e)
        {
            // ReglerArt geändert
            if (e.PropertyName == "ReglerArt")
            {
                this.OnChanged("BargraphVisible");
                this.OnChanged("BargraphDifferenzVisible");
                this.OnChanged("SteuerkontakteVisibility");
            }

            // Reglertext hat sich geändert
            if (e.PropertyName == "ReglerbildText")
            {
                this.OnChanged("HeaderText");
            }
        }

        #endregion

        #region Eigenshaften

        public ReglerModel Model
        {
            get
            {
                return m_Model;
            }
        }

        public int ReglerIndex
        {
            get
            {
                return m_ReglerIndex;
            }
            set
            {
                m_ReglerIndex = value;
                if (m_Model != null)
                {
                    // The old model is unregistered before being replaced, so only the selected
                    // loop is polled.
                    removeModelFromKommunikation(m_Model);
                }
                m_Model = new ReglerModel(RenveniaDiconModultabelle.ModulAdresseDicon, m_ReglerIndex);
                AddModelToKommunikation(m_Model);
                // Bargraph visibility depends on the new model's ReglerArt and the header on its
                // text, so they are refreshed together with Model.
                this.OnChanged("Model");
                this.OnChanged("BargraphVisible");
                this.OnChanged("BargraphDifferenzVisible");
                this.OnChanged("SteuerkontakteVisibility");
                this.OnChanged("HeaderText");
            }
        }

        /// <summary>
        /// Sichtbarkeit des Bargraph abhängig von der Reglerart und der Darstellungsart
        /// </summary>
        public Visibility BargraphVisible
        {
            get
            {
                if (Model != null)
                {
                    // For three-point controllers the difference bargraph replaces the normal one.
                    // Whenever Model is set, exactly one of the two is visible.
                    SystemIO.TRegKonf reglerTyp = (SystemIO.TRegKonf)Model.ReglerArt.iWert;
                    if (reglerTyp == SystemIO.TRegKonf.DreiPunktReg)
                        return Visibility.Collapsed;
                    else
                        return Visibility.Visible;
                }
                else
                    return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Sichtbarkeit des Bargraph abhängig von der Reglerart und der Darstellungsart
        /// </summary>
        public Visibility BargraphDifferenzVisible
        {
            get
            {
                if (Model != null)
                {
                    SystemIO.TRegKonf reglerTyp = (SystemIO.TRegKonf)Model.ReglerArt.iWert;
                    if (reglerTyp == SystemIO.TRegKonf.DreiPunktReg)
                        return Visibility.Visible;
                    else
                        return Visibility.Collapsed;
                }
                else
                    return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Reglerbild Text
        /// </summary>
        public string HeaderText
        {
            get
            {
                // The header shows the loop's own label text and is refreshed when ReglerbildText
                // changes.
                return m_Model.ReglerbildText.Wert;
            }
        }

        /// <summary>
        /// Sichtbarkeit der Steuerkontakte: ein stetiger Regler hat keine, wie in der Reglerübersicht
        /// </summary>
        public Visibility SteuerkontakteVisibility
        {
            get
            {
                if (Model != null)
                {
                    SystemIO.TRegKonf reglerTyp = (SystemIO.TRegKonf)Model.ReglerArt.iWert;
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
    }
}
