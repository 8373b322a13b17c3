/*
 * Draws a clickable border whose content grid holds the text and any elements given to Add.
 * TextChanged handles text changes and hides the text block while the text is empty. Command has
 * no callback and is read at each click. Releasing the left mouse button over the control first
 * raises OnRenveniaButtonClicked, then runs Command.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renvenia.RenveniaGrafikBibliothek
{
    /// <summary>
    /// Ein erhabener Button. Sein Inhalt sind die Elemente, die Add hinzufügt, und der Text. Ein
    /// Klick meldet zuerst OnRenveniaButtonClicked und führt danach den Command aus, wenn er darf.
    /// </summary>
    public class RenveniaButtonElement : UserControl
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command",
            typeof(ICommand), typeof(RenveniaButtonElement), new PropertyMetadata(null));
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text",
            typeof(string), typeof(RenveniaButtonElement), new PropertyMetadata("", TextChanged));

        public event EventHandler<RenveniaButtonClickedEventArgs> OnRenveniaButtonClicked;

        /// <summary>
        /// Protected so derived buttons can restyle the frame; the bitmap button sets its
        /// background and style here.
        /// </summary>
        protected Border m_Rahmen = new Border();
        /// <summary>
        /// Der Name, den ein Klick meldet; ohne ihn der Name des Elements.
        /// </summary>
        protected string m_ButtonName = null;
        private Grid m_Inhalt = new Grid();
        private TextBlock m_Text = new TextBlock();

        public RenveniaButtonElement()
        {
            m_Text.HorizontalAlignment = HorizontalAlignment.Center;
            m_Text.VerticalAlignment = VerticalAlignment.Center;
            m_Text.Margin = new Thickness(4, 2, 4, 2);
            // Collapsed here because TextChanged does not run for the default empty text.
            m_Text.Visibility = Visibility.Collapsed;
            m_Inhalt.Children.Add(m_Text);
            m_Rahmen.Child = m_Inhalt;
            m_Rahmen.Background = RenveniaWindow.FarbeFensterHintergrund;
            RenveniaRahmenElement.RahmenZeichnen(m_Rahmen, RenveniaRahmenElement.RenveniaBorderStyle.erhaben);
            Content = m_Rahmen;
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private static void TextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RenveniaButtonElement button = (RenveniaButtonElement)sender;
            button.m_Text.Text = (string)e.NewValue;
            // Null or empty text collapses the block, so it takes no space in the grid.
            button.m_Text.Visibility = String.IsNullOrEmpty(button.m_Text.Text) ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Legt ein Element in den Button, über die schon vorhandenen.
        /// </summary>
        public void Add(UIElement element)
        {
            m_Inhalt.Children.Add(element);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            // Marking the event handled stops it from bubbling further up to parent elements.
            e.Handled = true;
            if (OnRenveniaButtonClicked != null)
            {
                // Sends the value 0 and m_ButtonName, or the element Name when no derived class
                // set a name.
                OnRenveniaButtonClicked(this, new RenveniaButtonClickedEventArgs(m_ButtonName ?? Name, 0));
            }
            // Command is read after the handlers have run, so a handler can still change it or its
            // state; CanExecute and Execute both get null as parameter.
            ICommand command = Command;
            if (command != null && command.CanExecute(null))
            {
                command.Execute(null);
            }
        }
    }
}
