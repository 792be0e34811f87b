/*
 * Shows a link that switches the console to another menu: a click executes MenuChangedCommand with
 * ChangeToMenuName as its parameter. Whether the link shows depends on that name. A non-empty name
 * makes the element visible, and each time visibility changes while Visible, the name is resolved
 * to a type and checked against the EnlargeThumbnailViewModel. The link is collapsed when no
 * matching sub item exists. The link text, the title and the tooltip text are pushed into their
 * parts by property callbacks and by Display.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// LinkButtonElement.xaml 的交互逻辑
    /// </summary>
    public partial class LinkButtonElement : ElementBase
    {
        #region LinkButtonContentByLanguageId

        public static readonly DependencyProperty LinkButtonContentByLanguageIdProperty =
            DependencyProperty.Register("LinkButtonContentByLanguageId", typeof(string), typeof(LinkButtonElement),
                new PropertyMetadata(string.Empty, SetContentByLanguageId));

        public string LinkButtonContentByLanguageId
        {
            get { return (string)GetValue(LinkButtonContentByLanguageIdProperty); }
            set { SetValue(LinkButtonContentByLanguageIdProperty, value); }
        }
        /// <summary>
        /// Passes only isContent, so Display skips the title and sets the link content to the new
        /// value. When CgiReq is set, TipText is refreshed first.
        /// </summary>
        private static void SetContentByLanguageId(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (LinkButtonElement)d;

            control.Display(false, false, true);
        }

        #endregion

        #region MenuChangedCommand

        public static readonly DependencyProperty MenuChangedCommandProperty =
            DependencyProperty.Register("MenuChangedCommand", typeof(ICommand), typeof(LinkButtonElement),
                new PropertyMetadata(null));

        public ICommand MenuChangedCommand
        {
            get { return (ICommand)GetValue(MenuChangedCommandProperty); }
            set { SetValue(MenuChangedCommandProperty, value); }
        }

        #endregion

        #region ChangeToMenuName
        public static readonly DependencyProperty ChangeToMenuNameProperty =
            DependencyProperty.Register("ChangeToMenuName", typeof(string), typeof(LinkButtonElement),
                new PropertyMetadata(string.Empty, ChangeToMenuNameCallBack));

        public string ChangeToMenuName
        {
            get { return (string)GetValue(ChangeToMenuNameProperty); }
            set { SetValue(ChangeToMenuNameProperty, value); }
        }

        /// <summary>
        /// Only ever shows the element; an empty name leaves the visibility as it was. Showing it
        /// can raise IsVisibleChanged, whose handler may collapse it again.
        /// </summary>
        private static void ChangeToMenuNameCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (LinkButtonElement)d;
            if (MyExtensions.IsNotNullOrEmpty(control.ChangeToMenuName))
            {
                control.Visibility = Visibility.Visible;
            }
        }
        #endregion

        #region HintVisibility

        public static readonly DependencyProperty HintVisibilityProperty =
            DependencyProperty.Register("HintVisibility", typeof(Visibility), typeof(LinkButtonElement),
                new PropertyMetadata(Visibility.Visible, SetHintVisibility));

        public Visibility HintVisibility
        {
            get { return (Visibility)GetValue(HintVisibilityProperty); }
            set { SetValue(HintVisibilityProperty, value); }
        }

        /// <summary>
        /// Callbacks run only on change, so while HintVisibility stays at its default of Visible
        /// the title keeps whatever visibility the markup gave it.
        /// </summary>
        private static void SetHintVisibility(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (LinkButtonElement)d;
            control.txtTitle.Visibility = control.HintVisibility;
        }
        #endregion
        #region Event Handler
        /// <summary>
        /// With no command the click does nothing; exceptions from the command are logged, not
        /// rethrown.
        /// </summary>
        private void linkButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (MenuChangedCommand != null)
                {
                    MenuChangedCommand.Execute(ChangeToMenuName);
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        #endregion

        public static readonly DependencyProperty TipTextProperty =
            DependencyProperty.Register("TipText", typeof(string), typeof(LinkButtonElement),
                new PropertyMetadata(string.Empty, SetTipText));

        public string TipText
        {
            get { return (string)GetValue(TipTextProperty); }
            set { SetValue(TipTextProperty, value); }
        }

        private static void SetTipText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (LinkButtonElement)d;
            control.txtToolTip.Text = control.TipText;
        }

        public LinkButtonElement()
        {
            InitializeComponent();

            //错误信息先用thumbnail控件中已预先定义的三个系统控件
            TipMsg = tipMsg;
            // The tip area starts collapsed. The visibility handler is attached here so the target
            // check runs on every later show.
            TipVisibility = Visibility.Collapsed;
            IsVisibleChanged += LinkButtonElement_IsVisibleChanged;
        }

        /// <summary>
        /// Checks the local Visibility, not IsVisible. Cases: an empty name collapses the link; a
        /// name that resolves to a type with no sub item in the view model collapses it; a name
        /// that resolves to no type at all leaves it visible.
        /// </summary>
        private void LinkButtonElement_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.Visibility == Visibility.Visible)
            {
                if (ChangeToMenuName.IsNotNullOrEmpty())
                {
                    Type tItem = CommonResource.GetTypeByName(this.ChangeToMenuName);
                    if (tItem != null)
                    {
                        EnlargeThumbnailViewModel enlargeThumbnailViewModel = GetEnlargeThumbnailViewModel();
                        if (enlargeThumbnailViewModel.GetSubItemByType(tItem, enlargeThumbnailViewModel) == null)
                        {
                            this.Visibility = Visibility.Collapsed;
                        }
                    }
                }
                else
                {
                    this.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// The CgiReq step runs regardless of the flags; afterwards isHint wins over isContent, so
        /// Display(true, false, true) updates only the title. Exceptions are logged.
        /// </summary>
        public override void Display(bool isHint, bool isItemSource, bool isContent)
        {
            try
            {
                if (CgiReq != CgiReqT.NONE)
                {
                    TipText = GetHintLanguageStr(CgiParamModel);
                }

                //language
                if (isHint)
                {
                    txtTitle.Text = GetLanguageStr(HintLanguageId);
                }
                else if (isContent)
                {
                    linkButton.Content = LinkButtonContentByLanguageId;
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        #region Event Handler
        /// <summary>
        /// Matches the tooltip font to the element's own font once loaded.
        /// </summary>
        private void ElementBase_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtToolTip.FontFamily = this.FontFamily;
        }
        #endregion
    }
}
