/*
 * Holds one debug model for the debug window. The model's Visibility starts Collapsed and raises
 * PropertyChanged on every set. Its Elemente is the static Content collection, so anything passed
 * to Content.Add shows up in every model.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;

namespace Renvenia.RenveniaDebugBridge
{
    /// <summary>
    /// View model of the debug window; hidden until the PC simulation shows it
    /// </summary>
    public class RenveniaDebugViewModel
    {
        private readonly RenveniaDebugModel m_DebugModel = new RenveniaDebugModel();

        public RenveniaDebugModel DebugModel
        {
            get { return m_DebugModel; }
        }
    }

    public class RenveniaDebugModel : INotifyPropertyChanged
    {
        private Visibility m_Visibility = Visibility.Collapsed;

        public event PropertyChangedEventHandler PropertyChanged;

        public Visibility Visibility
        {
            get { return m_Visibility; }
            set
            {
                m_Visibility = value;
                // The event is raised even when the new value equals the old one. The null check
                // covers a model with no subscribers.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Visibility"));
            }
        }

        public ObservableCollection<UIElement> Elemente
        {
            get { return Content.Elemente; }
        }
    }
}
