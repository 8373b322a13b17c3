using System.ComponentModel;

namespace Renvenia.RenveniaKommunikation.DebugView
{
    /// <summary>
    /// Modell der Debug-Ansicht der Kommunikation.
    /// </summary>
    public class KommunikationViewModel : INotifyPropertyChanged
    {
        private int m_AnzahlModels;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Anzahl der Models, die die ModelVerwaltung abfragt.
        /// </summary>
        public int AnzahlModels
        {
            get { return m_AnzahlModels; }
            set
            {
                m_AnzahlModels = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("AnzahlModels"));
            }
        }
    }
}
