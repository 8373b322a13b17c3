/*
 * A two-state switch graphic for WPF that shows either the closed or the open shape from its XAML
 * and colours it from a stored brush. The SchalterZustand dependency property forwards each change
 * through its callback to the plain SchalterZustand property, which keeps its own field and
 * repaints the shapes. Fill stores the colour and repaints at once unless the element is frozen.
 * Freezing paints everything in a fixed grey-blue (ARGB 255,128,128,160) without losing the stored
 * colour, so unfreezing restores it. All painting touches named XAML elements, so
 * InitializeComponent must run first.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Renvenia.View;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaGrafikBibliothek;
using Ressorcen;

namespace Ressorcen
{
    public partial class SchalterBitmap : UserControl, IElementEinfrieren
    {
        #region SchalterVariablen

        public enum Orientierung
        {
            Horizontal = 0,
            Vertikal = 1
        };

        #endregion

        #region öffentliche Eigenschaften

        /// <summary>
        /// Default false with a change callback; WPF runs the callback only when the value really
        /// changes, so the constructor sets the state directly.
        /// </summary>
        public static readonly DependencyProperty SchalterZustandProperty =
            DependencyProperty.Register("SchalterZustand", typeof(bool), typeof(SchalterBitmap),
            new PropertyMetadata(false, SchalterZustandChanged));

        private bool m_SchalterZustand;

        /// <summary>
        /// The setter always stores the brush, so a later unfreeze can restore it even if it
        /// arrived while frozen.
        /// </summary>
        public Brush Fill
        {
            set
            {
                m_ElementFarbe = value;
                if (!IstElementEingefroren())
                {
                    schalterUmfaerben(value);
                }
            }
            get { return m_ElementFarbe; }
        }

        /// <summary>
        /// Repaints without changing which shape is visible: closed fills and strokes the
        /// background in the brush, open gives a white fill with a coloured outline.
        /// </summary>
        private void schalterUmfaerben(Brush farbe)
        {
            if (SchalterZustand)
            {
                Hintergrund.Fill = farbe;
                Hintergrund.Stroke = farbe;
            }
            else
            {
                Hintergrund.Fill = new SolidColorBrush(Colors.White);
                Hintergrund.Stroke = farbe;
            }
            SchalterGeschlossen.Stroke = new SolidColorBrush(Colors.White);
            SchalterOffen.Stroke = farbe;
        }

        /// <summary>
        /// Only rotations of exactly 0 read back as Horizontal; a rotation of 45 set elsewhere
        /// would report Vertikal.
        /// </summary>
        public Orientierung SchalterOrientierung
        {
            set
            {
                if (value == Orientierung.Horizontal)
                {
                    TransformUserControl.Rotation = 0;
                }
                else if (value == Orientierung.Vertikal)
                {
                    TransformUserControl.Rotation = 90;
                }
            }
            get
            {
                if (TransformUserControl.Rotation == 0)
                {
                    return Orientierung.Horizontal;
                }
                else
                {
                    return Orientierung.Vertikal;
                }
            }
        }

        #endregion

        /// <summary>
        /// Starts white, so the first SchalterZustand call in the constructor paints in white
        /// before Fill switches to black.
        /// </summary>
        private Brush m_ElementFarbe = new SolidColorBrush(Colors.White);
        #region Default-Konstruktor

        /// <summary>
        /// The order matters: named parts exist only after InitializeComponent, and Fill comes
        /// after the state so the final repaint uses black.
        /// </summary>
        public SchalterBitmap()
        {
            this.InitializeComponent();
            this.SchalterZustand = false;
            this.Fill = new SolidColorBrush(Colors.Black);
        }

        #endregion

        #region IElementEinfrieren-Schnittstelle

        private bool m_ObjektEingefroren = false;
        public bool IstElementEingefroren()
        {
            return m_ObjektEingefroren;
        }
        /// <summary>
        /// Acts only on a real change, so freezing twice does not repaint twice.
        /// </summary>
        public void ElementEinfrieren(bool einfrieren)
        {
            if (m_ObjektEingefroren != einfrieren)
            {
                m_ObjektEingefroren = einfrieren;
                if (m_ObjektEingefroren)
                {
                    schalterUmfaerben(new SolidColorBrush(Color.FromArgb(255, 128, 128, 160)));
                }
                else
                {
                    schalterUmfaerben(m_ElementFarbe);
                }
            }
        }
        #endregion

        #region SchalterZustand-Eigenschaft

        public bool SchalterZustand
        {
            get { return m_SchalterZustand; }
            // The frozen grey-blue replaces the stored colour only while painting; m_ElementFarbe
            // itself is never overwritten here.
            set
            {
                m_SchalterZustand = value;

                if (value == true)
                {
                    SchalterGeschlossen.Visibility = Visibility.Visible;
                    SchalterOffen.Visibility = Visibility.Collapsed;
                    SchalterGeschlossen.Stroke = new SolidColorBrush(Colors.White);
                    if (m_ObjektEingefroren)
                    {
                        this.Hintergrund.Fill = new SolidColorBrush(Color.FromArgb(255, 128, 128, 160));
                        this.Hintergrund.Stroke = new SolidColorBrush(Color.FromArgb(255, 128, 128, 160));
                    }
                    else
                    {
                        this.Hintergrund.Fill = this.m_ElementFarbe;
                        this.Hintergrund.Stroke = this.m_ElementFarbe;
                    }
                }
                else
                {
                    SchalterGeschlossen.Visibility = Visibility.Collapsed;
                    SchalterOffen.Visibility = Visibility.Visible;
                    SchalterOffen.Stroke = this.m_ElementFarbe;
                    if (m_ObjektEingefroren)
                    {
                        this.Hintergrund.Fill = new SolidColorBrush(Colors.White);
                        this.Hintergrund.Stroke = new SolidColorBrush(Color.FromArgb(255, 128, 128, 160));
                        SchalterOffen.Stroke = new SolidColorBrush(Color.FromArgb(255, 128, 128, 160));
                    }
                    else
                    {
                        this.Hintergrund.Fill = new SolidColorBrush(Colors.White);
                        this.Hintergrund.Stroke = this.m_ElementFarbe;
                    }

                }

            }//setter
        }

        /// <summary>
        /// Bridges the dependency property to the setter that does the drawing.
        /// </summary>
        private static void SchalterZustandChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SchalterBitmap schalter = (SchalterBitmap)sender;
            bool schalterZustand = (bool)e.NewValue;
            schalter.SchalterZustand = schalterZustand;
        }//SchalterZustandChanged

        #endregion
    }
}
