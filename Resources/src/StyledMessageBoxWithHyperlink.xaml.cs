/*
 * A custom message box window. The caller sets the captions with StyledMessageBoxLang, then sets
 * Buttons and Icon, whose setters show the matching buttons and image straight away. Each button
 * handler records a MessageBoxResult in Result and closes the window through CloseWith, so Result
 * already holds the choice once the window has closed. A hyperlink in the message is started as a
 * process, a left mouse press drags the window, and an OK-only box closes itself when it loses
 * focus.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;


namespace Resources
{
    /// <summary>
    /// Interaction logic for StyledMessageBoxWithHyperlink.xaml
    /// </summary>
    public partial class StyledMessageBoxWithHyperlink : Window
    {
        /// <summary>
        /// As in StyledMessageBox, call StyledMessageBoxLang before showing to set the captions.
        /// </summary>
        public StyledMessageBoxWithHyperlink()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only none keeps the Yes/No captions; every other state shows Save/Delete on those buttons.
        /// </summary>
        public void StyledMessageBoxLang(MessageBoxLangState state)
        {
            okBtn.Content = GetCurrLangResource.Lang("keyOk");
            cancelBtn.Content = GetCurrLangResource.Lang("keyCancel");
            yesBtn.Content = GetCurrLangResource.Lang(state == MessageBoxLangState.none ? "keyYes" : "keySave");
            noBtn.Content = GetCurrLangResource.Lang(state == MessageBoxLangState.none ? "keyNo" : "keyDelete");
        }

        private MessageBoxButton _Buttons;
        internal MessageBoxButton Buttons
        {
            get { return _Buttons; }
            // The setter touches the buttons at once, so Buttons works only after
            // InitializeComponent has run in the constructor.
            set { _Buttons = value; SetButtonsVisibility(); }
        }

        private MessageBoxImage _Icon;
        internal MessageBoxImage Icon
        {
            get { return _Icon; }
            set { _Icon = value; SetIconVisibility(); }
        }

        /// <summary>
        /// Stays None when the window closes without a button click.
        /// </summary>
        internal MessageBoxResult Result { get; set; }

        internal void SetButtonsVisibility()
        {
            // For example, YesNoCancel shows Cancel, Yes and No but hides OK, and OK alone shows
            // only OK.
            okBtn.Visibility = _Buttons == MessageBoxButton.OK || _Buttons == MessageBoxButton.OKCancel ? Visibility.Visible : Visibility.Collapsed;
            cancelBtn.Visibility = _Buttons == MessageBoxButton.OKCancel || _Buttons == MessageBoxButton.YesNoCancel ? Visibility.Visible : Visibility.Collapsed;
            yesBtn.Visibility = _Buttons == MessageBoxButton.YesNo || _Buttons == MessageBoxButton.YesNoCancel ? Visibility.Visible : Visibility.Collapsed;
            // No copies Yes, because every MessageBoxButton value that has one of them has both.
            noBtn.Visibility = yesBtn.Visibility;
        }

        internal void SetIconVisibility()
        {
            string image;
            switch (_Icon)
            {
                case MessageBoxImage.Exclamation:
                    image = "mb_warning_icon.png";
                    break;
                case MessageBoxImage.Asterisk:
                    image = "mb_info_icon.png";
                    break;
                case MessageBoxImage.Hand:
                    image = "mb_error_icon.png";
                    break;
                case MessageBoxImage.Question:
                    image = "mb_question_icon.png";
                    break;
                // WPF's Warning, Information and Error/Stop share the values of Exclamation,
                // Asterisk and Hand, so they get those images; None and any other value hide the
                // icon.
                default:
                    icon.Visibility = Visibility.Collapsed;
                    return;
            }

            icon.Visibility = Visibility.Visible;
            // The pack URI loads the image from the Resources assembly's Resources/Images folder,
            // so the PNG has to be built into that assembly at that path.
            icon.Source = new BitmapImage(new Uri("pack://application:,,,/Resources;component/Resources/Images/" + image));
        }

        private void CloseWith(MessageBoxResult result)
        {
            // Result is stored before Close so that it is already set when the caller reads it
            // after the window closes.
            Result = result;
            // Any exception from Close is dropped, so a close request that comes while the window
            // is already closing does not reach the caller.
            try
            {
                Close();
            }
            catch (Exception)
            {
            }
        }

        private void cancelBtn_Click(object sender, RoutedEventArgs e)
        {
            CloseWith(MessageBoxResult.Cancel);
        }

        private void okBtn_Click(object sender, RoutedEventArgs e)
        {
            CloseWith(MessageBoxResult.OK);
        }

        private void yesBtn_Click(object sender, RoutedEventArgs e)
        {
            CloseWith(MessageBoxResult.Yes);
        }

        private void noBtn_Click(object sender, RoutedEventArgs e)
        {
            CloseWith(MessageBoxResult.No);
        }

        /// <summary>
        /// A Hyperlink in a Window navigates nowhere by itself, so the link's address is started here.
        /// </summary>
        private void messageBoxHyperlinkUri_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            // Marking the event handled stops it from going any further.
            e.Handled = true;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws InvalidOperationException unless the left button is down, hence the
            // check.
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        private void Window_Deactivated(object sender, EventArgs e)
        {
            // A box with only OK is dismissed when it loses focus. It passes the current Result,
            // which is still None because no button was clicked.
            if (Buttons == MessageBoxButton.OK)
            {
                CloseWith(Result);
            }
        }
    }
}
