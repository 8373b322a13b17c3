/*
 * Builds the data for a detail view from three models registered with the base class's
 * communication. The three are a detail model, an alarm-color model, and an image model that
 * belongs to the current program number. ModelPropertyChangedRoutedEvent maps each reported model
 * property name to the view-model properties derived from it and re-raises those with OnChanged.
 * Colors, units and the program name are recomputed from current model values on every read. The
 * program picture arrives in two steps: a Programmnummer change replaces the image model, and only
 * when that image model later reports Bild is its stream decoded into ImageProgrammbild, as a GIF
 * with exactly one frame.
 */
using System;
using System.Windows;
using System.ComponentModel;
using Renvenia.Model;
using Renvenia.Command;
using Renvenia.RenveniaBasics;
using SystemIO = Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;
using Extern.Zugriffsfunktionen;
using Jillzhang.GifUtility;
using System.Windows.Media;
using System.Windows.Controls;
using System.IO;

namespace Renvenia.ViewModel
{
    /// <summary>
    /// Das ViewModel für die GeberDetailansichtView
    /// </summary>    
    public class GeberDetailansichtViewModel : ViewModelBase
    {
        #region Felder

        //Model
        private GeberDetailansichtModel m_Model;
        /// <summary>
        /// Image model for the current program number. It is not created in the constructor, so it
        /// stays null until the first Programmnummer change. Its Bild notifications are the only
        /// ones that trigger decoding.
        /// </summary>
        private GeberBildImageModel m_ImageModel;

        // interne, angezeigte Programmbild
        private ImageSource m_ImageProgrammbild;

        // Farb-Models
        private AlarmFarbenModel m_ModelAlarmFarben;

        // interner Wert des anzuzeigenden Sollwertes SW1
        private string m_ProgrammSollwertEinheit1 = "";

        // interner Wert des anzuzeigenden Sollwertes SW2
        private string m_ProgrammSollwertEinheit2 = "";

        // interner Wert des anzuzeigenden Sollwertes SW3
        private string m_ProgrammSollwertEinheit3 = "";

        // interner Wert des anzuzeigenden Sollwertes SW4
        private string m_ProgrammSollwertEinheit4 = "";

        // interner Programm Name
        private string m_ProgramName = "";

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Standartkonstruktor
        /// </summary>
        public GeberDetailansichtViewModel()
        {
            // Both models use the same module address. No image model is made here, so
            // ImageProgrammbild stays null until a Programmnummer change is reported.
            m_Model = new GeberDetailansichtModel(RenveniaDiconModultabelle.ModulAdresseDicon);
            m_ModelAlarmFarben = new AlarmFarbenModel(RenveniaDiconModultabelle.ModulAdresseDicon);

            // add models to the RenveniaTINetKommunikation
            AddModelToKommunikation(m_Model);
            // The alarm-color model is registered as well, because FarbeSollwert1 and
            // FarbeSollwert2 read its colors, and its FarbeMinAlarm and FarbeMaxAlarm changes are
            // handled below.
            AddModelToKommunikation(m_ModelAlarmFarben);
        }

        #endregion

        #region Eventhandling

