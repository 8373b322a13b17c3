/*
 * Shows a title line whose text, Vorschub value and alarm area are driven by three dependency
 * properties. Each property's change callback writes the new value straight into a named XAML
 * element: bezeichnerTitelzeile, vorschubTitelzeile with VorschubEinheitStack, and
 * TitelzeileAlarmGrid. Such callbacks run only when a value changes, so these elements keep their
 * XAML state until a value other than the default is set.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Renvenia.View;

namespace Renvenia.View
{
    public partial class TitelzeileView : UserControl
    {
        public TitelzeileView()
        {
            InitializeComponent();
        }

         public string TitelText
         {
            get { return (string)GetValue(TitelTextProperty); }
            set { SetValue(TitelTextProperty, value); }
         }

         public static readonly DependencyProperty TitelTextProperty =
            DependencyProperty.Register("TitelText", typeof(string), typeof(TitelzeileView),
                new PropertyMetadata("", TitelzeileTitelTextChanged));

         private static void TitelzeileTitelTextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
         {
             TitelzeileView titelzeile = (sender as TitelzeileView);
             string titelText = (string)e.NewValue;
             titelzeile.bezeichnerTitelzeile.Text = titelText;
         }

         public int Vorschub
         {
             get { return (int)GetValue(VorschubProperty); }
             set { SetValue(VorschubProperty, value); }
         }

         public static readonly DependencyProperty VorschubProperty =
            DependencyProperty.Register("Vorschub", typeof(int), typeof(TitelzeileView),
                new PropertyMetadata(0, TitelzeileVorschubChanged));

         private static void TitelzeileVorschubChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
         {
             TitelzeileView titelzeile = (sender as TitelzeileView);
             int vorschub = (int)e.NewValue;
             titelzeile.vorschubTitelzeile.Text = vorschub.ToString();
             if (vorschub != 0)
             {
                 titelzeile.VorschubEinheitStack.Visibility = Visibility.Visible;
             }
             else
             {
                 titelzeile.VorschubEinheitStack.Visibility = Visibility.Collapsed;
             }
         }

         public bool AlarmAnzeige
         {
             get { return (bool)GetValue(AlarmAnzeigeProperty); }
             set { SetValue(AlarmAnzeigeProperty, value); }
         }

         public static readonly DependencyProperty AlarmAnzeigeProperty =
            DependencyProperty.Register("AlarmAnzeige", typeof(bool), typeof(TitelzeileView),
                new PropertyMetadata(true, AlarmAnzeigeChanged));

         private static void AlarmAnzeigeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
         {
             TitelzeileView titelzeile = (sender as TitelzeileView);
             bool anzeige = (bool)e.NewValue;
             if (anzeige == false)
             {
                 // Opacity 0 hides the alarm grid but keeps its space in the layout, unlike the
                 // collapsed unit stack.
                 titelzeile.TitelzeileAlarmGrid.Opacity = 0;
             }
             else
             {
                 titelzeile.TitelzeileAlarmGrid.Opacity = 1;
             }
         }
    }
}
