// The part of AI_VMDAreaPageViewModel that its other pieces use and that none of them holds: the
// bound state of the two "VMD setting" tabs. Written from the callers and from the same members of the
// sibling pages (AI_VMD360DegreeViewModel, AI_VMD_DetailSettingPageViewModel, AI_VMD_CountPageViewModel).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public sealed partial class AI_VMDAreaPageViewModel : BaseViewModel
    {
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

        public Visibility DetFig_Label5_Visibility
        {
            get
            {
                return this.detFig_Label5_Visibility;
            }
            set
            {
                this.detFig_Label5_Visibility = value;
                OnPropertyChanged("DetFig_Label5_Visibility");
            }
        }

        public Visibility DetFig_Label4_Visibility
        {
            get
            {
                return this.detFig_Label4_Visibility;
            }
            set
            {
                this.detFig_Label4_Visibility = value;
                OnPropertyChanged("DetFig_Label4_Visibility");
            }
        }

        public Visibility DetFig_Label3_Visibility
        {
            get
            {
                return this.detFig_Label3_Visibility;
            }
            set
            {
                this.detFig_Label3_Visibility = value;
                OnPropertyChanged("DetFig_Label3_Visibility");
            }
        }

        public Visibility DetFig_Label2_Visibility
        {
            get
            {
                return this.detFig_Label2_Visibility;
            }
            set
            {
                this.detFig_Label2_Visibility = value;
                OnPropertyChanged("DetFig_Label2_Visibility");
            }
        }

        public Visibility DetFig_Label1_Visibility
        {
            get
            {
                return this.detFig_Label1_Visibility;
            }
            set
            {
                this.detFig_Label1_Visibility = value;
                OnPropertyChanged("DetFig_Label1_Visibility");
            }
        }

        private int m_IsLineOverFlg;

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
                // Unlike AreaDrawColor1, this setter refreshes nothing until the page has loaded.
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

        private ExpandDrawColorT areaDrawColor1;
        public ExpandDrawColorT AreaDrawColor1
        {
            get
            {
                return this.areaDrawColor1;
            }
            set
            {
                this.areaDrawColor1 = value;
                // IsInitDataBtn stays true while the controls are repopulated from the stored
                // area. This stops the checkbox and selection setters from writing the values
                // straight back into the tree.
                IsInitDataBtn = true;
                SetCorrespondingTabValue(areaDrawColor1);
                // Tab items are 0-based while areas start at 1, so for example area 3 selects tab
                // item 2.
                TabSelectedIndex1 = ((int)areaDrawColor1.ToDrawArea() - 1);
                IsInitDataBtn = false;
                C1_DetFig_DirectionModify = false;
                C1_DetFig_DirectionModify = true;

                OnPropertyChanged("AreaDrawColor1");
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

                        SetCorrespondingTabValueBase(AreaDrawColor2.ToDrawArea(), 1);
                    }

                    SetListViewDataInfo();

                }
                OnPropertyChanged("ModeSelectedItem2");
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

                // DirectionVisibility1 is collapsed first and shown again only for line-cross
                // mode, and only while the mode selector itself is visible.
                this.modeSelectedItem1 = value;
                DirectionVisibility1 = Visibility.Collapsed;
                if (modeSelectedItem1.HasValue)
                {
                    ImageSelected1Visibility = Visibility.Visible;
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

                    // Runs before the write-back so that a line-cross area already has a crossing
                    // direction when the mode is stored.
                    SwitchModelToDefault();
                    if (!IsInitDataBtn)
                    {

                        SetCorrespondingTabValueBase(AreaDrawColor1.ToDrawArea(), 0);
                    }

                    SetListViewDataInfo();
                }

                OnPropertyChanged("ModeSelectedItem1");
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

        private bool toggleButtonChecked;
        public bool ToggleButtonChecked
        {
            get
            {
                return this.toggleButtonChecked;
            }
            set
            {
                this.toggleButtonChecked = value;
                // DisplayFlag follows the toggle button.
                this.DisplayFlag = value;
                OnPropertyChanged("ToggleButtonChecked");
            }
        }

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

                    SetCorrespondingTabValueBase(AreaDrawColor2.ToDrawArea(), 1);
                    SetListViewDataInfo();
                }

                OnPropertyChanged("DetFig_DirectionItem2");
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
                // A direction change writes only entry 4 (direction) of the area chosen in tab 1.
                if (IsLoadedFlag() && !IsInitDataBtn)
                {

                    SetCorrespondingTabValueBase(AreaDrawColor1.ToDrawArea(), 0);
                    SetListViewDataInfo();
                }
                OnPropertyChanged("DetFig_DirectionItem1");
            }
        }

        public bool DepthSettingOffButtonChecked
        {
            get
            {
                return this.depthSettingOffButtonChecked;
            }

            set
            {
                this.depthSettingOffButtonChecked = value;
                // Turning depth setting off removes both lines and clears their values in the
                // stored camera data, so the areas are not kept for sending.
                if (!this.DepthSettingOffButtonChecked)
                {
                    this.ClearIvmd3DArea();
                    this.MarkerVisibility = Visibility.Collapsed;
                    GetEnlargeThumbnailViewMode().IsDepthUse = false;
                    DrawGraphicsHelper.CloseDrawGraphics(GetEnlargeThumbnailViewMode());
                }
                else
                {
                    this.MarkerVisibility = Visibility.Visible;
                    // Lines are redrawn only while the depth tab is showing, so that depth figures
                    // do not appear over the other tab.
                    if (this.TabSelectedIndexAISet2Visib == Visibility.Visible)
                    {
                        this.DrawLines();
                    }
                }

                this.SetFigureEnable();
                this.OnPropertyChanged("DepthSettingOffButtonChecked");
            }
        }

        private bool ivmd3d_typeModify;

        private bool ivmd3d_size_minModify;

        private bool ivmd3d_size_maxModify;

        private bool ivmd3dObject2SizeModify;

        private bool ivmd3dObject1SizeModify;

        private int iAreaColor;

        private Visibility tabSelectedIndexAISet2Visib;
        public Visibility TabSelectedIndexAISet2Visib
        {
            get
            {
                return this.tabSelectedIndexAISet2Visib;
            }

            set
            {
                this.tabSelectedIndexAISet2Visib = value;
                this.OnPropertyChanged("TabSelectedIndexAISet2Visib");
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

        private bool delete4Enabled;
        public bool Delete4Enabled
        {
            get
            {
                return delete4Enabled;
            }

            set
            {
                delete4Enabled = value;
                this.OnPropertyChanged("Delete4Enabled");
            }
        }

        private bool delete3Enabled;
        public bool Delete3Enabled
        {
            get
            {
                return delete3Enabled;
            }

            set
            {
                delete3Enabled = value;
                this.OnPropertyChanged("Delete3Enabled");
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

        private bool m_IsDelFlg = false;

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

        public int TabSelectedIndexSet
        {
            get
            {
                return this.tabSelectedIndexSet;
            }

            set
            {
                this.tabSelectedIndexSet = value;
                // Changing the tab redraws every figure before the change is raised, so the canvas
                // and tab visibility follow the selection.
                this.RedrawAllFigLines();
                this.OnPropertyChanged("TabSelectedIndexSet");
            }
        }

        private Visibility tabSelectedIndexAISet1Visib;
        public Visibility TabSelectedIndexAISet1Visib
        {
            get
            {
                return this.tabSelectedIndexAISet1Visib;
            }

            set
            {
                this.tabSelectedIndexAISet1Visib = value;
                this.OnPropertyChanged("TabSelectedIndexAISet1Visib");
            }
        }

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

        private string sizeSettingText;
        public string SizeSettingText
        {
            get
            {
                return this.sizeSettingText;
            }

            set
            {
                this.sizeSettingText = value;
                this.OnPropertyChanged("SizeSettingText");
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

        public ExpandDelegateCommand ShowBtnClickCommand { get; set; }

        private string settingHeadTest;
        public string SettingHeadTest
        {
            get
            {
                return this.settingHeadTest;
            }

            set
            {
                this.settingHeadTest = value;
                this.OnPropertyChanged("SettingHeadTest");
            }
        }

        private string settingBodyTest;
        public string SettingBodyTest
        {
            get
            {
                return this.settingBodyTest;
            }

            set
            {
                this.settingBodyTest = value;
                this.OnPropertyChanged("SettingBodyTest");
            }
        }

        private string setLevel;
        public string SetLevel
        {
            get
            {
                return this.setLevel;
            }

            set
            {
                this.setLevel = value;
                this.OnPropertyChanged("SetLevel");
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

        private string qualitySettingHeadTest;
        public string QualitySettingHeadTest
        {
            get
            {
                return this.qualitySettingHeadTest;
            }

            set
            {
                this.qualitySettingHeadTest = value;
                this.OnPropertyChanged("QualitySettingHeadTest");
            }
        }

        private string qualitySettingBodyTest;
        public string QualitySettingBodyTest
        {
            get
            {
                return this.qualitySettingBodyTest;
            }

            set
            {
                this.qualitySettingBodyTest = value;
                this.OnPropertyChanged("QualitySettingBodyTest");
            }
        }

        private string qualitySettingBntText;
        public string QualitySettingBntText
        {
            get
            {
                return this.qualitySettingBntText;
            }

            set
            {
                this.qualitySettingBntText = value;
                this.OnPropertyChanged("QualitySettingBntText");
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

        private string ivmd3dObject2Size;
        public string Ivmd3dObject2Size
        {
            get
            {
                return this.ivmd3dObject2Size;
            }

            set
            {
                if (m_unitConversion)
                {
                    return;
                }
                this.ivmd3dObject2Size = value;
                if (IsLoadedFlag() && !string.IsNullOrEmpty(value) && !("0".Equals(value)))
                {
                    ExpandRAMData.Instance.SetCameraData(CgiReqT.AI_VMDDetail_ivmd3d_object2_size, value, this.CurrentDataPosition);
                }
                
                this.OnPropertyChanged("Ivmd3dObject2Size");
            }
        }

        private string ivmd3dObject1Size;
        public string Ivmd3dObject1Size
        {
            get
            {
                return this.ivmd3dObject1Size;
            }

            set
            {
                // While a send is being built (m_unitConversion is true until
                // SettingCompletedPorcess runs), writes to this property are ignored. This stops
                // the unit round-trip from overwriting the user's value.
                if (m_unitConversion)
                {
                    return;
                }
                this.ivmd3dObject1Size = value;
                // Empty values and "0" are kept in the field but not written to the camera data
                // store. Changes before the page is loaded are also not stored.
                if (IsLoadedFlag() && !string.IsNullOrEmpty(value) && !("0".Equals(value)))
                {
                    ExpandRAMData.Instance.SetCameraData(CgiReqT.AI_VMDDetail_ivmd3d_object1_size, value, this.CurrentDataPosition);
                }
                
                this.OnPropertyChanged("Ivmd3dObject1Size");
            }
        }

        private bool IsInitDataBtn;

        private string infoTypeText;
        public string InfoTypeText
        {
            get
            {
                return this.infoTypeText;
            }

            set
            {
                this.infoTypeText = value;
                this.OnPropertyChanged("InfoTypeText");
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

        private string depthSettingHeadText;
        public string DepthSettingHeadText
        {
            get
            {
                return this.depthSettingHeadText;
            }

            set
            {
                this.depthSettingHeadText = value;
                this.OnPropertyChanged("DepthSettingHeadText");
            }
        }

        public bool DepthMarkerOffButtonChecked
        {
            get
            {
                return depthMarkerOffButtonChecked;
            }

            set
            {
                this.depthMarkerOffButtonChecked = value;
                // In one unit mode the slider range is 39-79, and in the other it is 100-200. The
                // sizes are then converted so they stay within the new range.
                if (depthMarkerOffButtonChecked)
                {
                    Ivmd3dObject1Maximum = 79;
                    Ivmd3dObject1Minimum = 39;
                }
                else
                {
                    Ivmd3dObject1Maximum = Convert.ToInt32("200");
                    Ivmd3dObject1Minimum = Convert.ToInt32("100");
                }

                // DepthMarkerCmInch returns three items: [0] is the object 1 size, [1] is the
                // object 2 size, and [2] is the marker text.
                var ret = CommonFunc.DepthMarkerCmInch(DepthMarkerOffButtonChecked, Ivmd3dObject1Size, Ivmd3dObject2Size, CgiReqT.AI_VMDDetail_ivmd3d_object1_size, CgiReqT.AI_VMDDetail_ivmd3d_object2_size, CurrentDataPosition);
                Ivmd3dObject1Size = ret[0];
                Ivmd3dObject2Size = ret[1];
                DepthMarkerText = ret[2];

                this.OnPropertyChanged("DepthMarkerOffButtonChecked");
            }
        }

        private string depthMarkerColor2;
        public string DepthMarkerColor2
        {
            get
            {
                return this.depthMarkerColor2;
            }

            set
            {
                this.depthMarkerColor2 = value;
                this.OnPropertyChanged("DepthMarkerColor2");
            }
        }

        private string depthMarkerColor1;
        public string DepthMarkerColor1
        {
            get
            {
                return this.depthMarkerColor1;
            }

            set
            {
                this.depthMarkerColor1 = value;
                this.OnPropertyChanged("DepthMarkerColor1");
            }
        }

        private string depthMarker;
        public string DepthMarker
        {
            get
            {
                return this.depthMarker;
            }

            set
            {
                this.depthMarker = value;
                this.OnPropertyChanged("DepthMarker");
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
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor2.ToDrawArea(), 1);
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
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor2.ToDrawArea(), 1);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }


                OnPropertyChanged("C2_Car_Check");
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
                // These side effects are skipped during initial load, while controls are being
                // refilled, and while a figure is being deleted or drawn, so that only user edits
                // reach the tree.
                if (IsLoadedFlag() && !IsInitDataBtn)
                {

                    SetCorrespondingTabValueBase(AreaDrawColor1.ToDrawArea(), 0);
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
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor1.ToDrawArea(), 0);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }

                OnPropertyChanged("C1_Car_Check");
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
    
        // from AI_VMD360DegreeViewModel.cs
        private void SetIsLineOverFlg(DrawAreaT area, ExpandDrawColorT? color)
        {
            if (color != null)
            {
                area = ((ExpandDrawColorT)color).ToDrawArea();
            }
            List<int[]> posArry = DrawGraphicsHelper.GetFigureDrawImageEditPos((int)area);
            if ((posArry.Count > 0) && (posArry[0][0] <= 2))
            {
                m_IsLineOverFlg = 1;
            }
            else
            {
                m_IsLineOverFlg = 2;
            }
        }

        // from AI_VMD_DetailSettingPageViewModel.cs
        private void DrawLines(bool isDraw = true)
        {
            // The non-short-circuit & evaluates both sides. The result is the same as &&: it
            // returns only when the page is not loaded and a draw was requested. DrawLines(false)
            // still builds the coordinate list before loading completes.
            if (!this.IsLoadedFlag() & isDraw)
            {
                return;
            }

            if (EnlargeThumbnailViewModel.CoordinateDepthList == null || EnlargeThumbnailViewModel.CoordinateDepthList.Count == 0)
            {
                EnlargeThumbnailViewModel.CoordinateDepthList = new List<DrawPointData>();
                // Both ends of each line take x from ulx, which matches brx always being sent as
                // 0.
                EnlargeThumbnailViewModel.CoordinateDepthList.Add(new DrawPointData(Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area1_ulx_v, this.CurrentDataPosition)), Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area1_uly_v, this.CurrentDataPosition))));
                EnlargeThumbnailViewModel.CoordinateDepthList.Add(new DrawPointData(Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area1_ulx_v, this.CurrentDataPosition)), Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area1_bry_v, this.CurrentDataPosition))));
                EnlargeThumbnailViewModel.CoordinateDepthList.Add(new DrawPointData(Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area2_ulx_v, this.CurrentDataPosition)), Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area2_uly_v, this.CurrentDataPosition))));
                EnlargeThumbnailViewModel.CoordinateDepthList.Add(new DrawPointData(Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area2_ulx_v, this.CurrentDataPosition)), Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area2_bry_v, this.CurrentDataPosition))));
                // The camera stores bry as an offset from uly, so here it is turned back into an
                // absolute y. For example, uly 50 with an offset of 130 gives an end y of 180.
                EnlargeThumbnailViewModel.CoordinateDepthList[1].Y = EnlargeThumbnailViewModel.CoordinateDepthList[1].Y + (EnlargeThumbnailViewModel.CoordinateDepthList[0].Y);
                EnlargeThumbnailViewModel.CoordinateDepthList[3].Y = EnlargeThumbnailViewModel.CoordinateDepthList[3].Y + (EnlargeThumbnailViewModel.CoordinateDepthList[2].Y);
            }

            if (isDraw)
            {
                this.IsDrawDepth();
                var pointDic = new Dictionary<string, Point>();
                // pointDic is cleared and reused for line 2 after being assigned to
                // DrawFristLines. That is only fine if the setter copies the points or has already
                // consumed them.
                if (EnlargeThumbnailViewModel.CoordinateDepthList[0].IsValid)
                {
                    GetEnlargeThumbnailViewMode().IsDepthUse = true;
                    pointDic = new Dictionary<string, Point>();
                    pointDic.Add("Line1Start", new Point(EnlargeThumbnailViewModel.CoordinateDepthList[0].X.ToDoubleValue(), (EnlargeThumbnailViewModel.CoordinateDepthList[0].Y).ToDoubleValue()));
                    pointDic.Add("Line1End", new Point(EnlargeThumbnailViewModel.CoordinateDepthList[1].X.ToDoubleValue(), (EnlargeThumbnailViewModel.CoordinateDepthList[1].Y).ToDoubleValue()));

                    // The property is set to null before the new dictionary so that a change is
                    // raised even when the same instance is assigned again.
                    EnlargeThumbnailViewModel.DrawFristLines = null;
                    EnlargeThumbnailViewModel.DrawFristLines = pointDic;
                }

                if (EnlargeThumbnailViewModel.CoordinateDepthList[2].IsValid)
                {
                    GetEnlargeThumbnailViewMode().IsDepthUse = true;
                    pointDic.Clear();
                    pointDic.Add("Line2Start", new Point(EnlargeThumbnailViewModel.CoordinateDepthList[2].X.ToDoubleValue(), (EnlargeThumbnailViewModel.CoordinateDepthList[2].Y).ToDoubleValue()));
                    pointDic.Add("Line2End", new Point(EnlargeThumbnailViewModel.CoordinateDepthList[3].X.ToDoubleValue(), (EnlargeThumbnailViewModel.CoordinateDepthList[3].Y).ToDoubleValue()));

                    EnlargeThumbnailViewModel.DrawSecondLines = null;
                    EnlargeThumbnailViewModel.DrawSecondLines = pointDic;
                }

                this.IsDrawDepth();
                EnlargeThumbnailViewModel.ReDrawImagePosFigureDrawAiVMD(true, DrawAreaT.AreaId1, DrawAreaT.AreaId16);
            }
        }

        private bool m_unitConversion = false;

        // from AI_VMD360DegreeViewModel.cs
        private void SwitchModelToDefault()
        {
            if ((MyExtensions.IsDirection1Tab(TabSelectedIndexAI) && (!this.DetFig_DirectionItem1.HasValue || !ModeSelectedItem1.HasValue))
              || (MyExtensions.IsDirection2Tab(TabSelectedIndexAI) && (!this.DetFig_DirectionItem2.HasValue || !ModeSelectedItem2.HasValue)))
            {
                return;
            }

            DrawAreaT area = MyExtensions.ToDrawArea(AreaDrawColor1);
            DetectionModeT currentMode = (DetectionModeT)(ModeSelectedItem1.HasValue ? ModeSelectedItem1.Value.Key : 0);
            DirectionSetupT currentDirectionModeType = (DirectionSetupT)(DetFig_DirectionItem1.HasValue ? DetFig_DirectionItem1.Value.Key : 0);
            if (MyExtensions.IsDirection2Tab(TabSelectedIndexAI))
            {
                currentMode = (DetectionModeT)(ModeSelectedItem2.HasValue ? ModeSelectedItem2.Value.Key : 0);
                currentDirectionModeType = (DirectionSetupT)(DetFig_DirectionItem2.HasValue ? DetFig_DirectionItem2.Value.Key : 0);
                area = MyExtensions.ToDrawArea(AreaDrawColor2);
            }
            if (currentMode != DetectionModeT.DetectionMode_16)
            {
                return;
            }

            CgiParmData[] cgiDatas = null;
            bool bln = false;
            // Only areas 1 to 8 belong to a single tab, so larger values are ignored.
            if ((int)area < 9)
            {
                cgiDatas = ExpandViewModelData.GetAiVMDTree360Degree(TabSelectedIndexAI, area);
                string directionStart = cgiDatas[4].Value;
                if (currentDirectionModeType != DirectionSetupT.DirectionSetup_9 && currentDirectionModeType != DirectionSetupT.DirectionSetup_10 &&
                    currentDirectionModeType != DirectionSetupT.DirectionSetup_11 && directionStart != Convert.ToString(CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_9).Value.ToTypeDef<int>(0)) &&
                    directionStart != Convert.ToString(CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_10).Value.ToTypeDef<int>(0)) &&
                    directionStart != Convert.ToString(CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_11).Value.ToTypeDef<int>(0)))
                {
                    ExpandViewModelData.SetAiVMDTree360Degree(cgiDatas[4].CgiReq, CommonResource.GetEnumAttributeByField(DirectionSetupT.DirectionSetup_9).Value);
                    bln = true;
                }
            }

            if (bln)
            {
                if (MyExtensions.IsDirection1Tab(TabSelectedIndexAI))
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

        // from AI_VMD_DetailSettingPageViewModel.cs
        private void SetFigureEnable()
        {
            try
            {
                // The drawing canvas is shown only on the depth tab (index 1) with depth setting
                // on.
                if (this.TabSelectedIndexSet == 1 && this.DepthSettingOffButtonChecked)
                {
                    EnlargeThumbnailViewModel.DepthSettingDrawCanvasVisibility = Visibility.Visible;
                }
                else
                {
                    EnlargeThumbnailViewModel.DepthSettingDrawCanvasVisibility = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        private Visibility markerVisibility;
        public Visibility MarkerVisibility
        {
            get
            {
                return this.markerVisibility;
            }

            set
            {
                this.markerVisibility = value;
                this.OnPropertyChanged("MarkerVisibility");
            }
        }

        public int Ivmd3dObject1Minimum
        {
            get
            {
                return this.ivmd3dObject1Minimum;
            }

            set
            {
                this.ivmd3dObject1Minimum = value;
                this.OnPropertyChanged("Ivmd3dObject1Minimum");
            }
        }

        public int Ivmd3dObject1Maximum
        {
            get
            {
                return this.ivmd3dObject1Maximum;
            }

            set
            {
                this.ivmd3dObject1Maximum = value;
                this.OnPropertyChanged("Ivmd3dObject1Maximum");
            }
        }

        // from AI_VMD_DetailSettingPageViewModel.cs
        private string InitCameraData(bool isCopyData = true)
        {
            string httpRes = "200";
            string retJson = string.Empty;
            var retApplicationData = HttpPrepareDataHelper.GetApplicationData(string.Empty);
            // On a failed response or an empty body, the local data is left as it is and only the
            // status is returned.
            if (!HttpHelper.IsResponseCode(retApplicationData.Item1) || string.IsNullOrEmpty(retApplicationData.Item2))
            {
                httpRes = retApplicationData.Item1;
            }
            else
            {
                retJson = Convert.ToString(retApplicationData.Item2);
                m_IsJsonSuccess = !string.IsNullOrEmpty(retJson);
                HttpHelper.IsInitJson(retJson, ref jsonObj);
                CameraDataRes.ExpandInitCameraData(jsonObj, isCopyData);
            }

            return httpRes;
        }

        // from AI_VMD_DetailSettingPageViewModel.cs
        private void DeleteInfoSetClick4(object obj)
        {
            try
            {
                GetEnlargeThumbnailViewMode().RemoveSecondLine = false;
                GetEnlargeThumbnailViewMode().RemoveSecondLine = true;
                if (GetEnlargeThumbnailViewMode().CoordinateDepthList != null && EnlargeThumbnailViewModel.CoordinateDepthList.Count > 3)
                {
                    EnlargeThumbnailViewModel.CoordinateDepthList[2] = new DrawPointData();
                    EnlargeThumbnailViewModel.CoordinateDepthList[3] = new DrawPointData();
                }

                EnlargeThumbnailViewModel.ReDrawImagePosFigureDrawAiVMD(true, DrawAreaT.AreaId1, DrawAreaT.AreaId16);
                this.Delete4Enabled = false;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        // from AI_VMD_DetailSettingPageViewModel.cs
        private void DeleteInfoSetClick3(object obj)
        {
            try
            {
                GetEnlargeThumbnailViewMode().RemoveFirstLine = false;
                GetEnlargeThumbnailViewMode().RemoveFirstLine = true;
                // A line's points are only reset when the list holds them: indexes 0-1 for line 1,
                // and 2-3 for line 2 as checked below.
                if (GetEnlargeThumbnailViewMode().CoordinateDepthList != null && EnlargeThumbnailViewModel.CoordinateDepthList.Count >1)
                {
                    EnlargeThumbnailViewModel.CoordinateDepthList[0] = new DrawPointData();
                    EnlargeThumbnailViewModel.CoordinateDepthList[1] = new DrawPointData();
                }

                EnlargeThumbnailViewModel.ReDrawImagePosFigureDrawAiVMD(true, DrawAreaT.AreaId1, DrawAreaT.AreaId16);
                this.Delete3Enabled = false;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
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

        // from AI_VMD_DetailSettingPageViewModel.cs
        private async void SettingBtnClick(object obj)
        {
            try
            {
                Window owner = EnlargeThumbnailViewModel.EnlargeWindow;
                if (CommonFunc.ShowMessageWindow(owner, new List<object>() { 80250 }, MessageBoxButton.YesNo, MessageIconT.Info) == MessageBoxResult.Yes)
                {
                    var strData = string.Empty;

                    // The initialize request is followed by a fresh read of the application data,
                    // so the page then reflects the camera's reset values.
                    var info = "{initialize:1},{Language:1}";
                    strData = HttpPrepareDataHelper.ToBase64("{" + info + "}", false);
                    var parDic = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, string.Empty, AppDataTypeT.AppDataType_258, string.Empty, string.Empty, strData);

                    Application.Current.Dispatcher.Invoke(
                        (Action)(() =>
                        {
                            ProgressWindowHelper.OpenProcessWindow(this, owner, CommonFunc.GetLanguageStr(60560));
                        }));

                    await Task.Run(() =>
                    {
                        HttpRes = HttpHelper.HttpPost("adam.cgi", parDic, postUrl: string.Empty)[0];
                        if (HttpHelper.IsResponseCode(HttpRes))
                        {
                            HttpRes = this.InitCameraData();
                        }
                    });

                    ProgressWindowHelper.CloseProcessWindow();
                    var cgiParamList = new List<CgiParamModel>();

                    // An empty list goes through the normal result handling, so the message
                    // depends only on the HTTP result.
                    if (this.CameraModifyResultProcess(this.HttpRes, cgiParamList))
                    {
                        GetEnlargeThumbnailViewMode().GetCurrentViewModel().InitPsApiControlSource();
                        GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(null);
                        GetEnlargeThumbnailViewMode().CoordinateList = new List<DrawPointData>();
                        GetEnlargeThumbnailViewMode().CoordinateListInit = new List<DrawPointData>();
                        GetEnlargeThumbnailViewMode().CoordinateLineType = new List<DrawLineTypeT>();
                        // The drawing state is reset before reloading so that no figures from
                        // before the reset survive.
                        GetEnlargeThumbnailViewMode().CoordinateDepthList = new List<DrawPointData>();
                        GetEnlargeThumbnailViewMode().IsSelected = false;

                        // IsInitDataBtn is true only during this reload, so InitInfoByCameraData
                        // forces the size fields to refresh.
                        this.IsInitDataBtn = true;
                        this.LoadedProcessByPage(null);
                        this.IsInitDataBtn = false;

                        DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOff);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// The delete button is on for "delete all" (key 1) while figures are shown and any figure
        /// exists, otherwise while a figure is selected (as the other AI-VMD pages decide it).
        /// </summary>
        private void ResetDeleteBtnEnabled()
        {
            var key = EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key;
            EnlargeThumbnailViewModel.DeleteBtnIsEnabled = (ToggleButtonChecked && key == 1)
                ? DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1)
                : GetEnlargeThumbnailViewMode().IsSelected;
        }

        // from AI_VMD_DetailSettingPageViewModel.cs
        private async void QualitySettingBtnClick(object obj)
        {
            try
            {
                if (CommonFunc.ShowMessageWindow(EnlargeThumbnailViewModel.EnlargeWindow, new List<object>() { 80251 }, MessageBoxButton.YesNo, MessageIconT.Info) == MessageBoxResult.Yes)
                {
                    Dictionary<CgiReqT, string> dic = new Dictionary<CgiReqT, string>();
                    EnumAttribute attribute = CommonResource.GetEnumAttributeByField(EnableT.Off);
                    dic.Add(CgiReqT.Sd, attribute.Value);
                    dic.Add(CgiReqT.Alc_elc_speed, STR_Alc_elc_speed);
                    dic.Add(CgiReqT.Wb_speed, STR_Alc_elc_speed);
                    dic.Add(CgiReqT.Dnr, STR_Dnr);
                    dic.Add(CgiReqT.Auto_adjust, attribute.Value);
                    dic.Add(CgiReqT.Contrast_auto, attribute.Value);

                    bool isSuccess = false;
                    string httpRes = string.Empty;
                    string strShowLabel = string.Empty;
                    List<CgiReqT> cgiReqList;

                    // Only the entries that CheckPictureQualityAdjustmentData returns are sent. If
                    // none come back, httpRes stays empty and no message is shown.
                    List<PictureQualityAdjustmentInfo> picDataInfoList = this.CheckPictureQualityAdjustmentData(dic);
                    if (picDataInfoList.Count > 0)
                    {
                        Window owner = GetEnlargeThumbnailViewMode().EnlargeWindow;
                        ProgressWindowHelper.OpenProcessWindow(this, owner, CommonFunc.GetLanguageStr(60560));

                        await Task.Run(() =>
                        {
                            isSuccess = this.UpdatePictureQualityData(picDataInfoList, ref httpRes, out cgiReqList);
                            if (HttpHelper.IsResponseCode(httpRes))
                            {
                                this.RefreshPageDataBefore();
                                httpRes = HttpRes;
                            }
                        });

                        ProgressWindowHelper.CloseProcessWindow();
                    }
                    if (!string.IsNullOrEmpty(httpRes))
                    {
                        if (HttpHelper.IsResponseCode(httpRes))
                        {
                            this.RefreshPageDataAfter();
                            strShowLabel = CommonFunc.GetLanguageStr(isSuccess ? 60905 : 60906);
                        }
                        else
                        {
                            isSuccess = false;
                            strShowLabel = CommonFunc.GetErrorMsg<HttpStatusCodeT>(httpRes);
                        }

                        UpdateInfoAction(strShowLabel, isSuccess);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        // from AI_VMD_DetailSettingPageViewModel.cs
        private void IsSetDirectionInfo(ref string sdirectionC)
        {
            try
            {
                // Numeric direction codes are mapped to the camera's direction tokens. Codes 9-11
                // map to "1" to "3", and other values pass through unchanged.
                if (sdirectionC == "1")
                {
                    sdirectionC = "u";//DirectionInfoType_up
                }
                else if (sdirectionC == "2")
                {
                    sdirectionC = "ur";//DirectionInfoType_ur
                }
                else if (sdirectionC == "3")
                {
                    sdirectionC = "r";//DirectionInfoType_right
                }
                else if (sdirectionC == "4")
                {
                    sdirectionC = "br";//DirectionInfoType_br
                }
                else if (sdirectionC == "5")
                {
                    sdirectionC = "b";//DirectionInfoType_down
                }
                else if (sdirectionC == "6")
                {
                    sdirectionC = "bl";//DirectionInfoType_bl
                }
                else if (sdirectionC == "7")
                {
                    sdirectionC = "l";//DirectionInfoType_left
                }
                else if (sdirectionC == "8")
                {
                    sdirectionC = "ul";//DirectionInfoType_ul
                }
                else if (sdirectionC == "9")
                {
                    sdirectionC = "1";//DirectionInfoType_1
                }
                else if (sdirectionC == "10")
                {
                    sdirectionC = "2";//DirectionInfoType_2
                }
                else if (sdirectionC == "11")
                {
                    sdirectionC = "3";//DirectionInfoType_3
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        // from AI_VMD360DegreeViewModel.cs
        private void IsCoboxSourceVisibility2(AI_VMDFigCgiData figCgiData, DrawAreaT? area)
        {
            // the area's objects (human, car, bike) are all off: no mode / direction
            int areaIndex = (int)area - 1;
            bool isFigOff = CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Human_Cgi[areaIndex], CurrentDataPosition).IsStrDetFigFalse()
                && CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Car_Cgi[areaIndex], CurrentDataPosition).IsStrDetFigFalse()
                && CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Bike_Cgi[areaIndex], CurrentDataPosition).IsStrDetFigFalse();
            try
            {
               
                ModeItemSource2 = null;
                ModeSelectedItem2 = null;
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
                if (isFigOff)
                {
                    ModeVisibility2 = Visibility.Collapsed;
                    DirectionVisibility3 = Visibility.Collapsed;
                }
                if (area == null || ModeSelectedItem2 == null)
                {
                    foreach (KeyValuePair<int, string> item in ModeItemSource2)
                    {
                        ModeSelectedItem2 = item;
                        break;
                    }

                }
                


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

        // from AI_VMD360DegreeViewModel.cs
        private void IsCoboxSourceVisibility1(AI_VMDFigCgiData figCgiData, DrawAreaT? area)
        {
            // the area's objects (human, car, bike) are all off: no mode / direction
            int areaIndex = (int)area - 1;
            bool isFigOff = CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Human_Cgi[areaIndex], CurrentDataPosition).IsStrDetFigFalse()
                && CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Car_Cgi[areaIndex], CurrentDataPosition).IsStrDetFigFalse()
                && CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Bike_Cgi[areaIndex], CurrentDataPosition).IsStrDetFigFalse();
            try
            {
               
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
                if (isFigOff)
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

        // from AI_VMD_DetailSettingPageViewModel.cs
        private void GetSetInfo(Dictionary<string, string> changedDic, ref string strData1, ref string strData2)
        {
            try
            {
                // AppData1(Information setting)
                var dicKey1 = new List<string[]>
                {
                    new string[]{ CgiReqT.aivmd_alm_frequency.ToString(), CgiReqT.aivmd_alm_frequency.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_sens_level.ToString(), CgiReqT.sens_level.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_human_level.ToString(), CgiReqT.human_level.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_car_level.ToString(), CgiReqT.car_level.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_bike_level.ToString(), CgiReqT.bike_level.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_label1_level.ToString(), CgiParamMgr.SetKey(CgiReqT.AI_VMDDetail_label1_level) },
                    new string[]{ CgiReqT.AI_VMDDetail_label2_level.ToString(), CgiParamMgr.SetKey(CgiReqT.AI_VMDDetail_label2_level) },
                    new string[]{ CgiReqT.AI_VMDDetail_label3_level.ToString(), CgiParamMgr.SetKey(CgiReqT.AI_VMDDetail_label3_level) },
                    new string[]{ CgiReqT.AI_VMDDetail_label4_level.ToString(), CgiParamMgr.SetKey(CgiReqT.AI_VMDDetail_label4_level) },
                    new string[]{ CgiReqT.AI_VMDDetail_label5_level.ToString(), CgiParamMgr.SetKey(CgiReqT.AI_VMDDetail_label5_level) },
                    new string[]{ CgiReqT.AI_VMDDetail_intruder_time.ToString(), CgiReqT.intruder_time.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_loitering_time.ToString(), CgiReqT.loitering_time.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_direction_time.ToString(), CgiReqT.direction_time.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd_info.ToString(), CgiReqT.ivmd_info.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd_info_type.ToString(), CgiReqT.ivmd_info_type.ToString() },
                    new string[]{ CgiReqT.ivmd3d_OffSet.ToString(), CgiParamMgr.GetKey(CgiReqT.ivmd3d_OffSet) },
                    new string[]{ CgiReqT.AI_VMD_AlarmNotifyAtTheEndOfDetection.ToString(), CgiParamMgr.GetKey(CgiReqT.AI_VMD_AlarmNotifyAtTheEndOfDetection) }
                };

                // AppData2(Depth setting)
                var dicKey2 = new List<string[]>
                {
                    new string[]{ CgiReqT.AI_VMDDetail_use_inch_as_unit.ToString(), CgiReqT.use_inch_as_unit.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd3d_size_max.ToString(), CgiReqT.ivmd3d_size_max.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd3d_size_min.ToString(), CgiReqT.ivmd3d_size_min.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd3d_area1_ulx_v.ToString(), CgiReqT.ivmd3d_area1_ulx_v.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd3d_area1_uly_v.ToString(), CgiReqT.ivmd3d_area1_uly_v.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd3d_area1_brx_v.ToString(), CgiReqT.ivmd3d_area1_brx_v.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd3d_area1_bry_v.ToString(), CgiReqT.ivmd3d_area1_bry_v.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd3d_area2_ulx_v.ToString(), CgiReqT.ivmd3d_area2_ulx_v.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd3d_area2_uly_v.ToString(), CgiReqT.ivmd3d_area2_uly_v.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd3d_area2_brx_v.ToString(), CgiReqT.ivmd3d_area2_brx_v.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd3d_area2_bry_v.ToString(), CgiReqT.ivmd3d_area2_bry_v.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd3d_object1_size.ToString(), CgiReqT.ivmd3d_object1_size.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd3d_object2_size.ToString(), CgiReqT.ivmd3d_object2_size.ToString() },
                    new string[]{ CgiReqT.AI_VMDDetail_ivmd3d_type.ToString(), CgiReqT.ivmd3d_type.ToString() },
                };

                var dicKeyList1 = dicKey1;
                var dicKeyList2 = dicKey2;
                foreach (KeyValuePair<string, string> item in changedDic)
                {
                    // Keys have the form "CgiReq,SetParam", and only the CgiReq part is matched
                    // against the tables.
                    string[] str = item.Key.Split(","[0]);
                    string[] parKeyName = dicKeyList1.Where(x => x[0] == str[0]).FirstOrDefault();
                    if (parKeyName != null && parKeyName.Count() > 0)
                    {
                        this.SetInfoData(item.Value, parKeyName[1], true, ref strData1);
                    }
                }

                // Depth data is built only when the depth tab is available.
                if (this.IsAIVMDSetTabControlVisible)
                {
                    foreach (KeyValuePair<string, string> item in changedDic)
                    {
                        string[] str = item.Key.Split(","[0]);
                        string[] parKeyName = dicKeyList2.Where(x => x[0] == str[0]).FirstOrDefault();
                        if (parKeyName != null && parKeyName.Count() > 0)
                        {
                            if (this.DepthSettingOffButtonChecked)
                            {
                                if (str[0] == CgiReqT.AI_VMDDetail_ivmd3d_area1_brx_v.ToString() || str[0] == CgiReqT.AI_VMDDetail_ivmd3d_area2_brx_v.ToString())
                                {
                                    // brx always goes out as "0". The entry also falls through to
                                    // the general append below with its own value.
                                    this.SetInfoData("0", parKeyName[1], true, ref strData2);
                                }

                                if (str[0] == CgiReqT.AI_VMDDetail_use_inch_as_unit.ToString())
                                {
                                    if (this.DepthMarkerOffButtonChecked)
                                    {
                                        // use_inch_as_unit is taken from the marker option, not
                                        // from the changed value. Because the code falls through,
                                        // the changed value is appended as well.
                                        this.SetInfoData("1", parKeyName[1], true, ref strData2);
                                    }
                                    else
                                    {
                                        this.SetInfoData("0", parKeyName[1], true, ref strData2);
                                    }
                                }

                                if (str[0] == CgiReqT.AI_VMDDetail_ivmd3d_type.ToString())
                                {
                                    // Whenever depth is on, the type is sent as "manual".
                                    this.SetInfoData("manual", parKeyName[1], true, ref strData2);
                                }
                                else
                                {
                                    this.SetInfoData(item.Value, parKeyName[1], true, ref strData2);
                                }
                            }
                            else
                            {
                                // With depth off, everything built so far is replaced by the
                                // single disable entry, and the loop stops.
                                strData2 = "{ivmd3d_type:disable}";
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        private string depthMarkerText;
        public string DepthMarkerText
        {
            get
            {
                return depthMarkerText;
            }

            set
            {
                depthMarkerText = value;
                this.OnPropertyChanged("DepthMarkerText");
            }
        }

        // from AI_VMD360DegreeViewModel.cs
        private void DeleteInfoSetClick(object obj)
        {
            this.IsSetButtonClick = false;
            this.DeleteInfoDataProcess(DrawAreaT.AreaId1, DrawAreaT.AreaId8);
        }

        // from AI_VMD_DetailSettingPageViewModel.cs
        private void ClearIvmd3DArea()
        {
            EnlargeThumbnailViewModel.RemoveFirstLine = false;
            EnlargeThumbnailViewModel.RemoveFirstLine = true;
            EnlargeThumbnailViewModel.RemoveSecondLine = false;
            EnlargeThumbnailViewModel.RemoveSecondLine = true;
            CgiParamModel cgiParamModel = null;
            // Each depth CGI is cleared both in its model and in the RAM data for the current
            // position.
            foreach (CgiReqT cgiReq in DrawPointCgiList)
            {
                cgiParamModel = CgiParamMgr.GetCgiParamModel(cgiReq);
                cgiParamModel.SetValue = null;
                ExpandRAMData.Instance.SetCameraData(cgiParamModel.CgiReq, null, this.CurrentDataPosition);
            }
        }
    
        // ---- written from the callers in the other pieces ----
        public int TabSelectedIndexAI
        {
            get
            {
                return this.tabSelectedIndexAI;
            }
            set
            {
                this.tabSelectedIndexAI = value;
                OnPropertyChanged("TabSelectedIndexAI");
            }
        }

        /// <summary>
        /// The figure area being drawn, moved or deleted; the second figure selected; the figure
        /// clicked on the image and its tab index.
        /// </summary>
        private DrawAreaT doGraphics = DrawAreaT.DeleteFigureDrawTypeAll;
        private DrawAreaT SelectedArea;
        private DrawAreaT SecondSelected;
        private DrawAreaT det_mask_area;
        private int int_area;

        /// <summary>
        /// Result of the mode-switch read: [0] failed, [1] error message, [2] status code.
        /// </summary>
        private object[] ResArray;
        private bool m_IsModeSwitchExists;
        private bool m_IsChangingPosition;

        /// <summary>
        /// True while a figure position is being changed (the combo boxes skip their updates then).
        /// </summary>
        public bool IsChangingPosition => this.m_IsChangingPosition;

        /// <summary>
        /// The stored value of a detection-figure CGI is off (false / empty).
        /// </summary>
        private bool IsCgiStrDetFigFalse(CgiReqT cgi)
        {
            return CgiParamMgr.GetStrValue(cgi, CurrentDataPosition, false).IsStrDetFigFalse();
        }

        private Visibility _detectionAreaVisibility;
        public Visibility DetectionAreaVisibility
        {
            get
            {
                return this._detectionAreaVisibility;
            }
            set
            {
                this._detectionAreaVisibility = value;
                OnPropertyChanged("DetectionAreaVisibility");
            }
        }

        private Visibility _detailGridVisibility;
        public Visibility DetailGridVisibility
        {
            get
            {
                return this._detailGridVisibility;
            }
            set
            {
                this._detailGridVisibility = value;
                OnPropertyChanged("DetailGridVisibility");
            }
        }

        private Visibility _tabSelectedIndexAISetVisib;
        public Visibility TabSelectedIndexAISetVisib
        {
            get
            {
                return this._tabSelectedIndexAISetVisib;
            }
            set
            {
                this._tabSelectedIndexAISetVisib = value;
                OnPropertyChanged("TabSelectedIndexAISetVisib");
            }
        }

        private bool _toggleButton3Point1Checked;
        public bool ToggleButton3Point1Checked
        {
            get
            {
                return this._toggleButton3Point1Checked;
            }
            set
            {
                this._toggleButton3Point1Checked = value;
                OnPropertyChanged("ToggleButton3Point1Checked");
            }
        }

        private string _offFlgText;
        public string OffFlgText
        {
            get
            {
                return this._offFlgText;
            }
            set
            {
                this._offFlgText = value;
                OnPropertyChanged("OffFlgText");
            }
        }

        private string _motorbikeText;
        public string MotorbikeText
        {
            get
            {
                return this._motorbikeText;
            }
            set
            {
                this._motorbikeText = value;
                OnPropertyChanged("MotorbikeText");
            }
        }

        private string _carText;
        public string CarText
        {
            get
            {
                return this._carText;
            }
            set
            {
                this._carText = value;
                OnPropertyChanged("CarText");
            }
        }

        private string _accountText;
        public string AccountText
        {
            get
            {
                return this._accountText;
            }
            set
            {
                this._accountText = value;
                OnPropertyChanged("AccountText");
            }
        }

        private string _infoSet3Point1Tip;
        public string InfoSet3Point1Tip
        {
            get
            {
                return this._infoSet3Point1Tip;
            }
            set
            {
                this._infoSet3Point1Tip = value;
                OnPropertyChanged("InfoSet3Point1Tip");
            }
        }

        private string _onsiteLearningObjectTip;
        public string OnsiteLearningObjectTip
        {
            get
            {
                return this._onsiteLearningObjectTip;
            }
            set
            {
                this._onsiteLearningObjectTip = value;
                OnPropertyChanged("OnsiteLearningObjectTip");
            }
        }

        private string _onsiteLearningObjectText;
        public string OnsiteLearningObjectText
        {
            get
            {
                return this._onsiteLearningObjectText;
            }
            set
            {
                this._onsiteLearningObjectText = value;
                OnPropertyChanged("OnsiteLearningObjectText");
            }
        }

        private string _mqttNotifyText;
        public string MqttNotifyText
        {
            get
            {
                return this._mqttNotifyText;
            }
            set
            {
                this._mqttNotifyText = value;
                OnPropertyChanged("MqttNotifyText");
            }
        }

        private string _mqttNotifyLinkButtonTip;
        public string MqttNotifyLinkButtonTip
        {
            get
            {
                return this._mqttNotifyLinkButtonTip;
            }
            set
            {
                this._mqttNotifyLinkButtonTip = value;
                OnPropertyChanged("MqttNotifyLinkButtonTip");
            }
        }

        private string _mqttNotifyLinkButtonSettingLabel;
        public string MqttNotifyLinkButtonSettingLabel
        {
            get
            {
                return this._mqttNotifyLinkButtonSettingLabel;
            }
            set
            {
                this._mqttNotifyLinkButtonSettingLabel = value;
                OnPropertyChanged("MqttNotifyLinkButtonSettingLabel");
            }
        }

        private CgiReqT _c1_DetFig_Bike;
        public CgiReqT C1_DetFig_Bike
        {
            get
            {
                return this._c1_DetFig_Bike;
            }
            set
            {
                this._c1_DetFig_Bike = value;
                OnPropertyChanged("C1_DetFig_Bike");
            }
        }

        private CgiReqT _c1_DetFig_label1;
        public CgiReqT C1_DetFig_label1
        {
            get
            {
                return this._c1_DetFig_label1;
            }
            set
            {
                this._c1_DetFig_label1 = value;
                OnPropertyChanged("C1_DetFig_label1");
            }
        }

        private CgiReqT _c1_DetFig_label2;
        public CgiReqT C1_DetFig_label2
        {
            get
            {
                return this._c1_DetFig_label2;
            }
            set
            {
                this._c1_DetFig_label2 = value;
                OnPropertyChanged("C1_DetFig_label2");
            }
        }

        private CgiReqT _c1_DetFig_label3;
        public CgiReqT C1_DetFig_label3
        {
            get
            {
                return this._c1_DetFig_label3;
            }
            set
            {
                this._c1_DetFig_label3 = value;
                OnPropertyChanged("C1_DetFig_label3");
            }
        }

        private CgiReqT _c1_DetFig_label4;
        public CgiReqT C1_DetFig_label4
        {
            get
            {
                return this._c1_DetFig_label4;
            }
            set
            {
                this._c1_DetFig_label4 = value;
                OnPropertyChanged("C1_DetFig_label4");
            }
        }

        private CgiReqT _c1_DetFig_label5;
        public CgiReqT C1_DetFig_label5
        {
            get
            {
                return this._c1_DetFig_label5;
            }
            set
            {
                this._c1_DetFig_label5 = value;
                OnPropertyChanged("C1_DetFig_label5");
            }
        }

        private CgiReqT _c2_DetFig_Bike;
        public CgiReqT C2_DetFig_Bike
        {
            get
            {
                return this._c2_DetFig_Bike;
            }
            set
            {
                this._c2_DetFig_Bike = value;
                OnPropertyChanged("C2_DetFig_Bike");
            }
        }

        private CgiReqT _c2_DetFig_label1;
        public CgiReqT C2_DetFig_label1
        {
            get
            {
                return this._c2_DetFig_label1;
            }
            set
            {
                this._c2_DetFig_label1 = value;
                OnPropertyChanged("C2_DetFig_label1");
            }
        }

        private CgiReqT _c2_DetFig_label2;
        public CgiReqT C2_DetFig_label2
        {
            get
            {
                return this._c2_DetFig_label2;
            }
            set
            {
                this._c2_DetFig_label2 = value;
                OnPropertyChanged("C2_DetFig_label2");
            }
        }

        private CgiReqT _c2_DetFig_label3;
        public CgiReqT C2_DetFig_label3
        {
            get
            {
                return this._c2_DetFig_label3;
            }
            set
            {
                this._c2_DetFig_label3 = value;
                OnPropertyChanged("C2_DetFig_label3");
            }
        }

        private CgiReqT _c2_DetFig_label4;
        public CgiReqT C2_DetFig_label4
        {
            get
            {
                return this._c2_DetFig_label4;
            }
            set
            {
                this._c2_DetFig_label4 = value;
                OnPropertyChanged("C2_DetFig_label4");
            }
        }

        private CgiReqT _c2_DetFig_label5;
        public CgiReqT C2_DetFig_label5
        {
            get
            {
                return this._c2_DetFig_label5;
            }
            set
            {
                this._c2_DetFig_label5 = value;
                OnPropertyChanged("C2_DetFig_label5");
            }
        }

        private CgiReqT _label1NameCgi;
        public CgiReqT Label1NameCgi
        {
            get
            {
                return this._label1NameCgi;
            }
            set
            {
                this._label1NameCgi = value;
                OnPropertyChanged("Label1NameCgi");
            }
        }

        private CgiReqT _label2NameCgi;
        public CgiReqT Label2NameCgi
        {
            get
            {
                return this._label2NameCgi;
            }
            set
            {
                this._label2NameCgi = value;
                OnPropertyChanged("Label2NameCgi");
            }
        }

        private CgiReqT _label3NameCgi;
        public CgiReqT Label3NameCgi
        {
            get
            {
                return this._label3NameCgi;
            }
            set
            {
                this._label3NameCgi = value;
                OnPropertyChanged("Label3NameCgi");
            }
        }

        private CgiReqT _label4NameCgi;
        public CgiReqT Label4NameCgi
        {
            get
            {
                return this._label4NameCgi;
            }
            set
            {
                this._label4NameCgi = value;
                OnPropertyChanged("Label4NameCgi");
            }
        }

        private CgiReqT _label5NameCgi;
        public CgiReqT Label5NameCgi
        {
            get
            {
                return this._label5NameCgi;
            }
            set
            {
                this._label5NameCgi = value;
                OnPropertyChanged("Label5NameCgi");
            }
        }

        /// <summary>
        /// The depth-setting CGIs of this page (the same-named CgiReqT items).
        /// </summary>
        public CgiReqT Ivmd3d_object1_size { get; set; } = CgiReqT.ivmd3d_object1_size;
        public CgiReqT Ivmd3d_object2_size { get; set; } = CgiReqT.ivmd3d_object2_size;
        public CgiReqT Ivmd3d_area1_ulx_v { get; set; } = CgiReqT.ivmd3d_area1_ulx_v;
        public CgiReqT Ivmd3d_area1_uly_v { get; set; } = CgiReqT.ivmd3d_area1_uly_v;
        public CgiReqT Ivmd3d_area1_bry_v { get; set; } = CgiReqT.ivmd3d_area1_bry_v;
        public CgiReqT Ivmd3d_area2_ulx_v { get; set; } = CgiReqT.ivmd3d_area2_ulx_v;
        public CgiReqT Ivmd3d_area2_uly_v { get; set; } = CgiReqT.ivmd3d_area2_uly_v;
        public CgiReqT Ivmd3d_area2_bry_v { get; set; } = CgiReqT.ivmd3d_area2_bry_v;

        private bool _c1_Bike_Check;
        public bool C1_Bike_Check
        {
            get
            {
                return this._c1_Bike_Check;
            }
            set
            {
                this._c1_Bike_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor1.ToDrawArea(), 0);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }
                OnPropertyChanged("C1_Bike_Check");
            }
        }

        private bool _c1_DetFig_label1_Check;
        public bool C1_DetFig_label1_Check
        {
            get
            {
                return this._c1_DetFig_label1_Check;
            }
            set
            {
                this._c1_DetFig_label1_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor1.ToDrawArea(), 0);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }
                OnPropertyChanged("C1_DetFig_label1_Check");
            }
        }

        private bool _c1_DetFig_label2_Check;
        public bool C1_DetFig_label2_Check
        {
            get
            {
                return this._c1_DetFig_label2_Check;
            }
            set
            {
                this._c1_DetFig_label2_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor1.ToDrawArea(), 0);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }
                OnPropertyChanged("C1_DetFig_label2_Check");
            }
        }

        private bool _c1_DetFig_label3_Check;
        public bool C1_DetFig_label3_Check
        {
            get
            {
                return this._c1_DetFig_label3_Check;
            }
            set
            {
                this._c1_DetFig_label3_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor1.ToDrawArea(), 0);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }
                OnPropertyChanged("C1_DetFig_label3_Check");
            }
        }

        private bool _c1_DetFig_label4_Check;
        public bool C1_DetFig_label4_Check
        {
            get
            {
                return this._c1_DetFig_label4_Check;
            }
            set
            {
                this._c1_DetFig_label4_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor1.ToDrawArea(), 0);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }
                OnPropertyChanged("C1_DetFig_label4_Check");
            }
        }

        private bool _c1_DetFig_label5_Check;
        public bool C1_DetFig_label5_Check
        {
            get
            {
                return this._c1_DetFig_label5_Check;
            }
            set
            {
                this._c1_DetFig_label5_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor1.ToDrawArea(), 0);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }
                OnPropertyChanged("C1_DetFig_label5_Check");
            }
        }

        private bool _c2_Bike_Check;
        public bool C2_Bike_Check
        {
            get
            {
                return this._c2_Bike_Check;
            }
            set
            {
                this._c2_Bike_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor2.ToDrawArea(), 1);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }
                OnPropertyChanged("C2_Bike_Check");
            }
        }

        private bool _c2_DetFig_label1_Check;
        public bool C2_DetFig_label1_Check
        {
            get
            {
                return this._c2_DetFig_label1_Check;
            }
            set
            {
                this._c2_DetFig_label1_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor2.ToDrawArea(), 1);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }
                OnPropertyChanged("C2_DetFig_label1_Check");
            }
        }

        private bool _c2_DetFig_label2_Check;
        public bool C2_DetFig_label2_Check
        {
            get
            {
                return this._c2_DetFig_label2_Check;
            }
            set
            {
                this._c2_DetFig_label2_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor2.ToDrawArea(), 1);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }
                OnPropertyChanged("C2_DetFig_label2_Check");
            }
        }

        private bool _c2_DetFig_label3_Check;
        public bool C2_DetFig_label3_Check
        {
            get
            {
                return this._c2_DetFig_label3_Check;
            }
            set
            {
                this._c2_DetFig_label3_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor2.ToDrawArea(), 1);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }
                OnPropertyChanged("C2_DetFig_label3_Check");
            }
        }

        private bool _c2_DetFig_label4_Check;
        public bool C2_DetFig_label4_Check
        {
            get
            {
                return this._c2_DetFig_label4_Check;
            }
            set
            {
                this._c2_DetFig_label4_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor2.ToDrawArea(), 1);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }
                OnPropertyChanged("C2_DetFig_label4_Check");
            }
        }

        private bool _c2_DetFig_label5_Check;
        public bool C2_DetFig_label5_Check
        {
            get
            {
                return this._c2_DetFig_label5_Check;
            }
            set
            {
                this._c2_DetFig_label5_Check = value;
                if (IsLoadedFlag() && !IsInitDataBtn)
                {
                    SetCorrespondingTabValueBase(AreaDrawColor2.ToDrawArea(), 1);
                    SetLineStyle();
                    SetModeDirection();
                    SetListViewDataInfo();
                }
                OnPropertyChanged("C2_DetFig_label5_Check");
            }
        }

        private bool m_IsJsonSuccess = false;

        public const string STR_Alc_elc_speed = "8";

        public const string STR_Dnr = "128";

        private bool isAIVMDSetTabControlVisible;
        public bool IsAIVMDSetTabControlVisible
        {
            get { return this.isAIVMDSetTabControlVisible; }
            set
            {
                this.isAIVMDSetTabControlVisible = value;
                this.OnPropertyChanged("IsAIVMDSetTabControlVisible");
            }
        }


    

        /// <summary>
        /// The stored points of a figure: a detection figure (areas 1-8) or a mask figure (9 and
        /// up) of the selected VMD tab, read from the same CGI that SavePosData's value is posted to
        /// and in its format (one decimal digit, one hex digit, then 4-digit X and 4-digit Y per point).
        /// </summary>
        private List<DrawPointData> GetDetFlgXYInfo(DrawAreaT drawArea)
        {
            List<DrawPointData> figDataList = new List<DrawPointData>();
            try
            {
                CgiReqT cgi = (int)drawArea > 8
                    ? GetMaskFigCgiDic()[TabSelectedIndexAI][(int)drawArea - 9]
                    : m_figCgiDataList[TabSelectedIndexAI].Det_Fig_Cgi[(int)drawArea - 1];
                string value = CgiParamMgr.GetStrValue(cgi, CurrentDataPosition);
                if (string.IsNullOrEmpty(value))
                {
                    return figDataList;
                }
                if (value.Length > 2)
                {
                    figDataList.Add(new DrawPointData(Convert.ToInt32(value.Substring(0, 1)), false));
                    figDataList.Add(new DrawPointData(value.Substring(1, 1).ToIntHex(), true));
                }
                int xySize = (value.Length - 2) / 8;
                for (int i = 0; i < xySize; i++)
                {
                    int x = Convert.ToInt32(value.Substring(2 + i * 8, 4));
                    int y = Convert.ToInt32(value.Substring(2 + i * 8 + 4, 4));
                    figDataList.Add(new DrawPointData(x, y));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return figDataList;
        }

    

        /// <summary>
        /// Command of the page-change link (runs ChangePage).
        /// </summary>
        public ExpandDelegateCommand ChangePageCmd { get; set; }

    }
}
