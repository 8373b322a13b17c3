/*
 * View model for the startup screen: outside the designer it creates a StartUpContext and shows
 * the error text that its Error event reports. An empty text shows the loading animation, and any
 * text hides it and shows the error instead.
 */
using System;
using System.Windows;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Renvenia.StartUp;

namespace Renvenia.ViewModel
{
    public class StartUpViewModel : ViewModelBase
    {
        /// <summary>
        /// Starts empty so Length checks work and the loading animation shows at first.
        /// </summary>
        private string m_ErrorText = "";

        public StartUpViewModel()
		{
            // In the designer no startup context is created, so no startup checks run there.
            if (!DesignerProperties.IsInDesignTool)
            {
                StartUpContext startUpContext = new StartUpContext();
                startUpContext.Error += new EventHandler<ErrorEventArgs>(startUpContext_Error);
            }
        }

        void startUpContext_Error(object sender, StartUp.ErrorEventArgs e)
        {
            ErrorText = e.Text;
        }

        public string ErrorText
        {
            get
            {
                return m_ErrorText;
            }
            set
            {
                m_ErrorText = value;
                // Both visibility properties depend on ErrorText, so bindings are told to read
                // them again.
                OnChanged("ErrorText");
                OnChanged("ErrorTextVisible");
                OnChanged("LadeAnimationVisible");
            }
        }

		public Visibility ErrorTextVisible
		{
			get
			{
                if (ErrorText.Length == 0)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;

			}
        }

        public Visibility LadeAnimationVisible
        {
            get
            {
                if (ErrorText.Length == 0)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }
    }
}
