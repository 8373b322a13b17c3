/*
 * Code-behind of an input child window that confirms with DialogResult true, either from the OK
 * button or when Enter is released in the IP input box; setting DialogResult closes the
 * ChildWindow.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renvenia.View
{
    public partial class IpEingabeDialog : ChildWindow
    {
        public IpEingabeDialog()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void ipEingabeBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                this.DialogResult = true;
            }
        }
    }
}
