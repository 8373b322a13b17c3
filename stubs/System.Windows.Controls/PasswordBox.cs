// Stand-in for Silverlight's PasswordBox.PasswordProperty: an attached property kept equal to
// PasswordBox.Password, so that it can be bound (PasswordBoxPassword.Password="{Binding ...}").
namespace System.Windows.Controls
{
    public static class PasswordBoxPassword
    {
        public static readonly DependencyProperty PasswordProperty = DependencyProperty.RegisterAttached(
            "Password", typeof(string), typeof(PasswordBoxPassword),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnPasswordChanged));

        public static string GetPassword(DependencyObject element)
        {
            return (string)element.GetValue(PasswordProperty);
        }

        public static void SetPassword(DependencyObject element, string value)
        {
            element.SetValue(PasswordProperty, value);
        }

        private static void OnPasswordChanged(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            PasswordBox box = element as PasswordBox;
            if (box == null)
                return;
            // Typing reaches this property only after a change of it has hooked the box here,
            // while Silverlight's PasswordProperty follows the box from the start.
            box.PasswordChanged -= OnBoxPasswordChanged;
            if (box.Password != (string)e.NewValue)
                box.Password = (string)e.NewValue ?? "";
            box.PasswordChanged += OnBoxPasswordChanged;
        }

        private static void OnBoxPasswordChanged(object sender, RoutedEventArgs e)
        {
            PasswordBox box = (PasswordBox)sender;
            SetPassword(box, box.Password);
        }

        extension(PasswordBox)
        {
            public static DependencyProperty PasswordProperty
            {
                get { return PasswordBoxPassword.PasswordProperty; }
            }
        }
    }
}
