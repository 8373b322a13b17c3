/*
 * A user control for one of four controllers, chosen by its ReglerIndex dependency property.
 * Setting the index in XAML or code runs the change callback, which copies the value into the
 * ReglerViewModel held in the control's resources. The same index picks which controller screen
 * the control reports through IFensterTyp.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;
using Renvenia.Model;
using Renvenia.Command;
using Renvenia.ViewModel;
using static Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;

namespace Renvenia.View
{
    public partial class ReglerContent : UserControl, IFensterTyp
    {
        public ReglerContent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps the zero-based index onto one of four screen values. For example, index 2 gives
        /// _ReglerBild3.
        /// </summary>
        public TBedienBildReset FensterTyp
        {
            get
            {
                if(ReglerIndex == 0)
                {
                    return TBedienBildReset._ReglerBild1;
                }
                else if(ReglerIndex == 1)
                {
                    return TBedienBildReset._ReglerBild2;
                }
                else if (ReglerIndex == 2)
                {
                    return TBedienBildReset._ReglerBild3;
                }
                else if (ReglerIndex == 3)
                {
                    return TBedienBildReset._ReglerBild4;
                }
                else
                {
                    // Any index outside 0 to 3, such as 4 or -1, throws NotSupportedException when
                    // this property is read. Setting the index does not throw.
                    throw new NotSupportedException("Unbekannter Reglerindex");
                }
            }
        }

        /// <summary>
        /// Defaults to 0, so a control whose index is never set reports _ReglerBild1. Each change
        /// to the value runs ReglerIndexChanged.
        /// </summary>
        public static readonly DependencyProperty ReglerIndexProperty =
             DependencyProperty.Register("ReglerIndex", typeof(Int32), typeof(ReglerContent), new PropertyMetadata(0, ReglerIndexChanged));

        public int ReglerIndex
        {
            get { return (int)GetValue(ReglerIndexProperty); }
            set { SetValue(ReglerIndexProperty, value); }
        }

        private static void ReglerIndexChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ReglerContent content = sender as ReglerContent;
            System.Int32 newValue = (System.Int32)e.NewValue;

            // The view model comes from the resource key ReglerViewModelDataSource. If that
            // resource is missing or is not a ReglerViewModel, the cast gives null and the new
            // index is not passed on.
            ReglerViewModel vm = content.Resources["ReglerViewModelDataSource"] as ReglerViewModel;
            if (vm != null)
            {
                vm.ReglerIndex = newValue;
            }
        }
    }

}
