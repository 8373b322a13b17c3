/*
 * OpenViewCommand subclass whose createNewView builds an UebersichtsBildContent for the picture
 * index passed to the constructor.
 */
using System.Windows;
using Renvenia.View;

namespace Renvenia.Command
{
    public class OpenUebersichtsBildViewCommand : OpenViewCommand
    {
        int m_BildIndex = 0;

        public OpenUebersichtsBildViewCommand(int bildIndex)
        {
            m_BildIndex = bildIndex;
        }

        protected override FrameworkElement createNewView()
        {
            return new UebersichtsBildContent() { BildIndex = m_BildIndex };
        }
    }
}
