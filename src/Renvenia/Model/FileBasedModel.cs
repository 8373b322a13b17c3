using System;
using System.Windows;
using System.ComponentModel;
using Renvenia.RenveniaDatenbank;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaKommunikation;
using System.Collections.Generic;
using Renvenia.RenveniaDebugBridge;
 
namespace Renvenia.Model
{
    /// <summary>
    /// basiert auf dem XmlFile-Protokoll, Verwaltung von einem
    /// oder mehreren Dateien
    /// </summary>
    public class FileBasedModel : DependencyObject, INotifyPropertyChanged, IModel
    {
        /// <summary>
        /// die initial zu lesenden Dateien
        /// </summary>
        protected virtual Dictionary<String, ModelFileWrapper> FileDictionary { get; set; }

        /// <summary>
        /// Modul-Id des Diconmoduls, Vergabe im Konstruktor und schreibgeschuetzt..
        /// </summary>
        public virtual int ModulAdresse { get; private set; }

        /// <summary>
        /// gibt an, ob die Daten als gzip-Datei uebertragen werden sollen
        /// </summary>
        private bool GezipptUebertragen { get; set; }
        
        /// <summary>
        /// zum Datenbindung auf Änderung von Daten
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// zum Datenbindung auf Änderung von Daten
        /// </summary>
        public virtual void OnChanged(string propertyName)
        {
            // This is marshalled to the UI thread because changes arrive from communication
            // callbacks.
            Dispatcher.BeginInvoke(new dlgOnChanged(dispatcherOnChange), propertyName);
        }

        /**************************************************************************
        * local part
        * *************************************************************************/
        
        /// <summary>
        /// wird aufgerufen, wenn sich was ändert,
        /// ruft den entsprechenden delegated in der Oberfläche auf
        /// </summary>
        /// <param name="propertyName"></param>
        private void dispatcherOnChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(
                                this,
                                new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Konstruktor,
        /// </summary> 
        /// <param name="modulAdresse">Modul-Id der SPS</param>
        public FileBasedModel(int modulAdresse)
            : this(modulAdresse, true)
        {
        }

        /// <summary>
        /// Liste der aktuell laufenden Aufträge
        /// </summary>
        private LinkedList<RenveniaKommunikationsAuftragXmlFile> m_AuftragsListe = new LinkedList<RenveniaKommunikationsAuftragXmlFile>();

        /// <summary>
        /// überladener Konstruktor für zuschaltbare Kompression (Zipping)
        /// </summary>
        /// <param name="modulAdresse">Modul-Id der SPS</param>
        /// <param name="gezippt">gibt an, ob die Daten als gzip-Datei uebertragen werden sollen</param>
        public FileBasedModel(int modulAdresse, bool gezippt)
        {
            ModulAdresse = modulAdresse;
            GezipptUebertragen = gezippt;
        }
        
        /// <summary>
        /// vorbereiten für xmlfile-protokoll
        /// </summary>
        public void work()
        {
            if (this.isValidModel)
            {
                // Requests are created only once. A later call does nothing while the job list is
                // not empty, and because the list is never cleared this holds for the model's
                // whole lifetime.
                if (m_AuftragsListe.Count == 0)
                {
                    foreach (KeyValuePair<string, ModelFileWrapper> eintrag in FileDictionary)
                    {
                        RenveniaKommunikationsAuftragXmlFile auftrag = new RenveniaKommunikationsAuftragXmlFile(this, this, this.ModulAdresse, GezipptUebertragen);
                        auftrag.PushFileName(eintrag.Value.FileName);
                        RenveniaKommunikationsVerwaltung.GetSchnittstelle.AddAuftrag(auftrag);
                        // The status is set before the handler is attached, so this change is not
                        // reported to the handler.
                        auftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.DatenWerdenVerarbeitet;
                        auftrag.OnRenveniaAuftragsstatusAenderung += new RenveniaKommunikationsAuftrag.RenveniaAuftragsstatusAenderung(xmlAuftrag_OnRenveniaAuftragsstatusAenderung);
                        m_AuftragsListe.AddLast(auftrag);
                    }
                }
            }
        }

        /// <summary>
        /// Notification and management of work - function
        /// </summary>
        /// <param name="sender">An RenveniaKommunikationsAuftragXmlFile Objekt</param>
        private void xmlAuftrag_OnRenveniaAuftragsstatusAenderung(RenveniaKommunikationsAuftrag sender)
        {
            RenveniaKommunikationsAuftragXmlFile auftrag = sender as RenveniaKommunikationsAuftragXmlFile;

            // Only the Fertig state is handled. The handler then sets Beendet and detaches itself,
            // so each job is reported once.
            if (auftrag.AuftragsStatus == RenveniaKommunikationsAuftrag.Status.Fertig)
            {
                if (auftrag.AuftragsFehler == RenveniaKommunikationsAuftrag.Fehler.Kein)
                {
                    //Optimierter Ablauf wegen lokal gespeicherten Daten verzichtet auf redundantes Schreiben in
                    //die Datenbank
                    foreach (KeyValuePair<string, ModelFileWrapper> eintrag in FileDictionary)
                    {
                        // The finished job is matched to its dictionary entry by file name. The
                        // entry's key is used as the name of the changed property.
                        if (eintrag.Value.FileName == auftrag.FileName)
                        {
                            //In Datenbank schreiben
                            if (eintrag.Value.InDatenbankSchreiben)
                            {
                                RenveniaDatenbankSchnittstelle dbif = RenveniaDatenWaechterSingleton.Instance.GetDatenbankInstanz();
                                int moduladresse = RenveniaDiconModultabelle.ModulAdresseDicon;

                                // This entry is written to the database under the global Dicon
                                // module address, not under ModulAdresse, and its stream is not
                                // stored in the model.
                                dbif.SchreibeStream(auftrag.ioStream, moduladresse);
                            }
                            //Stream ablegen
                            else
                            {
                                eintrag.Value.ioStream = auftrag.ioStream;
                            }

                            OnChanged(eintrag.Key);
                            break;
                        }
                    }
                }
                else
                {
                    Logger.Error(auftrag.AuftragsFehler + " bei " + auftrag.FileName);
                }
                
                auftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.Beendet;

                //Event vom eigene Task-Managment wieder abbestellen
                auftrag.OnRenveniaAuftragsstatusAenderung -= new RenveniaKommunikationsAuftrag.RenveniaAuftragsstatusAenderung(xmlAuftrag_OnRenveniaAuftragsstatusAenderung);
            }
        }

        /// <summary>
        /// prüft das Modell auf gültigkeit
        /// </summary>
        private bool isValidModel
        {
            get
            {
                bool bret = false;

                if (FileDictionary != null)
                    if (FileDictionary.Count > 0)
                        bret = true;

                return bret;
            }
        }

        /// <summary>
        /// Ablaufsteuerung des Ansichtenwechsels
        /// </summary>
        /// <param name="propertyName">PropertyName des Sichtenmodels</param>
        private delegate void dlgOnChanged(string propertyName);
    }
}
