/*
 * Sets whether the attached Grid is enabled from the "Function" mode chosen in a combo box inside
 * the selected tab. The same mode is passed to that tab's TimePeriodElement and
 * WeekControlElement. When SelectedTabItem changes, the code finds those three controls in the
 * tab's Grid content and applies the combo's current selection. It then hooks SelectionChanged so
 * later choices are applied the same way. The attached grid and both elements are held in static
 * fields, so all instances share them and they point to the last tab processed. The grid is
 * disabled for ScheFunc_0 and all_alarm and enabled for any other mode.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class ScheduleBehavior : System.Windows.Interactivity.Behavior<Grid>
    {
        public static readonly DependencyProperty SelectedTabItemProperty =
            DependencyProperty.Register(
                nameof(SelectedTabItem), typeof(TabItem), typeof(ScheduleBehavior), new PropertyMetadata(null, TabItemChanged));

        public TabItem SelectedTabItem { get { return (TabItem)GetValue(SelectedTabItemProperty); } set { SetValue(SelectedTabItemProperty, value); } }

        /// <summary>
        /// Static state written by TabItemChanged and read by ScheduleChangeMode.
        /// ScheduleChangeMode does nothing until the grid field is set.
        /// </summary>
        private static Grid m_DeleteGrid = null;
        private static WeekControlElement m_WeekControlElement = null;
        private static TimePeriodElement m_TimePeriodElement = null;

        /// <summary>
        /// TabItemによるデータの変更
        /// </summary>
        private static void TabItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Runs whenever SelectedTabItem changes, including a change to null.
            var fBehavior = (ScheduleBehavior)d;
            if (fBehavior.AssociatedObject != null)
            {
                // Recorded even when the tab's content is not a Grid; in that case the element
                // fields keep the previous tab's values.
                m_DeleteGrid = fBehavior.AssociatedObject;

                if (fBehavior.SelectedTabItem != null && fBehavior.SelectedTabItem.Content != null && fBehavior.SelectedTabItem.Content is Grid)
                {
                    var tabItemGrid = fBehavior.SelectedTabItem.Content as Grid;

                    //撮影時間帯
                    m_TimePeriodElement = tabItemGrid.FindFirstVisualChild<TimePeriodElement>();

                    //曜日制御
                    m_WeekControlElement = tabItemGrid.FindFirstVisualChild<WeekControlElement>();

                    //Function
                    var combobox = tabItemGrid.FindFirstVisualChild<ComboBoxElement>();
                    if (combobox != null)
                    {//ComboBoxElement
                        // Removing the handler first keeps a tab that is selected again from
                        // having it attached twice. Removing a handler that is not attached has no
                        // effect.
                        combobox.GetComboBoxControl().SelectionChanged -= ScheduleChangeMode;

                        // Within `is`, the nullable pattern matches a boxed KeyValuePair<int,
                        // string>.
                        if (combobox.GetComboBoxControl().SelectedItem != null && combobox.GetComboBoxControl().SelectedItem is KeyValuePair<int, string>?)
                        {
                            KeyValuePair<int, string>? selectedItem = (KeyValuePair<int, string>?)combobox.GetComboBoxControl().SelectedItem;

                            if (selectedItem.HasValue)
                            {
                                var iSelectedMode = (ScheFuncT)selectedItem.Value.Key;
                                // For example, a key mapping to ScheFunc_0 disables the grid,
                                // while any key outside ScheFunc_0 and all_alarm enables it.
                                m_DeleteGrid.IsEnabled = (iSelectedMode != ScheFuncT.ScheFunc_0 && iSelectedMode != ScheFuncT.all_alarm) ? true : false;

                                if (m_TimePeriodElement != null)
                                {
                                    m_TimePeriodElement.ProcessByScheFunc(iSelectedMode);
                                }
                                if (m_WeekControlElement != null)
                                {
                                    m_WeekControlElement.ProcessByScheFunc(iSelectedMode);
                                }
                            }
                        }
                        // Stays attached after another tab is selected; the tab-id check in
                        // ScheduleChangeMode ignores those combos.
                        combobox.GetComboBoxControl().SelectionChanged += ScheduleChangeMode;
                    }

                }
            }
        }

        /// <summary>
        /// Functionによるデータの変更
        /// </summary>
        private static void ScheduleChangeMode(object sender, SelectionChangedEventArgs e)
        {
            if (m_DeleteGrid != null)
            {
                if (sender is ComboBox comboBox)
                {
                    // The selection is cast straight to a nullable pair; a cleared selection gives
                    // HasValue false and nothing is done.
                    var selectedItem = (KeyValuePair<int, string>?)comboBox.SelectedItem;
                    if (selectedItem.HasValue)
                    {
                        // Returns when the combo has no Tag.
                        if (!(comboBox.Tag is int?) && comboBox.Tag == null)
                            return; 
                        int? compareTag = (int?)comboBox.Tag;
                        // Null when no TimePeriodElement was found. A non-null Tag then never
                        // matches, and the event is ignored.
                        int? testTag = m_TimePeriodElement?.ViewTabId;

                        // Only the combo whose Tag equals the current tab's ViewTabId acts. For
                        // example, Tag 2 with ViewTabId 1 returns here.
                        if (compareTag != testTag)
                            return;

                        var selectedMode = (ScheFuncT)selectedItem.Value.Key;
                        // Same rule as in TabItemChanged.
                        m_DeleteGrid.IsEnabled = (selectedMode != ScheFuncT.ScheFunc_0 && selectedMode != ScheFuncT.all_alarm) ? true : false;

                        if (m_TimePeriodElement != null)
                        {
                            m_TimePeriodElement.ProcessByScheFunc(selectedMode);
                        }
                        if (m_WeekControlElement != null)
                        {
                            m_WeekControlElement.ProcessByScheFunc(selectedMode);
                        }
                    }

                }
            }
        }
    }
}
