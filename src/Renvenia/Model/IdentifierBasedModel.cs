using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Windows;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
 
namespace Renvenia.Model
{
    /// <summary>
    /// Basisklasse für alle Modelklassen 
    /// bei denen Daten Punktweise über DataBinding aufgenommen werden.
    /// Mit der Ableitung einer Modelklasse von dieser Klasse wird implizit 
    /// der PropertyChanged-Handler gemäß implementiert.
    /// </summary>
    public abstract class IdentifierBasedModel : DependencyObject, INotifyPropertyChanged, IModel
    {
        /// <summary>
        /// Konstruktor
        /// Initialisiert das Model mit der eindeutigen Kennung der Anzeige-Instanz
        /// Die Kennung muss die Modul-Adresse des Panels sein.
        /// Die Klasse erstellt selbstständig die Ids
        /// </summary>
        /// <param name="modulAdresse">Gibt die eindeutiger Kennzeichnung des Panels an.</param>
        protected IdentifierBasedModel(int modulAdresse)
             
        {
            // The module address is passed into every identifier the derived models build, so one
            // model instance reads only the values of its own panel.
            ModulAdresse = modulAdresse;
            // The default is 1 s 500 ms, because TimeSpan(0, 0, 0, 1, 500) means days, hours,
            // minutes, seconds, milliseconds. Derived classes may change it through the protected
            // setter.
            RefreshInterval = m_DefaultRefreshInterval;
        }

        /// <summary>
        /// Enthält das Periodenzeitbasierte Auslesen der DataBinding-Werte
        /// </summary>
        public void work()
        {
            // Without a dictionary, or with an empty one, a poll does nothing and raises no change
            // events.
            if (isValidModel())
            {
                foreach (var item in PropertyDictionary)
                {
                    // Entries with an invalid identifier are never read and never reported, so
                    // their value stays whatever it was at construction.
                    if (item.Value.Id.IsInvalid() == false)
                    {
                        bool mustRead = false;
                        // No time stamp yet means the entry has never been read, so the first poll
                        // reads it at once instead of waiting for an interval.
                        if (item.Value.Stempel == null)
                        {
                            mustRead = true;
                        }
                        else if (item.Value.Stempel.Alter >= RefreshInterval)
                        {
                            // The entry is read again once its stamp is at least one
                            // RefreshInterval old. Younger entries are skipped, so calling work
                            // more often does not raise the read rate.
                            mustRead = true;
                        }
                        if (mustRead)
                        { 
                            // Value and stamp are captured before LeseId, because the read updates
                            // this same pair object in place. Without the snapshot there would be
                            // nothing to compare against.
                            var vorWert = item.Value.Wert;
                            var vorZeit = item.Value.Stempel;
                            RenveniaDatenWaechterSingleton.Instance.LeseId(item.Value);
                            if (vorWert != item.Value.Wert)
                            {
                                // A changed value is reported under the dictionary key, so the key
                                // must equal the name of the bound property.
                                OnChanged(item.Key);
                            }
                            else if (vorZeit != item.Value.Stempel && item.Value.Stempel.Stempel != DateTime.MinValue)
                            {
                                // An unchanged value is still reported when the read produced a
                                // new, real stamp. This lets bound elements pick up the refreshed
                                // stamp. A stamp of DateTime.MinValue does not count as a refresh.
                                OnChanged(item.Key);
                            }
                            else if (item.Value.IdIstProzesswert && item.Value.WertIstGueltig && item.Value.Stempel.isVeraltet)
                            {
                                // A valid process value whose stamp is marked outdated is reported
                                // on every read while it stays outdated, so the screen can show
                                // that it is stale.
                                OnChanged(item.Key);
                            }
                        }
                    }

                }
            }
        }
        #region OnChanged

        /// <summary>
        /// Methode, um das Eintreten eines neuen Datenwertes zu melden.
        /// Aus jedem Grund, also aus jedem Thread können neue Werte eintreten.
        /// Daher ist in der Methode ein Dispatcher.Beginvoke(...) implizit implementiert.
        /// Der Handle meldet das Ereignis dann in den UI-Thread.
        /// </summary>
        /// <param name="propertyName">PropertyName der Property / Des Elements, welches sich geändert hat.</param>
        public virtual void OnChanged(string propertyName)
        {
            //save dispatcher-action for changing values!
            Dispatcher.BeginInvoke(new dlgOnChanged(dispatcherOnChange), propertyName);
        }
        /// <summary>
        /// BeginInvoke needs a delegate with a matching signature to carry the property name to the
        /// UI thread.
        /// </summary>
        delegate void dlgOnChanged(string propertyName);//delegate, um die OnChanged-Funktion im UI-Thread zu nutzen.

