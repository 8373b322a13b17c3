/*
 * A WPF user control that acts as a toolbar: the owner sets seven ICommand dependency properties,
 * and each change callback copies the new command onto one named button from the XAML. Two further
 * properties, Variante and Button6Sichtbar, are not applied to the control itself. Their callbacks
 * pass them to the ToolbarViewModel kept in the control's resources under
 * "ToolbarViewModelDataSource". Every callback works only from the new value it is given, and no
 * callback depends on another running first.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Renvenia.ViewModel;

namespace Renvenia.View
{
    public partial class ToolbarView : UserControl
    {
        public ToolbarView()
        {
            // InitializeComponent creates the named buttons and the resource entry that the change
            // callbacks below reach into.
            InitializeComponent();
        }

        #region Dependency Properties
        /// <summary>
        /// Every command property defaults to null. WPF does not call the change callback for the
        /// default value, so a button gets a command only once a different value is assigned or
        /// bound.
        /// </summary>
        public static readonly DependencyProperty AlarmCommandProperty =
            DependencyProperty.Register(
                "AlarmCommand",
                typeof(ICommand),
                typeof(ToolbarView),
                new PropertyMetadata(null, AlarmCommandChanged)
        );

        public static readonly DependencyProperty SeiteRunterCommandProperty =
            DependencyProperty.Register(
                "SeiteRunterCommand",
                typeof(ICommand),
                typeof(ToolbarView),
                new PropertyMetadata(null, SeiteRunterCommandChanged)
        );

        public static readonly DependencyProperty SeiteHochCommandProperty =
            DependencyProperty.Register(
                "SeiteHochCommand",
                typeof(ICommand),
                typeof(ToolbarView),
                new PropertyMetadata(null, SeiteHochCommandChanged)
        );

        public static readonly DependencyProperty ZoomMenueCommandProperty =
            DependencyProperty.Register(
                "ZoomMenueCommand",
                typeof(ICommand),
                typeof(ToolbarView),
                new PropertyMetadata(null, ZoomMenueCommandChanged)
        );

        /// <summary>
        /// HistroieCommand drives Button5History, while ZoomMenueCommand drives Button5Lupe, so the
        /// two "Button5" names belong to separate buttons.
        /// </summary>
        public static readonly DependencyProperty HistroieCommandProperty =
            DependencyProperty.Register(
                "HistroieCommand",
                typeof(ICommand),
                typeof(ToolbarView),
                new PropertyMetadata(null, HistroieCommandChanged)
        );


        public static readonly DependencyProperty ChannelCommandProperty =
            DependencyProperty.Register(
                "ChannelCommand",
                typeof(ICommand),
                typeof(ToolbarView),
                new PropertyMetadata(null, ChannelCommandChanged)
        );

        public static readonly DependencyProperty ExitCommandProperty =
            DependencyProperty.Register(
                "ExitCommand",
                typeof(ICommand),
                typeof(ToolbarView),
                new PropertyMetadata(null, ExitCommandChanged)
        );

        /// <summary>
        /// Variante defaults to Standard. The view model's ToolbarVariante is therefore written
        /// only when a different variant is set, or when the value later changes back.
        /// </summary>
        public static readonly DependencyProperty VarianteProperty =
            DependencyProperty.Register(
                "Variante",
                typeof(ToolbarVariante),
                typeof(ToolbarView),
                new PropertyMetadata(ToolbarVariante.Standard, VarianteChanged)
        );

        /// <summary>
        /// Button6Sichtbar defaults to true. As with the other properties, the view model hears of
        /// it only when the value changes.
        /// </summary>
        public static readonly DependencyProperty Button6SichtbarProperty =
            DependencyProperty.Register(
                "Button6Sichtbar",
                typeof(bool),
                typeof(ToolbarView),
                new PropertyMetadata(true, Button6SichtbarChanged)
        );
        #endregion

        #region Eventhandler Alarm
        /// <summary>
        /// Bindings and XAML call GetValue and SetValue directly and skip this wrapper. Any
        /// reaction to a change therefore belongs in the registered callback, not in the setter.
        /// </summary>
        public ICommand AlarmCommand
        {
            get { return (ICommand)GetValue(AlarmCommandProperty); }
            set { this.SetValue(AlarmCommandProperty, value); }
        }

        /// <summary>
        /// The command is assigned to button2Alarm.Command rather than bound, so the button follows
        /// AlarmCommand only through this callback. A null new value clears the button's command.
        /// </summary>
        private static void AlarmCommandChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolbarView toolbar = sender as ToolbarView;
            ICommand command = e.NewValue as ICommand;
            toolbar.button2Alarm.Command = command;
        }
        #endregion

        #region Eventhandler Seite runter
        public ICommand SeiteRunterCommand
        {
            get { return (ICommand)GetValue(SeiteRunterCommandProperty); }
            set { this.SetValue(SeiteRunterCommandProperty, value); }
        }

        /// <summary>
        /// Same pattern as the alarm command: the new value replaces Button3SeiteRunter's command,
        /// or clears it when null.
        /// </summary>
        private static void SeiteRunterCommandChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolbarView toolbar = sender as ToolbarView;
            ICommand command = e.NewValue as ICommand;
            toolbar.Button3SeiteRunter.Command = command;
        }
        #endregion

        #region Eventhandler Seite hoch
        public ICommand SeiteHochCommand
        {
            get { return (ICommand)GetValue(SeiteHochCommandProperty); }
            set { this.SetValue(SeiteHochCommandProperty, value); }
        }

        /// <summary>
        /// The new value becomes Button4SeiteHoch's command directly.
        /// </summary>
        private static void SeiteHochCommandChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolbarView toolbar = sender as ToolbarView;
            ICommand command = e.NewValue as ICommand;
            toolbar.Button4SeiteHoch.Command = command;
        }
        #endregion

        #region Eventhandler ZoomMenü
        public ICommand ZoomMenueCommand
        {
            get { return (ICommand)GetValue(ZoomMenueCommandProperty); }
            set { this.SetValue(ZoomMenueCommandProperty, value); }
        }

        private static void ZoomMenueCommandChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolbarView toolbar = sender as ToolbarView;
            ICommand command = e.NewValue as ICommand;
            toolbar.Button5Lupe.Command = command;
        }
        #endregion

        #region Eventhandler Histogramme & Trends
        public ICommand HistroieCommand
        {
            get { return (ICommand)GetValue(HistroieCommandProperty); }
            set { this.SetValue(HistroieCommandProperty, value); }
        }

        private static void HistroieCommandChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolbarView toolbar = sender as ToolbarView;
            ICommand command = e.NewValue as ICommand;
            toolbar.Button5History.Command = command;
        }
        #endregion

        #region Eventhandler Channel
        public ICommand ChannelCommand
        {
            get { return (ICommand)GetValue(ChannelCommandProperty); }
            set { this.SetValue(ChannelCommandProperty, value); }
        }

        /// <summary>
        /// Button6Channel's command is set here. Whether button 6 is shown or enabled is handled
        /// separately, through Button6Sichtbar and the view model.
        /// </summary>
        private static void ChannelCommandChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolbarView toolbar = sender as ToolbarView;
            ICommand command = e.NewValue as ICommand;
            toolbar.Button6Channel.Command = command;
        }
        #endregion

        #region Eventhandler Exit
        public ICommand ExitCommand
        {
            get { return (ICommand)GetValue(ExitCommandProperty); }
            set { this.SetValue(ExitCommandProperty, value); }
        }
        /// <summary>
        /// The new value replaces Button7Exit's command. A null value leaves the button without a
        /// command.
        /// </summary>
        private static void ExitCommandChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolbarView toolbar = sender as ToolbarView;
            ICommand command = e.NewValue as ICommand;
            toolbar.Button7Exit.Command = command;
        }
        #endregion

        #region Eigenschaft Variante
        public ToolbarVariante Variante
        {
            get { return (ToolbarVariante)GetValue(VarianteProperty); }
            set { this.SetValue(VarianteProperty, value); }
        }

        /// <summary>
        /// The indexer returns null when the key is missing, and the "as" cast yields null when the
        /// entry is not a ToolbarViewModel. In both cases the variant is dropped without an error.
        /// Example: changing Variante from Standard to another value writes
        /// viewModel.ToolbarVariante once.
        /// </summary>
        static void VarianteChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolbarView toolbar = sender as ToolbarView;
            ToolbarVariante variante = (ToolbarVariante)e.NewValue;
            ToolbarViewModel viewModel = toolbar.Resources["ToolbarViewModelDataSource"] as ToolbarViewModel;
            if (viewModel != null)
                viewModel.ToolbarVariante = variante;            
        }
        #endregion

		#region Eigenschaft Button 6 sichtbar
		public bool Button6Sichtbar
		{
			get { return (bool)GetValue(Button6SichtbarProperty); }
			set { this.SetValue(Button6SichtbarProperty, value); }
		}

		/// <summary>
		/// The visibility flag is stored on the view model as Button6Aktiv. What that flag does to
		/// the button is decided in the view model and its bindings, not here. Example: setting
		/// false writes Button6Aktiv = false.
		/// </summary>
		static void Button6SichtbarChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			ToolbarView toolbar = sender as ToolbarView;
			bool button6sichtbar = (bool)e.NewValue;
			ToolbarViewModel viewModel = toolbar.Resources["ToolbarViewModelDataSource"] as ToolbarViewModel;
			if (viewModel != null)
				viewModel.Button6Aktiv = button6sichtbar;
		}
		#endregion
	}
}
