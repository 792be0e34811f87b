/*
 * Defines a Grid that acts as a root for shared page state. Each dependency property is registered
 * as attached with the Inherits option, so a value set on this grid flows down the element tree.
 * Any descendant can read it through the matching property identifier unless a nearer element sets
 * its own. The properties carry commands, boolean flags, a view type string, a focused
 * ElementsModel, a list of CgiReqT values and the selected SubItem. The constructor binds
 * SelectedMenuItem to the data context, so that value appears once a DataContext exposing
 * MenuViewModel is present.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    public class GridElement : Grid
    {
        /// <summary>
        /// Defaults to false. As an attached property it can also be read or set on descendants
        /// that are not GridElement, through GetValue and SetValue with this identifier.
        /// </summary>
        public static readonly DependencyProperty IsAllModifyProperty =
            DependencyProperty.RegisterAttached("IsAllModify", typeof(bool), typeof(GridElement),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// Reads and writes the value on this grid; a descendant sees the same value through
        /// inheritance unless it or a nearer ancestor sets its own.
        /// </summary>
        public bool IsAllModify
        {
            get { return (bool)GetValue(IsAllModifyProperty); }
            set { SetValue(IsAllModifyProperty, value); }
        }

        /// <summary>
        /// Defaults to null, so a descendant that reads it before anything is set gets no command.
        /// </summary>
        public static readonly DependencyProperty RealTimeCommandProperty =
            DependencyProperty.RegisterAttached("RealTimeCommand", typeof(ICommand), typeof(GridElement),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public ICommand RealTimeCommand
        {
            get { return (ICommand)GetValue(RealTimeCommandProperty); }
            set { SetValue(RealTimeCommandProperty, value); }
        }

        public static readonly DependencyProperty SetButtonCommandProperty =
            DependencyProperty.RegisterAttached("SetButtonCommand", typeof(ICommand), typeof(GridElement),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public ICommand SetButtonCommand
        {
            get { return (ICommand)GetValue(SetButtonCommandProperty); }
            set { SetValue(SetButtonCommandProperty, value); }
        }

        public static readonly DependencyProperty IsSetButtonClickProperty =
            DependencyProperty.RegisterAttached("IsSetButtonClick", typeof(bool), typeof(GridElement),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        public bool IsSetButtonClick
        {
            get { return (bool)GetValue(IsSetButtonClickProperty); }
            set { SetValue(IsSetButtonClickProperty, value); }
        }

        /// <summary>
        /// Defaults to null rather than an empty string, so an unset view type can be told apart
        /// from an empty one.
        /// </summary>
        public static readonly DependencyProperty ViewTypeProperty =
            DependencyProperty.RegisterAttached("ViewType", typeof(string), typeof(GridElement),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public string ViewType
        {
            get { return (string)GetValue(ViewTypeProperty); }
            set { SetValue(ViewTypeProperty, value); }
        }

        /// <summary>
        /// Inheritance hands descendants the same ElementsModel instance, not a copy, so changes to
        /// its members are seen by every element that reads it.
        /// </summary>
        public static readonly DependencyProperty FocusChangedElementsModelProperty =
            DependencyProperty.RegisterAttached("FocusChangedElementsModel", typeof(ElementsModel), typeof(GridElement),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public ElementsModel FocusChangedElementsModel
        {
            get { return (ElementsModel)GetValue(FocusChangedElementsModelProperty); }
            set { SetValue(FocusChangedElementsModelProperty, value); }
        }

        public static readonly DependencyProperty IsRealTimeCmdExecuteProperty =
            DependencyProperty.RegisterAttached("IsRealTimeCmdExecute", typeof(bool), typeof(GridElement),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        public bool IsRealTimeCmdExecute
        {
            get { return (bool)GetValue(IsRealTimeCmdExecuteProperty); }
            set { SetValue(IsRealTimeCmdExecuteProperty, value); }
        }

        /// <summary>
        /// All descendants share one list instance. Adding to it raises no property change; only
        /// assigning a new list does.
        /// </summary>
        public static readonly DependencyProperty RealTimeGetCgiListProperty =
            DependencyProperty.RegisterAttached("RealTimeGetCgiList", typeof(List<CgiReqT>), typeof(GridElement),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public List<CgiReqT> RealTimeGetCgiList
        {
            get { return (List<CgiReqT>)GetValue(RealTimeGetCgiListProperty); }
            set { SetValue(RealTimeGetCgiListProperty, value); }
        }

        public static readonly DependencyProperty IsGotoPageProperty =
            DependencyProperty.RegisterAttached("IsGotoPage", typeof(bool), typeof(GridElement),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        public bool IsGotoPage
        {
            get { return (bool)GetValue(IsGotoPageProperty); }
            set { SetValue(IsGotoPageProperty, value); }
        }

        public static readonly DependencyProperty InputLimitStatusProperty =
            DependencyProperty.RegisterAttached("InputLimitStatus", typeof(bool), typeof(GridElement),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        public bool InputLimitStatus
        {
            get { return (bool)GetValue(InputLimitStatusProperty); }
            set { SetValue(InputLimitStatusProperty, value); }
        }

        public static readonly DependencyProperty SelectedMenuItemProperty =
            DependencyProperty.RegisterAttached("SelectedMenuItem", typeof(SubItem), typeof(GridElement),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public SubItem SelectedMenuItem
        {
            get { return (SubItem)GetValue(SelectedMenuItemProperty); }
            set { SetValue(SelectedMenuItemProperty, value); }
        }

        /// <summary>
        /// OneTime takes the value when the binding resolves against the DataContext and does not
        /// follow later changes of MenuSelectSubItem itself. A path that does not resolve leaves
        /// the default null.
        /// </summary>
        public GridElement()
        {
            // SelectedMenuItemの同期
            SetBinding(SelectedMenuItemProperty, new System.Windows.Data.Binding("MenuViewModel.MenuSelectSubItem")
            {
                Mode = System.Windows.Data.BindingMode.OneTime,
                UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged
            });
        }
    }
}
