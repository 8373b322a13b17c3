/*
 * Code-behind for a form with a user-name text box and a password box, whose typed values reach
 * their bound source when the code pushes them. Enter in the name box moves focus to the password
 * box. The OK button click pushes both values. Enter in the password box pushes them, runs the OK
 * button's command and puts focus back in the name box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;
using Ressorcen;
using NorneLia;
using System.Windows.Browser;

namespace Renvenia.View
{
    public partial class AnmeldungsView : UserControl
    {
        public AnmeldungsView()
        {
            // Required to initialize variables
            InitializeComponent();
            // Focus starts in the name box, so typing can begin without a click.
            BenutzernameTextbox.Focus();
        }

        private void OKButton_OnRenveniaButtonClicked(object sender, RenveniaButtonClickedEventArgs e)
        {
            // Both bindings are written to the source explicitly, so the source holds the typed
            // values even though focus never left the boxes.
            BindingExpression benutzernameBinding = BenutzernameTextbox.GetBindingExpression(TextBox.TextProperty);
            benutzernameBinding.UpdateSource();
            BindingExpression passwortBinding = PasswortTextbox.GetBindingExpression(PasswordBox.PasswordProperty);
            passwortBinding.UpdateSource();
            BenutzernameTextbox.Focus();
        }

        private void BenutzernameText_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                PasswortTextbox.Focus();
            }
        }

        private void PasswortText_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // The handler ignores its arguments, so null event args are fine here.
                OKButton_OnRenveniaButtonClicked(this, null);
                // This runs after the push above, so the command sees the current name and
                // password.
                OKButton.Command.Execute(null);
                BenutzernameTextbox.Focus();
            }
        }
    }
}
