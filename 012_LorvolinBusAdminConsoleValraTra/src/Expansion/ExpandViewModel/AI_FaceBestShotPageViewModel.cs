/*
 * Drives a face best-shot settings page on top of a shared best-shot page base: it loads the
 * page's localized texts, lists the camera parameters the page reads and writes, and adjusts how
 * some of those values go into the change dictionary. It owns one guidance window view model,
 * created in the constructor. That view model's step-one continue event fills the angle-of-view
 * result labels. The guidance button opens a window over that view model, and its close handler
 * either re-enables the page or starts the best-shot flow. GetStartUpInfo builds the start-up data
 * for that flow: it creates a shared memory-mapped file named from the MAC address and channel,
 * and reads a match count from a local camera type XML. A manual PDF can also be opened, with the
 * file chosen by country destination.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Windows;
using Lorvolin.Bus.AdminConsole.AcCommon;

using Lorvolin.Bus.AdminConsole.AcWpfControl;

using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Xml;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public abstract class AI_FaceBestShotPageViewModel : BestShotPageViewModelBase
    {
        /// <summary>
        /// OpenGuidanceFile passes one of the three manual IDs to SharedInstance.Wording.GetWord
        /// and appends ".pdf" to get the file name; Dummy is not used by the shown code.
        /// </summary>
        public enum WordIds
        {
            Dummy = 0,
            /// <summary>
            /// 画角ガイドファイル名。もしWording.hを変更したら、ここも必ず変更すること！
            /// </summary>
            defGuidancePdfFile_en = 82339, //ManualEn
            defGuidancePdfFile_ja = 82340, //ManualJa
            defGuidancePdfFile_zh = 82341, //ManualZh
        }
        #region variable

        /// <summary>
        /// Argument passed to ShowBestshotBtnClick when the guidance window closes with Done and
        /// ShowGuidance both set; GetStartUpInfo turns any null obj into a false
        /// BestShotGuidanceFlag and copies ShowGuidance otherwise.
        /// </summary>
        private const String FROM_GUIDANCE = "FromGuidance";
        /// <summary>
        /// Grid toggle state captured when the guidance window opens, so GuidanceWindowClosed turns
        /// the grid back off only if the user did not already have it on.
        /// </summary>
        private Boolean IsGridToggleButtonChecked_NavigationStart = false;

        /// <summary>
        /// Backing fields for bound texts; most are filled once per language load in
        /// InitLanguageByPage.
        /// </summary>
        private string showSetBntText;
        private string showSetBntTip;
        private string showOpenGuidanceText;
        private string _showOpenGuidanceTip;
        private string aI_BestShotNotificationTitleLabel;
        private string tabItemHeaderText1;
        private string tabItemHeaderText2;

        private string bS_Face_CalculateAngleResultTitle;
        /// <summary>
        /// The BestShot_ fields hold formatted result lines built by string.Format in
        /// ShowCameraFaceData and ShowCalculateAngleResult, while the BS_ fields hold plain wording
        /// loaded in InitLanguageByPage.
        /// </summary>
        private string bestShot_Face_DescriptionLbl1;
        private string bS_Face_DescriptionLbl1;
        /// <summary>
        /// False until ShowCalculateAngleResult runs for the first time; nothing in the shown code
        /// sets it back to false.
        /// </summary>
        private bool bS_Face_CalculateAngleResultVisible;
        private string bestShot_Face_DescriptionLbl2;
        private string bS_Face_DescriptionLbl2;
        private string bestShot_Face_DescriptionLbl3;
        private string bS_Face_DescriptionLbl3;
        private string bestShot_Face_DescriptionLbl4;
        private string bS_Face_DescriptionLbl4;
        private string bS_Face_DescriptionLbl5;
        private string bS_Face_DescriptionLbl6;

        /// <summary>
        /// 画角ガイド計算済みかどうか
        /// </summary>
        private bool isHaveCalculateResult = false;

        // ガイド画面
        private AI_FaceBestShotGuidanceWindowViewModel faceBestShotGuidanceWindowViewModel;

        /// <summary>
        /// Element read from AdminConsoleConfig.xml by OpenGuidanceFile; only the exact text "1"
        /// selects the Chinese manual.
        /// </summary>
        private const string XML_PATH_CH_CHECKFLAG = "CountryIsCh";
        #endregion

        #region PublicProperty
        public string ShowSetBntText
        {
            get
            {
                return this.showSetBntText;
            }

            set
            {
                this.showSetBntText = value;
                this.OnPropertyChanged("ShowSetBntText");
            }
        }

        public string ShowSetBntTip
        {
            get
            {
                return this.showSetBntTip;
            }

            set
            {
                this.showSetBntTip = value;
                this.OnPropertyChanged("ShowSetBntTip");
            }
        }

        public string ShowOpenGuidanceText
        {
            get
            {
                return this.showOpenGuidanceText;
            }

            set
            {
                this.showOpenGuidanceText = value;
                this.OnPropertyChanged("ShowOpenGuidanceText");
            }
        }

        /// <summary>
        /// Unlike the neighbouring properties, this setter raises no change notification, so a
        /// binding sees only the value present when it reads.
        /// </summary>
        public string ShowOpenGuidanceTip
        {
            get
            {
                return this._showOpenGuidanceTip;
            }

            set
            {
                this._showOpenGuidanceTip = value;
            }
        }

        public string AI_BestShotNotificationTitleLabel
        {
            get
            {
                return this.aI_BestShotNotificationTitleLabel;
            }

            set
            {
                this.aI_BestShotNotificationTitleLabel = value;
                // Also writes slot 0 of TabControlErrorTitleList, so that list must already hold
                // at least one element before this setter runs.
                this.TabControlErrorTitleList[0] = this.aI_BestShotNotificationTitleLabel;
                this.OnPropertyChanged("AI_BestShotNotificationTitleLabel");
            }
        }

        public string TabItemHeaderText1
        {
            get
            {
                return this.tabItemHeaderText1;
            }

            set
            {
                this.tabItemHeaderText1 = value;
                this.OnPropertyChanged("TabItemHeaderText1");
            }
        }

        public string TabItemHeaderText2
        {
            get
            {
                return this.tabItemHeaderText2;
            }

            set
            {
                this.tabItemHeaderText2 = value;
                this.OnPropertyChanged("TabItemHeaderText2");
            }
        }
        /// <summary>
        /// Starts at -1, meaning no tab is selected; LoadedProcessByPage sets it to 0 on every
        /// load.
        /// </summary>
        private int selectedTabIndex = -1;
        public int SelectedTabIndex
        {
            get
            {
                return this.selectedTabIndex;
            }

            set
            {
                this.selectedTabIndex = value;
                this.OnPropertyChanged("SelectedTabIndex");
            }
        }

        public string BS_Face_CalculateAngleResultTitle
        {
            get
            {
                return this.bS_Face_CalculateAngleResultTitle;
            }

            set
            {
                this.bS_Face_CalculateAngleResultTitle = value;
                this.OnPropertyChanged("BS_Face_CalculateAngleResultTitle");
            }
        }

        public string BestShot_Face_DescriptionLbl1
        {
            get
            {
                return this.bestShot_Face_DescriptionLbl1;
            }

            set
            {
                this.bestShot_Face_DescriptionLbl1 = value;
                this.OnPropertyChanged("BestShot_Face_DescriptionLbl1");
            }
        }

        public string BS_Face_DescriptionLbl1
        {
            get
            {
                return this.bS_Face_DescriptionLbl1;
            }

            set
            {
                this.bS_Face_DescriptionLbl1 = value;
                this.OnPropertyChanged("BS_Face_DescriptionLbl1");
            }
        }

        public bool BS_Face_CalculateAngleResultVisible
        {
            get
            {
                return this.bS_Face_CalculateAngleResultVisible;
            }

            set
            {
                this.bS_Face_CalculateAngleResultVisible = value;
                this.OnPropertyChanged("BS_Face_CalculateAngleResultVisible");
            }
        }

        public string BestShot_Face_DescriptionLbl2
        {
            get
            {
                return this.bestShot_Face_DescriptionLbl2;
            }

            set
            {
                this.bestShot_Face_DescriptionLbl2 = value;
                this.OnPropertyChanged("BestShot_Face_DescriptionLbl2");
            }
        }

        public string BS_Face_DescriptionLbl2
        {
            get
            {
                return this.bS_Face_DescriptionLbl2;
            }

            set
            {
                this.bS_Face_DescriptionLbl2 = value;
                this.OnPropertyChanged("BS_Face_DescriptionLbl2");
            }
        }

        public string BestShot_Face_DescriptionLbl3
        {
            get
            {
                return this.bestShot_Face_DescriptionLbl3;
            }

            set
            {
                this.bestShot_Face_DescriptionLbl3 = value;
                this.OnPropertyChanged("BestShot_Face_DescriptionLbl3");
            }
        }

        public string BS_Face_DescriptionLbl3
        {
            get
            {
                return this.bS_Face_DescriptionLbl3;
            }

            set
            {
                this.bS_Face_DescriptionLbl3 = value;
                this.OnPropertyChanged("BS_Face_DescriptionLbl3");
            }
        }

        public string BestShot_Face_DescriptionLbl4
        {
            get
            {
                return this.bestShot_Face_DescriptionLbl4;
            }

            set
            {
                this.bestShot_Face_DescriptionLbl4 = value;
                this.OnPropertyChanged("BestShot_Face_DescriptionLbl4");
            }
        }

        public string BS_Face_DescriptionLbl4
        {
            get
            {
                return this.bS_Face_DescriptionLbl4;
            }

            set
            {
                this.bS_Face_DescriptionLbl4 = value;
                this.OnPropertyChanged("BS_Face_DescriptionLbl4");
            }
        }

        public string BS_Face_DescriptionLbl5
        {
            get
            {
                return this.bS_Face_DescriptionLbl5;
            }

            set
            {
                this.bS_Face_DescriptionLbl5 = value;
                this.OnPropertyChanged("BS_Face_DescriptionLbl5");
            }
        }

        public string BS_Face_DescriptionLbl6
        {
            get
            {
                return this.bS_Face_DescriptionLbl6;
            }

            set
            {
                this.bS_Face_DescriptionLbl6 = value;
                this.OnPropertyChanged("BS_Face_DescriptionLbl6");
            }
        }

        /// <summary>
        /// The setter raises no notification. The flag is read in LoadedProcessByPage to keep the
        /// reference range label from overwriting calculated results.
        /// </summary>
        public bool IsHaveCalculateResult
        {
            get
            {
                return this.isHaveCalculateResult;
            }

            set
            {
                this.isHaveCalculateResult = value;
            }
        }

        /// <summary>
        /// Built once in the constructor and reused for every guidance window. GetStartUpInfo and
        /// ShowCalculateAngleResult read their values from this same instance.
        /// </summary>
        public AI_FaceBestShotGuidanceWindowViewModel FaceBestShotGuidanceWindowViewModel
        {
            get
            {
                return this.faceBestShotGuidanceWindowViewModel;
            }

            set
            {
                this.faceBestShotGuidanceWindowViewModel = value;
                this.OnPropertyChanged("FaceBestShotGuidanceWindowViewModel");
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the guidance view model with the same thumbnail view model and update callback as
        /// this page, so both work on the same camera view.
        /// </summary>
        public AI_FaceBestShotPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) :
            base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            this.BestshotAplSource = ExpandAplSourceEnum.AIFaceDetection;
            // The application data type is stored as the string "1", not as an integer.
            this.AppDataTypeSetValue = 1.ToString();

            FaceBestShotGuidanceWindowViewModel = new AI_FaceBestShotGuidanceWindowViewModel(enlargeThumbnailViewModel, setUpdateInfo);
            // Each time the guidance window raises step-one continue, ShowCalculateAngleResult
            // reformats the four description lines from the guidance view model's current values.
            FaceBestShotGuidanceWindowViewModel.OnStep1Continue += new AI_FaceBestShotGuidanceWindowViewModel.DelegateStep1Continue(ShowCalculateAngleResult);
        }

        #endregion

        #region Command

        /// <summary>
        /// ガイドを表示 click
        /// </summary>
        public ExpandDelegateCommand ShowGuidanceBtnClickCommand
        {
            get;
            set;
        }

        /// <summary>
        /// ガイドファイルを開く
        /// </summary>
        public ExpandDelegateCommand OpenGuidanceCommand
        {
            get;
            set;
        }

        /// <summary>
        /// Base commands are created first; the two guidance commands are then added on top of
        /// them.
        /// </summary>
        public override void InitCommandByPage()
        {
            base.InitCommandByPage();
            this.ShowGuidanceBtnClickCommand = new ExpandDelegateCommand(ShowGuidanceBtnClick);
            this.OpenGuidanceCommand = new ExpandDelegateCommand(OpenGuidance);
        }
        #endregion

        #region method

        /// <summary>
        /// Each text is looked up by word ID. If any lookup throws, the exception is logged and the
        /// texts after it keep their previous values.
        /// </summary>
        public override void InitLanguageByPage()
        {
            try
            {
                base.InitLanguageByPage();
                this.ShowSetBntText = CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BS_OperationBtn);
                this.ShowSetBntTip = CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BS_OperationBtnTip);
                this.ShowBntText = CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BS_BestMatchBtn);
                this.ShowBntTip = CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BS_BestMatchBtnTip);
                this.ShowOpenGuidanceText = CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BS_GuidanceBtn);
                this.ShowOpenGuidanceTip = CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BS_GuidanceBtnTip);

                this.BS_Face_CalculateAngleResultTitle = CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BS_Face_CalculateAngleResultTitle);
                this.BS_Face_DescriptionLbl1 = CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BS_Face_DescriptionLbl1);
                this.BS_Face_DescriptionLbl2 = CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BS_Face_DescriptionLbl2);
                this.BS_Face_DescriptionLbl3 = CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BS_Face_DescriptionLbl3);
                this.BS_Face_DescriptionLbl4 = CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BS_Face_DescriptionLbl4);
                this.BS_Face_DescriptionLbl5 = CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BS_Face_DescriptionLbl5);
                this.BS_Face_DescriptionLbl6 = CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BS_Face_DescriptionLbl6);

                // [MM_02768] AI顔検出カメラ：ベストショット対応 BEGIN
                this.AI_BestShotNotificationTitleLabel = CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BS_AIBestShotNotificationTitleLabel);
                // The two tab headers reuse common grid-layout wording IDs rather than best-shot
                // IDs.
                this.TabItemHeaderText1 = CommonFunc.GetLanguageStr((int)CommonWordIDs.WID_GRID_LAYOUT_OPTION_LOWER_H_T);
                this.TabItemHeaderText2 = CommonFunc.GetLanguageStr((int)CommonWordIDs.WID_GRID_LAYOUT_OPTION_LOWER_H_T_UPPERLEFT);
                // [MM_02768] AI顔検出カメラ：ベストショット対応 END
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        public override void LoadedProcessByPage(object obj)
        {
            try
            {
                base.LoadedProcessByPage(obj);

                // Only an information message is shown for this camera type; loading continues
                // afterwards.
                if (CameraParamDatas.IsCalvoVelCamera())
                {
                    CommonFunc.ShowMessageOnlyOKWindow(this.GetEnlargeThumbnailViewMode().EnlargeWindow,
                        new List<object>() { (int)WordIdsBestShotMatching.BS_AINotSupportNotification }, MessageIconT.Info, (int)EnlargeCameraViewMessageT.EnlargeCameraView_messagebox_title);
                }

                // Once a guidance calculation has filled the labels, later loads skip the
                // reference range text so the calculated lines stay in place.
                if (!this.isHaveCalculateResult)
                {
                    this.ShowCameraFaceData();
                }

                SelectedTabIndex = 0;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Before the page's loaded flag is set, and only when the live stream is JPEG and a live
        /// resolution is known, returns the widest resolution on offer and stores it in
        /// pregLiveResolution. Width is the number before 'x'. Example: live "1280x720" with items
        /// "640x360", "1920x1080", "1280x720" gives 1920 &gt; 1280, so the 1920x1080 key wins. In
        /// every other case the base result is returned.
        /// </summary>
        public override int GetJpegResolutionKey(ref int? pregLiveResolution, int defalutResolutionKey)
        {
            // 初始化完成后
            if (!this.IsLoadedFlag())
            {
                if (this.EnlargeThumbnailViewModel.ResolutionItemSource != null)
                {
                    // 現在のライブ設定（圧縮方式）
                    if (this.EnlargeThumbnailViewModel.LiveStream.HasValue)
                    {
                        // 選択したライブ映像の圧縮方式がJPEGの場合
                        if (this.EnlargeThumbnailViewModel.LiveStream.Value.Key == (int)CgiLiveStreamEnum.Type_JPEG)
                        {
                            if (this.EnlargeThumbnailViewModel.LiveResolution.HasValue)
                            {
                                KeyValuePair<int, string> liveResolutionKeyValue = this.EnlargeThumbnailViewModel.LiveResolution.Value;

                                foreach (KeyValuePair<int, string> item in this.EnlargeThumbnailViewModel.ResolutionItemSource)
                                {
                                    // The current best is re-parsed on each pass. An item replaces
                                    // it only when strictly wider, so among equal widths the
                                    // earlier one stays, and the live key is kept if nothing is
                                    // wider.
                                    int liveResolution = liveResolutionKeyValue.Value.Split('x')[0].ToInt();
                                    int itemResolution = item.Value.Split('x')[0].ToInt();
                                    if (liveResolution < itemResolution)
                                    {
                                        liveResolutionKeyValue = item;
                                    }
                                }

                                pregLiveResolution = liveResolutionKeyValue.Key;
                                return liveResolutionKeyValue.Key;
                            }
                        }
                    }
                }
            }
            return base.GetJpegResolutionKey(ref pregLiveResolution, defalutResolutionKey);
        }

        /// <summary>
        /// AI検知属性
        /// </summary>
        /// <param name="isOn"></param>
        /// <param name="detection"></param>
        /// <param name="command"></param>
        /// <param name="color"></param>
        /// <param name="colorArry"></param>
        public override void GetAiDetectionCmdColor(bool isOn, ref DrawAttributeDetectionT[] detection, ref DrawAttributeDetectionT command, ref DrawColorT? color, ref DrawColorT?[] colorArry)
        {
            // After the base fills all outputs, only detection is replaced with the two face
            // attribute types; command and the colours keep the base values.
            base.GetAiDetectionCmdColor(isOn, ref detection, ref command, ref color, ref colorArry);
            detection = new DrawAttributeDetectionT[] { DrawAttributeDetectionT.CommonType_FaceAttributesNotRec, DrawAttributeDetectionT.CommonType_FaceAttributes };
        }

        /// <summary>
        /// Always true, so this page always takes part in the face best-shot changed-dictionary
        /// handling.
        /// </summary>
        public override bool IsFaceBestShotAddChangedDic()
        {
            return true;
        }

        #region 'GetCgiReqAllList'

        /// <summary>
        /// The six face best-shot parameters this page reads and writes.
        /// </summary>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            return new List<CgiReqT>()
            {
                CgiReqT.bs_interval_face,
                CgiReqT.max_detect_size_face,
                CgiReqT.min_detect_size_face,
                CgiReqT.detect_level_face,
                CgiReqT.bs_size,
                CgiReqT.additional_info_type_face,
            };
        }

        #endregion

        #region 'GetShowPageCgiList'

        /// <summary>
        /// On page show only the scene file read request is issued.
        /// </summary>
        public override List<CgiReqT> GetShowPageCgiList()
        {
            return new List<CgiReqT>()
            {
                CgiReqT.Scene_File_Read,
            };
        }

        #endregion

        #region 'AddChangedDic'

        /// <summary>
        /// For parameters that CgiParamMgr marks as max-value-add-one, the value written is
        /// GetMaxValueAddOne of SetValue, or of the current value when SetValue is null, bounded by
        /// Max. It is stored under SetParam. Other parameters go to the base.
        /// </summary>
        public override void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            if (CgiParamMgr.IsMaxValueAddOneCgi(cgiParamModel.CgiReq))
            {
                string strValue = cgiParamModel.SetValue != null ? cgiParamModel.SetValue.ToString() : CgiParamMgr.GetStrValue(cgiParamModel.CgiReq, true);
                changedDic[cgiParamModel.SetParam] = CgiParamMgr.GetMaxValueAddOne(strValue, cgiParamModel.Max).Value.ToString();
            }
            else
            {
                base.AddChangedDic(cgiParamModel, changedDic);
            }
        }

        #endregion

        #region 'UpdateSetValue'

        /// <summary>
        /// For max-value-add-one parameters, only fills a null SetValue with the current value and
        /// leaves changedDic untouched. Other parameters use the base logic. Exceptions are logged,
        /// not rethrown.
        /// </summary>
        public override void UpdateSetValue(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            try
            {
                if (CgiParamMgr.IsMaxValueAddOneCgi(cgiParamModel.CgiReq))
                {
                    if (cgiParamModel.SetValue == null)
                    {
                        cgiParamModel.SetValue = CgiParamMgr.GetStrValue(cgiParamModel.CgiReq, true);
                    }
                }
                else
                {
                    base.UpdateSetValue(cgiParamModel, changedDic);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        #endregion

        // [MM_01780] AI顔検出カメラ：カメラWEB（SD設定）対応 BEGIN

        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            // 初始化完成后
            base.CtrlEnlargeControl(vm);
            // The base always runs first; the face view is forced visible only while the page's
            // loaded flag is not yet set.
            if (!this.IsLoadedFlag())
            {
                vm.FaceViewVisible = Visibility.Visible;
            }
        }

        #region 'GetCgiWebsiteDataType'

        /// <summary>
        /// Returns a fixed data type string instead of deriving one from camera parameters.
        /// </summary>
        public override string GetCgiWebsiteDataType()
        {
            return "286";
        }

        #endregion

        // [MM_01780] AI顔検出カメラ：カメラWEB（SD設定）対応 END

        /// <summary>
        /// Mmfデータを書く
        /// </summary>
        protected override BestShotMatchingStartUpClass GetStartUpInfo(object obj)
        {
            // The base start-up data is taken first, and the face-specific fields are then
            // overwritten.
            BestShotMatchingStartUpClass startUpInfo = base.GetStartUpInfo(obj);

            int matchCount;
            FaceCameraTypeInfoData faceCameraDatas;
            int faceImageWidth;

            string macAddress = CameraParamDatas.GetMacAddress();
            // The name ties the shared memory to one camera channel, for example
            // "<mac>_2_BestShotMatching" for channel 2; the same string goes out as
            // SharedMemoryKey.
            string memoryMappedFileName = macAddress + "_" + ((int)CameraParamDatas.GetCameraChannelNo()).ToString() + "_BestShotMatching";
            // The map is created only once for each thumbnail view model. CreateOrOpen opens an
            // existing map with the same name, and the settings block with the MAC address is
            // written only on that first pass.
            if (this.EnlargeThumbnailViewModel.FaceBestShotMmf == null)
            {
                FaceMatchingSettingData faceMatchingSettingData = new FaceMatchingSettingData(CameraParamDatas.GetFaceBestShotMmfImageMaxLength());
                faceMatchingSettingData.MacAddress = macAddress;
                this.EnlargeThumbnailViewModel.FaceBestShotMmf = MemoryMappedFile.CreateOrOpen(memoryMappedFileName, faceMatchingSettingData.TotalSize, MemoryMappedFileAccess.ReadWrite);
                faceMatchingSettingData.SaveDataToSharedMemory(this.EnlargeThumbnailViewModel.FaceBestShotMmf);
            }

            AI_FaceBestShotGuidanceWindowViewModel faceOption = this.FaceBestShotGuidanceWindowViewModel;
            // Default of 5 is kept when there is no type data, no entry for the current mode, no
            // MatchCount setting, or a value that does not parse.
            matchCount = 5;

            faceCameraDatas = this.GetOrSetFaceCameraTypeInfoData();

            if (faceCameraDatas != null)
            {
                faceOption.TypeInfoDatas = faceCameraDatas;
                // The mode parameters must be refreshed before StartWidthIndex is read. With a
                // negative index, FaceWidth keeps whatever value it already had.
                faceOption.UpdateModeParameterData();
                if (faceOption.StartWidthIndex >= 0)
                {
                    faceOption.FaceWidth = faceOption.StartWidthItemSource[faceOption.StartWidthIndex].ReturnValue;
                }
                // Takes the first type entry whose high-precision flag matches the guidance
                // window's current mode setting.
                FaceCameraTypeOneData faceTypeOneData = faceCameraDatas.FaceCameraTypeInfoDatas.FirstOrDefault(d => d.IsHighPrecisionMode == faceOption.ModeSetting);
                if (faceTypeOneData != null)
                {
                    KeyValueParamData matchStringValueData = faceTypeOneData.SettingData.FirstOrDefault(v => "MatchCount".Equals(v.SetDataParamString));
                    if (matchStringValueData != null)
                    {
                        int value = 0;
                        if (int.TryParse(matchStringValueData.SetDataValueString.ToString(), out value))
                        {
                            matchCount = value;
                        }
                    }
                }
            }

            // If FaceWidth's text does not parse as an int, TryParse leaves faceImageWidth at 0
            // and that 0 is sent.
            int.TryParse(faceOption.FaceWidth.ToString(), out faceImageWidth);
            startUpInfo.FaceImageWidth = faceImageWidth;
            startUpInfo.SharedMemoryKey = memoryMappedFileName;
            // The same maximum image length was used to size the shared memory block above.
            startUpInfo.MaxSelectedImageLength = CameraParamDatas.GetFaceBestShotMmfImageMaxLength();
            startUpInfo.MatchCount = matchCount;
            // A null obj always sends the guidance flag as false, whatever the guidance window's
            // setting.
            if (obj == null)
            {
                startUpInfo.BestShotGuidanceFlag = false;
            }
            else
            {
                startUpInfo.BestShotGuidanceFlag = faceOption.ShowGuidance;
            }
            return startUpInfo;
        }

        /// <summary>
        /// 画角参考情報を表示する
        /// </summary>
        private void ShowCameraFaceData()
        {
            // 画角参考情報
            int referenceMin = 0;
            int referenceMax = 0;
            // Values that are missing or cannot be parsed become 0.
            string referenceMinStr = CgiParamMgr.GetStrValue(CgiReqT.min_recommended_size, false);
            string referenceMaxStr = CgiParamMgr.GetStrValue(CgiReqT.max_recommended_size, false);
            int.TryParse(referenceMinStr, out referenceMin);
            int.TryParse(referenceMaxStr, out referenceMax);
            // Ranges of at least 10 are narrowed by 5 at each end. Example: 20 and 60 become 25
            // and 55, while 20 and 28 stay as they are.
            if (referenceMax - referenceMin >= 10)
            {
                referenceMin = referenceMin + 5;
                referenceMax = referenceMax - 5;
            }
            // ShowCalculateAngleResult later writes over this same label with the guidance
            // window's face width range.
            this.BestShot_Face_DescriptionLbl4 = string.Format(CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BestShot_Face_DescriptionLbl4), referenceMin, referenceMax);
        }

        #endregion

        #region ガイドファイルを開く

        private void OpenGuidance(object obj)
        {
            try
            {
                // A false result covers both a missing PDF and any exception while opening it;
                // both end in the same not-found message.
                if (!OpenGuidanceFile())
                {
                    //Wording: 82414 = ガイドファイルが見つかりません。
                    CommonFunc.ShowMessageOnlyOKWindow(this.GetEnlargeThumbnailViewMode().EnlargeWindow,
                        new List<object>() { (int)WordIdsBestShotMatching.BS_GuidanceFileNotExist }, MessageIconT.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Returns true only when the PDF exists and Process.Start does not throw. The path is
        /// DataPath\Manual\&lt;wording&gt;.pdf.
        /// </summary>
        private bool OpenGuidanceFile()
        {
            try
            {
                XmlCtrl xmlCtrl = new XmlCtrl();
                int guidancePdfFileWID;
                string guidancePdfFilePath;

                //Default
                guidancePdfFileWID = (int)WordIds.defGuidancePdfFile_en;
                // English is the default. Japan selects the Japanese manual. China selects the
                // Chinese one only if the config file loads and CountryIsCh is exactly "1";
                // otherwise English stays.
                switch (SharedInstance.CountryDestinationType)
                {
                    case AcCommon.SystemAdmin.CountryDestinationTypes.TypeJapan: guidancePdfFileWID = (int)WordIds.defGuidancePdfFile_ja; break;
                    case AcCommon.SystemAdmin.CountryDestinationTypes.TypeChina:
                        if (xmlCtrl.Load(Path.Combine(AcCommon.SharedInstance.DataPath, "AdminConsoleConfig.xml")))
                        {
                            string countryIsCh = string.Empty;
                            if (xmlCtrl.GetXmlText(XML_PATH_CH_CHECKFLAG, ref countryIsCh))
                            {
                                if (!string.IsNullOrEmpty(countryIsCh))
                                {
                                    if (countryIsCh == "1")
                                    {
                                        guidancePdfFileWID = (int)WordIds.defGuidancePdfFile_zh;
                                    }
                                }
                            }
                        }
                        break;

                    default: break;
                }
                // The file name comes from the wording table at run time, so the manual name
                // depends on the loaded wording data.
                guidancePdfFilePath = SharedInstance.Wording.GetWord(guidancePdfFileWID) + ".pdf";
                guidancePdfFilePath = Path.Combine(Path.Combine(AcCommon.SharedInstance.DataPath, "Manual"), guidancePdfFilePath);

                if (File.Exists(guidancePdfFilePath))
                {
                    Process.Start(guidancePdfFilePath);
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
                return false;
            }
            return true;
        }

        #endregion

        #region 画角ガイド

        /// <summary>
        /// 画角ガイドはclick
        /// </summary>
        private void ShowGuidanceBtnClick(object obj)
        {
            try
            {
                // The shared guidance view model is refilled from the current camera on every
                // click, and its mode data is refreshed after the type data is replaced.
                AI_FaceBestShotGuidanceWindowViewModel faceBestShotGuidanceWindowViewModel = this.FaceBestShotGuidanceWindowViewModel;
                faceBestShotGuidanceWindowViewModel.No = CameraParamDatas.GetCameraIndexNo();
                faceBestShotGuidanceWindowViewModel.IpAddress = CameraParamDatas.GetHttpData().IpAddress;
                faceBestShotGuidanceWindowViewModel.FontSizeType = CameraParamDatas.GetFontSizeType();
                faceBestShotGuidanceWindowViewModel.SensorType = this.GetSensorType();

                faceBestShotGuidanceWindowViewModel.TypeInfoDatas = this.GetOrSetFaceCameraTypeInfoData();
                faceBestShotGuidanceWindowViewModel.UpdateModeParameterData();

                // The grid is forced on while the guidance window is open; the earlier state is
                // kept in the field for restoring on close.
                IsGridToggleButtonChecked_NavigationStart = this.EnlargeThumbnailViewModel.IsGridToggleButtonChecked;
                if (!IsGridToggleButtonChecked_NavigationStart)
                {
                    this.EnlargeThumbnailViewModel.IsGridToggleButtonChecked = true;
                }

                // A new window is created on each click and its close event is subscribed to this
                // page's handler.
                AI_FaceBestShot_GuidanceWindow faceGuidanceWindow = new AI_FaceBestShot_GuidanceWindow(faceBestShotGuidanceWindowViewModel);
                faceGuidanceWindow.OnWindowClosed += this.GuidanceWindowClosed;
                // Page controls stay disabled until GuidanceWindowClosed either re-enables them or
                // hands off to the best-shot flow.
                this.SetControlEnabledByFaceBestShot(false);
                // Show is non-modal, so this method returns at once and the rest of the flow runs
                // in GuidanceWindowClosed.
                faceGuidanceWindow.Show();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Maps camera type and resolution to a sensor type. For example, the AI_X type at
        /// 4K_9M_12M gives SENSOR_TYPE_1 and at other resolutions SENSOR_TYPE_2. High_S at 6M or 8M
        /// gives SENSOR_TYPE_4, Next_Multi gives SENSOR_TYPE_5, and any unlisted type gives
        /// SENSOR_TYPE_3.
        /// </summary>
        private SensorTypeT GetSensorType()
        {
            SensorTypeT sensorType;
            switch (CameraParamDatas.GetCameraType())
            {
                case CameraTypeT.AI_X_Camera:
                {
                    switch (CameraParamDatas.GetResolution())
                    {
                        case CameraModel7_ResolutionT.Resolution4K_9M_12M:
                            sensorType = SensorTypeT.SENSOR_TYPE_1;
                            break;
                        default:
                            sensorType = SensorTypeT.SENSOR_TYPE_2;
                            break;
                    }
                    break;
                }
                case CameraTypeT.Next_Multi_Camera:
                {
                    sensorType = SensorTypeT.SENSOR_TYPE_5;
                    break;
                }
                case CameraTypeT.High_S_Camera:
                {
                    switch (CameraParamDatas.GetResolution())
                    {
                        case CameraModel7_ResolutionT.Resolution6M:
                        case CameraModel7_ResolutionT.Resolution8M:
                            sensorType = SensorTypeT.SENSOR_TYPE_4;
                            break;
                        default:
                            sensorType = SensorTypeT.SENSOR_TYPE_2;
                            break;
                    }
                    break;
                }
                case CameraTypeT.MultiPTZ_Multi_Camera:
                {
                    sensorType = SensorTypeT.SENSOR_TYPE_2;
                    break;
                }
                default:
                {
                    sensorType = SensorTypeT.SENSOR_TYPE_3;
                    break;
                }
            }

            return sensorType;
        }

        private void GuidanceWindowClosed()
        {
            try
            {
                // Clears the upper grid row on every close. The remaining steps run only when
                // IsEnlargeThumbnailExist is set.
                AI_FaceBestShotGuidanceWindowViewModel faceBestShotGuidanceWindowViewModel = this.FaceBestShotGuidanceWindowViewModel;

                //格子画面解除
                this.EnlargeThumbnailViewModel.UpperGridSquaresRow = -1;

                // ベストショットとになって、enlargeThumbnailViewModelが残ったまま他の画面に切り替わったら、flag＝false
                if (faceBestShotGuidanceWindowViewModel.IsEnlargeThumbnailExist)
                {
                    // エラーメッセージ設定画面の 格子表示 button 元の状態に戻す。
                    if (!this.IsGridToggleButtonChecked_NavigationStart)
                    {
                        // The grid is switched off again only if it was off when the guidance
                        // window opened.
                        this.EnlargeThumbnailViewModel.IsGridToggleButtonChecked = false;
                    }
                    // Done starts the best-shot flow, passing FROM_GUIDANCE when guidance is to be
                    // shown and null otherwise. Any other close simply re-enables the page
                    // controls.
                    if (faceBestShotGuidanceWindowViewModel.IsDoneButtonClick)
                    {
                        if (faceBestShotGuidanceWindowViewModel.ShowGuidance)
                        {
                            ShowBestshotBtnClick(FROM_GUIDANCE);
                        }
                        else
                        {
                            ShowBestshotBtnClick(null);
                        }
                    }
                    else
                    {
                        SetControlEnabledByFaceBestShot(true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// A file whose format version is not "001" is deleted and read again. The second read is
        /// returned without another version check.
        /// </summary>
        private FaceCameraTypeInfoData GetOrSetFaceCameraTypeInfoData()
        {
            FaceCameraTypeInfoData faceCameraData = this.GetFaceCameraTypeInfoData();
            if (faceCameraData != null)
            {
                // 版本不一致的场合、删除xml，重新生成一个最新版的
                if ("001".CompareTo(faceCameraData.XMLFormatVersion) != 0)
                {
                    XmlHelper.DeleteXml(AcCommon.SharedInstance.AppDataPath, "FaceCameraTypeInfo.xml");
                    faceCameraData = this.GetFaceCameraTypeInfoData();
                }
            }
            return faceCameraData;
        }

        /// <summary>
        /// The AppData directory is created first if it is missing. Any exception from that step or
        /// the XML read is logged and null is returned.
        /// </summary>
        private FaceCameraTypeInfoData GetFaceCameraTypeInfoData()
        {
            FaceCameraTypeInfoData faceCameraData = null;
            try
            {
                if (!Directory.Exists(AcCommon.SharedInstance.AppDataPath))
                {
                    Directory.CreateDirectory(AcCommon.SharedInstance.AppDataPath);
                }

                bool isNewCreateFlag;
                faceCameraData = XmlHelper.ReadOrWriteXml<FaceCameraTypeInfoData>(AcCommon.SharedInstance.AppDataPath, "FaceCameraTypeInfo.xml", out isNewCreateFlag) as FaceCameraTypeInfoData;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            return faceCameraData;
        }

        #endregion
        /// <summary>
        /// ShowCalculateAngleResult
        /// </summary>
        private void ShowCalculateAngleResult()
        {
            // Only the first call switches the result list from hidden to visible; later calls
            // just reformat the labels.
            if (false == this.IsHaveCalculateResult)
            {
                //リストの表示状態をhidden→Displayへ切り替える
                this.IsHaveCalculateResult = true;
                this.BS_Face_CalculateAngleResultVisible = true;
            }

            // Each line formats a minimum and maximum pair from the guidance view model, so these
            // values must be current when OnStep1Continue fires.
            this.BestShot_Face_DescriptionLbl1 = string.Format(CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BestShot_Face_DescriptionLbl1), this.FaceBestShotGuidanceWindowViewModel.FocalLengthMin.ToString(), this.FaceBestShotGuidanceWindowViewModel.FocalLengthMax.ToString());
            this.BestShot_Face_DescriptionLbl2 = string.Format(CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BestShot_Face_DescriptionLbl2), this.FaceBestShotGuidanceWindowViewModel.StrokeMin.ToString(), this.FaceBestShotGuidanceWindowViewModel.StrokeMax.ToString());
            this.BestShot_Face_DescriptionLbl3 = string.Format(CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BestShot_Face_DescriptionLbl3), this.FaceBestShotGuidanceWindowViewModel.EndPositionFaceAngleMin.ToString(), this.FaceBestShotGuidanceWindowViewModel.EndPositionFaceAngleMax.ToString());
            this.BestShot_Face_DescriptionLbl4 = string.Format(CommonFunc.GetLanguageStr((int)WordIdsBestShotMatching.BestShot_Face_DescriptionLbl4), this.FaceBestShotGuidanceWindowViewModel.MinFaceWidth.ToString(), this.FaceBestShotGuidanceWindowViewModel.MaxFaceWidth.ToString());
        }
    }
}
