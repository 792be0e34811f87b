/*
 * Uses attached properties on a MetroWindow to open and close a progress window. When
 * OpenProgressWindow changes to true, the code takes a ProgressWindowView for the window's
 * EnlargeThumbnailViewModel, gives it the view model's message, and lets the view model open it.
 * It also disables a Grid named "MainGrid". Any change of CloseProgressWindow asks the view model
 * to close the window and re-enables that grid. Because change callbacks run only when a value
 * changes, a binding must return OpenProgressWindow to false before another true opens the window
 * again.
 */
using MahApps.Metro.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Control.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public static class ProgressWindowBehavior
    {
        /// <summary>
        /// Static, so one slot is shared by every window using this class; each open overwrites it
        /// with the newest view.
        /// </summary>
        private static ProgressWindowView progressWindow;
        /// <summary>
        /// Defaults to an empty string. This class only stores the title; the message shown in the
        /// window comes from the view model.
        /// </summary>
        public static readonly DependencyProperty ProgressWindowTitleProperty =
       DependencyProperty.RegisterAttached("ProgressWindowTitle", typeof(string), typeof(ProgressWindowBehavior),
           new PropertyMetadata(string.Empty));

        /// <summary>
        /// The accessors take a MetroWindow, so in XAML these attached properties can be set only
        /// on MetroWindow instances. A null window throws ArgumentNullException.
        /// </summary>
        public static string GetProgressWindowTitle(MetroWindow window)
        {
            if (window == null)
            {
                throw new ArgumentNullException(nameof(window));
            }
            return (string)window.GetValue(ProgressWindowTitleProperty);
        }

        public static void SetProgressWindowTitle(MetroWindow window, string title)
        {
            if (window == null)
            {
                throw new ArgumentNullException(nameof(window));
            }
            window.SetValue(ProgressWindowTitleProperty, title);
        }

        /// <summary>
        /// Default false. Setting true twice in a row fires the callback only once.
        /// </summary>
        public static readonly DependencyProperty OpenProgressWindowProperty =
            DependencyProperty.RegisterAttached("OpenProgressWindow", typeof(bool), typeof(ProgressWindowBehavior),
                new PropertyMetadata(false, OpenProgressWindowPropertyCallback));

        public static bool GetOpenProgressWindow(MetroWindow window)
        {
            if (window == null)
            {
                throw new ArgumentNullException(nameof(window));
            }
            return (bool)window.GetValue(OpenProgressWindowProperty);
        }

        public static void SetOpenProgressWindow(MetroWindow window, bool state)
        {
            if (window == null)
            {
                throw new ArgumentNullException(nameof(window));
            }
            window.SetValue(OpenProgressWindowProperty, state);
        }

        private static void OpenProgressWindowPropertyCallback(
            DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Owners that are not a MetroWindow are ignored.
            if (!(d is MetroWindow window))
            {
                return;
            }
            // Only a change to true acts; a change back to false does nothing here and only
            // re-arms the trigger.
            if (Convert.ToBoolean(e.NewValue))
            {
                // The DataContext is read as EnlargeThumbnailViewModel, and the lines below use it
                // without a further check.
                EnlargeThumbnailViewModel viewModel = window.DataContext as EnlargeThumbnailViewModel;
                progressWindow = ProgressWindowView.Instance(viewModel);
                // The message is set before CheckOpenEvent and OpenWindow run, so the view already
                // has its text when it is shown.
                progressWindow.TextMessage = viewModel.ProgressWindowitle;
                progressWindow.CheckOpenEvent(viewModel);
                viewModel.OpenWindow(window, progressWindow);
                // FindName searches the window's name scope. Disabling the grid blocks input to
                // the main content while progress is shown.
                if (window.FindName("MainGrid") is Grid grid)
                {
                    grid.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Default false. Unlike the open property, its callback does not look at the new value.
        /// </summary>
        public static readonly DependencyProperty CloseProgressWindowProperty =
           DependencyProperty.RegisterAttached("CloseProgressWindow", typeof(bool), typeof(ProgressWindowBehavior),
               new PropertyMetadata(false, CloseProgressWindowPropertyCallback));

        public static bool GetCloseProgressWindow(MetroWindow window)
        {
            if (window == null)
            {
                throw new ArgumentNullException(nameof(window));
            }
            return (bool)window.GetValue(CloseProgressWindowProperty);
        }

        public static void SetCloseProgressWindow(MetroWindow window, bool state)
        {
            if (window == null)
            {
                throw new ArgumentNullException(nameof(window));
            }
            window.SetValue(CloseProgressWindowProperty, state);
        }

        private static void CloseProgressWindowPropertyCallback(
            DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Owners that are not a MetroWindow are ignored.
            if (!(d is MetroWindow window))
            {
                return;
            }

            (window.DataContext as EnlargeThumbnailViewModel).CloseWindow();
            // Undoes the disabling done on open. If no "MainGrid" exists, only the close call
            // above takes effect.
            if (window.FindName("MainGrid") is Grid grid)
            {
                grid.IsEnabled = true;
            }

        }
    }
}
