/*
 * View model for the zoom menu. The constructor creates a ZoomMenueModel for the device's module
 * address and registers it through the base class, so selector-based changes of that model are
 * handled there. It then creates seven HistoryZoomCommand instances, one per zoom factor from 1:1
 * to 1:100, once for the lifetime of the view model. The getters always return those same
 * instances, so every binding to a command property shares one object. menueCloseButtonClicked
 * deregisters the model again. The empty override means model changes get only the base class
 * handling.
 */
using System.Windows;
using System.Windows.Input;
using Renvenia.Model;
using Renvenia.Command;
using Renvenia.RenveniaBasics;
using Renvenia.Historie;

namespace Renvenia.ViewModel
{
    public class ZoomMenueViewModel : ViewModelBase
    {
        private ICommand m_CommandEinsZuEins = null;
        private ICommand m_CommandEinsZuZwei = null;
        private ICommand m_CommandEinsZuFuenf = null;
        private ICommand m_CommandEinsZuZehn = null;
        private ICommand m_CommandEinsZuZwanzig = null;
        private ICommand m_CommandEinsZuFuenfzig = null;
        private ICommand m_CommandEinsZuHundert = null;

        ZoomMenueModel m_Model = null;

        public ZoomMenueViewModel()
        {
            // The model is tied to the module address read from RenveniaDiconModultabelle when the
            // view model is created.
            m_Model = new ZoomMenueModel(RenveniaDiconModultabelle.ModulAdresseDicon);

            // Registration is skipped in a design tool, but the model and commands are still
            // created.
            AddModelToKommunikation(m_Model);

            // Each command only carries its zoom factor; executing it is left to
            // HistoryZoomCommand.
            m_CommandEinsZuEins = new HistoryZoomCommand(RenveniaHistorieZoom.RenveniaZoomFaktor.EinsZuEins);
            m_CommandEinsZuZwei = new HistoryZoomCommand(RenveniaHistorieZoom.RenveniaZoomFaktor.EinsZuZwei);
            m_CommandEinsZuFuenf = new HistoryZoomCommand(RenveniaHistorieZoom.RenveniaZoomFaktor.EinsZuFuenf);
            m_CommandEinsZuZehn = new HistoryZoomCommand(RenveniaHistorieZoom.RenveniaZoomFaktor.EinsZuZehn);
            m_CommandEinsZuZwanzig = new HistoryZoomCommand(RenveniaHistorieZoom.RenveniaZoomFaktor.EinsZuZwanzig);
            m_CommandEinsZuFuenfzig = new HistoryZoomCommand(RenveniaHistorieZoom.RenveniaZoomFaktor.EinsZuFuenfzig);
            m_CommandEinsZuHundert = new HistoryZoomCommand(RenveniaHistorieZoom.RenveniaZoomFaktor.EinsZuHundert);

        }

        /// <summary>
        /// Left empty, so this view model raises no notifications of its own for model changes.
        /// </summary>
        protected override void ModelPropertyChangedRoutedEvent(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Deregisters only the model; the commands and the model reference stay in place.
        /// </summary>
        public void menueCloseButtonClicked()
        {
            removeModelFromKommunikation(m_Model);        
        }

        /// <summary>
        /// Exposes the registered model so the view can bind to its properties.
        /// </summary>
        public ZoomMenueModel Model
        {
            get
            {
                return m_Model;
            }
        }

        public ICommand CommandEinsZuEins
        {
            get
            {
                return m_CommandEinsZuEins;
            }
        }

        public ICommand CommandEinsZuZwei
        {
            get
            {
                return m_CommandEinsZuZwei;
            }
        }

        public ICommand CommandEinsZuFuenf
        {
            get
            {
                return m_CommandEinsZuFuenf;
            }
        }

        public ICommand CommandEinsZuZehn
        {
            get
            {
                return m_CommandEinsZuZehn;
            }
        }

        public ICommand CommandEinsZuZwanzig
        {
            get
            {
                return m_CommandEinsZuZwanzig;
            }
        }

        public ICommand CommandEinsZuFuenfzig
        {
            get
            {
                return m_CommandEinsZuFuenfzig;
            }
        }

        public ICommand CommandEinsZuHundert
        {
            get
            {
                return m_CommandEinsZuHundert;
            }
        }

    }
}
