/*
 * Keeps a process-wide list of models and drives them from one background thread. The single
 * instance is created by the static field initializer, and its constructor starts the thread
 * unless running in a design tool. Each pass calls work() on every registered model under the list
 * lock, pushes the model count to the communication view model on its UI thread, then sleeps 100
 * ms. addModel and removeModel take the same lock, so they wait for a running pass to finish.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using Renvenia.RenveniaDebugBridge;
using Renvenia.RenveniaKommunikation;
using Renvenia.RenveniaKommunikation.DebugView;

namespace Renvenia.Model
{
    public class ModelVerwaltung
    {
        public static readonly ModelVerwaltung instance = new ModelVerwaltung();
        /// <summary>
        /// Also serves as the lock object for every access to the list in this class.
        /// </summary>
        private readonly List<IModel> m_ModelListe = new List<IModel>();

        private ModelVerwaltung()
        {
            if (!DesignerProperties.IsInDesignTool)
            {
                var starter = new ThreadStart(threadWorker);
                Thread thread = new Thread(starter) { Name = "ModelVerwaltung", IsBackground = true };
                thread.Start();
                Logger.Trace("ModelVerwaltung gestartet...");
            }
        }

        private void threadWorker()
        {
            while (true)
            {
                work();
                Thread.Sleep(100);
            }
        }

        private void work()
        {
            workModels();

            RefreshKommunikationsViewModel();
        }

        private void workModels()
        {
            // The lock is reentrant, so a model's work() must not call addModel or removeModel on
            // this thread; doing so would change the list during the foreach.
            lock (m_ModelListe)
            {
                foreach (var model in m_ModelListe)
                {
                    model.work();
                }
            }
        }

        public void addModel(IModel newModel)
        {
            lock (m_ModelListe)
            {
                bool bmodelGefunden = false;
                foreach (var vorhandenesModel in m_ModelListe)
                {
                    if (vorhandenesModel.Equals(newModel))
                    {
                        bmodelGefunden = true;
                        break;
                    }
                }
                if (!bmodelGefunden)
                {
                    m_ModelListe.Add(newModel);
                    // A newly added model runs its first work() at once, on the caller's thread
                    // and under the lock, instead of waiting for the next pass.
                    newModel.work();
                }
            }
        }

        public void removeModel(IModel rModel)
        {
            lock (m_ModelListe)
            {
                foreach (var vorhandenesModel in m_ModelListe)
                {
                    if (vorhandenesModel.Equals(rModel))
                    {
                        // The break must follow Remove directly, because continuing a foreach over
                        // a changed List throws InvalidOperationException.
                        m_ModelListe.Remove(vorhandenesModel);
                        break;
                    }
                }
            }
        }

        public void clearModelQueue()
        {
            lock (m_ModelListe)
            {
                m_ModelListe.Clear();
            }
        }

        public int AnzahlModels
        {
            get
            {
                lock (m_ModelListe)
                {
                    return m_ModelListe.Count;
                }
            }
        }

        private void RefreshKommunikationsViewModel()
        {
            KommunikationView kommView = RenveniaKommunikationsVerwaltung.KommunikationsView;
            if (kommView != null)
            {
                if (kommView.CheckAccess())
                {
                    lock (kommView)
                    {
                        KommunikationViewModel kommViewModel = kommView.Resources["KommViewModel"] as KommunikationViewModel;
                        if (kommViewModel != null)
                        {
                            kommViewModel.AnzahlModels = AnzahlModels;
                        }
                    }
                }
                else
                {
                    // Off the UI thread, the same method is queued on the view's dispatcher with
                    // BeginInvoke, so the worker thread does not wait. The queued call then takes
                    // the CheckAccess branch.
                    Action action = () => RefreshKommunikationsViewModel();
                    kommView.Dispatcher.BeginInvoke(action);
                }
            }
        }
    }
}
