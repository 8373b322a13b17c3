/*
 * A WPF user control for an overview screen that reports its window type through IFensterTyp,
 * derived from BildIndex. Index 0 maps to _UebersBild1 and index 1 maps to _UebersBild2. BildIndex
 * changes are also passed to the UebersichtsViewModel stored in the control's resources.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Renvenia.ViewModel;

namespace Renvenia.View
{
    public partial class UebersichtsBildContent : UserControl, IFensterTyp
    {
        public UebersichtsBildContent()
        {
            InitializeComponent();
        }

        #region Eigenschaft FensterTyp
        /// <summary>
        /// The window type is recomputed from BildIndex on every read. Any other index, such as 2
        /// or -1, throws NotSupportedException, so callers need BildIndex to be 0 or 1.
        /// </summary>
        public Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TBedienBildReset FensterTyp
        {
            get
            {
                if (BildIndex == 0)
                    return Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TBedienBildReset._UebersBild1;
                else if (BildIndex == 1)
                    return Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TBedienBildReset._UebersBild2;
                else
                    throw new NotSupportedException("Unbekannter Bildindex");
            }
        }
        #endregion

        #region Eigenschaft BildIndex
        public static readonly DependencyProperty BildIndexProperty =
            DependencyProperty.Register(
                "BildIndex",
                typeof(int),
                typeof(UebersichtsBildContent),
                new PropertyMetadata(0, BildIndexChanged)
            );

        public int BildIndex
        {
            get { return (int)GetValue(BildIndexProperty); }
            set { this.SetValue(BildIndexProperty, value); }
        }

        /// <summary>
        /// The default 0 does not trigger this callback, so the view model is written only on a
        /// change. Setting 1, for example, writes viewModel.BildIndex = 1. The value is passed on
        /// without a range check.
        /// </summary>
        static void BildIndexChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            UebersichtsBildContent uebersichtsBild = sender as UebersichtsBildContent;
            int bildindex = (int)e.NewValue;
            UebersichtsViewModel viewModel = uebersichtsBild.Resources["UebersichtsViewModelDataSource"] as UebersichtsViewModel;
            if (viewModel != null)
                viewModel.BildIndex = bildindex;
        }
        #endregion
    }
}
