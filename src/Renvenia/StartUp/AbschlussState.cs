/*
 * Last startup step: starts RenveniaVerbindungsueberwachungDienst and
 * RenveniaKonfigaenderungDienst through RenveniaDiensteVerwaltung, then logs IpAdresseDicon and
 * ModulAdresseDicon along with a completion message.
 */
using Renvenia.RenveniaDebugBridge;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDienste;
using System.Diagnostics;

namespace Renvenia.StartUp
{
    public class AbschlussState : IStartUpState
    {

        #region IStartUpState-Member

        public IStartUpState operate()
        {
            //Starten der Dienste
            RenveniaDiensteVerwaltung.Instance.DienstStarten(new RenveniaVerbindungsueberwachungDienst());
            RenveniaDiensteVerwaltung.Instance.DienstStarten(new RenveniaKonfigaenderungDienst());


            Logger.Info("IP des DiconTouch: " + RenveniaDiconModultabelle.IpAdresseDicon);
            Logger.Info("Moduladresse des DiconTouch: " + RenveniaDiconModultabelle.ModulAdresseDicon);

            Logger.Info("StartUp abgeschlossen");
            Logger.Trace("--------------------------------------------------");
            // Null as the next state, unlike ErrorState, which keeps returning itself.
            return null;
        }

        #endregion
    }
}
