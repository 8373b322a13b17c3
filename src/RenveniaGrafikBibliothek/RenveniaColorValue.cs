using System.Windows.Media;

namespace Renvenia.RenveniaGrafikBibliothek
{
    /// <summary>
    /// Wandelt einen Farbindex des Geräts in einen Pinsel. Der Index wählt aus einer Palette von 256
    /// Farben (nur das untere Byte zählt): 0-15 die 16 Grundfarben (Schwarz, Dunkelblau, Dunkelgrün,
    /// Dunkeltürkis, Dunkelrot, Violett, Oliv, Hellgrau, Grau, Blau, Grün, Türkis, Rot, Magenta, Gelb,
    /// Weiß), 16-231 ein Würfel aus je 6 Stufen Rot, Grün und Blau (16 + 36 r + 6 g + b), 232-255 eine
    /// Graurampe von dunkel nach hell.
    /// </summary>
    public class RenveniaColorValue
    {
        #region Palette

        private static readonly int[] m_Grundfarben =
        {
            0x000000, 0x000080, 0x008000, 0x008080, 0x800000, 0x800080, 0x808000, 0xC0C0C0,
            0x808080, 0x0000FF, 0x00FF00, 0x00FFFF, 0xFF0000, 0xFF00FF, 0xFFFF00, 0xFFFFFF
        };

        private static readonly byte[] m_Stufen = { 0, 95, 135, 175, 215, 255 };

        #endregion

        private SolidColorBrush m_ColorBrush;

        public RenveniaColorValue(int farbIndex)
        {
            int index = farbIndex & 0xFF;
            Color farbe;
            if (index < 16)
            {
                int rgb = m_Grundfarben[index];
                farbe = Color.FromRgb((byte)(rgb >> 16), (byte)(rgb >> 8), (byte)rgb);
            }
            else if (index < 232)
            {
                index -= 16;
                farbe = Color.FromRgb(m_Stufen[index / 36], m_Stufen[index / 6 % 6], m_Stufen[index % 6]);
            }
            else
            {
                byte grau = (byte)(8 + (index - 232) * 10);
                farbe = Color.FromRgb(grau, grau, grau);
            }
            m_ColorBrush = new SolidColorBrush(farbe);
        }

        /// <summary>
        /// Ein eigener Pinsel je Farbwert.
        /// </summary>
        public SolidColorBrush ColorBrush
        {
            get { return m_ColorBrush; }
        }
    }
}
