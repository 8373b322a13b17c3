/*
 * Draws a symbol from a frame, an inner line and a question-mark line and dot, whose colours
 * follow the plain bool property TuneAktiv. The setter stores the flag in m_bTuneAktiv and
 * repaints every part on each call, even when the value has not changed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Ressorcen
{
    public partial class ReglerTuneBitmap : UserControl
    {
        //interne Variable
        //================
        private bool m_bTuneAktiv;

        //Properties
        //==========
        public bool TuneAktiv
        {
            get { return m_bTuneAktiv; }
            set
            {
                m_bTuneAktiv = value;
                if (value == true)
                {
                    tuneRahmen.Stroke = new SolidColorBrush(Colors.Black);
                    // The inner line and the dot reuse the frame's and the question-mark line's
                    // brush objects rather than copies, so each pair shares one colour.
                    tuneInnenlinie.Stroke = tuneRahmen.Stroke;
                    // The active fill is light blue, RGB 166, 202, 240, and the question-mark line
                    // and dot get red strokes.
                    tuneRahmen.Fill = new SolidColorBrush(Color.FromArgb(255, 166, 202, 240));
                    tuneInnenlinie.Fill = tuneRahmen.Fill;

                    tuneFragezeichenLinie.Stroke = new SolidColorBrush(Colors.Red);
                    tuneFragezeichenPunkt.Stroke = tuneFragezeichenLinie.Stroke;
                    tuneFragezeichenLinie.Fill = tuneRahmen.Fill;
                }
                else
                {
                    // When inactive, every stroke, the question mark's included, is dark grey over
                    // white fills.
                    tuneRahmen.Stroke = new SolidColorBrush(Colors.DarkGray);
                    tuneInnenlinie.Stroke = tuneRahmen.Stroke;
                    tuneRahmen.Fill = new SolidColorBrush(Colors.White);
                    tuneInnenlinie.Fill = tuneRahmen.Fill;

                    tuneFragezeichenLinie.Stroke = tuneRahmen.Stroke;
                    tuneFragezeichenPunkt.Stroke = tuneFragezeichenLinie.Stroke;
                    tuneFragezeichenLinie.Fill = tuneRahmen.Fill;
                }
            }
        }

        //Konstruktor
        public ReglerTuneBitmap()
        {
            InitializeComponent();
            // Only the field is set here, so the inactive colours are painted only once TuneAktiv
            // is first assigned.
            m_bTuneAktiv = false;
        }
    }
}
