/*
 * Shows a StyledMessageBox as a modal dialog from any thread and returns the button the user
 * chose. The Show overloads fill in defaults, then check whether the calling thread has a WPF
 * dispatcher. If it has one, they call ShowSafe directly. Otherwise they queue ShowSafe onto
 * Application.Current.Dispatcher and block until it has run. ShowSafe builds, fills and shows the
 * window itself, so it must run on a thread that can own a window.
 */
using System;
using System.Threading;
using System.Windows;

namespace Resources
{
    public class SMessageBox
    {
        /// <summary>
        /// Used by the three-argument Show to hand the dialog result from the dispatcher back to
        /// the waiting caller.
        /// </summary>
        private static readonly object lockObj = new object();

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
            // A null dispatcher means the current thread has none, so the dialog is sent to the
            // application's dispatcher instead.
            if ( System.Windows.Threading.Dispatcher.FromThread(System.Threading.Thread.CurrentThread) == null )
            {
                //Gleiche Nachricht im Threadkontext versenden
                lock ( lockObj )
                {
                    // BeginInvoke is called while the caller still holds the lock, so the queued
                    // delegate cannot reach PulseAll until Monitor.Wait below has released the
                    // lock; the pulse cannot arrive before the wait.
                    Application.Current.Dispatcher.BeginInvoke(new Action(
                        () =>
                        {
                            lock ( lockObj )
                            {
                                result = ShowSafe(message, caption, buttons);
                                // Wakes the caller blocked in Monitor.Wait; result was captured by
                                // the lambda, so the caller sees the value set here.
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

        public static MessageBoxResult Show(string message, string caption, MessageBoxButton buttons, MessageBoxImage icon, MessageBoxLangState state = MessageBoxLangState.Default)
        {
            MessageBoxResult result = MessageBoxResult.None;

            // Same hand-off as the three-argument overload, but with a lock object created for
            // this call only.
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
                                result = ShowSafe(message, caption, buttons, icon, state);
                                Monitor.PulseAll(lockObj);
                            }
                        }));
                    //Warten bis die Nachricht im Mainthread abgearbeitet und verarbeitet wurde
                    Monitor.Wait(lockObj);
                }
            }
            else
            {
                result = ShowSafe(message, caption, buttons, icon, state);
            }
            return result;
        }

        public static MessageBoxResult ShowSafe(string message, string caption, MessageBoxButton buttons, MessageBoxImage icon = MessageBoxImage.None, MessageBoxLangState state = MessageBoxLangState.Default)
        {
            MessageBoxResult result = MessageBoxResult.None;
            StyledMessageBox messageBox = new StyledMessageBox();
            messageBox.StyledMessageBoxLang(state);
            messageBox.Title = caption;
            messageBox.title.Text = caption;
            messageBox.tbMessage.Text = message;
            messageBox.Buttons = buttons;
            messageBox.Icon = icon;
            // With only an OK button, Result is not read, so the method returns
            // MessageBoxResult.None however the window was closed.
            if ( buttons == MessageBoxButton.OK )
            {
                messageBox.ShowDialog();
            }
            else
            {
                messageBox.ShowDialog();
                result = messageBox.Result;
            }
            return result;
        }
    }
}
