/*
 * Backs the accuracy confirmation window of the status-change detection tool: the user picks a
 * folder of JPEG images, views them as thumbnails and draws each selected image's heat map with
 * the detection polygons taken from camera data. The thumbnails can be saved as stills to an
 * output folder. Detection thresholds for one area or for all areas are collected into the
 * PostData map and posted to adam.cgi on the setting command, after which camera data is read
 * again and the heat map redrawn. The loaded command must run first: it caches the window, builds
 * the drawing and thumbnail helpers, loads the area combo box and only then sets the loaded flag
 * that lets EditCameraData build parameters. The learning model combo posts its own change to the
 * camera straight away, separate from PostData.
 */
using Microsoft.Win32;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using static System.Windows.Media.Brush;
using Binding = System.Windows.Data.Binding;
using Color = System.Windows.Media.Color;
using Image = System.Windows.Controls.Image;
using MessageBox = System.Windows.MessageBox;
using ListView = System.Windows.Controls.ListView;
using System.Windows.Data;
using ScrollViewer = System.Windows.Controls.ScrollViewer;
using TextBox = System.Windows.Controls.TextBox;
using UserControl = System.Windows.Controls.UserControl;
using Application = System.Windows.Application;
using static Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.AI_StatusChangeDet_AccConfirmWindowViewModel;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// Page view model for the confirmation window; it reuses the base status-change detection
    /// logic (camera data, polygon readers, error messages) and adds image browsing, heat map
    /// display and threshold editing.
    /// </summary>
    public class AI_StatusChangeDet_AccConfirmWindowViewModel : AI_StatusChangeDetBaseViewModel
    {
        /// <summary>
        /// The window itself, taken from the loaded event's OriginalSource; it is the owner of
        /// every message box this class opens and stays null until the loaded command runs.
        /// </summary>
        AI_StatusChangeDet_AccConfirmWindow m_AccConfirmWindow;
        /// <summary>
        /// 缩略图Dictionary数据
        /// </summary> 
        Dictionary<int, ThumbnailModel> ThumbmailDictionary;

        /// <summary>
        /// 缩略图UI集合
        /// </summary> 
        ObservableCollection<ThumbnailModel> ThumbnailModelList;
        /// <summary>
        /// Pending camera parameters, keyed by the CGI key from CgiParamMgr and valued by the
        /// string to send. They are rebuilt by EditCameraData, dropped by UpdataCgi when the area
        /// changes, and set to null after a post is sent.
        /// </summary>
        Dictionary<string, string> PostData;
        /// <summary>
        /// 循环标记
        /// </summary>
        private bool IsExclusive;
        /// <summary>
        /// 多区域图
        /// </summary>
        private ThumbnailCtrlDetViewModel thumbnailCtrlDetViewModel;
        /// <summary>
        /// なし:None  
        /// 確認画像：Confirmation Images:
        /// 表示情報：Show Info
        /// OK
        /// Cancel
        /// 変更領域の確認
        /// 検知領域の確認
        /// 学習モデルNo.
        /// </summary> 
        #region 字段

        #region ToolTip
        //读取文件夹
        private string readFolderTooltip;
        //保存文件夹
        private string saveFolderTooltip;
        //変更領域
        private string areasOfChangeTooltip;
        //検知分布
        private string heatmapTooltip;
        #endregion

        //变更区域
        private string areasOfChangeLabel;
        //检知分布
        private string heatmapLabel;
        //检知编号
        private string detNumberTooltip;

        //确认模式
        private DrawHeatmapModelEnum drawHeatmapModel = DrawHeatmapModelEnum.HEATMAP_NORMAL;
        //学习模式编号
        private KeyValuePair<int, string>? learningModelNo;
        //变更区域
        private bool changeAreaDisplay;
        ////检知分布
        private bool heatMapDisplay;
        //当前检知
        private int DetAreaNo { get; set; }
        //面积值
        private int AreaValue { get; set; }
        //分数值
        private int ScoreValue { get; set; }
        //加载图片路径名
        private string ImageFullName { get; set; }
        //图片文件路径
        private string imageInputPath;
        //图片输出
        private string imageOutputPath;
        //表示情報：Show Info

        private string infoExpanderTitle;
        //表示情報：Show Info(info)
        private string infoOne;
        //変更領域：Areas of change
        private string infoTwo;
        //检知编号
        private int detNumberSelectIndex = 1;
        //当前CGI
        private List<CgiReqT> realTimeGetCgiList;
        //相机实时状态刷新
        private bool isRealTimeCmdExecute = false;
        //Step2 修改触发
        private bool isStepTwoModify = false;

        //当检知面积为0或空即不显示
        private Dictionary<int, string> detNumberItemSource;

        /// <summary>
        /// Selected entry of the detection area combo box; key 0 is the "all areas" entry, any
        /// other key is an area number from 1 to 16.
        /// </summary>
        private KeyValuePair<int, string> detNumberSelectItem;

        /// <summary>
        /// Visible means the "all areas" entry is selected and Collapsed means a single area is;
        /// EditCameraData reads this value, cast to int (Visible is 0), as its mode switch.
        /// </summary>
        private Visibility ckbDetScoreVisibility = Visibility.Visible;

        private bool statusDetExpanderOpened;
        /// <summary>
        /// Starts at the collapsed height and is kept in step with StatusDetExpanderOpened: 30 when
        /// closed, 70 when open.
        /// </summary>
        private double statusDetExpanderHeight = 30;
        //计算分数
        private bool? ckbDetScoreIsChecked;
        private double sliderDetScoreValue;
        /// <summary>
        /// The score, area and inversion CGI fields start at area 1 and are replaced by UpdataCgi
        /// with the templates formatted for the selected area.
        /// </summary>
        private CgiReqT detScoreCgi = CgiReqT.StatusChangeDet_Score_Th1;
        //计算面积
        private bool? ckbDetAreaIsChecked;
        private double sliderDetAreaValue;
        private CgiReqT detAreaCgi = CgiReqT.StatusChangeDet_Area_Th1;
        //检测反转
        private bool? cebDetInvIsChecked;
        private KeyValuePair<int, string>? cbxDetInvItem;
        private CgiReqT detInvCgi = CgiReqT.StatusChangeDet_Det_Inv1;


        private string showBtnContent;

        DrawGraphicsExtHelper drawGraphicsExtHelper;

        private string learningInfoTtile;
        private string imageSpecifiedTitle;
        private string showInfoTitle;
        private string confirmTitle;
        private string detAreaInfo;
        private string detAreaSetting;

        private string learnModelNoTitle;

        /// <summary>
        /// Name templates shared with the guidance page; by their use here, index 0 gives the area
        /// label, and 2, 3 and 4 give the score, area and inversion parameters once the area number
        /// is formatted in.
        /// </summary>
        public static List<string> CgiReqNameTpls = AI_StatusChangeDetGuidanceViewModel.CgiReqNameTpls;

        #endregion


        #region 属性

        public ThumbnailCtrlDetViewModel ThumbnailCtrlDetViewModel
        {
            get { return thumbnailCtrlDetViewModel; }
            set
            {
                thumbnailCtrlDetViewModel = value;
                OnPropertyChanged("ThumbnailCtrlDetViewModel");
            }
        }

        public string ReadFolderTooltip
        {
            get { return readFolderTooltip; }
            set
            {
                readFolderTooltip = value;
                OnPropertyChanged("ReadFolderTooltip");
            }
        }

        public string SaveFolderTooltip
        {
            get { return saveFolderTooltip; }
            set
            {
                saveFolderTooltip = value;
                OnPropertyChanged("SaveFolderTooltip");
            }
        }

        public string AreasOfChangeTooltip
        {
            get { return areasOfChangeTooltip; }
            set
            {
                areasOfChangeTooltip = value;
                OnPropertyChanged("AreasOfChangeTooltip");
            }
        }

        public string HeatmapTooltip
        {
            get { return heatmapTooltip; }
            set
            {
                heatmapTooltip = value;
                OnPropertyChanged("HeatmapTooltip");
            }
        }

        public string AreasOfChangeLabel
        {
            get { return areasOfChangeLabel; }
            set
            {
                areasOfChangeLabel = value;
                OnPropertyChanged("AreasOfChangeLabel");
            }
        }

        public string HeatmapLabel
        {
            get { return heatmapLabel; }
            set
            {
                heatmapLabel = value;
                OnPropertyChanged("HeatmapLabel");
            }
        }

        public string DetNumberTooltip
        {
            get { return detNumberTooltip; }
            set
            {
                detNumberTooltip = value;
                OnPropertyChanged("DetNumberTooltip");
            }
        }

        public DrawHeatmapModelEnum DrawHeatmapModel
        {
            get { return drawHeatmapModel; }
            set
            {
                drawHeatmapModel = value;
                OnPropertyChanged("DrawHeatmapModel");
            }
        }

        public KeyValuePair<int, string>? LearningModelNo
        {
            get { return learningModelNo; }
            set
            {
                learningModelNo = value;
                // Changing the model sends it to the camera at once, before listeners are told of
                // the new value; LearnModelNumber returns early when the camera already holds that
                // model.
                LearnModelNumber();
                OnPropertyChanged("LearningModelNo");
            }
        }

        public bool ChangeAreaDisplay
        {
            get { return changeAreaDisplay; }
            set
            {
                changeAreaDisplay = value;
                OnPropertyChanged("ChangeAreaDisplay");
                // The two display flags exclude each other through SetHeatMapStatus; false tells
                // it the area-of-change box was the one clicked.
                SetHeatMapStatus(false);
            }
        }

        public bool HeatMapDisplay
        {
            get { return heatMapDisplay; }
            set
            {
                heatMapDisplay = value;
                OnPropertyChanged("HeatMapDisplay");
                // True tells SetHeatMapStatus the heat map box was the one clicked, so it clears
                // the area-of-change flag and picks HEATMAP mode.
                SetHeatMapStatus(true);
            }
        }

        public string ImageInputPath
        {
            get { return imageInputPath; }
            set
            {
                imageInputPath = value;
                OnPropertyChanged("ImageInputPath");
            }
        }

        public string ImageOutputPath
        {
            get { return imageOutputPath; }
            set
            {
                imageOutputPath = value;
                OnPropertyChanged("ImageOutputPath");
            }
        }

        public string InfoExpanderTitle
        {
            get { return infoExpanderTitle; }
            set
            {
                infoExpanderTitle = value;
                OnPropertyChanged("InfoExpanderTitle");
            }
        }

        public string InfoOne
        {
            get { return infoOne; }
            set
            {
                infoOne = value;
                OnPropertyChanged("InfoOne");
            }
        }

        public string InfoTwo
        {
            get { return infoTwo; }
            set
            {
                infoTwo = value;
                OnPropertyChanged("InfoTwo");
            }
        }

        public List<CgiReqT> RealTimeGetCgiList
        {
            get { return realTimeGetCgiList; }
            set
            {
                realTimeGetCgiList = value;
                OnPropertyChanged("RealTimeGetCgiList");
            }
        }

        public bool IsRealTimeCmdExecute
        {
            get { return isRealTimeCmdExecute; }
            set
            {
                isRealTimeCmdExecute = value;
                OnPropertyChanged("IsRealTimeCmdExecute");
            }
        }

        public bool IsStepTwoModify
        {
            get { return isStepTwoModify; }
            set
            {
                isStepTwoModify = value;
                OnPropertyChanged("IsStepTwoModify");
            }
        }

        public Dictionary<int, string> DetNumberItemSource
        {
            get { return detNumberItemSource; }
            set
            {
                detNumberItemSource = value;
                OnPropertyChanged("DetNumberItemSource");
            }
        }

        public KeyValuePair<int, string> DetNumberSelectItem
        {
            get { return detNumberSelectItem; }
            set
            {
                detNumberSelectItem = value;
                // Area visibility is updated before UpdataCgi because EditCameraData, run at the
                // end of UpdataCgi, branches on CkbDetScoreVisibility.
                CheckboxVisibility();
                UpdataCgi();
                OnPropertyChanged("DetNumberSelectItem");
            }
        }

        /// <summary>
        /// Index of the selected combo entry; DetNumberComboxLoaded sets it to -1 and then to the
        /// real index so listeners see a change even when the index stays the same.
        /// </summary>
        public int DetNumberSelectIndex
        {
            get { return detNumberSelectIndex; }
            set
            {
                detNumberSelectIndex = value;
                CheckboxVisibility();
                OnPropertyChanged("DetNumberSelectIndex");
            }
        }

        public CgiReqT DetScoreCgi
        {
            get { return detScoreCgi; }
            set
            {
                detScoreCgi = value;
                OnPropertyChanged("DetScoreCgi");
            }
        }

        public CgiReqT DetAreaCgi
        {
            get { return detAreaCgi; }
            set
            {
                detAreaCgi = value;
                OnPropertyChanged("DetAreaCgi");
            }
        }

        public CgiReqT DetInvCgi
        {
            get { return detInvCgi; }
            set
            {
                detInvCgi = value;
                OnPropertyChanged("DetInvCgi");
            }
        }

        public Visibility CkbDetScoreVisibility
        {
            get { return ckbDetScoreVisibility; }
            set
            {
                ckbDetScoreVisibility = value;
                OnPropertyChanged("CkbDetScoreVisibility");
            }
        }

        public double StatusDetExpanderHeight
        {
            get { return statusDetExpanderHeight; }
            set
            {
                statusDetExpanderHeight = value;
                OnPropertyChanged("StatusDetExpanderHeight");
            }
        }

        /// <summary>
        /// Opening or closing the expander also resizes it, 70 when open and 30 when closed,
        /// through StatusDetExpanderHeight.
        /// </summary>
        public bool StatusDetExpanderOpened
        {
            get { return statusDetExpanderOpened; }
            set
            {
                statusDetExpanderOpened = value;
                if (!value)
                {
                    StatusDetExpanderHeight = 30;
                }
                else
                {
                    StatusDetExpanderHeight = 70;

                }
                OnPropertyChanged("StatusDetExpanderOpened");
            }
        }

        /// <summary>
        /// Picks the drawing mode from the two check boxes and keeps at most one of them on. For
        /// example, setting HeatMapDisplay to true sets ChangeAreaDisplay to false, whose setter
        /// calls back here and returns at once because IsExclusive is set; the mode ends as
        /// HEATMAP. With both boxes off, the mode is HEATMAP_NORMAL.
        /// </summary>
        private void SetHeatMapStatus(bool isHeatmap)
        {
            // Until a folder of images has been loaded, the check box setters change only their
            // own flag and the drawing mode is left as it was.
            if (ThumbnailModelList == null || ThumbnailModelList.Count <= 0 || IsExclusive)
            {
                return;
            }
            // Guard raised while this method changes the other check box, so that the setter
            // calling back here does nothing; it is lowered again at the end.
            IsExclusive = true;
            if (isHeatmap && HeatMapDisplay)
            {
                ChangeAreaDisplay = false;
                DrawHeatmapModel = DrawHeatmapModelEnum.HEATMAP;
            }
            else if (!isHeatmap && ChangeAreaDisplay)
            {
                HeatMapDisplay = false;
                DrawHeatmapModel = DrawHeatmapModelEnum.HEATMAP_DET_AREA;
            }
            else
            {
                DrawHeatmapModel = DrawHeatmapModelEnum.HEATMAP_NORMAL;
            }
            IsExclusive = false;


        }

        public bool? CkbDetScoreIsChecked
        {
            get { return ckbDetScoreIsChecked; }
            set
            {
                ckbDetScoreIsChecked = value;
                // Each of the six threshold inputs (score, area and inversion check boxes and
                // values) rebuilds PostData at once, so the setting command sends what the
                // controls show at that moment.
                EditCameraData();
                OnPropertyChanged("CkbDetScoreIsChecked");
            }
        }

        public double SliderDetScoreValue
        {
            get { return sliderDetScoreValue; }
            set
            {
                sliderDetScoreValue = value;
                EditCameraData();
                OnPropertyChanged("SliderDetScoreValue");
            }
        }

        public bool? CkbDetAreaIsChecked
        {
            get { return ckbDetAreaIsChecked; }
            set
            {
                ckbDetAreaIsChecked = value;
                EditCameraData();
                OnPropertyChanged("CkbDetAreaIsChecked");
            }
        }

        public double SliderDetAreaValue
        {
            get { return sliderDetAreaValue; }
            set
            {
                sliderDetAreaValue = value;
                EditCameraData();
                OnPropertyChanged("SliderDetAreaValue");
            }
        }

        public bool? CebDetInvIsChecked
        {
            get { return cebDetInvIsChecked; }
            set
            {
                cebDetInvIsChecked = value;
                EditCameraData();
                OnPropertyChanged("CebDetInvIsChecked");
            }
        }

        public KeyValuePair<int, string>? CbxDetInvItem
        {
            get { return cbxDetInvItem; }
            set
            {
                cbxDetInvItem = value;
                EditCameraData();
                OnPropertyChanged("CbxDetInvItem");
            }
        }

        public string ShowBtnContent
        {
            get { return showBtnContent; }
            set
            {
                showBtnContent = value;
                OnPropertyChanged("ShowBtnContent");
            }
        }

        public DrawGraphicsExtHelper DrawGraphicsExtHelper
        {
            get
            {
                return drawGraphicsExtHelper;
            }
            set
            {
                drawGraphicsExtHelper = value;
                OnPropertyChanged("DrawGraphicsExtHelper");
            }
        }

        public string LearningInfoTtile
        {
            get { return learningInfoTtile; }
            set
            {
                learningInfoTtile = value;
                OnPropertyChanged("LearningInfoTtile");
            }
        }
        public string ImageSpecifiedTitle
        {
            get { return imageSpecifiedTitle; }
            set
            {
                imageSpecifiedTitle = value;
                OnPropertyChanged("ImageSpecifiedTitle");
            }
        }
        public string ShowInfoTitle
        {
            get { return showInfoTitle; }
            set
            {
                showInfoTitle = value;
                OnPropertyChanged("ShowInfoTitle");
            }
        }
        public string ConfirmTitle
        {
            get { return confirmTitle; }
            set
            {
                confirmTitle = value;
                OnPropertyChanged("ConfirmTitle");
            }
        }
        public string DetAreaInfo
        {
            get { return detAreaInfo; }
            set
            {
                detAreaInfo = value;
                OnPropertyChanged("DetAreaInfo");
            }
        }
        public string DetAreaSetting
        {
            get { return detAreaSetting; }
            set
            {
                detAreaSetting = value;
                OnPropertyChanged("DetAreaSetting");
            }
        }
        public string LearnModelNoTitle
        {
            get { return learnModelNoTitle; }
            set
            {
                learnModelNoTitle = value;
                OnPropertyChanged("LearnModelNoTitle");
            }
        }

        public DelegateCommand PopSelectFolderCommand { get; set; }
        public DelegateCommand PopOutFolderCommand { get; set; }
        public DelegateCommand SaveStillPictureCommand { get; set; }
        public DelegateCommand DetAreaSettingBtnClickCommand { get; set; }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="enlargeThumbnailViewModel"></param>
        /// <param name="setUpdateInfo">Action<string, bool></param>
        public AI_StatusChangeDet_AccConfirmWindowViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            // Language strings are filled in while the object is built, so the bound labels have
            // text before the window loads.
            InitLanguageByPage();
            // The only CGI this page refreshes in real time is the learning model number.
            RealTimeGetCgiList = GetRealTimePageCgiList();
        }
        #region 继承的方法

        /// <summary>
        /// Adds the loaded command and the folder, save and setting commands to the base page
        /// commands.
        /// </summary>
        public override void InitCommandByPage()
        {
            base.InitCommandByPage();
            // The window's loaded event runs the page's start-up order in
            // AccConfirmWindowLoadedEvent.
            LoadedEventCommand = new DelegateCommand(AccConfirmWindowLoadedEvent);
            PopSelectFolderCommand = new DelegateCommand(PopSelectFolderCommandProcess);
            PopOutFolderCommand = new DelegateCommand(PopOutFolderCommandProcess);
            SaveStillPictureCommand = new DelegateCommand(SaveStillPictureCommandProcess);
            DetAreaSettingBtnClickCommand = new DelegateCommand(DetAreaSettingCommandProcess);

        }

        /// <summary>
        /// Fills every title, label and tooltip from the language table by string ID; a change of
        /// language only needs this method called again.
        /// </summary>
        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            //Search Settings
            LearningInfoTtile = CommonFunc.GetLanguageStr(86531);
            ImageSpecifiedTitle = CommonFunc.GetLanguageStr(86532);
            ShowInfoTitle = CommonFunc.GetLanguageStr(86533);
            DetAreaInfo = CommonFunc.GetLanguageStr(86534);
            ConfirmTitle = CommonFunc.GetLanguageStr(60537);

            ShowBtnContent = CommonFunc.GetLanguageStr(82322);

            DetAreaSetting = CommonFunc.GetLanguageStr(60904);

            //Accuracy Confirmation
            InfoExpanderTitle = CommonFunc.GetLanguageStr(86538);

            InfoOne = CommonFunc.GetLanguageStr(86539);

            InfoTwo = CommonFunc.GetLanguageStr(86540);

            //tooltip

            ReadFolderTooltip = CommonFunc.GetLanguageStr(86111);
            SaveFolderTooltip = CommonFunc.GetLanguageStr(86112);
            HeatmapTooltip = CommonFunc.GetLanguageStr(86114);
            AreasOfChangeTooltip = CommonFunc.GetLanguageStr(86113);

            //Lave
            AreasOfChangeLabel = CommonFunc.GetLanguageStr(86105);
            HeatmapLabel = CommonFunc.GetLanguageStr(86106);

            //Des
            DetNumberTooltip = CommonFunc.GetLanguageStr(86651);
        }

        /// <summary>
        /// This page only confirms accuracy, so it reports itself as not being a setting page.
        /// </summary>
        public override bool IsSettingPage()
        {
            return false;
        }

        public override void UnLoadedProcessByPage(object obj)
        {

        }

        /// <summary>
        /// Reads camera data through the base page, then drives each of the three modify flags to
        /// false and back to true, so bound listeners are notified and each flag ends true.
        /// Exceptions are logged and not passed on.
        /// </summary>
        public override void InitInfoByCameraData()
        {
            try
            {
                base.InitInfoByCameraData();
                IsRealTimeCmdExecute = false;
                IsAllModify = false;
                IsStepTwoModify = false;
                IsStepTwoModify = true;
                IsAllModify = true;
                IsRealTimeCmdExecute = true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Static, so the list can be read without an instance; it holds a single entry, the
        /// learning model CGI.
        /// </summary>
        public static List<CgiReqT> GetRealTimePageCgiList()
        {
            return new List<CgiReqT>()
           {
                CgiReqT.StatusChangeDet_Learn_Model
           };
        }
        #endregion
        #region Event

        /// <summary>
        /// 页面初始化
        /// </summary>
        private void InitData()
        {
            // The page owns its own drawing helper for the heat map, separate from the one on the
            // enlarge view model that EditCameraData and DetNumberComboxLoaded query for which
            // areas exist.
            DrawGraphicsExtHelper = new DrawGraphicsExtHelper(GetEnlargeThumbnailViewMode(), null);
            DrawGraphicsExtHelper.HeatmapAreaLoadedEvent += DrawGraphicsExtHelper_HeatmapAreaLoadedEvent;
            DrawGraphicsExtHelper.ErrorEvent += DrawGraphicsExtHelper_ErrorEvent;
            ThumbnailCtrlDetViewModel = new ThumbnailCtrlDetViewModel(GetEnlargeThumbnailViewMode(), null);
            ThumbnailCtrlDetViewModel.SelectedEvent += ThumbnailCtrlDetViewModel_SelectedEvent;
            // Fixed window size of 1550 by 1010, centred on the screen of the enlarge window.
            ViewWidth = 1550;
            ViewHeight = 1010;
            var point = DrawGraphicsUtils.CenterWindowOnScreen(GetEnlargeThumbnailViewMode().EnlargeWindow, ViewWidth, ViewHeight);
            ViewLeft = point.X;
            ViewTop = point.Y;
            // The title uses the learning model currently set on the camera; LearnModelNumber
            // updates it after a successful change.
            LearnModelNoTitle = GetLearnModelName();
            Title = CommonFunc.GetLanguageStr(86006);
            // First fill of the area combo box; the loaded handler fills it again after camera
            // data has been read.
            DetNumberComboxLoaded();
        }

        /// <summary>
        /// The thumbnail view reports a selection with the list index as the sender, which is
        /// parsed back to an int. An index inside the loaded list becomes the current image and its
        /// heat map is drawn in the current mode. The area combo box is rebuilt either way.
        /// </summary>
        private async void ThumbnailCtrlDetViewModel_SelectedEvent(object sender, System.EventArgs e)
        {
            int num = int.Parse(sender.ToString());

            if (ThumbnailModelList != null && ThumbnailModelList.Count > num)
            {
                ImageFullName = ThumbnailModelList[num].ImageFullName;
                await DrawGraphicsExtHelper.ShowHeatMap(ImageFullName, DrawHeatmapModel);
            }
            // Reloading the combo box also calls UpdataCgi, which resets PostData to the current
            // control values.
            DetNumberComboxLoaded();
        }

        /// <summary>
        /// Saves the selected thumbnails as still images into the output folder; with no output
        /// folder set, it shows message 86109 and saves nothing.
        /// </summary>
        private void SaveStillPictureCommandProcess(object obj)
        {
            if (string.IsNullOrEmpty(ImageOutputPath))
            {
                CommonFunc.ShowMessageOnlyOKWindow(m_AccConfirmWindow, new List<object>() { 86109 });
                return;
            }
            // Both lists come from the same filter over the same thumbnail list, so the image at
            // each index matches the folder path at the same index.
            List<Image> images = ThumbnailCtrlDetViewModel.ThumbnailDataList.Where(y => ThumbnailCtrlDetViewModel.SelectThumnailIDList.Contains(y.ID)).Select(x => x.DispImage).ToList();
            List<string> ImageFullName = ThumbnailCtrlDetViewModel.ThumbnailDataList.Where(y => ThumbnailCtrlDetViewModel.SelectThumnailIDList.Contains(y.ID)).Select(x => x.FolderPath).ToList();
            DrawGraphicsExtHelper.SaveImage(ImageOutputPath, images.ToArray(), ImageFullName.ToArray(), m_AccConfirmWindow);
        }

        /// <summary>
        /// Builds PostData from the threshold controls. With a single area selected, the loop runs
        /// once, for the area that UpdataCgi stored in DetAreaNo, and score, area and inversion are
        /// all written. With "all areas" selected, it runs for areas 1 to 16 and writes only the
        /// values whose check box is ticked, removing the entries whose check box is cleared. Areas
        /// with no drawn polygon are skipped.
        /// </summary>
        private void EditCameraData()
        {
            // No parameters are built before the window has finished its loaded steps, since the
            // controls still hold their start-up values then.
            if (!IsLoadedFlag())
            {
                return;
            }
            if (PostData == null)
            {
                PostData = new Dictionary<string, string>();
            }

            //循环的最后一个检知区域
            DetectorDrawAreaEnum difId16 = DetectorDrawAreaEnum.AreaId1;
            //选择全部检知区域
            if ((int)CkbDetScoreVisibility == 0)
            {
                // Visible (0) means "all areas", so the loop's upper bound is raised from area 1
                // to area 16.
                difId16 = DetectorDrawAreaEnum.AreaId16;
            }
            //标记
            bool isChange = false;
            //选择单个检知区域
            if (CkbDetScoreVisibility == Visibility.Collapsed)
            {
                //全部标记为改变
                isChange = true;
            }
            // In "all areas" mode, each pass overwrites DetAreaNo, so after the loop it holds 16
            // and no longer the selected area.
            for (DetectorDrawAreaEnum difId = DetectorDrawAreaEnum.AreaId1; difId <= difId16; difId += 1)
            {
                //选择全部检知区域
                if (difId16 == DetectorDrawAreaEnum.AreaId16)
                {
                    //当前配置的检知串
                    DetAreaNo = (int)difId;
                }

                // An area counts only if the enlarge view's drawing helper holds a polygon for it.
                // In single-area mode, this is the area UpdataCgi chose.
                if (GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.GraphicsIsExistsById((DetectorDrawAreaEnum)DetAreaNo))
                {
                    //分数
                    var DicCgiReqT = string.Format(CgiReqNameTpls[2], DetAreaNo).ToEnumDef<CgiReqT>();

                    // In "all areas" mode, isChange is raised per parameter by its own check box
                    // and lowered again after each write, so one ticked box does not carry over to
                    // the next parameter or area.
                    if (!isChange)
                    {
                        if ((int)CkbDetScoreVisibility == 0)
                        {
                            if (CkbDetScoreIsChecked != null && (bool)CkbDetScoreIsChecked)
                            {
                                isChange = true;
                            }
                        }
                    }
                    // A cleared check box drops its entry if one was added earlier. A null,
                    // undecided state leaves the entry as it is.
                    if (CkbDetScoreIsChecked != null && (bool)(!CkbDetScoreIsChecked == true && PostData.ContainsKey(CgiParamMgr.GetKey(DicCgiReqT))))
                    {
                        PostData.Remove(CgiParamMgr.GetKey(DicCgiReqT));
                    }
                    if (isChange)
                    {
                        if (PostData.ContainsKey(CgiParamMgr.GetKey(DicCgiReqT)))
                        {
                            // The score is sent scaled by the parameter's multiplier; for example,
                            // a slider at 0.5 with a multiplier of 100 is stored as "50".
                            PostData[CgiParamMgr.GetKey(DicCgiReqT)] = (SliderDetScoreValue * CgiParamMgr.GetMultipleValue(DicCgiReqT)).ToString();
                        }
                        else
                        {
                            PostData.Add(CgiParamMgr.GetKey(DicCgiReqT), (SliderDetScoreValue * CgiParamMgr.GetMultipleValue(DicCgiReqT)).ToString());
                        }

                        if ((int)CkbDetScoreVisibility == 0)
                        {
                            isChange = false;
                        }
                    }

                    //面积
                    DicCgiReqT = string.Format(CgiReqNameTpls[3], DetAreaNo).ToEnumDef<CgiReqT>();
                    if (!isChange)
                    {
                        if ((int)CkbDetScoreVisibility == 0)
                        {
                            if (CkbDetAreaIsChecked != null && (bool)CkbDetAreaIsChecked)
                            {
                                isChange = true;
                            }
                        }
                    }
                    if (CkbDetAreaIsChecked != null && (bool)(!CkbDetAreaIsChecked == true && PostData.ContainsKey(CgiParamMgr.GetKey(DicCgiReqT))))
                    {
                        PostData.Remove(CgiParamMgr.GetKey(DicCgiReqT));
                    }
                    if (isChange)
                    {
                        if (PostData.ContainsKey(CgiParamMgr.GetKey(DicCgiReqT)))
                        {
                            // The area value is sent as the slider value, with no multiplier.
                            PostData[CgiParamMgr.GetKey(DicCgiReqT)] = SliderDetAreaValue.ToString();
                        }
                        else
                        {
                            PostData.Add(CgiParamMgr.GetKey(DicCgiReqT), SliderDetAreaValue.ToString());
                        }

                        if ((int)CkbDetScoreVisibility == 0)
                        {
                            isChange = false;
                        }

                    }

                    //检测反转
                    DicCgiReqT = string.Format(CgiReqNameTpls[4], DetAreaNo).ToEnumDef<CgiReqT>();

                    if (!isChange)
                    {
                        if ((int)CkbDetScoreVisibility == 0)
                        {
                            if (CebDetInvIsChecked != null && (bool)CebDetInvIsChecked)
                            {
                                isChange = true;
                            }
                        }
                    }
                    if (CebDetInvIsChecked != null && (bool)(!CebDetInvIsChecked == true && PostData.ContainsKey(CgiParamMgr.GetKey(DicCgiReqT))))
                    {
                        PostData.Remove(CgiParamMgr.GetKey(DicCgiReqT));
                    }

                    if (isChange)
                    {
                        if (PostData.ContainsKey(CgiParamMgr.GetKey(DicCgiReqT)))
                        {
                            // Inversion sends the key of the selected combo entry, not its display
                            // text.
                            PostData[CgiParamMgr.GetKey(DicCgiReqT)] = CbxDetInvItem.Value.Key.ToString();
                        }
                        else
                        {
                            PostData.Add(CgiParamMgr.GetKey(DicCgiReqT), CbxDetInvItem.Value.Key.ToString());
                        }

                        if ((int)CkbDetScoreVisibility == 0)
                        {
                            isChange = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick the input folder; on cancel, nothing changes. Otherwise the JPEG
        /// files found there are read, the thumbnail view is filled, and its default image is
        /// shown.
        /// </summary>
        private void PopSelectFolderCommandProcess(object obj)
        {
            var t = (TextBoxElement)obj;
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ImageInputPath = folderBrowserDialog.SelectedPath;
            }
            else
            {
                return;
            }

            // The map returned here is given to the thumbnail view directly and also copied into
            // an observable list below, for its second SetItemData call.
            ThumbmailDictionary = ThumbnailCtrlDetViewModel.ReadJpegFile(ImageInputPath);
            ThumbnailCtrlDetViewModel.SetItemData(ThumbmailDictionary);

            // ThumbnailModelList is what the selection handler indexes into and what
            // SetHeatMapStatus checks, so the display check boxes start working only after this
            // line.
            ThumbnailModelList = new ObservableCollection<ThumbnailModel>();
            foreach (var item in ThumbmailDictionary)
            {
                ThumbnailModel thumbnailModel = item.Value;
                // The zoom button is hidden on each thumbnail in this window.
                thumbnailModel.ZoomButtonVisibility = Visibility.Hidden;
                ThumbnailModelList.Add(thumbnailModel);
            }
            ThumbnailCtrlDetViewModel.SetItemData(ThumbnailModelList);
            ThumbnailCtrlDetViewModel.SetDefaultJpeg();
        }

        /// <summary>
        /// Picks the folder SaveStillPictureCommandProcess writes into; any other dialog result
        /// keeps the previous path.
        /// </summary>
        private void PopOutFolderCommandProcess(object obj)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            var result = folderBrowserDialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK || result == System.Windows.Forms.DialogResult.Yes)
            {
                ImageOutputPath = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Start-up order: cache the window, run the base loaded handling, build helpers, draw the
        /// area polygons, read camera data, fill the combo box, and only then set the loaded flag,
        /// so EditCameraData does nothing during start-up.
        /// </summary>
        private void AccConfirmWindowLoadedEvent(object obj)
        {
            // The command parameter is expected to be the RoutedEventArgs of the window's loaded
            // event, raised by the window itself.
            m_AccConfirmWindow = (AI_StatusChangeDet_AccConfirmWindow)((RoutedEventArgs)obj).OriginalSource;
            AiStatusChangeDetLoadedEvent(obj);
            InitData();
            // Called directly, with null sender and args, to draw the detection area polygons from
            // camera data before any image is shown.
            DrawGraphicsExtHelper_HeatmapAreaLoadedEvent(null,null);
            InitInfoByCameraData();
            DetNumberComboxLoaded();
            SetLoadedFlag(true);
        }

        //Accuracy Confirmation页面Step3的Setting按钮响应
        private async void DetAreaSettingCommandProcess(object obj)
        {
            // The progress window is opened on the UI thread and stays open until the post and the
            // refresh in the background task have finished.
            Application.Current.Dispatcher.Invoke(() =>
            {
                var win = GetEnlargeThumbnailViewMode().EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(this, win, CommonFunc.GetLanguageStr(60560));
            });

            // Starts as a success code, so when there is nothing to send, the method still
            // refreshes camera data and reports success.
            string ret = "200";//成功

            List<CgiParamModel> setToCameraCgiParamModelList = new List<CgiParamModel>();//储存向相机设定的参数
            // PostData is null after a previous send; it is rebuilt here from the current controls
            // before sending.
            if (PostData == null)
            {
                EditCameraData();
            }
            await Task.Run(() =>
            {
                if (PostData != null && PostData.Any()) //发送至相机执行配置。
                {
                    // Works on a copy, so the appMethod entry added for this request never lands
                    // in PostData.
                    Dictionary<string, string> SetData = new Dictionary<string, string>(PostData);
                    SetData.Add("appMethod", "set");
                    Dictionary<string, string> sendParamDic = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(SetData);
                    // The first element of the HTTP result is used as the response code for the
                    // rest of the method.
                    ret = HttpHelper.HttpPost("adam.cgi", sendParamDic, SetData)[0];
                    // Cleared after each send; the next edit or the next click rebuilds it from
                    // the controls.
                    PostData = null;
                }
                // Camera data is read again only after a successful set, and its result becomes
                // the code shown to the user.
                if (HttpHelper.IsResponseCode(ret))
                {
                   ret = GetAiStatusChangeData();                
                }
            });

            ProgressWindowHelper.CloseProcessWindow();

            bool isSuccess = false;
            // The list passed here is always empty, since nothing in this method adds to it.
            CameraModifyResultProcess(ret, setToCameraCgiParamModelList);

            if (HttpHelper.IsResponseCode(ret))
            {
                isSuccess = true;
                // The heat map is drawn again only when an image has been selected; the combo box
                // is then rebuilt, which also rebuilds PostData.
                if (ImageFullName.IsNotNullOrEmpty())
                {
                    await DrawGraphicsExtHelper.ShowHeatMap(ImageFullName, DrawHeatmapModel);
                    DetNumberComboxLoaded();
                }
            }

            // A message is shown on success and on failure alike; GetErrorMsg turns the code into
            // the message text.
            CommonFunc.ShowMessageOnlyOKWindow(m_AccConfirmWindow, new List<object>() { GetErrorMsg(ret, ref isSuccess) });
        }

        /// <summary>
        /// Reads camera data and redraws the detection polygons of areas 1 to 16 on this page's
        /// drawing helper. Each old polygon is removed first, so an area whose camera data has no
        /// points is left empty and not shown stale.
        /// </summary>
        private void DrawGraphicsExtHelper_HeatmapAreaLoadedEvent(object sender, System.EventArgs e)
        {
            // Refreshing first lets GetDetFigAdminValue read the latest area outlines.
            GetAiStatusChangeData();
            List<System.Windows.Point> point2Ds = new List<System.Windows.Point>();
            for (DetectorDrawAreaEnum difId = DetectorDrawAreaEnum.AreaId1; difId <= DetectorDrawAreaEnum.AreaId16; difId += 1)
            {
                var cgiReqT = DicCgiReqInfo[difId];
                point2Ds = GetDetFigAdminValue(cgiReqT);

                DrawGraphicsExtHelper.RemovePolygonGraphics(difId);
                if (point2Ds.Count > 0)
                {
                    DrawGraphicsExtHelper.SetPolgonPoints(difId, point2Ds, true);
                }
            }

        }

        /// <summary>
        /// The helper raises this event with the message to show as the sender, which is passed on
        /// unchanged as the message content.
        /// </summary>
        private void DrawGraphicsExtHelper_ErrorEvent(object sender, System.EventArgs e)
        {
            CommonFunc.ShowMessageOnlyOKWindow(m_AccConfirmWindow, new List<object>() { sender });
        }

        /// <summary>
        /// Builds the area combo box: entry 0 is the "all areas" label, then one entry per area
        /// that has a polygon, shown as "number:label". It keeps the earlier selection when that
        /// area is still present and then rebuilds PostData through UpdataCgi.
        /// </summary>
        private void DetNumberComboxLoaded()
        {
            Dictionary<int, string> dictionaryTmp = new Dictionary<int, string> { { 0, CommonFunc.GetLanguageStr(85939) } };
            for (DetectorDrawAreaEnum difId = DetectorDrawAreaEnum.AreaId1; difId <= DetectorDrawAreaEnum.AreaId16; difId += 1)
            {
                if (GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.GraphicsIsExistsById(difId))
                {
                    CgiReqT cgiReqT = string.Format(CgiReqNameTpls[0], (int)difId).ToEnumDef<CgiReqT>();
                    // For example, area 3 with label text "Gate" is shown as "3:Gate" with key 3.
                    dictionaryTmp.Add((int)difId, (int)difId + ":" + CgiParamMgr.GetStrValue(cgiReqT));
                }
            }
            // If the earlier key is no longer in the list, IndexOf returns -1 and the combo box is
            // left with no selection.
            int temp = dictionaryTmp.Keys.ToList().IndexOf(DetNumberSelectItem.Key);

            DetNumberItemSource = dictionaryTmp;
            // Setting -1 first makes the next assignment always raise a change, even when the new
            // index equals the old one.
            DetNumberSelectIndex = -1;
            DetNumberSelectIndex = temp;

            UpdataCgi();

        }

        /// <summary>
        /// Points the score, area and inversion CGIs at the selected area and rebuilds PostData
        /// from scratch, so values queued for the previous area are not sent.
        /// </summary>
        private void UpdataCgi()
        {
            IsStepTwoModify = false;
            // "All areas" (key 0) uses area 1 for the bound controls; for example, key 0 gives
            // DetAreaNo 1 and key 5 gives 5.
            DetAreaNo = DetNumberSelectItem.Key == 0 ? 1 : DetNumberSelectItem.Key;
            DetScoreCgi = string.Format(CgiReqNameTpls[2], DetAreaNo).ToEnumDef<CgiReqT>();
            DetAreaCgi = string.Format(CgiReqNameTpls[3], DetAreaNo).ToEnumDef<CgiReqT>();
            DetInvCgi = string.Format(CgiReqNameTpls[4], DetAreaNo).ToEnumDef<CgiReqT>();
            IsStepTwoModify = true;

            // PostData is set to null before EditCameraData, which creates a new map and fills it
            // only for the current area or mode.
            PostData = null;
            EditCameraData();
        }

        /// <summary>
        /// Shows the per-parameter check boxes only for the "all areas" entry (key 0); any single
        /// area collapses them, and EditCameraData then writes all three values.
        /// </summary>
        private void CheckboxVisibility()
        {
            if (!detNumberSelectItem.IsNull())
            {
                // EditCameraData depends on this value, so it must be set before UpdataCgi runs.
                CkbDetScoreVisibility = DetNumberSelectItem.Key == 0 ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 学习模式编号改变事件
        /// </summary>
        private async void LearnModelNumber()
        {
            // The combo key is zero-based and the camera value one-based; for example, key 2 is
            // sent as "3".
            string learnNo = (LearningModelNo.Value.Key + 1).ToString();

            // If the camera already holds this model, nothing is sent and no progress window or
            // message appears.
            if (CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Learn_Model, true) == learnNo)
            {
                return;
            }

            // The progress window is owned by this window and opened on the UI thread before the
            // post runs in the background.
            Application.Current.Dispatcher.Invoke(() =>
            {
                ProgressWindowHelper.OpenProcessWindow(this, m_AccConfirmWindow, CommonFunc.GetLanguageStr(60560));
            });

            string ret = string.Empty;
            await Task.Run(() =>
            {
                Dictionary<string, string> sendParamDic = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(new Dictionary<string, string>(){
                    {"appMethod", "set" },
                    {CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_Learn_Model).SetParam, learnNo }
                });
                // Only the learning model parameter is sent, with appMethod set, independent of
                // PostData.
                ret = HttpHelper.HttpPost("adam.cgi", sendParamDic)[0];
                if (HttpHelper.IsResponseCode(ret))
                {
                    GetAiStatusChangeData();
                }
            });
            ProgressWindowHelper.CloseProcessWindow();

            bool isResult = false;
            // On failure, the error is shown and the title and drawings keep the previous model.
            if (!HttpHelper.IsResponseCode(ret))
            {
                CommonFunc.ShowMessageOnlyOKWindow(m_AccConfirmWindow, new List<object>() { GetErrorMsg(ret, ref isResult) });
                return;
            }
            // After a successful change, the title follows the new model, the current view model's
            // GotoLearnModel is cleared and then set to the zero-based model (learnNo 3 gives 2),
            // and the learning area is redrawn before the result message is shown.
            LearnModelNoTitle = GetLearnModelName(learnNo);
            ((AI_StatusChangeDetBaseViewModel)GetEnlargeThumbnailViewMode().GetCurrentViewModel()).GotoLearnModel = null;
            ((AI_StatusChangeDetBaseViewModel)GetEnlargeThumbnailViewMode().GetCurrentViewModel()).GotoLearnModel = (LearnModelT)(learnNo.ToInt() - 1);
            ReDrawLearningArea();
            CommonFunc.ShowMessageOnlyOKWindow(m_AccConfirmWindow, new List<object>() { CommonFunc.GetErrorMsg<HttpStatusCodeT>(ret) });
        }
        #endregion
    }
}
