/*
 * Adjusts an editable ComboBox after the behavior attaches to it. If UpdateFlg is not Collapsed,
 * it queues work at Background priority. Once the owning window is loaded, that work finds
 * template parts, sets the edit box width to 281 times the width scaling ratio, hides the toggle
 * arrow, and keeps the caret at the end of the text on each edit. Separately, when IsPopupOpened
 * changes while SearchComboBoxPopupScrollViewer is still null, the code looks under the
 * "PART_Popup" ComboBoxPopup for a ContentControl holding a ScrollViewer and stores it. Exceptions
 * are logged and not rethrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interactivity;
using System.Windows.Shapes;
using System.Windows.Threading;
using MahApps.Metro.Controls;
using MaterialDesignThemes.Wpf;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class SearchComBoxBehavior : System.Windows.Interactivity.Behavior<ComboBox>
    {
        /// <summary>
        /// Backs UpdateFlg. The default Collapsed makes OnAttached skip all template changes.
        /// </summary>
        public static readonly DependencyProperty PageTypeProperty =
            DependencyProperty.Register(nameof(UpdateFlg), typeof(Visibility), typeof(SearchComBoxBehavior), new PropertyMetadata(Visibility.Collapsed));
        public Visibility UpdateFlg { get { return (Visibility)GetValue(PageTypeProperty); } set { SetValue(PageTypeProperty, value); } }

        /// <summary>
        /// Null until a popup change finds the ScrollViewer; after that the search is not repeated.
        /// </summary>
        public static readonly DependencyProperty SearchComboBoxPopupProperty =
            DependencyProperty.Register(nameof(SearchComboBoxPopupScrollViewer), typeof(ScrollViewer), typeof(SearchComBoxBehavior), new PropertyMetadata(null));
        public ScrollViewer SearchComboBoxPopupScrollViewer { get { return (ScrollViewer)GetValue(SearchComboBoxPopupProperty); } set { SetValue(SearchComboBoxPopupProperty, value); } }

        /// <summary>
        /// The callback runs on every change, both opening and closing.
        /// </summary>
        public static readonly DependencyProperty IsPopupOpenedProperty =
            DependencyProperty.Register(nameof(IsPopupOpened), typeof(bool), typeof(SearchComBoxBehavior), new PropertyMetadata(false, PopupOpenedChanged));
        public bool IsPopupOpened { get { return (bool)GetValue(IsPopupOpenedProperty); } set { SetValue(IsPopupOpenedProperty, value); } }

        private static void PopupOpenedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var fBehavior = (SearchComBoxBehavior)d;
            {
                if (fBehavior.SearchComboBoxPopupScrollViewer == null)
                {
                    ComboBoxPopup ComboBoxPopup = TreeHelper.FindChild<ComboBoxPopup>(fBehavior.AssociatedObject, "PART_Popup");
                    // Every matching ContentControl is checked, so if several hold a ScrollViewer,
                    // the last one found is kept.
                    foreach (DependencyObject item in TreeHelper.GetChildObjects(ComboBoxPopup, false))
                    {
                        if (item is ContentControl)
                        {
                            var scrollViewer = TreeHelper.FindChild<ScrollViewer>((ContentControl)item, "");
                            if (scrollViewer != null)
                            {
                                fBehavior.SearchComboBoxPopupScrollViewer = scrollViewer;
                            }
                        }
                    }
                }
            }
        }

        protected override void OnAttached()
        {
            try
            {
                base.OnAttached();
                ComboBox cmb = AssociatedObject;
                if (cmb != null)
                {
                    // UpdateFlg is read only here, when the behavior attaches, so later changes
                    // have no effect in this class.
                    if (UpdateFlg == Visibility.Collapsed)
                    {
                        return;
                    }
                    try
                    {
                        // Queued at Background priority, so dispatcher work already queued at
                        // higher priority, such as layout, rendering and Loaded, runs before the
                        // template lookup.
                        Application.Current.Dispatcher.BeginInvoke(
                        new Action(() =>
                        {
                            try
                            {
                                var fWin = TreeHelper.TryFindParent<Window>(cmb);
                                // If the window is not loaded yet, the work is skipped and not
                                // retried.
                                if (fWin != null && fWin.IsLoaded)
                                {
                                    // These names must match the parts in the ComboBox and
                                    // ToggleButton templates. A missing part gives null, and the
                                    // resulting exception is caught and logged below.
                                    Grid grdParent = cmb.Template.FindName("templateRoot", cmb) as Grid;
                                    ToggleButton btnToggle = grdParent.FindName("toggleButton") as ToggleButton;
                                    Path fArrow = btnToggle.Template.FindName("arrow", btnToggle) as Path;

                                    TextBox editableText = grdParent.FindName("PART_EditableTextBox") as TextBox;
                                    // For example, a ratio of 1.0 gives 281 and a ratio of 1.5
                                    // gives 421.5.
                                    editableText.Width = 281 * CommonFunc.CalculationWidthScalingRatio();
                                    // A static handler, so it keeps no reference to this behavior
                                    // instance.
                                    editableText.TextChanged += TextChanged;
                                    fArrow.Visibility = Visibility.Collapsed;
                                }
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLogError(ex, string.Empty);
                            }
                        }), DispatcherPriority.Background);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLogError(ex, string.Empty);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }
        private static void TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                System.Windows.Controls.TextBox edit = (System.Windows.Controls.TextBox)sender;

                if (!string.IsNullOrEmpty(edit.Text))
                {
                    // Puts the caret after the last character; for the text "abc" it goes to index
                    // 3. Empty text is left as it is.
                    edit.SelectionStart = edit.Text.Length;
                }

            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }
    }
}
