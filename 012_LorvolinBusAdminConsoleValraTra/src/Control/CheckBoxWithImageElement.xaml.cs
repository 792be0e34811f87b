/*
 * A check box bound to one CGI parameter, with an image or label beside it. Display reads the
 * parameter's value from the camera setting data, ticks the box only when that value equals 1, and
 * fills the tooltip and caption. A click writes the new state to ExpandRAMData at once and mirrors
 * it into the IsChecked dependency property. GetDispValue and GetStringToCameraValue report the
 * same state as the Det_FigT integer or its attribute string.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// CheckBoxWithImageElement.xaml の相互作用ロジック
    /// </summary>
    public partial class CheckBoxWithImageElement : ExpandElementBase
    {
        /// <summary>
        /// IsChecked
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool?), typeof(CheckBoxWithImageElement), new PropertyMetadata(false));
        /// <summary>
        /// Image
        /// </summary>
        public static readonly DependencyProperty ImageProperty =
            DependencyProperty.Register("Image", typeof(object), typeof(CheckBoxWithImageElement), new PropertyMetadata(null));
        /// <summary>
        /// NumberTextProperty
        /// </summary>
        public static readonly DependencyProperty NumberTextLanIdProperty =
            DependencyProperty.Register("NumberTextLanId", typeof(int), typeof(CheckBoxWithImageElement), new PropertyMetadata(0, new PropertyChangedCallback(SetNumber)));
        /// <summary>
        /// LabelNameCgiProperty
        /// </summary>
        public static readonly DependencyProperty LabelNameCgiProperty =
            DependencyProperty.Register("LabelNameCgi", typeof(CgiReqT), typeof(CheckBoxWithImageElement), new PropertyMetadata(CgiReqT.NONE, new PropertyChangedCallback(SetLabelNameCgi)));

        /// <summary>
        /// CheckBoxWithImageElement
        /// </summary>
        public CheckBoxWithImageElement()
        {
            // The base class's error grid, error text and tooltip fields must point at this
            // control's XAML parts, so InitializeComponent has to run before these assignments.
            InitializeComponent();
            ErrGrid = errMsgGrid;
            ErrText = txtError;
            TipMsg = tipMsg;
            errMsgGrid.Visibility = Visibility.Collapsed;
            txtError.Text = CommonFunc.GetLanguageStr(60534);
        }

        /// <summary>
        /// ツールチップのフォントを設定する
        /// </summary>
        private void CheckBoxWithImageElement_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtToolTip.FontFamily = this.FontFamily;
        }

        /// <summary>
        /// IsChecked
        /// </summary>
        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        /// <summary>
        /// Image
        /// </summary>
        public Object Image
        {
            get { return GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }

        /// <summary>
        /// NumberTextLanId
        /// </summary>
        public int NumberTextLanId
        {
            get
            {
                return (int)GetValue(NumberTextLanIdProperty);
            }
            set
            {
                SetValue(NumberTextLanIdProperty, value);
            }
        }

        /// <summary>
        /// NumberText
        /// </summary>
        private static void SetNumber(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CheckBoxWithImageElement dis = (CheckBoxWithImageElement)d;
            // This callback runs whenever NumberTextLanId changes, and it reloads the language
            // string for the new id. A later Display call without LabelNameCgi overwrites
            // imageLabel with Image, so the last of the two to run decides what the label shows.
            dis.imageLabel.Content = CommonFunc.GetLanguageStr(dis.NumberTextLanId);
        }

        /// <summary>
        /// ラベル表示に使用するCGIパラメータ
        /// </summary>
        public CgiReqT LabelNameCgi
        {
            get
            {
                return (CgiReqT)GetValue(LabelNameCgiProperty);
            }
            set
            {
                SetValue(LabelNameCgiProperty, value);
            }
        }

        /// <summary>
        /// LabelNameCgiプロパティ設定
        /// </summary>
        private static void SetLabelNameCgi(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CheckBoxWithImageElement dis = (CheckBoxWithImageElement)d;
            // This updates the caption as soon as the property changes, before any Display call;
            // CheckBoxWithImageDisplayProcess repeats the same lookup.
            dis.txtCheckBox.Text = CgiParamMgr.GetStrValue(dis.LabelNameCgi, true);
        }

        /// <summary>
        /// 画面表示
        /// </summary>
        /// <param name="isLanguage">言語ファイル再読込の有無</param>
        /// <param name="isChecked">isCheck反映</param>
        /// <param name="isContent">Control反映</param>
        public override void Display(bool isLanguage, bool isChecked, bool isContent)
        {
            // Nothing is read or redrawn while no CGI parameter is assigned; the three flags are
            // ignored.
            if (CgiReq != CgiReqT.NONE)
            {
                CheckBoxWithImageDisplayProcess();
            }
        }

        /// <summary>
        /// CheckBoxWithImageDisplayProcess
        /// </summary>
        private void CheckBoxWithImageDisplayProcess()
        {
            // 人検知、車体検知では、取得値は、メニュー階層に依存する
            if (CgiParamMgr.IsHumanCarCgi(CgiReq))
            {
                // Human and car detection values live in the 360-degree tree, so they are read
                // from a different path than other tab values.
                ValueByCamera = this.GetCameraSettingTabValueFor360Degree(CgiReq);
            }
            else
            {
                ValueByCamera = this.GetCameraSettingTabValue(CgiReq);
            }

            // object.Equals only matches a boxed int 1, so any other value ticks nothing. That
            // includes null from a failed read, and a 1 stored as a string or another numeric
            // type.
            this.checkBox.IsChecked = object.Equals(ValueByCamera, 1) ? true : false;
            IsChecked = checkBox.IsChecked == true;

            this.txtToolTip.Text = GetHintLanguageStr(CgiParamModel);
            // TextBlockにText設定
            if (LabelNameCgi != CgiReqT.NONE)
            {
                // cgi値を参照して表示内容決定、メル子機能用
                this.txtCheckBox.Text = CgiParamMgr.GetStrValue(LabelNameCgi, true);
            }
            else
            {
                // language8101と9019を参照して表示内容決定、メル子以外用
                this.txtCheckBox.Text = GetDisplayLanguageStr(CgiParamModel);
                // Only in this branch does the label get the Image content; with LabelNameCgi set,
                // imageLabel keeps whatever SetNumber last put there.
                this.imageLabel.Content = Image;
            }
        }

        /// <summary>
        /// 360度エリア検知/360度侵入物体検知 設定
        /// </summary>
        /// <param name="cgiReq">CGI要求ID</param>
        public Object GetCameraSettingTabValueFor360Degree(CgiReqT cgiReq)
        {
            // Stays null when the enum lookup table has no entry for cgiReq or when an exception
            // is logged below.
            Object value = null;
            try
            {
                if (cgiReq.GetSupportEnumTypeByCgiReq() != null)
                {
                    // 列挙値項目の場合
                    Dictionary<int, Common.EnumAttribute> enumDict;
                    if (CommonResource.CgiReqEnumSource.TryGetValue(cgiReq, out enumDict))
                    {
                        // This maps the tree's stored value back to the enum's int key by matching
                        // attribute values, calling the tree lookup once per dictionary pair. If
                        // no pair matches, FirstOrDefault yields a default pair, so the key
                        // returned is 0.
                        value = enumDict.Where(pair => pair.Value.Value == ExpandViewModelData.GetAiVmdTree360DegreeParamData(cgiReq).Value).FirstOrDefault().Key;
                    }
                }
                else
                {
                    // 列挙値項目ではないの場合
                    value = ExpandViewModelData.GetAiVmdTree360DegreeParamData(cgiReq).Value;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so callers get null rather than an exception.
                LogHelper.WriteLog(ex, "");
            }
            return value;
        }

        /// <summary>
        /// カメラ設定時のVALUEを取得する
        /// </summary>
        /// <returns>カメラ設定時のValue値</returns>
        public override Object GetDispValue()
        {
            // This reads the check box itself rather than the IsChecked dependency property; the
            // two are kept equal in the display process and the click handler.
            return checkBox.IsChecked == true ? (int)Det_FigT.TRUE : (int)Det_FigT.FALSE;
        }

        /// <summary>
        /// カメラのRAMエリアにSET送信する値を返す
        /// </summary>
        /// <param name="isReset">リセットの有無</param>
        /// <returns>チェックボックスのON/OFFを返す</returns>
        public override string GetStringToCameraValue(bool isReset)
        {
            return checkBox.IsChecked == true ? Det_FigT.TRUE.GetEnumAttributeByField().Value : Det_FigT.FALSE.GetEnumAttributeByField().Value;
        }

        /// <summary>
        /// チェックボックスをクリックされたら
        /// </summary>
        /// <param name="sender">ControlのObject</param>
        /// <param name="e">RoutedEventArgs</param>
        private void checkBox_Click(object sender, RoutedEventArgs e)
        {
            // The new state goes to the RAM data at Position_0 on every click, not only when the
            // settings are later sent.
            ExpandRAMData.Instance.SetCameraData(CgiReq, (checkBox.IsChecked == true ? Det_FigT.TRUE : Det_FigT.FALSE).GetEnumAttributeByField().Value, PositionT.Position_0);
            IsChecked = checkBox.IsChecked == true;
        }
    }
}
