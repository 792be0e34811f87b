/*
 * Drives the settings menu tree. When the Items collection is assigned, the code wires each
 * sub-item's ChangePage link to a tree search, binds the collection to the MenuTrees tree, picks a
 * start page and records it as selected in the view model. The start page comes from the function
 * ID passed by an external launch, or else from camera capability checks. Later clicks on a
 * sub-item's TextBlock or Grid are caught in the preview handler and sent to the view model's
 * ChangePageProcess. SelectedItemChanged updates view-model state for whichever sub-item the tree
 * selects. The DataContext is expected to be an EnlargeThumbnailViewModel.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control.MenuEx
{
    /// <summary>
    /// UserControlMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class UserControlMenu : UserControl
    {
        public ObservableCollection<TreesModel> Items
        {
            get => (ObservableCollection<TreesModel>)GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }

        /// <summary>
        /// Assigning a new collection reruns the whole start-up selection through
        /// ItemsPropertyChanged. Adding or removing entries inside the same ObservableCollection
        /// does not trigger it.
        /// </summary>
        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register(
            nameof(Items),
            typeof(ObservableCollection<TreesModel>),
            typeof(UserControlMenu),
            new PropertyMetadata(null, ItemsPropertyChanged)
            );

        public SubItem SelectSubItem
        {
            get => (SubItem)GetValue(SelectSubItemProperty);
            set => SetValue(SelectSubItemProperty, value);
        }

        /// <summary>
        /// There is no change callback, so setting SelectSubItem only stores the value and does not
        /// move the tree's selection.
        /// </summary>
        public static readonly DependencyProperty SelectSubItemProperty = DependencyProperty.Register(
            nameof(SelectSubItem),
            typeof(SubItem),
            typeof(UserControlMenu),
            new PropertyMetadata(null)
            );

        public UserControlMenu()
        {
            InitializeComponent();
        }

        static void ItemsPropertyChanged(DependencyObject dp, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                UserControlMenu control = (UserControlMenu)dp;
                // If DataContext is some other type, the cast throws into the outer catch. If
                // DataContext is null, vm is null and its first use below throws there as well.
                EnlargeThumbnailViewModel vm = (EnlargeThumbnailViewModel)control.DataContext;

                // Subscribes ChangePageByLink on every sub-item so that a sub-item can ask the
                // tree to select it.
                control.SetChangePageParam();
                control.MenuTrees.ItemsSource = control.Items;
                Tuple<TreesModel, MenuTreeModel, SubItem> item;
                // An external launch supplies a function ID and a parameter string. The first
                // sub-item matching that ID is used, and the first sub-item of the tree is used
                // when none matches.
                if (CameraParamDatas.IsExtAppStart(out FunctionIDT? fucntionId, out string paramvalue))
                {
                    item = control.GetSubItemByFuncId(fucntionId.Value);
                    if (fucntionId.HasValue && fucntionId == FunctionIDT.AiOnsiteLearn_XAE500)
                    {
                        // For this function the parameter is a guide step: "3" gives GotoGuide(3),
                        // while an empty or unparsable value leaves stepValue at 0 and calls
                        // GotoGuide(0).
                        int.TryParse(paramvalue, out int stepValue);
                        vm.Ai_OnsiteLearn_GuidanceViewModel.GotoGuide(stepValue);
                    }
                }
                else
                {
                    Type type;
                    // Without an external launch, the start page falls back in order.
                    // SettingPage_Basic is chosen when IsStandardSupport holds and either
                    // IsAI360DegreeCamera is false or IsAI360DegreeCameraVerMoreThan2Point2 is
                    // true. Next comes SettingPage_MQTT if that CGI request is supported at
                    // start-up, and otherwise the action schedule page.
                    if (CameraParamDatas.IsStandardSupport() &&
                        (!CameraParamDatas.IsAI360DegreeCamera() || CameraParamDatas.IsAI360DegreeCameraVerMoreThan2Point2()))
                    {
                        type = typeof(Lorvolin.Bus.AdminConsole.ValraTra.View.SettingPage_Basic);
                    }
                    else if (CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.MQTT_Startup))
                    {
                        type = typeof(Lorvolin.Bus.AdminConsole.ValraTra.View.SettingPage_MQTT);
                    }
                    else
                    {
                        type = typeof(Expansion.ExpandView.SettingPage_Action_Schedule);
                    }
                    item = control.GetSubItemByType(type);
                }

                TreesModel tree = item.Item1;
                MenuTreeModel menutree = item.Item2;
                SubItem subItem = item.Item3;

                // Both lookups return a tuple rather than null, so this check fails only when the
                // model itself holds null entries. IsSelected is then set at each of the three
                // levels of the path.
                if (tree != null && menutree != null && subItem != null)
                {
                    tree.IsSelected = true;
                    menutree.IsSelected = true;
                    subItem.IsSelected = true;


                    if (!subItem.PageUrlType.Equals(typeof(Lorvolin.Bus.AdminConsole.ValraTra.View.SettingPage_Basic)))
                    {
                        // Runs at Background priority so it executes after pending layout work,
                        // once the tree's ScrollViewer exists. Any start page other than
                        // SettingPage_Basic scrolls the menu to its end, and the basic page leaves
                        // the scroll position alone.
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            ScrollViewer sv = VisualHelper.FindFirstVisualChild<ScrollViewer>(control.MenuTrees);
                            sv?.ScrollToEnd();
                        }), System.Windows.Threading.DispatcherPriority.Background);
                    }

                    // Records the same title and sub-item that the selection-changed handler
                    // writes for later selections.
                    vm.MenuViewModel.MenuSelectTitle = subItem.Name.ToString();
                    vm.MenuViewModel.MenuSelectSubItem = subItem;

                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        /// <summary>
        /// 一時保留、中継場合、アプリ画面時、type利用できない
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        [Obsolete("一時保留、中継場合、アプリ画面時、type利用できない")]
        Tuple<TreesModel, MenuTreeModel, SubItem> GetSubItemByType(Type type)
        {
            try
            {
                // Depth-first walk over the three levels. The first sub-item whose PageUrlType
                // equals the type wins, so with duplicates the earliest in tree order is returned.
                foreach (TreesModel tree in Items)
                {
                    foreach (MenuTreeModel menutree in tree.Children)
                    {
                        foreach (SubItem subItem in menutree.Children)
                        {
                            if (subItem.PageUrlType == type)
                            {
                                return new Tuple<TreesModel, MenuTreeModel, SubItem>(tree, menutree, subItem);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            // Reached when nothing matches or the walk threw. This indexing sits outside the try,
            // so an empty Items, tree or menu throws to the caller, whose catch logs it.
            return new Tuple<TreesModel, MenuTreeModel, SubItem>(Items[0], Items[0].Children[0], Items[0].Children[0].Children[0]);
        }

        Tuple<TreesModel, MenuTreeModel, SubItem> GetSubItemByFuncId(FunctionIDT funcId)
        {
            try
            {
                foreach (TreesModel tree in Items)
                {
                    foreach (MenuTreeModel menutree in tree.Children)
                    {
                        foreach (SubItem subItem in menutree.Children)
                        {
                            // Same walk as GetSubItemByType but keyed on FunctionID. Sub-items
                            // whose page is the action schedule are skipped even when their ID
                            // matches, so a shared ID resolves to another page.
                            if (subItem.FunctionID == funcId &&
                                (subItem.PageUrlType != typeof(Expansion.ExpandView.SettingPage_Action_Schedule)))
                            {
                                return new Tuple<TreesModel, MenuTreeModel, SubItem>(tree, menutree, subItem);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return new Tuple<TreesModel, MenuTreeModel, SubItem>(Items[0], Items[0].Children[0], Items[0].Children[0].Children[0]);
        }
        void SetChangePageParam()
        {

            try
            {

                foreach (TreesModel tree in Items)
                {
                    foreach (MenuTreeModel menutree in tree.Children)
                    {

                        foreach (SubItem subItem in menutree.Children)
                        {
                            // Adds a handler on each call without removing earlier ones, so
                            // assigning the same items again subscribes ChangePageByLink again.
                            subItem.ChangePage += ChangePageByLink;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Recursive depth-first search for the TreeViewItem whose DataContext is the given model
        /// object. It is called from ChangePageByLink with MenuTrees as the root.
        /// </summary>
        TreeViewItem FindTreeViewItem(ItemsControl container, Object item)
        {

            if (container == null || item == null)
            {
                return null;
            }
            // == on object compares references, so only the exact model instance matches.
            if (container.DataContext == item)
            {
                return container as TreeViewItem;
            }

            try
            {
                int count = container.Items.Count;
                for (int i = 0; i < count; i++)
                {
                    // ContainerFromIndex returns null for items whose containers have not been
                    // generated, such as children of a collapsed node. Those branches are skipped,
                    // so the search can return null for an item that exists in the model.
                    TreeViewItem childItem = (TreeViewItem)container.ItemContainerGenerator.ContainerFromIndex(i);
                    if (childItem != null)
                    {
                        TreeViewItem treeViewItem = FindTreeViewItem(childItem, item);
                        if (treeViewItem != null)
                        {
                            return treeViewItem;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }


            return null;
        }

        /// <summary>
        /// Invoked through a sub-item's ChangePage. Selecting the found container makes the tree
        /// raise SelectedItemChanged, and nothing happens when no container was found.
        /// </summary>
        void ChangePageByLink(SubItem subItem)
        {
            try
            {
                TreeViewItem item = FindTreeViewItem(MenuTrees, subItem);
                if (item != null)
                {
                    item.IsSelected = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Only sub-item selections are processed. Selecting a tree or menu node changes nothing
        /// here.
        /// </summary>
        private void MenuTrees_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            object newValue = e.NewValue;
            SubItem subItem = null;

            try
            {
                if (newValue is SubItem)
                {
                    subItem = (SubItem)newValue;
                    // A disabled sub-item returns before any view-model change, so the title and
                    // MenuSelectSubItem keep their previous values.
                    if (!subItem.IsEnable)
                    {
                        return;
                    }
                    // Attaches the link handler only when nothing is subscribed yet, which covers
                    // sub-items added after SetChangePageParam ran.
                    if (subItem.ChangePage == null)
                    {
                        subItem.ChangePage += ChangePageByLink;
                    }

                    EnlargeThumbnailViewModel vm = (EnlargeThumbnailViewModel)this.DataContext;
                    if (vm != null)
                    {
                        // Closes any drawing and recomputes the enable states before the new
                        // sub-item is recorded and the window-size, grid and menu-size flags are
                        // set.
                        DrawGraphicsHelper.CloseDrawGraphics(vm);
                        vm.MenuViewModel.ChangeViqsEnable();
                        vm.MenuViewModel.ChangeDetectionEnable();
                        vm.MenuViewModel.ChangeAudioCorrectionEnable();
                        vm.MenuViewModel.ChangeLensDistortionEnable();
                        vm.SettingButtonEnable = true;

                        vm.MenuViewModel.MenuSelectTitle = subItem.Name.ToString();
                        vm.MenuViewModel.MenuSelectSubItem = subItem;
                        vm.IsWindowSizeChanged = true;
                        vm.IsGridInitialized = true;
                        vm.IsMenuResetSizeChanged = true;
                    }
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        private void MenuTrees_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Read before the try so that the finally block can use it.
            EnlargeThumbnailViewModel vm = (EnlargeThumbnailViewModel)this.DataContext;
            try
            {
                // A click on a bare Border returns before the menu is disabled. The finally block
                // still runs and sets IsMenuEnabled to true.
                if (e.OriginalSource is Border)
                {
                    // 芯がない場合、なにしない
                    return;
                }

                // The menu stays disabled while this click is handled. It is re-enabled in the
                // finally block on every path, including early returns and exceptions.
                vm.MenuViewModel.IsMenuEnabled = false;

                if (e.OriginalSource is TextBlock || e.OriginalSource is Grid)
                {
                    object data = null;

                    if (e.OriginalSource is TextBlock txtBlock)
                    {
                        data = txtBlock.DataContext;
                    }
                    else if (e.OriginalSource is Grid grid)
                    {
                        data = grid.DataContext;
                    }

                    SubItem subItem = data as SubItem;
                    if (subItem != null)
                    {
                        // The click is marked handled as soon as it lands on a sub-item, even when
                        // a check below returns. Later mouse-down handlers for the same press
                        // therefore do not run, and a page change happens only through
                        // ChangePageProcess.
                        e.Handled = true;

                        //すでに選択状態、リターン
                        if (vm.MenuViewModel.MenuSelectSubItem.Equals(subItem))
                        {
                            return;
                        }

                        //動作中、処理しない
                        if (ThreadHelper.IsSetting)
                        {
                            return;
                        }

                        // Clicks are also dropped while ThreadHelper.IsSetting is set, before the
                        // current page's view model reports IsLoadedFlag, or on a disabled
                        // sub-item.
                        if (!vm.GetCurrentViewModel().IsLoadedFlag())
                        {
                            return;
                        }

                        if (!subItem.IsEnable)
                        {
                            return;
                        }

                        vm.ChangePageProcess((SubItem)data, false);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            finally
            {
                vm.MenuViewModel.IsMenuEnabled = true;
            }
        }
    }
}