        /// <summary>
        /// Die delegate-Fkt, die den eigentlichen PropertyChanged-Event auslöst.
        /// Als Vorlage für das Vorgehen siehe MSDN /INotifyPropertyChanged Members 
        /// / Remarks Zeile: if(PropertyChanged != null)
        /// </summary>
        /// <param name="propertyName">PropertyName der Property / Des Elements, welches sich geändert hat.</param>
        private void dispatcherOnChange(string propertyName)
        {
            // Nothing is raised while no element is bound.
            if (myPropertyChanged != null)
            {
                myPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        private PropertyChangedEventHandler myPropertyChanged;
        /// <summary>
        /// Event, welches dann ausgeführt wird, wenn eine Property geändert wird.
        /// Dieser Event muss hier implementiert werden, weil die
        /// abgeleiteten Klassen auch den PropertyChanged implementieren.
        /// Daher muss hier ein eigener praefixerter Event implementiert werden.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Subscribing uses compare-and-swap instead of a lock. If another thread replaced the
            // handler list between the read and the swap, the loop retries with the newer list, so
            // no subscription is lost.
            add
            {
                PropertyChangedEventHandler handler = myPropertyChanged;
                PropertyChangedEventHandler expectedHandler;
                do
                {
                    expectedHandler = handler;
                    PropertyChangedEventHandler combinedHandler = (PropertyChangedEventHandler)Delegate.Combine(
                                           expectedHandler, value);
                    // Compare-and-swap
                    handler = System.Threading.Interlocked
                    .CompareExchange<PropertyChangedEventHandler>(ref myPropertyChanged, combinedHandler, expectedHandler);
                } while (handler != expectedHandler);
            }
            // Removing uses the same retry loop as adding. Removing a handler that was never added
            // leaves the list unchanged.
            remove
            {
                PropertyChangedEventHandler handler = myPropertyChanged;
                PropertyChangedEventHandler expectedHandler;
                do
                {
                    expectedHandler = handler;
                    PropertyChangedEventHandler reducedHandler = (PropertyChangedEventHandler)Delegate.Remove(
                                           expectedHandler, value);
                    // Compare-and-swap
                    handler = System.Threading.Interlocked
                    .CompareExchange<PropertyChangedEventHandler>(ref myPropertyChanged, reducedHandler, expectedHandler);
                } while (handler != expectedHandler);
            }
        }
        #endregion

        #region Ressourcen

        /// <summary>
        /// Ist die PropertyDictionary. Darin sind alle für die View benötigten 
        /// Renvenia Ids und die dazugehörigen Werte enthalten.
        /// Defaultwert sind alle 0.
        /// </summary>
        public virtual Dictionary<string, RenveniaIdWertPaar> PropertyDictionary { get; protected set; }
        /// <summary>
        /// Gibt die ModulAdresse der Modul-Instanz an.
        /// </summary>
        public virtual Int32 ModulAdresse { get; private set; }
        /// <summary>
        /// Die Standardlaufzeit der ReadData-Funktion
        /// </summary>
        private readonly TimeSpan m_DefaultRefreshInterval = new TimeSpan(0, 0, 0, 1, 500);
        /// <summary>
        /// Gibt das Zeit-Invervall an, mit dem die
        /// ReadData-Funktion neue Daten einliest.
        /// 
        /// </summary>
        public TimeSpan RefreshInterval { get; protected set; }
        #endregion
        /// <summary>
        /// Prüft ob das Model gesetzt und korrekt ist.
        /// </summary>
        /// <returns>true = alles ok; false = nicht ok.</returns>
        private bool isValidModel()
        {
            // The model counts as valid only when the dictionary exists and holds at least one
            // entry.
            bool result=false;
            if (PropertyDictionary != null) //istvalid - dictionary
            {
                if (PropertyDictionary.Count > 0) //istvalid - dictionary
            {
                    result = true;
                }
            }
            return result;
        }
    }
}
