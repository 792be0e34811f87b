/*
 * Runs a four-step guided wizard for onsite learning inside the enlarge window. It exposes
 * localized strings, three learning-choice flags and their radio styles to the page, and keeps a
 * category derived from those flags. Loading reads the current settings from the parameter cache
 * and shows the Step 1 flyout; IsInitData stays true meanwhile, so the flag setters skip their
 * style logic. Stepper commands go through StepperProcessAsync, which posts the chosen learning
 * settings when leaving Step 1 and then rebuilds the guidance flyout through ShowOnsiteLearnInfo.
 * GotoGuide records a step that the stepper's Loaded command later jumps to.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using MaterialDesignExtensions.Controls;
using MaterialDesignExtensions.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using OFMessageType = Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data.OnsiteFlyoutGroupMessageData.LinkType;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel
{
    /// <summary>
    /// Guidance variant of the onsite learning view model. It overrides the base hooks for load,
    /// unload, camera data, language, commands, image storage condition and target. Its per-step
    /// flyout content goes to the view model returned by GetEnlargeThumbnailViewMode, which this
    /// class shares with the enlarge window rather than owning.
    /// </summary>
    public class Ai_OnsiteLearn_GuidanceViewModel : AI_OnsiteLearnBaseViewModel
    {
        /// <summary>
        /// 譜｡蜀・､ｺ鬆・岼縺ｮ謠冗判譎ょ､ｧ蟷・→鬮倥＆を險ｭ螳壹
        /// </summary>
        private readonly Point GuidanceImageWidthHeight = new Point(400, 130);

        /// <summary>
        /// 雋繝昴う繝ｳ繝育判蜒上・蟧倥↓陦ｨ遉ｺ縺吶ｋ蝣ｴ蜷医↓謖・ｮ夲ｼ・
        /// </summary>
        private int GuideIndex { get; set; } = -1;

        /// <summary>
        /// 譯亥倡｣｡逅・判髱｢縺ｮ繧ｿ繧､繝医Ν險隱槫挨譁・ｭ怜・繝ｪ繧ｽ繝ｼ繧ｹ
        /// </summary>
        public string GuidanceTitle
        {
            get
            {
                return m_GuidanceTitle;
            }
            set
            {
                m_GuidanceTitle = value;
                // The literal must match the property name exactly or bound controls will not
                // refresh. Every setter in this class raises the notification even when the new
                // value equals the old one.
                OnPropertyChanged("GuidanceTitle");
            }
        }
        /// <summary>
        /// Starts empty and is replaced from resource 85901 when the constructor runs
        /// InitLanguageByPage.
        /// </summary>
        private string m_GuidanceTitle = string.Empty;

        /// <summary>
        /// 謠贋ｽ懷ｯｾ雎｡譁ｹ豕触蛟､險ｭ螳壽凾縺ｮ隱ｬ譏取枚險隱槫挨譁・ｭ怜・繝ｪ繧ｽ繝ｼ繧ｹ
        /// </summary>
        public string StepperFirst
        {
            get
            {
                return stepperFirst;
            }
            set
            {
                stepperFirst = value;
                // Like the other stepper strings, this one starts as an empty string rather than
                // null, and InitLanguageByPage fills it from resource 87000.
                OnPropertyChanged("StepperFirst");
            }
        }
        private string stepperFirst = string.Empty;

        /// <summary>
        /// 謠贋ｽ懷ｯｾ雎｡譁ｹ豕触蛟､險ｭ螳壽凾縺ｮ隱ｬ譏取枚險隱槫挨譁・ｭ怜・繝ｪ繧ｽ繝ｼ繧ｹ
        /// </summary>
        public string StepperFirstInfo
        {
            get
            {
                return stepperFirstInfo;
            }
            set
            {
                stepperFirstInfo = value;
                OnPropertyChanged("StepperFirstInfo");
            }
        }
        /// <summary>
        /// Filled from resource 87001 right after StepperFirst.
        /// </summary>
        private string stepperFirstInfo = string.Empty;

        /// <summary>
        /// 謠贋ｽ懷ｯｾ雎｡鬆・岼縺ｮ險隱槫挨譁・ｭ怜・繝ｪ繧ｽ繝ｼ繧ｹ
        /// </summary>
        public string StepperNext
        {
            get
            {
                return stepperNext;
            }
            set
            {
                stepperNext = value;
                // StepperNext and StepperBack take resources 87015 and 87016 from
                // InitLanguageByPage.
                OnPropertyChanged("StepperNext");
            }
        }
        private string stepperNext = string.Empty;

        /// <summary>
        /// 謠贋ｽ懷ｯｾ雎｡鬆・岼縺ｮ險ｭ螳壼､莨夐∩險隱槫挨譁・ｭ怜・繝ｪ繧ｽ繝ｼ繧ｹ
        /// </summary>
        public string StepperBack
        {
            get
            {
                return stepperBack;
            }
            set
            {
                stepperBack = value;
                OnPropertyChanged("StepperBack");
            }
        }
        /// <summary>
        /// Empty until InitLanguageByPage runs; the fields from here on mostly start as null
        /// instead.
        /// </summary>
        private string stepperBack = string.Empty;

        /// <summary>
        /// 譌｢羯ｽ謚宣勧蟄ｦ鄙偵・讀懷・蟷ｲ貂画痩閭ｽ蟄ｦ鄙偵Η繧､繝ｳ繧ｿ繝ｼ繝輔ぉ繧､繧ｹ譁・ｭ怜・
        /// </summary>
        public string LearnStopStr
        {
            get
            {
                return learnStopStr;
            }
            set
            {
                learnStopStr = value;
                OnPropertyChanged("LearnStopStr");
            }
        }
        /// <summary>
        /// Starts as null; InitLanguageByPage sets it from resource 86310.
        /// </summary>
        private string learnStopStr;

        /// <summary>
        /// 譌｢羯ｽ謚宣勧蟄ｦ鄙偵・讀懷・蟷ｲ貂画痩閭ｽ蟄ｦ鄙偵Γ繧､繝ｳ繧ｿ繝ｼ繝輔ぉ繧､繧ｹ謠冗判ToolTip譁・ｭ怜・
        /// </summary>
        public string StartButtonToolTipText
        {
            get
            {
                return startButtonToolTipText;
            }
            set
            {
                startButtonToolTipText = value;
                OnPropertyChanged("StartButtonToolTipText");
            }
        }
        /// <summary>
        /// Resource 86049; the stop tooltip below takes 86050 in the same pass.
        /// </summary>
        private string startButtonToolTipText;

        /// <summary>
        /// 謠冗判謚頑治譎ゅ・蟄ｦ鄙偵Γ繧､繝ｳ繧ｿ繝ｼ繝輔ぉ繧､繧ｹStop讖溯・謠冗判ToolTip譁・ｭ怜・
        /// </summary>
        public string StopButtonToolTipText
        {
            get
            {
                return stopButtonToolTipText;
            }
            set
            {
                stopButtonToolTipText = value;
                OnPropertyChanged("StopButtonToolTipText");
            }
        }
        private string stopButtonToolTipText;

        /// <summary>
        /// 豢ｻ逕ｨ蜀・ｮｹ隱ｬ譏取枚險隱槫挨譁・ｭ怜・繝ｪ繧ｽ繝ｼ繧ｹ
        /// </summary>
        public string LearnFunTip
        {
            get
            {
                return learnFunTip;
            }
            set
            {
                learnFunTip = value;
                OnPropertyChanged("LearnFunTip");
            }
        }
        /// <summary>
        /// Resource 87113, set once per InitLanguageByPage call.
        /// </summary>
        private string learnFunTip;

        /// <summary>
        /// 謠｢蜃ｺ蟇ｾ雎｡驕ｸ謚抓tepper逕ｨ縺ｮ險ｭ螳壼､譁・ｭ怜・
        /// </summary>
        public string StepFirstDetSelect { get { return stepFirstDetSelect; } set { stepFirstDetSelect = value; OnPropertyChanged("StepFirstDetSelect"); } }
        /// <summary>
        /// Resource 87002, applied with the other stepper strings.
        /// </summary>
        private string stepFirstDetSelect = string.Empty;

        /// <summary>
        /// 謠｢蜃ｺ蟇ｾ雎｡逕ｨ縺ｮ險ｭ螳壼､鬆・岼讀懷・逕ｨ譁・ｭ怜・
        /// </summary>
        public string LearnDetectionTargetStr
        {
            get
            {
                return learnDetectionTargetStr;
            }
            set
            {
                learnDetectionTargetStr = value;
                OnPropertyChanged("LearnDetectionTargetStr");
            }
        }
        /// <summary>
        /// Resources 87004, 87005 and 87006 feed this label and the next two. The view binds to the
        /// names LarnFalsePositiveProtectStr and LostLostReportProtectStr as spelled, so each
        /// notification string repeats that spelling.
        /// </summary>
        private string learnDetectionTargetStr;

        /// <summary>
        /// 謠｢蜃ｺ蟇ｾ雎｡逕ｨ縺ｮ險ｭ螳壼､鬆・岼騾∽ｿ｡縺舌・隱､讀懃衍謚掃衍逕ｨ譁・ｭ怜・
        /// </summary>
        public string LarnFalsePositiveProtectStr { get { return learnFalsePositiveProtectStr; } set { learnFalsePositiveProtectStr = value; OnPropertyChanged("LarnFalsePositiveProtectStr"); } }
        private string learnFalsePositiveProtectStr;

        /// <summary>
        /// 謠｢蜃ｺ蟇ｾ雎｡逕ｨ縺ｮ險ｭ螳壼､鬆・岼騾∽ｿ｡縺溘ｌ縺溘ｉ螟ｱ謗｢髦ｲ豁｢逕ｨ譁・ｭ怜・
        /// </summary>
        public string LostLostReportProtectStr { get { return learnLostReportProtectStr; } set { learnLostReportProtectStr = value; OnPropertyChanged("LostLostReportProtectStr"); } }
        private string learnLostReportProtectStr;

        /// <summary>
        /// 謠｢蜃ｺ蟇ｾ雎｡逕ｨedit蜻ｨ繧頑棧隕冶牡菴難ｼ螽ｨ遉ｺ讀懷・逕ｨ
        /// </summary>
        public Style LearnDetectionTargetStyle { get { return learnDetectionTargetStyle; } set { learnDetectionTargetStyle = value; OnPropertyChanged("LearnDetectionTargetStyle"); } }
        /// <summary>
        /// Holds either the RadioButtonElementStyle or the RadioButtonElementEnabledStyle
        /// application resource. Each flag setter picks the style for its own option and the other
        /// two, and InitTargetCountermeasure recomputes all three after loading.
        /// </summary>
        private Style learnDetectionTargetStyle;

        /// <summary>
        /// 謠｢蜃ｺ蟇ｾ雎｡逕ｨedit蜻ｨ繧頑棧隕冶牡菴難ｼ騾∽ｿ｡縺溘ｌ縺溘ｉ隱､讀懃衍謚・ｽ咲畑
        /// </summary>
        public Style LearnFalsePositiveProtectStyle { get { return learnFalsePositiveProtectStyle; } set { learnFalsePositiveProtectStyle = value; OnPropertyChanged("LearnFalsePositiveProtectStyle"); } }
        /// <summary>
        /// Same two-style choice as LearnDetectionTargetStyle, for the false-positive option.
        /// </summary>
        private Style learnFalsePositiveProtectStyle;

        /// <summary>
        /// 謠｢蜃ｺ蟇ｾ雎｡逕ｨedit蜻ｨ繧頑棧隕冶牡菴難ｼ騾∽ｿ｡縺溘ｌ縺溘ｉ螟ｱ謗｢髦ｲ豁｢逕ｨ
        /// </summary>
        public Style LearnLostReportProtectStyle { get { return learnLostReportProtectStyle; } set { learnLostReportProtectStyle = value; OnPropertyChanged("LearnLostReportProtectStyle"); } }
        /// <summary>
        /// Same two-style choice, for the lost-report option.
        /// </summary>
        private Style learnLostReportProtectStyle;

        /// <summary>
        /// 謠｢蜃ｺ蟇ｾ雎｡逕ｨedit蜻ｨ繧頑棧隕冶牡菴難ｼ螽ｨ遉ｺ讀懷・逕ｨ
        /// </summary>
        public bool LearnIsDetectionTarget
        {
            get
            {
                return learnIsDetectionTarget;
            }
            set
            {
                // The field is written first so that the checks below and SetNewObjectVisibile
                // already see the new value.
                learnIsDetectionTarget = value;
                // While loading, IsInitData is true and the styling below is skipped;
                // InitTargetCountermeasure assigns all three styles in one pass once the stored
                // flags are read.
                if (!IsInitData)
                {
                    // Turning this option on gives it RadioButtonElementStyle and the other two
                    // RadioButtonElementEnabledStyle, so after a click only the clicked option
                    // carries the first style.
                    if (LearnIsDetectionTarget)
                    {
                        LearnDetectionTargetStyle = (Style)Application.Current.Resources["RadioButtonElementStyle"];
                        LearnFalsePositiveProtectStyle = (Style)Application.Current.Resources["RadioButtonElementEnabledStyle"];
                        LearnLostReportProtectStyle = (Style)Application.Current.Resources["RadioButtonElementEnabledStyle"];
                    }
                    else
                    {
                        // When this option is turned off and neither other option is on, it keeps
                        // RadioButtonElementStyle, so the group is not left with every option in
                        // the enabled style. If another option is on, that option's setter has
                        // already restyled this one.
                        if ((false == LearnIsFalsePositiveProtect) && (false == LearnIsLostReportProtect))
                        {
                            LearnDetectionTargetStyle = (Style)Application.Current.Resources["RadioButtonElementStyle"];
                        }
                    }
                }
                // Runs during loading too, so m_categoryType and the category visibilities follow
                // every flag change. With several flags on, detection target wins over
                // false-positive, which wins over lost-report.
                SetNewObjectVisibile();
                // Raised after the styles and category are updated, so handlers see a consistent
                // state.
                OnPropertyChanged("LearnIsDetectionTarget");
            }
        }
        private bool learnIsDetectionTarget;

        /// <summary>
        /// 謠｢蜃ｺ蟇ｾ雎｡逕ｨedit蜻ｨ繧頑棧隕冶牡菴難ｼ騾∽ｿ｡縺溘ｌ縺溘ｉ隱､讀懃衍謚・ｽ咲畑
        /// </summary>
        public bool LearnIsFalsePositiveProtect
        {
            get
            {
                return learnIsFalsePositiveProtect;
            }
            set
            {
                // Same pattern as LearnIsDetectionTarget, with the false-positive option as the
                // one being styled.
                learnIsFalsePositiveProtect = value;
                if (false == IsInitData)
                {
                    // Reads the field here while the sibling setters read the property; both see
                    // the value just stored.
                    if (learnIsFalsePositiveProtect)
                    {
                        LearnFalsePositiveProtectStyle = (Style)Application.Current.Resources["RadioButtonElementStyle"];
                        LearnDetectionTargetStyle = (Style)Application.Current.Resources["RadioButtonElementEnabledStyle"];
                        LearnLostReportProtectStyle = (Style)Application.Current.Resources["RadioButtonElementEnabledStyle"];
                    }
                    else
                    {
                        // Keeps the selected style only when both other options are off, as in the
                        // detection-target setter.
                        if ((false == LearnIsDetectionTarget) && (false == LearnIsLostReportProtect))
                        {
                            LearnFalsePositiveProtectStyle = (Style)Application.Current.Resources["RadioButtonElementStyle"];
                        }
                    }
                }
                // Updates m_categoryType; with only this flag on it becomes CategorySelectWrong.
                SetNewObjectVisibile();
                OnPropertyChanged("LearnIsFalsePositiveProtect");
            }
        }
        private bool learnIsFalsePositiveProtect;

        /// <summary>
        /// 謠｢蜃ｺ蟇ｾ雎｡逕ｨedit蜻ｨ繧頑棧隕冶牡菴難ｼ騾∽ｿ｡縺溘ｌ縺溘ｉ螟ｱ謗｢髦ｲ豁｢逕ｨ
        /// </summary>
        public bool LearnIsLostReportProtect
        {
            get
            {
                return learnIsLostReportProtect;
            }
            set
            {
                // Same pattern again, with the lost-report option as the one being styled.
                learnIsLostReportProtect = value;
                if (false == IsInitData)
                {
                    if (LearnIsLostReportProtect)
                    {
                        LearnLostReportProtectStyle = (Style)Application.Current.Resources["RadioButtonElementStyle"];
                        LearnDetectionTargetStyle = (Style)Application.Current.Resources["RadioButtonElementEnabledStyle"];
                        LearnFalsePositiveProtectStyle = (Style)Application.Current.Resources["RadioButtonElementEnabledStyle"];
                    }
                    else
                    {
                        // Keeps the selected style only when both other options are off.
                        if ((false == LearnIsDetectionTarget) && (false == LearnIsFalsePositiveProtect))
                        {
                            LearnLostReportProtectStyle = (Style)Application.Current.Resources["RadioButtonElementStyle"];
                        }
                    }
                }
                // With only this flag on, m_categoryType becomes CategorySelectLossDet.
                SetNewObjectVisibile();
                OnPropertyChanged("LearnIsLostReportProtect");
            }
        }
        private bool learnIsLostReportProtect;

        /// <summary>
        /// 謠｢蜃ｺ蟇ｾ雎｡驕ｸ謚槭さ繝ｳ繝懊・席lectedIndex繝励Ο繝代ユ繧｣
        /// </summary>
        public int TargetSelectComboxIndex
        {
            get
            {
                return targetSelectComboxIndex;
            }
            set
            {
                // Receives target-1 from InitTarget; -1 leaves the combo with no selection.
                targetSelectComboxIndex = value;
                OnPropertyChanged("TargetSelectComboxIndex");
            }
        }
        private int targetSelectComboxIndex;

        /// <summary>
        /// 謠｢蜃ｺ蟇ｾ雎｡驕ｸ謚槭さ繝ｳ繝懊・譁ｹ豕慕ｨｮ蛻･謠冗判逕ｨ鬆・岼
        /// </summary>
        public KeyValuePair<int, string>? TargetSelectComboxItem
        {
            get
            {
                return targetSelectComboxItem;
            }
            set
            {
                // Null when nothing is selected in the combo. In that case
                // SetDetFuncAndLearnNameOrTarget returns false for the select categories, and
                // GetTarget falls back to "1".
                targetSelectComboxItem = value;
                OnPropertyChanged("TargetSelectComboxItem");
            }
        }
        private KeyValuePair<int, string>? targetSelectComboxItem;

        /// <summary>
        /// 謠｢蜃ｺ蟇ｾ雎｡驕ｸ謚槭さ繝ｳ繝懊・豺ｻ蜉譁ｹ豕慕ｨｮ蛻･謠冗判逕ｨ繝・・繧ｿ
        /// </summary>
        public Dictionary<int, string> TargetComboxSource
        {
            get
            {
                return targetComboxSource;
            }
            set
            {
                // Replaced as a whole by CreateTargetComboxData. Keys 1 to 3 are the target values
                // later posted; the values are display text.
                targetComboxSource = value;
                OnPropertyChanged("TargetComboxSource");
            }
        }
        private Dictionary<int, string> targetComboxSource;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍・ｼ匁､懃衍邱丞錐邱テO謠冗判逕ｨ
        /// </summary>
        public string CategorySetInfo
        {
            get
            {
                return categorySetInfo;
            }
            set
            {
                // Starts as resource 87017. SetNewObjectVisibile then switches it between 87017
                // for detection target and 87018 for either protect option.
                categorySetInfo = value;
                OnPropertyChanged("CategorySetInfo");
            }
        }
        private string categorySetInfo;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍・ｼ壺SO FalseAlarm譁・ｭ怜・謠冗判逕ｨ
        /// </summary>
        public int CategoryHintLanguage
        {
            get
            {
                return categoryHintLanguage;
            }
            set
            {
                // Holds a resource number, not text. Every writer in this class stores 87114, and
                // no string lookup happens here.
                categoryHintLanguage = value;
                OnPropertyChanged("CategoryHintLanguage");
            }
        }
        private int categoryHintLanguage;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍・ｼ壼｢ｺ隱咲判髱｢逕ｨ譁・ｭ怜・繝ｪ繧ｽ繝ｼ繧ｹ
        /// </summary>
        public string CategorySetName
        {
            get
            {
                return categorySetName;
            }
            set
            {
                // Resource 87013, set in InitLanguageByPage.
                categorySetName = value;
                OnPropertyChanged("CategorySetName");
            }
        }
        private string categorySetName;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍・ｼ夐ｦｬ讀懷・蟷ｲ譯亥倡分蜊ｱ髯ｺ迚ｩ譁・ｭ怜・謠冗判譎よ命險驕ｸ謚樔ｽｿ逕ｨ
        /// </summary>
        public string DetObjectSetName
        {
            get
            {
                return detObjectSetName;
            }
            set
            {
                // Resource 87251, set in InitLanguageByPage.
                detObjectSetName = value;
                OnPropertyChanged("DetObjectSetName");
            }
        }
        private string detObjectSetName;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍・ｼ壼ｷｦ蛛ｴRadioButton逕ｨ譁・ｭ怜・ﾂ繝ｪ繧ｽ繝ｼ繧ｹ
        /// 莨壹≠繧翫■逕ｨ譁・ｭ怜・謠冗判譎ゅ↓菴ｿ逕ｨ
        /// </summary>
        public string CategoryInputName
        {
            get
            {
                return categoryInputName;
            }
            set
            {
                // Shown in the input box for the detection-target option. InitData loads it from
                // AI_OnsiteLearn_Model1_label1_name, and a successful send in
                // SetDetFuncAndLearnNameOrTarget rereads it, replacing what was typed.
                categoryInputName = value;
                OnPropertyChanged("CategoryInputName");
            }
        }
        private string categoryInputName;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍吶・蜀・ｮｹ譁・ｭ怜・謠冗判蛻ｶ蠕｡逕ｨ
        /// </summary>
        public Visibility CategoryInputTypeIsVisibility
        {
            get
            {
                return categoryInputTypeIsVisibility;
            }
            set
            {
                // Written only by SetNewObjectVisibile, always together with
                // CategorySelectTypeIsVisibility and set to the opposite value.
                categoryInputTypeIsVisibility = value;
                OnPropertyChanged("CategoryInputTypeIsVisibility");
            }
        }
        private Visibility categoryInputTypeIsVisibility;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍吶・蜀・ｮｹ驕ｸ謚樔ｽｿ逕ｨ繧ｳ繧､繝ｳ謠冗判蛻ｶ蠕｡逕ｨ
        /// </summary>
        public Visibility CategorySelectTypeIsVisibility
        {
            get
            {
                return categorySelectTypeIsVisibility;
            }
            set
            {
                // Visible for the two protect options and Collapsed for detection target, opposite
                // to the input-box visibility.
                categorySelectTypeIsVisibility = value;
                OnPropertyChanged("CategorySelectTypeIsVisibility");
            }
        }
        private Visibility categorySelectTypeIsVisibility;

        /// <summary>
        /// 隱､讀懃衍謚・判蜒丞叙蠕鈴縺ｳ繧ｿ繧､繝医Ν譁・ｭ怜・
        /// </summary>
        public string StepLearnSaveImageTitle
        {
            get
            {
                return stepLearnSaveImageTitle;
            }
            set
            {
                // Resource 87020.
                stepLearnSaveImageTitle = value;
                OnPropertyChanged("StepLearnSaveImageTitle");
            }
        }
        private string stepLearnSaveImageTitle;

        /// <summary>
        /// 驕ｸ謚槭た繝ｼ繧ｹ蜀阪Ο繝ｼ繝牙・逅・・謠冗判
        /// </summary>
        public string BtnRead
        {
            get
            {
                return btnRead;
            }
            set
            {
                // Assigned nowhere in this class; it keeps whatever the binding side or other code
                // puts in it.
                btnRead = value;
                OnPropertyChanged("BtnRead");
            }
        }
        private string btnRead;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍吝ｭｦ鄙偵〒閨槭″蜿門ｾ励Ｂ縺った明謚・ｴ譚先､懃衍邱丞錐邱テO謠冗判逕ｨ
        /// </summary>
        public string CorrectSettingTitle
        {
            get
            {
                return correctSettingTitle;
            }
            set
            {
                // Resource 87053; CorrectSettingInfo takes 87054.
                correctSettingTitle = value;
                OnPropertyChanged("CorrectSettingTitle");
            }
        }
        private string correctSettingTitle;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍吝ｭｦ鄙偵〒閨槭″蜿門ｾ励Ｂ衣INFO謠冗判逕ｨ
        /// </summary>
        public string CorrectSettingInfo
        {
            get
            {
                return correctSettingInfo;
            }
            set
            {
                correctSettingInfo = value;
                OnPropertyChanged("CorrectSettingInfo");
            }
        }
        private string correctSettingInfo;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍吝ｭｦ鄙偵〒閨槭″蜿門ｾ励Ｂ転謠冗判逕ｨ
        /// </summary>
        public string StrShow
        {
            get
            {
                return strShow;
            }
            set
            {
                // Resource 87056.
                strShow = value;
                OnPropertyChanged("StrShow");
            }
        }
        private string strShow;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍吶・蟄ｦ鄙堤憾豕∵署遉ｺ逕ｨ縺ｮ蟄ｦ鄙堤判蜒冗畑繧ｿ繧､繝医Ν
        /// </summary>
        public string LearnExecTitle
        {
            get
            {
                return learnExecTitle;
            }
            set
            {
                // Resource 87094.
                learnExecTitle = value;
                OnPropertyChanged("LearnExecTitle");
            }
        }
        private string learnExecTitle;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍吝ｭｦ鄙堤判蜒冗｢ｺ隱咲判髱｢繧ｳ繝｡繝ｳ繝育判蜒冗画遨ｺ逕ｨ
        /// </summary>
        public string LearnResConfirm
        {
            get
            {
                return learnResConfirm;
            }
            set
            {
                // LearnResConfirm, LearnResInfo and LearnResDemoInfo take resources 87109, 87110
                // and 87111 in that order.
                learnResConfirm = value;
                OnPropertyChanged("LearnResConfirm");
            }
        }
        private string learnResConfirm;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍吝ｭｦ鄙堤判蜒冗｢ｺ隱咲判髱｢繧ｳ繝｡繝ｳ繝育判蜒冗判
        /// </summary>
        public string LearnResInfo
        {
            get
            {
                return learnResInfo;
            }
            set
            {
                learnResInfo = value;
                OnPropertyChanged("LearnResInfo");
            }
        }
        private string learnResInfo;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍吝ｭｦ鄙堤判蜒冗｢ｺ隱咲判髱｢繧ｳ繝｡繝ｳ繝育判蜒冗判
        /// </summary>
        public string LearnResDemoInfo
        {
            get
            {
                return learnResDemoInfo;
            }
            set
            {
                learnResDemoInfo = value;
                OnPropertyChanged("LearnResDemoInfo");
            }
        }
        private string learnResDemoInfo;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍吶く繝｣繝ｩ繧ｯ繧ｿ蜀・ｮｹ隱ｬ譏取枚險隱槫挨譁・ｭ怜・繝ｪ繧ｽ繝ｼ繧ｹ逕ｨ
        /// </summary>
        public string SimulationPageInfo
        {
            get
            {
                return simulationPageInfo;
            }
            set
            {
                // Resource 87250.
                simulationPageInfo = value;
                OnPropertyChanged("SimulationPageInfo");
            }
        }
        private string simulationPageInfo;

        /// <summary>
        /// 螳御ｺ・・Κ蜀・ｮｹ譁・ｭ怜・謠冗判逕ｨ
        /// </summary>
        public string BtnComplete
        {
            get
            {
                return btnComplete;
            }
            set
            {
                // Resource 60585, from a different number range than the other page strings.
                btnComplete = value;
                OnPropertyChanged("BtnComplete");
            }
        }
        private string btnComplete;

        /// <summary>
        /// 譌｢羯ｽ謚宣勧蟄ｦ鄙偵い繧､繧ｳ繝ｳ邱丞錐謠冗判逕ｨ
        /// IFNO繧｢繧､繧ｳ繝ｳ讓呵ｪ・
        /// </summary>
        public string InformationTitle
        {
            get
            {
                return informationTitle;
            }
            set
            {
                // InformationTitle, InformationDetail and InformationSubDetail take resources
                // 87196, 87197 and 87122.
                informationTitle = value;
                OnPropertyChanged("InformationTitle");
            }
        }
        private string informationTitle;

        /// <summary>
        /// 譌｢羯ｽ謚宣勧蟄ｦ鄙偵い繧､繧ｳ繝ｳ隧ｳ邏ｰ謠冗判逕ｨ
        /// IFNO繧｢繧､繧ｳ繝ｳ謚倩ｧ・
        /// </summary>
        public string InformationDetail
        {
            get
            {
                return informationDetail;
            }
            set
            {
                informationDetail = value;
                OnPropertyChanged("InformationDetail");
            }
        }
        private string informationDetail;

        /// <summary>
        /// 譌｢羯ｽ謚宣勧蟄ｦ鄙偵い繧､繧ｳ繝ｳ隧ｳ邏ｰ謠冗判逕ｨ
        /// IFNO繧｢繧､繧ｳ繝ｳ謚倩ｧ｣(2陦檎岼)
        /// </summary>
        public string InformationSubDetail
        {
            get
            {
                return informationSubDetail;
            }
            set
            {
                informationSubDetail = value;
                OnPropertyChanged("InformationSubDetail");
            }
        }
        private string informationSubDetail;

        public Visibility ThemeColorIsBlack
        {
            get
            {
                return themeColorIsBlack;
            }
            set
            {
                // Set together with ThemeColorIsWhite in LoadedProcessByPage: Visible when
                // DrawGraphicsUtils.ThemeColorIsDark returns true, Collapsed otherwise.
                themeColorIsBlack = value;
                OnPropertyChanged("ThemeColorIsBlack");
            }
        }
        private Visibility themeColorIsBlack;

        public Visibility ThemeColorIsWhite
        {
            get
            {
                return themeColorIsWhite;
            }
            set
            {
                // Always the opposite of ThemeColorIsBlack once loading has run; before that both
                // hold the enum default.
                themeColorIsWhite = value;
                OnPropertyChanged("ThemeColorIsWhite");
            }
        }
        private Visibility themeColorIsWhite;

        /// <summary>
        /// FAQ讀懷・謠冗判逕ｨ譁・ｭ怜・
        /// </summary>
        public string FAQText
        {
            get
            {
                return fAQText;
            }
            set
            {
                // FAQText and FAQMemo take resources 87198 and 87432; the FAQ address itself comes
                // from ShowFAQCommandProcess.
                fAQText = value;
                OnPropertyChanged("FAQText");
            }
        }
        private string fAQText;

        /// <summary>
        /// FAQ讀懷・謠冗判逕ｨ隧ｳ邏ｰ隱ｬ譏取枚險隱槫挨譁・ｭ怜・繝ｪ繧ｽ繝ｼ繧ｹ
        /// </summary>
        public string FAQMemo
        {
            get
            {
                return fAQMemo;
            }
            set
            {
                fAQMemo = value;
                OnPropertyChanged("FAQMemo");
            }
        }
        private string fAQMemo;

        /// <summary>
        /// 寵懃衍謚・・逶ｮ讓咎ｸ謠冗判逕ｨ譁・ｭ怜・
        /// </summary>
        public string DetTargetTitle
        {
            get
            {
                return detTargetTitle;
            }
            set
            {
                // DetTargetTitle is resource 87290 and DetPrecisionTitle is 87291.
                detTargetTitle = value;
                OnPropertyChanged("DetTargetTitle");
            }
        }
        private string detTargetTitle;

        /// <summary>
        /// 隧ｳ邏ｰ險ｭ螳壻ｽｿ逕ｨ譎よｳｨ諢丈ｺ矩・愼隱ｬ譏取枚險隱槫挨譁・ｭ怜・繝ｪ繧ｽ繝ｼ繧ｹ逕ｨ
        /// </summary>
        public string DetailSettingMemo
        {
            get
            {
                return detailSettingMemo;
            }
            set
            {
                // Resource 87434.
                detailSettingMemo = value;
                OnPropertyChanged("DetailSettingMemo");
            }
        }
        private string detailSettingMemo;

        /// <summary>
        /// 隱､讀懃ｲｾ蠎ｦ蜷台ｸ願ｨｭ螳壻ｽｿ逕ｨ譎よ隙蟒蟇ｾ遲也岼讓咎ｸ謠冗判逕ｨ譁・ｭ怜・
        /// </summary>
        public string DetPrecisionTitle
        {
            get
            {
                return detPrecisionTitle;
            }
            set
            {
                detPrecisionTitle = value;
                OnPropertyChanged("DetPrecisionTitle");
            }
        }
        private string detPrecisionTitle;

        /// <summary>
        /// 蟄ｦ鄙晉憾豕∬｡ｨ遉ｺ驛ｨ縺旦emo謠冗判逕ｨ譁・ｭ怜・
        /// </summary>
        public string DemoTitle
        {
            get
            {
                return demoTitle;
            }
            set
            {
                // DemoTitle and SimulatorTitle take resources 87322 and 87323.
                demoTitle = value;
                OnPropertyChanged("DemoTitle");
            }
        }
        private string demoTitle;

        /// <summary>
        /// 蟄ｦ鄙晉憾豕∬｡ｨ遉ｺ驛ｨ縺頑署遉ｺ豁｣隱､謠冗判逕ｨ譁・ｭ怜・
        /// </summary>
        public string SimulatorTitle
        {
            get
            {
                return simulatorTitle;
            }
            set
            {
                simulatorTitle = value;
                OnPropertyChanged("SimulatorTitle");
            }
        }
        private string simulatorTitle;

        /// <summary>
        /// 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍昴・閾ｪ逕ｱ譬ｼ邏阪・遞ｮ鬘樔ｿ晏ｭ倥び繝・
        /// </summary>
        private CategoryTypeT? m_categoryType { get; set; }

        /// <summary>
        /// 譯亥倡｣｡逅・判髱｢繧ｻ繝・ヨ譁ｹ豕輔・豌怜・蛻・､∫畑蛟､(CSS縺悟･ｽ縺阪↓謠冗判蜃ｦ逅・＠縺ｦ隧ｰ縺ｿ繧段繝舌う繝ｳ繝ｪ繝ｳ繧ｸ繝ｳ繧ｰ險ｭ螳夲ｼ・
        /// </summary>
        private StepNumT m_StepNum { get; set; }

        /// <summary>
        /// 隱ｭ縺ｿ霎ｼ縺ｿ譎ゅ・迥ｶ諷狗ｮ｡逅・そ繝・ヨ譁ｹ豕輔→隱ｭ縺ｿ霎ｼ縺ｿ譎ゅ・縺ｿ菴ｿ逕ｨ縺吶ｋ蜃ｦ逅・ｒ蛻､蛻･縺吶ｋ繧ゅ・
        /// </summary>
        private bool IsInitData { get; set; }

        /// <summary>
        /// 譯亥倡｣｡逅・判髱｢縺ｮCCode
        /// </summary>
        SettingPage_Ai_OnsiteLearn_Guidance m_settingPage_Ai_OnsiteLearn_Guidance { get; set; }

        /// <summary>
        /// 蝨ｰ蝗ｳ逕ｻ蜒丞・縺ｫ謠冗判縺吶ｋProgressBar逕ｨﾂ隧ｳ邏ｰﾂBinding隱ｬ譏取枚險隱槭よ怏蜉ｹ蛹・
        /// </summary>
        public DelegateCommand ShowTooltipBtnClickCommand { get; set; }

        /// <summary>
        /// Stepper謫堺ｽ懷宍謠冗判ﾂTabControlStepperPrevious繧､繝吶Φ繝医→TabControlStepperNext繧､繝吶Φ繝医Ν縺ｦ譎よ命險遞ｮ蛻･縺・ｒ謇比ｻ倥・
        /// </summary>
        public DelegateCommand StepperNavigationCommand { get; set; }

        /// <summary>
        /// Stepper謫堺ｽ懷宍謠冗判ﾂTabControlStepperPrevious繧､繝吶Φ繝医→TabControlStepperNext縺ｫ謇比ｻ倥≠繧翫・遞ｮ蛻･縺悟ｮ溯｡檎噪縺九↓謔ｩ蠖ｱ髻ｿ繧貞・縺帙↑縺・搾ｼ. 
        /// </summary>
        public DelegateCommand StepperBackNavigationCommand { get; set; }

        /// <summary>
        /// 辭髣梧ｩ溯・謠冗判ﾂStepperNavigation譎ゅ・蜃ｦ逅・
        /// </summary>
        public DelegateCommand StepNavigationCommand { get; set; }

        /// <summary>
        /// Demo謠冗判ﾂ謌ｻ繧玖､隱ｬ譏取凾
        /// </summary>
        public DelegateCommand ShowDemoCommand { get; set; }

        /// <summary>
        /// 蜴滓枚謠冗判ﾂ謌ｻ繧玖､隱ｬ譏取凾
        /// </summary>
        public DelegateCommand ShowFAQCommand { get; set; }

        /// <summary>
        /// 繧ｬ繧､繝峨Γ繝・そ繝ｼ繧ｸ謠冗判
        /// </summary>
        public DelegateCommand ShowGuidancePopupCommand { get; set; }

        /// <summary>
        /// Stepper謠冗判
        /// </summary>
        public DelegateCommand StepperLoadedCommand { get; set; }

        /// <summary>
        /// 蛻晄悄蛹・
        /// </summary>
        /// <param name="enlargeThumbnailViewModel">襍ｷ蜍戊・蜃ｦ逅・ｭ画兜蜈・凾縺繝｡繧､繝ｳ逕ｻ髱｢蟆守畑VM</param>
        /// <param name="setUpdateInfo">讖溯・驛ｨ隱ｬ譏取枚險隱槫挨譁・ｭ怜・繝ｪ繧ｽ繝ｼ繧ｹ</param>
        public Ai_OnsiteLearn_GuidanceViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
                                               : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            // Strings load at construction, so bindings have text before the page's Loaded event
            // reaches LoadedProcessByPage.
            InitLanguageByPage();
        }

        /// <summary>
        /// GUI蛻晉悄蛹門Ξ逅・・豢ｻ逕ｨ蜀・ｮｹ
        /// </summary>
        /// <param name="obj">隱ｭ縺ｿ霎ｼ縺ｿ譎らｻ・ｻｶ縺溘ョ繝ｼ繧ｿ</param>
        public override void LoadedProcessByPage(object obj)
        {
            // Must be set before base.LoadedProcessByPage and InitData, so the flag setters skip
            // their style logic while values come from the parameter cache.
            IsInitData = true; // true:隱ｭ縺ｿ霎ｼ縺ｿ譎らｪ謇矩廟ｼ梧ｨ呎ｺ匁桃菴懷・逅・＞verride蜃ｦ逅・
            base.LoadedProcessByPage(obj);

            // 譯亥倡｣｡逅・判髱｢謠冗判譎らｻ・ｻｶCCode謚ｽ蜃ｺ
            m_settingPage_Ai_OnsiteLearn_Guidance = (SettingPage_Ai_OnsiteLearn_Guidance)((RoutedEventArgs)obj).OriginalSource;
            // Restores the three flags, the target combo index and the input name from the
            // parameter cache, and leaves m_categoryType set from the flags.
            InitData();

            // 谿ｵ荳顔岼謠冗判
            ShowOnsiteLearnInfo(StepNumT.Step1, true);

            //逕ｻ髱｢縺ｮ閭梧勹鄙偵↓繧医ｋ荳翫・繧｢繧､繧ｳ繝ｳ蛻・崛謠冗判菴懈・
            if (DrawGraphicsUtils.ThemeColorIsDark())
            {
                // The two theme visibilities are set as an opposite pair, so the page shows only
                // the icon set matching the current theme.
                ThemeColorIsBlack = System.Windows.Visibility.Visible;
                ThemeColorIsWhite = System.Windows.Visibility.Collapsed;
            }
            else
            {
                ThemeColorIsBlack = System.Windows.Visibility.Collapsed;
                ThemeColorIsWhite = System.Windows.Visibility.Visible;
            }
            // Cleared last; from here on each flag change restyles the radio options. An exception
            // earlier in this method leaves it true.
            IsInitData = false;
        }

        /// <summary>
        /// 諡｡螟ｧ逕ｻ髱｢謠冗判
        /// </summary>
        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel enlargeVM)
        {
            base.CtrlEnlargeControl(enlargeVM);
            // The guidance flyout is made visible whenever this page takes over the enlarge view,
            // and the settings button is hidden.
            GetEnlargeThumbnailViewMode().OnsiteFlyoutMessageVisibility = Visibility.Visible;
            // 蛯呵・ｨｭ螳夊レ譎ｯ鮟貞崋螳夐撼陦ｨ遉ｺ险ｭ螳壹ｈ謇句・蜉幄ｪｬ譏取ｭ｣謠冗判蟇ｾ蠢・
            GetEnlargeThumbnailViewMode().SettingBtnVisibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// 譁ｽ險雋りｪｬ譏取・讀懃衍謚・判蜒丈ｿ晏ｭ倡憾豕∵ゾ蜃ｺ蜃ｦ逅・・菴ｿ逕ｨ縺吝・謠・・諡｡螟ｧ逕ｻ髱｢謠冗判
        /// </summary>
        /// <param name="installId">隕∬ｪｿ譟ｻ蟇ｾ雎｡InstallID</param>
        public override void LoadedProcessByPageGetCameraData(string installId)
        {
            // Base camera-data loading runs before the page resets its save and learn displays.
            base.LoadedProcessByPageGetCameraData(installId);
            SetSavedImageCount(installId, true, false, false);
            // The save progress restarts at 0 before the error flag is cycled.
            SaveImageProgressValue = 0;
            // teacher蟄ｦ鄙堤判蜒拭D0謠冗判異壻ｻ､驕ｿ縺代◆繧∝・蟇ｾ蠢懊Ο繧ｸ繝・け
            SaveImageProcessError = true;
            // Setting true and then false makes the flag pass through a different value, so
            // anything reacting to its change sees it end at false even if it started false.
            SaveImageProcessError = false;

            // When the device reports an active learning state for this install, the learn event
            // handler runs with null arguments to pick up the current status. Otherwise the
            // learning display is reset to idle.
            if (DrawGraphicsUtils.CheckAiOnsiteLearnStatus(installId))
            {
                // 蟄ｦ鄙堤憾諷区署遉ｺ縺ｨ蟄ｦ鄙堤憾諷句叙蠕・
                ImageListWindowViewModel_LearnEvent(null, null);
            }
            else
            {
                LearnImageProgressValue = -1;
                // Going -1 then 100 makes the progress value change even when it already held 100.
                LearnImageProgressValue = 100;
                // Idle state: empty running text, process disabled, no percent display, and
                // LearnNextIsEnabled true so the stepper can move again.
                LearnImageRunningInfo = string.Empty;
                LearnImageProcessEnabled = false;
                IsPercent = false;

                // 蟄ｦ鄙堤憾諷救ending謔ｪ蠖ｱ髻ｿ蟇ｾ蠢・
                LearnNextIsEnabled = true;
            }

            // 蟄ｦ鄙堤憾諷倶ｿ晏ｭ・
            AutoSaveLearnStatus(installId);
        }

        /// <summary>
        /// Checks whether the page behind the AiOnsiteLearn_XAE500 function may be shown. If it may
        /// not, it reports why, tries a recovery or leaves for another page, and returns the
        /// verdict after closing the progress window it opened. The menu lookup runs on a worker
        /// thread and the page-switch checks on the UI dispatcher.
        /// </summary>
        private async Task<bool> CheckTORVEZACall()
        {
            // The progress window uses resource 60560 and stays up across the background work and
            // any recovery until CloseProcessWindow below.
            ProgressWindowHelper.OpenProcessWindow(GetEnlargeThumbnailViewMode(), GetEnlargeThumbnailViewMode().EnlargeWindow, CommonFunc.GetLanguageStr(60560));
            bool ret = true;
            // Awaiting keeps the caller's UI responsive. ret is written inside the synchronous
            // Dispatcher.Invoke, so its final value is in place when this task completes.
            await Task.Run(() =>
            {
                // 蟄ｦ鄙堤判髱｢縺ｮSubItemMode繧貞叙蠕・
                var aiOnsiteLearn_XAE500 = GetSubItemByFuncId(FunctionIDT.AiOnsiteLearn_XAE500);
                var treesModel = GetEnlargeThumbnailViewMode().MenuViewModel.MenuModel;
                // The first leaf of the first branch of the menu tree serves as the fallback page.
                // This indexing throws if any level of the tree is empty.
                var defaultPage = treesModel[0].Children[0].Children[0];

                // Page-switch checks and page changes touch WPF objects, so they run on the UI
                // thread.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ret = PageSwitch.IsCanPageSwitch(GetEnlargeThumbnailViewMode(), aiOnsiteLearn_XAE500.Item3);
                    // Both checks must pass; && skips CheckIsCanGoTo once IsCanPageSwitch has
                    // failed.
                    ret = ret && PageSwitch.CheckIsCanGoTo(aiOnsiteLearn_XAE500.Item3, defaultPage, GetEnlargeThumbnailViewMode());

                    if (!ret)
                    {
                        // ShowCheckMessage reports the failure first; then the reason stored in
                        // PageSwitch.ErrorMsgEnum selects a recovery.
                        PageSwitch.ShowCheckMessage();
                        switch (PageSwitch.ErrorMsgEnum)
                        {
                            // A schedule conflict reopens the progress window and tries
                            // SetExtAppT1On. A success turns ret back to true and the page stays;
                            // only a failure falls back to the default page.
                            case PageSwitchMsgT.ErrByActionSchedule:
                                {
                                    ProgressWindowHelper.OpenProcessWindow(GetEnlargeThumbnailViewMode(), GetEnlargeThumbnailViewMode().EnlargeWindow, CommonFunc.GetLanguageStr(60560));
                                    ret = SetExtAppT1On();
                                    if (!ret)
                                    {
                                        GetEnlargeThumbnailViewMode().ChangePageProcess(defaultPage, false);
                                    }
                                    break;
                                }
                            // A mode-select error sends the user to SettingPage_AI_VMD_ModeSelect
                            // instead of the default page; ret stays false.
                            case PageSwitchMsgT.ErrByModeSelect:
                                {
                                    ChangePageByType(typeof(SettingPage_AI_VMD_ModeSelect), GetEnlargeThumbnailViewMode());
                                    break;
                                }
                            // Any other reason goes straight to the default page with ret false.
                            default:
                                {
                                    GetEnlargeThumbnailViewMode().ChangePageProcess(defaultPage, false);
                                    break;
                                }
                        }
                    }
                });
            });

            // Runs once the worker task finishes, whichever branch was taken.
            ProgressWindowHelper.CloseProcessWindow();
            // StepperLoadedCommandProcess calls InitData after this whatever the result, so the
            // returned value does not stop the reload there.
            return ret;
        }

        /// <summary>
        /// 譁ｽ險雋りｪｬ譏取多蛻･譁ｽ險句､画峩驕ｸ謚樣∈謚槧T_VMD_XAS200YL1_蟄ｦ鄙玲高譛牙柑蛹冶｡ｨ遉ｺ蛻ｶ蠕｡逕ｨ謠貞匍迚ｹ蛛丞・邏・ｸｺt1謗･邯壻ｸｭ縺ｮ蟇ｾ蠢懊ヨ謠貞匍ｨ譁・ｹ鈴┃柊邂狗ｳｻ轤ｹ
        /// </summary>
        /// <returns></returns>
        private bool SetExtAppT1On()
        {
            (string url, List<CgiReqT> columnList, Dictionary<string, string> postdata) = PageSwitch.MakePostParamDicForExtAppT1On();

            // PageSwitch supplies the URL, the columns to read back and the post data. The post
            // result's first item is checked as a response code, and the second must be non-empty.
            string[] httpResult = HttpHelper.HttpPost(url, new[] { postdata });
            // Fails if the first item is not accepted by IsResponseCode, or if the second is null
            // or empty.
            if (false == (HttpHelper.IsResponseCode(httpResult[0]) && !httpResult[1].IsNullOrEmpty()))
            {
                // 讀懃衍蜃ｦ逅・Γ繧､繝ｳ蜃ｦ逅・
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // Called from within CheckTORVEZACall's dispatcher callback, so this Invoke
                    // runs inline on the UI thread. The progress window closes before the error
                    // text appears.
                    ProgressWindowHelper.CloseProcessWindow();
                    // The status text from the post is turned into a user message by GetErrorMsg
                    // for HttpStatusCodeT.
                    GetEnlargeThumbnailViewMode().SetUpdateInfo(CommonFunc.GetErrorMsg<HttpStatusCodeT>(httpResult[0]), false);
                });
                return false;
            }

            // After a successful post, the listed columns are read back so IsSetCameraSuccess can
            // compare them with what was posted.
            Dictionary<string, CameraData> httpResultDic = HttpHelper.GetDataByColumn(columnList);
            if (!CommonFunc.IsSetCameraSuccess(columnList, httpResultDic, postdata))
            {
                // 讀懃衍蜃ｦ逅・Γ繧､繝ｳ蜃ｦ逅・
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ProgressWindowHelper.CloseProcessWindow();
                    // A read-back that does not match is reported with resource 60909 instead of
                    // an HTTP message.
                    GetEnlargeThumbnailViewMode().SetUpdateInfo(CommonFunc.GetLanguageStr(60909), false);
                });
                return false;
            }
            // True only when both the post and the read-back check passed.
            return true;
        }

        /// <summary>
        /// 蠖馴擇轤ｹ縺ｸ陦後￥繝｡繝九Η繧､繝・す tree蜿門ｾ・
        /// </summary>
        private Tuple<TreesModel, MenuTreeModel, SubItem> GetSubItemByFuncId(FunctionIDT funcId)
        {
            // Declared outside the try so the fallback return below can reach it.
            ObservableCollection<TreesModel> treesModel = null;
            try
            {
                treesModel = GetEnlargeThumbnailViewMode().MenuViewModel.MenuModel;
                // Walks tree, branch and leaf in order and returns the first leaf whose FunctionID
                // matches; later duplicates are never reached.
                foreach (var trees in treesModel)
                {
                    foreach (var tree in trees.Children)
                    {
                        foreach (var subItem in tree.Children)
                        {
                            if (subItem.FunctionID == funcId)
                            {
                                return new Tuple<TreesModel, MenuTreeModel, SubItem>(trees, tree, subItem);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure during the walk is logged with an empty message and the fallback is
                // used.
                LogHelper.WriteLog(ex, "");
            }
            // No match, or a logged failure, yields the first leaf of the first branch, the same
            // default page that CheckTORVEZACall uses.
            return new Tuple<TreesModel, MenuTreeModel, SubItem>(treesModel[0], treesModel[0].Children[0], treesModel[0].Children[0].Children[0]);
        }

        /// <summary>
        /// 逕ｻ髱｢遐ｴ譽・ｮ｡逅・・譁ｽ險霈ｪ隱ｬ譏取椢旃逕ｨ蜿門ｾ・
        /// </summary>
        /// <param name="obj">遐ｴ譽・凾邨先棡螳夊ｵ区ュ蝣ｱ</param>
        public override void UnLoadedProcessByPage(object obj)
        {
            // Base unload runs first; then the learn progress goes back to idle the same way as in
            // LoadedProcessByPageGetCameraData.
            base.UnLoadedProcessByPage(obj);
            LearnImageProgressValue = -1;
            // -1 then 100 forces a change on the way to the idle value.
            LearnImageProgressValue = 100;
            LearnImageRunningInfo = string.Empty;
            LearnImageProcessEnabled = false;
            // Together with hiding the flyout just after, this leaves none of this page's learning
            // display in the shared enlarge view.
            IsPercent = false;

            // 譁ｽ險雋垣INFO謠冗判繧帝撼陦ｨ遉ｺ縺ｫ縺吶ｋ
            GetEnlargeThumbnailViewMode().OnsiteFlyoutMessageVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 蜷・ｴ譚先推諢丞喧迢ｬ閾ｪ謠冗判蜃ｦ逅・
        /// </summary>
        public override void InitCommandByPage()
        {
            // Base commands are created first. The assignments below set the handlers this page
            // uses, including SaveImageCommand, StartCommand, StopCommand, LearnExecCommand,
            // StopLearnCommand and the two result commands, which are declared outside this class.
            base.InitCommandByPage();
            ShowTooltipBtnClickCommand = new DelegateCommand(ShowTooltipBtnClickCommandProcess);
            // StepperNavigationCommand handles plain next moves; StepperBackNavigationCommand
            // handles moves back.
            StepperNavigationCommand = new DelegateCommand(StepperNavigationCommandProcess);
            StepperBackNavigationCommand = new DelegateCommand(StepperBackNavigationCommandProcess);
            SaveImageCommand = new DelegateCommand(SaveImageCommandProcess);
            StartCommand = new DelegateCommand(StartCommandProcess);
            StopCommand = new DelegateCommand(StopCommandProcess);
            // Opens the modal learning window through LearnExecCommandProcess.
            LearnExecCommand = new DelegateCommand(LearnExecCommandProcess);
            StopLearnCommand = new DelegateCommand(StopLearnCommandProcess);
            LearnResShowCommand = new DelegateCommand(LearnResShowCommandProcess);
            LearnResShowSimulationCommand = new DelegateCommand(LearnResShowSimulationCommandProcess);
            // Demo display reuses the learning-result handler.
            ShowDemoCommand = new DelegateCommand(ShowDemoCommandProcess);
            ShowFAQCommand = new DelegateCommand(ShowFAQCommandProcess);
            ShowGuidancePopupCommand = new DelegateCommand(ShowGuidancePopupCommandProcess);
            // Header jumps come through here and pass isSpecified as true to StepperProcessAsync.
            StepNavigationCommand = new DelegateCommand(StepNavigationCommandProcess);
            // Applies a step stored by GotoGuide once the stepper has loaded.
            StepperLoadedCommand = new DelegateCommand(StepperLoadedCommandProcess);

            // Initial display: interval selection hidden, save button shown, action state Start.
            SaveIntervalVisibility = System.Windows.Visibility.Collapsed;
            SaveBtnVisibility = System.Windows.Visibility.Visible;
            ActionStatus = ActionStatusT.Start;

            // The save and learn error flags and the learn-enabled flag all start false before the
            // combo sources are built.
            SaveImageProcessError = false;
            LearnImageProcessError = false;
            LearnImageProcessEnabled = false;

            // 謠｢蜃ｺ蟇ｾ雎｡驕ｸ謚炬署驕ｸ謚樔ｸ隕ｧ
            CreateTargetComboxData();

            // The target combo is built just above; these three calls build the remaining combo
            // sources.
            CreateLearnImageSaveComboxData();

            CreateLearnSaveIntervalComboxData();

            CreateLearnSaveImageNumberComboxData();
        }

        /// <summary>
        /// 譌｢羯ｽ謚宣勧蟄ｦ鄙偵Γ繧､繝ｳ繝ｫ繝ｼ繝昴・謠冗判髮・ｮ・
        /// </summary>
        /// <param name="obj">謠冗判蟇ｾ雎｡ﾂ繧､繝吶Φ繝・/param>
        private async void StepperLoadedCommandProcess(object obj)
        {
            // -1 means no jump was requested through GotoGuide.
            if (GuideIndex != -1)
            {
                // GotoStep takes a zero-based index, while GuideIndex is cast to StepNumT
                // directly, so the two differ by one. For example, GotoGuide(3) moves to index 2
                // and shows the flyout for (StepNumT)3.
                m_settingPage_Ai_OnsiteLearn_Guidance.m_stepper.Controller.GotoStep(GuideIndex - 1);
                ShowOnsiteLearnInfo((StepNumT)GuideIndex);
                // This handler is async void: it awaits the page check and then reloads settings
                // with InitData, but whoever raised the command does not wait for it.
                await CheckTORVEZACall();
                InitData();
            }
            // Reset on every Loaded, so a later Loaded event does not repeat the jump.
            GuideIndex = -1;
        }

        /// <summary>
        /// 謠贋ｽ懷ｯｾ雎｡譁ｹ豕輔・
        /// </summary>
        /// <param name="index">謠贋ｽ懃分蜿ｷ</param>
        public void GotoGuide(int index)
        {
            // Only records the request; nothing moves until the stepper raises its Loaded command.
            GuideIndex = index;
        }

        /// <summary>
        /// 譌｢羯ｽ謚宣勧蟄ｦ鄙呈焔蜃ｺ譁ｹ豕輔・duction譁・嶌謠冗判(谿ｵ荳驕ｸ謚槭Γ繝・そ繝ｼ繧ｸ)
        /// </summary>
        /// <returns>謇句・蜉幄ｪｬ譏取ｭ｣蜿ょ・蜿也判蜒轤ｹ繧ｻ繝・ヨ蜀・ｮｹDATA</returns>
        private OnsiteFlyoutMessageData SetOnsiteLearnInfoByStep1()
        {
            // Each call builds a fresh flyout object tied to the current enlarge view model.
            OnsiteFlyoutMessageData onsiteFlyoutMessageData = new OnsiteFlyoutMessageData(GetEnlargeThumbnailViewMode());
            // The image file names below are keys of this dictionary; a name missing from it makes
            // the indexer throw KeyNotFoundException.
            Dictionary<string, string> onsiteLearnGuidanceImagePath = DrawGraphicsUtils.GetOnsiteLearnGuidanceImagePath();

            // 荳ｻ讓咎｡・
            onsiteFlyoutMessageData.LearnTitleText = CommonFunc.GetLanguageStr(87362);
            // Title and info text come from resources 87362 and 87363.
            onsiteFlyoutMessageData.LearnTitleInfo = CommonFunc.GetLanguageStr(87363);
            // One group per learning choice, each with a 400-wide image taken from
            // GuidanceImageWidthHeight.X and no explicit height.
            onsiteFlyoutMessageData.GroupFlyoutData = new List<OnsiteFlyoutGroupMessageData>()
            {
                new OnsiteFlyoutGroupMessageData()
                {
                    GroupTitle = CommonFunc.GetLanguageStr(87364),          // 謠｢蜃ｺ蟇ｾ雎｡
                    GroupInfo = CommonFunc.GetLanguageStr(87365),           // 謗｢遏･縺輔○縺溘ｉ隨ｬ荳蜚豖Η繧ｹ繝悶Ξ縺御ｿ｡蜿ｷ繧・☆
                    GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance1-1.png"], UriKind.Relative)),
                    GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                    GroupImageClickCommand = new MouseButtonEventHandler((sender, e) =>
                    {
                        // Clicking the image acts like picking the option: the setter restyles the
                        // options and updates the category, because IsInitData is false after
                        // loading.
                        LearnIsDetectionTarget = true;
                    })
                },
                new OnsiteFlyoutGroupMessageData()
                {
                    GroupTitle = CommonFunc.GetLanguageStr(87366),          // 隱､讀懃衍謚呈栢蜚
                    GroupInfo = CommonFunc.GetLanguageStr(87367),           // 謗｢遏･縺輔○縺溘ｉ隨ｬ荳蜚豖Η繧ｹ繝悶Ξ縺御ｿ｡蜿ｷ繧・☆縺後√％繧後・騾∽ｿ｡縺励↑縺・
                    GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance1-2.png"], UriKind.Relative)),
                    GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                    GroupImageClickCommand = new MouseButtonEventHandler((sender, e) =>
                    {
                        // Picks the false-positive option, which makes m_categoryType
                        // CategorySelectWrong unless detection target is also on.
                        LearnIsFalsePositiveProtect = true;
                    })
                },
                new OnsiteFlyoutGroupMessageData()
                {
                    GroupTitle = CommonFunc.GetLanguageStr(87368),          // 螟ｱ謗｢髦ｲ豁｢
                    GroupInfo = CommonFunc.GetLanguageStr(87369),           // 髱樊､懃衍譎ゅ↓隨ｬ荳蜚豖Η繧ｹ繝悶Ξ縺御ｿ｡蜿ｷ繧帝∽ｿ｡縺・
                    GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance1-3.png"], UriKind.Relative)),
                    GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                    GroupImageClickCommand = new MouseButtonEventHandler((sender, e) =>
                    {
                        // Picks the lost-report option; with neither other flag on, m_categoryType
                        // becomes CategorySelectLossDet.
                        LearnIsLostReportProtect = true;
                    })
                }
            };
            return onsiteFlyoutMessageData;
        }

        /// <summary>
        /// 譌｢羯ｽ謚宣勧蟄ｦ鄙呈焔蜃ｺ譁ｹ豕輔・duction譁・嶌謠冗判(谿ｵ荳驕ｸ謚槭Γ繝・そ繝ｼ繧ｸ)
        /// </summary>
        /// <returns>謇句・蜉幄ｪｬ譏取ｭ｣蜿ょ・蜿也判蜒轤ｹ繧ｻ繝・ヨ蜀・ｮｹDATA</returns>
        private OnsiteFlyoutMessageData SetOnsiteLearnInfoByStep2()
        {
            OnsiteFlyoutMessageData onsiteFlyoutMessageData = new OnsiteFlyoutMessageData(GetEnlargeThumbnailViewMode());
            Dictionary<string, string> onsiteLearnGuidanceImagePath = DrawGraphicsUtils.GetOnsiteLearnGuidanceImagePath();

            // 荳ｻ讓咎｡・
            onsiteFlyoutMessageData.LearnTitleText = CommonFunc.GetLanguageStr(87370);
            // Title and info text come from resources 87370 and 87371.
            onsiteFlyoutMessageData.LearnTitleInfo = CommonFunc.GetLanguageStr(87371);  // 陬懈ｭ｣譚｡莉ｶ繧定ｨｭ螳壹＠縺ｾ縺吶・
            // The first group is a link row whose image is 400 wide with a fixed height of 200,
            // not the 130 used elsewhere. The three text groups after it have no images.
            onsiteFlyoutMessageData.GroupFlyoutData = new List<OnsiteFlyoutGroupMessageData>()
            {
                new OnsiteFlyoutGroupMessageData()
                {
                    GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance2-1.png"], UriKind.Relative)),
                    GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                    GroupImageDataSourceHeight = 200,
                    IsLink=true,
                    IsBlack = true,
                    LinkText = CommonFunc.GetLanguageStr(87372),
                    LinkTypeObject = new List<OFMessageType>(){OFMessageType.All2, OFMessageType.All3, OFMessageType.All4},
                },//譌｢謖捺署謫堺ｽ懈婿豕伜・繧雁粋縺粋鬘槭ｒ謠冗判
                new OnsiteFlyoutGroupMessageData()
                {
                    GroupTitle = CommonFunc.GetLanguageStr(87373),        // 隧ｳ邏ｰ隱ｭ讀懈擅莉ｶ
                    GroupInfo = CommonFunc.GetLanguageStr(87374),
                },
                new OnsiteFlyoutGroupMessageData()
                {
                    GroupTitle = CommonFunc.GetLanguageStr(87375),        // 蜈・莠句燕蜃ｦ逅・
                    GroupInfo = CommonFunc.GetLanguageStr(87376),
                },
                new OnsiteFlyoutGroupMessageData()
                {
                    GroupTitle = CommonFunc.GetLanguageStr(87377),        // WV-R9460_繧ｹ繝槭・繝医け繝ｫ蜷医￠辟｡蜑・痩蟾･譖ｴ譁ｰ
                    GroupInfo = CommonFunc.GetLanguageStr(87378),
                },
            };
            return onsiteFlyoutMessageData;
        }

        /// <summary>
        /// 譌｢羯ｽ謚宣勧蟄ｦ鄙呈焔蜃ｺ譁ｹ豕輔・duction譁・嶌謠冗判(谿ｵ荳驕ｸ謚槭Γ繝・そ繝ｼ繧ｸ)
        /// </summary>
        /// <returns>謇句・蜉幄ｪｬ譏取ｭ｣蜿ょ・蜿也判蜒轤ｹ繧ｻ繝・ヨ蜀・ｮｹDATA</returns>
        private OnsiteFlyoutMessageData SetOnsiteLearnInfoByStep3()
        {
            // Title text is set in the object initializer, before the image paths are fetched; the
            // two steps do not depend on each other.
            OnsiteFlyoutMessageData onsiteFlyoutMessageData = new OnsiteFlyoutMessageData(GetEnlargeThumbnailViewMode())
            {
                LearnTitleText = CommonFunc.GetLanguageStr(87400),        // 蜈・繧｢繧ｻ繝・ヨ譌｢髮she
                LearnTitleInfo = CommonFunc.GetLanguageStr(87401),        // 隕冗判縺ｮ蜩∬ｳｪ繧貞髄荳翫＆縺帙ｋ縺溘ａ縺ｮ縲檎判蜒剰ｪｿ謨ｴ縲阪ｒ陦後≧縲・
            };
            Dictionary<string, string> onsiteLearnGuidanceImagePath = DrawGraphicsUtils.GetOnsiteLearnGuidanceImagePath();  // 逕ｻ蜒乗署蜿門ｾ・
            // Link rows alternate with text-and-image rows, each image sized 400 by 130 from
            // GuidanceImageWidthHeight. The last link row and the image row after it are flagged
            // SubLine.
            onsiteFlyoutMessageData.GroupFlyoutData = new List<OnsiteFlyoutGroupMessageData>()
            {
                new OnsiteFlyoutGroupMessageData()
                {
                    IsLink = true,                          // 繝ｪ繝ｳ繧ｯ
                    IsBlack = true,
                    LinkText = CommonFunc.GetLanguageStr(87402),
                    LinkTypeObject = new List<OFMessageType>(){OFMessageType.All2}
                },
                new OnsiteFlyoutGroupMessageData()
                {
                    GroupInfo = CommonFunc.GetLanguageStr(87403),           // 西・謚悟喧蠎ｦ縺ｮ蜷台ｸ雁・蜀・
                    GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance3-1.png"], UriKind.Relative)),
                    GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                    GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                    GroupDetailInfo = CommonFunc.GetLanguageStr(87404),   // 閼・WV-S69_ID
                },
                new OnsiteFlyoutGroupMessageData()
                {
                    IsLink = true,                          // 繝ｪ繝ｳ繧ｯ
                    IsBlack = true,
                    LinkText = CommonFunc.GetLanguageStr(87405),
                    LinkTypeObject = new List<OFMessageType>(){OFMessageType.All4, OFMessageType.All5},
                },
                new OnsiteFlyoutGroupMessageData()
                {
                    GroupInfo = CommonFunc.GetLanguageStr(87406),           //  閼・Check Stream Performance謠冗判
                    GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance3-2-1.png"], UriKind.Relative)),
                    GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                    GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                },
                new OnsiteFlyoutGroupMessageData()
                {
                    GroupInfo = CommonFunc.GetLanguageStr(87407),           //  閼・Check Stream Performance謠冗判
                    GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance3-2-2.png"], UriKind.Relative)),
                    GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                    GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                },
                new OnsiteFlyoutGroupMessageData()
                {
                    IsLink = true,                          // 繝ｪ繝ｳ繧ｯ
                    IsBlack = true,
                    LinkText = CommonFunc.GetLanguageStr(87408),
                    LinkTypeObject = new List<OFMessageType>(){OFMessageType.All7, OFMessageType.All8, OFMessageType.All9_NoOpen},
                },
                new OnsiteFlyoutGroupMessageData()
                {
                    GroupInfo = CommonFunc.GetLanguageStr(87409),           // 閾ｪ蜍募屓霆｢蜀・ｮｹ
                    GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance3-3.png"], UriKind.Relative)),
                    GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                    GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                    GroupDetailInfo = CommonFunc.GetLanguageStr(87410), // 繝ｪ譫蟄、T蠢懶ｼ・Φ蟇ｾ蠢廚get_IN_AI_RESULT繝輔Λ繧ｰ縲第擅莉ｶ蟇ｾ蠢企イ豁｢・
                },
                new OnsiteFlyoutGroupMessageData()
                {
                    IsLink = true,                          // 繝ｪ繝ｳ繧ｯ
                    IsBlack = true,
                    LinkText = CommonFunc.GetLanguageStr(87411),
                    LinkTypeObject = new List<OFMessageType>(){OFMessageType.All9},
                    SubLine = true,
                },
                new OnsiteFlyoutGroupMessageData()
                {
                    SubLine = true,
                    IsBlack = true,
                    GroupInfo = CommonFunc.GetLanguageStr(87412),           // 閾ｪ蜍募屓霆｢蜀・ｮｹ
                    GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance3-3-1.png"], UriKind.Relative)),
                    GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                    GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                }
            };
            return onsiteFlyoutMessageData;
        }

        /// <summary>
        /// 譌｢羯ｽ謚宣勧蟄ｦ鄙呈焔蜃ｺ譁ｹ豕輔・duction譁・嶌謠冗判(谿ｵ荳驕ｸ謚槭Γ繝・そ繝ｼ繧ｸ)
        /// </summary>
        /// <returns>謇句・蜉幄ｪｬ譏取ｭ｣蜿ょ・蜿也判蜒轤ｹ繧ｻ繝・ヨ蜀・ｮｹDATA</returns>
        private OnsiteFlyoutMessageData SetOnsiteLearnInfoByStep4()
        {
            OnsiteFlyoutMessageData onsiteFlyoutMessageData = new OnsiteFlyoutMessageData(GetEnlargeThumbnailViewMode());
            Dictionary<string, string> onsiteLearnGuidanceImagePath = DrawGraphicsUtils.GetOnsiteLearnGuidanceImagePath();  // 逕ｻ蜒乗署蜿門ｾ・
            // Content depends on m_categoryType, which SetNewObjectVisibile derives from the
            // flags. CategorySelectWrong uses the _False images with links All3, All6 and All9;
            // CategorySelectLossDet uses the _Loss images with All3 and All6; any other value,
            // including null and CategoryInput, uses the plain images with All3 and All6.
            if (m_categoryType == CategoryTypeT.CategorySelectWrong)
            {
                // 荳ｻ讓咎｡・
                onsiteFlyoutMessageData.LearnTitleText = CommonFunc.GetLanguageStr(87385);
                onsiteFlyoutMessageData.LearnTitleInfo = CommonFunc.GetLanguageStr(87386);//蝪ｫ蜀吶＠蜀・ｮｹ繧堤｢ｺ隱阪＠縲∝ｭｦ鄙偵ｒ髢句ｧ九＠縺ｦ縺上□縺輔＞縲・
                // Ten groups: four images, three link rows and three text rows, in repeating
                // image, link, text order.
                onsiteFlyoutMessageData.GroupFlyoutData = new List<OnsiteFlyoutGroupMessageData>()
                {
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance4-1_False.png"], UriKind.Relative)),
                        GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                        GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        IsLink = true,                          // 繝ｪ繝ｳ繧ｯ
                        IsBlack = true,
                        LinkText = CommonFunc.GetLanguageStr(87387),
                        LinkTypeObject = new List<OFMessageType>(){OFMessageType.All3},
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupInfo = CommonFunc.GetLanguageStr(87388),           // COMPANY NAME 譚ｿ荳企伜蠖灘燕蜃ｦ逅・
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance4-2_False.png"], UriKind.Relative)),
                        GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                        GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        IsLink = true,                          // 繝ｪ繝ｳ繧ｯ
                        IsBlack = true,
                        LinkText = CommonFunc.GetLanguageStr(87389),
                        LinkTypeObject = new List<OFMessageType>(){OFMessageType.All6},
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupInfo = CommonFunc.GetLanguageStr(87390),           //  COMPANY NAME 譚ｿ荳企伜蠖灘燕蜃ｦ逅・
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance4-3_False.png"], UriKind.Relative)),
                        GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                        GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        IsLink = true,                          // 繝ｪ繝ｳ繧ｯ
                        IsBlack = true,
                        LinkText = CommonFunc.GetLanguageStr(87391),
                        LinkTypeObject = new List<OFMessageType>(){OFMessageType.All9},
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupInfo = CommonFunc.GetLanguageStr(87392),           //  閾ｪ蜍募屓霆｢蜀・ｮｹ
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance4-4_False.png"], UriKind.Relative)),
                        GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                        GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                    },
                };
            }
            else if (m_categoryType == CategoryTypeT.CategorySelectLossDet)
            {
                // Seven groups for this case, with one image, link and text fewer than the
                // wrong-detection branch.
                onsiteFlyoutMessageData.LearnTitleText = CommonFunc.GetLanguageStr(87393);// 髣冗判諤ｧ縺檎衍譁ｭ縺輔ｌ縺ｪ縺・ｪ､讀懃衍迚ｩ縺ｫ縺､縺・※
                onsiteFlyoutMessageData.LearnTitleInfo = CommonFunc.GetLanguageStr(87394);//髣冗判諤ｧ縺御ｽ弱＞譌･螟・ｊ譎藕ｹ縺檎・貍・譎よｩ滂ｼ峨・遒ｺ隱阪＠縲∝ｭｦ鄙偵＠縺ｦ縺上□縺輔＞縲・
                onsiteFlyoutMessageData.GroupFlyoutData = new List<OnsiteFlyoutGroupMessageData>()
                {
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance4-1_Loss.png"], UriKind.Relative)),
                        GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                        GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        IsLink = true,                          // 繝ｪ繝ｳ繧ｯ
                        IsBlack = true,
                        LinkText = CommonFunc.GetLanguageStr(87395),
                        LinkTypeObject = new List<OFMessageType>(){OFMessageType.All3},
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupInfo = CommonFunc.GetLanguageStr(87396),           // COMPANY NAME 譚ｿ荳企伜蠖灘燕蜃ｦ逅・
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance4-2_Loss.png"], UriKind.Relative)),
                        GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                        GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        IsLink = true,                          // 繝ｪ繝ｳ繧ｯ
                        IsBlack = true,
                        LinkText = CommonFunc.GetLanguageStr(87397),
                        LinkTypeObject = new List<OFMessageType>(){OFMessageType.All6},
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupInfo = CommonFunc.GetLanguageStr(87398),           //  COMPANY NAME 譚ｿ荳企伜蠖灘燕蜃ｦ逅・
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance4-3_Loss.png"], UriKind.Relative)),
                        GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                        GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                    },
                };
            }
            else
            {
                // The default branch covers CategoryInput and a null category; it uses resources
                // 87379 to 87384 and seven groups.
                onsiteFlyoutMessageData.LearnTitleText = CommonFunc.GetLanguageStr(87379);// 隱､讀懊・縺ｪ縺・判蜒丈ｸｭ縺ｫ縺､縺・※
                onsiteFlyoutMessageData.LearnTitleInfo = CommonFunc.GetLanguageStr(87380);//隱､讀懊・縺ｪ縺・判蜒丈ｸｭ縺・宍讀懃衍ﾂ髱樊､懃衍迚ｩ縺後′蜷・､懃衍邱丞錐邱謠冗判譎よ命險迎EW縺ｧ縺ゅｋ縺薙→繧堤｢ｺ隱阪＠縺ｦ縺上□縺輔＞縲・
                onsiteFlyoutMessageData.GroupFlyoutData = new List<OnsiteFlyoutGroupMessageData>()
                {
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance4-1.png"], UriKind.Relative)),
                        GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                        GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        IsLink = true,                          // 繝ｪ繝ｳ繧ｯ
                        IsBlack = true,
                        LinkText = CommonFunc.GetLanguageStr(87381),
                        LinkTypeObject = new List<OFMessageType>(){OFMessageType.All3},
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupInfo = CommonFunc.GetLanguageStr(87382),           //  COMPANY NAME 譚ｿ荳企伜蠖灘燕蜃ｦ逅・
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance4-2.png"], UriKind.Relative)),
                        GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                        GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        IsLink = true,                          // 繝ｪ繝ｳ繧ｯ
                        IsBlack = true,
                        LinkText = CommonFunc.GetLanguageStr(87383),
                        LinkTypeObject = new List<OFMessageType>(){OFMessageType.All6},
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupInfo = CommonFunc.GetLanguageStr(87384),           //  COMPANY FALSE譚ｿ荳企伜蠖灘燕蜃ｦ逅・
                    },
                    new OnsiteFlyoutGroupMessageData()
                    {
                        GroupImageDataSource = BitmapFrame.Create(new Uri(onsiteLearnGuidanceImagePath["Guidance4-3.png"], UriKind.Relative)),
                        GroupImageDataSourceWidth = GuidanceImageWidthHeight.X.ToInt(),
                        GroupImageDataSourceHeight = GuidanceImageWidthHeight.Y.ToInt(),
                    },
                };
            }
            return onsiteFlyoutMessageData;
        }

        /// <summary>
        /// 譁ｽ險雋崎ｪｬ譏取崟蜃ｺ蜃ｦ逅・
        /// </summary>
        private void ShowOnsiteLearnInfo(StepNumT step, bool isShowFlyoutMessage = false)
        {
            // The step is stored before it is checked, so ShowGuidancePopupCommandProcess reopens
            // whatever step was last requested, even one with no content.
            m_StepNum = step;
            // Made visible up front only when the caller asks; otherwise visibility is left as it
            // is and only the content changes.
            if (isShowFlyoutMessage)
            {
                GetEnlargeThumbnailViewMode().OnsiteFlyoutMessageVisibility = Visibility.Visible;
            }
            OnsiteFlyoutMessageData onsiteFlyoutMessageData = null;
            switch (step)
            {
                case StepNumT.Step1:
                    {
                        onsiteFlyoutMessageData = SetOnsiteLearnInfoByStep1();
                        break;
                    }
                case StepNumT.Step2:
                    {
                        onsiteFlyoutMessageData = SetOnsiteLearnInfoByStep2();
                        break;
                    }
                case StepNumT.Step3:
                    {
                        onsiteFlyoutMessageData = SetOnsiteLearnInfoByStep3();
                        break;
                    }
                case StepNumT.Step4:
                    {
                        onsiteFlyoutMessageData = SetOnsiteLearnInfoByStep4();
                        break;
                    }
                default:
                    break;
            }

            // Steps other than Step1 to Step4 yield no data, and the flyout is hidden rather than
            // shown empty, even if it was just made visible above.
            if (onsiteFlyoutMessageData == null)
            {
                GetEnlargeThumbnailViewMode().OnsiteFlyoutMessageVisibility = Visibility.Collapsed;
                return;
            }

            // The height follows the middle grid at the moment of the call, less 20; a grid 700
            // high gives a flyout 680 high.
            onsiteFlyoutMessageData.FlyoutHeight = GetEnlargeThumbnailViewMode().EnlargeWindow.MiddleGrid.ActualHeight - 20;

            if (isShowFlyoutMessage)
            {
                // Collapsed then Visible forces a visibility change even though Visible was
                // already set above, so listeners reopen the flyout for the new step.
                GetEnlargeThumbnailViewMode().OnsiteFlyoutMessageVisibility = Visibility.Collapsed;
                GetEnlargeThumbnailViewMode().OnsiteFlyoutMessageVisibility = Visibility.Visible;
            }

            // The title is set before the data object is handed to the enlarge view, so the view
            // receives a finished object.
            onsiteFlyoutMessageData.MessageTitle = CommonFunc.GetLanguageStr(87277);

            // 譯亥倡｣｡逅・判髱｢謠冗判
            GetEnlargeThumbnailViewMode().OnsiteFlyoutMessageData = onsiteFlyoutMessageData;
        }

        /// <summary>
        /// 謠冗判蟷ｲ貂画痩閭ｽ蟄ｦ鄙偵・FAQ
        /// </summary>
        /// <param name="obj"></param>
        private void ShowFAQCommandProcess(object obj)
        {
            try
            {
                // Resource 87201 gives the address for the ja-JP language and 87203 for any other.
                string url = CommonFunc.GetLanguageStr(87201);
                if (CameraParamDatas.GetLanguage() != "ja-JP")
                {
                    url = CommonFunc.GetLanguageStr(87203);
                }
                // Process.Start opens the address through the system shell. Any exception, such as
                // a missing handler, is caught and logged rather than shown.
                Process.Start(url);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// 謠冗判蟷ｲ貂画痩閭ｽ蟄ｦ鄙偵・逕ｻ蜒乗ｭ｣隱､
        /// </summary>
        /// <param name="obj"></param>
        private void ShowGuidancePopupCommandProcess(object obj)
        {
            // Reopens the flyout for m_StepNum, the last step passed to ShowOnsiteLearnInfo.
            ShowOnsiteLearnInfo(m_StepNum, true);
        }

        /// <summary>
        /// 譛ｪ蜑咲函譎ゅ↓隱雁､蜑ｲ蜷・匳骭ｲ譎ゅ↓蜀堺ｻ倥・蜻ｨ莉倥¢蟇ｾ蠢应ｸｭ
        /// </summary>
        public void ReShowCurrentGudancePopupWindow()
        {
            // Public route to the same reopen, passing null because the handler ignores its
            // argument.
            ShowGuidancePopupCommandProcess(null);
        }

        /// <summary>
        /// Demo謠冗判蜃ｦ逅・ｼ域ｻ懷ｷ･譖ｴ譁ｰ蜑阪・蜃ｦ逅・ｼ剃ｺ句燕謠貞匍倥°謖螳壽凾謠貞匍
        /// </summary>
        /// <param name="obj">謠貞匍蟇ｾ雎｡ﾂ繧､繝吶Φ繝・</param>
        private void ShowDemoCommandProcess(object obj)
        {
            // Demo display runs the learning-result handler with the same argument.
            LearnResShowCommandProcess(obj);
        }

        /// <summary>
        /// 蟄ｦ鄙堤憾諷区署遉ｺ
        /// </summary>
        /// <param name="obj">謠冗判蟇ｾ雎｡ﾂ繧､繝吶Φ繝・</param>
        private void LearnExecCommandProcess(object obj)
        {
            // 蟄ｦ鄙鈴≡蜿也判蜒・
            try
            {
                // Each click creates a new view model with IsGuidance set to true, and this page's
                // UpdateInfoAction for messages.
                OnsiteLearn_LearningExeWindowViewModel viewModel = new OnsiteLearn_LearningExeWindowViewModel(GetEnlargeThumbnailViewMode(), UpdateInfoAction) { IsGuidance = true };
                // Loaded processing runs before the window exists, using this command's argument.
                viewModel.LoadedProcessByPage(obj);
                // Subscribed only for the dialog's lifetime, so learning events raised by the
                // window update this page through the same handler used at camera-data load.
                viewModel.LearnEvent += ImageListWindowViewModel_LearnEvent;

                OnsiteLearn_LearningExeWindow message = new OnsiteLearn_LearningExeWindow(viewModel);
                message.Owner = GetEnlargeThumbnailViewMode().EnlargeWindow;
                // ShowDialog blocks until the window closes, so the unsubscribe below comes after
                // the window's whole life.
                message.ShowDialog();
                viewModel.LearnEvent -= ImageListWindowViewModel_LearnEvent;

                // 諢丞峙蜑企勁謠冗判蜃ｦ逅・
                if (viewModel.GetIsDeleteObject())
                {
                    // After deletions in the window, the saved-image count is refreshed with an
                    // empty install ID, and the window's flag is reset so the next check starts
                    // clear.
                    SetSavedImageCount("");
                    viewModel.ResetIsDeleteObject();
                }
            }
            catch (Exception e)
            {
                // Failures creating or showing the window are logged with an empty message and
                // otherwise ignored.
                LogHelper.WriteLog(e, "");
            }
        }

        /// <summary>
        /// 譌｢羯ｽ謚宣勧蟄ｦ鄙偵・蜀・ｮｹ譖ｴ譁ｰ謗･邯壽凾縺九ｉ謠冗判隕∵ｱ曽OAD蜃ｦ逅・
        /// </summary>
        private void InitData()
        {
            // Cleared first; the flag setters called by InitTargetCountermeasure set it again
            // through SetNewObjectVisibile.
            m_categoryType = null;

            // 謠｢蜃ｺ蟇ｾ雎｡謗･邯壽凾縺九ｉ謠冗判隕∵ｱ・
            InitTargetCountermeasure();

            // 縲坂按蜃ｺ蟇ｾ雎｡縲阪・蜑肴署譁ｨ謗ｪ鬆・岼繝・・繧ｿ蜿門ｾ怜ｦ・炊:譁ｽ險句・蜀・ｽ・ｮｹCGI閨槭″蜿門ｾ玲凾縺ｮUdC鬆・岼蜆ｪ蜈亥・逅・
            InitTarget();

            // 閾ｪ辣・｡樊､懃衍迚ｩ蜷咲判蜒剰ｪｬ譏取枚謠冗判逕ｨ繝・・繧ｿ蜿門ｾ・
            InitSaveImageCombox();

            // 閾ｪ逕ｱ譬ｼ邏肴･ｭ蜍吝・蜉帶枚蟄玲署蜃ｺ謗ｧ蛻ｶ謠冗判逕ｨ縺ｮ譁・ｭ怜・蜿門ｾ・
            CategoryInputName = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Model1_label1_name);

            // Re-enables stepper navigation, which StepperProcessAsync and the back command block
            // while it is false.
            LearnNextIsEnabled = true;
        }

        /// <summary>
        ///  蝨ｨCGI閨槭″蜿門ｾ玲凾縺ｮUdC鬆・岼蜆ｪ蜈亥・逅・
        /// </summary>
        private void InitTarget()
        {
            // The stored target is 1-based; a missing or non-numeric value becomes 0 through
            // ToInt(0).
            int target = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Model1_label1_target).ToInt(0);
            // 谺｡縺ｮ蛟､縺ｨ驕輔≠繧九→謠冗判蜿肴丐蔚迴ｾ蜒丞・邇・Η髢｢謨ｰ縺ｧ謠冗判蜿肴丐縺輔ｌ縺ｪ縺・ｽｱ髻ｿ縺ｨ輾・ｽｱ髻ｿ蛹・側蝗槫ｮｿ
            TargetSelectComboxIndex = -1;
            // Stepping through -1 first makes the index change even when target-1 equals the
            // current value. For example, target 2 gives index 1, the second combo entry with key
            // 2, and target 0 gives -1, no selection.
            TargetSelectComboxIndex = target - 1;
        }

        /// <summary>
        /// 蜑肴署譁ｨ謗ｪ鬆・岼蜿門ｾ・
        /// </summary>
        private void InitTargetCountermeasure()
        {
            // The three switch values for model 1, label 1 are read from the parameter cache.
            string falsePositiveSwitch = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Model1_label1_falsepositive_switch);
            string lostReportSwitch = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Model1_label1_lostreport_switch);
            string addTargetSwitch = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Model1_label1_addtarget_switch);
            // Set in the order detection, lost-report, false-positive. Each setter reruns
            // SetNewObjectVisibile, whose precedence decides m_categoryType whatever this order
            // is.
            LearnIsDetectionTarget = addTargetSwitch.ToBool();
            LearnIsLostReportProtect = lostReportSwitch.ToBool();
            LearnIsFalsePositiveProtect = falsePositiveSwitch.ToBool();

            // If all three switches are off, detection target is forced on so the page starts with
            // an option chosen; all false therefore gives CategoryInput.
            if (false == LearnIsDetectionTarget &&
                false == LearnIsLostReportProtect &&
                false == LearnIsFalsePositiveProtect)
            {
                LearnIsDetectionTarget = true;
            }

            // edit蜻ｨ繧頑棧隕冶牡菴榊劇摎ｹ
            LearnDetectionTargetStyle = LearnIsDetectionTarget ? (Style)Application.Current.Resources["RadioButtonElementStyle"] : (Style)Application.Current.Resources["RadioButtonElementEnabledStyle"];
            // Styles are derived in one pass from the final flags, because the setters skip
            // styling while IsInitData is true. Several options can carry the selected style if
            // several stored switches are on.
            LearnLostReportProtectStyle = LearnIsLostReportProtect ? (Style)Application.Current.Resources["RadioButtonElementStyle"] : (Style)Application.Current.Resources["RadioButtonElementEnabledStyle"];
            LearnFalsePositiveProtectStyle = LearnIsFalsePositiveProtect ? (Style)Application.Current.Resources["RadioButtonElementStyle"] : (Style)Application.Current.Resources["RadioButtonElementEnabledStyle"];
        }

        /// <summary>
        /// 謠｢蜃ｺ蟇ｾ雎｡驕ｸ謚槭さ繝ｳ繝懊・縺ｮDictionary<int, string>繝・・繧ｿCreate
        /// </summary>
        private void CreateTargetComboxData()
        {
            // Keys 1, 2 and 3 are the values that GetTarget and SetDetFuncAndLearnNameOrTarget
            // post as the target. InitTarget maps a stored target to index target-1, which lines
            // up with this insertion order.
            Dictionary<int, string> targetComboxSource = new Dictionary<int, string>()
            {
                {1, CommonFunc.GetLanguageStr(87007) }, {2, CommonFunc.GetLanguageStr(87008) }, {3, CommonFunc.GetLanguageStr(87009) },
            };
            TargetComboxSource = targetComboxSource;
        }

        /// <summary>
        /// 髱樊､懃衍蟄ｦ鄙偵ヱ繧ｿ繝ｼ繝ｳ謠｢蜃ｺ閠・､懃衍邱丞錐邱蜿頑娼・鯉ｼ郁・逕ｱ譬ｼ邏肴･ｭ蜍吶・蝣ｴ蜷医・迴ｾ蝨ｨ謠冗判迚ｩ蜷咲判蜒丞叙蠕暦ｼ・
        /// </summary>
        private async Task<bool> SetDetFuncAndLearnNameOrTarget()
        {
            // Names posted for the protect options: index 0 for false-positive protection, and 1
            // to 3 for lost-report protection by target key.
            string[] learnN = new[] { "FalseAlarm", "Human", "Vehicle", "Bicycle" };
            Dictionary<string, string> postdict = new Dictionary<string, string>();
            // appMethod=set and Stat1=1 are added first and are sent in every case.
            postdict.Add("appMethod", "set");
            postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.Stat1]), "1");
            // A null category is treated like CategoryInput. It posts the typed name, or the
            // parameter's default when empty, turns only the add-target switch on, and posts no
            // target.
            if (m_categoryType is null || m_categoryType == CategoryTypeT.CategoryInput)
            {
                postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.Name1]), string.IsNullOrEmpty(CategoryInputName) ? CgiParamMgr.GetDefValue(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.Name1]) : CategoryInputName);
                postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.FalsePositiveSwitch1]), 0.ToString());
                postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.LostReportSwitch1]), 0.ToString());
                postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.AddTargetSwitch1]), 1.ToString());
            }
            else
            {
                // Select categories need a target. Without a combo selection nothing is sent and
                // false is returned, which makes StepperProcessAsync keep the stepper on Step 1.
                if (TargetSelectComboxItem == null)
                {
                    return false;
                }
                // False-positive is checked before lost-report, matching SetNewObjectVisibile. It
                // posts name FalseAlarm, the selected key as target, and turns on only the
                // false-positive switch.
                if (LearnIsFalsePositiveProtect)
                {
                    postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.Name1]), learnN[0]);
                    postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.Target1]), TargetSelectComboxItem.Value.Key.ToString());
                    postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.FalsePositiveSwitch1]), 1.ToString());
                    postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.LostReportSwitch1]), 0.ToString());
                    postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.AddTargetSwitch1]), 0.ToString());
                }
                else if (LearnIsLostReportProtect)
                {
                    string name = string.Empty;
                    // For example, key 2 posts name Vehicle with target 2. Keys outside 1 to 3
                    // fall back to Human but still post their own key as target.
                    switch (TargetSelectComboxItem.Value.Key)
                    {
                        case 1:
                            name = learnN[1];
                            break;
                        case 2:
                            name = learnN[2];
                            break;
                        case 3:
                            name = learnN[3];
                            break;
                        default:
                            name = learnN[1];
                            break;
                    }
                    postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.Name1]), name);
                    postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.Target1]), TargetSelectComboxItem.Value.Key.ToString());
                    postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.FalsePositiveSwitch1]), 0.ToString());
                    postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.LostReportSwitch1]), 1.ToString());
                    postdict.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.AddTargetSwitch1]), 0.ToString());
                }
            }
            // The second argument is passed through to SendCommand unchanged; the result's Key
            // reports success.
            var sendResult = await SendCommand(postdict, true);
            if (false == sendResult.Key)
            {
                // On failure the cached name and the visibilities are left as they were.
                return sendResult.Key;
            }
            // After a successful send, the name shown in the input box is reread from the
            // parameter cache, replacing what was typed.
            CategoryInputName = CgiParamMgr.GetStrValue(m_CgiAll[LearnModelT.LearnModel_1][CgiKey.Name1]);
            SetNewObjectVisibile();
            return true;
        }

        /// <summary>
        /// StepperNavigation豕輔・
        /// </summary>
        /// <param name="activeStep">迴ｾ蝨ｨ逕ｻ髱｢髱｢</param>
        /// <param name="nextStep">谺｡逕ｻ髱｢髱｢</param>
        /// <param name="args">謠冗判異冗判荳ｭ譁ｷ蛻､譁ｭ</param>
        /// <param name="stepperController"></param>
        /// <param name="isSpecified"></param>
        /// <returns>謌仙粥/螟ｱ謨・読譁・ｭ怜・迚ｹ蛻･蜃ｦ逅・/param>
        private async Task<bool> StepperProcessAsync(
            StepNumT activeStep,
            StepNumT nextStep,
            StepperNavigationEventArgs args,
            MaterialDesignExtensions.Controllers.StepperController stepperController,
            // 逕ｻ髱｢謠冗判險ｺ譁ｭﾂ謖・ｮ壹↑縺玲凾true
            bool isSpecified = false)
        {
            bool ret = true;
            // 逕ｻ髱｢/謫堺ｽ懃判髱｢遉ｺ隱槭め繝ｼ繝牙性
            if (!LearnNextIsEnabled)
            {
                // While LearnNextIsEnabled is false, every move is cancelled and nothing is sent;
                // the true return only means that no send failed.
                args.Cancel = false;
                args.Cancel = true;
                return ret;
            }
            // 谿ｵ荳鬆・岼縺ｮ隱ｬ譏取凾縺ｫ蜃ｦ逅・ｒ蛻・崛
            if (activeStep == StepNumT.Step1)
            {
                // Leaving Step 1 posts the learning settings before anything else, whichever step
                // is the target.
                args.Cancel = false;
                ret = await SetDetFuncAndLearnNameOrTarget();
                if (!ret)
                {
                    // On failure the move is cancelled and the stepper goes back to index 0 with
                    // the Step 1 content, without forcing the flyout open.
                    args.Cancel = true;
                    stepperController.GotoStep(0);
                    ShowOnsiteLearnInfo(StepNumT.Step1);
                }
                else
                {
                    // 譁ｽ險雋畳aIN隱ｬ譏取枚險遘ｻ蜍輔・繧ｵ繝ｼ繝舌・險ｭ螳壼､画峩譎らｵ先棡蟇ｾ蠢・
                    if (nextStep == StepNumT.Step2)
                    {
                        // Entering Step 2 refreshes the saved-image count with an empty install
                        // ID.
                        SetSavedImageCount("");
                    }
                    ShowOnsiteLearnInfo(nextStep);
                }
            }
            // 谺｡髱｢縺悟ｭｦ鄙堤憾豕∵署遉ｺ譎ゅ↓緇・ｽ・ｭｦ鄙堤憾豕√・縺ｿ謠冗判縺吶ｋ
            else if (nextStep == StepNumT.Step4 && !LearnNextIsEnabled)
            {
                args.Cancel = false;
                args.Cancel = true;
            }
            // 蟄ｦ鄙堤判髱｢縺九ｉ謠壹↑菴咲ｽｮ縺ｯ譯亥倡｣｡逅・判髱｢縺ｮ縺ｿ
            else if (activeStep == StepNumT.Step4 && !isSpecified)
            {
                // Leaving Step 4 by a plain move returns the wizard to index 0 with the Step 1
                // content. Only header jumps, which set isSpecified, may leave Step 4 for another
                // step.
                ShowOnsiteLearnInfo(StepNumT.Step1);
                args.Cancel = true;
                stepperController.GotoStep(0);
            }
            else
            {
                // Every other move only swaps the flyout content; the stepper carries out the move
                // itself.
                ShowOnsiteLearnInfo(nextStep);
            }
            return ret;
        }

        /// <summary>
        /// 谺｡謠冗判髱｢謚灘ｺｦ驕ｸ謚樣∈謚槫・逅・
        /// </summary>
        /// <param name="obj">謠冗判蟇ｾ雎｡ﾂ繧､繝吶Φ繝・</param>
        private async void StepperNavigationCommandProcess(object obj)
        {
            // The stepper's navigation arguments arrive as the command parameter, and their Source
            // must be a TabControlStepper or the cast throws.
            StepperNavigationEventArgs args = (StepperNavigationEventArgs)obj;
            var stepperController = ((TabControlStepper)args.Source).Controller;
            int activeStepNum = stepperController.ActiveStepViewModel.Number;
            // The target is always active+1, so from step 2 the flyout for step 3 is prepared.
            await StepperProcessAsync((StepNumT)activeStepNum, (StepNumT)(activeStepNum + 1), args, stepperController);
        }

        /// <summary>
        /// 蜑肴署謇句・蜉帙r謌ｻ縺吝・逅・
        /// </summary>
        /// <param name="obj">謠冗判蟇ｾ雎｡ﾂ繧､繝吶Φ繝・</param>
        private void StepperBackNavigationCommandProcess(object obj)
        {
            StepperNavigationEventArgs args = (StepperNavigationEventArgs)obj;
            var stepperController = ((TabControlStepper)args.Source).Controller;
            // Moves back are blocked the same way as forward moves while LearnNextIsEnabled is
            // false.
            if (!LearnNextIsEnabled)
            {
                args.Cancel = false;
                args.Cancel = true;
                return;
            }

            // Duction隱ｬ譏取枚險隱槭・隱ｭ縺ｿ霎ｼ縺ｿ
            if (stepperController.ActiveStepViewModel.Number - 1 == (int)StepNumT.Step2)
            {
                // Returning to Step 2 refreshes the saved-image count, as forward entry does.
                SetSavedImageCount("");
            }
            // No settings are posted going back; only the previous step's flyout content is shown,
            // for example step 2 when leaving step 3.
            ShowOnsiteLearnInfo((StepNumT)(stepperController.ActiveStepViewModel.Number - 1));
        }

        /// <summary>
        ///  谺｡謠冗判髱｢謚灘ｺｦ驕ｸ謚樣∈謚樣∈謚樣∈謚樣∈謚橸ｼ育恚閭ｲ苏PR譎らｨｮ蛻･譛榊渕蜃ｦ逅・ｼ
        /// </summary>
        /// <param name="obj">謠冗判蟇ｾ雎｡ﾂ繧､繝吶Φ繝・</param>
        private async void StepNavigationCommandProcess(object obj)
        {
            StepperNavigationEventArgs args = (StepperNavigationEventArgs)obj;
            var stepperController = ((TabControlStepper)args.Source).Controller;
            // NextStep is cast through object to the library's Step type so its Header can be
            // read.
            var newItem = (Step)(object)args.NextStep;
            int activeStepNum = stepperController.ActiveStepViewModel.Number;
            // Only headers that are TextBlocks take part. Their Tag holds the target step number,
            // and a Tag that does not parse gives 0.
            var linkLabel = (newItem.Header as TextBlock);
            if (null != linkLabel)
            {
                // isSpecified=true lets a header jump leave Step 4 for the chosen step instead of
                // restarting at Step 1.
                await StepperProcessAsync((StepNumT)activeStepNum, (StepNumT)(linkLabel.Tag.ToString().ToInt(0)), args, stepperController, true);
            }
        }

        /// <summary>
        /// 謚募､画缶譚｡莉ｶ譁・ｭ怜・蜿門ｾ・
        /// </summary>
        /// <returns>謚募､画缶譚｡莉ｶ譁・ｭ怜・</returns>
        protected override string GetImageStorageCondition()
        {
            // Condition code returned to the base class: 1 for CategorySelectWrong, 2 for
            // CategorySelectLossDet, and 3 otherwise, including CategoryInput and null.
            string condition = "3";
            if (m_categoryType == CategoryTypeT.CategorySelectWrong)
            {
                condition = "1";
            }
            else if (m_categoryType == CategoryTypeT.CategorySelectLossDet)
            {
                condition = "2";
            }
            else
            {
                condition = "3";
            }
            return condition;
        }

        /// <summary>
        /// 蟇ｾ雎｡迚ｩ蜷咲判蜒丞叙蠕・
        /// </summary>
        /// <returns>蟇ｾ雎｡迚ｩ蜷咲判蜒丞叙蠕・</returns>
        protected override string GetTarget()
        {
            // Defaults to "1", the first combo key, when nothing is selected; otherwise the
            // selected key, such as "3".
            string target = "1";
            if (TargetSelectComboxItem != null)
            {
                target = TargetSelectComboxItem.Value.Key.ToString();
            }
            return target;
        }

        /// <summary>
        /// 蜈・繧｢繝・・繝ｭ繝ｼ繝画凾謠冗判譎よ命險蛻､譁ｭ謠冗判逕ｨ
        /// </summary>
        private void SetNewObjectVisibile()
        {
            // 謠｢蜃ｺ蟇ｾ雎｡縺ｫ蟇ｾ縺吶ｋ荳鬆・岼讀懃衍邱丞錐邱譁ｽ險句､画峩逕ｻ髱｢謠冗判逕ｨ
            if (LearnIsDetectionTarget)
            {
                // Detection target takes precedence: the input box is shown, the select box
                // hidden, the text set to 87017 and the category to CategoryInput.
                CategorySelectTypeIsVisibility = System.Windows.Visibility.Collapsed;
                CategoryInputTypeIsVisibility = System.Windows.Visibility.Visible;
                CategorySetInfo = CommonFunc.GetLanguageStr(87017);
                m_categoryType = CategoryTypeT.CategoryInput;
                // Returning early stops the shared tail below from reversing these visibilities.
                return;
            }
            else if (LearnIsFalsePositiveProtect)
            {
                // Both protect options share text 87018 and hint number 87114 and differ only in
                // the category they set.
                CategorySetInfo = CommonFunc.GetLanguageStr(87018);
                CategoryHintLanguage = 87114;
                m_categoryType = CategoryTypeT.CategorySelectWrong;
            }
            else if (LearnIsLostReportProtect)
            {
                CategorySetInfo = CommonFunc.GetLanguageStr(87018);
                CategoryHintLanguage = 87114;
                m_categoryType = CategoryTypeT.CategorySelectLossDet;
            }
            // Also reached with no flag on. In that case the select box is shown and
            // m_categoryType keeps its previous value.
            CategorySelectTypeIsVisibility = System.Windows.Visibility.Visible;
            CategoryInputTypeIsVisibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// 險隱槫・譖ｿ蜃ｦ逅・・譖ｿ譯亥倡｣｡逅・判髱｢邨仙粋險隱槭Μ繧ｽ繝ｼ繧ｹ霎樊嶌
        /// </summary>
        public override void InitLanguageByPage()
        {
            // Base strings load first; each call then reapplies every page string from its
            // resource number.
            base.InitLanguageByPage();
            GuidanceTitle = CommonFunc.GetLanguageStr(85901);
            StepperFirst = CommonFunc.GetLanguageStr(87000);
            StepperFirstInfo = CommonFunc.GetLanguageStr(87001);
            StepperNext = CommonFunc.GetLanguageStr(87015);
            StepperBack = CommonFunc.GetLanguageStr(87016);
            StepFirstDetSelect = CommonFunc.GetLanguageStr(87002);
            LearnFunTip = CommonFunc.GetLanguageStr(87113);
            StartButtonToolTipText = CommonFunc.GetLanguageStr(86049);
            StopButtonToolTipText = CommonFunc.GetLanguageStr(86050);
            LearnStopStr = CommonFunc.GetLanguageStr(86310);
            // CategorySetInfo starts at the detection-target text; SetNewObjectVisibile may switch
            // it once the flags are known.
            CategorySetInfo = CommonFunc.GetLanguageStr(87017);
            CategorySetName = CommonFunc.GetLanguageStr(87013);
            DetObjectSetName = CommonFunc.GetLanguageStr(87251);

            CategoryHintLanguage = 87114;
            StepLearnSaveImageTitle = CommonFunc.GetLanguageStr(87020);
            // LearnImageSaveCamera and SaveLearnImageTip are declared outside this class but are
            // filled here with the page's strings.
            LearnImageSaveCamera = CommonFunc.GetLanguageStr(87021);
            SaveLearnImageTip = CommonFunc.GetLanguageStr(87116);
            CorrectSettingTitle = CommonFunc.GetLanguageStr(87053);
            CorrectSettingInfo = CommonFunc.GetLanguageStr(87054);
            StrShow = CommonFunc.GetLanguageStr(87056);
            LearnExecTitle = CommonFunc.GetLanguageStr(87094);
            LearnResConfirm = CommonFunc.GetLanguageStr(87109);
            LearnResInfo = CommonFunc.GetLanguageStr(87110);
            LearnResDemoInfo = CommonFunc.GetLanguageStr(87111);
            SimulationPageInfo = CommonFunc.GetLanguageStr(87250);
            BtnComplete = CommonFunc.GetLanguageStr(60585);

            InformationTitle = CommonFunc.GetLanguageStr(87196);
            InformationDetail = CommonFunc.GetLanguageStr(87197);
            InformationSubDetail = CommonFunc.GetLanguageStr(87122);
            FAQText = CommonFunc.GetLanguageStr(87198);
            FAQMemo = CommonFunc.GetLanguageStr(87432);
            LearnDetectionTargetStr = CommonFunc.GetLanguageStr(87004);
            LarnFalsePositiveProtectStr = CommonFunc.GetLanguageStr(87005);
            LostLostReportProtectStr = CommonFunc.GetLanguageStr(87006);
            DetPrecisionTitle = CommonFunc.GetLanguageStr(87291);
            DetTargetTitle = CommonFunc.GetLanguageStr(87290);
            DetailSettingMemo = CommonFunc.GetLanguageStr(87434);
            DemoTitle = CommonFunc.GetLanguageStr(87322);
            SimulatorTitle = CommonFunc.GetLanguageStr(87323);
        }

        /// <summary>
        /// 蜈ｷ菴灘喧蜃ｦ逅・ｼ壽ｯ丈ｻｻ蜍呵ｪｬ譏取枚險隱槭き繝ｼ繝剰・蜍慕判髱｢閨夊骸蜷郁ｪｬ譏取枚險隱槭き繝ｼ繝牙ｯｾ蠢懷・逅・
        /// </summary>
        private void ShowTooltipBtnClickCommandProcess(object obj)
        {
            // A null parameter does nothing.
            if (obj == null) return;
            // Acts as a toggle: a visible flyout is hidden whichever step button was clicked.
            if (GetEnlargeThumbnailViewMode().OnsiteFlyoutMessageVisibility == Visibility.Visible)
            {
                GetEnlargeThumbnailViewMode().OnsiteFlyoutMessageVisibility = Visibility.Collapsed;
            }
            else
            {
                int step;
                // The parameter text is the step number. If it does not parse, step is 0 and is
                // cast as is; ShowOnsiteLearnInfo hides the flyout unless that value is one of its
                // four steps.
                int.TryParse(obj.ToString(), out step);
                ShowOnsiteLearnInfo((StepNumT)step, true);
                // False then true makes OnsiteFlyoutMessageRefresh change even if it already held
                // true, after the new content has been set.
                GetEnlargeThumbnailViewMode().OnsiteFlyoutMessageRefresh = false;
                GetEnlargeThumbnailViewMode().OnsiteFlyoutMessageRefresh = true;
            }
        }
    }
}
