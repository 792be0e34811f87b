/*
 * Shows one boolean camera parameter as a radio button with an image, a label and a tooltip.
 * Display, skipped while another menu sub-item is selected, reads the value either from the
 * 360-degree tree data for human/car requests or through the base reader, checks the radio when
 * that value is the integer 1 and fills in the texts. A click writes the TRUE or FALSE attribute
 * string straight into ExpandRAMData, and the IsChecked property mirrors the radio state. When
 * settings are collected, GetStringToCameraValue gives this element's TRUE/FALSE string and
 * GetOtherCgiParam adds FALSE values for other group members that are on but have no visible
 * element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    public partial class RadioButtonWithImageElement : ExpandElementBase
    {
        /// <summary>
        /// Only a mirror of the radio state, written in display and on click; setting it does not
        /// change the radio button.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(Nullable<bool>), typeof(RadioButtonWithImageElement), new PropertyMetadata(false));

        public static readonly DependencyProperty ImageProperty = DependencyProperty.Register(
            "Image",
            typeof(object),
            typeof(RadioButtonWithImageElement),
            new PropertyMetadata(null));

        /// <summary>
        /// SetNumber turns the language id into the image label text; Display may later replace
        /// that content with Image when LabelNameCgi is NONE.
        /// </summary>
        public static readonly DependencyProperty NumberTextLanIdProperty = DependencyProperty.Register("NumberTextLanId", typeof(int), typeof(RadioButtonWithImageElement), new PropertyMetadata(0, new PropertyChangedCallback(SetNumber)));

        private static void SetNumber(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (RadioButtonWithImageElement)d;
            control.imageLabel.Content = CommonFunc.GetLanguageStr(control.NumberTextLanId);
        }

        /// <summary>
        /// When set, the label shows another parameter's current string value, refreshed here on
        /// change and again in every display.
        /// </summary>
        public static readonly DependencyProperty LabelNameCgiProperty = DependencyProperty.Register("LabelNameCgi", typeof(CgiReqT), typeof(RadioButtonWithImageElement), new PropertyMetadata(CgiReqT.NONE, new PropertyChangedCallback(SetLabelNameCgi)));

        private static void SetLabelNameCgi(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (RadioButtonWithImageElement)d;
            control.txtCheckBox.Text = CgiParamMgr.GetStrValue(control.LabelNameCgi, true);
        }

        /// <summary>
        /// Cached FALSE attribute string used to switch off other group members in
        /// GetOtherCgiParam.
        /// </summary>
        private static readonly string STR_FALSE_VALUE = CommonResource.GetEnumAttributeByField(Det_FigT.FALSE).Value;

        public static readonly DependencyProperty GroupNameProperty = DependencyProperty.Register("GroupName", typeof(string), typeof(RadioButtonWithImageElement), new PropertyMetadata(null));

        /// <summary>
        /// Requests sharing the radio group; this element's own CgiReq may appear in the list and
        /// is skipped when scanning it.
        /// </summary>
        public static readonly DependencyProperty GroupCgiReqListProperty = DependencyProperty.Register("GroupCgiReqList", typeof(List<CgiReqT>), typeof(RadioButtonWithImageElement), new PropertyMetadata(null));

        public RadioButtonWithImageElement()
        {
            InitializeComponent();
            ErrGrid = errMsgGrid;
            ErrText = txtError;
            TipMsg = tipMsg;
            // The error area starts hidden; the localized illegal-input text is preset so only its
            // visibility needs to change later.
            errMsgGrid.Visibility = Visibility.Collapsed;
            txtError.Text = CommonFunc.GetLanguageStr((int)LanguageTextIDT.STR_ILLEGAL_PARAM_INPUT);
        }

        private void RadioButtonWithImageElement_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtToolTip.FontFamily = this.FontFamily;
        }

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        public object Image
        {
            get { return (object)GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }

        public int NumberTextLanId
        {
            get { return (int)(GetValue(NumberTextLanIdProperty)); }
            set { SetValue(NumberTextLanIdProperty, value); }
        }

        public CgiReqT LabelNameCgi
        {
            get { return (CgiReqT)(GetValue(LabelNameCgiProperty)); }
            set { SetValue(LabelNameCgiProperty, value); }
        }

        public string GroupName
        {
            get { return (string)GetValue(GroupNameProperty); }
            set { SetValue(GroupNameProperty, value); }
        }

        public List<CgiReqT> GroupCgiReqList
        {
            get { return (List<CgiReqT>)GetValue(GroupCgiReqListProperty); }
            set { SetValue(GroupCgiReqListProperty, value); }
        }

        public override void Display(bool isLanguage, bool isChecked, bool isContent)
        {
            // An element tied to a menu item other than the currently selected sub-item is left
            // unchanged, so pages that are not showing are not refreshed.
            if (SelectedMenuItem != null && GetEnlargeThumbnailViewModel() != null && GetEnlargeThumbnailViewModel().MenuViewModel != null &&
                GetEnlargeThumbnailViewModel().MenuViewModel.MenuSelectSubItem != SelectedMenuItem)
            {
                return;
            }
            if (CgiReq != CgiReqT.NONE)
            {
                CheckBoxWithImageDisplayProcess();
            }
        }

        private void CheckBoxWithImageDisplayProcess()
        {
            if (CgiParamMgr.IsHumanCarCgi(CgiReq))
            {
                ValueByCamera = GetCameraSettingTabValueFor360Degree(CgiReq);
            }
            else
            {
                ValueByCamera = GetCameraSettingTabValue(CgiReq);
            }
            // object.Equals compares as Int32 here: the read value must be a boxed int equal to 1,
            // so a string such as "1" leaves the radio unchecked.
            radioButton.IsChecked = object.Equals(ValueByCamera, 1);
            // WPF makes radio buttons sharing a GroupName in the same scope mutually exclusive, so
            // checking this one clears its siblings.
            radioButton.GroupName = GroupName;
            IsChecked = radioButton.IsChecked == true;
            txtToolTip.Text = GetHintLanguageStr(CgiParamModel);
            if (LabelNameCgi != CgiReqT.NONE)
            {
                txtCheckBox.Text = CgiParamMgr.GetStrValue(LabelNameCgi, true);
                // Returning here keeps the number text from NumberTextLanId in imageLabel instead
                // of replacing it with Image.
                return;
            }

            txtCheckBox.Text = GetDisplayLanguageStr(CgiParamModel);
            imageLabel.Content = Image;
        }

        public object GetCameraSettingTabValueFor360Degree(CgiReqT cgiReq)
        {
            object value = null;
            try
            {
                if (CommonResource.GetSupportEnumTypeByCgiReq(cgiReq) != null)
                {
                    if (CommonResource.CgiReqEnumSource.TryGetValue(cgiReq, out var enumSource))
                    {
                        // The 360-degree tree value is looked up again for every entry compared;
                        // as in the base reader, no match yields the default key.
                        value = enumSource.FirstOrDefault(pair => pair.Value.Value == ExpandViewModelData.GetAiVmdTree360DegreeParamData(cgiReq).Value).Key;
                    }
                }
                else
                {
                    value = ExpandViewModelData.GetAiVmdTree360DegreeParamData(cgiReq).Value;
                }
            }
            catch (Exception exception)
            {
                LogHelper.WriteLog(exception, "");
            }
            return value;
        }

        public override object GetDispValue()
        {
            // Uses the same 1/0 encoding that display compares against, so the returned value can
            // be checked with the same rule.
            return radioButton.IsChecked == true ? 1 : 0;
        }

        public override string GetStringToCameraValue(bool isReset)
        {
            return radioButton.IsChecked == true
                ? CommonResource.GetEnumAttributeByField(Det_FigT.TRUE).Value
                : CommonResource.GetEnumAttributeByField(Det_FigT.FALSE).Value;
        }

        public override bool IsNeedSetObjectValue()
        {
            // A hidden element is skipped only when its model already has both a SetValue and an
            // ObjectValue; a visible one always needs its value set.
            return this.Visibility == Visibility.Visible || CgiParamModel.SetValue == null || CgiParamModel.ObjectValue == null;
        }

        public override List<CgiParamModel> GetOtherCgiParam()
        {
            List<CgiParamModel> cgiParamModelList = null;
            try
            {
                cgiParamModelList = new List<CgiParamModel>();
                if (IsEnabled)
                {
                    // Extra values are produced only when this enabled radio is checked while its
                    // stored camera value is not yet TRUE, meaning the selection moved onto it.
                    if (radioButton.IsChecked == true)
                    {
                        var value = CgiParamMgr.GetValueByType<Det_FigT>(CgiReq, null);
                        if (value != Det_FigT.TRUE)
                        {
                            if (GroupCgiReqList != null && GroupCgiReqList.Count > 0)
                            {
                                for (int i = 0; i < GroupCgiReqList.Count; i++)
                                {
                                    var groupCgiReq = GroupCgiReqList[i];
                                    if (groupCgiReq != CgiReq && CgiParamMgr.IsSupport(groupCgiReq))
                                    {
                                        value = CgiParamMgr.GetValueByType<Det_FigT>(groupCgiReq, null);
                                        if (value == Det_FigT.TRUE)
                                        {
                                            var cgiParamModel = CgiParamMgr.GetCgiParamModel(groupCgiReq);
                                            // Members whose element is visible are left out; only
                                            // a member with no element, or a hidden one, is forced
                                            // to FALSE here. Example: group [A, B, C] with this
                                            // element as A; B stored TRUE with a hidden element is
                                            // returned set to FALSE, and C stored FALSE is
                                            // skipped.
                                            if (cgiParamModel.ObjectValue == null || (cgiParamModel.ObjectValue is ElementBase && ((ElementBase)cgiParamModel.ObjectValue).Visibility != Visibility.Visible))
                                            {
                                                cgiParamModel.SetValue = STR_FALSE_VALUE;
                                                cgiParamModelList.Add(cgiParamModel);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.WriteLog(exception, "");
            }
            // Without an exception the result is a list, empty when nothing needs switching off.
            return cgiParamModelList;
        }

        private void radioButton_Click(object sender, RoutedEventArgs e)
        {
            // The click writes the new TRUE or FALSE string into the RAM data at
            // PositionT.Position_0 at once, before any save collects values.
            ExpandRAMData.Instance.SetCameraData(CgiReq, CommonResource.GetEnumAttributeByField(radioButton.IsChecked == true ? Det_FigT.TRUE : Det_FigT.FALSE).Value, PositionT.Position_0);
            IsChecked = radioButton.IsChecked == true;
        }
    }
}
