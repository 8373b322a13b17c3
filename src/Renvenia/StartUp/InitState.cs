/*
 * Works out the device base address for startup, and asks the user for one while none is known.
 * operate keeps returning itself until HostSourceUrl gives a value, and opens a single IP dialog
 * meanwhile. The dialog's close handler saves the typed address to a file. In simulation mode (a
 * debugger is attached, or the page path contains "TestPage"), the address is read from that file.
 * Otherwise it is the host source URL cut down to its root. Once an address exists,
 * initialisierung registers the device module, starts the two communication worker threads and
 * shows the communication view, and LadeInfopaketState takes over.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.IsolatedStorage;
using System.Threading;
using System.Windows;
using System.Windows.Browser;
using Extern.RenveniaDiconTouchKonfigSystemIO;
using Extern.Zugriffsfunktionen;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
using Renvenia.RenveniaDebugBridge;
using Renvenia.RenveniaDienste;
using Renvenia.RenveniaKommunikation;
using Renvenia.View;
using NorneLia;
using logger = Renvenia.RenveniaDebugBridge.Logger;

namespace Renvenia.StartUp
{
    public class InitState : IStartUpState
    {
        /// <summary>
        /// This file carries the address typed into the dialog to HostSourceUrl in simulation mode:
        /// writeIpDeviceAddressToFile writes it and getIpDeviceAddressFromFile reads it.
        /// </summary>
        private const string deviceIpAddressFile = "deviceAddress.txt";
        /// <summary>
        /// Non-null while a dialog is open, so repeated operate calls during the wait do not open a
        /// second dialog.
        /// </summary>
        private IpEingabeDialog m_ipEingabeDialog = null;

        public IStartUpState operate()
        {
            IStartUpState aktuellerZustand = null;

            // HostSourceUrl is evaluated again on every call; in simulation mode this rereads the
            // file, so an address saved by the dialog is picked up on a later call.
            if (HostSourceUrl == null)
            {
                if (m_ipEingabeDialog == null)
                {
                    m_ipEingabeDialog = new IpEingabeDialog();
                    m_ipEingabeDialog.Closed += new EventHandler(this.ipEingabeDialog_Closed);
                    m_ipEingabeDialog.Show();   
                }
                // Returning the same state makes the caller keep calling operate until an address
                // is available.
                aktuellerZustand = this;
            }
            else
            {
                initialisierung();
                aktuellerZustand = new LadeInfopaketState();
            }

            return aktuellerZustand;
        }

        private void ipEingabeDialog_Closed(object sender, EventArgs e)
        {
            IpEingabeDialog ipDialog = (IpEingabeDialog) sender;

            // DialogResult is a nullable bool, so comparing it with true also rejects null; an
            // address is stored only for a confirmed, non-empty entry.
            if (ipDialog.DialogResult == true && !String.IsNullOrEmpty(ipDialog.ipEingabeBox.Text))
            {
                try
                {
                    // The http scheme is prefixed here, so the user enters only the host and an
                    // optional port.
                    string fullUriString = "http://" + ipDialog.ipEingabeBox.Text;
                    Uri uri = new Uri(fullUriString);
                    writeIpDeviceAddressToFile(uri);
                }
                catch (UriFormatException exception)
                {
                    // An entry that is not a valid URI is only logged and nothing is written, so
                    // HostSourceUrl stays without a value.
                    logger.Error(exception.Message);
                }
            }
            // Cleared on every close (confirmed, cancelled or invalid), so operate can open a new
            // dialog if there is still no address.
            m_ipEingabeDialog = null;
        }

        private static void initialisierung()
        {
            versionsNummerEinfuegen();
            if (PcSimulationAktiv)
            {
                EnableDebugWindow();
                EnableIsoStoreClearButton();
            }
            RenveniaModul diconTouchModul = new RenveniaModul
                                            (2,
                                             RenveniaDiconModul.DeviceProduktcode,
                                             "",
                                             HostSourceUrl,
                                             2,
                                             5,
                                             DiconZugriffsfunktionen.isDiconProzesswert);
            // LadeInfopaketState later passes modules built from the info packet to rebuildList on
            // this same table.
            RenveniaModultabelle.Instance.addModul(diconTouchModul);
            startKommunikationThreats();

            Action displayKommunikation = delegate
            {
                RenveniaDebugBridge.Content.Add(RenveniaKommunikationsVerwaltung.KommunikationsView);
            };

            // Adding the view to the content is queued on the root visual's dispatcher, so it runs
            // on the UI thread.
            Application.Current.RootVisual.Dispatcher.BeginInvoke(displayKommunikation);
        }

        private static void startKommunikationThreats()
        {
            // A single management object is shared: its own thread runs WorkThreat, and the
            // Ethernet worker receives it through its constructor.
            RenveniaKommunikationsVerwaltung kommunikationsVerwaltung = new RenveniaKommunikationsVerwaltung();
            ThreadStart handleKommunikationsAufträge = new ThreadStart(kommunikationsVerwaltung.WorkThreat);
            // Background threads do not keep the process alive when the application ends.
            new Thread(handleKommunikationsAufträge) {Name = "KommunikationsVerwaltung", IsBackground = true}.Start();

            RenveniaKommunikationEthernet ethernetKommunikation = new RenveniaKommunikationEthernet(kommunikationsVerwaltung);
            ThreadStart handleEthernetKommunikation = new ThreadStart(ethernetKommunikation.WorkThreat);
            new Thread(handleEthernetKommunikation) {Name = "EthernetKommunikation", IsBackground = true}.Start();
        }

        private static Uri HostSourceUrl
        {
            get
            {
                Uri uri = null;
                // In simulation mode the address comes only from the stored file and stays null
                // until one has been saved.
                if (PcSimulationAktiv)
                {
                    Uri newIpAddress = getIpDeviceAddressFromFile();
                    if (newIpAddress != null)
                    {
                        uri = newIpAddress;
                    }
                }
                else
                {
                    Uri sourceUri = Application.Current.Host.Source;
                    string convertedUrl = sourceUri.AbsoluteUri.Replace(sourceUri.AbsolutePath, "/");
                    uri = new Uri(convertedUrl);
                }
                return uri;
            }
        }

        private static void writeIpDeviceAddressToFile(Uri ipAddress)
        {
            FileSystemHandler.Instance.writeFile(deviceIpAddressFile, ipAddress.ToString());
        }

        private static Uri getIpDeviceAddressFromFile()
        {
            Uri uri = null;
            Stream ipFileStream = FileSystemHandler.Instance.readFile(deviceIpAddressFile);
            // An empty stream means nothing has been stored yet, and the method returns null.
            if (ipFileStream.Length > 0)
            {
                // Rewinding first lets ReadToEnd read the whole content, wherever the stream
                // position was left.
                ipFileStream.Position = 0;
                StreamReader reader = new StreamReader(ipFileStream);
                string fileIpAdress = reader.ReadToEnd();
                uri = new Uri(fileIpAdress);
            }

            return uri;
        }

        public static bool PcSimulationAktiv
        {
            get
            {
                if (Debugger.IsAttached)
                    return true;
                // HtmlPage.Document can be used only when the HTML bridge is enabled, so that flag
                // is checked before the page URI is read.
                if (HtmlPage.IsEnabled)
                {
                    Uri pageUri = HtmlPage.Document.DocumentUri;
                    if (pageUri.AbsolutePath.Contains("TestPage"))
                        return true;
                }
                return false;
            }
        }

        private static void versionsNummerEinfuegen()
        {
            MainPage mainPage = Application.Current.RootVisual as MainPage;
            // The version text is filled in only when the root visual is a MainPage; otherwise
            // nothing is shown.
            if (mainPage != null)
            {
                RenveniaVersionsNummer versionNumber = VersionsCheckState.SoftwareVersionOnlineVisualisierung;
                mainPage.assemblyData.Text = versionNumber.FullVersionString;
            }
        }

        private static void EnableDebugWindow()
        {
            // The debug view model is taken as the first value in the debug window's resources, so
            // it has to be the first resource there.
            object[] objectArray = new System.Collections.ArrayList(((MainPage)Application.Current.RootVisual).RenveniaDebugFenster.Resources.Values).ToArray();
            RenveniaDebugViewModel model = (RenveniaDebugViewModel)objectArray[0];
            model.DebugModel.Visibility = Visibility.Visible;
        }

        private static void EnableIsoStoreClearButton()
        {
            ((MainPage)Application.Current.RootVisual).isoStoreLoeschenButton.Visibility = Visibility.Visible;
        }
    }
}
