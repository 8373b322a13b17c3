/*
 * Menu list entry exposing two dependency properties, MenueAuswahlCommand and Bezeichner. Each
 * change callback forwards the new value to the inner MenueEintrag element, as Command and as Text
 * respectively. Binding either property therefore drives the inner element without further wiring
 * in this class.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;


namespace Ressorcen
{
    public partial class MenueListenEintrag : UserControl
    {
        public MenueListenEintrag()
        {
            InitializeComponent();
        }

         /// <summary>
         /// Default is null; the callback runs only when the value changes, so MenueEintrag keeps
         /// its markup command until one is assigned.
         /// </summary>
         public static readonly DependencyProperty MenueAuswahlCommandProperty =
           DependencyProperty.Register("MenueAuswahlCommand", typeof(ICommand), typeof(MenueListenEintrag),
               new PropertyMetadata(null, new PropertyChangedCallback(MenueAuswahlCommandChanged)));

       

         /// <summary>
         /// Default is an empty string; as WPF does not call the callback for the default, an entry
         /// never assigned keeps whatever Text the markup gives MenueEintrag.
         /// </summary>
         public static readonly DependencyProperty BezeichnerProperty =
             DependencyProperty.Register("Bezeichner", typeof(string), typeof(MenueListenEintrag),
               new PropertyMetadata("",new PropertyChangedCallback(BezeichnerChanged)));


        public ICommand MenueAuswahlCommand
        {
            get { return (ICommand)GetValue(MenueAuswahlCommandProperty); }
            set { SetValue(MenueAuswahlCommandProperty, value); }
        }



         private static void MenueAuswahlCommandChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
         {
             MenueListenEintrag eintrag = sender as MenueListenEintrag;
             // A null new value yields null here and clears the command on MenueEintrag.
             ICommand input = e.NewValue as ICommand;
            eintrag.MenueEintrag.Command = input;
         }
  

         public string Bezeichner
         {
             get { return (string)GetValue(BezeichnerProperty); }
             set { SetValue(BezeichnerProperty, value); }
        }


         private static void BezeichnerChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
         {
             MenueListenEintrag eintrag = sender as MenueListenEintrag;
             // Direct cast is valid because the property is registered with type string.
             String input = (String)e.NewValue;
             eintrag.MenueEintrag.Text = input;
         }





    }
}
