/*
 * Holds the two models of one process screen, chosen by BildIndex: a ProzessbildModel and a
 * ProzessbildXmlModel, both built for the module address and registered with
 * AddModelToKommunikation. Setting BildIndex removes both, builds new ones for the new index,
 * registers them and raises OnChanged so bindings read the new instances. bXMLGeladen becomes true
 * when the current XML model reports ProzessbildXml.
 */
using System.Windows;
using System.ComponentModel;
using Renvenia.Model;
using System.Xml.Serialization;

namespace Renvenia.ViewModel
{
    public	class ProzessbildViewModel : ViewModelBase
	{
        private ProzessbildModel m_Model;
        private ProzessbildXmlModel m_ProzessbildXmlModel;
        private bool m_XMLGeladen = false;
        /// <summary>
        /// Starts at 0, so the constructor always builds the models for the first screen.
        /// </summary>
        private int m_BildIndex = 0;
        

        public ProzessbildViewModel()
		{
            m_Model = new ProzessbildModel(Renvenia.RenveniaBasics.RenveniaDiconModultabelle.ModulAdresseDicon, m_BildIndex);

            // ProzessBildmodel erzeugen und für Kommunikation melden.
            AddModelToKommunikation(m_Model);
			OnChanged("Model");

            m_ProzessbildXmlModel = new ProzessbildXmlModel(Renvenia.RenveniaBasics.RenveniaDiconModultabelle.ModulAdresseDicon , m_BildIndex);
            // ProzessBildmodel erzeugen und für Kommunikation melden.
            AddModelToKommunikation(m_ProzessbildXmlModel);
            OnChanged("ProzessbildXmlModel");
        }

        protected override void ModelPropertyChangedRoutedEvent(object sender, PropertyChangedEventArgs e)
		{
            // Set when the layout description of the current screen arrives; a late answer for the
            // screen before a switch of BildIndex does not count.
            if (e.PropertyName == "ProzessbildXml" && sender == m_ProzessbildXmlModel)
            {
                bXMLGeladen = true;
            } 
        }

        #region Properties

        public ProzessbildModel Model
        {
            get { return m_Model; }
        }

        public ProzessbildXmlModel ProzessbildXmlModel
        {
            get { return m_ProzessbildXmlModel; }
        }

        public bool bXMLGeladen
        {
            get { return m_XMLGeladen; }
            set
            {
                m_XMLGeladen = value;
                OnChanged("bXMLGeladen");
            }
        }

        /// <summary>
        /// Any assignment rebuilds and re-registers both models, even when the value equals the
        /// current index.
        /// </summary>
        public int BildIndex
        {
            get { return m_BildIndex; }
            set
            {
                this.m_BildIndex = value;
                // These null checks only matter before both models exist. The constructor assigns
                // both, so after construction neither is null here.
                if (this.m_Model != null)
                {
                    removeModelFromKommunikation(this.m_Model);
                }
                if (this.m_ProzessbildXmlModel != null)
                {
                    removeModelFromKommunikation(this.m_ProzessbildXmlModel);
                }
                m_Model = new ProzessbildModel(Renvenia.RenveniaBasics.RenveniaDiconModultabelle.ModulAdresseDicon, m_BildIndex);
                m_ProzessbildXmlModel = new ProzessbildXmlModel(Renvenia.RenveniaBasics.RenveniaDiconModultabelle.ModulAdresseDicon, m_BildIndex);

                AddModelToKommunikation(this.m_Model);
                AddModelToKommunikation(this.m_ProzessbildXmlModel);

                // Raised after registration so bindings to Model and ProzessbildXmlModel switch to
                // the new instances.
                OnChanged("Model");
                OnChanged("ProzessbildXmlModel");
            }
        }

        #endregion
    }
}
