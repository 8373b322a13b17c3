/*
 * Base view model that raises PropertyChanged and connects models to the communication layer.
 * AddModelToKommunikation registers a model with ModelVerwaltung and routes the model's changes
 * through a weak event listener to KommModel_PropertyChanged. That handler follows a naming
 * convention. A change of "<X>Selektor" writes the identifiers of the selector's attributes into
 * properties such as "Bezeichner<X>" and "Kommaformat<X>". A change of "TemperaturEingang<X>"
 * updates the identifier of "Einheit<X>". After that, each change is passed to
 * ModelPropertyChangedRoutedEvent for derived classes. setPropertyId changes only identifiers that
 * differ, resets their value to empty and invalid, and reports the change on the model.
 */
using System;
using System.Windows.Controls;
using System.ComponentModel;
using Renvenia.Model;
using Renvenia.RenveniaBasics;
using Extern.Zugriffsfunktionen;
using Extern.RenveniaDiconTouchKonfigSystemIO;

namespace Renvenia.ViewModel
{
       public class ViewModelBase : INotifyPropertyChanged
    {

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name; derived classes may override it.
        /// </summary>
        public virtual void OnChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private void KommModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only names that reach one of the two branches use the model, so only those require
            // the sender to be an IdentifierBasedModel.
            IdentifierBasedModel kommMdl = sender as IdentifierBasedModel;
            string geaendertePropName = e.PropertyName; // "EbeneSelektor";

            // Checked first, so a name containing both "Selektor" and "TemperaturEingang" takes
            // this branch.
            if (geaendertePropName.Contains("Selektor"))
            {
                // Example: "EbeneSelektor" gives the target suffix "Ebene". The selector built
                // from its value then sets "BezeichnerEbene", "KommaformatEbene" and the other
                // prefixed properties below.
                RenveniaSelektor jSel = new RenveniaSelektor(kommMdl.PropertyDictionary[geaendertePropName].Wert);
                string zielName = geaendertePropName.Replace("Selektor", "");

                setPropertyId(kommMdl, jSel, zielName);
                string propertyName = "Bezeichner" + zielName;
                RenveniaIdentifier jId = HandleSelektorAttribute.getSelektorBezeichnerAttribut(jSel);
                setPropertyId(kommMdl, jId, propertyName);

                propertyName = "Kommaformat" + zielName;
                RenveniaIdentifier jKommaId = HandleSelektorAttribute.getSelektorKommaformatAttribut(jSel);
                setPropertyId(kommMdl, jKommaId, propertyName);

                propertyName = "AnzeigebereichAnfang" + zielName;
                RenveniaIdentifier jAnzAnfangId = HandleSelektorAttribute.getSelektorAnzeigebereichAnfangAttribut(jSel);
                setPropertyId(kommMdl, jAnzAnfangId, propertyName);

                propertyName = "AnzeigebereichEnde" + zielName;
                RenveniaIdentifier jAnzEndeId = HandleSelektorAttribute.getSelektorAnzeigebereichEndeAttribut(jSel);
                setPropertyId(kommMdl, jAnzEndeId, propertyName);


                propertyName = "MinAlarmGrenzwert" + zielName;
                RenveniaIdentifier jMinAlarmGWId = HandleSelektorAttribute.getSelektorAlarm1GrenzwertAttribut(jSel);
                setPropertyId(kommMdl, jMinAlarmGWId, propertyName);

                propertyName = "MaxAlarmGrenzwert" + zielName;
                RenveniaIdentifier jMaxAlarmGWId = HandleSelektorAttribute.getSelektorAlarm2GrenzwertAttribut(jSel);
                setPropertyId(kommMdl, jMaxAlarmGWId, propertyName);


                propertyName = "MinAlarmTyp" + zielName;
                RenveniaIdentifier jMinAlarmTypId = HandleSelektorAttribute.getSelektorAlarm1TypAttribut(jSel);
                setPropertyId(kommMdl, jMinAlarmTypId, propertyName);

                propertyName = "MaxAlarmTyp" + zielName;
                RenveniaIdentifier jMaxAlarmTypId = HandleSelektorAttribute.getSelektorAlarm2TypAttribut(jSel);
                setPropertyId(kommMdl, jMaxAlarmTypId, propertyName);


                propertyName = "AlarmMin" + zielName;
                RenveniaIdentifier jAlarmMinId = HandleSelektorAttribute.getSelektorAlamMinAttribut(jSel);
                setPropertyId(kommMdl, jAlarmMinId, propertyName);

                propertyName = "AlarmMax" + zielName;
                RenveniaIdentifier jAlarmMaxId = HandleSelektorAttribute.getSelektorAlamMaxAttribut(jSel);
                setPropertyId(kommMdl, jAlarmMaxId, propertyName);


                propertyName = "TemperaturEingang" + zielName;
                RenveniaIdentifier jTempEingangId = HandleSelektorAttribute.getSelektorTemperatureingangAttribut(jSel);
                setPropertyId(kommMdl, jTempEingangId, propertyName);

            }

