/*
 * Supplies a compact status display with mode indicator visibilities, analog-value colors, and the
 * same program-name and program-picture logic as the detail view. A GeberModel and an
 * AlarmFarbenModel are registered with the base class's communication.
 * ModelPropertyChangedRoutedEvent re-raises the view-model properties derived from each reported
 * model property. Geberstatus and GeberPause together decide which status picture is visible, at
 * most one at a time. The analog colors fall back to the model's own configured color when no
 * alarm is active. A program number change replaces the image model, and that model's later Bild
 * notification is decoded into ImageProgrammbild.
 */
using System.Windows.Input;
using System;
using System.Windows;
using System.ComponentModel;
using Renvenia.Model;
using Renvenia.Command;
using Renvenia.RenveniaBasics;
using Extern.Zugriffsfunktionen;
using SystemIO = Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;
using Jillzhang.GifUtility;
using System.Windows.Media;
using System.Windows.Controls;
using System.IO;

namespace Renvenia.ViewModel
{
    /// <summary>
    /// Das ViewModel für die GeberView
    /// </summary>    
    public class GeberViewModel : ViewModelBase
    {
        #region Felder

        //Command
        private ICommand m_CommandInfoButton;

        //Model
        private GeberModel m_Model;
        /// <summary>
        /// Holds the min and max alarm colors shared by both analog values.
        /// </summary>
        private AlarmFarbenModel m_ModelAlarmFarben;
        /// <summary>
        /// Image model for the current program number, created on the first Programmnummer change
        /// and replaced on later ones within 0..31.
        /// </summary>
        private GeberBildImageModel m_ImageModel;

        // interne, angezeigte Programmbild
        private ImageSource m_ImageProgrammbild;

        // interner Programm Name
        private string m_ProgramName = "";

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Standartkonstruktor
        /// </summary>
        public GeberViewModel()
        {
            // The info button command is created once here and is never replaced.
            m_CommandInfoButton = new OpenGeberDetailansichtViewCommand();
            m_Model = new GeberModel(RenveniaDiconModultabelle.ModulAdresseDicon);
            m_ModelAlarmFarben = new AlarmFarbenModel(RenveniaDiconModultabelle.ModulAdresseDicon);

            // add models to the RenveniaTINetKommunikation
            AddModelToKommunikation(m_Model);
            // The alarm-color model is registered so that its FarbeMinAlarm and FarbeMaxAlarm
            // changes reach the handler below.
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
            //Eigenschaft Geberstatus
            if (e.PropertyName == "GeberPause" || e.PropertyName == "Geberstatus")
            {
                // All indicator visibilities are derived from Geberstatus, and Run, PauseTasse and
                // the section number also depend on the pause flag. A change in either property
                // therefore re-raises the whole group.
                this.OnChanged("VorlaufBitmapVisibility");
                this.OnChanged("EndesignalBitmapVisibility");
                this.OnChanged("GrundstellungBitmapVisibility");
                this.OnChanged("NetzausfallBitmapVisibility");
                this.OnChanged("HandmodusBitmapVisibility");
                this.OnChanged("RunBitmapVisibility");
                this.OnChanged("PauseTasseBitmapVisibility");
                this.OnChanged("AbschnittsnummerVisibility");
            }
            // MinMaxAlarme prüfen
            if (e.PropertyName == "AlarmMinAnalogwert1" ||
                e.PropertyName == "AlarmMaxAnalogwert1" ||
                e.PropertyName == "FarbeAnalogwert1") //Farbe hat sich geändert
            {
                // Farbänderung neu feststellen
                this.OnChanged("FarbeAnalogwert1Geber");
            }
            else if (e.PropertyName == "AlarmMinAnalogwert2" ||
                e.PropertyName == "AlarmMaxAnalogwert2" ||
                e.PropertyName == "FarbeAnalogwert2") //Farbe hat sich geändert
            {
                // Farbänderung neu feststellen
                this.OnChanged("FarbeAnalogwert2Geber");
            }

            // Farbe MinMaxAlarmFarbe Änderung
            if (e.PropertyName == "FarbeMinAlarm" ||
                e.PropertyName == "FarbeMaxAlarm")
            {
                // A color change affects both analog values, because both read the same alarm
                // colors.
                this.OnChanged("FarbeAnalogwert1Geber");
                this.OnChanged("FarbeAnalogwert2Geber");
            }

            // Programmsnummer hat sich geändert -> Bild neu auslesen!!!
            if (e.PropertyName == "Programmnummer")
            {
                // Replaces the image model. The displayed picture changes only when the new model
                // reports Bild.
                ErstelleImageModelProgrammbild();

                // Only the number change refreshes the program name in this handler.
                this.OnChanged("ProgrammName");
            }


            // Bitmap von der Programmnummer hat sich geändert!!! 
            if (e.PropertyName == "Bild")
            {
                // prüfen, ob es Model ist :)
                if (sender.Equals(m_ImageModel))
                {
                    // Ignores Bild from any image model other than the current one, so an earlier
                    // program's picture is never shown.
                    SteamsProgrammbildAuslesen();
                }
            }
        }

