/*
 * Implements a custom message box window with fixed captions: the constructor sets the OK, Cancel,
 * Yes and No labels from language keys right after InitializeComponent. Callers then set Buttons
 * and Icon, whose setters at once show or collapse the XAML controls. A button click stores its
 * MessageBoxResult through the Result property and closes the window, and the caller reads Result
 * afterwards. An OK-only box also closes when it loses activation.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;


namespace Resources
{
    /// <summary>
    /// Interaction logic for StyledMessageBoxWithCheckBox.xaml
    /// </summary>
    public partial class StyledMessageBoxWithCheckBox : Window
    {
        public StyledMessageBoxWithCheckBox()
        {
            InitializeComponent();
            // Captions must be set after InitializeComponent, because the named button fields are
            // null until it runs.
            StyledMessageBoxLang();
        }

        /// <summary>
        /// There is no Save/Delete variant here, so the Yes and No buttons always carry the keyYes
        /// and keyNo texts.
        /// </summary>
        public void StyledMessageBoxLang()
        {
            okBtn.Content = GetCurrLangResource.Lang("keyOk");
            cancelBtn.Content = GetCurrLangResource.Lang("keyCancel");
            yesBtn.Content = GetCurrLangResource.Lang("keyYes");
            noBtn.Content = GetCurrLangResource.Lang("keyNo");
        }

        /// <summary>
        /// The default is MessageBoxButton.OK, the zero value, so an unset box counts as OK-only in
        /// Window_Deactivated, even though the XAML visibility has not been changed.
        /// </summary>
        private MessageBoxButton _Buttons;
        internal MessageBoxButton Buttons
        {
            get { return _Buttons; }
            set { _Buttons = value; SetButtonsVisibility(); }
        }

        private MessageBoxImage _Icon;

        /// <summary>
        /// Its setter needs the icon control from InitializeComponent, so assign it after
        /// construction. MessageBoxImage.None, the default, leaves the image untouched until set.
        /// </summary>
        internal MessageBoxImage Icon
        {
            get { return _Icon; }
            set { _Icon = value; SetIconVisibility(); }
        }

        private MessageBoxResult _Result;
        /// <summary>
        /// Stays MessageBoxResult.None unless a button click sets it, for example when the window
        /// closes on deactivation.
        /// </summary>
        internal MessageBoxResult Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        /// <summary>
        /// Every case writes all four buttons, so reassigning Buttons fully replaces the previous
        /// layout. An unlisted value changes nothing. For example, OKCancel shows OK and Cancel and
        /// collapses Yes and No.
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

            // The alias values Warning, Information and Error/Stop equal Exclamation, Asterisk and
            // Hand, so they select the same images. Any unlisted value hides the image.
            switch (_Icon)
            {
                case MessageBoxImage.None:
                    icon.Visibility = System.Windows.Visibility.Collapsed;
                    break;

                case MessageBoxImage.Exclamation:
                    icon.Visibility = System.Windows.Visibility.Visible;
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
            // The result is set before closing, so it is readable as soon as the window is closed.
            // An exception thrown by Close is swallowed.
            Result = MessageBoxResult.Cancel;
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
            Result = MessageBoxResult.OK;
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
            Result = MessageBoxResult.Yes;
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
            Result = MessageBoxResult.No;
            try
            {
                Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// DragMove is only valid while the left button is down, hence the ButtonState check. It
        /// lets the user drag the window from any point on it.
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
            // Auto-closing applies only to OK-only boxes, so a box that asks a real question
            // cannot be dismissed just by switching windows.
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
        /// Only forwards to the base implementation.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }
    }
}
