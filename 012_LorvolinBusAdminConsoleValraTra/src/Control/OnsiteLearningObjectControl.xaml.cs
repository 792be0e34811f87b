/*
 * Shows on-site learning settings for five label rows, one NumberWithImageOnsiteLearningObjectItem
 * per level, with localized column titles. Setting IsAllModify to true triggers AllModifyExectue.
 * It pairs each row with its six CgiReqT keys (name, false-positive switch, lost-report switch,
 * add-target switch, target, stat) and passes them to SetOneLineData. SetOneLineData reads the
 * values from CgiParamMgr and turns them into the row's name and detection-function text. The two
 * title properties only overwrite the header text blocks that the constructor first fills with
 * localized defaults.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// OnsiteLearningObjectControl.xaml 的交互逻辑
    /// </summary>
    public partial class OnsiteLearningObjectControl : UserControl
    {
        /// <summary>
        /// Default is string.Empty, so the callback runs only once a caller assigns a different
        /// value; until then the header keeps the localized text set in the constructor.
        /// </summary>
        public static readonly DependencyProperty ObjectNameTitleProperty =
            DependencyProperty.Register("ObjectNameTitle", typeof(string), typeof(OnsiteLearningObjectControl), new PropertyMetadata(string.Empty, SetObjectNameTitle));

        /// <summary>
        /// Copies the new value straight into the header text block, replacing whatever localized
        /// text was there.
        /// </summary>
        private static void SetObjectNameTitle(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            OnsiteLearningObjectControl onsiteLearningObjectControl = (OnsiteLearningObjectControl)d;
            onsiteLearningObjectControl.txtObjectNameTitle.Text = onsiteLearningObjectControl.ObjectNameTitle;
        }

        public string ObjectNameTitle
        {
            get
            {
                return (string)GetValue(ObjectNameTitleProperty);
            }
            set
            {
                SetValue(ObjectNameTitleProperty, value);
            }
        }

        public static readonly DependencyProperty DetFunTitleProperty =
            DependencyProperty.Register("DetFunTitle", typeof(string), typeof(OnsiteLearningObjectControl), new PropertyMetadata(string.Empty, SetDetFunTitle));

        private static void SetDetFunTitle(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            OnsiteLearningObjectControl onsiteLearningObjectControl = (OnsiteLearningObjectControl)d;
            onsiteLearningObjectControl.txtDetFunTitle.Text = onsiteLearningObjectControl.DetFunTitle;
        }

        public string DetFunTitle
        {
            get
            {
                return (string)GetValue(DetFunTitleProperty);
            }
            set
            {
                SetValue(DetFunTitleProperty, value);
            }
        }

        /// <summary>
        /// The callback fires only when the value actually changes, so a second refresh needs the
        /// property set back to false and then to true again.
        /// </summary>
        public static readonly DependencyProperty IsAllModifyProperty =
            DependencyProperty.Register("IsAllModify", typeof(bool), typeof(OnsiteLearningObjectControl), new PropertyMetadata(false, AllModifyExectue));

        public bool IsAllModify
        {
            get
            {
                return (bool)GetValue(IsAllModifyProperty);
            }
            set
            {
                SetValue(IsAllModifyProperty, value);
            }
        }

        /// <summary>
        /// Rebuilds the text of all five rows from the current CGI parameter values; a change to
        /// false does nothing.
        /// </summary>
        private static void AllModifyExectue(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            OnsiteLearningObjectControl onsiteLearningObjectControl = (OnsiteLearningObjectControl)d;
            if (false == onsiteLearningObjectControl.IsAllModify)
            {
                return;
            }

            // Each row object is a key, so the five level controls must be distinct instances or
            // Add throws; each array must keep the fixed order name, false-positive, lost-report,
            // add-target, target, stat.
            Dictionary<NumberWithImageOnsiteLearningObjectItem, CgiReqT[]> itemsDic = new Dictionary<NumberWithImageOnsiteLearningObjectItem, CgiReqT[]>();

            itemsDic.Add(onsiteLearningObjectControl.level1Object,
                new CgiReqT[]
                {
                    CgiReqT.AI_VMD_label1_name,
                    CgiReqT.AI_VMD_label1_falsepositive_switch,
                    CgiReqT.AI_VMD_label1_lostreport_switch,
                    CgiReqT.AI_VMD_label1_addtarget_switch,
                    CgiReqT.AI_VMD_label1_target,
                    CgiReqT.AI_VMD_label1_stat
                });

            itemsDic.Add(onsiteLearningObjectControl.level2Object,
                new CgiReqT[]
                {
                    CgiReqT.AI_VMD_label2_name,
                    CgiReqT.AI_VMD_label2_falsepositive_switch,
                    CgiReqT.AI_VMD_label2_lostreport_switch,
                    CgiReqT.AI_VMD_label2_addtarget_switch,
                    CgiReqT.AI_VMD_label2_target,
                    CgiReqT.AI_VMD_label2_stat
                });

            itemsDic.Add(onsiteLearningObjectControl.level3Object,
                new CgiReqT[]
                {
                    CgiReqT.AI_VMD_label3_name,
                    CgiReqT.AI_VMD_label3_falsepositive_switch,
                    CgiReqT.AI_VMD_label3_lostreport_switch,
                    CgiReqT.AI_VMD_label3_addtarget_switch,
                    CgiReqT.AI_VMD_label3_target,
                    CgiReqT.AI_VMD_label3_stat
                });

            itemsDic.Add(onsiteLearningObjectControl.level4Object,
                new CgiReqT[]
                {
                    CgiReqT.AI_VMD_label4_name,
                    CgiReqT.AI_VMD_label4_falsepositive_switch,
                    CgiReqT.AI_VMD_label4_lostreport_switch,
                    CgiReqT.AI_VMD_label4_addtarget_switch,
                    CgiReqT.AI_VMD_label4_target,
                    CgiReqT.AI_VMD_label4_stat
                });

            itemsDic.Add(onsiteLearningObjectControl.level5Object,
                new CgiReqT[]
                {
                    CgiReqT.AI_VMD_label5_name,
                    CgiReqT.AI_VMD_label5_falsepositive_switch,
                    CgiReqT.AI_VMD_label5_lostreport_switch,
                    CgiReqT.AI_VMD_label5_addtarget_switch,
                    CgiReqT.AI_VMD_label5_target,
                    CgiReqT.AI_VMD_label5_stat
                });


            // The fixed positions 0 to 5 unpack each array back into the named parameters
            // SetOneLineData expects.
            foreach (KeyValuePair<NumberWithImageOnsiteLearningObjectItem, CgiReqT[]> keyValuePair in itemsDic)
            {
                NumberWithImageOnsiteLearningObjectItem levelObject = keyValuePair.Key;
                CgiReqT[] cgiReqTs = keyValuePair.Value;

                CgiReqT labelName = cgiReqTs[0];
                CgiReqT labelFalsepositiveSwitch = cgiReqTs[1];
                CgiReqT labelLostreportSwitch = cgiReqTs[2];
                CgiReqT labelAddtargetSwitch = cgiReqTs[3];
                CgiReqT labelTarget = cgiReqTs[4];
                CgiReqT labelStat = cgiReqTs[5];

                onsiteLearningObjectControl.SetOneLineData(levelObject,
                    labelName,
                    labelFalsepositiveSwitch,
                    labelLostreportSwitch,
                    labelAddtargetSwitch,
                    labelTarget,
                    labelStat);
            }
        }

        public OnsiteLearningObjectControl()
        {
            InitializeComponent();

            SetTxtLanguage();
        }

        private void SetTxtLanguage()
        {
            txtObjectNameTitle.Text = CommonFunc.GetLanguageStr(Define.INS_80015);
            txtDetFunTitle.Text = CommonFunc.GetLanguageStr(Define.INS_80016);
        }

        /// <summary>
        /// Fills one row from six CGI values. A stat of FALSE puts the same localized text into
        /// both columns and stops. Otherwise the name comes from labelName, and the detection text
        /// is built from the switches and the target label.
        /// </summary>
        public void SetOneLineData(NumberWithImageOnsiteLearningObjectItem levelObject,
            CgiReqT labelName,
            CgiReqT labelFalsepositiveSwitch,
            CgiReqT labelLostreportSwitch,
            CgiReqT labelAddtargetSwitch,
            CgiReqT labelTarget,
            CgiReqT labelStat)
        {
            // A null result, where no value was read, is not equal to FALSE, so the row is filled
            // normally.
            Det_FigT? labelStatCurrentStatus = CgiParamMgr.GetValueByType<Det_FigT>(labelStat);
            // Only an explicit FALSE stat takes this early exit.
            if (Det_FigT.FALSE == labelStatCurrentStatus)
            {
                levelObject.ObjectNameText = CommonFunc.GetLanguageStr(Define.All_60674);
                levelObject.DetFunText = CommonFunc.GetLanguageStr(Define.All_60674);
                return;
            }

            // 物件名
            levelObject.ObjectNameText = CgiParamMgr.GetStrValue(labelName, true);

            // 検知機能
            string detText = string.Empty;

            // Each switch counts as on only when it reads exactly TRUE; null or any other value
            // counts as off.
            bool isFalsepositiveSwitch = CgiParamMgr.GetValueByType<Det_FigT>(labelFalsepositiveSwitch) == Det_FigT.TRUE;
            bool isLostreportSwitch = CgiParamMgr.GetValueByType<Det_FigT>(labelLostreportSwitch) == Det_FigT.TRUE;
            // Three-way flag: true when false-positive is on, which takes priority even if
            // lost-report is also on; false when only lost-report is on; null when neither is on,
            // and then no target text is chosen.
            bool? isAddLearn = null;
            if (isFalsepositiveSwitch)
            {
                isAddLearn = true;
            }
            else if (isLostreportSwitch)
            {
                isAddLearn = false;
            }

            // The target value picks one of three label-specific strings; the flag picks the
            // false-positive or the lost-report variant.
            OnsiteLearnLabelT? labelTargetCurrentStatus = CgiParamMgr.GetValueByType<OnsiteLearnLabelT>(labelTarget);
            if (labelTargetCurrentStatus.HasValue)
            {
                // Example: false-positive on, target OnsiteLearnLabel_2 gives INS_80019;
                // lost-report only with the same target gives INS_80022; any other target value
                // leaves detText empty.
                switch (labelTargetCurrentStatus)
                {
                    case OnsiteLearnLabelT.OnsiteLearnLabel_1:
                        if (isAddLearn != null)
                        {
                            detText = CommonFunc.GetLanguageStr(isAddLearn.Value ? Define.INS_80018 : Define.INS_80021);
                        }
                        break;
                    case OnsiteLearnLabelT.OnsiteLearnLabel_2:
                        if (isAddLearn != null)
                        {
                            detText = CommonFunc.GetLanguageStr(isAddLearn.Value ? Define.INS_80019 : Define.INS_80022);
                        }
                        break;
                    case OnsiteLearnLabelT.OnsiteLearnLabel_3:
                        if (isAddLearn != null)
                        {
                            detText = CommonFunc.GetLanguageStr(isAddLearn.Value ? Define.INS_80020 : Define.INS_80023);
                        }
                        break;
                    default:
                        break;
                }
            }

            // The add-target text is added regardless of the target label, so a row can show both
            // lines or only this one.
            bool isAddtarget = CgiParamMgr.GetValueByType<Det_FigT>(labelAddtargetSwitch) == Det_FigT.TRUE;
            if (isAddtarget)
            {
                // A newline is added only when text already exists, so an add-target-only row has
                // no leading blank line.
                if (detText.Length > 0)
                    detText += "\n";
                detText += CommonFunc.GetLanguageStr(Define.INS_80017);
            }

            // An empty string here means no detection function is active for this row.
            levelObject.DetFunText = detText;
        }


        /// <summary>
        /// Copies grid1's width to grid0 on load; if grid1.Width was never set it is NaN, and grid0
        /// then sizes automatically as well.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            grid0.Width = grid1.Width;
        }
    }
}
