/*
 * Implements a custom message box window that its caller configures after construction. Setting
 * Buttons or Icon at once shows or collapses the named controls from the XAML, and
 * StyledMessageBoxLang fills the button captions with text looked up by key. Each button click
 * records a MessageBoxResult in the shared _Result field and then closes the window, so the caller
 * reads Result after the window has closed. An OK-only box also closes itself when it loses
 * activation.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;


namespace Resources
{
    /// <summary>
    /// Interaction logic for StyledMessageBox.xaml
    /// </summary>
    public partial class StyledMessageBox : Window
    {
        public StyledMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions change only when this method is called, and the constructor does not call it,
        /// so until then the buttons keep their XAML content. The none state gives Yes and No
        /// captions. The saveDelete state and every other value relabel the Yes and No buttons as
        /// Save and Delete, but those buttons still produce Yes and No results.
        /// </summary>
        public void StyledMessageBoxLang(MessageBoxLangState state)
        {
            switch (state)
            {
                case MessageBoxLangState.none:
                    okBtn.Content = GetCurrLangResource.Lang("keyOk");
                    cancelBtn.Content = GetCurrLangResource.Lang("keyCancel");
                    yesBtn.Content = GetCurrLangResource.Lang("keyYes");
                    noBtn.Content = GetCurrLangResource.Lang("keyNo");
                    break;
                case MessageBoxLangState.saveDelete:
                default:
                    okBtn.Content = GetCurrLangResource.Lang("keyOk");
                    cancelBtn.Content = GetCurrLangResource.Lang("keyCancel");
                    yesBtn.Content = GetCurrLangResource.Lang("keySave");
                    noBtn.Content = GetCurrLangResource.Lang("keyDelete");
                    break;
            }

        }

        /// <summary>
        /// The default is MessageBoxButton.OK, the enum's zero value, so Window_Deactivated treats
        /// a box whose Buttons is never set as OK-only, even though SetButtonsVisibility has not
        /// run.
        /// </summary>
        private MessageBoxButton _Buttons;
        /// <summary>
        /// Assign this only after construction, because SetButtonsVisibility touches controls that
        /// InitializeComponent creates.
        /// </summary>
        internal MessageBoxButton Buttons
        {
            get { return _Buttons; }
            set { _Buttons = value; SetButtonsVisibility(); }
        }

        /// <summary>
        /// The default is MessageBoxImage.None, and the image's visibility changes only once Icon
        /// is assigned.
        /// </summary>
        private MessageBoxImage _Icon;

        internal MessageBoxImage Icon
        {
            get { return _Icon; }
            set { _Icon = value; SetIconVisibility(); }
        }

        private MessageBoxResult _Result;
        /// <summary>
        /// Holds the choice made by a button click. If the window closes any other way, such as on
        /// deactivation, it stays MessageBoxResult.None, the enum default.
        /// </summary>
        internal MessageBoxResult Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        /// <summary>
        /// Each case sets all four buttons, so moving from one layout to another leaves no stale
        /// button visible. A value outside the four cases leaves visibility unchanged. For example,
        /// YesNoCancel shows Yes, No and Cancel and hides OK.
        /// </summary>
        internal void SetButtonsVisibility()
        {
            switch (_Buttons)
            {
                case MessageBoxButton.OK:
                    cancelBtn.Visibility = System.Windows.Visibility.Collapsed;
                    okBtn.Visibility = System.Windows.Visibility.Visible;
                    yesBtn.Visibility = System.Windows.Visibility.Collapsed;
                    noBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case MessageBoxButton.OKCancel:
                    cancelBtn.Visibility = System.Windows.Visibility.Visible;
                    okBtn.Visibility = System.Windows.Visibility.Visible;
                    yesBtn.Visibility = System.Windows.Visibility.Collapsed;
                    noBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case MessageBoxButton.YesNo:
                    yesBtn.Visibility = System.Windows.Visibility.Visible;
                    noBtn.Visibility = System.Windows.Visibility.Visible;
                    cancelBtn.Visibility = System.Windows.Visibility.Collapsed;
                    okBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case MessageBoxButton.YesNoCancel:
                    yesBtn.Visibility = System.Windows.Visibility.Visible;
                    noBtn.Visibility = System.Windows.Visibility.Visible;
                    okBtn.Visibility = System.Windows.Visibility.Collapsed;
                    cancelBtn.Visibility = System.Windows.Visibility.Visible;
                    break;
            }
        }

        internal void SetIconVisibility()
        {

            // Warning, Information and Error/Stop share the values of Exclamation, Asterisk and
            // Hand, so they land in those cases too. For example, MessageBoxImage.Warning picks
            // the warning image.
            switch (_Icon)
            {
                case MessageBoxImage.None:
                    icon.Visibility = System.Windows.Visibility.Collapsed;
                    break;

                case MessageBoxImage.Exclamation:
                    icon.Visibility = System.Windows.Visibility.Visible;
                    // The pack URI loads the image as a resource compiled into the Resources
                    // assembly.
                    icon.Source = new BitmapImage
                       (new Uri("pack://application:,,,/Resources;component/Resources/Images/mb_warning_icon.png"));
                    break;

                case MessageBoxImage.Asterisk:
                    icon.Visibility = System.Windows.Visibility.Visible;
                    icon.Source = new BitmapImage
                       (new Uri("pack://application:,,,/Resources;component/Resources/Images/mb_info_icon.png"));
                    break;

                case MessageBoxImage.Hand:
                    icon.Visibility = System.Windows.Visibility.Visible;
                    icon.Source = new BitmapImage
                       (new Uri("pack://application:,,,/Resources;component/Resources/Images/mb_error_icon.png"));
                    break;

                case MessageBoxImage.Question:
                    icon.Visibility = System.Windows.Visibility.Visible;
                    icon.Source = new BitmapImage
                       (new Uri("pack://application:,,,/Resources;component/Resources/Images/mb_question_icon.png"));
                    break;
                default:
                    icon.Visibility = System.Windows.Visibility.Collapsed;
                    break;
            }
        }

        private void cancelBtn_Click(object sender, RoutedEventArgs e)
        {
            // The result is stored before Close, so it is already in place for anything that
            // reacts to the window closing. Any exception from Close is caught and discarded, so
            // the handler always returns normally.
            _Result = MessageBoxResult.Cancel;
            try
            {
                Close();
            }
            catch (Exception)
            {
            }
        }

        private void okBtn_Click(object sender, RoutedEventArgs e)
        {
            _Result = MessageBoxResult.OK;
            try
            {
                Close();
            }
            catch (Exception)
            {
            }
        }

        private void yesBtn_Click(object sender, RoutedEventArgs e)
        {
            _Result = MessageBoxResult.Yes;
            try
            {
                Close();
            }
            catch (Exception)
            {
            }
        }

        private void noBtn_Click(object sender, RoutedEventArgs e)
        {
            _Result = MessageBoxResult.No;
            try
            {
                Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lets the user drag the window by pressing the left button anywhere on it. DragMove is
        /// called only while that button is actually down.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        private void Window_Deactivated(object sender, EventArgs e)
        {
            // Only an OK-only box closes when it loses activation, and Result then stays None
            // unless OK was clicked first. Boxes with more choices stay open until a button is
            // clicked.
            if (Buttons == MessageBoxButton.OK)
            {
                try
                {
                    Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Adds nothing to the base Window close handling.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }
    }
}
