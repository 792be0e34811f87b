/*
 * Shows a progress window centred over an owner window, disables the owner, and once the progress
 * window raises its loaded event runs the given action on a thread-pool task. Static fields hold
 * this state, so a later call replaces the one tracked window. Only an exception closes the window
 * automatically; otherwise CloseProcessWindow re-enables the owner.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Control;
using System;
using System.Threading.Tasks;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils
{
    public class DrawGraphicsProgressWindowHelper
    {
        private static DrawGraphicsProgressWindowView _progressWindow;
        private static Window _owner;
        private static Action _action;

        public static void OpenProcessWindow(Window owner, string title, string message = null, Action action=null)
        {
            _owner = owner;
            _action = action;
            _progressWindow = new DrawGraphicsProgressWindowView
            {
                Owner = _owner,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
            // The owner stays disabled until CloseProcessWindow runs.
            _owner.IsEnabled = false;
            _progressWindow.Title = title;
            _progressWindow.ProgressLoadedEvent += _progressWindow_ProgressLoadedEvent;
            _progressWindow.Show();
            _progressWindow.lblMessage.Text = message;
        }

        private static void _progressWindow_ProgressLoadedEvent(object sender, EventArgs e)
        {
            try
            {
                // Task.Run returns at once, so this catch only sees failures to schedule;
                // exceptions thrown by the action are handled inside the task.
                var owner = _owner;
                Task.Run(() =>
                {
                    try
                    {
                        _action?.Invoke();
                    }
                    catch (Exception ex)
                    {
                        // Closing the window and showing the message box are marshalled back to
                        // the owner's dispatcher thread.
                        owner.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            CloseProcessWindow();
                            MessageBox.Show(owner, ex.Message);
                        }));
                    }
                });
            }
            catch
            {
                // ignored
            }
        }

        public static void CloseProcessWindow()
        {
            if (_progressWindow != null)
            {
                _owner.IsEnabled = true;
                _progressWindow.Close();
                // Nulling the field makes repeated calls do nothing.
                _progressWindow = null;
            }
        }
    }
}
