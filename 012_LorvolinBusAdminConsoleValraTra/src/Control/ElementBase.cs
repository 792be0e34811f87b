using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// Base of the setting elements (combo box, text box, check box, ...): each is keyed by a
    /// CgiReqT, shows the camera's value of it, and gives the value to send back. The page's
    /// GridElement hands its flags down (IsAllModify, RealTimeCommand, ...); when IsAllModify
    /// turns true the element shows the camera values again (Display).
    /// </summary>
    public abstract class ElementBase : UserControl
    {
        #region DependencyProperty

        public static readonly DependencyProperty CgiReqProperty =
            DependencyProperty.Register(nameof(CgiReq), typeof(CgiReqT), typeof(ElementBase), new PropertyMetadata(CgiReqT.NONE));

        /// <summary>
        /// CGI item of the element
        /// </summary>
        public CgiReqT CgiReq
        {
            get => (CgiReqT)GetValue(CgiReqProperty);
            set => SetValue(CgiReqProperty, value);
        }

        public static readonly DependencyProperty HintLanguageIdProperty =
            DependencyProperty.Register(nameof(HintLanguageId), typeof(int), typeof(ElementBase), new PropertyMetadata(-1));

        /// <summary>
        /// word id of the element's caption
        /// </summary>
        public int HintLanguageId
        {
            get => (int)GetValue(HintLanguageIdProperty);
            set => SetValue(HintLanguageIdProperty, value);
        }

        public static readonly DependencyProperty PositionProperty =
            DependencyProperty.Register(nameof(Position), typeof(PositionT), typeof(ElementBase), new PropertyMetadata(PositionT.Position_0));

        /// <summary>
        /// camera channel position of the value (multi-sensor cameras)
        /// </summary>
        public PositionT Position
        {
            get => (PositionT)GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }

        public static readonly DependencyProperty ViewTabIdProperty =
            DependencyProperty.Register(nameof(ViewTabId), typeof(int?), typeof(ElementBase), new PropertyMetadata(null));

        /// <summary>
        /// tab of the page the element sits on
        /// </summary>
        public int? ViewTabId
        {
            get => (int?)GetValue(ViewTabIdProperty);
            set => SetValue(ViewTabIdProperty, value);
        }

        public static readonly DependencyProperty IsAllModifyProperty =
            GridElement.IsAllModifyProperty.AddOwner(typeof(ElementBase),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits, OnIsAllModifyChanged));

        /// <summary>
        /// set by the page: the camera values are to be shown again
        /// </summary>
        public bool IsAllModify
        {
            get => (bool)GetValue(IsAllModifyProperty);
            set => SetValue(IsAllModifyProperty, value);
        }

        public static readonly DependencyProperty RealTimeCommandProperty =
            GridElement.RealTimeCommandProperty.AddOwner(typeof(ElementBase),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// sends a change at once (pages that have no set button)
        /// </summary>
        public ICommand RealTimeCommand
        {
            get => (ICommand)GetValue(RealTimeCommandProperty);
            set => SetValue(RealTimeCommandProperty, value);
        }

        public static readonly DependencyProperty IsRealTimeCmdExecuteProperty =
            GridElement.IsRealTimeCmdExecuteProperty.AddOwner(typeof(ElementBase),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        public bool IsRealTimeCmdExecute
        {
            get => (bool)GetValue(IsRealTimeCmdExecuteProperty);
            set => SetValue(IsRealTimeCmdExecuteProperty, value);
        }

        public static readonly DependencyProperty RealTimeGetCgiListProperty =
            GridElement.RealTimeGetCgiListProperty.AddOwner(typeof(ElementBase),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// CGI items read again after a real-time change
        /// </summary>
        public List<CgiReqT> RealTimeGetCgiList
        {
            get => (List<CgiReqT>)GetValue(RealTimeGetCgiListProperty);
            set => SetValue(RealTimeGetCgiListProperty, value);
        }

        public static readonly DependencyProperty ViewTypeProperty =
            GridElement.ViewTypeProperty.AddOwner(typeof(ElementBase),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// name of the page type
        /// </summary>
        public string ViewType
        {
            get => (string)GetValue(ViewTypeProperty);
            set => SetValue(ViewTypeProperty, value);
        }

        public static readonly DependencyProperty IsGotoPageProperty =
            GridElement.IsGotoPageProperty.AddOwner(typeof(ElementBase),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// the page is being opened (values are shown, not compared)
        /// </summary>
        public bool IsGotoPage
        {
            get => (bool)GetValue(IsGotoPageProperty);
            set => SetValue(IsGotoPageProperty, value);
        }

        public static readonly DependencyProperty SelectedMenuItemProperty =
            GridElement.SelectedMenuItemProperty.AddOwner(typeof(ElementBase),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public SubItem SelectedMenuItem
        {
            get => (SubItem)GetValue(SelectedMenuItemProperty);
            set => SetValue(SelectedMenuItemProperty, value);
        }

        private static void OnIsAllModifyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ElementBase element && (bool)e.NewValue)
            {
                try
                {
                    element.Display(true, true, true);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex);
                }
            }
        }

        #endregion

        #region Property

        /// <summary>
        /// the camera's value shown by the element
        /// </summary>
        public object ValueByCamera { get; set; }

        /// <summary>
        /// error message row, its text, and the tip label of the element
        /// </summary>
        public Grid ErrGrid { get; set; }

        public TextBlock ErrText { get; set; }

        public Label TipMsg { get; set; }

        public Visibility TipVisibility
        {
            get => TipMsg?.Visibility ?? Visibility.Collapsed;
            set
            {
                if (TipMsg != null)
                {
                    TipMsg.Visibility = value;
                }
            }
        }

        /// <summary>
        /// the value is to be sent with the set button
        /// </summary>
        public bool? IsSubmit { get; set; } = true;

        /// <summary>
        /// the element can be submitted at all (like IsSubmit, on unless a page turns it off)
        /// </summary>
        public bool IsEnableSubmit { get; set; } = true;

        /// <summary>
        /// input check result of the element
        /// </summary>
        public KeyValuePair<CgiReqT, InputLimitT>? InputLimitStatus { get; set; }

        /// <summary>
        /// CGI model (words, limits, keys) of CgiReq
        /// </summary>
        public CgiParamModel CgiParamModel => CgiReq.GetCgiParamModel();

        #endregion

        #region Method

        /// <summary>
        /// shows the camera's value (isLanguage: captions too, isItemSource: the choices too)
        /// </summary>
        public virtual void Display(bool isLanguage = true, bool isItemSource = true, bool isContent = true)
        {
        }

        /// <summary>
        /// value shown by the element
        /// </summary>
        public virtual object GetDispValue()
        {
            return ValueByCamera;
        }

        /// <summary>
        /// value to send to the camera
        /// </summary>
        public virtual string GetStringToCameraValue(bool isReset)
        {
            return Convert.ToString(GetDispValue());
        }

        /// <summary>
        /// camera value of a CGI item at the element's position
        /// </summary>
        public virtual object GetCameraSettingValue(CgiReqT cgiReq)
        {
            return CgiParamMgr.GetStrValue(cgiReq, Position);
        }

        /// <summary>
        /// the shown value equals the camera's (isReset: compare the value sent by a reset)
        /// </summary>
        public bool EqualsCheck(bool isReset)
        {
            return string.Equals(GetStringToCameraValue(isReset), Convert.ToString(GetCameraSettingValue(CgiReq)));
        }

        public virtual bool EqualsCheckMulti()
        {
            return EqualsCheck(false);
        }

        /// <summary>
        /// other CGI items the element sends with its own
        /// </summary>
        public virtual List<CgiParamModel> GetOtherCgiParam()
        {
            return new List<CgiParamModel>();
        }

        public virtual FrameworkElement GetFocusElement()
        {
            return this;
        }

        public virtual void SetFocus()
        {
            GetFocusElement()?.Focus();
        }

        public virtual void SetErrGridVisibility(Visibility visibility)
        {
            if (ErrGrid != null)
            {
                ErrGrid.Visibility = visibility;
            }
        }

        /// <summary>
        /// caption word of the CGI model
        /// </summary>
        public string GetDisplayLanguageStr(CgiParamModel model = null)
        {
            model = model ?? CgiParamModel;
            return model?.LanWordTxtId != null ? CommonFunc.GetLanguageStr(model.LanWordTxtId.Value) : string.Empty;
        }

        /// <summary>
        /// hint word of the CGI model
        /// </summary>
        public string GetHintLanguageStr(CgiParamModel model = null)
        {
            model = model ?? CgiParamModel;
            return model?.HintTxtId != null ? CommonFunc.GetLanguageStr(model.HintTxtId.Value) : string.Empty;
        }

        public string GetLanguageStr(int languageId)
        {
            return CommonFunc.GetLanguageStr(languageId);
        }

        /// <summary>
        /// main window's view model (DataContext of the page, or of the main window)
        /// </summary>
        public EnlargeThumbnailViewModel GetEnlargeThumbnailViewModel()
        {
            if (DataContext is EnlargeThumbnailViewModel vm)
            {
                return vm;
            }
            if (DataContext is BaseViewModel page)
            {
                return page.GetEnlargeThumbnailViewModel();
            }
            return Window.GetWindow(this)?.DataContext as EnlargeThumbnailViewModel;
        }

        /// <summary>
        /// sends the element's value at once through RealTimeCommand
        /// </summary>
        public void RealTimeExecute(bool isReset = false)
        {
            if (RealTimeCommand != null && RealTimeCommand.CanExecute(this))
            {
                RealTimeCommand.Execute(this);
            }
        }

        /// <summary>
        /// the element is shown (itself and every parent)
        /// </summary>
        public bool IsVisiblility()
        {
            return IsVisible || Visibility == Visibility.Visible;
        }

        public virtual bool IsSpecialCheck() { return false; }

        public virtual bool IsKpbsElement() { return false; }

        public virtual bool IsDateTimeSubmit() { return true; }

        public virtual bool IsNeedSetObjectValue() { return false; }

        public virtual bool IsNotSetToCamera() { return false; }

        public virtual bool IsActionSchedule360Degree() { return false; }

        public virtual bool IsActionScheduleTime() { return false; }

        public virtual void ChangePassWordLength() { }

        public virtual void ProcessByScheFunc(ScheFuncT scheFunc) { }

        public virtual void CtrlIsSubmitEnabled(object sender, DependencyPropertyChangedEventArgs e) { }

        /// <summary>
        /// the element sits on an AI-VMD / AI-VMD 360° page, in its depth settings, or on the action schedule tab
        /// </summary>
        public bool IsAI_VMDPage()
        {
            return ViewType == "SettingPage_AI_VMDArea";
        }

        public bool IsAI_VMD360DegreePage()
        {
            return ViewType == "SettingPage_AI_VMD360Degree";
        }

        public bool IsAI_VMDPageDepth()
        {
            return IsAI_VMDPage() && ViewTabId.HasValue;
        }

        public bool IsActionScheduleTab()
        {
            return ViewType == "SettingPage_Action_Schedule";
        }

        #endregion
    }
}