        /// <summary>
        /// Wird durch die Basisklasse aufgerufen, wenn sich Modelwerte ändern
        /// </summary>
        /// <param name="e"></param>
        /// <remarks>Muss überschrieben und ggf. mit this.OnPropertyChanged auf Änderungen im ViewModel behandelt werden</remarks>
        protected override void ModelPropertyChangedRoutedEvent(object sender, PropertyChangedEventArgs e)
        {
            // MinMaxAlarme prüfen
            if (e.PropertyName == "AlarmMinSollwert1" ||
                e.PropertyName == "AlarmMaxSollwert1")
            {
                // Farbänderung neu feststellen
                this.OnChanged("FarbeSollwert1");
            }
            else if (e.PropertyName == "AlarmMinSollwert2" ||
                e.PropertyName == "AlarmMaxSollwert2")
            {
                // Farbänderung neu feststellen
                this.OnChanged("FarbeSollwert2");
            }

            // Farbe MinMaxAlarmFarbe Änderung
            if (e.PropertyName == "FarbeMinAlarm" ||
                e.PropertyName == "FarbeMaxAlarm")
            {
                // Both setpoints share the same min and max alarm colors, so a color change
                // re-raises both, whether or not either alarm is active.
                this.OnChanged("FarbeSollwert1");
                this.OnChanged("FarbeSollwert2");
            }

            // Programmsnummer hat sich geändert -> Bild neu auslesen!!!
            if (e.PropertyName == "Programmnummer")
            {
                // Swaps the image model first. The old picture stays on screen until the new model
                // reports Bild, because m_ImageProgrammbild is only replaced in
                // SteamsProgrammbildAuslesen.
                ErstelleImageModelProgrammbild();

                // In this handler, only a Programmnummer change re-raises ProgrammName.
                this.OnChanged("ProgrammName");
            }

            // Einheiten hat sich geändert!!! 
            if (e.PropertyName == "EinheitProgrammSollwert1" || e.PropertyName == "TemperaturProgrammSollwert1")
            {
                // The unit shown comes either from the unit text or, when a temperature selector
                // is set, from the configured temperature unit. A change in either property
                // therefore refreshes the same unit.
                this.OnChanged("ProgrammSollwertEinheit1");
            }
            if (e.PropertyName == "EinheitProgrammSollwert2" || e.PropertyName == "TemperaturProgrammSollwert2")
            {
                this.OnChanged("ProgrammSollwertEinheit2");
            }
            if (e.PropertyName == "EinheitProgrammSollwert3" || e.PropertyName == "TemperaturProgrammSollwert3")
            {
                this.OnChanged("ProgrammSollwertEinheit3");
            }
            if (e.PropertyName == "EinheitProgrammSollwert4" || e.PropertyName == "TemperaturProgrammSollwert4")
            {
                this.OnChanged("ProgrammSollwertEinheit4");
            }

            // Bitmap von der Programmnummer hat sich geändert!!! 
            if (e.PropertyName == "Bild")
            {
                // prüfen, ob es Model ist :)
                if (sender.Equals(m_ImageModel))
                {
                    // Bild from any other sender is ignored, for example an image model that has
                    // already been replaced. This way an older picture cannot overwrite the
                    // current one.
                    SteamsProgrammbildAuslesen();
                }
            }
        }

        #endregion

        #region Eigenshaften

        public GeberDetailansichtModel Model
        {
            get
            {
                return m_Model;
            }
        }

        public AlarmFarbenModel ModelAlarmFarben
        {
            get
            {
                return m_ModelAlarmFarben;
            }
        }

        /// <summary>
        /// Wert der Anzustezeigene Farbe für Sollwert1
        /// </summary>
        public int FarbeSollwert1
        {
            get
            {
                // The min alarm takes precedence. If both flags are set, the min color wins.
                // Example: min false, max true and FarbeMaxAlarm 5 give 5. With no alarm the
                // result is 0.
                if (this.Model.AlarmMinSollwert1.bWert)
                    return ModelAlarmFarben.FarbeMinAlarm.iWert;

                if (this.Model.AlarmMaxSollwert1.bWert)
                    return ModelAlarmFarben.FarbeMaxAlarm.iWert;

                return 0;
            }
        }
        /// <summary>
        /// Wert der Anzustezeigene Farbe für Sollwert2
        /// </summary>
        public int FarbeSollwert2
        {
            get
            {
                // Same precedence as for setpoint 1: the min color first, then the max color,
                // otherwise 0.
                if (this.Model.AlarmMinSollwert2.bWert)
                    return ModelAlarmFarben.FarbeMinAlarm.iWert;

                if (this.Model.AlarmMaxSollwert2.bWert)
                    return ModelAlarmFarben.FarbeMaxAlarm.iWert;

                return 0;
            }
        }

        /// <summary>
        /// Bildanzeige für Programmbild
        /// </summary>
        public ImageSource ImageProgrammbild
        {
            get
            {
                return m_ImageProgrammbild;
            }
        }

        private void ErstelleImageModelProgrammbild()
        {
            // Removing the previous image model from the communication first stops it from
            // delivering further Bild values. If the new number is out of range, the field keeps
            // the old, unregistered reference.
            if (m_ImageModel != null)
            {
                removeModelFromKommunikation(m_ImageModel);
            }

            // Programmnummern 0..31 (Bilder BMP1..BMP32.GIF, wie die Programmnamen 1..32)
            if ((Model.Programmnummer.iWert >= 0 && Model.Programmnummer.iWert < 32))
            {
                // A number such as -1 or 32 creates no new model. No Bild notification follows, so
                // the last decoded picture remains on screen.
                m_ImageModel = new GeberBildImageModel(RenveniaDiconModultabelle.ModulAdresseDicon, Model.Programmnummer.iWert);
                AddModelToKommunikation(m_ImageModel);
            }

            // Raised although m_ImageProgrammbild has not changed yet. The picture for the new
            // number only arrives once SteamsProgrammbildAuslesen runs.
            this.OnChanged("ImageProgrammbild");
        }

