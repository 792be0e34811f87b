/*
 * A WPF user control lets the user pick one of three learning modes, edit that mode's name, and
 * send both to a bound command. The mode is set either by the combo box selection or by an outside
 * write to GotoLearnModel. Both paths run EditLearnModelCombox, which chooses the name parameter,
 * loads its current text and mirrors the mode into LearnModel. GotoLearnModel and
 * RefreshLearnModel act as one-shot triggers that reset themselves after they are handled. The
 * execute button reads the state left by EditLearnModelCombox, so a mode must have been chosen
 * before it is clicked.
 */
using MaterialDesignThemes.Wpf;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// LearnModelStepControl.xaml 的交互逻辑
    /// </summary>
    public partial class LearnModelStepControl : UserControl
    {
        #region 自定义依赖属性
        /// <summary>
        /// 学习命令
        /// </summary>
        public static readonly DependencyProperty SettingLearnCommandProperty =
            DependencyProperty.Register("SettingLearnCommand", typeof(ICommand), typeof(LearnModelStepControl), new PropertyMetadata(null));
        public ICommand SettingLearnCommand
        {
            get { return (ICommand)GetValue(SettingLearnCommandProperty); }
            set { SetValue(SettingLearnCommandProperty, value); }
        }
        /// <summary>
        /// 当前学习模式
        /// </summary>
        public static readonly DependencyProperty LearnModelProperty =
            DependencyProperty.Register("LearnModel", typeof(LearnModelT?), typeof(LearnModelStepControl), new PropertyMetadata(null));
        public LearnModelT? LearnModel
        {
            get { return (LearnModelT?)GetValue(LearnModelProperty); }
            set { SetValue(LearnModelProperty, value); }
        }
        /// <summary>
        /// 需要切换到的模式，供外部调用
        /// </summary>
        public static readonly DependencyProperty GotoLearnModelProperty =
            DependencyProperty.Register("GotoLearnModel", typeof(LearnModelT?), typeof(LearnModelStepControl), new PropertyMetadata(null, new PropertyChangedCallback(GotoLearnModelPropertyCallback)));
        public LearnModelT? GotoLearnModel
        {
            get { return (LearnModelT?)GetValue(GotoLearnModelProperty); }
            set { SetValue(GotoLearnModelProperty, value); }
        }
        /// <summary>
        /// GotoLearnModel修改事件回调
        /// </summary>
        private static void GotoLearnModelPropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LearnModelStepControl control = (LearnModelStepControl)d;
            if (e.NewValue == null)
            {
                return;
            }
            // A null value was rejected above, so Value cannot throw here.
            control.m_LearnModelT = ((LearnModelT?)e.NewValue).Value;
            control.EditLearnModelCombox();
            // This relies on the enum's integer values matching the combo box item order: a mode
            // whose value is 1 selects the second item.
            control.LearnCombox.SelectedIndex = (int)control.m_LearnModelT;
            // A dependency property callback fires only when the value changes, so clearing it
            // lets the same mode be requested again. This write re-enters the callback, which
            // returns at the null check.
            control.GotoLearnModel = null;
        }


        /// <summary>
        /// 刷新当前学习描述是否是默认
        /// </summary>
        public static readonly DependencyProperty RefreshLearnModelProperty =
           DependencyProperty.Register("RefreshLearnModel", typeof(bool), typeof(LearnModelStepControl), new PropertyMetadata(false, new PropertyChangedCallback(RefreshLearnModelCallback)));
        public bool RefreshLearnModel
        {
            get { return (bool)GetValue(RefreshLearnModelProperty); }
            set { SetValue(RefreshLearnModelProperty, value); }
        }
        /// <summary>
        /// RefreshLearnModel修改事件回调
        /// </summary>
        private static void RefreshLearnModelCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LearnModelStepControl control = (LearnModelStepControl)d;
            if (!(bool)e.NewValue)
            {
                return;
            }
            // Writing false and then true makes the combo box see a change to IsAllModify, even if
            // it was already true.
            control.LearnCombox.IsAllModify = false;
            control.LearnCombox.IsAllModify = true;
            // This resets the trigger so the next true write fires again. The re-entered callback
            // stops at the false check.
            control.RefreshLearnModel = false;
        }
        #endregion

        /// <summary>
        /// 当前编辑学习模式
        /// </summary>
        LearnModelT m_LearnModelT { get; set; }
        /// <summary>
        /// 当前编辑学习Cgi描述
        /// </summary>
        CgiReqT LearnModelNameCgi { get; set; }

        public LearnModelStepControl()
        {
            InitializeComponent();
        }

        private void StepControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The button text and the name hint are looked up by language id once the control has
            // loaded.
            btnExe.Content = CommonFunc.GetLanguageStr(60904);
            LearnModelName.SetValue(ElementBase.HintLanguageIdProperty, 86605);
        }

        private void ComboBoxElement_SelectionChangedEvent(object sender, EventArgs e)
        {
            // The combo element passes the selected item as the sender. Its key is the mode's
            // integer value.
            KeyValuePair<int, string>? kv = (KeyValuePair<int, string>?)sender;
            if (!kv.HasValue)
            {
                return;
            }
            m_LearnModelT = (LearnModelT)kv.Value.Key;
            EditLearnModelCombox();
        }
        private void EditLearnModelCombox()
        {
            // Any mode other than the first two falls through to the third name parameter.
            if (m_LearnModelT == LearnModelT.LearnModel_1)
            {
                LearnModelNameCgi = CgiReqT.StatusChangeDet_Det_Name61;
                LearnModelName.Text = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Det_Name61, true);
            }
            else if (m_LearnModelT == LearnModelT.LearnModel_2)
            {
                LearnModelNameCgi = CgiReqT.StatusChangeDet_Det_Name62;
                LearnModelName.Text = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Det_Name62, true);
            }
            else
            {
                LearnModelNameCgi = CgiReqT.StatusChangeDet_Det_Name63;
                LearnModelName.Text = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Det_Name63, true);
            }
            // LearnModelNameCgi is stored so that btnExe_Click later sends the name under the same
            // parameter that was loaded here.
            LearnModelName.TipText = CommonFunc.GetLanguageStr(85904);
            // This copies the edited mode to the bindable LearnModel property.
            LearnModel = m_LearnModelT;
        }

        private void btnExe_Click(object sender, RoutedEventArgs e)
        {
            // Any exception while building or executing the request is caught and discarded, so
            // nothing is reported.
            try
            {
                // What gets sent is the Value from the mode's enum attribute, not its integer.
                EnumAttribute enumAttribute = CommonResource.GetEnumAttributeByField(m_LearnModelT);
                // The name is taken from the text box at click time, so it includes the user's
                // edits, keyed by the parameter chosen in EditLearnModelCombox.
                Dictionary<string, string> cgiDic = new Dictionary<string, string>() { { CgiParamMgr.GetKey(CgiReqT.StatusChangeDet_Learn_Model), enumAttribute.Value }, { CgiParamMgr.GetKey(LearnModelNameCgi), LearnModelName.Text } };
                // When no command is bound, nothing is sent.
                SettingLearnCommand?.Execute(cgiDic);
            }
            catch (Exception)
            {
            }
        }
    }
}
