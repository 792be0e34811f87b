/*
 * Drives a two-tab settings page for AI motion detection in a 360-degree view, where each outer
 * tab holds eight coloured areas. Each area keeps an array of CGI values in ExpandViewModelData's
 * 360-degree tree, in fixed slots: human, car, figure, mode and direction. User edits flow through
 * property setters into SetCorrespondingTabValueBase, which writes only changed slots back to the
 * tree; SetListViewDataInfo then rebuilds the sixteen-row summary, and SetLineStyle and
 * SetModeDirection refresh line styles and combo-box visibility. Camera data flows the other way
 * through InitAiVMDData and SetCorrespondingTabValue. While that happens, IsInitDataBtn,
 * IsDrawGraph and IsDeleteGraph are set so the setters do not echo values back. Saving groups
 * changed CGIs per outer tab with a sel_condition entry and posts the groups in order, and
 * m_IsLineOverFlg chooses between the two mode lists that CreateModeItem builds.
 */
using AxIPROPSAPILib;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public class AI_VMD360DegreeViewModel : ExpandModelBase, IAI360Degree
    {
        #region #property
        /// <summary>
        /// Starts true and is afterwards kept equal to ToggleButtonChecked, because that property's
        /// setter copies its value here.
        /// </summary>
        private bool displayFlag = true;
        /// <summary>
        /// The label, tip and text strings from here down to ShowModePageTipMsg are filled with
        /// localized text by InitLanguageByPage; their setters only store the value and raise the
        /// change notification.
        /// </summary>
        private string headerLabel1;
        public string HeaderLabel1
        {
            get
            {
                return this.headerLabel1;
            }
            set
            {
                this.headerLabel1 = value;
                OnPropertyChanged("HeaderLabel1");
            }
        }

        private string headerLabel2;
        public string HeaderLabel2
        {
            get
            {
                return this.headerLabel2;
            }
            set
            {
                this.headerLabel2 = value;
                OnPropertyChanged("HeaderLabel2");
            }
        }

        private string whiteLabel1;
        public string WhiteLabel1
        {
            get
            {
                return this.whiteLabel1;
            }
            set
            {
                this.whiteLabel1 = value;
                OnPropertyChanged("WhiteLabel1");
            }
        }

        private string blueLabel1;
        public string BlueLabel1
        {
            get
            {
                return this.blueLabel1;
            }
            set
            {
                this.blueLabel1 = value;
                OnPropertyChanged("BlueLabel1");
            }
        }

        private string greenLabel1;
        public string GreenLabel1
        {
            get
            {
                return this.greenLabel1;
            }
            set
            {
                this.greenLabel1 = value;
                OnPropertyChanged("GreenLabel1");
            }
        }

        private string redLabel1;
        public string RedLabel1
        {
            get
            {
                return this.redLabel1;
            }
            set
            {
                this.redLabel1 = value;
                OnPropertyChanged("RedLabel1");
            }
        }

        private string yellowLabel1;
        public string YellowLabel1
        {
            get
            {
                return this.yellowLabel1;
            }
            set
            {
                this.yellowLabel1 = value;
                OnPropertyChanged("YellowLabel1");
            }
        }

        private string lightBlueLabel1;
        public string LightBlueLabel1
        {
            get
            {
                return this.lightBlueLabel1;
            }
            set
            {
                this.lightBlueLabel1 = value;
                OnPropertyChanged("LightBlueLabel1");
            }
        }

        private string purpleLabel1;
        public string PurpleLabel1
        {
            get
            {
                return this.purpleLabel1;
            }
            set
            {
                this.purpleLabel1 = value;
                OnPropertyChanged("PurpleLabel1");
            }
        }

        private string pinkLabel1;
        public string PinkLabel1
        {
            get
            {
                return this.pinkLabel1;
            }
            set
            {
                this.pinkLabel1 = value;
                OnPropertyChanged("PinkLabel1");
            }
        }
        /// <summary>
        /// OffFlg and OnFlg hold localized text only; nothing in this class reads them back to make
        /// a decision.
        /// </summary>
        private string offFlg;
        public string OffFlg
        {
            get
            {
                return this.offFlg;
            }
            set
            {
                this.offFlg = value;
                OnPropertyChanged("OffFlg");
            }
        }
        private string onFlg;
        public string OnFlg
        {
            get
            {
                return this.onFlg;
            }
            set
            {
                this.onFlg = value;
                OnPropertyChanged("OnFlg");
            }
        }
        private string timeSetText;
        public string TimeSetText
        {
            get
            {
                return this.timeSetText;
            }
            set
            {
                this.timeSetText = value;
                OnPropertyChanged("TimeSetText");
            }
        }

        private string infoSetText;
        public string InfoSetText
        {
            get
            {
                return this.infoSetText;
            }
            set
            {
                this.infoSetText = value;
                OnPropertyChanged("InfoSetText");
            }
        }

        private string infoSetTip;
        public string InfoSetTip
        {
            get
            {
                return this.infoSetTip;
            }
            set
            {
                this.infoSetTip = value;
                OnPropertyChanged("InfoSetTip");
            }
        }

        private string almFrequencySetText;
        public string AlmFrequencySetText
        {
            get
            {
                return this.almFrequencySetText;
            }
            set
            {
                this.almFrequencySetText = value;
                OnPropertyChanged("AlmFrequencySetText");
            }
        }

        private string drawingTypeTip;
        public string DrawingTypeTip
        {
            get
            {
                return this.drawingTypeTip;
            }
            set
            {
                this.drawingTypeTip = value;
                OnPropertyChanged("DrawingTypeTip");
            }
        }

        private string detectionObjectTip;
        public string DetectionObjectTip
        {
            get
            {
                return this.detectionObjectTip;
            }
            set
            {
                this.detectionObjectTip = value;
                OnPropertyChanged("DetectionObjectTip");
            }
        }
        private string vmdPrivacyTitleLabel;
        public string VmdPrivacyTitleLabel
        {
            get
            {
                return this.vmdPrivacyTitleLabel;
            }
            set
            {
                this.vmdPrivacyTitleLabel = value;
                OnPropertyChanged("VmdPrivacyTitleLabel");
            }
        }

        private string checkBoxText;
        public string CheckBoxText
        {
            get
            {
                return this.checkBoxText;
            }
            set
            {
                this.checkBoxText = value;
                OnPropertyChanged("CheckBoxText");
            }
        }

        private string recommendationRangeLable;
        public string RecommendationRangeLable
        {
            get
            {
                return this.recommendationRangeLable;
            }
            set
            {
                this.recommendationRangeLable = value;
                OnPropertyChanged("RecommendationRangeLable");
            }
        }

        private string recommendationRangeTip;
        public string RecommendationRangeTip
        {
            get
            {
                return this.recommendationRangeTip;
            }
            set
            {
                this.recommendationRangeTip = value;
                OnPropertyChanged("RecommendationRangeTip");
            }
        }

        private string showModePageText;
        public string ShowModePageText
        {
            get
            {
                return this.showModePageText;
            }
            set
            {
                this.showModePageText = value;
                OnPropertyChanged("ShowModePageText");
            }
        }

        private string showBtnContent;
        public string ShowBtnContent
        {
            get
            {
                return this.showBtnContent;
            }
            set
            {
                this.showBtnContent = value;
                this.OnPropertyChanged("ShowBtnContent");
            }
        }

        private string showModePageTipMsg;
        public string ShowModePageTipMsg
        {
            get
            {
                return this.showModePageTipMsg;
            }
            set
            {
                this.showModePageTipMsg = value;
                OnPropertyChanged("ShowModePageTipMsg");
            }
        }

        /// <summary>
        /// IsAllModifyColor1 and IsAllModifyColor2 are pulsed false then true by many methods after
        /// the tree changes, so anything bound to them sees a fresh transition to true and re-reads
        /// the current area's values.
        /// </summary>
        private bool isAllModifyColor1;
        public bool IsAllModifyColor1
        {
            get
            {
                return this.isAllModifyColor1;
            }
            set
            {
                this.isAllModifyColor1 = value;
                OnPropertyChanged("IsAllModifyColor1");
            }
        }

        private bool isAllModifyColor2;
        public bool IsAllModifyColor2
        {
            get
            {
                return this.isAllModifyColor2;
            }
            set
            {
                this.isAllModifyColor2 = value;
                OnPropertyChanged("IsAllModifyColor2");
            }
        }

        /// <summary>
        /// Starts Visible; InitInfoByCameraData combines it with ToggleButtonChecked to decide
        /// whether to switch the drawing tool back to line mode.
        /// </summary>
        private Visibility tabSelectedIndexAIVisib = Visibility.Visible;
        public Visibility TabSelectedIndexAIVisib
        {
            get
            {
                return this.tabSelectedIndexAIVisib;
            }
            set
            {
                this.tabSelectedIndexAIVisib = value;
                OnPropertyChanged("TabSelectedIndexAIVisib");
            }
        }

        /// <summary>
        /// ModeVisibility1 with DirectionVisibility1 belongs to the first outer tab, and
        /// ModeVisibility2 with DirectionVisibility3 to the second; they are recomputed from the
        /// area's stored figure, human, car and mode slots by SetCorrespondingTabValue,
        /// SetModeDirection, CreateModeItem and the IsCoboxSourceVisibility methods.
        /// </summary>
        private Visibility modeVisibility1;

        public Visibility ModeVisibility1
        {
            get
            {
                return this.modeVisibility1;
            }
            set
            {
                this.modeVisibility1 = value;
                OnPropertyChanged("ModeVisibility1");
            }
        }
        private Visibility tabSelectedColor1Visib;

        public Visibility TabSelectedColor1Visib
        {
            get
            {
                return this.tabSelectedColor1Visib;
            }
            set
            {
                this.tabSelectedColor1Visib = value;
                OnPropertyChanged("TabSelectedColor1Visib");
            }
        }
        private Visibility tabSelectedColor2Visib;

        public Visibility TabSelectedColor2Visib
        {
            get
            {
                return this.tabSelectedColor2Visib;
            }
            set
            {
                this.tabSelectedColor2Visib = value;
                OnPropertyChanged("TabSelectedColor2Visib");
            }
        }

        /// <summary>
        /// Shown or collapsed by the ModeSelectedItem1 setter and by InitInfoByCameraData,
        /// depending on whether the selected mode has a picture.
        /// </summary>
        private Visibility imageSelected1Visibility;
        public Visibility ImageSelected1Visibility
        {
            get
            {
                return this.imageSelected1Visibility;
            }
            set
            {
                this.imageSelected1Visibility = value;
                OnPropertyChanged("ImageSelected1Visibility");
            }
        }

        private Visibility directionVisibility1;

        public Visibility DirectionVisibility1
        {
            get
            {
                return this.directionVisibility1;
            }
            set
            {
                this.directionVisibility1 = value;
                OnPropertyChanged("DirectionVisibility1");
            }
        }

        private Visibility directionVisibility3;

        public Visibility DirectionVisibility3
        {
            get
            {
                return this.directionVisibility3;
            }
            set
            {
                this.directionVisibility3 = value;
                OnPropertyChanged("DirectionVisibility3");
            }
        }

        private Visibility modeVisibility2;

        public Visibility ModeVisibility2
        {
            get
            {
                return this.modeVisibility2;
            }
            set
            {
                this.modeVisibility2 = value;
                OnPropertyChanged("ModeVisibility2");
            }
        }

        private Visibility imageSelected2Visibility;
        public Visibility ImageSelected2Visibility
        {
            get
            {
                return this.imageSelected2Visibility;
            }
            set
            {
                this.imageSelected2Visibility = value;
                OnPropertyChanged("ImageSelected2Visibility");
            }
        }

        /// <summary>
        /// The C1_ and C2_ CgiReqT properties tell the first and second tab's controls which tree
        /// entries they edit; SetCorrespondingTabValue repoints them at the selected area's slots
        /// 0, 1, 3 and 4, and slot 2 (the figure) is never bound here.
        /// </summary>
        private CgiReqT c1_DetFig_Human;
        public CgiReqT C1_DetFig_Human
        {
            get
            {
                return this.c1_DetFig_Human;

            }
            set
            {
                this.c1_DetFig_Human = value;
                OnPropertyChanged("C1_DetFig_Human");
            }
        }

        private CgiReqT c1_DetFig_Car;
        public CgiReqT C1_DetFig_Car
        {
            get
            {
                return this.c1_DetFig_Car;

            }
            set
            {
                this.c1_DetFig_Car = value;
                OnPropertyChanged("C1_DetFig_Car");
            }
        }

        private CgiReqT c1_DetFig_Mode;
        public CgiReqT C1_DetFig_Mode
        {
            get
            {
                return this.c1_DetFig_Mode;

            }
            set
            {
                this.c1_DetFig_Mode = value;
                OnPropertyChanged("C1_DetFig_Mode");
            }
        }

        private CgiReqT c1_DetFig_Direction1;
        public CgiReqT C1_DetFig_Direction1
        {
            get
            {
                return this.c1_DetFig_Direction1;

            }
            set
            {
                this.c1_DetFig_Direction1 = value;
                OnPropertyChanged("C1_DetFig_Direction1");
            }
        }

        private CgiReqT c2_DetFig_Human;
        public CgiReqT C2_DetFig_Human
        {
            get
            {
                return this.c2_DetFig_Human;

            }
            set
            {
                this.c2_DetFig_Human = value;
                OnPropertyChanged("C2_DetFig_Human");
            }
        }

        private CgiReqT c2_DetFig_Car;
        public CgiReqT C2_DetFig_Car
        {
            get
            {
                return this.c2_DetFig_Car;

            }
            set
            {
                this.c2_DetFig_Car = value;
                OnPropertyChanged("C2_DetFig_Car");
            }
        }

        private CgiReqT c2_DetFig_Mode;
        public CgiReqT C2_DetFig_Mode
        {
            get
            {
                return this.c2_DetFig_Mode;

            }
            set
            {
                this.c2_DetFig_Mode = value;
                OnPropertyChanged("C2_DetFig_Mode");
            }
        }

        private CgiReqT c2_DetFig_Direction3;
        public CgiReqT C2_DetFig_Direction3
        {
            get
            {
                return this.c2_DetFig_Direction3;

            }
            set
            {
                this.c2_DetFig_Direction3 = value;
                OnPropertyChanged("C2_DetFig_Direction3");
            }
        }

        /// <summary>
        /// TabItemHeaderWidth and TabItemHeaderWarpWidth are derived from the page width in
        /// SetPageItemRange.
        /// </summary>
        private double tabItemHeaderWidth;
        public double TabItemHeaderWidth
        {
            get
            {
                return this.tabItemHeaderWidth;
            }
            set
            {
                this.tabItemHeaderWidth = value;
                OnPropertyChanged("TabItemHeaderWidth");
            }
        }

        private double tabItemHeaderWarpWidth;
        public double TabItemHeaderWarpWidth
        {
            get
            {
                return this.tabItemHeaderWarpWidth;
            }
            set
            {
                this.tabItemHeaderWarpWidth = value;
                OnPropertyChanged("TabItemHeaderWarpWidth");
            }
        }

        private KeyValuePair<int, string>? detFig_DirectionItem1;
        public KeyValuePair<int, string>? DetFig_DirectionItem1
        {
            get
            {
                return this.detFig_DirectionItem1;

            }
            set
            {
                this.detFig_DirectionItem1 = value;
                // The value is written to the tree only after the page has loaded and outside an
                // AreaDrawColor1 reload. This keeps the combo box's own re-selection, which
                // happens while IsInitDataBtn is true, from overwriting values just read from the
                // camera.
                if (IsLoadedFlag() && !IsInitDataBtn)
                {

                    // The trailing 4 limits SetCorrespondingTabValueBase to the direction slot,
                    // and tab index 0 picks the first half of the tree for the area of the current
                    // first-tab colour.
                    SetCorrespondingTabValueBase(AreaDrawColor1.ToDrawArea(), 0, 4);
                    SetListViewDataInfo();
                }
                OnPropertyChanged("DetFig_DirectionItem1");
            }
        }

        private KeyValuePair<int, string>? detFig_DirectionItem2;
        public KeyValuePair<int, string>? DetFig_DirectionItem2
        {
            get
            {
                return this.detFig_DirectionItem2;

            }
            set
            {
                this.detFig_DirectionItem2 = value;
                if (IsLoadedFlag() && !IsInitDataBtn)
                {

                    // Same as the first tab's direction setter, but tab index 1 writes the
                    // direction slot of the second half of the tree.
                    SetCorrespondingTabValueBase(AreaDrawColor2.ToDrawArea(), 1, 4);
                    SetListViewDataInfo();
                }

                OnPropertyChanged("DetFig_DirectionItem2");
            }
        }

        /// <summary>
        /// C1_DetFig_DirectionModify and C2_DetFig_DirectionModify carry no data of their own; they
        /// are pulsed false then true so bindings refresh the direction controls of the matching
        /// tab.
        /// </summary>
        private bool c1_DetFig_DirectionModify;
        public bool C1_DetFig_DirectionModify
        {
            get
            {
                return this.c1_DetFig_DirectionModify;

            }
            set
            {
                this.c1_DetFig_DirectionModify = value;
                OnPropertyChanged("C1_DetFig_DirectionModify");
            }
        }

        private bool c2_DetFig_DirectionModify;
        public bool C2_DetFig_DirectionModify
        {
            get
            {
                return this.c2_DetFig_DirectionModify;

            }
            set
            {
                this.c2_DetFig_DirectionModify = value;
                OnPropertyChanged("C2_DetFig_DirectionModify");
            }
        }


        private bool c1_Human_Check;
        public bool C1_Human_Check
        {
            get
            {
                return this.c1_Human_Check;

            }
            set
            {


                this.c1_Human_Check = value;
                // Also skipped while IsDrawGraph or IsDeleteGraph is set, because those phases
                // copy camera results into the tree and a checkbox echo would overwrite them with
                // stale UI state.
                if (IsLoadedFlag() && !IsInitDataBtn && !IsDeleteGraph && !IsDrawGraph)
                {

                    // Writes only slot 0 (human); SetLineStyle then marks the area dashed if both
                    // objects are off, SetModeDirection hides or shows the combo boxes, and the
                    // list is rebuilt.
                    SetCorrespondingTabValueBase(AreaDrawColor1.ToDrawArea(), 0, 0);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }
                OnPropertyChanged("C1_Human_Check");
            }
        }

        private bool c1_Car_Check;
        public bool C1_Car_Check
        {
            get
            {
                return this.c1_Car_Check;

            }
            set
            {
                this.c1_Car_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn && !IsDeleteGraph && !IsDrawGraph)
                {
                    // Index 1 restricts the write to the car slot; the refresh steps after it
                    // match the human checkbox.
                    SetCorrespondingTabValueBase(AreaDrawColor1.ToDrawArea(), 0, 1);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }

                OnPropertyChanged("C1_Car_Check");
            }
        }

        private bool c2_Human_Check;
        public bool C2_Human_Check
        {
            get
            {
                return this.c2_Human_Check;

            }
            set
            {
                this.c2_Human_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn && !IsDeleteGraph && !IsDrawGraph)
                {
                    // Same sequence as the first tab's human checkbox, but it writes slot 0 of the
                    // second tab's area chosen by AreaDrawColor2.
                    SetCorrespondingTabValueBase(AreaDrawColor2.ToDrawArea(), 1, 0);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();

                }

                OnPropertyChanged("C2_Human_Check");
            }
        }

        private bool c2_Car_Check;
        public bool C2_Car_Check
        {
            get
            {
                return this.c2_Car_Check;

            }
            set
            {
                this.c2_Car_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn && !IsDeleteGraph && !IsDrawGraph)
                {
                    // Writes the car slot of the second tab's current area, then refreshes styles,
                    // combo boxes and the list.
                    SetCorrespondingTabValueBase(AreaDrawColor2.ToDrawArea(), 1, 1);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }


                OnPropertyChanged("C2_Car_Check");
            }
        }

        /// <summary>
        /// TabSelectedIndex1 and TabSelectedIndex2 are zero-based inner-tab positions, so the area
        /// is index + 1; for example index 2 means AreaId3, which is how
        /// GetPageCameraSetDataForNotView converts them.
        /// </summary>
        private int tabSelectedIndex1;
        public int TabSelectedIndex1
        {
            get
            {
                return this.tabSelectedIndex1;
            }
            set
            {
                this.tabSelectedIndex1 = value;
                OnPropertyChanged("TabSelectedIndex1");
            }
        }

        private int tabSelectedIndex2;
        public int TabSelectedIndex2
        {
            get
            {
                return this.tabSelectedIndex2;
            }
            set
            {
                this.tabSelectedIndex2 = value;
                OnPropertyChanged("TabSelectedIndex2");
            }
        }

        /// <summary>
        /// ModeItemSource1 and ModeItemSource2 are swapped between tmpModeList1 and tmpModeList2
        /// rather than filled item by item, so both tabs can share one dictionary instance.
        /// </summary>
        private Dictionary<int, string> modeItemSource1 = null;
        public Dictionary<int, string> ModeItemSource1
        {
            get
            {
                return this.modeItemSource1;
            }
            set
            {
                this.modeItemSource1 = value;
                OnPropertyChanged("ModeItemSource1");
            }
        }

        private Dictionary<int, string> modeItemSource2 = null;
        public Dictionary<int, string> ModeItemSource2
        {
            get
            {
                return this.modeItemSource2;
            }
            set
            {
                this.modeItemSource2 = value;
                OnPropertyChanged("ModeItemSource2");
            }
        }

        private int modeSelectedIndex1;

        public int ModeSelectedIndex1
        {
            get
            {
                return this.modeSelectedIndex1;
            }
            set
            {
                this.modeSelectedIndex1 = value;
                OnPropertyChanged("ModeSelectedIndex1");
            }
        }

        private int modeSelectedIndex2;

        public int ModeSelectedIndex2
        {
            get
            {
                return this.modeSelectedIndex2;
            }
            set
            {
                this.modeSelectedIndex2 = value;
                OnPropertyChanged("ModeSelectedIndex2");
            }
        }

        private KeyValuePair<int, string>? modeSelectedItem1;
        public KeyValuePair<int, string>? ModeSelectedItem1
        {
            get
            {
                return this.modeSelectedItem1;
            }
            set
            {

                // The direction row is collapsed first and reopened only for DetectionMode_16
                // while the mode row is visible; a null selection skips everything else, so the
                // image and the tree stay as they were.
                this.modeSelectedItem1 = value;
                DirectionVisibility1 = Visibility.Collapsed;
                if (modeSelectedItem1.HasValue)
                {
                    ImageSelected1Visibility = Visibility.Visible;
                    // The selected key is cast straight to DetectionModeT; any mode other than the
                    // three listed hides the picture rather than showing a stale one.
                    switch ((DetectionModeT)modeSelectedItem1.Value.Key)
                    {
                        case DetectionModeT.DetectionMode_1:
                            ImageSelected1 = "iproSet_AI_VMD_Intrusion_detection";
                            break;
                        case DetectionModeT.DetectionMode_2:
                            ImageSelected1 = "iproSet_AI_VMD_Stagnation_detection";
                            break;
                        case DetectionModeT.DetectionMode_16:
                            if (ModeVisibility1 == Visibility.Visible)
                            {
                                DirectionVisibility1 = Visibility.Visible;
                            }
                            ImageSelected1 = "iproSet_AI_VMD_Line_cross";
                            break;
                        default:
                            ImageSelected1Visibility = Visibility.Collapsed;
                            break;
                    }

                    // Runs before the mode is written so that, for line-cross mode, a missing or
                    // unsupported direction is first replaced with DirectionSetup_9 in the tree.
                    SwitchModelToDefault();
                    if (!IsInitDataBtn)
                    {

                        // Index 3 writes only the mode slot; during an AreaDrawColor1 reload the
                        // write is skipped because the value just came from the tree.
                        SetCorrespondingTabValueBase(AreaDrawColor1.ToDrawArea(), 0, 3);
                    }

                    // The list is refreshed even during a reload, so the summary always matches
                    // the current selection.
                    SetListViewDataInfo();
                }

                OnPropertyChanged("ModeSelectedItem1");
            }

        }

        private KeyValuePair<int, string>? modeSelectedItem2;
        public KeyValuePair<int, string>? ModeSelectedItem2
        {
            get
            {
                return this.modeSelectedItem2;
            }
            set
            {

                // Mirrors ModeSelectedItem1 for the second tab, using DirectionVisibility3,
                // ImageSelected2 and the second half of the tree.
                this.modeSelectedItem2 = value;
                DirectionVisibility3 = Visibility.Collapsed;
                if (modeSelectedItem2.HasValue)
                {
                    ImageSelected2Visibility = Visibility.Visible;
                    switch ((DetectionModeT)modeSelectedItem2.Value.Key)
                    {
                        case DetectionModeT.DetectionMode_1:
                            ImageSelected2 = "iproSet_AI_VMD_Intrusion_detection";
                            break;
                        case DetectionModeT.DetectionMode_2:
                            ImageSelected2 = "iproSet_AI_VMD_Stagnation_detection";
                            break;
                        case DetectionModeT.DetectionMode_16:
                            if (ModeVisibility2 == Visibility.Visible)
                            {
                                DirectionVisibility3 = Visibility.Visible;
                            }
                            ImageSelected2 = "iproSet_AI_VMD_Line_cross";
                            break;
                        default:
                            ImageSelected2Visibility = Visibility.Collapsed;
                            break;
                    }

                    SwitchModelToDefault();


                    if (!IsInitDataBtn)
                    {

                        // Tab index 1 and slot index 3 write the mode of the second tab's current
                        // colour area.
                        SetCorrespondingTabValueBase(AreaDrawColor2.ToDrawArea(), 1, 3);
                    }

                    SetListViewDataInfo();

                }
                OnPropertyChanged("ModeSelectedItem2");
            }

        }

        private string imageSelected1;
        public string ImageSelected1
        {
            get
            {
                return this.imageSelected1;
            }
            set
            {
                this.imageSelected1 = value;
                OnPropertyChanged("ImageSelected1");
            }
        }

        private string imageSelected2;
        public string ImageSelected2
        {
            get
            {
                return this.imageSelected2;
            }
            set
            {
                this.imageSelected2 = value;
                OnPropertyChanged("ImageSelected2");
            }
        }

        private bool toggleButtonChecked;
        public bool ToggleButtonChecked
        {
            get
            {
                return this.toggleButtonChecked;
            }
            set
            {
                // The toggle state is mirrored into DisplayFlag so both bindings change together.
                this.toggleButtonChecked = value;
                this.DisplayFlag = value;
                OnPropertyChanged("ToggleButtonChecked");
            }
        }

        private ExpandDrawColorT areaDrawColor1;
        public ExpandDrawColorT AreaDrawColor1
        {
            get
            {
                return this.areaDrawColor1;
            }
            set
            {
                // IsInitDataBtn stays true while the tab's bindings and visibilities are reloaded,
                // so the setters that fire meanwhile don't write back; the inner tab is then set
                // to area minus one, e.g. AreaId3 gives index 2. Unlike AreaDrawColor2, this runs
                // even before the page has loaded.
                this.areaDrawColor1 = value;
                IsInitDataBtn = true;
                SetCorrespondingTabValue(areaDrawColor1);
                TabSelectedIndex1 = ((int)areaDrawColor1.ToDrawArea() - 1);
                IsInitDataBtn = false;
                C1_DetFig_DirectionModify = false;
                C1_DetFig_DirectionModify = true;

                OnPropertyChanged("AreaDrawColor1");
            }
        }

        private ExpandDrawColorT areaDrawColor2;
        public ExpandDrawColorT AreaDrawColor2
        {
            get
            {
                return this.areaDrawColor2;
            }
            set
            {
                this.areaDrawColor2 = value;
                // The second tab's colour is only stored before load; InitData sets AreaDrawColor1
                // only, so the second tab's reload waits until the page is loaded.
                if (IsLoadedFlag())
                {
                    IsInitDataBtn = true;
                    SetCorrespondingTabValue(areaDrawColor2);
                    TabSelectedIndex2 = ((int)areaDrawColor2.ToDrawArea() - 1);
                    IsInitDataBtn = false;
                    C2_DetFig_DirectionModify = false;
                    C2_DetFig_DirectionModify = true;
                }
                OnPropertyChanged("AreaDrawColor2");
            }
        }

        public bool DisplayFlag
        {
            get
            {
                return this.displayFlag;
            }
            set
            {
                this.displayFlag = value;
                OnPropertyChanged("DisplayFlag");
            }
        }

        /// <summary>
        /// Replaced as a whole by SetListViewDataInfo with sixteen rows: eight areas of the first
        /// tab followed by eight of the second.
        /// </summary>
        private ObservableCollection<AI_VMDDataInfo> _listViewDeviceDataTable;
        public ObservableCollection<AI_VMDDataInfo> ListViewDeviceDataTable
        {
            get
            {
                return this._listViewDeviceDataTable;
            }
            set
            {
                this._listViewDeviceDataTable = value;
                OnPropertyChanged("ListViewDeviceDataTable");
            }
        }

        /// <summary>
        /// DetectionObjectListSource and DrawingTypeListSource are built from enum attributes in
        /// InitLanguageByPage; their selected keys choose the data DrawCircle draws.
        /// </summary>
        private Dictionary<int, string> detectionObjectListSource;
        public Dictionary<int, string> DetectionObjectListSource
        {
            get
            {
                return this.detectionObjectListSource;
            }
            set
            {
                this.detectionObjectListSource = value;
                OnPropertyChanged("DetectionObjectListSource");
            }
        }

        private Dictionary<int, string> drawingTypeListSource;
        public Dictionary<int, string> DrawingTypeListSource
        {
            get
            {
                return this.drawingTypeListSource;
            }
            set
            {
                this.drawingTypeListSource = value;
                OnPropertyChanged("DrawingTypeListSource");
            }
        }

        private int detectionObjectSelectedIndex;
        public int DetectionObjectSelectedIndex
        {
            get
            {
                return this.detectionObjectSelectedIndex;
            }
            set
            {

                this.detectionObjectSelectedIndex = value;
                this.OnPropertyChanged("DetectionObjectSelectedIndex");
            }
        }

        private int drawingTypeSelectedIndex;
        public int DrawingTypeSelectedIndex
        {
            get
            {
                return this.drawingTypeSelectedIndex;
            }
            set
            {

                this.drawingTypeSelectedIndex = value;
                this.OnPropertyChanged("DrawingTypeSelectedIndex");
            }
        }

        private KeyValuePair<int, string> detectionObjectSelectedItem;
        public KeyValuePair<int, string> DetectionObjectSelectedItem
        {
            get
            {
                return this.detectionObjectSelectedItem;
            }
            set
            {
                // A new detection object selection redraws the circle frame and calls
                // SetKentiByAiVMD through ShowCircle.
                this.detectionObjectSelectedItem = value;
                ShowCircle(null);
                this.OnPropertyChanged("DetectionObjectSelectedItem");
            }
        }

        private KeyValuePair<int, string> drawingTypeSelectedItem;
        public KeyValuePair<int, string> DrawingTypeSelectedItem
        {
            get
            {
                return this.drawingTypeSelectedItem;
            }
            set
            {
                // As with the detection object, changing the drawing type redraws the circle from
                // the newly selected combination.
                this.drawingTypeSelectedItem = value;
                ShowCircle(null);
                this.OnPropertyChanged("DrawingTypeSelectedItem");
            }
        }

        /// <summary>
        /// These commands are created in InitCommandByPage and bound to the page's buttons and
        /// inner-tab headers.
        /// </summary>
        public ExpandDelegateCommand DeleteInfoSetClickCommand
        {
            get;
            set;
        }

        public ExpandDelegateCommand LineClickCommand
        {
            get;
            set;
        }

        public ExpandDelegateCommand Polygon1ClickCommand
        {
            get;
            set;
        }

        public ExpandDelegateCommand Polygon3ClickCommand
        {
            get;
            set;
        }

        public ExpandDelegateCommand Area1_TabItemMouseDownCmd
        {
            get;
            set;
        }
        public ExpandDelegateCommand Area2_TabItemMouseDownCmd
        {
            get;
            set;
        }

        public ExpandDelegateCommand ShowBtnClickCommand { get; set; }

        /// <summary>
        /// Integer value of the current tab's colour enum, stored by GetAreaDrawColor and compared
        /// with Int_area in CameraModifyResultProcess.
        /// </summary>
        private int iAreaColor;
        /// <summary>
        /// A value of 1 makes the mode combo use tmpModeList2 with direction shown, and 2 makes it
        /// use tmpModeList1 with direction hidden. SetIsLineOverFlg derives it from the area's
        /// drawn figure, PolygonClick sets it from the tool buttons, and load and tab changes reset
        /// it to 2.
        /// </summary>
        private int m_IsLineOverFlg;
        /// <summary>
        /// Built by CreateModeItem from DetectionModeT attributes and reused by reference as the
        /// mode combo sources of both tabs.
        /// </summary>
        private Dictionary<int, string> tmpModeList1 = new Dictionary<int, string>();
        private Dictionary<int, string> tmpModeList2 = new Dictionary<int, string>();
        /// <summary>
        /// When true, the setters of mode, direction and checkboxes do not write into the tree; it
        /// is set only around reloading a colour tab's values.
        /// </summary>
        private bool IsInitDataBtn;
        /// <summary>
        /// Keyed by outer tab index 0 and 1, this holds areas whose rows SetListViewDataInfo
        /// blanks. The row lookup needs both keys, which InitInfoByCameraData recreates as empty
        /// lists.
        /// </summary>
        private Dictionary<int, List<DrawAreaT>> delGraphics = new Dictionary<int, List<DrawAreaT>>();
        #endregion

        #region #NewWebApi
        public AI_VMD360DegreeViewModel(EnlargeThumbnailViewModel vm, Action<string, bool> setUpdateInfo)
           : base(vm, setUpdateInfo)
        {
            // Marks the AI VMD detail expander as open on the shared enlarge view model as soon as
            // this page model exists.
            vm.AIVMDDetailExpanderOpened = true;
        }

        public override void InitLanguageByPage()
        {
            try
            {
                // The base labels are set first; an exception at any point is logged, and the
                // remaining labels keep their earlier values.
                base.InitLanguageByPage();
                this.VmdPrivacyTitleLabel = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80205);
                this.HeaderLabel1 = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80206);
                this.HeaderLabel2 = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80207);
                this.WhiteLabel1 = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_60201);
                this.BlueLabel1 = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_60202);
                this.GreenLabel1 = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_60203);
                this.RedLabel1 = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_60204);
                this.YellowLabel1 = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_60205);
                this.LightBlueLabel1 = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_60206);
                this.PurpleLabel1 = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_60207);
                this.PinkLabel1 = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_60208);

                this.CheckBoxText = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80204);

                this.RecommendationRangeLable = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_85400);
                this.RecommendationRangeTip = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_85407);
                this.OffFlg = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80209);
                this.OnFlg = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_60506);
                this.DetectionObjectTip = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_85404);
                this.DrawingTypeTip = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_85403);
                this.TimeSetText = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80146);
                this.InfoSetText = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80208);
                this.InfoSetTip = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_85406);
                this.AlmFrequencySetText = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_85408);
                this.ShowModePageText = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_85013);
                this.ShowBtnContent = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_82322);
                this.ShowModePageTipMsg = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80454);
                // Both combo sources are rebuilt on each language change, so their text follows
                // the current language.
                this.DetectionObjectListSource = CommonResource.GetListDataByType<EnumAttribute>(typeof(DetectionObjectT));
                this.DrawingTypeListSource = CommonResource.GetListDataByType<EnumAttribute>(typeof(DrawingTypeT));
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        public override void InitInfoByCameraData()
        {
            try
            {
                // Starts each camera load with no remembered deletions for either outer tab.
                delGraphics = new Dictionary<int, List<DrawAreaT>>()
                {
                    { 0, new List<DrawAreaT>() },
                    { 1, new List<DrawAreaT>() }
                };
                // Each flag is pulsed false then true so every bound control re-reads the freshly
                // loaded tree.
                IsAllModify = false;
                IsAllModifyColor1 = false;
                IsAllModifyColor2 = false;
                C1_DetFig_DirectionModify = false;
                C2_DetFig_DirectionModify = false;

                IsAllModify = true;
                IsAllModifyColor1 = true;
                IsAllModifyColor2 = true;
                C1_DetFig_DirectionModify = true;
                C2_DetFig_DirectionModify = true;
                // All drawn figures are removed before the list, circle and SetKentiByAiVMD
                // rebuild the view from camera data.
                DrawGraphicsHelper.DeleteFigureDraw(DrawAreaT.DeleteFigureDrawTypeAll);

                SetListViewDataInfo();
                ShowCircle(null);
                SetKentiByAiVMD();

                // The mode pictures are recomputed here with the same rules as the
                // ModeSelectedItem setters, because reloading data does not necessarily re-run
                // those setters.
                ImageSelected1 = string.Empty;
                ImageSelected1Visibility = Visibility.Visible;
                DirectionVisibility1 = Visibility.Collapsed;
                if (ModeSelectedItem1.HasValue)
                {
                    switch ((DetectionModeT)ModeSelectedItem1.Value.Key)
                    {
                        case DetectionModeT.DetectionMode_1:
                            ImageSelected1 = "iproSet_AI_VMD_Intrusion_detection";
                            break;
                        case DetectionModeT.DetectionMode_2:
                            ImageSelected1 = "iproSet_AI_VMD_Stagnation_detection";
                            break;
                        case DetectionModeT.DetectionMode_16:
                            if (ModeVisibility1 == Visibility.Visible)
                            {
                                DirectionVisibility1 = Visibility.Visible;
                            }
                            ImageSelected1 = "iproSet_AI_VMD_Line_cross";
                            break;
                        default:
                            ImageSelected1Visibility = Visibility.Collapsed;
                            break;
                    }
                }
                else
                {
                    ImageSelected1Visibility = Visibility.Collapsed;
                }

                ImageSelected2 = string.Empty;
                ImageSelected2Visibility = Visibility.Visible;
                DirectionVisibility3 = Visibility.Collapsed;
                if (ModeSelectedItem2.HasValue)
                {
                    switch ((DetectionModeT)ModeSelectedItem2.Value.Key)
                    {
                        case DetectionModeT.DetectionMode_1:
                            ImageSelected2 = "iproSet_AI_VMD_Intrusion_detection";
                            break;
                        case DetectionModeT.DetectionMode_2:
                            ImageSelected2 = "iproSet_AI_VMD_Stagnation_detection";
                            break;
                        case DetectionModeT.DetectionMode_16:
                            if (ModeVisibility2 == Visibility.Visible)
                            {
                                DirectionVisibility3 = Visibility.Visible;
                            }
                            ImageSelected2 = "iproSet_AI_VMD_Line_cross";
                            break;
                        default:
                            ImageSelected2Visibility = Visibility.Collapsed;
                            break;
                    }
                }
                else
                {
                    ImageSelected2Visibility = Visibility.Collapsed;
                }

                if (IsLoadedFlag())
                {
                    // Back in line-drawing mode only when the selected area's figure was judged a
                    // line (flag 1) and the toggle is off or the AI tab is visible.
                    if (!ToggleButtonChecked || TabSelectedIndexAIVisib == Visibility.Visible)
                    {
                        if (m_IsLineOverFlg == 1)
                        {
                            LineClick(null);
                        }
                    }
                }
                // Delete-button state is recalculated last, after figures and list reflect the new
                // data.
                ResetDeleteBtnEnabled();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        public override void ResetFigureDrawType()
        {
            base.ResetFigureDrawType();
            // After the base reset, the line style refresh is requested with AreaId8.
            this.RefreshLineStyle(DrawAreaT.AreaId8);
        }

        public override void LoadedProcessByPageGetCameraData(string installId)
        {
            // Getting camera data for the page amounts to copying the current CGI values into the
            // 360-degree tree.
            this.InitAiVMDData();
        }

        public override void LoadedProcessByPage(object obj)
        {
            try
            {
                // Order matters: InitData sets TabSelectedIndex to 0 and the first colour area
                // before CreateModeItem reads TabSelectedIndex to choose which tab's mode list to
                // build.
                base.LoadedProcessByPage(obj);
                this.InitData();
                this.CreateModeItem();
                this.SetKentiByAiVMD();

                EnlargeThumbnailViewModel.InfoSetViewVisibleButton = Visibility.Visible;
                // Shows the info-set button and refreshes the drawing line type to match the tool
                // state.
                GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(null);

                // Starting in area mode (flag 2) makes the first tab offer tmpModeList1 until a
                // line figure is detected.
                m_IsLineOverFlg = 2;
                C1_DetFig_DirectionModify = false;
                C1_DetFig_DirectionModify = true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        //切換設定前初始化刪除按鈕狀態并且重新檢查
        public override void InitDataBeforeSetBtnClick()
        {
            // Runs before switching settings so the delete buttons start from a fresh state.
            InitDeleteBtnEnabledBeforeSetBtnClick();
        }

        public override void InitCommandByPage()
        {
            this.DeleteInfoSetClickCommand = new ExpandDelegateCommand(DeleteInfoSetClick);
            this.LineClickCommand = new ExpandDelegateCommand(LineClick);
            this.Polygon1ClickCommand = new ExpandDelegateCommand(Polygon1Click);
            this.Polygon3ClickCommand = new ExpandDelegateCommand(Polygon3Click);
            this.Area1_TabItemMouseDownCmd = new ExpandDelegateCommand(Area1_TabItemMouseDown);
            this.Area2_TabItemMouseDownCmd = new ExpandDelegateCommand(Area2_TabItemMouseDown);
            // The show button opens the CGI demo page, whose data type comes from
            // GetCgiDemoDataType.
            this.ShowBtnClickCommand = new ExpandDelegateCommand(ShowCGIDemoByURL);

        }

        public override void InitPsApiControlSource()
        {
            // Detection figure drawing is the default tool when the ActiveX control source is set
            // up.
            GetEnlargeThumbnailViewMode().BtnDrawType = DrawLineTypeT.FigureDrawType_Detection;
            // Setting -1 and then 1 makes the value change even if it already was 1, so whatever
            // reacts to the control index runs again.
            GetEnlargeThumbnailViewMode().PsApiAiVmd360DegreeControlIndex = -1;
            GetEnlargeThumbnailViewMode().PsApiAiVmd360DegreeControlIndex = 1;
            GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(null);
        }

        //ChangeDevice、Exit、ChangePage且非Resize時重設畫面放大倍率、坐標值
        public override bool IsAiVmdPageButNotResize(bool isResize)
        {
            // Zoom and coordinates are reset for every call except a resize.
            return !isResize;
        }

        public override bool IsReDrawImagePosFigureDrawAiVMD()
        {
            return true;
        }
        public override bool IsInnerCircleExists()
        {
            return true;
        }

        public override void DrawGraphicsEvent(_IipropsapiCtrlEvents_OnFigureAreaIDEvent areaEvent)
        {
            try
            {
                base.DrawGraphicsEvent(areaEvent);
                // Only figure events of type 1 with ids 1 to 8 move the inner tab, and they move
                // the inner tab of whichever outer tab is active.
                if (areaEvent.type == 1 && 1 <= areaEvent.id && areaEvent.id <= 8)
                {
                    if (this.TabSelectedIndex == 0)
                    {
                        this.TabSelectedIndex1 = areaEvent.id.ToTabSelectedIndex();
                    }
                    else
                    {
                        this.TabSelectedIndex2 = areaEvent.id.ToTabSelectedIndex();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        //35702 
        //S 【Q-00385514】 Use case No.073 VMD privacy 360度全周囲モード
        public override List<CgiParamModel> GetPageCameraSetDataForNotView()
        {
            var cgiParamModelList = new List<CgiParamModel>();
            CgiParamModel cgiParamModel = null;
            try
            {
                // The figure draw type is saved here and restored after the loop.
                DrawLineTypeT figureDrawType = DrawGraphicsHelper.GetFigureDrawType();
                string value = string.Empty;
                string setValue = string.Empty;
                bool isDoSetBool = true;
                string tmpValue = string.Empty;
                // The areas currently shown in each tab are excluded below; inner index 0 maps to
                // AreaId1, so for example TabSelectedIndex2 = 2 leaves out AreaId3 of the second
                // tab.
                DrawAreaT startDrawArea = (DrawAreaT)(this.TabSelectedIndex1 + 1);
                DrawAreaT endDrawArea = (DrawAreaT)(this.TabSelectedIndex2 + 1);

                // Walks outer tab, then area, then the slot array of each area in the 360-degree
                // tree.
                foreach (KeyValuePair<int, Dictionary<DrawAreaT, CgiParmData[]>> kvP1 in ExpandViewModelData.GetAiVMDTree360Degree())
                {
                    foreach (KeyValuePair<DrawAreaT, CgiParmData[]> kvP2 in kvP1.Value)
                    {
                        // Decided once per area: an area with no figure, or with both human and
                        // car off, does not send its mode and direction changes.
                        isDoSetBool = this.IsDoSetValue(kvP2.Value);
                        foreach (CgiParmData cgiParmData in kvP2.Value)
                        {
                            // Line CGIs are never part of this list; figures are posted separately
                            // by SetAnyTimePostGraphics.
                            if (ExpandViewModelData.IsLineCgi(cgiParmData.CgiReq))
                                continue;
                            cgiParamModel = CgiParamMgr.GetCgiParamModel(cgiParmData.CgiReq);
                            value = cgiParmData.Value;
                            setValue = CgiParamMgr.GetStrValue(cgiParmData.CgiReq);
                            // When leaving for another page, only values that differ from
                            // CgiParamMgr's current value are sent; a null SetValue makes
                            // AddChangedDic skip the entry, although the model is still added.
                            if (this.IsGotoPage)
                            {
                                if (value != setValue)
                                {

                                    // A changed mode or direction value of an inactive area
                                    // becomes null; every other changed value is sent as is.
                                    if (isDoSetBool || !CgiParamMgr.IsModeDirectionCgi(cgiParmData.CgiReq))
                                    {
                                        tmpValue = value;
                                    }
                                    else
                                    {
                                        tmpValue = null;
                                    }

                                }
                                else
                                {
                                    tmpValue = null;
                                }
                            }
                            else
                            {
                                // Outside a page change, every tree value is sent without
                                // comparing.
                                tmpValue = cgiParmData.Value;
                            }
                            // Outer key 0 is checked against the first tab's shown area, and any
                            // other key against the second tab's.
                            if (kvP1.Key == 0)
                            {
                                if (kvP2.Key != startDrawArea)
                                {
                                    cgiParamModel.SetValue = tmpValue;
                                    cgiParamModelList.Add(cgiParamModel);
                                }
                            }
                            else
                            {
                                if (kvP2.Key != endDrawArea)
                                {
                                    cgiParamModel.SetValue = tmpValue;
                                    cgiParamModelList.Add(cgiParamModel);
                                }
                            }
                        }
                    }
                }

                DrawGraphicsHelper.SetFigureDrawType(figureDrawType);

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            return cgiParamModelList;
        }

        public override void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            try
            {
                // Entries with a null SetValue are not added, which is how unchanged values from
                // GetPageCameraSetDataForNotView drop out.
                if (cgiParamModel.SetValue != null)
                {
                    string setValue = cgiParamModel.SetValue.ToString();
                    if (CgiParamMgr.IsHumanCarCgi(cgiParamModel.CgiReq))
                    {
                        // Human and car values are stored in tree form, so they are turned into
                        // "1" or "0" before sending.
                        if (setValue.IsStrDetFigTrue())
                        {
                            setValue = 1.ToString();
                        }
                        else
                        {
                            setValue = 0.ToString();
                        }
                    }
                    // The key packs the CGI name and parameter with a comma;
                    // CameraModifyHttpProcess splits it back on that comma, and a later entry for
                    // the same key replaces an earlier one.
                    changedDic[cgiParamModel.CgiReq.ToString() + "," + cgiParamModel.SetParam] = setValue;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        public override Dictionary<string, Func<string, string>> GetSpecialProcessFuncDic()
        {
            Dictionary<string, Func<string, string>> resultDic = base.GetSpecialProcessFuncDic();
            foreach (KeyValuePair<int, Dictionary<DrawAreaT, CgiParmData[]>> kvp in ExpandViewModelData.AiVMDTree360Degree)
            {
                // Only areas whose slot 4 (direction) CGI CgiParamMgr supports get the direction
                // conversion, and AddOrUpdate lets an entry from the base dictionary be replaced.
                foreach (KeyValuePair<DrawAreaT, CgiParmData[]> kvp2 in kvp.Value.ToList().FindAll(v => CgiParamMgr.IsSupport(v.Value[4].CgiReq)))
                {
                    resultDic.AddOrUpdate(CgiParamMgr.SetKey(kvp2.Value[4].CgiReq), this.ChangeValueToCameraFunc);
                }
            }
            //ddd 36418
            resultDic.Add(CgiParamMgr.GetKey(CgiReqT.intruder_time_360Degree), this.ChangeIntruderTimeValueToCameraFunc);
            // The result also maps intruder_time_360Degree to the division by ten below.
            return resultDic;
        }



        //ddd 36418
        private string ChangeIntruderTimeValueToCameraFunc(string value)
        {
            // The value is parsed as a number and divided by ten before camera formatting, so a
            // value parsed as 150 is sent as 15.
            value = (value.ToDoubleValue(true) / 10).ToStrForCamera();
            return value;
        }

        private string ChangeValueToCameraFunc(string value)
        {
            // Direction values are passed through CommonFunc's converter before they reach the
            // camera.
            value = CommonFunc.GetDetFigDirectionValueToCamera(value);
            return value;
        }

        //ddd 36266
        public override string CameraModifyHttpProcess(Dictionary<string, string> changedDic)
        {
            // The result starts as "200", so groups that have no entries leave the result of
            // earlier posts unchanged.
            string httpRes = "200";
            Dictionary<string, string> direction1DataDic = new Dictionary<string, string>()
            {
                { "sel_condition", CommonResource.GetDetectionType(DetectionTypeT.DetectionType1) }
            };
            Dictionary<string, string> direction2DataDic = new Dictionary<string, string>()
            {
                { "sel_condition", CommonResource.GetDetectionType(DetectionTypeT.DetectionType2) }
            };
            Dictionary<string, string> tmpChangeDic = new Dictionary<string, string>();
            bool isD1 = false, isD2 = false, isD3 = false;
            foreach (KeyValuePair<string, string> kvp in changedDic)
            {
                // Each key has the form "cgi,param": the first part chooses the group, and the
                // second becomes the posted parameter name.
                string[] tmpKey = kvp.Key.Split(',');
                if (ExpandViewModelData.IsDirection1Cgi(tmpKey[0]))
                {
                    direction1DataDic.Add(tmpKey[1], kvp.Value);
                    isD1 = true;
                }
                else if (ExpandViewModelData.IsDirection2Cgi(tmpKey[0]))
                {
                    direction2DataDic.Add(tmpKey[1], kvp.Value);
                    isD2 = true;
                }
                else
                {
                    tmpChangeDic.Add(tmpKey[1], kvp.Value);
                    isD3 = true;
                }
            }

            // Groups are posted in a fixed order: direction 1 with its sel_condition, then
            // direction 2 with its own, then the rest with no sel_condition. A failing response
            // stops the sequence, so with one direction-1 entry and two others, the other two are
            // never posted if the first post fails.
            if (isD1)
            {
                httpRes = this.CameraModify(direction1DataDic);
            }
            if (!HttpHelper.IsResponseCode(httpRes))
            {
                return httpRes;
            }
            if (isD2)
            {
                httpRes = this.CameraModify(direction2DataDic);
            }
            if (!HttpHelper.IsResponseCode(httpRes))
            {
                return httpRes;
            }
            if (isD3)
            {
                httpRes = this.CameraModify(tmpChangeDic);
            }
            return httpRes;
        }
        //E【Q-00385514】 Use case No.073 VMD privacy 360度全周囲モード

        private bool IsDoSetValue(CgiParmData[] cgis)
        {
            bool bl = true;
            string drawFigType = string.Empty;
            string humanValue = string.Empty;
            string carValue = string.Empty;
            try
            {
                // Slot 2 is the figure and slots 0 and 1 are human and car; an array shorter than
                // three makes the indexing throw, and the catch leaves the result true.
                drawFigType = cgis[2].Value;
                humanValue = cgis[0].Value;
                carValue = cgis[1].Value;
                // The area counts as inactive when it has no figure or both objects are off, e.g.
                // an empty figure string returns false whatever human and car hold.
                if (string.IsNullOrEmpty(drawFigType) || (humanValue.IsStrDetFigFalse() && carValue.IsStrDetFigFalse()))
                {
                    bl = false;
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return bl;
        }

        public override List<CgiReqT> GetCgiReqAllList()
        {
            return ExpandViewModelData.GetCgiList();
        }


        public override bool IsGraphicsPage()
        {
            return true;
        }

        public override List<CgiReqT> GetCgiReqCheckList()
        {
            // A new list is returned holding only the checked CGIs the camera supports, so the
            // caller cannot change m_CgiReqCheckList through it.
            return new List<CgiReqT>(m_CgiReqCheckList.FindAll(cgi => CgiParamMgr.IsCameraSupport(cgi)));
        }

        public override bool IsCamearAlarmPage()
        {
            return true;
        }

        public override void ShowCameraAlarmLamp(CameraAlarmData alarmData)
        {
            base.ShowCameraAlarmLampForAiVmd(alarmData);
        }

        public override void SetWindowRange(object obj)
        {
            // The window size is fixed at 304 by 830 whatever the argument.
            this.SetViewWidth(304);
            this.SetViewHeight(830);
        }

        public override void SetPageItemRange(double pageWidth)
        {
            if (pageWidth == 0)
                return;
            // A zero width is ignored. Otherwise 24 is taken off and four tab headers share the
            // rest, truncated to whole pixels: for 330, the warp width is 306 and the header width
            // is 76 (not 76.5).
            this.TabItemHeaderWarpWidth = pageWidth - 24;
            this.TabItemHeaderWidth = ((int)(this.TabItemHeaderWarpWidth / 4)).ToDoubleValue(true);
        }

        public override string GetCgiWebsiteDataType()
        {
            return "259";
        }

        public override string GetBase64Code()
        {
            // The payload flags Japanese as 1 and any other language as 0, always with
            // sel_condition 1, then encodes the string through ToBase64.
            var languageStr = "ja-JP".Equals(CameraParamDatas.GetLanguage()) ? "{{Language:1},{sel_condition:1}}" : "{{Language:0},{sel_condition:1}}";
            return HttpPrepareDataHelper.ToBase64(languageStr, true);
        }

        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            base.CtrlEnlargeControl(vm);
            // The 360-degree info-set view is hidden while the enlarge view reports IsAreaBlack.
            if (GetEnlargeThumbnailViewMode().IsAreaBlack)
            {
                vm.InfoSet360DegreeViewVisible = Visibility.Collapsed;
            }
            else
            {
                vm.InfoSet360DegreeViewVisible = Visibility.Visible;
            }
        }

        public override void TabSelectedIndexProcess(int selectedIndex)
        {
            base.TabSelectedIndexProcess(selectedIndex);
            // Any selection first clears the selected figure area before the page reloads.
            SetSelectedArea(DrawAreaT.DeleteFigureDrawTypeAll);
            // The value -1 means no tab is selected, so SetKentiByAiVMD and the reset to area mode
            // are skipped.
            if ((selectedIndex != -1) && this.IsLoadedFlag())
            {
                m_IsLineOverFlg = 2;
                SetKentiByAiVMD();
            }

            GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(null);
            if (selectedIndex == 0)//TabItemプロパティで、TabItem１をクリックすると
            {
                TabSelectedColor1Visib = Visibility.Visible;//TabItem１の選択された色（ bgoperlist0140filter3stbrd or bgoperlist0140filter2stbrd ）を表示状態にする
                TabSelectedColor2Visib = Visibility.Collapsed;
            }
            else if (selectedIndex == 1)//TabItemプロパティで、TabItem３をクリックすると
            {
                TabSelectedColor1Visib = Visibility.Collapsed;//TabItem３の選択された色（ bgoperlist0140filter3stbrd or bgoperlist0140filter2stbrd ）を表示状態にする
                TabSelectedColor2Visib = Visibility.Visible;
            }
            GetEnlargeThumbnailViewMode().IsSelected = false;
            ResetDeleteBtnEnabled();

            // Switching outer tabs always returns that tab to its first colour area, which reloads
            // its bindings through the AreaDrawColor setters.
            if (MyExtensions.IsDirection1Tab(selectedIndex))
            {
                AreaDrawColor1 = DrawAreaT.AreaId1.ToExpandDrawColor();
            }
            else if (MyExtensions.IsDirection2Tab(selectedIndex))
            {
                AreaDrawColor2 = DrawAreaT.AreaId1.ToExpandDrawColor();
            }
        }

        public override void ReCircleFrameDraw()
        {
            base.ReCircleFrameDraw();
            // The base redraw runs first, then the circle frame is drawn again from the current
            // combo selections.
            this.DrawCircle();
        }

        public override Dictionary<string, string> GetPostPram(string strAppData)
        {
            return HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByStr(strAppData);
        }

        public override string GetDeleteAppData()
        {
            string strAppData = string.Empty;
            Dictionary<string, string> cgiValueDic = new Dictionary<string, string>();
            // List key 1 clears all eight areas of the current tab, and any other key clears only
            // SelectedMaskArea; GetDeleteCgiDic also resets those areas in the tree.
            if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
            {
                cgiValueDic = this.GetDeleteCgiDic(DrawAreaT.AreaId1, DrawAreaT.AreaId8);
            }
            else
            {
                cgiValueDic = this.GetDeleteCgiDic(SelectedMaskArea, SelectedMaskArea);
            }
            this.GetSetInfo(cgiValueDic, this.GetCurrentPageAppMethodType(), ref strAppData);
            return strAppData;
        }
        public async override Task SetAnyTimePostGraphics(string movePos, DrawAreaT areaEventId)
        {
            // The area's tree values may be reset first, so the post carries a consistent mode for
            // the new figure.
            this.ResetCgiByArea(areaEventId);
            string appData = string.Empty;
            // One area only, with movePos replacing that area's line CGI value.
            var cgiValueDic = this.GetSetCgiDic(areaEventId, areaEventId, movePos);

            this.GetSetInfo(cgiValueDic, ExpandAppMethodType.AppMethodAlm, ref appData);
            string postData = HttpPrepareDataHelper.ToBase64(appData, false);
            Dictionary<string, string> parDic = this.GetCgiPram(postData);
            // The progress window is opened on the UI thread before the background post starts.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                Window window = GetEnlargeThumbnailViewMode().EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(this, window, CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_60560));
            }));
            string res = string.Empty;

            // The HTTP post runs off the UI thread; only the first returned string is used as the
            // response.
            await Task.Run(() =>
            {
                res = HttpHelper.HttpPost("adam.cgi", parDic, null)[0];
                if (HttpHelper.IsResponseCode(res))
                {
                    // IsDrawGraph is true while the response is read, so InitAiVMDData refreshes
                    // only the selected area and the checkbox setters don't write back.
                    this.IsDrawGraph = true;
                    HttpStatusCodeT httpStatusCode = this.GetAdamJsonData(true);
                    this.IsDrawGraph = false;
                    res = CommonResource.GetHttpStatusCode(httpStatusCode);
                }
            });
            ProgressWindowHelper.CloseProcessWindow();
            bool status = true;

            // If the tree's figure slot for the area differs from movePos after the reload, the
            // camera did not keep the figure, so the post is reported as failed and
            // SetKentiByAiVMD runs.
            if (ExpandViewModelData.GetAiVMDTree360Degree(this.TabSelectedIndex, areaEventId)[2].Value != movePos)
            {
                status = false;
                SetKentiByAiVMD();
            }
            else
            {
                // When the figure was kept and the select tool is active, the figure is selected
                // again.
                if (DrawGraphicsHelper.GetFigureDrawType() == DrawLineTypeT.FigureDrawType_SelectGraphics)
                {
                    DrawGraphicsHelper.SelectedGraphics();
                }
            }

            if (this.UpdateInfoAction != null)
            {
                string success = string.Empty;
                // GetErrorMsg may change status as well as the message that goes to the update
                // callback.
                success = this.GetErrorMsg(res, ref status);
                this.UpdateInfoAction(success, status);
            }
            //S【Q-00391059】修復ブラウザの違い
            if (MyExtensions.IsDirection1Tab(this.TabSelectedIndex))
            {
                // The current tab's bindings are pulsed after the post so its controls show the
                // values just read back.
                this.IsAllModifyColor1 = false;
                this.IsAllModifyColor1 = true;
                this.C1_DetFig_DirectionModify = false;
                this.C1_DetFig_DirectionModify = true;
            }
            else if (MyExtensions.IsDirection2Tab(this.TabSelectedIndex))
            {
                this.IsAllModifyColor2 = false;
                this.IsAllModifyColor2 = true;
                this.C2_DetFig_DirectionModify = false;
                this.C2_DetFig_DirectionModify = true;
            }
            //E【Q-00391059】
        }

        public override string GetValueByCgiReq(CgiReqT cgiReq, PositionT position)
        {
            // Time and alarm-frequency settings come from CgiParamMgr directly, and every other
            // CGI comes from the 360-degree tree.
            if (cgiReq == CgiReqT.intruder_time_360Degree ||
               cgiReq == CgiReqT.loitering_time_360Degree ||
               cgiReq == CgiReqT.aivmd_alm_frequency_360Degree)
            {
                return CgiParamMgr.GetStrValue(cgiReq);
            }
            return ExpandViewModelData.GetAiVMDTree360Degree(cgiReq);
        }

        public override bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // Before the base handling runs, the mode and direction rows are hidden when
            // everything was deleted, or when a single area was deleted and iAreaColor equals
            // Int_area.
            if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
            {
                if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                {
                    ModeVisibility1 = Visibility.Collapsed;
                    DirectionVisibility1 = Visibility.Collapsed;
                }
                else if (MyExtensions.IsDirection2Tab(TabSelectedIndex))
                {
                    ModeVisibility2 = Visibility.Collapsed;
                    DirectionVisibility3 = Visibility.Collapsed;
                }
            }
            else if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 0 && iAreaColor == Int_area)
            {
                if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                {
                    ModeVisibility1 = Visibility.Collapsed;
                    DirectionVisibility1 = Visibility.Collapsed;
                }
                else
                {
                    ModeVisibility2 = Visibility.Collapsed;
                    DirectionVisibility3 = Visibility.Collapsed;
                }
            }

            // The base result is returned unchanged; the steps after it only refresh this page.
            bool status = base.CameraModifyResultProcess(httpRes, setToCameraCgiParamModelList);
            //【No361】AI VMDの設定を投入した際、AI VMDの色選択タブが切り替わる
            if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
            {
                // The current tab is reloaded only when the affected graph area is its shown
                // colour area: a full reload after a delete, otherwise just a binding pulse.
                if (SelectedGraphDrawArea == AreaDrawColor1.ToDrawArea())
                {
                    if (IsDeleteGraph)
                    {
                        this.SetCorrespondingTabValue(AreaDrawColor1);
                    }
                    else
                    {
                        this.IsAllModifyColor1 = false;
                        this.IsAllModifyColor1 = true;
                        this.C1_DetFig_DirectionModify = false;
                        this.C1_DetFig_DirectionModify = true;
                    }
                }
            }
            else
            {
                if (SelectedGraphDrawArea == AreaDrawColor2.ToDrawArea())
                {
                    if (IsDeleteGraph)
                    {
                        this.SetCorrespondingTabValue(AreaDrawColor2);
                    }
                    else
                    {
                        this.IsAllModifyColor2 = false;
                        this.IsAllModifyColor2 = true;
                        this.C2_DetFig_DirectionModify = false;
                        this.C2_DetFig_DirectionModify = true;
                    }
                }
            }

            // SetKentiByAiVMD, the list and the line styles are refreshed after every camera
            // update, in that order.
            this.SetKentiByAiVMD();
            this.SetListViewDataInfo();
            this.SetLineStyle();
            return status;
        }

        public override void ResetSettingPageStatus()
        {
            this.SetModeDirection();
        }

        public override void SetIsLineOverFlg(DrawAreaT area, ExpandDrawColorT? color)
        {
            // A colour, when given, overrides the area argument; callers pass
            // DeleteFigureDrawTypeAll with a colour.
            if (color != null)
            {
                area = ((ExpandDrawColorT)color).ToDrawArea();
            }
            List<int[]> posArry = DrawGraphicsHelper.GetFigureDrawImageEditPos((int)area);
            // The flag becomes 1 only when the figure has at least one point and that point's
            // first value is at most 2; no points gives 2.
            if ((posArry.Count > 0) && (posArry[0][0] <= 2))
            {
                m_IsLineOverFlg = 1;
            }
            else
            {
                m_IsLineOverFlg = 2;
            }
        }

        //35144
        public override bool IsStream2CanGoToView()
        {
            return false;
        }

        //比對configdata與資料表有差異時，增加賦值
        public override void InitAiVMDData()
        {
            // Copies CgiParamMgr values into the tree, limited by the current phase.
            Dictionary<int, Dictionary<DrawAreaT, CgiParmData[]>> tree = ExpandViewModelData.GetAiVMDTree360Degree();
            foreach (KeyValuePair<int, Dictionary<DrawAreaT, CgiParmData[]>> kvp1 in tree)
            {
                foreach (KeyValuePair<DrawAreaT, CgiParmData[]> kvp2 in tree[kvp1.Key])
                {
                    foreach (CgiParmData cgiParmData in kvp2.Value)
                    {
                        // While drawing, only the selected area of the current tab is updated, so
                        // other areas keep unsaved edits.
                        if (IsDrawGraph)
                        {
                            if ((kvp1.Key == this.TabSelectedIndex) && (SelectedGraphDrawArea == kvp2.Key))
                            {
                                ExpandViewModelData.SetAiVMDTree360Degree(cgiParmData.CgiReq, CgiParamMgr.GetStrValue(cgiParmData.CgiReq));
                            }
                        }
                        else if (IsDeleteGraph)
                        {
                            // A full delete refreshes the whole current tab; a single delete
                            // refreshes only the selected area.
                            if (IsAllDelete)
                            {
                                if (kvp1.Key == this.TabSelectedIndex)
                                {
                                    ExpandViewModelData.SetAiVMDTree360Degree(cgiParmData.CgiReq, CgiParamMgr.GetStrValue(cgiParmData.CgiReq));
                                }
                            }
                            else if ((kvp1.Key == this.TabSelectedIndex) && (SelectedGraphDrawArea == kvp2.Key))
                            {
                                ExpandViewModelData.SetAiVMDTree360Degree(cgiParmData.CgiReq, CgiParamMgr.GetStrValue(cgiParmData.CgiReq));
                            }
                        }
                        else
                        {
                            // With no draw or delete in progress, every slot of both tabs is
                            // refreshed.
                            ExpandViewModelData.SetAiVMDTree360Degree(cgiParmData.CgiReq, CgiParamMgr.GetStrValue(cgiParmData.CgiReq));
                        }
                    }
                }
            }
        }

        public override void GetAiDetectionCmdColor(bool isOn, ref DrawAttributeDetectionT[] detection, ref DrawAttributeDetectionT command, ref DrawColorT? color, ref DrawColorT?[] colorArry)
        {
            // The detection attribute array always holds these six entries, in this order.
            detection = new DrawAttributeDetectionT[6]
                {
                    DrawAttributeDetectionT.CommonType_AiVMD_AttributeDetection,
                    DrawAttributeDetectionT.CommonType_AiVMD_IntruderDetection,
                    DrawAttributeDetectionT.CommonType_AiVMD_StagnationDetection,
                    DrawAttributeDetectionT.CommonType_AiVMD_DirectionDetection,
                    DrawAttributeDetectionT.CommonType_AiVMD_LineCrossDetection,
                    DrawAttributeDetectionT.CommonType_AiVMD_DetectionTrajectory,
                };
            // The show command is set only when isOn is true, and the colour references are not
            // touched.
            if (isOn)
            {
                command = DrawAttributeDetectionT.IntelligentViewCommand_Show_White_ShowCharacter_Normal;
            }
        }

        //39061
        public override bool IsAiVmdPage()
        {
            return true;
        }

        public override string GetCgiDemoDataType()
        {
            // Tab 0 returns one demo data type string and every other tab returns the second one.
            return this.TabSelectedIndex == 0 ? "284" : "285";
        }
        #endregion
        #region private methods
        private Dictionary<string, string> GetSetCgiDic(DrawAreaT startDrawArea, DrawAreaT endDrawArea, string movePos)
        {
            Dictionary<string, string> cgiValueDic = new Dictionary<string, string>();
            // sel_condition is added only for recognised direction tabs, so CGI keys from the two
            // tabs are posted under their own condition.
            if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
            {
                cgiValueDic.Add("sel_condition", CommonResource.GetDetectionType(DetectionTypeT.DetectionType1));
            }
            else
            {
                if (MyExtensions.IsDirection2Tab(TabSelectedIndex))
                {
                    cgiValueDic.Add("sel_condition", CommonResource.GetDetectionType(DetectionTypeT.DetectionType2));
                }
            }

            string value = string.Empty;
            // Areas run in enum order from start to end inclusive; for example AreaId1 to AreaId8
            // builds the whole tab.
            for (DrawAreaT areaT = startDrawArea; areaT <= endDrawArea; areaT++)
            {
                CgiParmData[] drawAreaData = ExpandViewModelData.GetAiVMDTree360Degree(TabSelectedIndex, areaT);
                int index = 0;
                foreach (CgiParmData cgi in drawAreaData)
                {
                    CgiReqT cgiReq = cgi.CgiReq;
                    // Human and car values are turned into integer strings before sending.
                    if (CgiParamMgr.IsHumanCarCgi(cgiReq))
                    {
                        value = MyExtensions.ToIntValueStrByBool(cgi.Value);
                    }
                    else
                    {
                        value = cgi.Value;
                    }
                    // movePos replaces a value only for a single-area call, only among the first
                    // three slots, and only for a line CGI; SetAnyTimePostGraphics then checks
                    // slot 2 against movePos.
                    if ((index < 3) && MyExtensions.IsNotNullOrEmpty(movePos) && (startDrawArea == endDrawArea) && ExpandViewModelData.IsLineCgi(cgiReq))
                    {
                        value = movePos;
                    }
                    // Keys come from CgiParamMgr.SetKey, so two slots with the same key in one
                    // call would make Add throw.
                    cgiValueDic.Add(CgiParamMgr.SetKey(cgiReq), value);
                    index++;
                }
            }
            return cgiValueDic;
        }

        private Dictionary<string, string> GetDeleteCgiDic(DrawAreaT startDrawArea, DrawAreaT endDrawArea)
        {
            Dictionary<string, string> cgiValueDic = new Dictionary<string, string>();
            string value = string.Empty;
            // The delete payload carries the same sel_condition as a set payload for this tab.
            if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
            {
                cgiValueDic.Add("sel_condition", CommonResource.GetDetectionType(DetectionTypeT.DetectionType1));
            }
            else
            {
                if (MyExtensions.IsDirection2Tab(TabSelectedIndex))
                {
                    cgiValueDic.Add("sel_condition", CommonResource.GetDetectionType(DetectionTypeT.DetectionType2));
                }
            }

            for (DrawAreaT areaT = startDrawArea; areaT <= endDrawArea; areaT++)
            {
                var cgis = ExpandViewModelData.GetAiVMDTree360Degree(TabSelectedIndex, areaT);
                foreach (CgiParmData cgi in cgis)
                {
                    CgiReqT cgiReq = cgi.CgiReq;
                    CgiParamModel cgiParamModel = CgiParamMgr.GetCgiParamModel(cgiReq);
                    cgiParamModel.SetValue = value;
                    // Line CGIs are cleared to empty, and every other slot returns to
                    // CgiParamMgr's default.
                    if (ExpandViewModelData.IsLineCgi(cgiReq))
                    {
                        value = string.Empty;
                        cgiParamModel.SetValue = value;
                    }
                    else if (CgiParamMgr.IsHumanCarCgi(cgiReq))
                    {
                        value = CgiParamMgr.GetDefValue(cgiReq);
                        cgiParamModel.SetValue = value;
                        // The tree keeps the default in its own form, while the payload gets the
                        // integer string for human and car.
                        value = MyExtensions.ToIntValueStrByBool(value);
                    }
                    else
                    {
                        value = CgiParamMgr.GetDefValue(cgiReq);
                        cgiParamModel.SetValue = value;
                    }
                    // The tree is reset at the same time as the payload is built, so later reads
                    // see the cleared area even before the camera answers.
                    ExpandViewModelData.SetAiVMDTree360Degree(cgiReq, Convert.ToString(cgiParamModel.SetValue));
                    cgiValueDic.Add(CgiParamMgr.SetKey(cgiReq), value);
                }
            }
            return cgiValueDic;
        }

        private void SetListViewDataInfo()
        {
            try
            {
                // Colours and language codes are indexed by area number minus one, so both tabs
                // use the same eight colours.
                string[] colors = new string[]
               {
                    "#ffffff",
                    "#0070c0",
                    "#00b050",
                    "#ff5f00",
                    "#ffff00",
                    "#00ffff",
                    "#7030a0",
                    "#ff66ff",
               };
                int[] langCodes = new int[]
                {
                    (int)LanguageCodeT.LAN_60201,
                    (int)LanguageCodeT.LAN_60202,
                    (int)LanguageCodeT.LAN_60203,
                    (int)LanguageCodeT.LAN_60204,
                    (int)LanguageCodeT.LAN_60205,
                    (int)LanguageCodeT.LAN_60206,
                    (int)LanguageCodeT.LAN_60207,
                    (int)LanguageCodeT.LAN_60208,
                };

                var divDataList = new ObservableCollection<AI_VMDDataInfo>();

                var humanValue = string.Empty;
                var carValue = string.Empty;
                var drawFigType = string.Empty;
                var modeValue = string.Empty;
                var directionValue = string.Empty;
                var infoModel = null as AI_VMDDataInfo;
                System.Drawing.Color c;
                int[] indexAndArea = null;
                var expanderItemIndexInt1 = 0;
                var expanderItemIndexInt2 = 0;
                int index = 0;
                // Count 0 to 15 covers areas 1 to 16; GetDicHCBIndexByArea splits them into tab
                // and area, so count 10 reads tab 1, AreaId3.
                for (int count = 0; count < 16; count++)
                {
                    indexAndArea = this.GetDicHCBIndexByArea((DrawAreaT)(count + 1));
                    var cgiDatas = ExpandViewModelData.GetAiVMDTree360Degree(indexAndArea[0], (DrawAreaT)indexAndArea[1]);
                    index = 0;
                    infoModel = new AI_VMDDataInfo();
                    // The hex string is converted into a WPF brush for the row's colour cell.
                    c = ColorHx16toRGB(colors[indexAndArea[1] - 1]);

                    infoModel.ListViewInfoIndex2 = CommonFunc.GetLanguageStr(langCodes[indexAndArea[1] - 1]);
                    // The slots are read in tree order: human, car, figure, mode and direction.
                    humanValue = cgiDatas[index++].Value;
                    carValue = cgiDatas[index++].Value;
                    drawFigType = cgiDatas[index++].Value;
                    modeValue = cgiDatas[index++].Value;
                    directionValue = cgiDatas[index++].Value;

                    infoModel.Color = new SolidColorBrush(System.Windows.Media.Color.FromRgb(c.R, c.G, c.B));
                    // The first eight rows belong to the first tab and the rest to the second;
                    // count 10 gives area 3 with delGraphics key 1.
                    if (count < 8)
                    {
                        expanderItemIndexInt1 = count + 1;
                        infoModel.ListViewInfoIndex1 = "1";
                    }
                    else
                    {
                        expanderItemIndexInt1 = count - 7;
                        expanderItemIndexInt2 = 1;
                        infoModel.ListViewInfoIndex1 = "2";
                    }


                    //#4480 (モード判定取得処理を修正する)
                    infoModel.ListViewInfoIndex3 = HumanCar(humanValue.IsStrDetFigTrue(), carValue.IsStrDetFigTrue());
                    infoModel.ListViewInfoIndex4 = GetModeInfo(modeValue);
                    // A row shows no mode and no direction when the area has no figure, is in
                    // delGraphics, or has both objects off.
                    if ((string.IsNullOrEmpty(drawFigType) || this.delGraphics[expanderItemIndexInt2].Contains((DrawAreaT)(expanderItemIndexInt1))) || (humanValue.IsStrDetFigFalse() && carValue.IsStrDetFigFalse()))
                    {
                        infoModel.ListViewInfoIndex4 = string.Empty;
                        infoModel.ListViewInfoIndex5 = string.Empty;
                    }
                    else
                    {
                        // A direction appears only in line-cross mode, and only for
                        // DirectionSetup_9, _10 or _11; any other stored direction leaves the cell
                        // empty.
                        if ((modeValue == CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_16).Value))
                        {
                            if ((directionValue == CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_9).Value) ||
                                 (directionValue == CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_10).Value) ||
                                 (directionValue == CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_11).Value))
                            {
                                infoModel.ListViewInfoIndex5 = DirectionInfo(directionValue);
                            }
                            else
                            {
                                infoModel.ListViewInfoIndex5 = string.Empty;
                            }
                        }
                        else
                        {
                            infoModel.ListViewInfoIndex5 = string.Empty;
                        }

                    }
                    divDataList.Add(infoModel);
                }
                // The new collection replaces the old one in a single assignment, so the view
                // rebinds once.
                this.ListViewDeviceDataTable = divDataList;

                // The column headers are set on the shared enlarge view model each time the list
                // is rebuilt.
                EnlargeThumbnailViewModel.ListViewInfoIndex1Infoglance = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80202);
                EnlargeThumbnailViewModel.ListViewInfoIndex2Infoglance = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80203);
                EnlargeThumbnailViewModel.ListViewInfoIndex3Infoglance = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80204);
                EnlargeThumbnailViewModel.ListViewInfoIndex4Infoglance = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80215);
                EnlargeThumbnailViewModel.ListViewInfoIndex5Infoglance = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80223);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        private int[] GetDicHCBIndexByArea(DrawAreaT area)
        {
            // Areas 1 to 8 map to tab 0 with the same number, and 9 to 16 map to tab 1 minus
            // eight; for example 12 becomes tab 1, area 4.
            int[] dicData = new int[2] { 0, (int)area };
            if (dicData[1] > 8)
            {
                dicData[0] = 1;
                dicData[1] = dicData[1] - 8;
            }
            return dicData;
        }


        static string HumanCar(bool bHuman, bool bCar)
        {
            string drawKind = string.Empty;
            try
            {
                // Human comes first; car is appended after a Japanese comma, or stands alone; both
                // off gives an empty string.
                if (bHuman)
                {
                    drawKind = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80001);//人
                }
                if (bCar)
                {
                    if (string.IsNullOrEmpty(drawKind))
                    {
                        drawKind = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80003);//車
                    }
                    else
                    {
                        drawKind = drawKind + "、" + CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80003);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            return drawKind;
        }

        //#4480 (法人センシング運用テスト機能開発)
        static string GetModeInfo(string strModeInfo)
        {
            string strRet = string.Empty;
            try
            {
                // Each stored value is compared with the enum attribute value after converting it
                // to an int string, so an unmatched value returns an empty string.
                if (strModeInfo == (CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_1)).Value.ToTypeDef<int>(0).ToString())
                {
                    strRet = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80217);
                }
                else if (strModeInfo == CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_2).Value.ToTypeDef<int>(0).ToString())
                {
                    strRet = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80218);
                }
                else if (strModeInfo == (CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_16)).Value.ToTypeDef<int>(0).ToString())
                {
                    strRet = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80221);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            return strRet;
        }

        static string DirectionInfo(string strDirectionInfo)
        {
            string strRet = string.Empty;
            try
            {
                // Eleven direction values each map to their own localized text, and any other
                // value gives an empty string.
                if (strDirectionInfo == (CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_1)).Value.ToTypeDef<int>(0).ToString())
                {
                    strRet = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80225);
                }
                else if (strDirectionInfo == CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_2).Value.ToTypeDef<int>(0).ToString())
                {
                    strRet = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80226);
                }
                else if (strDirectionInfo == CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_3).Value.ToTypeDef<int>(0).ToString())
                {
                    strRet = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80227);
                }
                else if (strDirectionInfo == CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_4).Value.ToTypeDef<int>(0).ToString())
                {
                    strRet = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80228);
                }
                else if (strDirectionInfo == CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_5).Value.ToTypeDef<int>(0).ToString())
                {
                    strRet = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80229);
                }
                else if (strDirectionInfo == CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_6).Value.ToTypeDef<int>(0).ToString())
                {
                    strRet = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80230);
                }
                else if (strDirectionInfo == CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_7).Value.ToTypeDef<int>(0).ToString())
                {
                    strRet = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80231);
                }
                else if (strDirectionInfo == CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_8).Value.ToTypeDef<int>(0).ToString())
                {
                    strRet = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80232);
                }
                else if (strDirectionInfo == CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_9).Value.ToTypeDef<int>(0).ToString())
                {
                    strRet = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80233);
                }
                else if (strDirectionInfo == CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_10).Value.ToTypeDef<int>(0).ToString())
                {
                    strRet = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80234);
                }
                else if (strDirectionInfo == CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_11).Value.ToTypeDef<int>(0).ToString())
                {
                    strRet = CommonFunc.GetLanguageStr((int)LanguageCodeT.LAN_80235);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            return strRet;
        }

        private void InitData()
        {
            // Load always starts on outer tab 0, its first colour area, and the AI tab shown.
            this.IsSetButtonClick = false;
            this.TabSelectedIndex = 0;
            TabSelectedIndexAIVisib = Visibility.Visible;
            // This runs the AreaDrawColor1 setter, which reloads the first tab even before load
            // completes.
            this.AreaDrawColor1 = DrawAreaT.AreaId1.ToExpandDrawColor();
            var c1_Datas = ExpandViewModelData.GetAiVMDTree360Degree(0, DrawAreaT.AreaId1);
            int count = 0;
            C1_DetFig_Human = c1_Datas[count++].CgiReq;
            C1_DetFig_Car = c1_Datas[count++].CgiReq;
            // Pre-increment skips slot 2 (the figure): count goes 0, 1, then 3 and 4, so mode and
            // direction bind to slots 3 and 4.
            C1_DetFig_Mode = c1_Datas[++count].CgiReq;
            C1_DetFig_Direction1 = c1_Datas[++count].CgiReq;

            // The first tab's bindings are pulsed only after all four CGI names are set.
            IsAllModifyColor1 = false;
            IsAllModifyColor1 = true;
            C1_DetFig_DirectionModify = false;
            C1_DetFig_DirectionModify = true;

            var c2_Datas = ExpandViewModelData.GetAiVMDTree360Degree(1, DrawAreaT.AreaId1);
            count = 0;
            C2_DetFig_Human = c2_Datas[count++].CgiReq;
            C2_DetFig_Car = c2_Datas[count++].CgiReq;
            C2_DetFig_Mode = c2_Datas[++count].CgiReq;
            C2_DetFig_Direction3 = c2_Datas[++count].CgiReq;

            IsAllModifyColor2 = false;
            IsAllModifyColor2 = true;
            C2_DetFig_DirectionModify = false;
            C2_DetFig_DirectionModify = true;

            // The toggle, both inner tabs and both circle combos are reset last.
            ToggleButtonChecked = false;
            TabSelectedIndex1 = 0;
            TabSelectedIndex2 = 0;
            DetectionObjectSelectedIndex = 0;
            DrawingTypeSelectedIndex = 0;
        }

        private void PolygonClick(DrawLineTypeT lineType, int isLineOverFlg)
        {
            DrawGraphicsHelper.SetFigureDrawType(lineType);
            // Zero keeps the current flag; this is how LineClick changes the tool without changing
            // the mode list choice.
            if (isLineOverFlg != 0)
            {
                m_IsLineOverFlg = isLineOverFlg;
            }
        }

        private void DeleteInfoSetClick(object obj)
        {
            this.IsSetButtonClick = false;
            // Deletes all eight areas of the current tab.
            this.DeleteInfoDataProcess(DrawAreaT.AreaId1, DrawAreaT.AreaId8);
        }
        private void LineClick(object obj)
        {
            try
            {
                // Switches to the line tool and keeps m_IsLineOverFlg.
                PolygonClick(DrawLineTypeT.FigureDrawType_Line, 0);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        private void Polygon1Click(object obj)
        {
            try
            {
                // The detection polygon tool also sets the flag to 2, the area-mode list.
                PolygonClick(DrawLineTypeT.FigureDrawType_Detection, 2);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        private void Polygon3Click(object obj)
        {
            try
            {
                // The selection tool sets the flag to 4, which none of the checks for 1 or 2 in
                // this class match.
                PolygonClick(DrawLineTypeT.FigureDrawType_SelectGraphics, 4);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        private void Area1_TabItemMouseDown(object obj)
        {
            // The clicked tab item is turned into a colour, and the AreaDrawColor1 setter reloads
            // that area.
            AreaDrawColor1 = this.GetExpandDrawColorByTabItem(obj);
        }

        private void Area2_TabItemMouseDown(object obj)
        {
            AreaDrawColor2 = this.GetExpandDrawColorByTabItem(obj);
        }

        private void ShowCircle(object obj)
        {
            // DrawCircle runs first, then SetKentiByAiVMD.
            this.DrawCircle();
            this.SetKentiByAiVMD();
        }

        private void CreateModeItem()
        {
            tmpModeList1 = new Dictionary<int, string>();
            tmpModeList2 = new Dictionary<int, string>();
            // Keys below 3, except 2, go into the first list, and keys from 3 up go into the
            // second.
            foreach (KeyValuePair<int, EnumAttribute> kvItem in (CommonResource.GetEnumAttributeByType(typeof(DetectionModeT), true)))
            {
                if (kvItem.Key < 3)
                {
                    if (kvItem.Key != 2)
                    {
                        tmpModeList1.Add(kvItem.Key, CommonFunc.GetLanguageStr(kvItem.Value.LanId));
                    }
                }

                else
                {
                    tmpModeList2.Add(kvItem.Key, CommonFunc.GetLanguageStr(kvItem.Value.LanId));
                }
            }
            // Only the current outer tab's mode source is rebuilt; the other tab keeps its
            // previous source.
            if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
            {
                string tmpStrValue = CgiParamMgr.GetStrValue(CgiReqT.Det_fig1_360Degree);
                ModeItemSource1 = new Dictionary<int, string>();
                // No figure, or both objects off, means the area-mode list with mode and direction
                // hidden.
                if (string.IsNullOrEmpty(tmpStrValue) || (CgiParamMgr.GetStrValue(CgiReqT.Det_fig1_human_360Degree).IsStrDetFigFalse() && CgiParamMgr.GetStrValue(CgiReqT.Det_fig1_car_360Degree).IsStrDetFigFalse()))
                {
                    ModeItemSource1 = tmpModeList1;
                    ModeVisibility1 = Visibility.Collapsed;
                    DirectionVisibility1 = Visibility.Collapsed;
                }
                else if (tmpStrValue.Substring(0, 1) == "0")
                {
                    // A figure string starting with "0" means the area-mode list, and direction is
                    // shown only when the stored mode is DetectionMode_16.
                    ModeItemSource1 = tmpModeList1;
                    ModeVisibility1 = Visibility.Visible;
                    if (CgiParamMgr.GetStrValue(CgiReqT.Det_fig1_mode_360Degree) == (CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_16)).Value.ToTypeDef<int>(0).ToString())
                    {
                        DirectionVisibility1 = Visibility.Visible;
                    }
                    else
                    {
                        DirectionVisibility1 = Visibility.Collapsed;
                    }
                }
                else
                {
                    // Any other figure string means the line-mode list with both rows shown.
                    ModeItemSource1 = tmpModeList2;
                    ModeVisibility1 = Visibility.Visible;
                    DirectionVisibility1 = Visibility.Visible;
                }
            }
            else
            {
                // The second tab reads its own CGIs but makes the same three-way decision.
                string tmpStrValue = CgiParamMgr.GetStrValue(CgiReqT.adam_cgi_Det_fig1_360Degree);
                ModeItemSource2 = new Dictionary<int, string>();
                if (string.IsNullOrEmpty(tmpStrValue) || (CgiParamMgr.GetStrValue(CgiReqT.adam_cgi_Det_fig1_human_360Degree).IsStrDetFigFalse() && CgiParamMgr.GetStrValue(CgiReqT.adam_cgi_Det_fig1_car_360Degree).IsStrDetFigFalse()))
                {
                    ModeItemSource2 = tmpModeList1;
                    ModeVisibility2 = Visibility.Collapsed;
                    DirectionVisibility3 = Visibility.Collapsed;
                }
                else if (tmpStrValue.Substring(0, 1) == "0")
                {
                    ModeItemSource2 = tmpModeList1;
                    ModeVisibility2 = Visibility.Visible;
                    if (CgiParamMgr.GetStrValue(CgiReqT.adam_cgi_Det_fig1_mode_360Degree) == (CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_16)).Value.ToTypeDef<int>(0).ToString())
                    {
                        DirectionVisibility3 = Visibility.Visible;
                    }
                    else
                    {
                        DirectionVisibility3 = Visibility.Collapsed;
                    }
                }
                else
                {
                    ModeItemSource2 = tmpModeList2;
                    ModeVisibility2 = Visibility.Visible;
                    DirectionVisibility3 = Visibility.Visible;
                }
            }
        }

        private void SetCorrespondingTabValue(ExpandDrawColorT areaDrawColor)
        {
            // The tree is read with TabSelectedIndex, so the outer tab must already be correct
            // when either colour setter calls this.
            DrawAreaT area = areaDrawColor.ToDrawArea();
            CgiParmData[] cgiDatas = ExpandViewModelData.GetAiVMDTree360Degree(this.TabSelectedIndex, area);
            if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
            {
                C1_DetFig_Human = cgiDatas[0].CgiReq;
                C1_DetFig_Car = cgiDatas[1].CgiReq;
                C1_DetFig_Mode = cgiDatas[3].CgiReq;
                C1_DetFig_Direction1 = cgiDatas[4].CgiReq;
                // The line flag is recalculated from the area's figure before the mode list is
                // chosen below.
                SetIsLineOverFlg(DrawAreaT.DeleteFigureDrawTypeAll, areaDrawColor);
            }
            else
            {
                C2_DetFig_Human = cgiDatas[0].CgiReq;
                C2_DetFig_Car = cgiDatas[1].CgiReq;
                C2_DetFig_Mode = cgiDatas[3].CgiReq;
                C2_DetFig_Direction3 = cgiDatas[4].CgiReq;
                SetIsLineOverFlg(DrawAreaT.DeleteFigureDrawTypeAll, areaDrawColor);
            }
            try
            {
                // iAreaColor is refreshed here for CameraModifyResultProcess.
                GetAreaDrawColor();
                // Visibility follows the same rules as SetModeDirection: no figure or both off
                // hides both rows, and line-cross mode shows direction.
                if (string.IsNullOrEmpty(cgiDatas[2].Value) || (cgiDatas[0].Value.IsStrDetFigFalse() && cgiDatas[1].Value.IsStrDetFigFalse()))
                {
                    if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                    {
                        ModeVisibility1 = Visibility.Collapsed;
                        DirectionVisibility1 = Visibility.Collapsed;
                    }
                    else
                    {
                        ModeVisibility2 = Visibility.Collapsed;
                        DirectionVisibility3 = Visibility.Collapsed;
                    }
                }
                else if (CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_16).Value == cgiDatas[3].Value)
                {
                    if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                    {
                        ModeVisibility1 = Visibility.Visible;
                        DirectionVisibility1 = Visibility.Visible;
                    }
                    else
                    {
                        ModeVisibility2 = Visibility.Visible;
                        DirectionVisibility3 = Visibility.Visible;
                    }
                }
                else
                {
                    if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                    {
                        ModeVisibility1 = Visibility.Visible;
                        DirectionVisibility1 = Visibility.Collapsed;
                    }
                    else
                    {
                        ModeVisibility2 = Visibility.Visible;
                        DirectionVisibility3 = Visibility.Collapsed;
                    }
                }



                // Flag 1 gives the line-mode list, and any other value the area-mode list.
                if (m_IsLineOverFlg == 1)
                {
                    if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                    {
                        // An empty dictionary goes first, so the binding sees a different instance
                        // before the shared list is assigned.
                        ModeItemSource1 = new Dictionary<int, string>();
                        ModeItemSource1 = tmpModeList2;
                    }
                    else
                    {
                        ModeItemSource2 = new Dictionary<int, string>();
                        ModeItemSource2 = tmpModeList2;
                    }
                }
                else
                {
                    if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                    {
                        ModeItemSource1 = new Dictionary<int, string>();
                        ModeItemSource1 = tmpModeList1;
                    }
                    else
                    {
                        ModeItemSource2 = new Dictionary<int, string>();
                        ModeItemSource2 = tmpModeList1;
                    }
                }

                // The binding pulse is skipped before load, when the controls are not bound yet.
                if (this.IsLoadedFlag())
                {
                    if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                    {
                        this.IsAllModifyColor1 = false;
                        this.IsAllModifyColor1 = true;
                        this.C1_DetFig_DirectionModify = false;
                        this.C1_DetFig_DirectionModify = true;
                    }
                    else if (MyExtensions.IsDirection2Tab(TabSelectedIndex))
                    {
                        this.IsAllModifyColor2 = false;
                        this.IsAllModifyColor2 = true;
                        this.C2_DetFig_DirectionModify = false;
                        this.C2_DetFig_DirectionModify = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        private void GetAreaDrawColor()
        {
            try
            {
                // Converted from the colour enum of whichever outer tab is active.
                if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                {
                    iAreaColor = Convert.ToInt32(AreaDrawColor1);
                }
                else
                {
                    iAreaColor = Convert.ToInt32(AreaDrawColor2);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        private void SetCorrespondingTabValueBase(DrawAreaT area, int tabIndex, int? index = null)
        {
            // Does nothing before load, so InitData's setup cannot write to the tree.
            if (!this.IsLoadedFlag())
            {
                return;
            }
            var cgiDatas = ExpandViewModelData.GetAiVMDTree360Degree(tabIndex, area);
            string value = string.Empty;
            // The UI state of both tabs is collected; UI entries 2 and 3 feed tree slots 3 and 4,
            // and slot 2 is never written here.
            Dictionary<int, object[]> dicDatas = new Dictionary<int, object[]>
            {
            {0, new object[4] { C1_Human_Check, C1_Car_Check,
            ModeSelectedItem1.HasValue ? CommonResource.GetEnumAttributeByField((DetectionModeT)ModeSelectedItem1.Value.Key).Value : string.Empty,
            DetFig_DirectionItem1.HasValue ? CommonResource.GetEnumAttributeByField((DirectionSetupT)DetFig_DirectionItem1.Value.Key).Value : string.Empty,} },
            {1, new object[4] { C2_Human_Check, C2_Car_Check,
            ModeSelectedItem2.HasValue ? CommonResource.GetEnumAttributeByField((DetectionModeT)ModeSelectedItem2.Value.Key).Value : string.Empty,
             DetFig_DirectionItem2.HasValue ? CommonResource.GetEnumAttributeByField((DirectionSetupT)DetFig_DirectionItem2.Value.Key).Value : string.Empty} }
            };
            // Each slot is written only if its value changed and index is null or names that slot;
            // index 1, for example, touches only the car slot.
            value = Convert.ToBoolean(dicDatas[tabIndex][0]).ToDetFigStrValue();
            if ((value != cgiDatas[0].Value) && ((index == null) || (index == 0)))
            {
                ExpandViewModelData.SetAiVMDTree360Degree(cgiDatas[0].CgiReq, value);
            }
            // The car checkbox is converted to the tree's string form the same way as human.
            value = Convert.ToBoolean(dicDatas[tabIndex][1]).ToDetFigStrValue();
            if ((value != cgiDatas[1].Value) && ((index == null) || (index == 1)))
            {
                ExpandViewModelData.SetAiVMDTree360Degree(cgiDatas[1].CgiReq, value);
            }
            // Mode and direction are written only when the tab at tabIndex has them set.
            if ((tabIndex == 0 ? ModeSelectedItem1 != null : ModeSelectedItem2 != null) && ((value = Convert.ToString(dicDatas[tabIndex][2])) != cgiDatas[3].Value) && ((index == null) || (index == 3)))
            {
                ExpandViewModelData.SetAiVMDTree360Degree(cgiDatas[3].CgiReq, value);
            }
            // Direction is also written only while its row is visible, so a hidden direction keeps
            // its stored value.
            if ((tabIndex == 0 ? (DetFig_DirectionItem1 != null && DirectionVisibility1 == Visibility.Visible) : (DetFig_DirectionItem2 != null && DirectionVisibility3 == Visibility.Visible))
                && ((value = Convert.ToString(dicDatas[tabIndex][3])) != cgiDatas[4].Value) && ((index == null) || (index == 4)))
            {
                ExpandViewModelData.SetAiVMDTree360Degree(cgiDatas[4].CgiReq, value);
            }
        }

        private void SetLineStyle()
        {
            try
            {
                // The first tab covers areas 1 to 8, and the second 9 to 16.
                int index = 1;
                if (MyExtensions.IsDirection2Tab(TabSelectedIndex))
                {
                    index = 9;
                }
                int[] indexAndArea = null;
                CgiParmData[] cgiDatas = null;
                DrawLineStyleT value = DrawLineStyleT.LineType_0;
                int drawArea = 0;
                // LineStyleList must hold at least index + 7 entries; otherwise no style changes.
                if (EnlargeThumbnailViewModel.LineStyleList != null && EnlargeThumbnailViewModel.LineStyleList.Length >= (index + 7))
                {
                    for (int i = index; i <= (index + 7); i++)
                    {
                        indexAndArea = this.GetDicHCBIndexByArea((DrawAreaT)(i));
                        cgiDatas = ExpandViewModelData.GetAiVMDTree360Degree(indexAndArea[0], (DrawAreaT)indexAndArea[1]);
                        value = DrawLineStyleT.LineType_0;
                        // Areas with both objects off are drawn with LineType_1, and all others
                        // with LineType_0.
                        if (cgiDatas[0].Value.IsStrDetFigFalse() && cgiDatas[1].Value.IsStrDetFigFalse())
                        {
                            value = DrawLineStyleT.LineType_1;
                        }
                        // For the second tab, i from 9 to 16 becomes draw areas 1 to 8, because
                        // the control draws only one tab's areas at a time.
                        if (index > 8)
                        {
                            drawArea = i - index + 1;
                            DrawGraphicsHelper.SetLineStyle((DrawAreaT)(drawArea), value);
                        }
                        else
                        {
                            drawArea = i;
                            DrawGraphicsHelper.SetLineStyle((DrawAreaT)(drawArea), value);
                        }
                        //35391
                        if (EnlargeThumbnailViewModel.LineStyleList != null && EnlargeThumbnailViewModel.LineStyleList.Length >= drawArea - 1)
                        {
                            // The chosen style is also stored in LineStyleList under the draw area
                            // number minus one.
                            EnlargeThumbnailViewModel.LineStyleList[drawArea - 1] = value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        private void SetModeDirection()
        {
            try
            {
                // iAreaColor is updated before the visibility rules run.
                this.GetAreaDrawColor();
                string modeValue = string.Empty;
                DrawAreaT area = DrawAreaT.AreaId1;
                if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                {
                    area = AreaDrawColor1.ToDrawArea();
                }
                else
                {
                    area = AreaDrawColor2.ToDrawArea();
                }
                CgiParmData[] cgiDatas = null;
                // Areas above 8 are split into tab and area; otherwise the current tab is used.
                if ((int)area > 8)
                {
                    int[] indexAndArea = this.GetDicHCBIndexByArea(area);
                    cgiDatas = ExpandViewModelData.GetAiVMDTree360Degree(indexAndArea[0], (DrawAreaT)indexAndArea[1]);
                }
                else
                {
                    cgiDatas = ExpandViewModelData.GetAiVMDTree360Degree(this.TabSelectedIndex, area);
                }

                // Slot 2, the figure string, decides emptiness and the list, and slot 3 is
                // compared with line-cross mode.
                modeValue = cgiDatas[2].Value;
                if (string.IsNullOrEmpty(modeValue) || (cgiDatas[0].Value.IsStrDetFigFalse() && cgiDatas[1].Value.IsStrDetFigFalse()))
                {
                    if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                    {
                        ModeVisibility1 = Visibility.Collapsed;
                        DirectionVisibility1 = Visibility.Collapsed;
                    }
                    else
                    {
                        ModeVisibility2 = Visibility.Collapsed;
                        DirectionVisibility3 = Visibility.Collapsed;
                    }
                }
                else if (CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_16).Value == cgiDatas[3].Value)
                {
                    if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                    {
                        ModeVisibility1 = Visibility.Visible;
                        DirectionVisibility1 = Visibility.Visible;
                    }
                    else
                    {
                        ModeVisibility2 = Visibility.Visible;
                        DirectionVisibility3 = Visibility.Visible;
                    }
                }
                else
                {
                    if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                    {
                        ModeVisibility1 = Visibility.Visible;
                        DirectionVisibility1 = Visibility.Collapsed;
                    }
                    else
                    {
                        ModeVisibility2 = Visibility.Visible;
                        DirectionVisibility3 = Visibility.Collapsed;
                    }
                }

                // The mode source changes only when the figure is known: "0" first means the
                // area-mode list, otherwise the line-mode list.
                if (MyExtensions.IsDirection1Tab(TabSelectedIndex) && !string.IsNullOrEmpty(modeValue))
                {
                    if (modeValue.Substring(0, 1) == "0")
                    {
                        // The area-mode list is swapped in only when the counts differ, which
                        // avoids resetting a source that already matches.
                        if (ModeItemSource1 != null && ModeItemSource1.Count != tmpModeList1.Count)
                        {
                            ModeItemSource1 = new Dictionary<int, string>();
                            ModeItemSource1 = tmpModeList1;
                        }
                    }
                    else
                    {
                        ModeItemSource1 = tmpModeList2;
                    }
                }
                else if (MyExtensions.IsDirection2Tab(TabSelectedIndex) && !string.IsNullOrEmpty(modeValue))
                {
                    if (modeValue.Substring(0, 1) == "0")
                    {
                        if (ModeItemSource2 != null && ModeItemSource2.Count != tmpModeList1.Count)
                        {
                            ModeItemSource2 = new Dictionary<int, string>();
                            ModeItemSource2 = tmpModeList1;
                        }
                    }
                    else
                    {
                        ModeItemSource2 = tmpModeList2;
                    }
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        private void ResetCgiByArea(DrawAreaT areaEventId)
        {
            bool resetBool = false;
            string strAbnormalProcess = string.Empty;
            // Only areas 1 to 8 are handled; higher ids return without changing anything.
            int intAreaEventId = (int)areaEventId;
            if (intAreaEventId < 9)
            {
                strAbnormalProcess = ExpandViewModelData.GetAiVMDTree360Degree(this.TabSelectedIndex, areaEventId)[3].Value;
            }
            else
            {
                return;
            }

            // List rows are numbered over both tabs, so the second tab adds eight; area 3 there
            // reads row index 10.
            if (MyExtensions.IsDirection2Tab(TabSelectedIndex))
            {
                intAreaEventId += 8;
            }

            //【31373】①「AI VMD 個別設定：検知モード」が「線を引く」場合 「②AI VMD 個別設定：色選択[線タブ]」がChromeとIEでバグの違いがある 
            if ((((strAbnormalProcess == CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_1).Value) || (strAbnormalProcess == CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_2).Value)) && m_IsLineOverFlg == 1) ||
                string.IsNullOrEmpty(this.ListViewDeviceDataTable[intAreaEventId - 1].ListViewInfoIndex4))
            {
                resetBool = true;
            }
            // A reset happens when a line is drawn over an area whose mode is intrusion or
            // stagnation, or when the area's row has no mode text yet.
            if (resetBool)
            {
                // The area is selected first, then every slot is written from the refreshed
                // controls, since index is null.
                this.SetAreaDetection(areaEventId);
                this.SetCorrespondingTabValueBase(areaEventId, TabSelectedIndex);
            }

        }

        private void SetAreaDetection(DrawAreaT area)
        {
            string humanValue = string.Empty;
            string carValue = string.Empty;
            // Areas above 8 are ignored.
            if ((int)area < 9)
            {
                CgiParmData[] cgiDatas = ExpandViewModelData.GetAiVMDTree360Degree(this.TabSelectedIndex, area);
                humanValue = cgiDatas[0].Value;
                carValue = cgiDatas[1].Value;
                if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                {
                    // Selecting the colour reloads the tab through the setter, then the inner tab
                    // and the mode combo are reset.
                    AreaDrawColor1 = this.GetAreaColor(area);
                    TabSelectedIndex1 = Convert.ToInt32(area) - 1;
                    IsCoboxSourceVisibility1(humanValue, carValue, area);
                }
                else
                {
                    AreaDrawColor2 = this.GetAreaColor(area);
                    TabSelectedIndex2 = Convert.ToInt32(area) - 1;
                    IsCoboxSourceVisibility2(humanValue, carValue, area);
                }
            }
        }

        private void IsCoboxSourceVisibility2(string humanInfo, string carInfo, DrawAreaT? area)
        {
            try
            {
               
                // Both the source and the selection are cleared before the list is chosen, so the
                // first item below is picked fresh.
                ModeItemSource2 = null;
                ModeSelectedItem2 = null;
                // Flag 1 means the line-mode list with direction shown, and flag 2 the area-mode
                // list with direction hidden.
                if (m_IsLineOverFlg == 1)
                {
                    ModeItemSource2 = tmpModeList2;
                    ModeVisibility2 = Visibility.Visible;
                    DirectionVisibility3 = Visibility.Visible;
                }
                else if (m_IsLineOverFlg == 2)
                {
                    ModeItemSource2 = tmpModeList1;
                    ModeVisibility2 = Visibility.Visible;
                    DirectionVisibility3 = Visibility.Collapsed;
                }
                // Both objects off hides both rows whatever the flag.
                if (humanInfo.IsStrDetFigFalse() && carInfo.IsStrDetFigFalse())
                {
                    ModeVisibility2 = Visibility.Collapsed;
                    DirectionVisibility3 = Visibility.Collapsed;
                }
                // The first dictionary entry becomes the selection, which runs the
                // ModeSelectedItem2 setter and its mode write.
                if (area == null || ModeSelectedItem2 == null)
                {
                    foreach (KeyValuePair<int, string> item in ModeItemSource2)
                    {
                        ModeSelectedItem2 = item;
                        break;
                    }

                }
                


                // The second tab's bindings are pulsed after the new selection is set.
                IsAllModifyColor2 = false;
                IsAllModifyColor2 = true;
                C2_DetFig_DirectionModify = false;
                C2_DetFig_DirectionModify = true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        private void IsCoboxSourceVisibility1(string humanInfo, string carInfo, DrawAreaT? area)
        {
            try
            {
               
                // Same steps as the second tab's version, applied to the first tab's source,
                // selection and visibilities.
                ModeItemSource1 = null;
                ModeSelectedItem1 = null;
                if (m_IsLineOverFlg == 1)
                {
                    ModeItemSource1 = tmpModeList2;
                    ModeVisibility1 = Visibility.Visible;
                    DirectionVisibility1 = Visibility.Visible;

                }
                else if (m_IsLineOverFlg == 2)
                {
                    ModeItemSource1 = tmpModeList1;
                    ModeVisibility1 = Visibility.Visible;
                    DirectionVisibility1 = Visibility.Collapsed;
                }
                if (humanInfo.IsStrDetFigFalse() && carInfo.IsStrDetFigFalse())
                {
                    ModeVisibility1 = Visibility.Collapsed;
                    DirectionVisibility1 = Visibility.Collapsed;
                }

                if (area == null || ModeSelectedItem1 == null)
                {
                    foreach (KeyValuePair<int, string> item in ModeItemSource1)
                    {
                        ModeSelectedItem1 = item;
                        break;
                    }

                }

                IsAllModifyColor1 = false;
                IsAllModifyColor1 = true;
                C1_DetFig_DirectionModify = false;
                C1_DetFig_DirectionModify = true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        private ExpandDrawColorT GetAreaColor(DrawAreaT area)
        {
            // AreaId1, and any value outside 1 to 8, map to the same colour member.
            ExpandDrawColorT colorT = ExpandDrawColorT.C_006ebe;
            switch (area)
            {
                case DrawAreaT.AreaId1:
                    colorT = ExpandDrawColorT.C_ffffff;
                    break;
                case DrawAreaT.AreaId2:
                    colorT = ExpandDrawColorT.C_006ebe;
                    break;
                case DrawAreaT.AreaId3:
                    colorT = ExpandDrawColorT.C_10a54c;
                    break;
                case DrawAreaT.AreaId4:
                    colorT = ExpandDrawColorT.C_fe0600;
                    break;
                case DrawAreaT.AreaId5:
                    colorT = ExpandDrawColorT.C_ffeb3b;
                    break;
                case DrawAreaT.AreaId6:
                    colorT = ExpandDrawColorT.C_29b6f6;
                    break;
                case DrawAreaT.AreaId7:
                    colorT = ExpandDrawColorT.C_512da8;
                    break;
                case DrawAreaT.AreaId8:
                    colorT = ExpandDrawColorT.C_ea80fc;
                    break;
                default:
                    colorT = ExpandDrawColorT.C_ffffff;
                    break;
            }
            return colorT;
        }

        private void SwitchModelToDefault()
        {
            // Returns at once unless the active tab has both a mode and a direction selected.
            if ((MyExtensions.IsDirection1Tab(TabSelectedIndex) && (!this.DetFig_DirectionItem1.HasValue || !ModeSelectedItem1.HasValue))
              || (MyExtensions.IsDirection2Tab(TabSelectedIndex) && (!this.DetFig_DirectionItem2.HasValue || !ModeSelectedItem2.HasValue)))
            {
                return;
            }

            // The first tab's area and selections are the default, replaced by the second tab's
            // when that tab is active.
            DrawAreaT area = MyExtensions.ToDrawArea(AreaDrawColor1);
            DetectionModeT currentMode = (DetectionModeT)(ModeSelectedItem1.HasValue ? ModeSelectedItem1.Value.Key : 0);
            DirectionSetupT currentDirectionModeType = (DirectionSetupT)(DetFig_DirectionItem1.HasValue ? DetFig_DirectionItem1.Value.Key : 0);
            if (MyExtensions.IsDirection2Tab(TabSelectedIndex))
            {
                currentMode = (DetectionModeT)(ModeSelectedItem2.HasValue ? ModeSelectedItem2.Value.Key : 0);
                currentDirectionModeType = (DirectionSetupT)(DetFig_DirectionItem2.HasValue ? DetFig_DirectionItem2.Value.Key : 0);
                area = MyExtensions.ToDrawArea(AreaDrawColor2);
            }
            // Only line-cross mode (DetectionMode_16) can need a default direction.
            if (currentMode != DetectionModeT.DetectionMode_16)
            {
                return;
            }

            CgiParmData[] cgiDatas = null;
            bool bln = false;
            if ((int)area < 9)
            {
                cgiDatas = ExpandViewModelData.GetAiVMDTree360Degree(TabSelectedIndex, area);
                string directionStart = cgiDatas[4].Value;
                // The default is applied only when neither the selected direction nor the stored
                // one is 9, 10 or 11.
                if (currentDirectionModeType != DirectionSetupT.DirectionSetup_9 && currentDirectionModeType != DirectionSetupT.DirectionSetup_10 &&
                    currentDirectionModeType != DirectionSetupT.DirectionSetup_11 && directionStart != Convert.ToString(CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_9).Value.ToTypeDef<int>(0)) &&
                    directionStart != Convert.ToString(CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_10).Value.ToTypeDef<int>(0)) &&
                    directionStart != Convert.ToString(CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_11).Value.ToTypeDef<int>(0)))
                {
                    // DirectionSetup_9 is written to the tree, and the direction bindings are
                    // pulsed so the combo shows it.
                    ExpandViewModelData.SetAiVMDTree360Degree(cgiDatas[4].CgiReq, CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_9).Value);
                    bln = true;
                }
            }

            if (bln)
            {
                if (MyExtensions.IsDirection1Tab(TabSelectedIndex))
                {
                    this.C1_DetFig_DirectionModify = false;
                    this.C1_DetFig_DirectionModify = true;
                }
                else
                {
                    this.C2_DetFig_DirectionModify = false;
                    this.C2_DetFig_DirectionModify = true;
                }
            }
        }

        private void DrawCircle()
        {
            // The two combo keys choose which CGIs hold the circle's percentage and colour.
            AreaPercentAivmdData areaData = AreaPercentAivmdData.GetAreaPercentAivmdData((DetectionObjectT)DetectionObjectSelectedItem.Key, (DrawingTypeT)DrawingTypeSelectedItem.Key);
            string cgiDataOfPercent = CgiParamMgr.GetStrValue(areaData.CgiReqArray[0]);
            string cgiDataOfColor = CgiParamMgr.GetStrValue(areaData.CgiReqArray[1]);
            // Both CGI strings are parsed as doubles and converted to int.
            int areaPercent = Convert.ToInt32(cgiDataOfPercent.ToDoubleValue(true));
            int color = Convert.ToInt32(cgiDataOfColor.ToDoubleValue(true));
            // Only the circle frame is drawn, with a fixed last argument of 3.
            DrawGraphicsHelper.CircleFrameDraw(areaPercent, color, DrawLineDirectionT.LineDirection_CircleFrameOnly, 3);
        }
        #endregion
    }
}