        #endregion

        #region Eigenshaften

        public GeberModel Model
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

        #region Bitmap Visible Eigenschaften

        /// <summary>
        /// Each of the first five indicators matches exactly one status value. A status outside the
        /// listed values hides all of them.
        /// </summary>
        public Visibility VorlaufBitmapVisibility
        {
            get
            {
                if (this.Model.Geberstatus.iWert == (int)SystemIO.TGeberModus.GVORL) //Vorlauf!!!
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        public Visibility EndesignalBitmapVisibility
        {
            get
            {
                if (this.Model.Geberstatus.iWert == (int)SystemIO.TGeberModus.GENDE) //Endesignal!!!
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        public Visibility GrundstellungBitmapVisibility
        {
            get
            {
                if (this.Model.Geberstatus.iWert == (int)SystemIO.TGeberModus.GSTOP) //GrundStellung!!!
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        public Visibility NetzausfallBitmapVisibility
        {
            get
            {
                if (this.Model.Geberstatus.iWert == (int)SystemIO.TGeberModus.GSTAND) //Netzausfall!!!
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        public Visibility HandmodusBitmapVisibility
        {
            get
            {
                if (this.Model.Geberstatus.iWert == (int)SystemIO.TGeberModus.GHAND) //Handmodus!!!
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        public Visibility RunBitmapVisibility
        {
            get
            {
                // Automatic mode is split by the pause flag. GAUTO with pause false shows Run, and
                // GAUTO with pause true shows PauseTasse, so exactly one of the two is visible in
                // automatic mode.
                if (this.Model.Geberstatus.iWert == (int)SystemIO.TGeberModus.GAUTO && !this.Model.GeberPause.bWert) //Run ohne Pause!!!
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        public Visibility PauseTasseBitmapVisibility
        {
            get
            {
                if (this.Model.Geberstatus.iWert == (int)SystemIO.TGeberModus.GAUTO && this.Model.GeberPause.bWert) //Pause!!!
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }



        public Visibility AbschnittsnummerVisibility
        {
            get
            {
                // Unlike Run and PauseTasse, the section number stays visible in automatic mode
                // whether paused or not.
                if (this.Model.Geberstatus.iWert == (int)SystemIO.TGeberModus.GAUTO) //Run!!!
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        #endregion

        public ICommand CommandInfoButton
        {
            get
            {
                return m_CommandInfoButton;
            }
        }

        /// <summary>
        /// Wert der Anzustezeigene Farbe für Analogwert 1
        /// </summary>
        public int FarbeAnalogwert1Geber
        {
            get
            {
                // The min alarm takes precedence over the max alarm. Without an alarm the model's
                // own FarbeAnalogwert1 is returned, which is why changes to FarbeAnalogwert1 also
                // re-raise this property. Example: no alarm and FarbeAnalogwert1 3 give 3.
                if (this.Model.AlarmMinAnalogwert1.bWert)
                    return ModelAlarmFarben.FarbeMinAlarm.iWert;

                if (this.Model.AlarmMaxAnalogwert1.bWert)
                    return ModelAlarmFarben.FarbeMaxAlarm.iWert;

                return this.Model.FarbeAnalogwert1.iWert;
            }
        }

        /// <summary>
        /// Wert der Anzustezeigene Farbe für Analogwert 2
        /// </summary>
        public int FarbeAnalogwert2Geber
        {
            get
            {
                // Same order for analog value 2: the min color first, then the max color,
                // otherwise FarbeAnalogwert2.
                if (this.Model.AlarmMinAnalogwert2.bWert)
                    return ModelAlarmFarben.FarbeMinAlarm.iWert;

                if (this.Model.AlarmMaxAnalogwert2.bWert)
                    return ModelAlarmFarben.FarbeMaxAlarm.iWert;

                return this.Model.FarbeAnalogwert2.iWert;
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
            // Takes the previous image model out of the communication before a new one may be
            // created. The field keeps that reference if the new number is out of range.
            if (m_ImageModel != null)
            {
                removeModelFromKommunikation(m_ImageModel);
            }

            // Programmnummern 0..31 (Bilder BMP1..BMP32.GIF, wie die Programmnamen 1..32)
            if ((Model.Programmnummer.iWert >= 0 && Model.Programmnummer.iWert < 32))
            {
                // For a number outside 0..31 no model is created, so no Bild arrives and the
                // previous picture stays on screen.
                m_ImageModel = new GeberBildImageModel(RenveniaDiconModultabelle.ModulAdresseDicon, Model.Programmnummer.iWert);
                AddModelToKommunikation(m_ImageModel);
            }

            // Raised before any new picture exists. m_ImageProgrammbild is only replaced once Bild
            // arrives.
            this.OnChanged("ImageProgrammbild");
        }

        private void SteamsProgrammbildAuslesen()
        {
            Stream tempStream = null;
            // StreamAuslesen closes this stream after decoding it.
            tempStream = m_ImageModel.Bild.ioStream;
            // A null stream clears the picture, because StreamAuslesen then returns null.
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
                // Decoder exceptions and the frame-count checks below are not caught, so they
                // propagate out of the change handler.
                GifImage gif = GIFDecoder.Decode(imageStream);
                if (gif.Frames.Count == 0) throw new NotSupportedException("Fehler bei der GIF-Wandlung");
                // Only single-frame GIFs are accepted.
                if (gif.Frames.Count > 1) throw new NotSupportedException("Animierte GIFs sind nicht erlaubt!");

                //User Control für das iamge wird erzeugt
                tmpImage = new Image();
                // Only the Source of this control is returned. Its size settings do not reach the
                // view.
                tmpImage.Stretch = Stretch.None;
                tmpImage.Width = gif.Width;
                tmpImage.Height = gif.Height;
                tmpImage.Source = gif.Frames[0].Image;


                // stream zurücksetzen
                imageStream.Position = 0;

                // The stream is closed inside the converter, so it must not be read again
                // afterwards.
                imageStream.Close();
            }

            // tmpImage is null only when the stream was null.
            if (tmpImage == null)
            {
                return null;
            }
            return tmpImage.Source;
        }

        /// <summary>
        /// Anzuzeigender Programmname
        /// </summary>
        public string ProgrammName
        {
            get
            {
                // Recomputed on every read. The field only keeps the last result.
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
            // A number outside 0..31 leaves this empty name.
            string programmName = "";

            // Number n selects Programmname(n+1). For example, 5 gives Programmname6.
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
