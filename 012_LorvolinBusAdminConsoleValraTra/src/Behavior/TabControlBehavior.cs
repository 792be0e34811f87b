/*
 * Shows or hides error markers on ElementBase controls in a TabControl's tabs, based on the
 * ResultValue dictionary. Any change of IsClearProperty, to true or to false, triggers the update.
 * The update stops if no control is attached or ResultValue is null. Otherwise it handles every
 * tab for TabIndexAll, or the single tab whose index is ClearTableItemIndexProperty. In each tab,
 * every direct ElementBase child of the StackPanel content first has its error grid hidden. The
 * grid is then shown again if the entry keyed by the control's CgiReq string reports a failure.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class TabControlBehavior : System.Windows.Interactivity.Behavior<TabControl>
    {
        /// <summary>
        /// Keys are matched against CgiReq.ToString(); each value array is indexed by KeyResponseT
        /// members.
        /// </summary>
        public static readonly DependencyProperty ResultValueProperty =
            DependencyProperty.Register(
                nameof(ResultValue), typeof(Dictionary<string, object[]>), typeof(TabControlBehavior), new PropertyMetadata(null));
        public Dictionary<string, object[]> ResultValue
        {
            get { return (Dictionary<string, object[]>)GetValue(ResultValueProperty); }
            set { SetValue(ResultValueProperty, value); }
        }

        /// <summary>
        /// Default TabIndexErr. For any value other than TabIndexAll, the enum's number is used
        /// directly as a tab index.
        /// </summary>
        public static readonly DependencyProperty ClearTableItemIndexPropertyProperty =
            DependencyProperty.Register(
                nameof(ClearTableItemIndexProperty), typeof(TabItemT), typeof(TabControlBehavior), new PropertyMetadata(TabItemT.TabIndexErr));
        public TabItemT ClearTableItemIndexProperty
        {
            get { return (TabItemT)GetValue(ClearTableItemIndexPropertyProperty); }
            set { SetValue(ClearTableItemIndexPropertyProperty, value); }
        }

        /// <summary>
        /// Default false, so the first trigger is a change to true.
        /// </summary>
        public static readonly DependencyProperty IsClearPropertyProperty =
            DependencyProperty.Register(
                nameof(IsClearProperty), typeof(bool), typeof(TabControlBehavior), new PropertyMetadata(false, IsClearPropertyPropertyChangedCallback));
        public bool IsClearProperty { get 
            { 
                return (bool)GetValue(IsClearPropertyProperty); 
            }
            set 
            { 
                SetValue(IsClearPropertyProperty, value); 
            }
        }
        private static void IsClearPropertyPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                var fBehavior = (TabControlBehavior)d;
                var fAssociatedObject = fBehavior.AssociatedObject;

                if (fAssociatedObject == null)
                {
                    return;
                }

                if (fBehavior.ResultValue == null)
                {
                    return;
                }
            
                if (fBehavior.ClearTableItemIndexProperty == TabItemT.TabIndexAll)
                {
                    foreach (var item in fAssociatedObject.Items)
                    {
                        // Each tab's content is cast to StackPanel. A tab with other content
                        // throws, the exception is logged, and the tabs after it are not
                        // processed.
                        GetControls(((StackPanel)((TabItem)item).Content).Children, fBehavior.ResultValue);
                    }
                }
                else
                {
                    // For example, an enum value of 2 processes the third tab. An index outside
                    // Items throws and is logged by the catch below.
                    GetControls(((StackPanel)((TabItem)fAssociatedObject.Items[(int)fBehavior.ClearTableItemIndexProperty]).Content).Children, fBehavior.ResultValue);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        private static void GetControls(UIElementCollection uiControls, Dictionary<string, object[]> values)
        {
            try
            {
                // Only direct children are checked; ElementBase controls nested inside other
                // panels are not reached.
                foreach (var fContainer in uiControls)
                {
                    if (fContainer is ElementBase)
                    {
                        ElementBase fBase = (ElementBase)fContainer;
                        // Hidden first, so a control with no matching entry or a successful result
                        // ends up without a marker.
                        fBase.SetErrGridVisibility(Visibility.Collapsed);
                        foreach (var keyValuePair in values)
                        {
                            if (fBase.CgiReq.ToString() == keyValuePair.Key)
                            {
                                // The marker is shown when IsResponseCode rejects the response
                                // code or when pkt_err converts to true.
                                if (!HttpHelper.IsResponseCode(Convert.ToString(keyValuePair.Value[(int)KeyResponseT.cgi_response_code])) ||
                                    Convert.ToBoolean(keyValuePair.Value[(int)KeyResponseT.pkt_err]))
                                {
                                    fBase.SetErrGridVisibility(Visibility.Visible);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }
    }
}
