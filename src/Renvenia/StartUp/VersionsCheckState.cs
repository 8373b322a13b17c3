/*
 * Decides the next startup step by comparing the application's own assembly version with the
 * device's software version. It moves to AbschlussState when they are compatible and to ErrorState
 * with a conflict message otherwise. The device version comes from DiconZugriffsfunktionen, and
 * the rule itself is left to RenveniaKompatibilitaetsindex.
 */
using System;

using Extern.RenveniaDiconTouchKonfigSystemIO;
using Renvenia.RenveniaDebugBridge;
using Extern.Zugriffsfunktionen;
using System.Reflection;
using System.Text.RegularExpressions;
using Renvenia.RenveniaBasics;

namespace Renvenia.StartUp
{
    public class VersionsCheckState : IStartUpState
    {
        /// <summary>
        /// Runs the check once and returns the follow-up state; both results are logged before
        /// returning.
        /// </summary>
        public IStartUpState operate()
        {
            if (PruefeSoftwarekompatibilitaet())
            {
                Logger.Info("Softwareversionen sind kompatibel");
                return new AbschlussState();
            }
            else
            {
                Logger.Error("Softwareversionen sind nicht kompatibel!");
                return new ErrorState(getSoftwarekonfliktText());
            }
        }

        /// <summary>
        /// The application version is passed first and the device version second; the compatibility
        /// rule is decided by RenveniaKompatibilitaetsindex.
        /// </summary>
        private static bool PruefeSoftwarekompatibilitaet()
        {
            RenveniaVersionsNummer current = DiconZugriffsfunktionen.SoftwareversionDevice;
            RenveniaVersionsNummer application = SoftwareVersionOnlineVisualisierung;
            Logger.Info("Softwareversion Gerät: " + current.FullVersionString);
            Logger.Info("Softwareversion OnlineVisualisierung: " + application.FullVersionString);
            return RenveniaKompatibilitaetsindex.IsKompatibel(application, current);
        }

        public static RenveniaVersionsNummer SoftwareVersionOnlineVisualisierung
        {
            get
            {
                var vArray = new int[] { 0, 0, 0, 0 };
                string FullName = Assembly.GetExecutingAssembly().FullName;
                // The lookbehind leaves "Version=" out of the match, so the match holds only the
                // four dot-separated groups of one to three digits.
                Regex regex = new Regex(@"(?<=Version=)([0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3})");
                Match match = regex.Match(FullName);
                if (match.Success)
                {
                    var Split = match.Value.Split('.');

                    // A successful match always has exactly four parts, so every index stays
                    // inside the four-element vArray.
                    for (int i = 0; i < Split.Length; i++)
                    {
                        try
                        {
                            vArray[i] = System.Convert.ToInt32(Split[i]);
                        }
                        catch (FormatException)
                        {
                            vArray[i] = 0;
                        }
                    }
                }
                else
                    throw new NotSupportedException("Keine gültige Softwareversionsnummer gefunden!");

                return new RenveniaVersionsNummer(vArray[0], vArray[1], vArray[2], vArray[3]);
            }
        }

        private static string getSoftwarekonfliktText()
        {
            // The error text shows the lowest device version that the compatibility index accepts.
            var devVersion = RenveniaBasics.RenveniaKompatibilitaetsindex.KompatibleGeraeteVersion;

            string strText = "Version conflict\n" + "Version of the application does not fit the device. " + "You need at least device version " + devVersion + ".";

            return strText ;
        }
    }
}
