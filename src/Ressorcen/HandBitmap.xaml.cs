/*
 * Hand icon with an active state: HandAktiv stores a flag and recolours handLinie, and an optional
 * constructor argument shrinks the drawing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Ressorcen
{
    public partial class HandBitmap : UserControl
    {
        private bool m_bHandAktiv;
        public HandBitmap()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so LayoutRoot exists before its transform is
        /// set.
        /// </summary>
        public HandBitmap(bool bMini)
            :this()
        {
            if (bMini)
            {
                // RenderTransform scales only the drawing, not the layout slot: at 0.8 a root 50
                // units wide draws 40 wide but still reserves 50.
                ScaleTransform st = new ScaleTransform();
                st.ScaleX = 0.8;
                st.ScaleY = 0.8;
                this.LayoutRoot.RenderTransform = st;
            
            }
        }

        public bool HandAktiv
        {
            get
            {
                return this.m_bHandAktiv;
            }
            set
            {
                // The flag is stored before recolouring, and a new brush pair is created on every
                // set, even if the value is unchanged. Until the first set the flag reads false
                // while handLinie keeps its markup colours.
                this.m_bHandAktiv = value;
                if (value)
                {
                    this.handLinie.Stroke = new SolidColorBrush(Colors.Black);
                    this.handLinie.Fill = new SolidColorBrush(Color.FromArgb(255,224,128,64));
                }
                else
                {
                    this.handLinie.Stroke = new SolidColorBrush(Colors.DarkGray);
                    this.handLinie.Fill = new SolidColorBrush(Colors.White);
                }
            }
        }


    }
}
