/*
 * Creates a title-bar model for the module address, registers it, and derives AutomatikVisible
 * from its Geberstatus value. Each Geberstatus change is raised again as a change of
 * AutomatikVisible.
 */
using System.ComponentModel;
using System.Windows;
using Extern.RenveniaDiconTouchKonfigSystemIO;
using Renvenia.Model;
using System.Windows.Controls;
using Renvenia.RenveniaBasics;


namespace Renvenia.ViewModel
{
    public class TitelzeileViewModel : ViewModelBase
    {


        private TitelzeileModel m_Model;
        public TitelzeileViewModel()
        {

            m_Model = new TitelzeileModel(RenveniaDiconModultabelle.ModulAdresseDicon);
            // und anmelden
            AddModelToKommunikation(m_Model);

        
        }
        protected override void ModelPropertyChangedRoutedEvent(object sender, PropertyChangedEventArgs e)
        {
            // Umleiten der Datenänderungen auf das ViewModel
            if ((e.PropertyName == "Geberstatus"))
            {
                OnChanged("AutomatikVisible");
            }
           
        }

      
        public TitelzeileModel Model
        {
            get { return m_Model; }
        }
       
        public Visibility AutomatikVisible
        {
            get
            {
                SystemIO.TGeberModus iGeberModus = (SystemIO.TGeberModus)Model.Geberstatus.iWert;
                // Only GAUTO shows the indicator. Any other value collapses it, including integers
                // with no named enum member, because the cast never fails.
                return (iGeberModus == SystemIO.TGeberModus.GAUTO) ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        
       


    }
}