            else if (geaendertePropName.Contains("TemperaturEingang"))
            {
                // The inverse of the naming above: "TemperaturEingangEbene" gives "Ebene", whose
                // selector is read from "EbeneSelektor".
                string zielName = geaendertePropName.Replace("TemperaturEingang", "");
                RenveniaSelektor jSel = null;

                string selektorPropName = zielName + "Selektor";
                // Without a matching selector property the unit is left unchanged.
                if (kommMdl.PropertyDictionary.ContainsKey(selektorPropName))
                {
                    jSel = new RenveniaSelektor(kommMdl.PropertyDictionary[selektorPropName].Wert);
                    RenveniaIdWertPaar jIdWp = kommMdl.PropertyDictionary[geaendertePropName];

                    // The unit is only updated once the temperature input has a valid identifier
                    // and a valid value.
                    if ((jIdWp.Id.IsInvalid() == false) && (jIdWp.WertIstGueltig == true))
                    {
                        SystemIO.T_TEMPERATUR temp = (SystemIO.T_TEMPERATUR)jIdWp.iWert;

                        // Any temperature input other than _Temp_keine counts as found, and this
                        // choice selects the unit attribute.
                        bool gefunden = (temp != SystemIO.T_TEMPERATUR._Temp_keine);

                        string propertyName = "Einheit" + zielName;
                        RenveniaIdentifier jEinhIdt = HandleSelektorAttribute.getSelektorEinheitAttribut(jSel, gefunden);
                        setPropertyId(kommMdl, jEinhIdt, propertyName);
                    }
                }
            }

            // Runs for every model change, whether or not one of the branches above handled it.
            ModelPropertyChangedRoutedEvent(sender, e);

        }

        /// <summary>
        /// Hook for derived view models; it does nothing here.
        /// </summary>
        protected virtual void ModelPropertyChangedRoutedEvent(object sender, PropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// A null identifier or a property missing from the model leaves everything as it is. An
        /// identifier equal by != to the current one also causes no reset and no change
        /// notification.
        /// </summary>
        private static void setPropertyId(IdentifierBasedModel myModel, RenveniaIdentifier selektorId, string zielPropertyName)
        {
            if (selektorId != null)
            {
                if (myModel.PropertyDictionary.ContainsKey(zielPropertyName))
                {
                    RenveniaIdWertPaar jIdWp = myModel.PropertyDictionary[zielPropertyName];

                    if (jIdWp.Id != selektorId)
                    {
                        jIdWp.Id = selektorId;
                        // The old value belongs to the previous identifier, so it is cleared and
                        // marked invalid until new data arrives.
                        jIdWp.Wert = "";
                        jIdWp.WertIstGueltig = false;
                        jIdWp.Stempel = null;
                        myModel.OnChanged(zielPropertyName);
                    }
                }
            }
        }

        protected void AddModelToKommunikation(IModel model)
        {
            // In a design tool the model is neither registered nor subscribed.
            if (!DesignerProperties.IsInDesignTool)
            {
                ModelVerwaltung.instance.addModel(model);
                registerForWeakEvent(model);
            }
        }

        private void registerForWeakEvent(IModel longLivingInstance)
        {
            // The model's event is wired to the listener, not to this view model. The listener is
            // constructed with this instance and the model.
            var listener = new WeakEventListener<ViewModelBase, IModel, PropertyChangedEventArgs>(this, longLivingInstance);

            longLivingInstance.PropertyChanged += listener.OnEvent;

            // The action receives the view model as a parameter and does not refer to this, so the
            // lambda captures no reference to the view model.
            listener.OnEventAction = (instance, source, e) =>
            {
                // viewModel Method with changed Properties
                instance.KommModel_PropertyChanged(source, e);
            };

            // Unhooks the listener from the model it was attached to.
            listener.OnDetachAction = (lst, source) =>
            {
                source.PropertyChanged -= lst.OnEvent;
            };
        }

        protected static void removeModelFromKommunikation(IModel model)
        {
            // Only deregisters the model from ModelVerwaltung; nothing is done in a design tool.
            if (!DesignerProperties.IsInDesignTool)
                ModelVerwaltung.instance.removeModel(model);
        }

    }
}
