using System.Collections.ObjectModel;
using System.Windows;

namespace Renvenia.RenveniaDebugBridge
{
    /// <summary>
    /// What the debug window shows (e.g. the communication view)
    /// </summary>
    public static class Content
    {
        private static readonly ObservableCollection<UIElement> m_Elemente = new ObservableCollection<UIElement>();

        public static ObservableCollection<UIElement> Elemente
        {
            get { return m_Elemente; }
        }

        /// <summary>
        /// Nimmt ein Element in das Debug-Fenster auf.
        /// </summary>
        public static void Add(UIElement element)
        {
            m_Elemente.Add(element);
        }
    }
}
