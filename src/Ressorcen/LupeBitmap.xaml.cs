/*
 * Draws a magnifier whose Plus and Minus parts are shown or hidden once, in the constructor, from
 * a Zustand value. The overlay Graufilter is filled with the window background colour and can be
 * switched on and off afterwards.
 */
using System.Windows.Controls;
using System.Windows;
using Renvenia.RenveniaGrafikBibliothek;

namespace Ressorcen
{
    public partial class LupeBitmap : UserControl
    {
        public enum Zustand { plus, minus, kein };
        //Konstruktoren
        //==============
  
        public LupeBitmap() : this(Zustand.kein, false)
        {
        }

        /// <summary>
        /// Zustand.plus shows both Plus and Minus, minus shows only Minus, and kein shows neither.
        /// When ausblenden is true, all of LayoutRoot is collapsed and the Plus and Minus
        /// visibilities are left as they were.
        /// </summary>
        public LupeBitmap(Zustand Option, bool ausblenden)
        {
            InitializeComponent();
            Graufilter.Fill = RenveniaWindow.FarbeFensterHintergrund;
            if (!ausblenden)
            {
                if (Option == Zustand.plus)
                {
                    Plus.Visibility = Visibility.Visible;
                    Minus.Visibility = Visibility.Visible;
                }
                if (Option == Zustand.minus)
                {
                    Plus.Visibility = Visibility.Collapsed;
                    Minus.Visibility = Visibility.Visible;
                }
                if (Option == Zustand.kein)
                {
                    Plus.Visibility = Visibility.Collapsed;
                    Minus.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                LayoutRoot.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Filter_ein and Filter_aus only switch the overlay's visibility, and its fill stays as
        /// the constructor set it.
        /// </summary>
        public void Filter_ein()
        {
            Graufilter.Visibility = Visibility.Visible;
        }

        public void Filter_aus()
        {
            Graufilter.Visibility = Visibility.Collapsed;
        }
    }
}