        private void SteamsProgrammbildAuslesen()
        {
            Stream tempStream = null;
            // The stream comes from the image model's Bild value and is closed inside
            // StreamAuslesen once it has been decoded.
            tempStream = m_ImageModel.Bild.ioStream;
            // A null stream yields a null ImageSource, which clears the displayed picture.
            m_ImageProgrammbild = StreamAuslesen(tempStream);
            this.OnChanged("ImageProgrammbild");
        }

        /// <summary>
        /// Methode zur Stream und ImageSource Wandlung
        /// </summary>
        /// <param name="imageStream"></param>
        private ImageSource StreamAuslesen(Stream imageStream)
        {
            Image tmpImage = null;

            if (imageStream != null)
            {
                // Exceptions from the decoder and from the two frame checks are not caught here.
                // They propagate out of ModelPropertyChangedRoutedEvent.
                GifImage gif = GIFDecoder.Decode(imageStream);
                if (gif.Frames.Count == 0) throw new NotSupportedException("Fehler bei der GIF-Wandlung");
                // Only single-frame GIFs pass. Zero frames and two or more frames both throw.
                if (gif.Frames.Count > 1) throw new NotSupportedException("Animierte GIFs sind nicht erlaubt!");

                //User Control für das iamge wird erzeugt
                tmpImage = new Image();
                // The Image control only carries the frame. Its Stretch, Width and Height are set
                // but never returned, because the method returns just its Source.
                tmpImage.Stretch = Stretch.None;
                tmpImage.Width = gif.Width;
                tmpImage.Height = gif.Height;
                tmpImage.Source = gif.Frames[0].Image;


                // stream zurücksetzen
                imageStream.Position = 0;

                // The stream is closed here, inside the converter, so the caller must not read it
                // again.
                imageStream.Close();
            }

            // tmpImage is null only when no stream was passed in.
            if (tmpImage == null)
            {
                return null;
            }
            return tmpImage.Source;
        }

        /// <summary>
        /// Anzuzeigender Sollwert1 Einheit
        /// </summary>
        public string ProgrammSollwertEinheit1
        {
            get
            {
                // Recomputed on every read. The backing field only keeps the last result. Index 0
                // selects setpoint 1.
                m_ProgrammSollwertEinheit1 = GetProgrammSollwertEinheit(0);

                return m_ProgrammSollwertEinheit1;
            }
        }

        /// <summary>
        /// Anzuzeigender Sollwert2 Einheit
        /// </summary>
        public string ProgrammSollwertEinheit2
        {
            get
            {
                m_ProgrammSollwertEinheit2 = GetProgrammSollwertEinheit(1);

                return m_ProgrammSollwertEinheit2;
            }
        }

        /// <summary>
        /// Anzuzeigender Sollwert3 Einheit
        /// </summary>
        public string ProgrammSollwertEinheit3
        {
            get
            {
                m_ProgrammSollwertEinheit3 = GetProgrammSollwertEinheit(2);

                return m_ProgrammSollwertEinheit3;
            }
        }

        /// <summary>
        /// Anzuzeigender Sollwert4 Einheit
        /// </summary>
        public string ProgrammSollwertEinheit4
        {
            get
            {
                m_ProgrammSollwertEinheit4 = GetProgrammSollwertEinheit(3);

                return m_ProgrammSollwertEinheit4;
            }
        }

