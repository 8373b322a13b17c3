namespace Renvenia.Historie
{
    /// <summary>
    /// Kapselt die Zoom-Faktoren der Registrierung
    /// </summary>
    public class RenveniaHistorieZoom
    {
        public RenveniaHistorieZoom()
        {
            m_ZoomFaktor = RenveniaHistorieZoom.RenveniaZoomFaktor.EinsZuEins;
        }

        public RenveniaHistorieZoom(RenveniaZoomFaktor tZoom)
        {
            m_ZoomFaktor = tZoom;
        }
        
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

        public RenveniaZoomFaktor m_ZoomFaktor { get; set; }

        /// <summary>
        /// Gibt den Zoomfaktor in der Art zurück, wie er auf einem RENVENIA-Historie-Schreiber dargestellt wird.
        /// </summary>
        /// <returns>Zoomfaktor im Stringformat</returns>
        public string GetRenveniaFaktor()
        {
            string BitMapText = "";
            switch (m_ZoomFaktor)
            {
                case RenveniaZoomFaktor.EinsZuEins:
                    {
                        BitMapText = ("1.0");
                    }
                    break;

                case RenveniaZoomFaktor.EinsZuZwei:
                    {
                        BitMapText = ("2.0");
                    }
                    break;

                case RenveniaZoomFaktor.EinsZuFuenf:
                    {
                        BitMapText = ("5.0");
                    }
                    break;

                case RenveniaZoomFaktor.EinsZuZehn:
                    {
                        BitMapText = ("10.0");
                    }
                    break;
                case RenveniaZoomFaktor.EinsZuZwanzig:
                    {
                        BitMapText = ("20.0");
                    }
                    break;
                case RenveniaZoomFaktor.EinsZuFuenfzig:
                    {
                        BitMapText = ("50.0");
                    }
                    break;
                case RenveniaZoomFaktor.EinsZuHundert:
                    {
                        BitMapText = ("100.0");
                    }
                    break;
            }
            return BitMapText;
        }

        /// <summary>
        /// Gibt den Zoomfaktor in der Art zurück, wie er z.b. auf der Online-Visu angezeigt wird.
        /// </summary>
        /// <returns>Zoomfaktor im Stringformat</returns>

        public override string ToString()
        {
            string BitMapText = "";
            switch (m_ZoomFaktor)
            {
                case RenveniaZoomFaktor.EinsZuEins:
                    {
                        BitMapText = ("1:1");
                    }
                    break;

                case RenveniaZoomFaktor.EinsZuZwei:
                    {
                        BitMapText = ("1:2");
                    }
                    break;

                case RenveniaZoomFaktor.EinsZuFuenf:
                    {
                        BitMapText = ("1:5");
                    }
                    break;

                case RenveniaZoomFaktor.EinsZuZehn:
                    {
                        BitMapText = ("1:10");
                    }
                    break;
                case RenveniaZoomFaktor.EinsZuZwanzig:
                    {
                        BitMapText = ("1:20");
                    }
                    break;
                case RenveniaZoomFaktor.EinsZuFuenfzig:
                    {
                        BitMapText = ("1:50");
                    }
                    break;
                case RenveniaZoomFaktor.EinsZuHundert:
                    {
                        BitMapText = ("1:100");
                    }
                    break;
            }
            return BitMapText;
        }

    }
}
