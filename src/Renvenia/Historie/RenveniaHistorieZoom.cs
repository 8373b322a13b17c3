/*
 * Wraps one of seven fixed zoom steps and renders it as text in two notations: a decimal factor
 * such as "5.0" from GetRenveniaFaktor and a ratio such as "1:5" from ToString. Both methods run
 * their own switch over the same enum, so a step added to the enum needs a case in each, or that
 * method returns an empty string for it.
 */
namespace Renvenia.Historie
{
    /// <summary>
    /// Kapselt die Zoom-Faktoren der Registrierung
    /// </summary>
    public class RenveniaHistorieZoom
    {
        /// <summary>
        /// Defaults to EinsZuEins, the same step that RenveniaHistorieSchnittstelle sets in its
        /// constructor and again on each Erstabruf.
        /// </summary>
        public RenveniaHistorieZoom()
        {
            ZoomFaktor = RenveniaHistorieZoom.RenveniaZoomFaktor.EinsZuEins;
        }

        public RenveniaHistorieZoom(RenveniaZoomFaktor tZoom)
        {
            ZoomFaktor = tZoom;
        }
        
        /// <summary>
        /// Only EinsZuEins is given a value; the rest count up from it, so the integer is the step
        /// index and not the factor: EinsZuFuenf is 2, EinsZuHundert is 6.
        /// </summary>
        public enum RenveniaZoomFaktor : int
        {
            EinsZuEins = 0,
            EinsZuZwei,
            EinsZuFuenf,
            EinsZuZehn,
            EinsZuZwanzig,
            EinsZuFuenfzig,
            EinsZuHundert,
        }

        /// <summary>
        /// Settable in place, and the interface passes this same object into every
        /// RenveniaHistorieAuftrag it builds, so a later change to ZoomFaktor is also seen through
        /// orders created earlier.
        /// </summary>
        public RenveniaZoomFaktor ZoomFaktor { get; set; }

        /// <summary>
        /// Gibt den Zoomfaktor in der Art zurück, wie er auf einem RENVENIA-Historie-Schreiber dargestellt wird.
        /// </summary>
        /// <returns>Zoomfaktor im Stringformat</returns>
        public string GetRenveniaFaktor()
        {
            // Stays empty when no case matches, e.g. for (RenveniaZoomFaktor)7 produced by a cast.
            string FaktorText = "";
            switch (ZoomFaktor)
            {
                case RenveniaZoomFaktor.EinsZuEins:
                    {
                        FaktorText = ("1.0");
                    }
                    break;

                case RenveniaZoomFaktor.EinsZuZwei:
                    {
                        FaktorText = ("2.0");
                    }
                    break;

                case RenveniaZoomFaktor.EinsZuFuenf:
                    {
                        FaktorText = ("5.0");
                    }
                    break;

                case RenveniaZoomFaktor.EinsZuZehn:
                    {
                        FaktorText = ("10.0");
                    }
                    break;
                case RenveniaZoomFaktor.EinsZuZwanzig:
                    {
                        FaktorText = ("20.0");
                    }
                    break;
                case RenveniaZoomFaktor.EinsZuFuenfzig:
                    {
                        FaktorText = ("50.0");
                    }
                    break;
                case RenveniaZoomFaktor.EinsZuHundert:
                    {
                        FaktorText = ("100.0");
                    }
                    break;
            }
            return FaktorText;
        }

        /// <summary>
        /// Gibt den Zoomfaktor in der Art zurück, wie er z.b. auf der Online-Visu angezeigt wird.
        /// </summary>
        /// <returns>Zoomfaktor im Stringformat</returns>

        public override string ToString()
        {
            string FaktorText = "";
            // RenveniaHistorieAuftrag.ToString concatenates its Zoomfaktor, which calls this
            // method, so an order's text shows the ratio form, e.g. "1:20" for EinsZuZwanzig.
            switch (ZoomFaktor)
            {
                case RenveniaZoomFaktor.EinsZuEins:
                    {
                        FaktorText = ("1:1");
                    }
                    break;

                case RenveniaZoomFaktor.EinsZuZwei:
                    {
                        FaktorText = ("1:2");
                    }
                    break;

                case RenveniaZoomFaktor.EinsZuFuenf:
                    {
                        FaktorText = ("1:5");
                    }
                    break;

                case RenveniaZoomFaktor.EinsZuZehn:
                    {
                        FaktorText = ("1:10");
                    }
                    break;
                case RenveniaZoomFaktor.EinsZuZwanzig:
                    {
                        FaktorText = ("1:20");
                    }
                    break;
                case RenveniaZoomFaktor.EinsZuFuenfzig:
                    {
                        FaktorText = ("1:50");
                    }
                    break;
                case RenveniaZoomFaktor.EinsZuHundert:
                    {
                        FaktorText = ("1:100");
                    }
                    break;
            }
            return FaktorText;
        }

    }
}