        /// <summary>
        /// Grundlegende Methode zum Herausfinden der anzuzeigenden Einheit.
        /// </summary>
        /// <param name="index">Index anzuzeigender Einheit</param>
        /// <returns></returns>
        private string GetProgrammSollwertEinheit(int index)
        {
            // An index outside 0..3 matches no case and returns this empty string.
            string sollwertEinheit = "";

            SystemIO.TTempEinheit tempEinheit;
            // Starting from _Temp_keine means the unit text is kept unless a case sets a real
            // temperature selector.
            SystemIO.T_TEMPERATUR tempIndex = SystemIO.T_TEMPERATUR._Temp_keine;

            switch (index)
            {
                // The model's integer is cast straight to the enum. Any value other than
                // _Temp_keine counts as a temperature.
                case 0: tempIndex = (SystemIO.T_TEMPERATUR)Model.TemperaturProgrammSollwert1.iWert; sollwertEinheit = this.Model.EinheitProgrammSollwert1.Wert; break;
                case 1: tempIndex = (SystemIO.T_TEMPERATUR)Model.TemperaturProgrammSollwert2.iWert; sollwertEinheit = this.Model.EinheitProgrammSollwert2.Wert; break;
                case 2: tempIndex = (SystemIO.T_TEMPERATUR)Model.TemperaturProgrammSollwert3.iWert; sollwertEinheit = this.Model.EinheitProgrammSollwert3.Wert; break;
                case 3: tempIndex = (SystemIO.T_TEMPERATUR)Model.TemperaturProgrammSollwert4.iWert; sollwertEinheit = this.Model.EinheitProgrammSollwert4.Wert; break;
            }

            // bei Temperaturwerten die eingestellte Temperatureinheit anzeigen
            if (tempIndex != SystemIO.T_TEMPERATUR._Temp_keine)
            {
                // Example: when TemperaturProgrammSollwert2 is anything other than _Temp_keine,
                // setpoint 2 ignores EinheitProgrammSollwert2. It shows the text for the globally
                // configured temperature unit instead.
                tempEinheit = HandleAllgemein.TemperaturEinheit;
                sollwertEinheit = HandleTexte.GetTempStringEinheit(tempEinheit);
            }

            return sollwertEinheit;
        }

        /// <summary>
        /// Anzuzeigender Programmname
        /// </summary>
        public string ProgrammName
        {
            get
            {
                // Recomputed from the current number on every read.
                m_ProgramName = GetProgrammName();

                return m_ProgramName;
            }
        }

        /// <summary>
        /// Methode zum Herausfinden des anzuzeigenden Programmnamens
        /// </summary>
        /// <returns></returns>
        private string GetProgrammName()
        {
            // A number outside 0..31 matches no case and yields this empty name.
            string programmName = "";

            // Number n selects Programmname(n+1). For example, 0 gives Programmname1 and 31 gives
            // Programmname32. This is the same range that gets an image model.
            switch (Model.Programmnummer.iWert)
            {
                case 0: programmName = Model.Programmname1.Wert; break;
                case 1: programmName = Model.Programmname2.Wert; break;
                case 2: programmName = Model.Programmname3.Wert; break;
                case 3: programmName = Model.Programmname4.Wert; break;
                case 4: programmName = Model.Programmname5.Wert; break;
                case 5: programmName = Model.Programmname6.Wert; break;
                case 6: programmName = Model.Programmname7.Wert; break;
                case 7: programmName = Model.Programmname8.Wert; break;
                case 8: programmName = Model.Programmname9.Wert; break;
                case 9: programmName = Model.Programmname10.Wert; break;
                case 10: programmName = Model.Programmname11.Wert; break;
                case 11: programmName = Model.Programmname12.Wert; break;
                case 12: programmName = Model.Programmname13.Wert; break;
                case 13: programmName = Model.Programmname14.Wert; break;
                case 14: programmName = Model.Programmname15.Wert; break;
                case 15: programmName = Model.Programmname16.Wert; break;
                case 16: programmName = Model.Programmname17.Wert; break;
                case 17: programmName = Model.Programmname18.Wert; break;
                case 18: programmName = Model.Programmname19.Wert; break;
                case 19: programmName = Model.Programmname20.Wert; break;
                case 20: programmName = Model.Programmname21.Wert; break;
                case 21: programmName = Model.Programmname22.Wert; break;
                case 22: programmName = Model.Programmname23.Wert; break;
                case 23: programmName = Model.Programmname24.Wert; break;
                case 24: programmName = Model.Programmname25.Wert; break;
                case 25: programmName = Model.Programmname26.Wert; break;
                case 26: programmName = Model.Programmname27.Wert; break;
                case 27: programmName = Model.Programmname28.Wert; break;
                case 28: programmName = Model.Programmname29.Wert; break;
                case 29: programmName = Model.Programmname30.Wert; break;
                case 30: programmName = Model.Programmname31.Wert; break;
                case 31: programmName = Model.Programmname32.Wert; break;
            }

            return programmName;
        }

        #endregion
    }
}
