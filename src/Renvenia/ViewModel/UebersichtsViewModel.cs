/*
 * Exposes one overview screen's data to bindings, drawn from three kinds of model: a base model
 * chosen by picture index, an alarm-colour model, and up to six image models holding the active
 * and inactive pictures of three binary contacts. Every model is registered for communication, and
 * ModelPropertyChangedRoutedEvent maps each model property name to the view-model properties
 * derived from it. The colour getters substitute an alarm colour while a min or max alarm is set.
 * A new picture index rebuilds the matching image model; when that model reports its picture, the
 * GIF is decoded, cached per slot, and the contact's image property is raised.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Xml.Serialization;


using Renvenia;
using Renvenia.Model;

using Jillzhang.GifUtility;
using System.Linq.Expressions;
using Renvenia.RenveniaBasics;
using Extern.RenveniaDiconTouchKonfigSystemIO;

#endregion

namespace Renvenia.ViewModel
{
    public class UebersichtsViewModel : ViewModelBase
    {

        /// <summary>
        /// m_BildIndex is still 0 here because the field initializer runs before the constructor
        /// body, so the base model starts at picture index 0 until BildIndex is set. The six image
        /// slots stay null until the model reports a picture index.
        /// </summary>
        public UebersichtsViewModel()
        {
            // Basismodell  
            m_Model        = new UebersichtsBildModel(RenveniaDiconModultabelle.ModulAdresseDicon, m_BildIndex);

            //Alarmfarben Model
            m_ModelAlarmFarben = new AlarmFarbenModel(RenveniaDiconModultabelle.ModulAdresseDicon);

            AddModelToKommunikation(m_Model);
            AddModelToKommunikation(m_ModelAlarmFarben);

            // Bilder
            m_ImageModelAktiv   = new UebersichtsBildImageModel[3];
            m_ImageModelInaktiv = new UebersichtsBildImageModel[3];

            m_ImageBinarekontakteAktiv   = new ImageSource[3];
            m_ImageBinarekontakteInaktiv = new ImageSource[3];
        }

        /// <summary>
        /// Each branch tests one group of model property names and raises the view-model properties
        /// computed from them. The first matching branch wins, and any name that matches no branch
        /// is ignored.
        /// </summary>
        protected override void ModelPropertyChangedRoutedEvent(object sender, PropertyChangedEventArgs e)
        {
            // The model calls the bargraph colour FarbeAnalogwertBargraph1, while this class
            // exposes FarbeAnalogwert1Bargraph. A change to either alarm flag or either colour of
            // value 1 can change what both colour getters return, so both are raised.
            if ((e.PropertyName == "AlarmMinAnalogwert1") || (e.PropertyName == "AlarmMaxAnalogwert1") || (e.PropertyName == "FarbeAnalogwert1") || (e.PropertyName == "FarbeAnalogwertBargraph1"))
            {
                OnChanged("FarbeAnalogwert1");
                OnChanged("FarbeAnalogwert1Bargraph");
            }
            else if ((e.PropertyName == "AlarmMinAnalogwert2") || (e.PropertyName == "AlarmMaxAnalogwert2") || (e.PropertyName == "FarbeAnalogwert2") || (e.PropertyName == "FarbeAnalogwertBargraph2"))
            {
                OnChanged("FarbeAnalogwert2");
                OnChanged("FarbeAnalogwert2Bargraph");
            }
            else if ((e.PropertyName == "AlarmMinAnalogwert3") || (e.PropertyName == "AlarmMaxAnalogwert3") || (e.PropertyName == "FarbeAnalogwert3") || (e.PropertyName == "FarbeAnalogwertBargraph3"))
            {
                OnChanged("FarbeAnalogwert3");
                OnChanged("FarbeAnalogwert3Bargraph");
            }
            else if ((e.PropertyName == "FarbeMinAlarm") || (e.PropertyName == "FarbeMaxAlarm"))
            {
                OnChanged("FarbeAnalogwert1");
                OnChanged("FarbeAnalogwert2");
                OnChanged("FarbeAnalogwert3");

                OnChanged("FarbeAnalogwert1Bargraph");
                OnChanged("FarbeAnalogwert2Bargraph");
                OnChanged("FarbeAnalogwert3Bargraph");
            }
            else if (e.PropertyName == "Binarekontakte1BildIndexAktiv") { ErstelleImageModelBinarekontakt1Aktiv(); }
            else if (e.PropertyName == "Binarekontakte2BildIndexAktiv") { ErstelleImageModelBinarekontakt2Aktiv(); }
            else if (e.PropertyName == "Binarekontakte3BildIndexAktiv") { ErstelleImageModelBinarekontakt3Aktiv(); }

            else if (e.PropertyName == "Binarekontakte1BildIndexInaktiv") { ErstelleImageModelBinarekontakt1Inaktiv(); }
            else if (e.PropertyName == "Binarekontakte2BildIndexInaktiv") { ErstelleImageModelBinarekontakt2Inaktiv(); }
            else if (e.PropertyName == "Binarekontakte3BildIndexInaktiv") { ErstelleImageModelBinarekontakt3Inaktiv(); }

                //Bilder
            else if (e.PropertyName == "Bild") // Bilder Status Aktiv und Inaktiv
            {
                // Picture-index changes in the branches above rebuild a slot's image model; here
                // that model has delivered its picture. sender is compared with every slot to find
                // out which one, and an unset slot never matches because Equals is called on
                // sender with null.
                if (sender.Equals(m_ImageModelAktiv[0])) { SteamsBinarekontakteAktivAuslesen(0); }
                if (sender.Equals(m_ImageModelAktiv[1])) { SteamsBinarekontakteAktivAuslesen(1); }
                if (sender.Equals(m_ImageModelAktiv[2])) { SteamsBinarekontakteAktivAuslesen(2); }

                if (sender.Equals(m_ImageModelInaktiv[0])) { SteamsBinarekontakteInaktivAuslesen(0); }
                if (sender.Equals(m_ImageModelInaktiv[1])) { SteamsBinarekontakteInaktivAuslesen(1); }
                if (sender.Equals(m_ImageModelInaktiv[2])) { SteamsBinarekontakteInaktivAuslesen(2); }
            }
            else if (e.PropertyName == "Binarekontakte1")
            {
                // A contact changing state only changes which cached picture the getter returns,
                // so the image property is raised and nothing is decoded again.
                OnChanged("ImageBinarekontakte1");
            }
            else if (e.PropertyName == "Binarekontakte2")
            {
                OnChanged("ImageBinarekontakte2");
            }
            else if (e.PropertyName == "Binarekontakte3")
            {
                OnChanged("ImageBinarekontakte3");
            }

                // Bargraphanzeige
            else if (e.PropertyName == "Analogwert1") { OnChanged("BargraphAnalogwertDarstellung1"); }
            else if (e.PropertyName == "Analogwert2") { OnChanged("BargraphAnalogwertDarstellung2"); }
            else if (e.PropertyName == "Analogwert3") { OnChanged("BargraphAnalogwertDarstellung3"); }
            
        }

        #region Properities

        public UebersichtsBildModel Model
        {
            get { return m_Model; }
        }
        public AlarmFarbenModel ModelAlarmFarben
        {
            get { return m_ModelAlarmFarben; }
        }

        /// <summary>
        /// Unregisters the slot's previous image model, then creates and registers a new one only
        /// if the picture index lies between 0 and 20 inclusive. For an index outside that range,
        /// the old model is unregistered and nothing replaces it. The five methods below do the
        /// same for their own slots.
        /// </summary>
        private void ErstelleImageModelBinarekontakt1Aktiv()
        {
            if (m_ImageModelAktiv[0] != null) { removeModelFromKommunikation(m_ImageModelAktiv[0]);}
            if ((Model.Binarekontakte1BildIndexAktiv.iWert >= 0) && (Model.Binarekontakte1BildIndexAktiv.iWert <= 20))
            {
                m_ImageModelAktiv[0] = new UebersichtsBildImageModel(RenveniaDiconModultabelle.ModulAdresseDicon, Model.Binarekontakte1BildIndexAktiv.iWert);
                AddModelToKommunikation(m_ImageModelAktiv[0]);
            }
        }

        private void ErstelleImageModelBinarekontakt2Aktiv()
        {
            if (m_ImageModelAktiv[1] != null) { removeModelFromKommunikation(m_ImageModelAktiv[1]); }
            if ((Model.Binarekontakte2BildIndexAktiv.iWert >= 0) && (Model.Binarekontakte2BildIndexAktiv.iWert <= 20))
            {
                m_ImageModelAktiv[1] = new UebersichtsBildImageModel(RenveniaDiconModultabelle.ModulAdresseDicon, Model.Binarekontakte2BildIndexAktiv.iWert);
                AddModelToKommunikation(m_ImageModelAktiv[1]);
            }
        }

        private void ErstelleImageModelBinarekontakt3Aktiv()
        {
            if (m_ImageModelAktiv[2] != null) { removeModelFromKommunikation(m_ImageModelAktiv[2]); }            
            if ((Model.Binarekontakte3BildIndexAktiv.iWert >= 0) && (Model.Binarekontakte3BildIndexAktiv.iWert <= 20))
            {
                m_ImageModelAktiv[2] = new UebersichtsBildImageModel(RenveniaDiconModultabelle.ModulAdresseDicon, Model.Binarekontakte3BildIndexAktiv.iWert);
                AddModelToKommunikation(m_ImageModelAktiv[2]);
            }
        }

        private void ErstelleImageModelBinarekontakt1Inaktiv()
        {
            if (m_ImageModelInaktiv[0] != null) { removeModelFromKommunikation(m_ImageModelInaktiv[0]); }
            if ((Model.Binarekontakte1BildIndexInaktiv.iWert >= 0) && (Model.Binarekontakte1BildIndexInaktiv.iWert <= 20))
            {
                m_ImageModelInaktiv[0] = new UebersichtsBildImageModel(RenveniaDiconModultabelle.ModulAdresseDicon, Model.Binarekontakte1BildIndexInaktiv.iWert);
                AddModelToKommunikation(m_ImageModelInaktiv[0]);
            }
        }

        private void ErstelleImageModelBinarekontakt2Inaktiv()
        {
            if (m_ImageModelInaktiv[1] != null) { removeModelFromKommunikation(m_ImageModelInaktiv[1]); }
            if ((Model.Binarekontakte2BildIndexInaktiv.iWert >= 0) && (Model.Binarekontakte2BildIndexInaktiv.iWert <= 20))
            {
                m_ImageModelInaktiv[1] = new UebersichtsBildImageModel(RenveniaDiconModultabelle.ModulAdresseDicon, Model.Binarekontakte2BildIndexInaktiv.iWert);
                AddModelToKommunikation(m_ImageModelInaktiv[1]);
            }
        }

        private void ErstelleImageModelBinarekontakt3Inaktiv()
        {
            if (m_ImageModelInaktiv[2] != null) { removeModelFromKommunikation(m_ImageModelInaktiv[2]); }
            if ((Model.Binarekontakte3BildIndexInaktiv.iWert >= 0) && (Model.Binarekontakte3BildIndexInaktiv.iWert <= 20))
            {
                m_ImageModelInaktiv[2] = new UebersichtsBildImageModel(RenveniaDiconModultabelle.ModulAdresseDicon, Model.Binarekontakte3BildIndexInaktiv.iWert);     
                AddModelToKommunikation(m_ImageModelInaktiv[2]);
            }
        }


        /// <summary>
        /// Swaps the base model: the old one is unregistered, one for the new index is registered,
        /// and only "Model" is raised. The alarm-colour model and the image models are left
        /// unchanged.
        /// </summary>
        public int BildIndex
        {
            get { return m_BildIndex; }
            set
            {
                m_BildIndex = value;

                if (m_Model != null) { removeModelFromKommunikation(m_Model);}

                m_Model = new UebersichtsBildModel(RenveniaDiconModultabelle.ModulAdresseDicon, m_BildIndex);                
                AddModelToKommunikation(m_Model);
                OnChanged("Model");
            }
        }

        //-Analogwertanzeige
        public int FarbeAnalogwert1
        {
            // The min alarm is tested first, so when both alarm flags are set the min alarm colour
            // wins. With neither flag set, the model's own colour for value 1 is used. Values 2
            // and 3 follow the same order.
            get
            {
                if (Model.AlarmMinAnalogwert1.bWert) { return ModelAlarmFarben.FarbeMinAlarm.iWert; }
                else if (Model.AlarmMaxAnalogwert1.bWert) { return ModelAlarmFarben.FarbeMaxAlarm.iWert; }
                else { return Model.FarbeAnalogwert1.iWert; } 
            }
        }
        public int FarbeAnalogwert2
        {
            get
            {
                if (Model.AlarmMinAnalogwert2.bWert) { return ModelAlarmFarben.FarbeMinAlarm.iWert; }
                else if (Model.AlarmMaxAnalogwert2.bWert) { return ModelAlarmFarben.FarbeMaxAlarm.iWert; }
                else { return Model.FarbeAnalogwert2.iWert; } 
            }
        }
        public int FarbeAnalogwert3
        {
            get
            {
                if (Model.AlarmMinAnalogwert3.bWert) { return ModelAlarmFarben.FarbeMinAlarm.iWert; }
                else if (Model.AlarmMaxAnalogwert3.bWert) { return ModelAlarmFarben.FarbeMaxAlarm.iWert; }
                else { return Model.FarbeAnalogwert3.iWert; } 
            }
        }

        //- BARGRAPH MIT FARBWECHSEL BEI ALARM
        public int FarbeAnalogwert1Bargraph
        {
            // Uses the same alarm order as FarbeAnalogwert1, but falls back to the separate
            // bargraph colour. Bar and number therefore share the alarm colour, yet they can
            // differ when no alarm is set.
            get
            {
                if (Model.AlarmMinAnalogwert1.bWert) { return ModelAlarmFarben.FarbeMinAlarm.iWert; }
                else if (Model.AlarmMaxAnalogwert1.bWert) { return ModelAlarmFarben.FarbeMaxAlarm.iWert; }
                else { return Model.FarbeAnalogwertBargraph1.iWert; } 
            }
        }
        public int FarbeAnalogwert2Bargraph
        {
            get
            {
                if (Model.AlarmMinAnalogwert2.bWert) { return ModelAlarmFarben.FarbeMinAlarm.iWert; }
                else if (Model.AlarmMaxAnalogwert2.bWert) { return ModelAlarmFarben.FarbeMaxAlarm.iWert; }
                else { return Model.FarbeAnalogwertBargraph2.iWert; } 
            }
        }
        public int FarbeAnalogwert3Bargraph
        {
            get
            {
                if (Model.AlarmMinAnalogwert3.bWert) { return ModelAlarmFarben.FarbeMinAlarm.iWert; }
                else if (Model.AlarmMaxAnalogwert3.bWert) { return ModelAlarmFarben.FarbeMaxAlarm.iWert; }
                else { return Model.FarbeAnalogwertBargraph3.iWert; } 
            }
        }


        //-Binarekontakte
        public ImageSource ImageBinarekontakte1
        {
            // Returns the cached picture for the contact's current state. A slot stays null until
            // its image model has reported a picture.
            get 
            {
                if (Model.Binarekontakte1.bWert) { return m_ImageBinarekontakteAktiv[0]; }
                else { return m_ImageBinarekontakteInaktiv[0]; }
            }
        }
        public ImageSource ImageBinarekontakte2
        {
            get 
            {
                if (Model.Binarekontakte2.bWert) { return m_ImageBinarekontakteAktiv[1];}
                else { return m_ImageBinarekontakteInaktiv[1]; }
            }
        }
        public ImageSource ImageBinarekontakte3
        {
            get 
            {
                if (Model.Binarekontakte3.bWert) { return m_ImageBinarekontakteAktiv[2]; }
                else { return m_ImageBinarekontakteInaktiv[2]; }
            }
        }

        /// <summary>
        /// Decodes the picture for the given slot, caches it and reports the slot's image as
        /// changed, so the picture appears as soon as it is decoded.
        /// </summary>
        private void SteamsBinarekontakteAktivAuslesen(int index)
        {
            Stream imageStream = null; 
                // The slot is set whenever this runs, since the method is called only after sender
                // has matched that slot.
                imageStream = m_ImageModelAktiv[index].Bild.ioStream;
                m_ImageBinarekontakteAktiv[index] = StreamAuslesen(imageStream); 
                // The name is built from the slot; for example, index 2 gives
                // "ImageBinarekontakte3".
                OnChanged("ImageBinarekontakte" + (index + 1));
        }

        /// <summary>
        /// Counterpart for the inactive picture. It raises the same image property because that
        /// getter chooses between active and inactive by the contact state.
        /// </summary>
        private void SteamsBinarekontakteInaktivAuslesen(int index)
        {
            Stream imageStream = null;
                imageStream = m_ImageModelInaktiv[index].Bild.ioStream;
                m_ImageBinarekontakteInaktiv[index] = StreamAuslesen(imageStream);
                OnChanged("ImageBinarekontakte" + (index + 1));
        }

        /// <summary>
        /// Returns null for a null stream. Otherwise it decodes the GIF, throws
        /// NotSupportedException when there are no frames or more than one, and returns the source
        /// of the single frame. No method in this class catches that exception.
        /// </summary>
        private ImageSource StreamAuslesen(Stream imageStream)
        {
            //Image Read As Image Control      
            Image gifImage = null;
            if (imageStream != null)
            {
                var gif = GIFDecoder.Decode(imageStream);
                if (gif.Frames.Count == 0)
                {
                    throw new System.NotSupportedException("Fehler bei der GIF-Wandlung");
                }
                if (gif.Frames.Count > 1)
                {
                    throw new System.NotSupportedException("Animierte GIFs sind nicht erlaubt!");
                }
                
                // The Image control only carries the frame; only its Source is returned, so the
                // size and stretch set here go no further.
                gifImage = new Image
                {
                    Stretch = System.Windows.Media.Stretch.None,
                    Width  = gif.Width,
                    Height = gif.Height,
                    Source = gif.Frames[0].Image
                };

                // After decoding, the stream is rewound and then closed, so it cannot be read
                // again.
                imageStream.Position = 0;
                imageStream.Close();
            }
            if (gifImage == null) { return null; }
            else { return gifImage.Source; }           
        }

            // Bargraphanzeige
        public bool BargraphAnalogwertDarstellung1 { get { return (BargraphAnzeigen(Model.Analogwert1.Id, Model.BargraphDarstellung1.iWert) == SystemIO.TFktJaNein._ja) ? true : false; } }
        /// <summary>
        /// Each bargraph flag is true only when BargraphAnzeigen yields _ja for that value's
        /// identifier and its configured bargraph setting.
        /// </summary>
        public bool BargraphAnalogwertDarstellung2 { get { return (BargraphAnzeigen(Model.Analogwert2.Id, Model.BargraphDarstellung2.iWert) == SystemIO.TFktJaNein._ja) ? true : false; } }
        public bool BargraphAnalogwertDarstellung3 { get { return (BargraphAnzeigen(Model.Analogwert3.Id, Model.BargraphDarstellung3.iWert) == SystemIO.TFktJaNein._ja) ? true : false; } }

        /// <summary>
        /// A switched-off selector for the identifier forces _nein. Otherwise the configured
        /// integer is cast directly to TFktJaNein, so any value other than the one for _ja,
        /// including one outside the enum, makes the callers return false.
        /// </summary>
        private SystemIO.TFktJaNein BargraphAnzeigen(RenveniaIdentifier ID, int BargraphAngeschaltet)
        {
            bool bSelektorAbgeschaltet = false;

            bSelektorAbgeschaltet = (RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(ID));
            SystemIO.TFktJaNein FktAngeschaltet = SystemIO.TFktJaNein._nein;

            if (bSelektorAbgeschaltet == false)
            {
                FktAngeschaltet = (SystemIO.TFktJaNein)BargraphAngeschaltet;
            }

            return FktAngeschaltet;
        }

        #endregion

        #region Felder

        //Models
        private UebersichtsBildModel m_Model;

        /// <summary>
        /// Holds the alarm colours shared by all three values; it is built once in the constructor
        /// and never replaced.
        /// </summary>
        private AlarmFarbenModel m_ModelAlarmFarben;
        
        /// <summary>
        /// Picture index of the base model; only the BildIndex setter changes it after
        /// construction.
        /// </summary>
        private int               m_BildIndex = 0;

        /// <summary>
        /// Image models per slot. A slot stays null until a picture index in range first arrives
        /// for it.
        /// </summary>
        private UebersichtsBildImageModel[] m_ImageModelAktiv;
        private UebersichtsBildImageModel[] m_ImageModelInaktiv;

        //Bilder
        private ImageSource[] m_ImageBinarekontakteAktiv;
        /// <summary>
        /// Decoded pictures per slot, together with m_ImageBinarekontakteAktiv above. Only the two
        /// Steams methods write them, and the ImageBinarekontakte getters read them.
        /// </summary>
        private ImageSource[] m_ImageBinarekontakteInaktiv;

        #endregion
    }
}
