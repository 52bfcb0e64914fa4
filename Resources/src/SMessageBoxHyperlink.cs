/*
 * Shows a styled message box with a hyperlink and returns the clicked result, from any thread.
 * ShowSafe builds and opens the dialog. Show calls it directly, or, on a thread without a
 * dispatcher, posts it to the application dispatcher and blocks until the dialog closes.
 */
using System.Windows;
using System.Windows.Threading;
using System.Threading;
using System;

namespace Resources
{
    public class SMessageBoxHyperlink
    {
        private static object lockObj = new object();

        public static MessageBoxResult ShowSafe(string message, string caption, MessageBoxButton buttons, string uriAddress, string tblHyperlink,
          MessageBoxImage icon = MessageBoxImage.None, MessageBoxLangState state = MessageBoxLangState.Default)
        {
            MessageBoxResult result = MessageBoxResult.None;
            StyledMessageBoxWithHyperlink smb = new StyledMessageBoxWithHyperlink();

            // Localisation
            smb.StyledMessageBoxLang(state);

            // Title Bar
            smb.Title = caption;
            smb.title.Text = caption;

            // Message Text
            smb.tbMessage.Text = message;

            // Uri Hyperlink
            smb.messageBoxHyperlinkUri.NavigateUri = new Uri(uriAddress);

            // Hyperlink String
            smb.tblHyperlinkText.Text = tblHyperlink;

            smb.Buttons = buttons;
            smb.Icon = icon;

            // With only an OK button the dialog's Result is never read, so the method returns
            // None.
            if (buttons == MessageBoxButton.OK)
            {
                smb.ShowDialog();
            }
            else
            {
                smb.ShowDialog();
                result = smb.Result;
            }

            return result;
        }

        public static MessageBoxResult Show(string message, string caption, MessageBoxButton buttons, MessageBoxImage icon, string uriAddress, string hyperlinkText)
        {
            MessageBoxResult result = MessageBoxResult.None;

            // Dispatcher.FromThread returns null for a thread that has no dispatcher, such as a
            // thread-pool thread.
            if (Dispatcher.FromThread(Thread.CurrentThread) == null)
            {
                // A new lock for each call, so each caller waits only for its own dialog; this
                // local shadows the static field.
                object lockObj = new object();
                // The caller takes the lock before posting, so the dispatcher delegate blocks at
                // its Monitor.Enter until Monitor.Wait below releases the lock. This means
                // PulseAll cannot fire before the wait begins and be lost.
                Monitor.Enter(lockObj);

                Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                {
                    Monitor.Enter(lockObj);
                    try
                    {
                        result = ShowSafe(message, caption, buttons, uriAddress, hyperlinkText, icon);
                    }
                    finally
                    {
                        // Wakes the waiting thread even when ShowSafe throws, e.g. on a relative link.
                        Monitor.PulseAll(lockObj);
                        Monitor.Exit(lockObj);
                    }
                }));

                // Releases the lock while waiting and takes it back after the pulse. If ShowSafe
                // threw, the exception surfaces on the dispatcher thread and this caller returns
                // None.
                Monitor.Wait(lockObj);
                Monitor.Exit(lockObj);
            }
            else
            {
                result = ShowSafe(message, caption, buttons, uriAddress, hyperlinkText, icon);
            }

            return result;
        }
    }
}
