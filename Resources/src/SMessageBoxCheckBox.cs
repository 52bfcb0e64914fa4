/*
 * Shows a StyledMessageBoxWithCheckBox modally from any thread and reports the chosen button and
 * the state of its cbDontShowAgain check box. The Show overloads call ShowSafe directly on a
 * thread that has a dispatcher. On any other thread they queue it onto
 * Application.Current.Dispatcher and wait on a lock created for that call. ShowSafe stores the
 * check box state in the static isCheckBoxChecked after the dialog closes. The overload with a ref
 * parameter copies that state out to the caller.
 */
using System;
using System.Threading;
using System.Windows;

namespace Resources
{
    public class SMessageBoxCheckBox
    {
        /// <summary>
        /// Holds the check box state of the most recently closed dialog; every dialog shown through
        /// ShowSafe overwrites it, including those from overloads that do not report it.
        /// </summary>
        public static bool isCheckBoxChecked;

        public static MessageBoxResult Show(string message)
        {
            return Show(message, string.Empty, MessageBoxButton.OK);
        }

        public static MessageBoxResult Show(string message, string caption)
        {
            return Show(message, caption, MessageBoxButton.OK);
        }

        public static MessageBoxResult Show(string message, string caption, MessageBoxButton buttons)
        {
            MessageBoxResult result = MessageBoxResult.None;
            if ( System.Windows.Threading.Dispatcher.FromThread(System.Threading.Thread.CurrentThread) == null )
            {
                //Gleiche Nachricht im Threadkontext versenden
                object lockObj = new object();
                lock ( lockObj )
                {
                    Application.Current.Dispatcher.BeginInvoke(new Action(
                        () =>
                        {
                            lock ( lockObj )
                            {
                                result = ShowSafe(message, caption, buttons);
                                Monitor.PulseAll(lockObj);
                            }
                        }));
                    //Warten bis die Nachricht im Mainthread abgearbeitet und verarbeitet wurde
                    Monitor.Wait(lockObj);
                }
            }
            else
            {
                result = ShowSafe(message, caption, buttons);
            }
            return result;
        }

        public static MessageBoxResult Show(string message, string caption, MessageBoxButton buttons, MessageBoxImage icon, ref bool isChecked)
        {
            MessageBoxResult result = MessageBoxResult.None;
            if ( System.Windows.Threading.Dispatcher.FromThread(System.Threading.Thread.CurrentThread) == null )
            {
                //Gleiche Nachricht im Threadkontext versenden
                object lockObj = new object();
                // Taken on the dispatcher as this dialog closes, before another dialog overwrites it.
                bool dialogChecked = false;
                // Holding the lock while calling BeginInvoke keeps the delegate's PulseAll from
                // running before Monitor.Wait has released the lock.
                lock ( lockObj )
                {
                    Application.Current.Dispatcher.BeginInvoke(new Action(
                        () =>
                        {
                            lock ( lockObj )
                            {
                                result = ShowSafe(message, caption, buttons, icon);
                                dialogChecked = isCheckBoxChecked;
                                Monitor.PulseAll(lockObj);
                            }
                        }));
                    //Warten bis die Nachricht im Mainthread abgearbeitet und verarbeitet wurde
                    Monitor.Wait(lockObj);
                }
                // A ref parameter cannot be used inside a lambda, so the value travels through the
                // local dialogChecked and is copied out only after the wait returns.
                isChecked = dialogChecked;
            }
            else
            {
                result = ShowSafe(message, caption, buttons, icon);
                // ShowSafe ran on this same thread just above, so the static field still holds
                // this dialog's state.
                isChecked = isCheckBoxChecked;
            }
            return result;
        }

        public static MessageBoxResult ShowSafe(string message, string caption, MessageBoxButton buttons, MessageBoxImage icon = MessageBoxImage.None)
        {
            MessageBoxResult result = MessageBoxResult.None;
            StyledMessageBoxWithCheckBox messageBox = new StyledMessageBoxWithCheckBox();
            messageBox.Title = caption;
            messageBox.title.Text = caption;
            messageBox.tbMessage.Text = message;
            messageBox.Buttons = buttons;
            messageBox.Icon = icon;
            // For an OK-only dialog, Result is not read and None is returned.
            if ( buttons == MessageBoxButton.OK )
            {
                messageBox.ShowDialog();
            }
            else
            {
                messageBox.ShowDialog();
                result = messageBox.Result;
            }
            // Read after ShowDialog returns, so it reflects how the user left the box; the cast
            // unwraps the nullable IsChecked.
            isCheckBoxChecked = (bool)messageBox.cbDontShowAgain.IsChecked;
            return result;
        }
    }
}
