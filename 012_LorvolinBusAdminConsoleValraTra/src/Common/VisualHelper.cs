/*
 * Helpers for searching a WPF element tree and for pushing a submit flag through nested
 * containers. The four Find methods walk the visual tree with VisualTreeHelper, one parent or
 * child at a time, and turn a caught exception into a logged null result. GetPanel and GetControls
 * instead follow content properties, meaning ContentControl.Content, Viewbox.Child and each
 * TabItem's content, so they reach the Panels and ElementBase controls of every tab.
 * SetSubmitControls uses the same kind of content walk to set IsSubmit on ElementBase controls,
 * narrowing the flag by each container's visibility. IsParentSubmit climbs logical parents to
 * decide whether an element's ancestors let it be submitted.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using MaterialDesignThemes.Wpf;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    public static class VisualHelper
    {
        /// <summary>
        /// 递归向根路径查找所有组件
        /// </summary>
        /// <typeparam name="T">组件类型</typeparam>
        /// <param name="target">当前查询节点</param>
        /// <returns>T目标元素对象集</returns>
        public static List<T> FindAllVisualParent<T>(DependencyObject target) where T : DependencyObject
        {
            try
            {
                List<T> resultList = new List<T>();

                DependencyObject targetParent = VisualTreeHelper.GetParent(target);
                // Ancestors come out nearest first: for a TextBox in a Grid inside a StackPanel,
                // FindAllVisualParent<Panel> returns the Grid and then the StackPanel. Both
                // branches keep climbing and differ only in whether the parent itself is added.
                if (targetParent != null && targetParent is T)
                {
                    resultList.Add((T)targetParent);
                    List<T> targetParentList = FindAllVisualParent<T>(targetParent);
                    // A null list means a deeper call caught and logged an exception; matches
                    // found so far are kept and the farther ancestors are lost.
                    if (targetParentList != null)
                    {
                        resultList.AddRange(targetParentList);
                    }
                }
                else if (targetParent != null)
                {
                    List<T> targetParentList = FindAllVisualParent<T>(targetParent);
                    if (targetParentList != null)
                    {
                        resultList.AddRange(targetParentList);
                    }
                }
                return resultList;
            }
            catch (Exception e)
            {
                // An exception here discards every match gathered in this call and returns null,
                // so callers must check for null as well as for an empty list.
                LogHelper.WriteLog(e, "FindAllVisualParent is error!");
                return null;
            }
        }

        /// <summary>
        /// 递归向根路径查找第一个组件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="target"></param>
        /// <returns></returns>
        public static T FindFirstVisualParent<T>(DependencyObject target) where T : DependencyObject
        {
            // Stays null when target is null, when no ancestor is a T, or when an exception is
            // caught.
            T item = null;
            try
            {
                if (target != null)
                {
                    DependencyObject targetParent = VisualTreeHelper.GetParent(target);
                    // Any instance of T, including a subclass, stops the recursion. The is T
                    // test below then accepts this parent or whatever the deeper call
                    // returned.
                    if (targetParent != null && !(targetParent is T))
                    {
                        targetParent = FindFirstVisualParent<T>(targetParent);
                    }
                    if (targetParent is T)
                    {
                        item = targetParent as T;
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            return item;
        }

        /// <summary>
        /// 递归向子节点查找所有组件
        /// </summary>
        /// <typeparam name="T">组件类型</typeparam>
        /// <param name="target">当前查询节点</param>
        /// <returns>T目标元素对象集</returns>
        public static List<T> FindAllVisualChild<T>(DependencyObject target) where T : DependencyObject
        {
            try
            {
                // Collects every T below target depth-first, children in index order, each match
                // placed before its own descendants; a T nested inside another T is returned too.
                List<T> resultList = new List<T>();
                int count = VisualTreeHelper.GetChildrenCount(target);
                for (int i = 0; i < count; i++)
                {
                    DependencyObject targetChild = VisualTreeHelper.GetChild(target, i);
                    if (targetChild != null && targetChild is T)
                    {
                        resultList.Add((T)targetChild);
                        List<T> targetParentList = FindAllVisualChild<T>(targetChild);
                        if (targetParentList != null)
                        {
                            resultList.AddRange(targetParentList);
                        }
                    }
                    else
                    {
                        // Children that are not T are still searched, so a T beneath any number of
                        // other elements is found.
                        List<T> targetParentList = FindAllVisualChild<T>(targetChild);
                        if (targetParentList != null)
                        {
                            resultList.AddRange(targetParentList);
                        }
                    }
                }
                return resultList;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "FindAllVisualParent is error!");
                return null;
            }
        }

        /// <summary>
        /// 递归向子节点查找第一个组件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="target"></param>
        /// <returns></returns>
        public static T FindFirstVisualChild<T>(this DependencyObject target) where T : DependencyObject
        {
            // Search is depth-first: the whole subtree of child 0 is searched before child 1, so a
            // T deep under the first child wins over a second child that is itself a T.
            T item = null;
            try
            {
                if (target != null)
                {
                    int childrenCount = VisualTreeHelper.GetChildrenCount(target);
                    for (int i = 0; i < childrenCount; i++)
                    {
                        DependencyObject targetChild = VisualTreeHelper.GetChild(target, i);
                        if (targetChild is T)
                        {
                            item = targetChild as T;
                        }
                        else
                        {
                            item = FindFirstVisualChild<T>(targetChild);
                        }
                        // item holds the direct child or the deeper result, and the first non-null
                        // value ends the loop; with no match anywhere, null is returned.
                        if (item != null)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            return item;
        }

        /// <summary>
        /// Follows content properties down to the outermost Panels and stops there, without opening
        /// a Panel's children. The list is never null; it is empty when uiElement is null or leads
        /// to no Panel. Every item of a TabControl is cast to TabItem, so items of any other type
        /// throw.
        /// </summary>
        public static List<Panel> GetPanel(UIElement uiElement)
        {
            List<Panel> panelList = new List<Panel>();
            if (uiElement != null)
            {
                if (uiElement is ContentControl)
                {
                    if (((ContentControl)uiElement).Content is UIElement)
                    {
                        List<Panel> list = GetPanel(((ContentControl)uiElement).Content as UIElement);
                        if (list != null && list.Count > 0)
                        {
                            panelList.AddRange(list);
                        }
                    }
                }
                else if (uiElement is Panel)
                {
                    panelList.Add((Panel)uiElement);
                }
                else if (uiElement is Viewbox)
                {
                    List<Panel> list = GetPanel(((Viewbox)uiElement).Child);
                    if (list != null && list.Count > 0)
                    {
                        panelList.AddRange(list);
                    }
                }
                else if (uiElement is TabControl)
                {
                    foreach (TabItem item in (uiElement as TabControl).Items)
                    {
                        if (item.Content is UIElement)
                        {
                            List<Panel> list = GetPanel(item.Content as UIElement);
                            if (list != null && list.Count > 0)
                            {
                                panelList.AddRange(list);
                            }
                        }
                    }
                }
            }
            return panelList;
        }

        /// <summary>
        /// 受入用コントロール取得、処理
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="uiControls"></param>
        public static List<T> GetControls<T>(this UIElementCollection uiControls) where T : ElementBase
        {
            List<T> retList = new List<T>();
            foreach (UIElement uiControl in uiControls)
            {
                // An ElementBase stops the descent whether or not it is a T: it is added only if
                // it is a T, and controls inside it are never searched.
                if (uiControl is ElementBase)
                {
                    if (uiControl is T)
                    {
                        retList.Add(uiControl as T);
                    }
                }
                else if (uiControl is ContentControl)
                {
                    // GetPanel reduces the content, through nested content controls or a Viewbox,
                    // to Panels, and each Panel's Children are searched in turn.
                    if (GetPanel(uiControl as ContentControl) != null)
                    {
                        List<Panel> panels = GetPanel(uiControl as ContentControl);
                        if (panels != null && panels.Count > 0)
                        {
                            foreach (Panel panel in panels)
                            {
                                retList.AddRange(GetControls<T>(panel.Children));
                            }
                        }
                    }
                }
                else if (uiControl is Panel)
                {
                    retList.AddRange(GetControls<T>((uiControl as Panel).Children));
                }
                else if (uiControl is TabControl)
                {
                    foreach (TabItem item in ((uiControl as TabControl)).Items)
                    {
                        if (item.Content is UIElement)
                        {
                            List<Panel> panels = GetPanel(item.Content as UIElement);
                            if (panels != null && panels.Count > 0)
                            {
                                foreach (Panel panel in panels)
                                {
                                    retList.AddRange(GetControls<T>(panel.Children));
                                }
                            }
                        }
                    }
                }
            }
            return retList;
        }

        /// <summary>
        /// 受入用コントロール取得、処理
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="uIElement"></param>
        /// <param name="isSubmit"></param>
        public static void SetSubmitControls<T>(this UIElement uIElement, Boolean isSubmit) where T : ElementBase
        {
            // Collects a container's direct content and recurses into each item with isSubmit
            // combined with that item's own visibility, so once false the flag stays false below.
            // Example: with isSubmit true, an ElementBase inside a hidden Grid receives false and
            // gets IsSubmit false.
            List<UIElement> uiElementList = new List<UIElement>();
            if (uIElement is ElementBase)
            {
                ElementBase uiControl = uIElement as ElementBase;
                // Only ElementBase controls with IsAllModify set are changed; others keep their
                // IsSubmit, and in neither case are controls inside an ElementBase visited.
                if (uiControl.IsAllModify)
                {


                    // The control's own visibility and IsDateTimeSubmit are applied too, so a
                    // visible control under a submitting container can still end up false.
                    uiControl.IsSubmit = uiControl.IsVisiblility() && isSubmit && uiControl.IsDateTimeSubmit();
                }
            }
            else if (uIElement is TabControl)
            {
                foreach (TabItem item in (uIElement as TabControl).Items)
                {
                    // Each tab's Content is cast to UIElement, so it must be a UIElement or null;
                    // null entries are skipped in the loop below.
                    uiElementList.Add((UIElement)item.Content);
                }
            }
            else if (uIElement is Viewbox)
            {
                Viewbox item = uIElement as Viewbox;
                uiElementList.Add(item.Child);
            }
            else if (uIElement is Panel)
            {
                foreach (UIElement item in (uIElement as Panel).Children)
                {
                    uiElementList.Add(item);
                }
            }
            else if (uIElement is ContentControl)
            {
                // Buttons are left out, so nothing in a Button's content is updated.
                if (uIElement is Button) { }
                else
                {
                    ContentControl item = uIElement as ContentControl;
                    if (item.Content as UIElement != null)
                    {
                        uiElementList.Add(item.Content as UIElement);
                    }
                }
            }

            foreach (UIElement item in uiElementList)
            {
                if (item != null)
                {
                    // Each collected item is used as a FrameworkElement when its visibility is
                    // read.
                    SetSubmitControls<T>(item, (item as FrameworkElement).IsVisiblility() && isSubmit);
                }
            }
        }

        /// <summary>
        /// 向根节点查找指定属性控件是否影藏
        /// </summary>
        /// <param name="frameworkElement"></param>
        /// <param name="isCheckedEnable"></param>
        /// <returns></returns>
        public static Boolean IsParentSubmit(FrameworkElement frameworkElement, Boolean isCheckedEnable)
        {
            // A null element, and ElementBase pages matched by IsAI_VMDPage, IsAI_VMD360DegreePage
            // or IsActionScheduleTab, count as submittable without looking at any ancestor.
            if (frameworkElement == null
                || frameworkElement is ElementBase && ((ElementBase)frameworkElement).IsAI_VMDPage()
                || frameworkElement is ElementBase && ((ElementBase)frameworkElement).IsAI_VMD360DegreePage()
                || frameworkElement is ElementBase && ((ElementBase)frameworkElement).IsActionScheduleTab())
            {
                return true;
            }
            // Taken from the starting element before the loop replaces frameworkElement with its
            // ancestors.
            Boolean isAiVmdChild = frameworkElement is ElementBase
                && ((ElementBase)frameworkElement).IsAI_VMDPageDepth();
            // The starting element itself is not checked; the climb follows logical parents, each
            // cast to FrameworkElement, and ends at the root or below the first Page, which is not
            // checked.
            while (frameworkElement.Parent != null
                && !(frameworkElement.Parent is Page))
            {
                frameworkElement = (FrameworkElement)frameworkElement.Parent;
                // With isCheckedEnable every ancestor must be visible and enabled. Without it only
                // visibility counts, and a MultiTabItem ancestor ends the climb with true before
                // its own visibility is tested.
                if (isCheckedEnable)
                {
                    if (!frameworkElement.IsVisiblility() || !frameworkElement.IsEnabled) return false;
                }
                else
                {
                    if (frameworkElement is MultiTabItem)
                    {
                        return true;
                    }
                    if (!frameworkElement.IsVisiblility()) return false;
                }
                // For an element matched by IsAI_VMDPageDepth, the first Card ancestor that passed
                // the checks above ends the climb with true, and no farther ancestor is examined.
                if (isAiVmdChild && frameworkElement is Card)
                {
                    return true;
                }
            }
            return true;
        }
    }
}
