/*
 * Drives a window that simulates on-site learning detection on a still image and can export
 * annotated copies or download backup images. ShowImage uploads the image at ImagePath, parses the
 * returned rectangles into RectInfoDataList and gives OnsiteCanvas a newly made drawing helper.
 * After that, every change to a threshold slider or display switch re-runs
 * ShowGraphicsAndIconProcess, which rebuilds the drawn rectangles from that shared list. Sliders
 * show 100 minus the camera level and are written back through adam.cgi.
 * InitOrResetThresholdValue(true) has to run before InitOrResetThresholdValue(false), because the
 * second call restores the levels the first one stored. SaveProcess repeats the upload and draw
 * for each file on a hidden canvas and renders it to disk, while SaveCommandProcess starts a
 * backup, lists its files and copies the image files into a folder the user picks.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel
{
    using ValraTra.Enums;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data;
    using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning;
    using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Control;
    using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
    using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView;
    using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
    using DrawGraphicsExtOnsiteHelper = Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Draw.DrawGraphicsExtOnsiteHelper;
    using MyExtensions = Lorvolin.Bus.AdminConsole.ValraTra.Common.MyExtensions;
    using System.IO;
    using Enum = Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum;
    using CategoryEnum = Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum.CategoryEnum;

    using ValraTra.Common;
    using ValraTra.CgiParam;

    /// <summary>
    /// Builds on AI_OnsiteLearnBaseViewModel for m_CgiAll, LearnModel, the CategoryText values,
    /// SendCommand and Title, and overrides its page hooks to create the commands, load
    /// camera-driven values and set the captions.
    /// </summary>
    public class OnsiteLearn_SimulationWindowViewModel : AI_OnsiteLearnBaseViewModel
    {
        #region 变量

        /// <summary>
        /// Owner window for the dialogs and progress windows this view model opens. It is assigned
        /// from the Loaded event args in OnsiteLearnLoadedProcess and stays null until then.
        /// </summary>
        private OnsiteLearn_SimulationWindow m_OnsiteLearn_SimulationWindow
        {
            get;
            set;
        }

        /// <summary>
        /// 绘图助手
        /// </summary>
        private DrawGraphicsExtOnsiteHelper m_DrawGraphicsExtOnsiteHelper
        {
            get;
            set;
        }

        /// <summary>
        /// Rectangles parsed from the latest simulation response. EditSimulationData replaces the
        /// list on every call. ShowGraphicsAndIconProcess clones its items on every redraw, so the
        /// objects stored here are not the ones handed to the drawing helper.
        /// </summary>
        private List<Draw.Data.RectInfoData> RectInfoDataList
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Canvas shown in the window. It must be assigned before ShowImage runs, because ShowImage
        /// sets its helper, image source and size without a null check.
        /// </summary>
        public OnsiteCanvas OnsiteCanvas
        {
            get;
            set;
        }

        /// <summary>
        /// Image shown on OnsiteCanvas. It must be set before ShowImage, which reads its size and
        /// may replace it with a reduced copy that fits inside 640 by 640.
        /// </summary>
        public System.Windows.Media.ImageSource ImageSource
        {
            get;
            set;
        }

        /// <summary>
        /// Path of the file that GetImageSimulationData uploads for simulation. The returned
        /// coordinates are drawn over ImageSource, so both are set to the same picture.
        /// </summary>
        public string ImagePath
        {
            get;
            set;
        }

        /// <summary>
        /// Grows by one each time the save-time loaded handler has rendered a canvas to disk.
        /// </summary>
        private int SaveImageCount
        {
            get;
            set;
        }

        private bool IsSaving
        {
            get;
            set;
        }

        /// <summary>
        /// Destination folder for SaveProcess. Each rendered image keeps its source file name
        /// inside this folder.
        /// </summary>
        private string SaveImagePath
        {
            get;
            set;
        }

        #region Property

        private string thresholdSettingExisting;
        /// <summary>
        /// ThresholdSettingExisting, HumanThreshold, CarThreshold, MotorcyclesThreshold,
        /// HresholdSettingNew, ShowFalsePositive and ShowIcon are captions filled by
        /// InitLanguageByPage. Their setters do nothing but raise a change notification.
        /// </summary>
        public string ThresholdSettingExisting
        {
            get
            {
                return thresholdSettingExisting;
            }
            set
            {
                thresholdSettingExisting = value;
                OnPropertyChanged("ThresholdSettingExisting");
            }
        }
        private string humanThreshold;
        public string HumanThreshold
        {
            get
            {
                return humanThreshold;
            }
            set
            {
                humanThreshold = value;
                OnPropertyChanged("HumanThreshold");
            }
        }
        private string carThreshold;
        public string CarThreshold
        {
            get
            {
                return carThreshold;
            }
            set
            {
                carThreshold = value;
                OnPropertyChanged("CarThreshold");
            }
        }
        private string motorcyclesThreshold;
        public string MotorcyclesThreshold
        {
            get
            {
                return motorcyclesThreshold;
            }
            set
            {
                motorcyclesThreshold = value;
                OnPropertyChanged("MotorcyclesThreshold");
            }
        }
        private string hresholdSettingNew;
        public string HresholdSettingNew
        {
            get
            {
                return hresholdSettingNew;
            }
            set
            {
                hresholdSettingNew = value;
                OnPropertyChanged("HresholdSettingNew");
            }
        }
        private string showFalsePositive;
        public string ShowFalsePositive
        {
            get
            {
                return showFalsePositive;
            }
            set
            {
                showFalsePositive = value;
                OnPropertyChanged("ShowFalsePositive");
            }
        }
        private string showIcon;
        public string ShowIcon
        {
            get
            {
                return showIcon;
            }
            set
            {
                showIcon = value;
                OnPropertyChanged("ShowIcon");
            }
        }
        /// <summary>
        /// Each slider value holds 100 minus the camera detection level. A camera level of 30 shows
        /// as 70 here, and SettingProcessAsync sends 100 - 70 = 30 back. This setter, like those of
        /// the car, motorcycle and five new-label values and the two display switches, calls
        /// ShowGraphicsAndIconProcess right after notifying, so every step of a slider drag redraws
        /// the rectangles.
        /// </summary>
        private double humanThresholdValue;
        public double HumanThresholdValue
        {
            get
            {
                return humanThresholdValue;
            }
            set
            {
                humanThresholdValue = value;
                OnPropertyChanged("HumanThresholdValue");
                ShowGraphicsAndIconProcess();
            }
        }
        private double carThresholdValue;
        public double CarThresholdValue
        {
            get
            {
                return carThresholdValue;
            }
            set
            {
                carThresholdValue = value;
                OnPropertyChanged("CarThresholdValue");
                ShowGraphicsAndIconProcess();
            }
        }
        private double motorcyclesThresholdValue;
        public double MotorcyclesThresholdValue
        {
            get
            {
                return motorcyclesThresholdValue;
            }
            set
            {
                motorcyclesThresholdValue = value;
                OnPropertyChanged("MotorcyclesThresholdValue");
                ShowGraphicsAndIconProcess();
            }
        }
        private double newLabelValue1;
        public double NewLabelValue1
        {
            get
            {
                return newLabelValue1;
            }
            set
            {
                newLabelValue1 = value;
                OnPropertyChanged("NewLabelValue1");
                ShowGraphicsAndIconProcess();
            }
        }
        private double newLabelValue2;
        public double NewLabelValue2
        {
            get
            {
                return newLabelValue2;
            }
            set
            {
                newLabelValue2 = value;
                OnPropertyChanged("NewLabelValue2");
                ShowGraphicsAndIconProcess();
            }
        }
        private double newLabelValue3;
        public double NewLabelValue3
        {
            get
            {
                return newLabelValue3;
            }
            set
            {
                newLabelValue3 = value;
                OnPropertyChanged("NewLabelValue3");
                ShowGraphicsAndIconProcess();
            }
        }
        private double newLabelValue4;
        public double NewLabelValue4
        {
            get
            {
                return newLabelValue4;
            }
            set
            {
                newLabelValue4 = value;
                OnPropertyChanged("NewLabelValue4");
                ShowGraphicsAndIconProcess();
            }
        }
        private double newLabelValue5;
        public double NewLabelValue5
        {
            get
            {
                return newLabelValue5;
            }
            set
            {
                newLabelValue5 = value;
                OnPropertyChanged("NewLabelValue5");
                ShowGraphicsAndIconProcess();
            }
        }

        private string thresholdTip;
        public string ThresholdTip
        {
            get
            {
                return thresholdTip;
            }
            set
            {
                thresholdTip = value;
                OnPropertyChanged("ThresholdTip");
            }
        }
        /// <summary>
        /// Besides being a caption, ProcessingInfo is the format string for the SaveProcess
        /// progress text. It receives the processed count and the total count as format arguments.
        /// </summary>
        private string processingInfo;
        public string ProcessingInfo
        {
            get
            {
                return processingInfo;
            }
            set
            {
                processingInfo = value;
                OnPropertyChanged("ProcessingInfo");
            }
        }
        /// <summary>
        /// Titles of the new-label rows. InitNewLabel builds them with a running number for enabled
        /// labels only, so a disabled label's title keeps whatever it held before.
        /// </summary>
        private string newLabelValueTitle1;
        public string NewLabelValueTitle1
        {
            get
            {
                return newLabelValueTitle1;
            }
            set
            {
                newLabelValueTitle1 = value;
                OnPropertyChanged("NewLabelValueTitle1");
            }
        }
        private string newLabelValueTitle2;
        public string NewLabelValueTitle2
        {
            get
            {
                return newLabelValueTitle2;
            }
            set
            {
                newLabelValueTitle2 = value;
                OnPropertyChanged("NewLabelValueTitle2");
            }
        }
        private string newLabelValueTitle3;
        public string NewLabelValueTitle3
        {
            get
            {
                return newLabelValueTitle3;
            }
            set
            {
                newLabelValueTitle3 = value;
                OnPropertyChanged("NewLabelValueTitle3");
            }
        }
        private string newLabelValueTitle4;
        public string NewLabelValueTitle4
        {
            get
            {
                return newLabelValueTitle4;
            }
            set
            {
                newLabelValueTitle4 = value;
                OnPropertyChanged("NewLabelValueTitle4");
            }
        }
        private string newLabelValueTitle5;
        public string NewLabelValueTitle5
        {
            get
            {
                return newLabelValueTitle5;
            }
            set
            {
                newLabelValueTitle5 = value;
                OnPropertyChanged("NewLabelValueTitle5");
            }
        }
        /// <summary>
        /// ShowFalsePositiveProcess forces this switch off unless some label has both its
        /// false-positive switch and its Stat flag on. InitInfoByCameraData sets it on without any
        /// condition.
        /// </summary>
        private bool showFalsePositiveValue;
        public bool ShowFalsePositiveValue
        {
            get
            {
                return showFalsePositiveValue;
            }
            set
            {
                showFalsePositiveValue = value;
                OnPropertyChanged("ShowFalsePositiveValue");
                ShowGraphicsAndIconProcess();
            }
        }
        /// <summary>
        /// Passed inverted to the drawing data: with ShowIconValue true, ShowGraphicsAndIconProcess
        /// sets IsShowIcon to false, and the reverse.
        /// </summary>
        private bool showIconValue;
        public bool ShowIconValue
        {
            get
            {
                return showIconValue;
            }
            set
            {
                showIconValue = value;
                OnPropertyChanged("ShowIconValue");
                ShowGraphicsAndIconProcess();
            }
        }
        private string information;
        public string Information
        {
            get
            {
                return information;
            }
            set
            {
                information = value;
                OnPropertyChanged("Information");
            }
        }
        /// <summary>
        /// Becomes Visible when InitNewLabel finds at least one enabled label, so the new-label
        /// section appears only when it has rows to show.
        /// </summary>
        private Visibility hresholdSettingNewVisibility;
        public Visibility HresholdSettingNewVisibility
        {
            get
            {
                return hresholdSettingNewVisibility;
            }
            set
            {
                hresholdSettingNewVisibility = value;
                OnPropertyChanged("HresholdSettingNewVisibility");
            }
        }
        /// <summary>
        /// Each new-label visibility controls two things. It decides whether the row is shown, and
        /// whether that label's level is included in the adam.cgi requests built by
        /// InitOrResetThresholdValue and SettingProcessAsync.
        /// </summary>
        private Visibility newLabel1Visibility;
        public Visibility NewLabel1Visibility
        {
            get
            {
                return newLabel1Visibility;
            }
            set
            {
                newLabel1Visibility = value;
                OnPropertyChanged("NewLabel1Visibility");
            }
        }
        private Visibility newLabel2Visibility;
        public Visibility NewLabel2Visibility
        {
            get
            {
                return newLabel2Visibility;
            }
            set
            {
                newLabel2Visibility = value;
                OnPropertyChanged("NewLabel2Visibility");
            }
        }
        private Visibility newLabel3Visibility;
        public Visibility NewLabel3Visibility
        {
            get
            {
                return newLabel3Visibility;
            }
            set
            {
                newLabel3Visibility = value;
                OnPropertyChanged("NewLabel3Visibility");
            }
        }
        private Visibility newLabel4Visibility;
        public Visibility NewLabel4Visibility
        {
            get
            {
                return newLabel4Visibility;
            }
            set
            {
                newLabel4Visibility = value;
                OnPropertyChanged("NewLabel4Visibility");
            }
        }
        private Visibility newLabel5Visibility;
        public Visibility NewLabel5Visibility
        {
            get
            {
                return newLabel5Visibility;
            }
            set
            {
                newLabel5Visibility = value;
                OnPropertyChanged("NewLabel5Visibility");
            }
        }
        /// <summary>
        /// Set only by ShowFalsePositiveProcess, together with ShowFalsePositiveValue.
        /// </summary>
        private Visibility showFalsePositiveIsVisibility;
        public Visibility ShowFalsePositiveIsVisibility
        {
            get
            {
                return showFalsePositiveIsVisibility;
            }
            set
            {
                showFalsePositiveIsVisibility = value;
                OnPropertyChanged("ShowFalsePositiveIsVisibility");
            }
        }

        private string pageMemo;
        public string PageMemo
        {
            get
            {
                return pageMemo;
            }
            set
            {
                pageMemo = value;
                OnPropertyChanged("PageMemo");
            }
        }
        /// <summary>
        /// ImageInfo also works as a state flag. While it holds text, ShowGraphicsAndIconProcess
        /// skips redraws on the window's own helper. ShowMessage(true) empties it, and
        /// ShowMessage(false) or InitLanguageByPage fills it again.
        /// </summary>
        private string imageInfo;
        public string ImageInfo
        {
            get
            {
                return imageInfo;
            }
            set
            {
                imageInfo = value;
                OnPropertyChanged("ImageInfo");
            }
        }
        private string showFalsePositiveTip;
        public string ShowFalsePositiveTip
        {
            get
            {
                return showFalsePositiveTip;
            }
            set
            {
                showFalsePositiveTip = value;
                OnPropertyChanged("ShowFalsePositiveTip");
            }
        }
        private string thresholdReload;
        public string ThresholdReload
        {
            get
            {
                return thresholdReload;
            }
            set
            {
                thresholdReload = value;
                OnPropertyChanged("ThresholdReload");
            }
        }
        private string thresholdSet;
        public string ThresholdSet
        {
            get
            {
                return thresholdSet;
            }
            set
            {
                thresholdSet = value;
                OnPropertyChanged("ThresholdSet");
            }
        }
        private string openSavedFolder;
        public string OpenSavedFolder
        {
            get
            {
                return openSavedFolder;
            }
            set
            {
                openSavedFolder = value;
                OnPropertyChanged("OpenSavedFolder");
            }
        }
        private string btnExecute;
        public string BtnExecute
        {
            get
            {
                return btnExecute;
            }
            set
            {
                btnExecute = value;
                OnPropertyChanged("BtnExecute");
            }
        }


        #endregion

        #region Command

        /// <summary>
        /// Every command is created in InitCommandByPage and stays null until that method runs.
        /// </summary>
        public Common.DelegateCommand ReadCommand
        {
            get;
            set;
        }

        public Common.DelegateCommand SettingCommand
        {
            get;
            set;
        }

        public Common.DelegateCommand SaveCommand
        {
            get;
            set;
        }

        public Common.DelegateCommand ResetHumanThresholdValueCommand
        {
            get;
            set;
        }

        public Common.DelegateCommand ResetCarThresholdValueCommand
        {
            get;
            set;
        }

        public Common.DelegateCommand ResetMotorcyclesThresholdValueCommand
        {
            get;
            set;
        }

        public Common.DelegateCommand ResetNewLabelValue1Command
        {
            get;
            set;
        }

        public Common.DelegateCommand ResetNewLabelValue2Command
        {
            get;
            set;
        }

        public Common.DelegateCommand ResetNewLabelValue3Command
        {
            get;
            set;
        }

        public Common.DelegateCommand ResetNewLabelValue4Command
        {
            get;
            set;
        }

        public Common.DelegateCommand ResetNewLabelValue5Command
        {
            get;
            set;
        }

        #endregion

        #region 重载方法

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="enlargeThumbnailViewModel"></param>
        /// <param name="setUpdateInfo"></param>
        public OnsiteLearn_SimulationWindowViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel,
            Action<string, bool> setUpdateInfo
            ) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            // Turns off the base IsGuidance flag for this window.
            IsGuidance = false;
        }

        /// <summary>
        /// With isCear true, ImageInfo is left empty, which lets slider and switch changes redraw
        /// on the window's helper. With false, or with no argument, ImageInfo gets the same
        /// language text InitLanguageByPage sets, which blocks those redraws again.
        /// </summary>
        public void ShowMessage(bool isCear = false)
        {
            ImageInfo = string.Empty;
            if (!isCear)
            {
                ImageInfo = Common.CommonFunc.GetLanguageStr(87418);
            }
        }

        /// <summary>
        /// Returns false without touching the canvas when the upload or parsing step fails.
        /// Otherwise it closes the previous drawing helper, creates a new one, fits the image
        /// inside a 640 by 640 canvas and restarts the canvas with it. The parsed rectangles are
        /// drawn afterwards, when the helper raises DetAreaLoadedEvent.
        /// </summary>
        public async Task<bool> ShowImage()
        {
            if (!await GetImageSimulationData())
            {
                return false;
            }

            // The previous helper is closed before its replacement is built. The null-conditional
            // covers the first call, when no helper exists yet.
            m_DrawGraphicsExtOnsiteHelper?.Close();
            m_DrawGraphicsExtOnsiteHelper = new DrawGraphicsExtOnsiteHelper(GetEnlargeThumbnailViewMode());
            var canvasSize = new System.Windows.Size(640, 640);
            var canvasH = canvasSize.Width;
            var canvasV = canvasSize.Height;
            var imageH = ImageSource.Width;
            var imageV = ImageSource.Height;
            // A 9:16 image is treated as portrait: ImageRotateHorizontalDirection becomes false,
            // and the width and height used in the size check below are swapped. Any other ratio
            // keeps horizontal direction and leaves the dimensions in their order.
            m_DrawGraphicsExtOnsiteHelper.ImageRotateHorizontalDirection = !(Draw.Utils.DrawGraphicsUtils.GetImageRatio(ImageSource.Width, ImageSource.Height) == global::ValraTra.Enums.AiStatusChangeImageRatioT.Ratio9_16);
            //是否图像要横向翻转
            if (!m_DrawGraphicsExtOnsiteHelper.ImageRotateHorizontalDirection)
            {
                var temp = imageV;
                imageV = imageH;
                imageH = temp;
            }
            //Canvas容器的大小小于图片的大小
            if (canvasH < imageH || canvasV < imageV)
            {
                // Only an image larger than 640 on either checked side is shrunk.
                // GetNewSzieByImageRatio derives the target size from the image ratio, and the
                // image is resized through a bitmap. Both intermediate bitmaps are disposed once
                // ImageSource holds the converted copy. For example, a 1920 by 1080 image is
                // reduced, while a 640 by 360 image passes through unchanged.
                var newImageSizeSize = DrawGraphicsUtils.GetNewSzieByImageRatio(ImageSource, canvasSize);

                var imageBitMap640 = DrawGraphicsUtils.ImageSourceToBitmap(ImageSource);
                var imageResize = DrawGraphicsUtils.ResizeImage(imageBitMap640,
                      MyExtensions.ToInt(newImageSizeSize.Width),
                      MyExtensions.ToInt(newImageSizeSize.Height));
                imageBitMap640.Dispose();
                ImageSource = MyExtensions.ToBitmapImage(imageResize);
                imageResize.Dispose();
            }
            OnsiteCanvas.ClipToBounds = true;
            OnsiteCanvas.DrawGraphicsExtOnsiteHelper = m_DrawGraphicsExtOnsiteHelper;
            // Removing the handler before adding it leaves exactly one subscription, even if the
            // same helper is wired up more than once.
            OnsiteCanvas.DrawGraphicsExtOnsiteHelper.DetAreaLoadedEvent -= DrawGraphicsExtOnsiteHelper_DetAreaLoadedEvent;
            OnsiteCanvas.DrawGraphicsExtOnsiteHelper.DetAreaLoadedEvent += DrawGraphicsExtOnsiteHelper_DetAreaLoadedEvent;
            OnsiteCanvas.ImageSrc = ImageSource;
            OnsiteCanvas.CanvasWidth = ImageSource.Width;
            OnsiteCanvas.CanvasHeight = ImageSource.Height;
            // Setting IsStart to false and then to true gives the canvas a false-to-true change on
            // every call, even when it was already started.
            OnsiteCanvas.IsStart = false;
            OnsiteCanvas.IsStart = true;
            return true;
        }

        /// <summary>
        /// 获取图像信息
        /// </summary>
        /// <returns></returns>
        private async Task<bool> GetImageSimulationData()
        {
            //使用UI線程打開
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                // The progress window is opened through the dispatcher. The threshold write and
                // the upload run in Task.Run, so the UI thread stays free while the camera
                // answers.
                Common.ProgressWindowHelper.OpenProcessWindow(this, m_OnsiteLearn_SimulationWindow, Common.CommonFunc.GetLanguageStr(60560));
            });
            // Starts as a success code with an empty body. If InitOrResetThresholdValue(true)
            // returns false, the upload is skipped and this pair is kept. EditSimulationData then
            // receives an empty string and leaves RectInfoDataList empty, and the method still
            // returns true.
            string[] httpRes = new string[] { "200", "" };
            await Task.Run(() =>
              {
                  if (InitOrResetThresholdValue(true))
                  {
                      httpRes = ValraTra.Common.HttpHelper.UploadFileByAiOnsiteLearn(ImagePath, "8");
                  }
              });
            Common.ProgressWindowHelper.CloseProcessWindow();
            // When the response code is not a success, the response body is shown inside message
            // 87257 and RectInfoDataList is emptied, so a later redraw finds no rectangles.
            if (!ValraTra.Common.HttpHelper.IsResponseCode(httpRes[0]))
            {
                Common.CommonFunc.ShowMessageOnlyOKWindow(m_OnsiteLearn_SimulationWindow, new List<object>()
                {
                    string.Format(Common.CommonFunc.GetLanguageStr(87257),httpRes[1])
                });
                RectInfoDataList = new List<Draw.Data.RectInfoData>();
                return false;
            }
            var data = httpRes[1];
            EditSimulationData(data);
            return true;
        }

        /// <summary>
        /// 获取图像信息
        /// </summary>
        /// <returns></returns>
        private bool GetImageSimulationDataBySave(string imagePath)
        {
            // Synchronous version used by SaveProcess for each file. It does the same upload and
            // parsing, but opens no progress window, writes no thresholds and shows no error
            // dialog. On failure it empties RectInfoDataList and returns false, so the caller
            // skips that file.
            string[] httpRes = ValraTra.Common.HttpHelper.UploadFileByAiOnsiteLearn(imagePath, "8");
            if (!ValraTra.Common.HttpHelper.IsResponseCode(httpRes[0]))
            {
                RectInfoDataList = new List<Draw.Data.RectInfoData>();
                return false;
            }
            var data = httpRes[1];
            EditSimulationData(data);
            return true;
        }

        /// <param name="data"></param>
        private void EditSimulationData(string data)
        {
            // Parses one detection per line. The list is replaced before anything else, so a null
            // or empty body leaves it empty instead of keeping the previous image's rectangles.
            RectInfoDataList = new List<Draw.Data.RectInfoData>();
            if (data == null || data.Length <= 0)
            {
                return;
            }
            // Records are split only on Environment.NewLine, and blank records are dropped. A body
            // that uses a different line break reaches the comma split as a single line.
            var datas = data.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            int count = 0;
            //type,score,x_start,y_start,x_end,y_end
            foreach (var item in datas)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    var values = item.Split(',');
                    // Lines with fewer than six fields are skipped without advancing count, so
                    // Index stays contiguous over the accepted rows. Fields after the sixth are
                    // ignored.
                    if (values.Length >= 6)
                    {
                        var graphicsType = (Enum.GraphicsTypeEnum)MyExtensions.ToInt(values[0]);

                        // New labels 1 to 5 take their switch type from their own pair of camera
                        // switches, and false positive wins over lost report when both are on.
                        // Every other type, and a new label with both switches off, stays
                        // Addtarget_switch.
                        var labelSwitchType = Draw.OnsiteLearning.Enum.LabelSwitchType.Addtarget_switch;
                        if (graphicsType == Enum.GraphicsTypeEnum.NewLabel1)
                        {
                            if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch1])))
                            {
                                labelSwitchType = Draw.OnsiteLearning.Enum.LabelSwitchType.Falsepositive_switch;
                            }
                            else if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch1])))
                            {
                                labelSwitchType = Draw.OnsiteLearning.Enum.LabelSwitchType.Lostreport_switch;
                            }
                        }
                        else if (graphicsType == Enum.GraphicsTypeEnum.NewLabel2)
                        {
                            if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch2])))
                            {
                                labelSwitchType = Draw.OnsiteLearning.Enum.LabelSwitchType.Falsepositive_switch;
                            }
                            else if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch2])))
                            {
                                labelSwitchType = Draw.OnsiteLearning.Enum.LabelSwitchType.Lostreport_switch;
                            }
                        }
                        else if (graphicsType == Enum.GraphicsTypeEnum.NewLabel3)
                        {
                            if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch3])))
                            {
                                labelSwitchType = Draw.OnsiteLearning.Enum.LabelSwitchType.Falsepositive_switch;
                            }
                            else if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch3])))
                            {
                                labelSwitchType = Draw.OnsiteLearning.Enum.LabelSwitchType.Lostreport_switch;
                            }
                        }
                        else if (graphicsType == Enum.GraphicsTypeEnum.NewLabel4)
                        {
                            if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch4])))
                            {
                                labelSwitchType = Draw.OnsiteLearning.Enum.LabelSwitchType.Falsepositive_switch;
                            }
                            else if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch4])))
                            {
                                labelSwitchType = Draw.OnsiteLearning.Enum.LabelSwitchType.Lostreport_switch;
                            }
                        }
                        else if (graphicsType == Enum.GraphicsTypeEnum.NewLabel5)
                        {
                            if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch5])))
                            {
                                labelSwitchType = Draw.OnsiteLearning.Enum.LabelSwitchType.Falsepositive_switch;
                            }
                            else if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch5])))
                            {
                                labelSwitchType = Draw.OnsiteLearning.Enum.LabelSwitchType.Lostreport_switch;
                            }
                        }
                        // Worked example: a first accepted row "1,0.5,10,20,110,220" gives Index
                        // 0, ShowScore 50 (0.5 × 100), StartPoint (10,20), EndPoint (110,220) and
                        // Area 1. Area is 1 because Index = count++ has already incremented count
                        // when Area is read. CategoryEnum is NewLabel for the five new-label types
                        // and Blue for every other type.
                        RectInfoDataList.Add(new Draw.Data.RectInfoData()
                        {
                            Index = count++,
                            GraphicsType = graphicsType,
                            StartPoint = new System.Windows.Point(MyExtensions.ToInt(values[2]), MyExtensions.ToInt(values[3])),
                            EndPoint = new System.Windows.Point(MyExtensions.ToInt(values[4]), MyExtensions.ToInt(values[5])),
                            ShowScore = MyExtensions.ToInt(MyExtensions.ToDoubleValue(values[1]) * 100),
                            Overlap = false,
                            LabelSwitchType = labelSwitchType,
                            CategoryEnum = (graphicsType == Enum.GraphicsTypeEnum.NewLabel1
                                            || graphicsType == Enum.GraphicsTypeEnum.NewLabel2
                                            || graphicsType == Enum.GraphicsTypeEnum.NewLabel3
                                            || graphicsType == Enum.GraphicsTypeEnum.NewLabel4
                                            || graphicsType == Enum.GraphicsTypeEnum.NewLabel5)
                                ? CategoryEnum.NewLabel : CategoryEnum.Blue,
                            Area = (Draw.Enum.DetectorDrawAreaEnum)count,
                            IsExists = true
                        });
                    }
                }
            }
        }

        /// <summary>
        /// 区域加载完成事件
        /// </summary>
        private void DrawGraphicsExtOnsiteHelper_DetAreaLoadedEvent(object sender, EventArgs e)
        {
            // Runs when the window's helper has finished loading its area, so the first drawing of
            // the parsed rectangles happens here, using the current slider and switch values.
            ShowGraphicsAndIconProcess();
        }

        /// <summary>
        /// 保存时区域加载完成事件
        /// </summary>
        private void DrawGraphicsExtOnsiteHelper_SaveDetAreaLoadedEvent(object sender, EventArgs e)
        {
            // Handles the hidden per-file canvases created by SaveProcess. The sender's helper is
            // the one to draw on, so it is passed explicitly, which also bypasses the ImageInfo
            // check. After drawing, the canvas is rendered to the path held in its ImagePath, the
            // Blue rectangles are removed, the helper is closed and SaveImageCount grows. The
            // drawing comes from the shared RectInfoDataList, which holds whatever the latest
            // upload parsed.
            DrawGraphicsExtOnsiteHelper handler = null;
            if (sender != null)
            {
                if (sender is DrawGraphicsExtOnsiteHelper value)
                {
                    handler = value;
                }
            }
            ShowGraphicsAndIconProcess(handler);
            Draw.Utils.DrawGraphicsUtils.CreateCanvasToImage(handler.OnsiteCanvas.ImagePath, handler.OnsiteCanvas);
            handler?.RemoveRectGraphics(Draw.Enum.DetectorDrawAreaEnum.ALL,CategoryEnum.Blue);
            handler?.Close();
            SaveImageCount++;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void InitCommandByPage()
        {
            // Binds each command to its handler. LoadedEventCommand comes from the base and runs
            // OnsiteLearnLoadedProcess, which expects RoutedEventArgs whose OriginalSource is the
            // window.
            LoadedEventCommand = new Common.DelegateCommand(OnsiteLearnLoadedProcess);
            ReadCommand = new Common.DelegateCommand(ReadCommandProcess);
            SettingCommand = new Common.DelegateCommand(SettingCommandProcess);
            SaveCommand = new Common.DelegateCommand(SaveCommandProcess);
            ResetHumanThresholdValueCommand = new Common.DelegateCommand(ResetHumanThresholdValueCommandProcess);
            ResetCarThresholdValueCommand = new Common.DelegateCommand(ResetCarThresholdValueCommandProcess);
            ResetMotorcyclesThresholdValueCommand = new Common.DelegateCommand(ResetMotorcyclesThresholdValueCommandProcess);
            ResetNewLabelValue1Command = new Common.DelegateCommand(ResetNewLabelValue1CommandProcess);
            ResetNewLabelValue2Command = new Common.DelegateCommand(ResetNewLabelValue2CommandProcess);
            ResetNewLabelValue3Command = new Common.DelegateCommand(ResetNewLabelValue3CommandProcess);
            ResetNewLabelValue4Command = new Common.DelegateCommand(ResetNewLabelValue4CommandProcess);
            ResetNewLabelValue5Command = new Common.DelegateCommand(ResetNewLabelValue5CommandProcess);
        }
        /// <summary>
        /// Runs the base setup first. It then calls InitNewLabel for the label visibilities and
        /// titles, loads every slider from the camera's current values (isDefault false), and turns
        /// both display switches on. Each slider and switch assignment calls
        /// ShowGraphicsAndIconProcess, which returns at once while no drawing helper exists.
        /// </summary>
        public override void InitInfoByCameraData()
        {
            base.InitInfoByCameraData();
            InitNewLabel();
            InitHumanThresholdValue(false);
            InitCarThresholdValue(false);
            InitMotorcyclesThresholdValue(false);
            InitNewLabelValue1(false);
            InitNewLabelValue2(false);
            InitNewLabelValue3(false);
            InitNewLabelValue4(false);
            InitNewLabelValue5(false);
            ShowIconValue = true;
            ShowFalsePositiveValue = true;
        }

        /// <param name="obj"></param>
        public override void UnLoadedProcessByPage(object obj)
        {
        }

        /// <summary>
        /// 语言更改
        /// </summary>
        public override void InitLanguageByPage()
        {
            // Reloads every caption from the language table. Setting ImageInfo here puts its text
            // back, which blocks redraws on the window's helper until ShowMessage(true) clears it
            // again.
            base.InitLanguageByPage();
            Title = Common.CommonFunc.GetLanguageStr(87223);
            PageMemo = Common.CommonFunc.GetLanguageStr(87413);
            ImageInfo = Common.CommonFunc.GetLanguageStr(87418);
            ShowFalsePositiveTip = Common.CommonFunc.GetLanguageStr(87414);
            ThresholdReload = Common.CommonFunc.GetLanguageStr(87415);
            ThresholdSet = Common.CommonFunc.GetLanguageStr(87416);
            OpenSavedFolder = Common.CommonFunc.GetLanguageStr(87417);
            //执行
            BtnExecute = Common.CommonFunc.GetLanguageStr(60533);
            ThresholdSettingExisting = Common.CommonFunc.GetLanguageStr(87224);
            HumanThreshold = Common.CommonFunc.GetLanguageStr(87225);
            CarThreshold = Common.CommonFunc.GetLanguageStr(87226);
            MotorcyclesThreshold = Common.CommonFunc.GetLanguageStr(87227);
            HresholdSettingNew = Common.CommonFunc.GetLanguageStr(87228);
            ShowFalsePositive = Common.CommonFunc.GetLanguageStr(87234);
            ShowIcon = Common.CommonFunc.GetLanguageStr(87235);
            Information = Common.CommonFunc.GetLanguageStr(87236);
            ThresholdTip = Common.CommonFunc.GetLanguageStr(87420);
            ProcessingInfo = Common.CommonFunc.GetLanguageStr(87295);
        }

        /// <summary>
        /// Renders annotated copies of the given image files into savePath, one hidden OnsiteCanvas
        /// per file. The work runs inside the action of a progress message window. A null list
        /// returns before anything is shown. After the window returns, isStop ends the loop at its
        /// next iteration, the stored thresholds are restored, and the user may choose to open the
        /// folder in Explorer.
        /// </summary>
        public void SaveProcess(List<string> files, string savePath)
        {
            if (files == null)
            {
                return;
            }
            SaveImagePath = savePath;
            IsSaving = true;
            var imageCount = files.Count;
            // count advances only for files whose simulation succeeded, so the progress text
            // counts saved images. The window closes early once count reaches the file total.
            int count = 0;
            bool isStop = false;
            bool isInit = true;

            Common.CommonFunc.ShowMessageWindowByUpdMsg(m_OnsiteLearn_SimulationWindow, new List<object>()
            {
                string.Format(ProcessingInfo,count,imageCount),
            }, new Action(() =>
            {
                // The stop flag is checked only at the start of each file, so a file already in
                // progress finishes before the loop exits.
                foreach (var path in files)
                {
                    //停止
                    if (isStop)
                    {
                        Common.CommonFunc.CloseMessageBox();
                        return;
                    }
                    // For more than one file, the thresholds are switched once, before the first
                    // file, to the fixed init levels of 90. If that write fails, the action
                    // returns without processing any file. A single file is processed with the
                    // levels the camera already has.
                    if (files.Count > 1 && isInit)
                    {
                        isInit = false;
                        if (!InitOrResetThresholdValue(true))
                        {
                            return;
                        }
                    }
                    // Invoke blocks this worker until the UI thread runs the delegate at
                    // SystemIdle priority, after any pending UI work. Each canvas gets its own
                    // helper, whose loaded event renders and saves the image.
                    if (GetImageSimulationDataBySave(path))
                    {
                        //耗时长-别删与修改-保存逻辑
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            var imageSource = MyExtensions.ToBitmapImage(System.Drawing.Image.FromFile(path));
                            var m_OnsiteCanvas = new OnsiteCanvas()
                            {
                                DrawGraphicsExtOnsiteHelper = new DrawGraphicsExtOnsiteHelper(EnlargeThumbnailViewModel),
                                ClipToBounds = true,
                            };
                            m_OnsiteCanvas.DrawGraphicsExtOnsiteHelper.DetAreaLoadedEvent -= DrawGraphicsExtOnsiteHelper_SaveDetAreaLoadedEvent;
                            m_OnsiteCanvas.DrawGraphicsExtOnsiteHelper.DetAreaLoadedEvent += DrawGraphicsExtOnsiteHelper_SaveDetAreaLoadedEvent;
                            m_OnsiteCanvas.ImageSrc = imageSource;
                            m_OnsiteCanvas.DrawModel = Draw.Enum.DrawModelEnum.DRAW_RECTANGLE;
                            // The destination is the save folder plus the source file name. For
                            // example, C:\in\a.jpg saved to D:\out becomes D:\out\a.jpg, so two
                            // sources with the same name write to the same file.
                            m_OnsiteCanvas.ImagePath = SaveImagePath + "\\" + new FileInfo(path).Name;
                            m_OnsiteCanvas.CanvasWidth = imageSource.Width;
                            m_OnsiteCanvas.CanvasHeight = imageSource.Height;
                            m_OnsiteCanvas.IsStart = false;
                            m_OnsiteCanvas.IsStart = true;
                        }, System.Windows.Threading.DispatcherPriority.SystemIdle);
                        Common.CommonFunc.UpdateMessageBoxInfo(new List<object> {
                            string.Format(ProcessingInfo,++count,imageCount),
                        });
                        if (count >= imageCount)
                        {
                            Common.CommonFunc.CloseMessageBox();
                            return;
                        }
                    }
                }
                Common.CommonFunc.CloseMessageBox();
            }), button: MessageBoxButton.OK, icon: ValraTra.Enums.MessageIconT.Info);
            // Reached once the message window returns. isStop = true ends a loop that is still
            // running at its next check.
            Common.CommonFunc.CloseMessageBox();
            isStop = true;
            // Restores the levels saved by an InitOrResetThresholdValue(true) call. It reads
            // LevelSaveValue, so an earlier call with true must have filled it.
            InitOrResetThresholdValue(false);
            if (Common.CommonFunc.ShowMessageWindow(m_OnsiteLearn_SimulationWindow, new List<object>()
                    {
                        OpenSavedFolder,
                    }
                            , MessageBoxButton.YesNo
                            , MessageIconT.Info) == MessageBoxResult.Yes)
            {
                // Any failure to start Explorer is ignored.
                try
                {
                    System.Diagnostics.Process.Start("explorer.exe", SaveImagePath);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// 滑動条值改變后的处理
        /// </summary>
        private void ShowGraphicsAndIconProcess(DrawGraphicsExtOnsiteHelper drawGraphicsExtOnsiteHelper = null)
        {
            // Returns when there is no helper at all, or when only the window's helper is
            // available and ImageInfo still holds text. An explicit helper, such as the one the
            // save handler passes, is drawn on whatever ImageInfo holds.
            if (m_DrawGraphicsExtOnsiteHelper == null && drawGraphicsExtOnsiteHelper == null || (drawGraphicsExtOnsiteHelper==null && !string.IsNullOrEmpty(ImageInfo)))
            {
                return;
            }
            if (drawGraphicsExtOnsiteHelper == null)
            {
                drawGraphicsExtOnsiteHelper = m_DrawGraphicsExtOnsiteHelper;
            }

            // Collects the display switches, the slider values converted to int, and the learning
            // model's Stat1 and Target1. It also gathers the NMS thresholds, each read with
            // ToInt(value, 0), and three switch arrays where index 0 to 4 stands for labels 1 to
            // 5.
            var data = new OnsiteSimulationData();
            data.IsShowIcon = !ShowIconValue;
            data.IsShowFalsePositive = ShowFalsePositiveValue;
            data.HumanScore = MyExtensions.ToInt(HumanThresholdValue);
            data.CarScore = MyExtensions.ToInt(CarThresholdValue);
            data.MotorcyclesScore = MyExtensions.ToInt(MotorcyclesThresholdValue);
            data.NewLabelScore1 = MyExtensions.ToInt(NewLabelValue1);
            data.NewLabelScore2 = MyExtensions.ToInt(NewLabelValue2);
            data.NewLabelScore3 = MyExtensions.ToInt(NewLabelValue3);
            data.NewLabelScore4 = MyExtensions.ToInt(NewLabelValue4);
            data.NewLabelScore5 = MyExtensions.ToInt(NewLabelValue5);
            data.LabelStat = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat1]));
            // Target1 goes through int.Parse, so an empty or non-integer value throws here, unlike
            // the ToInt conversions around it.
            data.LabelTarget = int.Parse(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Target1]));
            data.FalsePositiveFaceIouValue = MyExtensions.ToInt(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_False_positive_nms_th_0), 0);
            data.FalsePositiveUpshotIouValue = MyExtensions.ToInt(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_False_positive_nms_th_1), 0);
            data.FalsePositiveIouBodyValue = MyExtensions.ToInt(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_False_positive_nms_th_2), 0);
            data.FalsePositiveCarIouValue = MyExtensions.ToInt(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_False_positive_nms_th_3), 0);
            data.FalsePositiveMotorcyclesIouValue = MyExtensions.ToInt(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_False_positive_nms_th_4), 0);
            data.LostReportBodyIouValue = MyExtensions.ToInt(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_Lost_report_nms_th_2), 0);
            data.LostReportCarIouValue = MyExtensions.ToInt(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_Lost_report_nms_th_3), 0);
            data.LostReportMotorcyclesIouValue = MyExtensions.ToInt(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_Lost_report_nms_th_4), 0);
            data.FalsepositiveSwitch =
                    new bool[]
                        {
                            MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch1])),
                            MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch2])),
                            MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch3])),
                            MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch4])),
                            MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch5])),
                        };
            data.LostreportSwitch = new bool[] {
                            MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch1])),
                            MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch2])),
                            MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch3])),
                            MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch4])),
                            MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch5])),
                            };
            data.AddtargetSwitch =
                new bool[] {
                    MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.AddTargetSwitch1])),
                    MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.AddTargetSwitch2])),
                    MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.AddTargetSwitch3])),
                    MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.AddTargetSwitch4])),
                    MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.AddTargetSwitch5])),
                };
            data.LearnModel = LearnModel.Value;
            var onsiteSimulationData = data;
            // The settings are handed to the helper before SimulationProcess is called on the
            // rectangles below.
            drawGraphicsExtOnsiteHelper.SimulationRefresh(onsiteSimulationData);
            var newRectInfoData = new List<Draw.Data.RectInfoData>();
            // Each stored rectangle is cloned, so whatever the helper does to these objects does
            // not reach RectInfoDataList, and the next redraw starts again from the parsed data.
            foreach (var item in RectInfoDataList)
            {
                newRectInfoData.Add(Common.MyExtensions.CloneObject<Draw.Data.RectInfoData>(item));
            }
            // The one-entry dictionary is built and indexed in the same expression, so
            // rectInfoDataList is simply the cloned list.
            var rectInfoDataList = new Dictionary<Enum.CategoryEnum, List<Draw.Data.RectInfoData>>
            {
                { Enum.CategoryEnum.Blue, newRectInfoData}
            }[Enum.CategoryEnum.Blue];
            var newRectInfoDataList = new Dictionary<Enum.CategoryEnum, List<Draw.Data.RectInfoData>>
            {
                { Enum.CategoryEnum.Blue, new List<Draw.Data.RectInfoData>() }
            };
            // If any rectangle is flagged for lost report or false positive, the one-argument
            // SimulationProcess is used; otherwise it is called with true. Both branches then put
            // the result under the Blue key for SetRectPoints and call SetGraphicsColor with Blue.
            if( rectInfoDataList
                    .Where(x => x.LabelSwitchType == Enum.LabelSwitchType.Lostreport_switch 
                            || x.LabelSwitchType == Enum.LabelSwitchType.Falsepositive_switch).Count()>0)
            {
                //处理新标签隐藏
                var newRect = new List<Draw.Data.RectInfoData>(drawGraphicsExtOnsiteHelper.SimulationProcess(rectInfoDataList));
                if (newRect != null)
                {
                    foreach (var item in newRect)
                    {
                        newRectInfoDataList[Enum.CategoryEnum.Blue].Add(item);
                    }
                }

                drawGraphicsExtOnsiteHelper.SetRectPoints(newRectInfoDataList);
                drawGraphicsExtOnsiteHelper.SetGraphicsColor(Enum.CategoryEnum.Blue);
            }
            else
            {
                var newRect = new List<Draw.Data.RectInfoData>(drawGraphicsExtOnsiteHelper.SimulationProcess(rectInfoDataList,true));
                if (newRect != null)
                {
                    foreach (var item in newRect)
                    {
                        newRectInfoDataList[Enum.CategoryEnum.Blue].Add(item);
                    }
                }

                drawGraphicsExtOnsiteHelper.SetRectPoints(newRectInfoDataList);
                drawGraphicsExtOnsiteHelper.SetGraphicsColor(Enum.CategoryEnum.Blue);

            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="obj"></param>
        private async void SaveCommandProcess(object obj)
        {
            // Copies the camera's backup images into a folder the user picks, and cancelling the
            // dialog returns before any request. The backup is stopped and started again on a
            // worker thread, the file list is fetched and filtered, and each file is downloaded
            // inside a progress window. Once that window returns, the backup is stopped, and a
            // write failure is reported after the window has closed.
            System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            string[] httpRes = new string[] { "200", "" };
            var path = folderBrowserDialog.SelectedPath;
            // isExit records that an error was already shown or that the download window has
            // returned, so later steps neither repeat the message nor keep copying.
            bool isExit = false;
            string[] files = null;
            bool isShowErrorMsg = false;
            //使用UI線程打開
            Application.Current.Dispatcher.Invoke(() =>
            {
                Common.ProgressWindowHelper.OpenProcessWindow(this, m_OnsiteLearn_SimulationWindow, Common.CommonFunc.GetLanguageStr(60560));
            });
            //执行备份
            await Task.Run(() =>
            {
                // The backup is stopped before it is started, and only the start response is
                // checked. A failure there shows its message from this worker thread and ends the
                // task with isExit set. The listing is kept only when its response succeeds and
                // its body is longer than one character.
                BackupStartStopProcess(false, true);
                httpRes = BackupStartStopProcess(true, true);
                if (!ValraTra.Common.HttpHelper.IsResponseCode(httpRes[0]))
                {
                    isExit = true;
                    Common.CommonFunc.ShowMessageOnlyOKWindow(m_OnsiteLearn_SimulationWindow, new List<object>()
                    {
                       string.Format(Common.CommonFunc.GetLanguageStr(86668),httpRes[1])
                    });
                    return;
                }

                httpRes = GetListModelOrAll();
                if (ValraTra.Common.HttpHelper.IsResponseCode(httpRes[0]) && httpRes[1] != null && httpRes[1].Length > 1)
                {
                    files = httpRes[1].Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                }
 
            });
            Common.ProgressWindowHelper.CloseProcessWindow();
            var message = Common.CommonFunc.GetLanguageStr(86671);
            // Checks the listing response. When the start had already failed, isExit is true and
            // its message was shown, so nothing is repeated.
            if (!isExit && !ValraTra.Common.HttpHelper.IsResponseCode(httpRes[0]))
            {
                isExit = true;
                Common.CommonFunc.ShowMessageOnlyOKWindow(m_OnsiteLearn_SimulationWindow, new List<object>()
                {
                   string.Format(Common.CommonFunc.GetLanguageStr(86668),httpRes[1])
                });
                return;
            }
            // Ends here when there is no listing, the listing is empty, or an error was already
            // reported.
            if(files == null || files.Length == 0 || isExit)
            {
                return;
            }
            // Keeps only entries whose path contains images in any letter case, and skips those
            // containing x640 or 640x (case-sensitive) or .txt. Any entry that would resolve
            // outside the chosen folder is also dropped. For example, images/cam/a.jpg passes,
            // while images/640x360/a.jpg and images/a.txt do not.
            files = files.Where(x => x.ToLower().IndexOf("images")>=0
                                     && x.IndexOf("x640") <= -1
                                     && x.IndexOf("640x") <= -1
                                     && !(x.ToLower().IndexOf(".txt") > -1)
                                     && IsInsideFolder(path, x)
            ).ToArray();

            int count = 0;
            // Caps the process-wide thread pool at 20 worker threads and 20 completion-port
            // threads. The limit stays in effect after this method ends.
            System.Threading.ThreadPool.SetMaxThreads(20, 20);
            // The progress text uses message 86671, with the number of copied files and the total
            // as format arguments, starting from 0.
            Common.CommonFunc.ShowMessageWindowByUpdMsg(m_OnsiteLearn_SimulationWindow, new List<object>()
            {
               string.Format(message,0,files.Length),
            }, new Action(() =>
            {
                foreach (var str in files)
                {
                    if (isExit)
                    {
                        break;
                    }
                    // savePath keeps the listed relative path below the chosen folder, and
                    // IsInsideFolder has already checked that it stays inside. The HTTP response
                    // comes back through the ref parameter so its stream can be read below.
                    var savePath = path + "\\" + str;
                    System.Net.HttpWebResponse response = null;
                    httpRes = ValraTra.Common.HttpHelper.GetSDCardFile("", str, ref response,"backup");
                    if (!ValraTra.Common.HttpHelper.IsResponseCode(httpRes[0]))
                    {
                        if (!isExit)
                        {
                            isExit = true;
                            Common.CommonFunc.ShowMessageOnlyOKWindow(m_OnsiteLearn_SimulationWindow, new List<object>()
                            {
                                string.Format(Common.CommonFunc.GetLanguageStr(86668),httpRes[1]),
                            });
                            Common.CommonFunc.CloseMessageBox();
                        }
                         // This return leaves the whole action, not just the current file, so one
                         // failed download ends the copy after its message is shown and the window
                         // is closed.
                         return;
                    }
                    try
                    {
                        // Missing subfolders are created first, so the nested paths from the
                        // listing can be written.
                        var directoryName = new FileInfo(savePath).DirectoryName;
                        if (!Directory.Exists(directoryName))
                        {
                            Directory.CreateDirectory(directoryName);
                        }
                        using (Stream file = File.Create(savePath))
                        {
                            using (Stream stream = response.GetResponseStream())
                            {
                                // The response is copied one byte at a time so isExit can stop it
                                // between bytes. When isExit is set, the partly written file is
                                // deleted after both streams are closed, and a failed delete is
                                // ignored.
                                int dataByte = stream.ReadByte();
                                while (dataByte != -1)
                                {
                                    if (isExit)
                                    {
                                        break;
                                    }
                                    file.WriteByte((byte)dataByte);
                                    dataByte = stream.ReadByte();
                                }
                            }
                        }
                        if (isExit && File.Exists(savePath)) {
                            try
                            {
                                File.Delete(savePath);
                            }
                            catch
                            {

                            }
                        }
                        Common.CommonFunc.UpdateMessageBoxInfo(new List<object> {
                            string.Format(message,++count,files.Length),
                        });
                        // When the last file is copied, the window closes and the loop ends.
                        if (count >= files.Length)
                        {
                            Common.CommonFunc.CloseMessageBox();
                            break;
                        }
                    }
                    catch
                    {
                        // An exception while creating the folder or the file, or while copying,
                        // marks the run as failed. The error message is shown only after the
                        // window has closed, through isShowErrorMsg.
                        isExit = true;
                        isShowErrorMsg = true;
                        Common.CommonFunc.CloseMessageBox();
                        break;
                    }
                    finally
                    {
                        // The response is released after every attempt, including failed ones.
                        if (response != null)
                        {
                            response.Dispose();
                            response.Close();
                        }
                    }
                }
            }), 300d, MessageIconT.Info, 87246, Visibility.Visible, MessageBoxButton.OK, Common.CommonFunc.GetLanguageStr(86666));
            // Reached when the window returns. isExit = true stops a loop that is still running at
            // its next check, and the backup is then stopped.
            Common.CommonFunc.CloseMessageBox();
            isExit = true;
            BackupStartStopProcess(false, true);
            if (isShowErrorMsg)
            {
                Common.CommonFunc.ShowMessageOnlyOKWindow(m_OnsiteLearn_SimulationWindow, new List<object>()
                {
                    Common.CommonFunc.GetLanguageStr(86667),
                });
            }
        }

        /// <summary>
        /// 判断文件路径是否位于指定文件夹内
        /// </summary>
        private static bool IsInsideFolder(string folder, string relativePath)
        {
            // Resolves both paths to absolute form and checks, ignoring case, that the file path
            // starts with the folder path followed by a separator. With folder C:\out, the
            // trailing separator makes ..\out2\a.jpg (which resolves to C:\out2\a.jpg) fail, and
            // ..\x.jpg resolves to C:\x.jpg and is rejected as well. Any exception from path
            // resolution counts as outside the folder.
            try
            {
                var baseFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                var full = Path.GetFullPath(folder + "\\" + relativePath);
                return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取图片
        /// </summary>
        /// <returns></returns>
        private string[] GetListModelOrAll() {
            // Asks adam.cgi for the backup file list with appMethod backup and mode list-all. The
            // caller splits the response body on Environment.NewLine into relative paths.
            var postData = Data.HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(new Dictionary<string, string>
            {
                { "appMethod", "backup" },
                { "mode", "list-all" },
            }, false, "");
            return Common.HttpHelper.HttpPost("adam.cgi", postData);
        }


        /// <summary>
        /// 备份的开始与结束处理
        /// </summary>
        /// <returns></returns>
        private string[] BackupStartStopProcess(bool isStart,bool isDownload)
        {
            // isStart chooses mode start or stop. isDownload adds appMethod backup; without it,
            // only the mode is sent. Every call in this class passes isDownload true.
            var dictionary = new Dictionary<string, string>();
            if (isDownload)
            {
                dictionary.Add("appMethod", "backup");
            }
            if (isStart)
            {
                dictionary.Add("mode", "start");
            }
            else
            {
                dictionary.Add("mode", "stop");
            }
            var postData = Data.HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(dictionary, false, "");
            return Common.HttpHelper.HttpPost("adam.cgi", postData);
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="obj"></param>
        private void SettingCommandProcess(object obj)
        {
            // SettingProcessAsync is started without being awaited. A failure is reported by its
            // own error dialog, and its return value is dropped.
            SettingProcessAsync();
        }
        /// <summary>
        /// 保存堆栈AI检测类别阈值
        /// </summary>
        private Dictionary<Enums.CgiReqT, double> LevelSaveValue
        {
            get;
            set;
        }

        /// <summary>
        /// 設置堆栈AI检测类别阈值的初始化默认值
        /// </summary>
        public bool InitOrResetThresholdValue(bool isInit)
        {
            // With isInit true, saves the camera's current levels in LevelSaveValue and writes
            // fixed levels of 90 (100 - 10) for human, car, motorcycle and each visible new label.
            // With false, it writes the saved levels back. For example, a camera human level of 30
            // is saved as 30 and replaced by 90; the reset computes 100 - 30 = 70 and sends 100 -
            // 70 = 30. Values that fail to parse count as 0.
            var result = true;
            double.TryParse(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_Human_level), out double human_level);
            double.TryParse(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_Car_level), out double car_level);
            double.TryParse(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_Bike_level), out double bike_level);
            double.TryParse(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_Label1_level), out double label1_level);
            double.TryParse(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_Label2_level), out double label2_level);
            double.TryParse(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_Label3_level), out double label3_level);
            double.TryParse(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_Label4_level), out double label4_level);
            double.TryParse(CgiParamMgr.GetStrValue(Enums.CgiReqT.AI_OnsiteLearn_Label5_level), out double label5_level);
            if (isInit)
            {
                // LevelSaveValue is replaced on every init, so only the latest init can be
                // restored. New-label levels are added to it below only for labels that are
                // visible.
                LevelSaveValue = new Dictionary<Enums.CgiReqT, double>()
                {
                    { Enums.CgiReqT.AI_OnsiteLearn_Human_level,human_level},
                    { Enums.CgiReqT.AI_OnsiteLearn_Car_level,car_level},
                    { Enums.CgiReqT.AI_OnsiteLearn_Bike_level,bike_level},
                };
                human_level = 10;
                car_level = 10;
                bike_level = 10;
            }
            else
            {
                human_level = 100d - LevelSaveValue[Enums.CgiReqT.AI_OnsiteLearn_Human_level];
                car_level = 100d - LevelSaveValue[Enums.CgiReqT.AI_OnsiteLearn_Car_level];
                bike_level = 100d - LevelSaveValue[Enums.CgiReqT.AI_OnsiteLearn_Bike_level];
            }
            var list = new Dictionary<string, string>
            {
                {
                    CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Human_level), (100d - human_level).ToString()
                },
                {
                    CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Car_level), (100d - car_level).ToString()
                },
                {
                    CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Bike_level), (100d - bike_level).ToString()
                },
                {
                    "appMethod", "set"
                },
            };
            // A reset reads keys only for the labels visible now. Visibility must therefore match
            // the matching init call, or a label key will be missing from LevelSaveValue.
            if (NewLabel1Visibility == Visibility.Visible)
            {
                if (isInit)
                {
                    LevelSaveValue.Add(Enums.CgiReqT.AI_OnsiteLearn_Label1_level, label1_level);
                    label1_level = 10;
                }
                else
                {
                    label1_level = 100d - LevelSaveValue[Enums.CgiReqT.AI_OnsiteLearn_Label1_level];
                }
                list.Add(
                        CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Label1_level), (100d - label1_level).ToString()
                    );
            }
            if (NewLabel2Visibility == Visibility.Visible)
            {
                if (isInit)
                {
                    LevelSaveValue.Add(Enums.CgiReqT.AI_OnsiteLearn_Label2_level, label2_level);
                    label2_level = 10;
                }
                else
                {
                    label2_level = 100d - LevelSaveValue[Enums.CgiReqT.AI_OnsiteLearn_Label2_level];
                }
                list.Add(
                        CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Label2_level), (100d - label2_level).ToString()
                    );
            }
            if (NewLabel3Visibility == Visibility.Visible)
            {
                if (isInit)
                {
                    LevelSaveValue.Add(Enums.CgiReqT.AI_OnsiteLearn_Label3_level, label3_level);
                    label3_level = 10;
                }
                else
                {
                    label3_level = 100d - LevelSaveValue[Enums.CgiReqT.AI_OnsiteLearn_Label3_level];
                }
                list.Add(
                        CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Label3_level), (100d - label3_level).ToString()
                    );
            }
            if (NewLabel4Visibility == Visibility.Visible)
            {
                if (isInit)
                {
                    LevelSaveValue.Add(Enums.CgiReqT.AI_OnsiteLearn_Label4_level, label4_level);
                    label4_level = 10;
                }
                else
                {
                    label4_level = 100d - LevelSaveValue[Enums.CgiReqT.AI_OnsiteLearn_Label4_level];
                }
                list.Add(
                        CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Label4_level), (100d - label4_level).ToString()
                    );
            }
            if (NewLabel5Visibility == Visibility.Visible)
            {
                if (isInit)
                {
                    LevelSaveValue.Add(Enums.CgiReqT.AI_OnsiteLearn_Label5_level, label5_level);
                    label5_level = 10;
                }
                else
                {
                    label5_level = 100d - LevelSaveValue[Enums.CgiReqT.AI_OnsiteLearn_Label5_level];
                }
                list.Add(
                        CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Label5_level), (100d - label5_level).ToString()
                    );
            }
            var post = ValraTra.Data.HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(list, false, "");
            // Both the prepared post data and the raw key list are passed. A non-success code
            // shows the translated HTTP error and returns false. After a successful init, the
            // thread sleeps one second before returning, so a caller that uploads right away does
            // so one second after the new levels were accepted.
            var httpRes = Common.HttpHelper.HttpPost("adam.cgi", new Dictionary<string, string>[] { post , list});
            if (!ValraTra.Common.HttpHelper.IsResponseCode(httpRes[0]))
            {
                Common.CommonFunc.ShowMessageOnlyOKWindow(m_OnsiteLearn_SimulationWindow, new List<object>()
                {
                     Common.CommonFunc.GetErrorMsg<Enums.HttpStatusCodeT>(httpRes[0])
                });
                result = false;
            }
            else if (isInit)
            {
                System.Threading.Thread.Sleep(1000);
            }
            return result;
        }

        /// <summary>
        /// 加载堆栈AI检测类别阈值
        /// </summary>
        private async Task<bool> SettingProcessAsync()
        {
            //人
            var list = new Dictionary<string, string>
            {
                {
                    CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Human_level), (100d - HumanThresholdValue).ToString()
                },
                {
                    CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Car_level), (100d - CarThresholdValue).ToString()
                },
                {
                    CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Bike_level), (100d - MotorcyclesThresholdValue).ToString()
                },
                {
                    "appMethod", "set"
                },
            };
            //是否显示新类别
            if (NewLabel1Visibility == Visibility.Visible)
            {
                // Each visible new label is added with 100 minus its slider value, the same
                // conversion used for the human, car and motorcycle entries above, so a slider at
                // 75 sends level 25. Labels that are not visible are not sent.
                list.Add(
                        CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Label1_level), (100d - NewLabelValue1).ToString()
                    );
            }
            if (NewLabel2Visibility == Visibility.Visible)
            {
                list.Add(
                        CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Label2_level), (100d - NewLabelValue2).ToString()
                    );
            }
            if (NewLabel3Visibility == Visibility.Visible)
            {
                list.Add(
                        CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Label3_level), (100d - NewLabelValue3).ToString()
                    );
            }
            if (NewLabel4Visibility == Visibility.Visible)
            {
                list.Add(
                        CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Label4_level), (100d - NewLabelValue4).ToString()
                    );
            }
            if (NewLabel5Visibility == Visibility.Visible)
            {
                list.Add(
                        CgiParamMgr.GetKey(Enums.CgiReqT.AI_OnsiteLearn_Label5_level), (100d - NewLabelValue5).ToString()
                    );
            }
            //发送命令
            var setRes = await SendCommand(list);
            // SendCommand reports success in Key and the status code in Value. On failure, the
            // translated error is shown over the window and false is returned.
            if (!setRes.Key)
            {
                Common.CommonFunc.ShowMessageOnlyOKWindow(m_OnsiteLearn_SimulationWindow, new List<object>()
                {
                    Common.CommonFunc.GetErrorMsg<ValraTra.Enums.HttpStatusCodeT>(setRes.Value)
                });
            }
            return setRes.Key;
        }

        /// <summary>
        /// 页面载入处理
        /// </summary>
        /// <param name="obj"></param>
        private void OnsiteLearnLoadedProcess(object obj)
        {
            // obj must be RoutedEventArgs whose OriginalSource is the simulation window, or the
            // cast throws. The window reference is stored first because SetWindowStartupLocation
            // and all later dialogs use it. The window is sized 1000 by 930.
            m_OnsiteLearn_SimulationWindow = (OnsiteLearn_SimulationWindow)((System.Windows.RoutedEventArgs)obj).OriginalSource;
            InitLanguageByPage();
            //初始化窗口大小和位置
            SetWindowStartupLocation(m_OnsiteLearn_SimulationWindow, 1000, 930);
            //显示用误报功能
            ShowFalsePositiveProcess();
        }

        /// <summary>
        /// 显示用误报功能
        /// </summary>
        private void ShowFalsePositiveProcess()
        {
            // First hides the switch and turns it off, then shows it and turns it on if any of the
            // five labels has both its false-positive switch and its Stat flag on. Each assignment
            // to ShowFalsePositiveValue triggers a redraw attempt.
            ShowFalsePositiveIsVisibility = Visibility.Collapsed;
            ShowFalsePositiveValue = false;
            if ((MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch1]))
                && MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat1])))
                || (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch2]))
                && MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat2])))
                || (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch3]))
                && MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat3])))
                || (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch4]))
                && MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat4])))
                || (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch5]))
                && MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat5]))))
            {
                ShowFalsePositiveIsVisibility = Visibility.Visible;
                ShowFalsePositiveValue = true;
            }
        }
        /// <summary>
        /// 再取得
        /// </summary>
        /// <param name="obj"></param>
        private void ReadCommandProcess(object obj)
        {
            // Reloads every slider from the camera's current values, which drops any slider
            // changes not yet sent. Nothing is written to the camera.
            InitHumanThresholdValue(false);
            InitCarThresholdValue(false);
            InitMotorcyclesThresholdValue(false);
            InitNewLabelValue1(false);
            InitNewLabelValue2(false);
            InitNewLabelValue3(false);
            InitNewLabelValue4(false);
            InitNewLabelValue5(false);
        }

        /// <summary>
        /// 重置人的阈值
        /// </summary>
        /// <param name="obj"></param>
        private void ResetHumanThresholdValueCommandProcess(object obj)
        {
            // Each reset command loads the camera's default value (isDefault true) into one slider
            // only. The camera is written only when the setting command runs.
            InitHumanThresholdValue(true);
        }
        /// <summary>
        /// 重置车的阈值
        /// </summary>
        /// <param name="obj"></param>
        private void ResetCarThresholdValueCommandProcess(object obj)
        {
            InitCarThresholdValue(true);
        }
        /// <summary>
        /// 重置摩托车的阈值
        /// </summary>
        /// <param name="obj"></param>
        private void ResetMotorcyclesThresholdValueCommandProcess(object obj)
        {
            InitMotorcyclesThresholdValue(true);
        }
        /// <summary>
        /// 重置新类别1的阈值
        /// </summary>
        /// <param name="obj"></param>
        private void ResetNewLabelValue1CommandProcess(object obj)
        {
            InitNewLabelValue1(true);
        }
        /// <summary>
        /// 重置新类别5的阈值
        /// </summary>
        /// <param name="obj"></param>
        private void ResetNewLabelValue5CommandProcess(object obj)
        {
            InitNewLabelValue5(true);
        }
        /// <summary>
        /// 重置新类别4的阈值
        /// </summary>
        /// <param name="obj"></param>
        private void ResetNewLabelValue4CommandProcess(object obj)
        {
            InitNewLabelValue4(true);
        }
        /// <summary>
        /// 重置新类别3的阈值
        /// </summary>
        /// <param name="obj"></param>
        private void ResetNewLabelValue3CommandProcess(object obj)
        {
            InitNewLabelValue3(true);
        }
        /// <summary>
        /// 重置新类别2的阈值
        /// </summary>
        /// <param name="obj"></param>
        private void ResetNewLabelValue2CommandProcess(object obj)
        {
            InitNewLabelValue2(true);
        }
        private void InitNewLabelValue1(bool isDefault)
        {
            // Setting 0 first forces a change notification and a redraw even when the new value
            // equals the old one. New labels, like the human, car and motorcycle sliders, store
            // 100 minus the camera level.
            NewLabelValue1 = 0;
            NewLabelValue1 = 100 - GetCgiDefaultValue(Enums.CgiReqT.AI_OnsiteLearn_Label1_level, isDefault);
        }
        private void InitNewLabelValue2(bool isDefault)
        {
            NewLabelValue2 = 0;
            NewLabelValue2 = 100 - GetCgiDefaultValue(Enums.CgiReqT.AI_OnsiteLearn_Label2_level, isDefault);
        }
        private void InitNewLabelValue3(bool isDefault)
        {
            NewLabelValue3 = 0;
            NewLabelValue3 = 100 - GetCgiDefaultValue(Enums.CgiReqT.AI_OnsiteLearn_Label3_level, isDefault);
        }
        private void InitNewLabelValue4(bool isDefault)
        {
            NewLabelValue4 = 0;
            NewLabelValue4 = 100 - GetCgiDefaultValue(Enums.CgiReqT.AI_OnsiteLearn_Label4_level, isDefault);
        }
        private void InitNewLabelValue5(bool isDefault)
        {
            NewLabelValue5 = 0;
            NewLabelValue5 = 100 - GetCgiDefaultValue(Enums.CgiReqT.AI_OnsiteLearn_Label5_level, isDefault);
        }
        /// <summary>
        /// The motorcycle slider reads the Bike_level parameter, the same key that
        /// InitOrResetThresholdValue and SettingProcessAsync use for motorcycles.
        /// </summary>
        private void InitMotorcyclesThresholdValue(bool isDefault)
        {
            MotorcyclesThresholdValue = 0;
            MotorcyclesThresholdValue = 100 - GetCgiDefaultValue(Enums.CgiReqT.AI_OnsiteLearn_Bike_level, isDefault);
        }
        private void InitHumanThresholdValue(bool isDefault)
        {
            HumanThresholdValue = 0;
            HumanThresholdValue = 100 - GetCgiDefaultValue(Enums.CgiReqT.AI_OnsiteLearn_Human_level, isDefault);
        }
        private void InitCarThresholdValue(bool isDefault)
        {
            CarThresholdValue = 0;
            CarThresholdValue = 100 - GetCgiDefaultValue(Enums.CgiReqT.AI_OnsiteLearn_Car_level, isDefault);
        }

        /// <summary>
        /// 获取cgi中的默认值
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        private int GetCgiDefaultValue(Enums.CgiReqT cgiReq,bool isDefault)
        {
            // isDefault selects the parameter's default value instead of its current one. A
            // missing or empty value yields 20, so the slider shows 80. Any other text must be an
            // integer, because int.Parse throws on values such as 12.5.
            string currentValue;
            if (isDefault)
            {
                currentValue = CgiParamMgr.GetDefValue(cgiReq);
            }
            else
            {
                currentValue = CgiParamMgr.GetStrValue(cgiReq);
            }
            if (string.IsNullOrEmpty(currentValue))
            {
                return 20;
            }
            return int.Parse(currentValue); 
        }

        /// <summary>
        /// 新类别初始化操作
        /// </summary>
        private void InitNewLabel()
        {
            // Collapses every new-label row first. Then each label whose Stat flag is on gets a
            // visible row, makes the section visible and receives a title numbered in order among
            // the enabled labels. With only labels 2 and 4 enabled, their titles are built from
            // 1.name2 and 2.name4 through the language string read above. The names are stored in
            // the CategoryText properties.
            HresholdSettingNewVisibility = Visibility.Collapsed;
            NewLabel1Visibility = Visibility.Collapsed;
            NewLabel2Visibility = Visibility.Collapsed;
            NewLabel3Visibility = Visibility.Collapsed;
            NewLabel4Visibility = Visibility.Collapsed;
            NewLabel5Visibility = Visibility.Collapsed;
            CategoryText1 = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name1], true);
            CategoryText2 = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name2], true);
            CategoryText3 = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name3], true);
            CategoryText4 = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name4], true);
            CategoryText5 = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name5], true);
            var currentValue = Common.CommonFunc.GetLanguageStr(87245);
            int count = 1;
            if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat1])))
            {
                NewLabelValueTitle1 = string.Format(currentValue, (count++) + "." + CategoryText1);
                NewLabel1Visibility = Visibility.Visible;
                HresholdSettingNewVisibility = Visibility.Visible;
            }
            if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat2])))
            {
                NewLabelValueTitle2 = string.Format(currentValue, (count++) + "." + CategoryText2);
                NewLabel2Visibility = Visibility.Visible;
                HresholdSettingNewVisibility = Visibility.Visible;
            }
            if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat3])))
            {
                NewLabelValueTitle3 = string.Format(currentValue, (count++) + "." + CategoryText3);
                NewLabel3Visibility = Visibility.Visible;
                HresholdSettingNewVisibility = Visibility.Visible;
            }
            if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat4])))
            {
                NewLabelValueTitle4 = string.Format(currentValue, (count++) + "." + CategoryText4);
                NewLabel4Visibility = Visibility.Visible;
                HresholdSettingNewVisibility = Visibility.Visible;
            }
            if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat5])))
            {
                NewLabelValueTitle5 = string.Format(currentValue, (count++) + "." + CategoryText5);
                NewLabel5Visibility = Visibility.Visible;
                HresholdSettingNewVisibility = Visibility.Visible;
            }
        }

        #endregion
    }
}
