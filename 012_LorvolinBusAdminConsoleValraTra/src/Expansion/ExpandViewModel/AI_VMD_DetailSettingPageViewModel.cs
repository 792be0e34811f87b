/*
 * Runs the AI VMD detail settings page. It reads camera parameters through CgiParamMgr, lets the
 * user edit information settings and two depth lines drawn on the enlarged thumbnail, and posts
 * the changes back to the camera. Its main shared state is
 * EnlargeThumbnailViewModel.CoordinateDepthList, a list of four points, two per depth line.
 * DrawLines fills that list from camera values, and GetPageCameraSetDataForNotView turns it back
 * into per-parameter set values. On submit, AddChangedDic collects the changed values, GetSetInfo
 * splits them into an information payload and a depth payload, and CameraModifyHttpProcess posts
 * each one to adam.cgi. CameraModifyResultProcessBefore then reloads the camera data.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    #region Reference
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization.Json;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
    using Lorvolin.Bus.AdminConsole.ValraTra.Common;
    using Lorvolin.Bus.AdminConsole.ValraTra.Data;
    using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
    using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
    using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
    using Lorvolin.Bus.AdminConsole.ValraTra.Services;
    using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
    using IpClasses = Lorvolin.Bus.AdminConsole.ValraTra;
    #endregion

    /// <summary>
    /// AI_VMD_DetailSettingPageViewModel
    /// </summary>
    public sealed class AI_VMD_DetailSettingPageViewModel : BaseViewModel
    {
        #region Constant

        /// <summary>
        /// 8
        /// </summary>
        public const string STR_Alc_elc_speed = "8";

        /// <summary>
        /// 128
        /// </summary>
        public const string STR_Dnr = "128";
        #endregion

        #region Fields

        /// <summary>
        /// Whether the data is being initialized by the setting button
        /// </summary>
        private bool IsInitDataBtn;

        /// <summary>
        /// Preset position whose camera values this page reads and writes. InitData resets it to
        /// Position_0, and OnAiVMDPosChanged moves it only after a successful preset move or a
        /// return to Position_0. GetPosition hands it to the base class, so AddChangedDic and
        /// UpdateSetValue read values at this same position.
        /// </summary>
        private PositionT m_currentPosition;
        private string infoSetText;
        private string alarmConditionTitle;
        private string ivmd3dObject1Size;
        private string ivmd3dObject2Size;
        private ObservableCollection<AI_VMDDataInfo> _listViewDeviceDataTable;
        private bool isAIVMDSetTabControlVisible;
        private Type tabPage;
        private Visibility tabSelectedIndexAISet1Visib;
        private Visibility tabSelectedIndexAISet2Visib;
        private string depthSettingHeadText;
        private string aiVMDAlarmFrequency;
        private string setLevel;
        private string timeSetText;
        private string infoTypeText;
        private string qualitySettingHeadTest;
        private string qualitySettingBodyTest;
        private string qualitySettingBntText;
        private string settingHeadTest;
        private string settingBodyTest;
        private Visibility markerVisibility;
        private string depthMarker;
        private string depthMarkerText;
        private string depthMarkerColor1;
        private string depthMarkerColor2;
        private string sizeSettingText;
        private bool delete3Enabled;
        private bool delete4Enabled;
        private bool aIVMDDeleteButtonEnabled;
        private int tabSelectedIndex1;
        private int tabSelectedIndex2;
        /// <summary>
        /// Width of each tab header. SetPageItemRange derives it from tabItemHeaderWarpWidth as a
        /// quarter of that width, truncated to a whole number.
        /// </summary>
        private double tabItemHeaderWidth;
        private double tabItemHeaderWarpWidth;

        /// <summary>
        /// m_IsJsonSuccess is Json success
        /// </summary>
        private bool m_IsJsonSuccess = false;

        /// <summary>
        /// m_IsDelFlg is Delete Flag
        /// </summary>
        private bool m_IsDelFlg = false;

        /// <summary>
        /// m_unitConversion is unit conversion
        /// </summary>
        private bool m_unitConversion = false;

        /// <summary>
        /// In this class these refresh flags are only ever set false and then true. Each pair
        /// raises two change notifications, so anything bound to them sees a change to true even
        /// when the flag was already true.
        /// </summary>
        private bool ivmd3d_typeModify;
        private bool ivmd3dObject1SizeModify;
        private bool ivmd3dObject2SizeModify;
        private bool ivmd3d_size_maxModify;
        private bool ivmd3d_size_minModify;
        
        /// <summary>
        /// The application JSON data
        /// </summary>
        private Dictionary<string, AppJsonData> jsonObj = new Dictionary<string, AppJsonData>();

        /// <summary>
        /// Stays -1 until InitData sets it to 0. Index 0 shows the first settings set. Index 1
        /// shows the set with the depth lines and, when depth is on, the drawing canvas (see
        /// RedrawAllFigLines and SetFigureEnable).
        /// </summary>
        private int tabSelectedIndexSet = -1;
        private int offSetIndex = 2;
        /// <summary>
        /// True keeps the depth lines active: the property setter shows the marker and draws the
        /// lines. False clears both areas, and GetSetInfo then sends ivmd3d_type as disable.
        /// </summary>
        private bool depthSettingOffButtonChecked = true;
        /// <summary>
        /// Tracks use_inch_as_unit. LoadedProcessByPage sets it true when the camera value is not
        /// "0", and GetSetInfo sends "1" for that parameter while it is true and "0" while it is
        /// false. The setter also picks the object size range below.
        /// </summary>
        private bool depthMarkerOffButtonChecked = true;
        /// <summary>
        /// Range of the first object size as bound to the view. It is 200 to 100 while
        /// depthMarkerOffButtonChecked is false and 79 to 39 while it is true.
        /// </summary>
        private int ivmd3dObject1Maximum = 200;
        private int ivmd3dObject1Minimum = 100;

        /// <summary>
        /// The cgi requests of the depth line points
        /// </summary>
        private List<CgiReqT> DrawPointCgiList = new List<CgiReqT>()
        {
            CgiReqT.AI_VMDDetail_ivmd3d_area1_ulx_v,
            CgiReqT.AI_VMDDetail_ivmd3d_area1_uly_v,
            CgiReqT.AI_VMDDetail_ivmd3d_area1_brx_v,
            CgiReqT.AI_VMDDetail_ivmd3d_area1_bry_v,
            CgiReqT.AI_VMDDetail_ivmd3d_area2_ulx_v,
            CgiReqT.AI_VMDDetail_ivmd3d_area2_uly_v,
            CgiReqT.AI_VMDDetail_ivmd3d_area2_brx_v,
            CgiReqT.AI_VMDDetail_ivmd3d_area2_bry_v,
        };

        #endregion Properties & Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the AI_VMD_DetailSettingPageViewModel class.
        /// </summary>
        /// <param name="enlargeThumbnailViewModel">EnlargeThumbnailViewModel object</param>
        /// <param name="setUpdateInfo">SetUpdateInfo Action</param>
        public AI_VMD_DetailSettingPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
                    : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the command for delete button.
        /// </summary>
        public ExpandDelegateCommand DeleteInfoSetClickCommand { get; set; }

        /// <summary>
        /// Gets or sets the command for delete three button.
        /// </summary>
        public ExpandDelegateCommand DeleteInfoSetClickCommand3 { get; set; }

        /// <summary>
        /// Gets or sets the command for delete four button.
        /// </summary>
        public ExpandDelegateCommand DeleteInfoSetClickCommand4 { get; set; }

        /// <summary>
        /// Gets or sets the command for quality setting button.
        /// </summary>
        public ExpandDelegateCommand QualitySettingBntClickCommand { get; set; }

        /// <summary>
        /// Gets or sets the command for setting button.
        /// </summary>
        public ExpandDelegateCommand SettingBntClickCommand { get; set; }

        /// <summary>
        /// Gets or sets the command for Area1_TabItemMouseDownCmd button.
        /// </summary>
        public ExpandDelegateCommand Area1_TabItemMouseDownCmd { get; set; }

        /// <summary>
        /// Gets or sets the command for Area2_TabItemMouseDownCmd button.
        /// </summary>
        public ExpandDelegateCommand Area2_TabItemMouseDownCmd { get; set; }

        /// <summary>
        /// Gets or sets CurrentDataPosition.
        /// </summary>
        public PositionT CurrentDataPosition
        {
            get { return m_currentPosition; }
            set
            {
                m_currentPosition = value;
                OnPropertyChanged("CurrentDataPosition");
            }
        }
        
        /// <summary>
        /// Gets or sets InfoSetText
        /// </summary>
        public string InfoSetText
        {
            get { return this.infoSetText; }
            set
            {
                this.infoSetText = value;
                this.OnPropertyChanged("InfoSetText");
            }
        }

        /// <summary>
        /// Gets or sets AlarmConditionTitle
        /// </summary>
        public string AlarmConditionTitle
        {
            get { return this.alarmConditionTitle; }
            set
            {
                this.alarmConditionTitle = value;
                this.OnPropertyChanged("AlarmConditionTitle");
            }
        }

        /// <summary>
        /// Gets or sets TabSelectedIndexSet
        /// </summary>
        public int TabSelectedIndexSet
        {
            get
            {
                return this.tabSelectedIndexSet;
            }

            set
            {
                this.tabSelectedIndexSet = value;
                // RedrawAllFigLines reads the field, not the property, so the new index must be
                // stored before the redraw. The change notification is raised only after the
                // drawing state has been rebuilt.
                this.RedrawAllFigLines();
                this.OnPropertyChanged("TabSelectedIndexSet");
            }
        }

        /// <summary>
        /// Gets or sets OffSetIndex
        /// </summary>
        public int OffSetIndex
        {
            get
            {
                return this.offSetIndex;
            }

            set
            {
                this.offSetIndex = value;
                this.OnPropertyChanged("OffSetIndex");
            }
        }

        /// <summary>
        /// Gets or sets ivmd3dObject1Size
        /// </summary>
        public string Ivmd3dObject1Size
        {
            get
            {
                return this.ivmd3dObject1Size;
            }

            set
            {
                // m_unitConversion is set true in CameraModifyHttpProcess and cleared in
                // SettingCompletedPorcess. In between, incoming sizes are dropped completely: the
                // field keeps its old value and no notification is raised.
                if (m_unitConversion)
                {
                    return;
                }
                this.ivmd3dObject1Size = value;
                // The value is written to ExpandRAMData only once the page is loaded and only for
                // a real size. Null, empty and "0" still update the field and notify the view, but
                // they leave the RAM copy as it was.
                if (IsLoadedFlag() && !string.IsNullOrEmpty(value) && !("0".Equals(value)))
                {
                    ExpandRAMData.Instance.SetCameraData(CgiReqT.AI_VMDDetail_ivmd3d_object1_size, value, this.CurrentDataPosition);
                }
                
                this.OnPropertyChanged("Ivmd3dObject1Size");
            }
        }

        /// <summary>
        /// Gets or sets ivmd3dObject2Size
        /// </summary>
        public string Ivmd3dObject2Size
        {
            get
            {
                return this.ivmd3dObject2Size;
            }

            set
            {
                // Same unit-conversion guard and write-through rules as Ivmd3dObject1Size, applied
                // to the second object size parameter.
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

        /// <summary>
        /// Gets or sets ListViewDeviceDataTable
        /// </summary>
        public ObservableCollection<AI_VMDDataInfo> ListViewDeviceDataTable
        {
            get { return this._listViewDeviceDataTable; }
            set
            {
                this._listViewDeviceDataTable = value;
                this.OnPropertyChanged("ListViewDeviceDataTable");
            }
        }

        /// <summary>
        /// Gets or sets IsAIVMDSetTabControlVisible
        /// </summary>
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
        /// Gets or sets TabPage
        /// </summary>
        public Type TabPage
        {
            get
            {
                return this.tabPage;
            }

            set
            {
                this.tabPage = value;
                this.OnPropertyChanged("TabPage");
            }
        }

        /// <summary>
        /// Gets or sets TabSelectedIndexAISet1Visib
        /// </summary>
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

        /// <summary>
        /// Gets or sets TabSelectedIndexAISet2Visib
        /// </summary>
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

        /// <summary>
        /// Gets or sets DepthSettingHeadText
        /// </summary>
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

        /// <summary>
        /// Gets or sets AIVMDAlarmFrequency
        /// </summary>
        public string AIVMDAlarmFrequency
        {
            get
            {
                return this.aiVMDAlarmFrequency;
            }

            set
            {
                this.aiVMDAlarmFrequency = value;
                this.OnPropertyChanged("AIVMDAlarmFrequency");
            }
        }

        /// <summary>
        /// Gets or sets SetLevel
        /// </summary>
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

        /// <summary>
        /// Gets or sets TimeSetText
        /// </summary>
        public string TimeSetText
        {
            get
            {
                return this.timeSetText;
            }

            set
            {
                this.timeSetText = value;
                this.OnPropertyChanged("TimeSetText");
            }
        }

        /// <summary>
        /// Gets or sets InfoTypeText
        /// </summary>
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

        /// <summary>
        /// Gets or sets QualitySettingHeadTest
        /// </summary>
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

        /// <summary>
        /// Gets or sets QualitySettingBodyTest
        /// </summary>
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

        /// <summary>
        /// Gets or sets QualitySettingBntText
        /// </summary>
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

        /// <summary>
        /// Gets or sets SettingHeadTest
        /// </summary>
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

        /// <summary>
        /// Gets or sets SettingBodyTest
        /// </summary>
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

        /// <summary>
        /// Gets or sets MarkerVisibility
        /// </summary>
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

        /// <summary>
        /// Gets or sets a value indicating whether DepthSettingOffButtonChecked is checked
        /// </summary>
        public bool DepthSettingOffButtonChecked
        {
            get
            {
                return this.depthSettingOffButtonChecked;
            }

            set
            {
                this.depthSettingOffButtonChecked = value;
                // Turning depth off clears both depth lines and their stored point values, hides
                // the marker, turns off IsDepthUse and closes any drawing in progress on the
                // thumbnail.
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
                    // The lines are redrawn only when the depth set is the visible tab. Turning
                    // depth on while the first set is showing stores the flag but draws nothing
                    // until that tab is selected.
                    if (this.TabSelectedIndexAISet2Visib == Visibility.Visible)
                    {
                        this.DrawLines();
                    }
                }

                // SetFigureEnable reads this flag, so it must run after the field is stored. The
                // canvas becomes visible only when TabSelectedIndexSet is 1 and the flag is true.
                this.SetFigureEnable();
                this.OnPropertyChanged("DepthSettingOffButtonChecked");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether DepthMarkerOffButtonChecked is checked
        /// </summary>
        public bool DepthMarkerOffButtonChecked
        {
            get
            {
                return depthMarkerOffButtonChecked;
            }

            set
            {
                this.depthMarkerOffButtonChecked = value;
                // The size range follows the unit flag: 79 to 39 while it is true and 200 to 100
                // while it is false.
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

                // DepthMarkerCmInch returns three strings: the converted first and second object
                // sizes and the marker text. The sizes are assigned through their setters, so
                // while m_unitConversion is true they are ignored and only DepthMarkerText
                // changes.
                var ret = CommonFunc.DepthMarkerCmInch(DepthMarkerOffButtonChecked, Ivmd3dObject1Size, Ivmd3dObject2Size, CgiReqT.AI_VMDDetail_ivmd3d_object1_size, CgiReqT.AI_VMDDetail_ivmd3d_object2_size, CurrentDataPosition);
                Ivmd3dObject1Size = ret[0];
                Ivmd3dObject2Size = ret[1];
                DepthMarkerText = ret[2];

                this.OnPropertyChanged("DepthMarkerOffButtonChecked");
            }
        }

        /// <summary>
        /// Gets or sets DepthMarkerText
        /// </summary>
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

        /// <summary>
        /// Gets or sets DepthMarker
        /// </summary>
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

        /// <summary>
        /// Gets or sets DepthMarkerColor1
        /// </summary>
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

        /// <summary>
        /// Gets or sets DepthMarkerColor2
        /// </summary>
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

        /// <summary>
        /// Gets or sets SizeSettingText
        /// </summary>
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

        /// <summary>
        /// Gets or sets a value indicating whether Delete3Enabled is enabled
        /// </summary>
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

        /// <summary>
        /// Gets or sets a value indicating whether Delete4Enabled is enabled
        /// </summary>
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

        /// <summary>
        /// Gets or sets a value indicating whether AIVMDDeleteButtonEnabled is enabled
        /// </summary>
        public bool AIVMDDeleteButtonEnabled
        {
            get
            {
                return aIVMDDeleteButtonEnabled;
            }

            set
            {
                this.aIVMDDeleteButtonEnabled = value;
                this.OnPropertyChanged("AIVMDDeleteButtonEnabled");
            }
        }

        /// <summary>
        /// Gets or sets Ivmd3dObject1Maximum
        /// </summary>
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

        /// <summary>
        /// Gets or sets Ivmd3dObject1Minimum
        /// </summary>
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

        /// <summary>
        /// Gets or sets TabSelectedIndex1
        /// </summary>
        public int TabSelectedIndex1
        {
            get
            {
                return this.tabSelectedIndex1;
            }

            set
            {
                this.tabSelectedIndex1 = value;
                this.OnPropertyChanged("TabSelectedIndex1");
            }
        }


        /// <summary>
        /// Gets or sets TabSelectedIndex2
        /// </summary>
        public int TabSelectedIndex2
        {
            get
            {
                return this.tabSelectedIndex2;
            }

            set
            {
                this.tabSelectedIndex2 = value;
                this.OnPropertyChanged("TabSelectedIndex2");
            }
        }

        /// <summary>
        /// Gets or sets TabItemHeaderWidth
        /// </summary>
        public double TabItemHeaderWidth
        {
            get
            {
                return this.tabItemHeaderWidth;
            }

            set
            {
                this.tabItemHeaderWidth = value;
                this.OnPropertyChanged("TabItemHeaderWidth");
            }
        }

        /// <summary>
        /// Gets or sets TabItemHeaderWarpWidth
        /// </summary>
        public double TabItemHeaderWarpWidth
        {
            get
            {
                return this.tabItemHeaderWarpWidth;
            }

            set
            {
                this.tabItemHeaderWarpWidth = value;
                this.OnPropertyChanged("TabItemHeaderWarpWidth");
            }
        }

        /// <summary>
        /// Gets or sets Ivmd3d_typeModify
        /// </summary>
        public bool Ivmd3d_typeModify
        {
            get
            {
                return ivmd3d_typeModify;
            }

            set
            {
                this.ivmd3d_typeModify = value;
                this.OnPropertyChanged("Ivmd3d_typeModify");
            }
        }

        /// <summary>
        /// Gets or sets Ivmd3dObject1SizeModify
        /// </summary>
        public bool Ivmd3dObject1SizeModify
        {
            get
            {
                return ivmd3dObject1SizeModify;
            }

            set
            {
                this.ivmd3dObject1SizeModify = value;
                this.OnPropertyChanged("Ivmd3dObject1SizeModify");
            }
        }

        /// <summary>
        /// Gets or sets Ivmd3dObject2SizeModify
        /// </summary>
        public bool Ivmd3dObject2SizeModify
        {
            get
            {
                return ivmd3dObject2SizeModify;
            }

            set
            {
                this.ivmd3dObject2SizeModify = value;
                this.OnPropertyChanged("Ivmd3dObject2SizeModify");
            }
        }

        /// <summary>
        /// Gets or sets Ivmd3d_size_maxModify
        /// </summary>
        public bool Ivmd3d_size_maxModify
        {
            get
            {
                return ivmd3d_size_maxModify;
            }

            set
            {
                this.ivmd3d_size_maxModify = value;
                this.OnPropertyChanged("Ivmd3d_size_maxModify");
            }
        }

        /// <summary>
        /// Gets or sets Ivmd3d_size_minModify
        /// </summary>
        public bool Ivmd3d_size_minModify
        {
            get
            {
                return ivmd3d_size_minModify;
            }

            set
            {
                this.ivmd3d_size_minModify = value;
                this.OnPropertyChanged("Ivmd3d_size_minModify");
            }
        }
        #endregion

        /// <summary>
        /// Gets a CgiWebsiteDataType
        /// </summary>
        /// <returns>CgiWebsiteDataType</returns>
        public override string GetCgiWebsiteDataType()
        {
            return "262";
        }

        /// <summary>
        /// Gets Cgi request list
        /// </summary>
        /// <returns>All cgi request list</returns>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            // Every parameter the page loads. The eight area entries are the same ones listed in
            // DrawPointCgiList: the upper-left and bottom-right values of the two depth lines.
            return new List<CgiReqT>()
            {
                CgiReqT.aivmd_alm_frequency,
                CgiReqT.AI_VMDDetail_sens_level,
                CgiReqT.AI_VMDDetail_human_level,
                CgiReqT.AI_VMDDetail_car_level,
                CgiReqT.AI_VMDDetail_bike_level,
                CgiReqT.AI_VMDDetail_label1_level,
                CgiReqT.AI_VMDDetail_label2_level,
                CgiReqT.AI_VMDDetail_label3_level,
                CgiReqT.AI_VMDDetail_label4_level,
                CgiReqT.AI_VMDDetail_label5_level,
                CgiReqT.AI_VMDDetail_intruder_time,
                CgiReqT.AI_VMDDetail_loitering_time,
                CgiReqT.AI_VMDDetail_direction_time,
                CgiReqT.AI_VMDDetail_ivmd_info,
                CgiReqT.AI_VMDDetail_ivmd_info_type,
                CgiReqT.AI_VMDDetail_ivmd3d_type,
                CgiReqT.AI_VMDDetail_use_inch_as_unit,
                CgiReqT.AI_VMDDetail_ivmd3d_object1_size,
                CgiReqT.AI_VMDDetail_ivmd3d_object2_size,
                CgiReqT.AI_VMDDetail_ivmd3d_size_max,
                CgiReqT.AI_VMDDetail_ivmd3d_size_min,
                CgiReqT.AI_VMDDetail_ivmd3d_area1_ulx_v,
                CgiReqT.AI_VMDDetail_ivmd3d_area1_uly_v,
                CgiReqT.AI_VMDDetail_ivmd3d_area1_brx_v,
                CgiReqT.AI_VMDDetail_ivmd3d_area1_bry_v,
                CgiReqT.AI_VMDDetail_ivmd3d_area2_ulx_v,
                CgiReqT.AI_VMDDetail_ivmd3d_area2_uly_v,
                CgiReqT.AI_VMDDetail_ivmd3d_area2_brx_v,
                CgiReqT.AI_VMDDetail_ivmd3d_area2_bry_v,
                CgiReqT.ivmd3d_OffSet,
                CgiReqT.AI_VMD_AlarmNotifyAtTheEndOfDetection,
            };
        }

        /// <summary>
        /// Gets Cgi request Check list
        /// </summary>
        /// <returns>All cgi request list</returns>
        public override List<CgiReqT> GetCgiReqCheckList()
        {
            // Keeps only the entries of m_CgiReqCheckList that CgiParamMgr reports the camera
            // supports. The result is a new list, so callers that change it do not alter
            // m_CgiReqCheckList.
            return new List<CgiReqT>(m_CgiReqCheckList.FindAll(cgi => CgiParamMgr.IsCameraSupport(cgi, string.Empty)));
        }

        /// <summary>
        /// SettingCompletedPorcess
        /// </summary>
        public override void SettingCompletedPorcess()
        {
            base.SettingCompletedPorcess();
            // Clears the unit-conversion guard set by CameraModifyHttpProcess so that the two
            // object size setters accept values again.
            m_unitConversion = false;
        }

        /// <summary>
        /// InitPsApiControlSource
        /// </summary>
        public override void InitPsApiControlSource()
        {
        }
        
        public override void GetAiDetectionCmdColor(bool isOn, ref DrawAttributeDetectionT[] detection, ref DrawAttributeDetectionT command, ref DrawColorT? color, ref DrawColorT?[] colorArry)
        {
            // detection is always replaced with these three types. command changes only when isOn
            // is true, and color and colorArry are returned as they were passed.
            detection = new DrawAttributeDetectionT[] { DrawAttributeDetectionT.CommonType_MovingObjectCount, DrawAttributeDetectionT.CommonType_AiVMD_AttributeDetection, DrawAttributeDetectionT.CommonType_AiVMD_LineCrossDetection, };
            if (isOn)
            {
                command = DrawAttributeDetectionT.IntelligentViewCommand_Show_NoCharacter;
            }
        }
        
        /// <summary>
        /// IsGraphicsPage
        /// </summary>
        /// <returns>Is GraphicsPage</returns>
        public override bool IsGraphicsPage()
        {
            return false;
        }

        /// <summary>
        /// Set Window Range
        /// </summary>
        /// <param name="obj">object</param>
        public override void SetWindowRange(object obj)
        {
            // The WindowRange setting
            this.SetViewWidth(304);
            // The window range is fixed at 304 by 830 whatever obj holds.
            this.SetViewHeight(830);
        }
        /// <summary>
        /// Set PageItemRange
        /// </summary>
        /// <param name="pageWidth">pageWidth</param>
        public override void SetPageItemRange(double pageWidth)
        {
            // A zero width is ignored so that the header widths keep their last values rather than
            // becoming negative.
            if (pageWidth == 0)
            {
                return;
            }

            // Example: a pageWidth of 400 gives a wrap width of 376 and a header width of 94. A
            // pageWidth of 410 gives 386, and 386 / 4 = 96.5 is truncated to 96.
            TabItemHeaderWarpWidth = pageWidth - 24;
            TabItemHeaderWidth = ((int)(TabItemHeaderWarpWidth / 4)).ToDoubleValue();
        }

        /// <summary>
        /// Loaded Process ByPage
        /// </summary>
        /// <param name="obj">Object</param>
        public override void LoadedProcessByPage(object obj)
        {
            try
            {
                base.LoadedProcessByPage(obj);
                // Dropping the old points makes IsDrawDepth and DrawLines read the area values
                // from the camera parameters instead of leftover drawn points.
                EnlargeThumbnailViewModel.CoordinateDepthList = null;

                // InitData runs first because it resets the position and tab index that the
                // following steps read values for.
                this.InitData();
                this.IsDrawDepth();
                EnlargeThumbnailViewModel.InfoSetViewVisibleButton = Visibility.Visible;
                string unitsInch = CgiParamMgr.GetStrValue(CgiReqT.AI_VMDDetail_use_inch_as_unit, true);
                // Assigning through the property runs the unit conversion and updates the size
                // range and marker text for the loaded unit.
                DepthMarkerOffButtonChecked = (unitsInch != "0");
                // With isDraw false the loaded check in DrawLines is skipped and the point list is
                // only filled from camera values; nothing is drawn at this stage.
                this.DrawLines(false);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// IsDrawDepth
        /// </summary>
        private void IsDrawDepth()
        {
            string xAera1 = string.Empty;
            string yAera1 = string.Empty;
            string xAera2 = string.Empty;
            string yAera2 = string.Empty;
            // When no points are held, the first line's values come from the camera. The second
            // pair of values read is area1_ulx with area1_bry, as laid out by these calls.
            if (GetEnlargeThumbnailViewMode().CoordinateDepthList == null || GetEnlargeThumbnailViewMode().CoordinateDepthList.Count == 0)
            {
                xAera1 = CgiParamMgr.GetStrValue(CgiReqT.AI_VMDDetail_ivmd3d_area1_ulx_v, this.CurrentDataPosition, true);
                yAera1 = CgiParamMgr.GetStrValue(CgiReqT.AI_VMDDetail_ivmd3d_area1_uly_v, this.CurrentDataPosition, true);
                xAera2 = CgiParamMgr.GetStrValue(CgiReqT.AI_VMDDetail_ivmd3d_area1_ulx_v, this.CurrentDataPosition, true);
                yAera2 = CgiParamMgr.GetStrValue(CgiReqT.AI_VMDDetail_ivmd3d_area1_bry_v, this.CurrentDataPosition, true);
            }
            else
            {
                // Otherwise the first two points of the shared list supply the values, converted
                // to strings so that both sources can be compared against "0".
                xAera1 = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[0].X);
                yAera1 = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[0].Y);
                xAera2 = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[1].X);
                yAera2 = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[1].Y);
            }

            // All four values equal to "0" means the first line is empty: its view line is removed
            // and its delete button disabled. Any non-zero value enables that button.
            if (xAera1 == "0" && yAera1 == "0" && xAera2 == "0" && yAera2 == "0")
            {
                this.DeleteInfoSetClick3(null);
            }
            else
            {
                this.Delete3Enabled = true;
            }

            // Same check for the second line, using the area2 parameters or the third and fourth
            // points of the list.
            if (GetEnlargeThumbnailViewMode().CoordinateDepthList == null || GetEnlargeThumbnailViewMode().CoordinateDepthList.Count == 0)
            {
                xAera1 = CgiParamMgr.GetStrValue(CgiReqT.AI_VMDDetail_ivmd3d_area2_ulx_v, this.CurrentDataPosition, true);
                yAera1 = CgiParamMgr.GetStrValue(CgiReqT.AI_VMDDetail_ivmd3d_area2_uly_v, this.CurrentDataPosition, true);
                xAera2 = CgiParamMgr.GetStrValue(CgiReqT.AI_VMDDetail_ivmd3d_area2_ulx_v, this.CurrentDataPosition, true);
                yAera2 = CgiParamMgr.GetStrValue(CgiReqT.AI_VMDDetail_ivmd3d_area2_bry_v, this.CurrentDataPosition, true);
            }
            else
            {
                xAera1 = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[2].X) ;
                yAera1 = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[2].Y);
                xAera2 = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[3].X);
                yAera2 = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[3].Y);
            }

            // An all-zero second line is removed and its delete button disabled; otherwise the
            // button is enabled.
            if (xAera1 == "0" && yAera1 == "0" && xAera2 == "0" && yAera2 == "0")
            {
                this.DeleteInfoSetClick4(null);
            }
            else
            {
                this.Delete4Enabled = true;
            }
        }

        /// <summary>
        /// Init Data
        /// </summary>
        private void InitData()
        {
            // Resets the page to position 0 before any value is read, so every later read in this
            // method and in LoadedProcessByPage uses that position.
            IsSetButtonClick = false;
            this.CurrentDataPosition = PositionT.Position_0;

            // The tab control is shown only when mode_switch is Off. GetSetInfo also skips the
            // depth payload while it is hidden.
            this.IsAIVMDSetTabControlVisible = CgiParamMgr.GetValueByType<ModeSwitchT>(CgiReqT.mode_switch) == ModeSwitchT.Off;
            this.TabSelectedIndexAISet1Visib = Visibility.Visible;
            this.TabSelectedIndexAISet2Visib = Visibility.Collapsed;

            // Setting the index runs RedrawAllFigLines. While the page is not yet loaded, that
            // call collapses both sets.
            this.TabSelectedIndexSet = 0;
            this.TabSelectedIndex1 = 0;
            this.TabSelectedIndex2 = 0;

            // Reapplied after the index change so that the first set is visible again after
            // RedrawAllFigLines collapsed both on an unloaded page.
            this.TabSelectedIndexAISet1Visib = Visibility.Visible;
            this.TabSelectedIndexAISet2Visib = Visibility.Collapsed;

            EnlargeThumbnailViewModel.InfoSetViewVisibleButton = Visibility.Collapsed;
            this.SetFigureEnable();

            // Drawing is disabled and any open drawing closed, so the thumbnail starts with no
            // figure selected.
            DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOff);

            DrawGraphicsHelper.CloseDrawGraphics(GetEnlargeThumbnailViewMode());
            GetEnlargeThumbnailViewMode().IsSelected = false;
            GetEnlargeThumbnailViewMode().ResetSize(false);

            // For PTZ cameras the preset selector is filled: key 0 holds a language string,
            // followed by each registered preset keyed by its PositionNo. Dictionary.Add throws on
            // a repeated key, so a preset numbered 0 or a repeated number ends the fill with an
            // exception.
            if (IpClasses.Services.CameraParamDatas.IsPTZCamera())
            {
                var presetPositionList = IpClasses.Data.CameraDataRes.GetRegisteredPresetPositionDataList(16, false);
                var dic = new Dictionary<int, string>();
                dic.Add(0, CommonFunc.GetLanguageStr(60620));
                for (int i = 0; i < presetPositionList.Count; i++)
                {
                    dic.Add(presetPositionList[i].PositionNo, presetPositionList[i].PositionDisplayName);
                }

                GetEnlargeThumbnailViewMode().AIVMDPOSIItemSource = dic;
                // The selector's start control is disabled each time the page initialises.
                GetEnlargeThumbnailViewMode().IsAIVMDPositionStartEnabled = false;
            }
        }

        /// <summary>
        /// UnLoaded Process ByPage
        /// </summary>
        /// <param name="obj">Object</param>
        public override void UnLoadedProcessByPage(object obj)
        {
            base.UnLoadedProcessByPage(obj);

            // The depth drawing state lives on the shared thumbnail view model, so it is torn down
            // here to stop it carrying over to the next page.
            this.CloseDepthDraw();
        }

        /// <summary>
        /// CloseDepthDraw
        /// </summary>
        private void CloseDepthDraw()
        {
            EnlargeThumbnailViewModel enlargeThumbnailView = GetEnlargeThumbnailViewMode();
            // Each remove flag is set false and then true, so a change to true is raised even when
            // the flag was already true.
            enlargeThumbnailView.RemoveFirstLine = false;
            enlargeThumbnailView.RemoveFirstLine = true;
            enlargeThumbnailView.RemoveSecondLine = false;
            enlargeThumbnailView.RemoveSecondLine = true;

            // Clearing the lines dictionary and the point list makes the next load rebuild both
            // from camera values.
            enlargeThumbnailView.LinesDic = null;
            enlargeThumbnailView.DepthSettingDrawCanvasVisibility = Visibility.Collapsed;
            enlargeThumbnailView.CoordinateDepthList = null;
        }

        /// <summary>
        /// Set Language
        /// </summary>
        public override void InitLanguageByPage()
        {
            try
            {
                base.InitLanguageByPage();

                this.InfoSetText = CommonFunc.GetLanguageStr(80208);
                this.DepthSettingHeadText = CommonFunc.GetLanguageStr(80145);
                this.AIVMDAlarmFrequency = CommonFunc.GetLanguageStr(80444);
                this.SetLevel = CommonFunc.GetLanguageStr(80100);
                this.TimeSetText = CommonFunc.GetLanguageStr(80146);
                this.InfoTypeText = CommonFunc.GetLanguageStr(80126);
                this.QualitySettingHeadTest = CommonFunc.GetLanguageStr(80138);
                this.QualitySettingBodyTest = CommonFunc.GetLanguageStr(80139);
                this.SettingHeadTest = CommonFunc.GetLanguageStr(80141);
                this.SettingBodyTest = CommonFunc.GetLanguageStr(80142);
                this.DepthMarker = CommonFunc.GetLanguageStr(80401);
                this.DepthMarkerColor1 = CommonFunc.GetLanguageStr(60201);
                this.DepthMarkerColor2 = CommonFunc.GetLanguageStr(60202);
                this.SizeSettingText = CommonFunc.GetLanguageStr(80403);
                this.QualitySettingBntText = CommonFunc.GetLanguageStr(60533);
                this.AlarmConditionTitle = CommonFunc.GetLanguageStr(80457);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// Init the info by camera data
        /// </summary>
        public override void InitInfoByCameraData()
        {
            try
            {
                // IsInitDataBtn is true only while SettingBtnClick reloads the page. In that
                // window the two object size flags are also toggled so their bound values reload.
                if (this.IsInitDataBtn)
                {
                    this.Ivmd3dObject1SizeModify = false;
                    this.Ivmd3dObject1SizeModify = true;
                    this.Ivmd3dObject2SizeModify = false;
                    this.Ivmd3dObject2SizeModify = true;
                }

                // IsAllModify is toggled false then true on every call, so all bound values are
                // refreshed whatever its previous state.
                this.IsAllModify = false;
                this.IsAllModify = true;
                this.SetFigureEnable();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// InitCommandByPage
        /// </summary>
        public override void InitCommandByPage()
        {
            // Only these four commands are created here. DeleteInfoSetClickCommand and the two
            // Area commands are not assigned in this class.
            this.DeleteInfoSetClickCommand3 = new ExpandDelegateCommand(this.DeleteInfoSetClick3);
            this.DeleteInfoSetClickCommand4 = new ExpandDelegateCommand(this.DeleteInfoSetClick4);
            this.QualitySettingBntClickCommand = new ExpandDelegateCommand(this.QualitySettingBtnClick);
            this.SettingBntClickCommand = new ExpandDelegateCommand(this.SettingBtnClick);
        }

        /// <summary>
        /// Add Changed Dic
        /// </summary>
        /// <param name="cgiParamModel">cgiParamModel</param>
        /// <param name="changedDic">changedDic</param>
        public override void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            try
            {
                // Models without a SetValue are left out, so unchanged parameters never reach the
                // dictionary.
                if (cgiParamModel.SetValue != null)
                {
                    // For parameters that CgiParamMgr marks as max-value-add-one, the value is
                    // passed through GetMaxValueAddOne with the model's Max before it is stored.
                    if (CgiParamMgr.IsMaxValueAddOneCgi(cgiParamModel.CgiReq))
                    {
                        var curValue = cgiParamModel.SetValue == null ? CgiParamMgr.GetStrValue(cgiParamModel.CgiReq, this.GetPosition(), true) : cgiParamModel.SetValue.ToString();
                        changedDic[cgiParamModel.CgiReq.ToString() + "," +
                                   cgiParamModel.SetParam] = CgiParamMgr.GetMaxValueAddOne(curValue, cgiParamModel.Max).Value.ToString();
                    }
                    else
                    {
                        // Keys have the form "CgiReq,SetParam". GetSetInfo later splits on the
                        // comma and matches only the first part against its key tables.
                        changedDic[cgiParamModel.CgiReq.ToString() + "," +
                                   cgiParamModel.SetParam] = cgiParamModel.SetValue.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// UpdateSetValue
        /// </summary>
        /// <param name="cgiParamModel">cgiParamModel</param>
        /// <param name="changedDic">changedDic</param>
        public override void UpdateSetValue(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            try
            {
                // For max-value-add-one parameters, a missing SetValue is filled with the camera's
                // current value at this page's position, and the base update is skipped.
                if (CgiParamMgr.IsMaxValueAddOneCgi(cgiParamModel.CgiReq))
                {
                    if (cgiParamModel.SetValue == null)
                    {
                        cgiParamModel.SetValue = CgiParamMgr.GetStrValue(cgiParamModel.CgiReq, this.GetPosition(), true);
                    }
                }
                else
                {
                    base.UpdateSetValue(cgiParamModel, changedDic);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// CameraModifyHttpProcess
        /// </summary>
        /// <param name="changedDic">changedDic</param>
        public override string CameraModifyHttpProcess(Dictionary<string, string> changedDic)
        {
            // Starts as "200", so when there is neither an information payload nor a depth payload
            // the method reports success without posting anything.
            string httpRes = "200";
            try
            {
                var strData1 = string.Empty;
                var strData2 = string.Empty;

                // Create JSON data
                m_unitConversion = true;
                // m_unitConversion is set just before this call and stays set until
                // SettingCompletedPorcess, so the object size setters ignore values pushed in the
                // meantime.
                this.GetSetInfo(changedDic, ref strData1, ref strData2);
                var parDic = new Dictionary<string, string>();

                if (!string.IsNullOrEmpty(strData1))
                {
                    // SetInfoData produces entries such as "{a:1},{b:2}". Wrapping them in braces
                    // gives "{{a:1},{b:2}}", which is then Base64-encoded.
                    strData1 = "{" + strData1 + "}";
                    string postData = HttpPrepareDataHelper.ToBase64(strData1, false);
                    parDic.Clear();
                    // Both payloads are posted as AppDataType_263 through
                    // sendDataToAdamApplication. Only the first element of the HttpPost result is
                    // kept as the status.
                    parDic = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, string.Empty, AppDataTypeT.AppDataType_263, string.Empty, string.Empty, postData);

                    httpRes = HttpHelper.HttpPost("adam.cgi", parDic, postUrl: string.Empty)[0];
                }

                // A failed information post returns at once, so the depth payload is not sent
                // after an error.
                if (!HttpHelper.IsResponseCode(httpRes))
                {
                    return httpRes;
                }

                if (!string.IsNullOrEmpty(strData2))
                {
                    // For PTZ cameras the current preset is sent first. Example: a preset value
                    // "1" and the entry "{x:5}" give "{{preset_position:1},{x:5}}".
                    if (CameraParamDatas.IsPTZCamera())
                    {
                        string positionVaule = CommonResource.GetEnumAttributeByField(this.CurrentDataPosition).Value;
                        // Replace is used instead of string.Format because Format would treat the
                        // literal braces in this template as format items.
                        strData2 = "{" + "{preset_position:{0}},".Replace("{0}", positionVaule) + strData2 + "}";
                    }
                    else
                    {
                        strData2 = "{" + strData2 + "}";
                    }

                    string postData = HttpPrepareDataHelper.ToBase64(strData2, false);
                    parDic.Clear();
                    parDic = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, string.Empty, AppDataTypeT.AppDataType_263, string.Empty, string.Empty, postData);

                    httpRes = HttpHelper.HttpPost("adam.cgi", parDic, postUrl: string.Empty)[0];
                }

                // A failed depth post returns its status to the caller.
                if (!HttpHelper.IsResponseCode(httpRes))
                {
                    return httpRes;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
                // Any exception is logged and reported as an empty response string.
                httpRes = string.Empty;
            }

            return httpRes;
        }

        /// <summary>
        /// CameraModifyResultProcessBefore
        /// </summary>
        public override void CameraModifyResultProcessBefore()
        {
            // ProgressCompletedExecute is set before the try block, so it is set even if the base
            // call throws.
            ProgressCompletedExecute = true;
            try
            {
                base.CameraModifyResultProcessBefore();
                // The camera data is reloaded only after a successful modify. HttpRes then holds
                // the reload status, which is "200" unless the application data request fails or
                // returns empty.
                if (HttpHelper.IsResponseCode(HttpRes))
                {
                    HttpRes = this.InitCameraData();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// The process for set to camera.
        /// </summary>
        /// <param name="httpRes">http response</param>
        /// <param name="setToCameraCgiParamModelList">cgiParamModelList</param>
        /// <returns>set success</returns>
        public override bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            bool isSuccess = false;
            try
            {
                // isSuccess starts from IsAllChangedSuccess over the models that were sent. The
                // message helper receives it by ref and may change it.
                isSuccess = IsAllChangedSuccess(setToCameraCgiParamModelList);
                // Without UpdateInfoAction no message is built, but the computed success is still
                // returned.
                if (UpdateInfoAction != null)
                {
                    string msg = string.Empty;
                    if(m_IsDelFlg)
                    {
                        msg = GetDelErrorMsg(httpRes, ref isSuccess);
                    }
                    else
                    {
                        msg = GetErrorMsg(httpRes, ref isSuccess);
                    }

                    UpdateInfoAction(msg, isSuccess);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }

            return isSuccess;
        }

        #region delegate for IntelligentViewPage

        /// <summary>
        /// DrawFristLineComplated
        /// </summary>
        /// <param name="obj">obj</param>
        public override void DrawFristLineComplated(object obj)
        {
            base.DrawFristLineComplated(obj);
            // Finishing the first line enables its delete button and marks depth as in use, then
            // the figures for areas 1 to 16 are redrawn with the new line.
            this.Delete3Enabled = true;
            GetEnlargeThumbnailViewMode().IsDepthUse = true;
            GetEnlargeThumbnailViewMode().ReDrawImagePosFigureDrawAiVMD(true, DrawAreaT.AreaId1, DrawAreaT.AreaId16);
        }

        /// <summary>
        /// DrawSecondLineComplated
        /// </summary>
        /// <param name="obj">obj</param>
        public override void DrawSecondLineComplated(object obj)
        {
            base.DrawSecondLineComplated(obj);
            // Same as the first line, for the second line and its delete button.
            this.Delete4Enabled = true;
            GetEnlargeThumbnailViewMode().IsDepthUse = true;
            GetEnlargeThumbnailViewMode().ReDrawImagePosFigureDrawAiVMD(true, DrawAreaT.AreaId1, DrawAreaT.AreaId16);
        }

        /// <summary>
        /// IsDepthUseVisible
        /// </summary>
        /// <returns>is show</returns>
        public override bool IsDepthUseVisible()
        {
            return true;
        }

        /// <summary>
        /// IsReDrawImagePosFigureDrawAiVMD
        /// </summary>
        /// <returns>is draw</returns>
        public override bool IsReDrawImagePosFigureDrawAiVMD()
        {
            return true;
        }

        /// <summary>
        /// GetValueByCgiReq
        /// </summary>
        /// <param name="cgiReq">cgiReq</param>
        /// <param name="position">position</param>
        /// <returns>value by cgiReq</returns>
        public override string GetValueByCgiReq(CgiReqT cgiReq, PositionT position = PositionT.Position_0)
        {
            // Always reads with the flag set to true, at the position passed in (Position_0 when
            // none is given). DrawLines uses this method to build the depth points.
            return CgiParamMgr.GetStrValue(cgiReq, position, true);
        }

        /// <summary>
        /// GetPageCameraSetDataForNotView
        /// </summary>
        /// <returns>CameraSetter Data</returns>
        public override List<CgiParamModel> GetPageCameraSetDataForNotView()
        {
            var ret = new List<CgiParamModel>();
            CgiParamModel cgiParamModel = null;

            try
            {
                var currentValue = string.Empty;
                Convert.ToInt32(CgiParamMgr.GetStrValue(CgiReqT.AI_VMDDetail_use_inch_as_unit, false));
                var retStr = new string[3];

                // With false as the first argument, DepthMarkerCmInch returns the two sizes in the
                // form compared against the stored camera values below.
                retStr = CommonFunc.DepthMarkerCmInch(false, Ivmd3dObject1Size, Ivmd3dObject2Size, CgiReqT.AI_VMDDetail_ivmd3d_object1_size, CgiReqT.AI_VMDDetail_ivmd3d_object2_size, this.CurrentDataPosition);

                currentValue = CgiParamMgr.GetStrValue(CgiReqT.AI_VMDDetail_ivmd3d_object1_size, this.CurrentDataPosition);
                cgiParamModel = CgiParamMgr.GetCgiParamModel(CgiReqT.AI_VMDDetail_ivmd3d_object1_size);
                // A size that differs from the camera value is set on its model, and an equal size
                // clears SetValue. These two models are updated in place and not added to the
                // returned list.
                if (retStr[0] != currentValue)
                {
                    cgiParamModel.SetValue = retStr[0];
                }
                else
                {
                    cgiParamModel.SetValue = null;
                }

                currentValue = CgiParamMgr.GetStrValue(CgiReqT.AI_VMDDetail_ivmd3d_object2_size, this.CurrentDataPosition);
                cgiParamModel = CgiParamMgr.GetCgiParamModel(CgiReqT.AI_VMDDetail_ivmd3d_object2_size);
                if (retStr[1] != currentValue)
                {
                    cgiParamModel.SetValue = retStr[1];
                }
                else
                {
                    cgiParamModel.SetValue = null;
                }

                int k = 0;
                int xValue = 0;
                int yValue = 0;
                // The loop reads CoordinateDepthList[k] up to k = 3, so with depth setting on it
                // runs only when all four points are present.
                if (GetEnlargeThumbnailViewMode().CoordinateDepthList != null && (!DepthSettingOffButtonChecked || GetEnlargeThumbnailViewMode().CoordinateDepthList.Count > 3))
                {
                    xValue = 0;
                    yValue = 0;
                    for (int i = 0; i < DrawPointCgiList.Count; i++)
                    {
                        CgiReqT cgiReq = DrawPointCgiList[i];
                        cgiParamModel = CgiParamMgr.GetCgiParamModel(cgiReq);
                        // With depth off, each of the eight point models is returned without its
                        // value being touched.
                        if (!this.DepthSettingOffButtonChecked)
                        {
                            ret.Add(cgiParamModel);
                            continue;
                        }

                        currentValue = CgiParamMgr.GetStrValue(cgiReq, this.CurrentDataPosition);
                        // k moves to the next point after every second parameter: i = 0, 1 use
                        // point 0 (area1 ulx, uly), i = 2, 3 use point 1 (area1 brx, bry), and
                        // area2 uses points 2 and 3.
                        xValue = GetEnlargeThumbnailViewMode().CoordinateDepthList[k].X;
                        yValue = GetEnlargeThumbnailViewMode().CoordinateDepthList[k].Y;
                        if (cgiReq == CgiReqT.AI_VMDDetail_ivmd3d_area1_ulx_v ||
                            cgiReq == CgiReqT.AI_VMDDetail_ivmd3d_area2_ulx_v ||
                            cgiReq == CgiReqT.AI_VMDDetail_ivmd3d_area1_brx_v ||
                            cgiReq == CgiReqT.AI_VMDDetail_ivmd3d_area2_brx_v)
                        {
                            if (cgiReq == CgiReqT.AI_VMDDetail_ivmd3d_area1_brx_v ||
                                cgiReq == CgiReqT.AI_VMDDetail_ivmd3d_area2_brx_v)
                            {
                                // brx parameters are always compared and set as 0.
                                xValue = 0;
                            }

                            // A value is set only when it differs from the camera value by more
                            // than 3. Example: camera 100 and drawn 102 leave the model as it was,
                            // while drawn 105 sets 105.
                            if (Math.Abs(Convert.ToInt32(currentValue) - Convert.ToInt32(xValue)) > 3)
                            {
                                cgiParamModel.SetValue = xValue;
                            }
                        }
                        else
                        {
                            if (cgiReq == CgiReqT.AI_VMDDetail_ivmd3d_area1_bry_v)
                            {
                                // bry is stored as a height from the line's first point. Example:
                                // point 0 at Y 120 and point 1 at Y 300 give 180. DrawLines adds
                                // uly back when it rebuilds the points.
                                yValue = Convert.ToInt32(yValue) - (GetEnlargeThumbnailViewMode().CoordinateDepthList[0].Y);
                            }
                            else if (cgiReq == CgiReqT.AI_VMDDetail_ivmd3d_area2_bry_v)
                            {
                                yValue = Convert.ToInt32(yValue) - (GetEnlargeThumbnailViewMode().CoordinateDepthList[2].Y);
                            }

                            if (Math.Abs(Convert.ToInt32(currentValue) - Convert.ToInt32(yValue)) > 3)
                            {
                                cgiParamModel.SetValue = yValue;
                            }
                        }

                        ret.Add(cgiParamModel);

                        // Odd indexes close a pair of parameters, so the point index advances
                        // after the y value of each pair.
                        if (i % 2 != 0)
                        {
                            k++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }

            return ret;
        }

        /// <summary>
        /// DrawGraphics
        /// </summary>
        public override void DrawGraphics(object obj)
        {
            base.DrawGraphics(obj);
        }

        /// <summary>
        /// The process for IsCanSubmitToCamera
        /// </summary>
        /// <param name="setToCameraCgiParamModelList">dicCgi</param>
        /// <returns>can submit</returns>
        public override bool IsCanSubmitToCamera(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            var listMark = new List<bool>();
            bool isCanSubmintToCamera = true;
            try
            {
                if (EnlargeThumbnailViewModel.CoordinateDepthList != null && EnlargeThumbnailViewModel.CoordinateDepthList.Count > 3)
                {
                    // With four points present, both lines missing adds two marks and exactly one
                    // missing adds one. A missing or shorter list adds none.
                    if (!EnlargeThumbnailViewModel.CoordinateDepthList[0].IsValid && !EnlargeThumbnailViewModel.CoordinateDepthList[2].IsValid)
                    {
                        listMark.Add(true);
                    }

                    if (!EnlargeThumbnailViewModel.CoordinateDepthList[0].IsValid || !EnlargeThumbnailViewModel.CoordinateDepthList[2].IsValid)
                    {
                        listMark.Add(true);
                    }
                }

                // Submission is blocked only when exactly one of the two lines is valid and depth
                // is on. Example: point 0 valid and point 2 not gives one mark, so message 80438
                // is shown and false is returned.
                if (listMark.Count() == 1 && this.DepthSettingOffButtonChecked)
                {
                    CommonFunc.ShowMessageOnlyOKWindow(EnlargeThumbnailViewModel.EnlargeWindow, new List<object>() { 80438 }, MessageIconT.Info);
                    isCanSubmintToCamera = false;
                }
                else
                {
                    isCanSubmintToCamera = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }

            return isCanSubmintToCamera;
        }

        /// <summary>
        /// Check whether the value[xValueRet][UlxCgi] of ChangedSucccess
        /// </summary>
        /// <param name="valueRet">HTTP Set value Return</param>
        /// <param name="item">item</param>
        /// <returns>True:ChangedSucccess ;Flase: ChangedFail</returns>
        public override bool IsSetValueChangedSuccess(string valueRet, CgiParamModel item)
        {
            // brx is always sent as 0 by GetSetInfo. For the two brx parameters, the check
            // therefore uses the area's current ulx value in place of the returned value.
            switch (item.CgiReq)
            {
                case CgiReqT.AI_VMDDetail_ivmd3d_area1_brx_v:
                    valueRet = CgiParamMgr.GetStrValue(CgiReqT.AI_VMDDetail_ivmd3d_area1_ulx_v, this.CurrentDataPosition);
                    break;

                case CgiReqT.AI_VMDDetail_ivmd3d_area2_brx_v:
                    valueRet = CgiParamMgr.GetStrValue(CgiReqT.AI_VMDDetail_ivmd3d_area2_ulx_v, this.CurrentDataPosition);
                    break;

                default:
                    break;
            }

            return base.IsSetValueChangedSuccess(valueRet, item);
        }

        /// <summary>
        /// AddDepthPos
        /// </summary>
        /// <param name="pos">pos</param>
        /// <param name="area">area</param>
        public override void AddDepthPos(ref List<int[]> pos, DrawAreaT area)
        {
            // pos is left as passed when depth is not in use.
            if (EnlargeThumbnailViewModel.IsDepthUse)
            {
                // GetLinesDic is toggled false then true so the thumbnail view refreshes LinesDic
                // before it is read on the next line.
                EnlargeThumbnailViewModel.GetLinesDic = false;
                EnlargeThumbnailViewModel.GetLinesDic = true;
                Dictionary<string, Point> linesDic = EnlargeThumbnailViewModel.LinesDic;
                pos = new List<int[]>();
                // The first entry marks the classification as a line. Point pairs follow only when
                // both of the area's keys are present.
                pos.Add(new int[] { (int)ClassificationT.Line, 0 });
                var depthPosList = new List<string>();
                if (area == DrawAreaT.AreaId1)
                {
                    depthPosList.Add("Line1Start");
                    depthPosList.Add("Line1End");
                }
                else if (area == DrawAreaT.AreaId2)
                {
                    depthPosList.Add("Line2Start");
                    depthPosList.Add("Line2End");
                }

                // Areas other than 1 and 2 give an empty key list. All() returns true on an empty
                // list, so pos then holds only the classification entry, as it does when a key is
                // missing.
                if (depthPosList.All(str => linesDic.ContainsKey(str)))
                {
                    foreach (var item in depthPosList)
                    {
                        pos.Add(new int[] { Convert.ToInt32(linesDic[item].X), Convert.ToInt32(linesDic[item].Y) });
                    }
                }
            }
        }
        
        /// <summary>
        /// The process when the preset position is changed.
        /// Value means preset number.
        /// </summary>
        public async override void OnAiVMDPosChanged(PositionT position)
        {
            base.OnAiVMDPosChanged(position);
            bool isNeedChangePositionData = false;

            // Any position other than Position_0 first moves the camera to that preset. Position_0
            // switches the data at once without a request.
            if (position != PositionT.Position_0)
            {
                Dictionary<string, string> paramDic = new Dictionary<string, string>();
                // The enum's numeric value is sent as the preset number to camctrl.
                paramDic.Add("preset", ((int)position).ToString());
                // The progress window is opened through the dispatcher, and the post then runs on
                // a worker thread so the UI stays responsive.
                Application.Current.Dispatcher.Invoke(
                    (Action)(() =>
                        {
                            Window owner = GetEnlargeThumbnailViewMode().EnlargeWindow;
                            ProgressWindowHelper.OpenProcessWindow(this, owner, CommonFunc.GetLanguageStr(60560));
                        }));
                string res = string.Empty;
                await Task.Run(() =>
                {
                    res = HttpHelper.HttpPost("camctrl", paramDic, postUrl: string.Empty)[0];
                });

                // The window is closed after the await, whether the post succeeded or not.
                ProgressWindowHelper.CloseProcessWindow();
                if (HttpHelper.IsResponseCode(res))
                {
                    isNeedChangePositionData = true;
                }
                else
                {
                    // On failure an error message is shown and CurrentDataPosition keeps its old
                    // value, so the page keeps showing the previous preset's data.
                    CommonFunc.ShowMessageOnlyOKWindow(EnlargeThumbnailViewModel.EnlargeWindow, new List<object>() { CommonFunc.GetErrorMsg<HttpStatusCodeT>(res) }, MessageIconT.Error, 60538);
                }
            }
            else
            {
                // Return to the origin.
                isNeedChangePositionData = true;
            }

            if (isNeedChangePositionData)
            {
                // Refresh to display.
                // Because the default value is 0,it can be displayed only after the position value is changed.
                CurrentDataPosition = position;
                this.Ivmd3d_typeModify = false;
                this.Ivmd3d_typeModify = true;
                this.Ivmd3dObject1SizeModify = false;
                this.Ivmd3dObject1SizeModify = true;
                this.Ivmd3dObject2SizeModify = false;
                this.Ivmd3dObject2SizeModify = true;
                this.Ivmd3d_size_maxModify = false;
                this.Ivmd3d_size_maxModify = true;
                this.Ivmd3d_size_minModify = false;
                this.Ivmd3d_size_minModify = true;

                // Clearing the points makes the redraw rebuild them from the new position's camera
                // values.
                GetEnlargeThumbnailViewMode().CoordinateDepthList = null;
                this.RedrawAllFigLines();
            }

        }

        /// <summary>
        /// Whether Ivmd3d depth is shown when AI_VMD.
        /// </summary>
        /// <returns>IsShow</returns>
        public override bool IsPositionEnabledByPage()
        {
            return false;
        }

        /// <summary>
        /// get CurrentDataPosition.
        /// </summary>
        /// <returns>CurrentDataPosition</returns>
        public override PositionT GetPosition()
        {
            return this.CurrentDataPosition;
        }
        #endregion

        #region private

        /// <summary>
        /// Clear the depth areas.
        /// </summary>
        private void ClearIvmd3DArea()
        {
            // Both view lines are removed by toggling the remove flags false then true, so removal
            // is raised even when a flag was already true.
            EnlargeThumbnailViewModel.RemoveFirstLine = false;
            EnlargeThumbnailViewModel.RemoveFirstLine = true;
            EnlargeThumbnailViewModel.RemoveSecondLine = false;
            EnlargeThumbnailViewModel.RemoveSecondLine = true;
            CgiParamModel cgiParamModel = null;
            // Each of the eight point parameters loses its pending SetValue, and its RAM copy at
            // the current position is set to null.
            foreach (CgiReqT cgiReq in DrawPointCgiList)
            {
                cgiParamModel = CgiParamMgr.GetCgiParamModel(cgiReq);
                cgiParamModel.SetValue = null;
                ExpandRAMData.Instance.SetCameraData(cgiParamModel.CgiReq, null, this.CurrentDataPosition);
            }
        }

        /// <summary>
        /// The initialize camera data.
        /// </summary>
        /// <param name="isCopyData">Deep copy on cgiParamList</param>
        /// <returns>http response</returns>
        private string InitCameraData(bool isCopyData = true)
        {
            // Starts as "200", so a successful reload returns that value.
            string httpRes = "200";
            string retJson = string.Empty;
            var retApplicationData = HttpPrepareDataHelper.GetApplicationData(string.Empty);
            // An error status or an empty body skips the reload and returns the status received. A
            // success status with an empty body is therefore returned as success with nothing
            // reloaded.
            if (!HttpHelper.IsResponseCode(retApplicationData.Item1) || string.IsNullOrEmpty(retApplicationData.Item2))
            {
                httpRes = retApplicationData.Item1;
            }
            else
            {
                retJson = Convert.ToString(retApplicationData.Item2);
                m_IsJsonSuccess = !string.IsNullOrEmpty(retJson);
                // The JSON is parsed into jsonObj, and ExpandInitCameraData then loads the camera
                // data from it, copying the parameter list when isCopyData is true.
                HttpHelper.IsInitJson(retJson, ref jsonObj);
                CameraDataRes.ExpandInitCameraData(jsonObj, isCopyData);
            }

            return httpRes;
        }

        /// <summary>
        /// DeleteInfoSetClick3
        /// </summary>
        /// <param name="obj">param</param>
        private void DeleteInfoSetClick3(object obj)
        {
            try
            {
                // The first view line is removed by toggling its flag false then true.
                GetEnlargeThumbnailViewMode().RemoveFirstLine = false;
                GetEnlargeThumbnailViewMode().RemoveFirstLine = true;
                // Points 0 and 1 are replaced only when the list holds at least two points;
                // otherwise only the view line is removed.
                if (GetEnlargeThumbnailViewMode().CoordinateDepthList != null && EnlargeThumbnailViewModel.CoordinateDepthList.Count >1)
                {
                    EnlargeThumbnailViewModel.CoordinateDepthList[0] = new DrawPointData();
                    EnlargeThumbnailViewModel.CoordinateDepthList[1] = new DrawPointData();
                }

                // The AI VMD figures for areas 1 to 16 are redrawn so the removed line disappears
                // from the image.
                EnlargeThumbnailViewModel.ReDrawImagePosFigureDrawAiVMD(true, DrawAreaT.AreaId1, DrawAreaT.AreaId16);
                this.Delete3Enabled = false;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// DeleteInfoSetClick4
        /// </summary>
        /// <param name="obj">param</param>
        private void DeleteInfoSetClick4(object obj)
        {
            try
            {
                // Same steps as DeleteInfoSetClick3 for the second line. Its points 2 and 3 are
                // replaced only when the list holds at least four points.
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

        /// <summary>
        /// SetFigureEnable
        /// </summary>
        private void SetFigureEnable()
        {
            try
            {
                // The depth canvas is shown only for the depth set (index 1) with depth on; every
                // other case collapses it.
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

        /// <summary>
        /// Draw Lines
        /// </summary>
        /// <param name="isDraw">is Draw Line</param>
        private void DrawLines(bool isDraw = true)
        {
            // The early return happens only when drawing is requested and the page is not loaded.
            // A call with isDraw false always goes on to build the point list.
            if (!this.IsLoadedFlag() & isDraw)
            {
                return;
            }

            // An empty or missing list is rebuilt from camera values in the order area1 upper,
            // area1 lower, area2 upper, area2 lower, each lower point sharing its line's ulx as x.
            if (EnlargeThumbnailViewModel.CoordinateDepthList == null || EnlargeThumbnailViewModel.CoordinateDepthList.Count == 0)
            {
                EnlargeThumbnailViewModel.CoordinateDepthList = new List<DrawPointData>();
                EnlargeThumbnailViewModel.CoordinateDepthList.Add(new DrawPointData(Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area1_ulx_v, this.CurrentDataPosition)), Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area1_uly_v, this.CurrentDataPosition))));
                EnlargeThumbnailViewModel.CoordinateDepthList.Add(new DrawPointData(Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area1_ulx_v, this.CurrentDataPosition)), Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area1_bry_v, this.CurrentDataPosition))));
                EnlargeThumbnailViewModel.CoordinateDepthList.Add(new DrawPointData(Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area2_ulx_v, this.CurrentDataPosition)), Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area2_uly_v, this.CurrentDataPosition))));
                EnlargeThumbnailViewModel.CoordinateDepthList.Add(new DrawPointData(Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area2_ulx_v, this.CurrentDataPosition)), Convert.ToInt32(GetValueByCgiReq(CgiReqT.AI_VMDDetail_ivmd3d_area2_bry_v, this.CurrentDataPosition))));
                // bry is stored as a height, so the lower point's Y is made absolute by adding
                // uly. Example: uly 120 and bry 180 give a lower Y of 300.
                EnlargeThumbnailViewModel.CoordinateDepthList[1].Y = EnlargeThumbnailViewModel.CoordinateDepthList[1].Y + (EnlargeThumbnailViewModel.CoordinateDepthList[0].Y);
                EnlargeThumbnailViewModel.CoordinateDepthList[3].Y = EnlargeThumbnailViewModel.CoordinateDepthList[3].Y + (EnlargeThumbnailViewModel.CoordinateDepthList[2].Y);
            }

            if (isDraw)
            {
                // IsDrawDepth runs before drawing so that lines whose values are all zero are
                // removed and their delete buttons disabled first.
                this.IsDrawDepth();
                var pointDic = new Dictionary<string, Point>();
                // A line is drawn only when its first point is valid.
                if (EnlargeThumbnailViewModel.CoordinateDepthList[0].IsValid)
                {
                    GetEnlargeThumbnailViewMode().IsDepthUse = true;
                    pointDic = new Dictionary<string, Point>();
                    pointDic.Add("Line1Start", new Point(EnlargeThumbnailViewModel.CoordinateDepthList[0].X.ToDoubleValue(), (EnlargeThumbnailViewModel.CoordinateDepthList[0].Y).ToDoubleValue()));
                    pointDic.Add("Line1End", new Point(EnlargeThumbnailViewModel.CoordinateDepthList[1].X.ToDoubleValue(), (EnlargeThumbnailViewModel.CoordinateDepthList[1].Y).ToDoubleValue()));

                    // DrawFristLines is set to null before the new dictionary, so a change is
                    // raised even when the points are the same.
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

                // IsDrawDepth runs again on the updated points before the final redraw of the AI
                // VMD figures for areas 1 to 16.
                this.IsDrawDepth();
                EnlargeThumbnailViewModel.ReDrawImagePosFigureDrawAiVMD(true, DrawAreaT.AreaId1, DrawAreaT.AreaId16);
            }
        }

        /// <summary>
        /// Json解析JSON.
        /// </summary>
        /// <param name="json">json</param>
        /// <param name="mac">mac</param>
        /// <param name="jsonObj">out 解析された辞書</param>
        private void IsInitJson(string json, string mac, ref Dictionary<string, AppJsonData> jsonObj)
        {
            try
            {
                var serializer = new DataContractJsonSerializer(typeof(List<AppJsonData>));
                using (var ms = new MemoryStream(System.Text.Encoding.Unicode.GetBytes(json)))
                {
                    jsonObj.Clear();
                    List<AppJsonData> obj = (List<AppJsonData>)serializer.ReadObject(ms);
                    foreach (var infoData in obj)
                    {
                        jsonObj.Add(infoData.prefName, infoData);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// QualitySettingBtnClick
        /// </summary>
        /// <param name="obj">param</param>
        private async void QualitySettingBtnClick(object obj)
        {
            try
            {
                // Nothing is sent unless the user confirms with Yes.
                if (CommonFunc.ShowMessageWindow(EnlargeThumbnailViewModel.EnlargeWindow, new List<object>() { 80251 }, MessageBoxButton.YesNo, MessageIconT.Info) == MessageBoxResult.Yes)
                {
                    Dictionary<CgiReqT, string> dic = new Dictionary<CgiReqT, string>();
                    // Sd, Auto_adjust and Contrast_auto are set to the Off value. Alc_elc_speed
                    // and Wb_speed share the same constant, and Dnr uses its own.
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

                    // Only entries returned by CheckPictureQualityAdjustmentData are sent. When it
                    // returns none, no request is made, httpRes stays empty and no message is
                    // shown.
                    List<PictureQualityAdjustmentInfo> picDataInfoList = this.CheckPictureQualityAdjustmentData(dic);
                    if (picDataInfoList.Count > 0)
                    {
                        Window owner = GetEnlargeThumbnailViewMode().EnlargeWindow;
                        ProgressWindowHelper.OpenProcessWindow(this, owner, CommonFunc.GetLanguageStr(60560));

                        // The update and RefreshPageDataBefore run on a worker thread. After a
                        // success httpRes takes the HttpRes value, which can differ from the
                        // update's own status.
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
                    // RefreshPageDataAfter runs back on the calling thread after the await, and
                    // only when the final status is a success.
                    if (!string.IsNullOrEmpty(httpRes))
                    {
                        if (HttpHelper.IsResponseCode(httpRes))
                        {
                            this.RefreshPageDataAfter();
                            // A success status shows one of two language strings, chosen by
                            // whether every adjustment succeeded. A failure status sets isSuccess
                            // false and shows the error text for that status.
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

        /// <summary>
        /// Setting Button Click.
        /// </summary>
        /// <param name="obj">param</param>
        private async void SettingBtnClick(object obj)
        {
            try
            {
                Window owner = EnlargeThumbnailViewModel.EnlargeWindow;
                // The reset is sent only after the user confirms with Yes.
                if (CommonFunc.ShowMessageWindow(owner, new List<object>() { 80250 }, MessageBoxButton.YesNo, MessageIconT.Info) == MessageBoxResult.Yes)
                {
                    var strData = string.Empty;

                    // Wrapped in braces, the payload becomes "{{initialize:1},{Language:1}}" and
                    // is posted as AppDataType_258.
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
                        // HttpRes holds the post status and, after a success, the status of the
                        // camera data reload.
                        HttpRes = HttpHelper.HttpPost("adam.cgi", parDic, postUrl: string.Empty)[0];
                        if (HttpHelper.IsResponseCode(HttpRes))
                        {
                            HttpRes = this.InitCameraData();
                        }
                    });

                    ProgressWindowHelper.CloseProcessWindow();
                    var cgiParamList = new List<CgiParamModel>();

                    // The list passed in is empty, so the result depends on IsAllChangedSuccess
                    // over no models and on the message helper's check of HttpRes.
                    if (this.CameraModifyResultProcess(this.HttpRes, cgiParamList))
                    {
                        // After a successful reset, every coordinate list on the thumbnail is
                        // replaced with an empty one and the selection is cleared, so no earlier
                        // figure survives.
                        GetEnlargeThumbnailViewMode().GetCurrentViewModel().InitPsApiControlSource();
                        GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(null);
                        GetEnlargeThumbnailViewMode().CoordinateList = new List<DrawPointData>();
                        GetEnlargeThumbnailViewMode().CoordinateListInit = new List<DrawPointData>();
                        GetEnlargeThumbnailViewMode().CoordinateLineType = new List<DrawLineTypeT>();
                        GetEnlargeThumbnailViewMode().CoordinateDepthList = new List<DrawPointData>();
                        GetEnlargeThumbnailViewMode().IsSelected = false;

                        // IsInitDataBtn is true only for this reload. InitInfoByCameraData reads
                        // it to also refresh the object size flags when it is called during this
                        // window.
                        this.IsInitDataBtn = true;
                        this.LoadedProcessByPage(null);
                        this.IsInitDataBtn = false;

                        // Drawing is switched off again after the reload.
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
        /// GetDirectionInfoType.
        /// </summary>
        /// <param name="sdirectionC">out sdirectionC.</param>
        private void IsSetDirectionInfo(ref string sdirectionC)
        {
            try
            {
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

        /// <summary>
        /// Get the settings data.
        /// </summary>
        /// <param name="changedDic">changedDic</param>
        /// <param name="strData1">out strData1</param>
        /// <param name="strData2">out strData2</param>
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

                // Every changed entry whose parameter appears in the first table is appended to
                // the information payload under the camera key in the table's second column.
                // Entries not found in the table are skipped.
                var dicKeyList1 = dicKey1;
                var dicKeyList2 = dicKey2;
                foreach (KeyValuePair<string, string> item in changedDic)
                {
                    // The key has the form "CgiReq,SetParam" built by AddChangedDic; only the part
                    // before the comma is matched.
                    string[] str = item.Key.Split(","[0]);
                    string[] parKeyName = dicKeyList1.Where(x => x[0] == str[0]).FirstOrDefault();
                    if (parKeyName != null && parKeyName.Count() > 0)
                    {
                        this.SetInfoData(item.Value, parKeyName[1], true, ref strData1);
                    }
                }

                // The depth payload is built only while the tab control is visible, which InitData
                // ties to mode_switch being Off.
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
                                    this.SetInfoData("0", parKeyName[1], true, ref strData2);
                                }

                                if (str[0] == CgiReqT.AI_VMDDetail_use_inch_as_unit.ToString())
                                {
                                    if (this.DepthMarkerOffButtonChecked)
                                    {
                                        this.SetInfoData("1", parKeyName[1], true, ref strData2);
                                    }
                                    else
                                    {
                                        this.SetInfoData("0", parKeyName[1], true, ref strData2);
                                    }
                                }

                                // ivmd3d_type is always sent as "manual" while depth is on,
                                // whatever value was changed to. Other depth parameters go through
                                // the else branch with their changed value.
                                if (str[0] == CgiReqT.AI_VMDDetail_ivmd3d_type.ToString())
                                {
                                    this.SetInfoData("manual", parKeyName[1], true, ref strData2);
                                }
                                else
                                {
                                    this.SetInfoData(item.Value, parKeyName[1], true, ref strData2);
                                }
                            }
                            else
                            {
                                // With depth off, the payload is replaced by the single disable
                                // entry and the loop stops at the first depth parameter found.
                                // CameraModifyHttpProcess then wraps it as
                                // "{{ivmd3d_type:disable}}".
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

        /// <summary>
        /// Set Info Data.
        /// </summary>
        /// <param name="info">info</param>
        /// <param name="sKey">sKey</param>
        /// <param name="isSetInfoData">Whether set Info data.</param>
        /// <param name="sData">sData</param>
        private void SetInfoData(string info, string sKey, bool isSetInfoData, ref string sData)
        {
            try
            {
                // Intruder time is divided by 10 before it is sent. Example: "25" becomes 2.5,
                // which ToStrForCamera formats for the camera.
                if (isSetInfoData && sKey == STR_INTRUDER_TIME)
                {
                    info = (info.ToDoubleValue() / 10).ToStrForCamera();
                }

                // The first entry gives "{key:value}", and each later one appends ",{key:value}".
                // Example: two entries give "{a:1},{b:2}".
                if (string.IsNullOrEmpty(sData))
                {
                    sData = "{" + sKey + ":" + info + "}";
                }
                else
                {
                    sData = sData + ",{" + sKey + ":" + info + "}";
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// RedrawAllFigLines.
        /// </summary>
        private void RedrawAllFigLines()
        {
            // Earlier AI VMD data and all figures are cleared and drawing is disabled before the
            // selected set is shown again.
            this.ClearInitDataForAiVMD(EnlargeThumbnailViewModel);
            DrawGraphicsHelper.DeleteFigureDraw(DrawAreaT.DeleteFigureDrawTypeAll);
            DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOff);
            this.SetFigureEnable();

            // Set 0 closes any drawing, turns depth use off and hides the depth canvas.
            if (this.tabSelectedIndexSet == 0)
            {
                DrawGraphicsHelper.CloseDrawGraphics(GetEnlargeThumbnailViewMode());
                this.TabSelectedIndexAISet1Visib = Visibility.Visible;
                this.TabSelectedIndexAISet2Visib = Visibility.Collapsed;
                GetEnlargeThumbnailViewMode().IsDepthUse = false;
                GetEnlargeThumbnailViewMode().DepthSettingDrawCanvasVisibility = Visibility.Collapsed;
            }
            else if (this.tabSelectedIndexSet == 1)
            {
                // Set 1 redraws the depth lines only while depth is on.
                if (this.DepthSettingOffButtonChecked)
                {
                    this.DrawLines();
                }

                this.TabSelectedIndexAISet1Visib = Visibility.Collapsed;
                this.TabSelectedIndexAISet2Visib = Visibility.Visible;
            }

            // On an unloaded page both sets are collapsed after the tab branch has run, and the
            // preset selector is left as it was.
            if (!this.IsLoadedFlag())
            {
                this.TabSelectedIndexAISet1Visib = Visibility.Collapsed;
                this.TabSelectedIndexAISet2Visib = Visibility.Collapsed;

                return;
            }

            // PositionT
            if (CameraParamDatas.IsPTZCamera() && CgiParamMgr.IsAdamSupport(CgiReqT.AI_VMDDetail_ivmd3d_type, PositionT.Position_1))
            {
                EnlargeThumbnailViewModel.AIVMDPOSIVisible = this.TabSelectedIndexAISet2Visib;
            }
        }
        #endregion

        #region Params

        /// <summary>
        /// STR_INTRUDER_TIME
        /// </summary>
        private static readonly string STR_INTRUDER_TIME = CgiParamMgr.SetKey(CgiReqT.AI_VMDDetail_intruder_time);

        #endregion
    }
}
