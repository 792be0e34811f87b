/*
 * Re-selects the items of combo boxes in a StackPanel when SceneChanged is set to any value other
 * than Default. The work is queued on the dispatcher at DataBind priority and goes through every
 * ElementBase under the panel. For each ComboBoxBase whose Tag is an int, it selects that key if
 * the items contain it; otherwise it selects the first nonzero key found. At the end it sets
 * SceneChanged back to Default. That reset fires the callback again, which does nothing for
 * Default, and leaves the trigger ready for the next scene change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class SceneFileBehavior : System.Windows.Interactivity.Behavior<StackPanel>
    {
        public static readonly DependencyProperty SceneChangedProperty =
    DependencyProperty.Register(nameof(SceneChanged), typeof(SceneChangedT), typeof(SceneFileBehavior), new PropertyMetadata(SceneChangedT.Default, SceneChangedCallBack));

        public SceneChangedT SceneChanged { get { return (SceneChangedT)GetValue(SceneChangedProperty); } set { SetValue(SceneChangedProperty, value); } }
        /// <summary>
        /// Refilled on each run with the ElementBase controls that GetControls returns for the
        /// panel's children.
        /// </summary>
        private List<ElementBase> m_ElementBaseList;

        private static void SceneChangedCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var fBehavior = (SceneFileBehavior)d;

            if (fBehavior.SceneChanged != SceneChangedT.Default)
            {
                // Runs later through the dispatcher instead of inside the property change, so work
                // already queued at equal or higher priority runs first.
                Application.Current.Dispatcher.BeginInvoke(
                    new Action(() =>
                    {
                        fBehavior.m_ElementBaseList = fBehavior.AssociatedObject.Children.GetControls<ElementBase>();
                        foreach (ElementBase item in fBehavior.m_ElementBaseList)
                        {
                            // Only combo boxes whose Tag holds an int take part; `value` is the
                            // key to restore.
                            if (item is ComboBoxBase && item.Tag != null && item.Tag is int value)
                            {
                                bool bContain = false;
                                // Fallback key. It stays 0 when no other key is seen, so an empty
                                // list or a list of only 0 keys selects 0.
                                int firstItemKey = 0;
                                // Items that are not KeyValuePair<int, string> are skipped
                                // entirely.
                                foreach (object itemIndex in ((ComboBoxBase)item).GetComboBoxControl().ItemsSource)
                                {
                                    if (itemIndex is KeyValuePair<int, string>)
                                    {
                                        if (((KeyValuePair<int, string>)itemIndex).Key == value)
                                        {
                                            bContain = true;
                                            break;
                                        }
                                        else if (firstItemKey == 0)
                                        {
                                            firstItemKey = ((KeyValuePair<int, string>)itemIndex).Key;
                                        }
                                    }
                                }

                                if (bContain)
                                {
                                    ((ComboBoxBase)item).GetComboBoxControl().SelectedValue = (int)(item.Tag);
                                }
                                else
                                {
                                    ((ComboBoxBase)item).GetComboBoxControl().SelectedValue = firstItemKey;
                                }
                            }
                        }
                        // The reset goes through the property system, so bindings to SceneChanged
                        // see Default once the combos are updated.
                        fBehavior.SceneChanged = SceneChangedT.Default;
                    }), System.Windows.Threading.DispatcherPriority.DataBind);
                
            }
        }
    }
}
