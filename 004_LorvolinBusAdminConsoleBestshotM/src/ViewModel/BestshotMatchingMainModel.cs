using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Xml.Linq;
using Microsoft.Win32;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Api;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Data;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Model;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Utility;
using Lorvolin.Bus.AdminConsole.BestshotMatching.View;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.ViewModel
{
    /// <summary>
    /// ベストショットマッチング画面のViewModel
    /// (受信、一覧、顔登録、照合、共有メモリ、手順説明)
    /// </summary>
    public class BestshotMatchingMainModel : BestshotViewModelBase
    {
        #region メンバー
        private readonly BestShotMatchingStartUpClass _startUpInfo = App.BestShotAppStartUpInfo;

        // 共有メモリの登録者データ（スコアしきい値を含む）
        private readonly BestshotMatchingSettingData _settingData;

        // 登録済みの顔（特徴量はカメラから取得）
        private RegistrantInfo _registrant;

        // 登録待ちの顔画像（Base64 JPEG）と、そのベストショットのGUID
        private string _candidateImage;
        private Guid _candidateGuid;
        private Guid _registrantGuid;

        private int _itemNo;
        private bool _isReceiverInitialized;
        private bool _isQualified;
        private readonly Stopwatch _stopwatch = new Stopwatch();
        private readonly DispatcherTimer _timer;
        private BestshotMatchingProgressWindowView _progressView;
        private Window _owner;

        private string _imagePath = string.Empty;
        private BitmapImage _registrantImage;
        private BestshotActionStatusEnum _actionStatus = BestshotActionStatusEnum.Waiting;
        private StepMsgData _stepMsg;
        private string _timerText = BestshotMatchingConsts.ConstInitTimer;
        private string _timerTextMilliseconds = BestshotMatchingConsts.ConstInitTimerTextMilliseconds;
        private string _matchCountResult = BestshotMatchingConsts.ConstInitMatchCountResult;
        private object _matchResultIcon;
        private int _addComboIndex = BestshotMatchingConsts.ConstAddByBestshot;
        private bool _isSelf;
        private List<DetectionImageInfo> _detectionImages;
        #endregion

        #region コンストラクタ
        public BestshotMatchingMainModel()
        {
            NoAndIp = string.Format(BestshotMatchingCommonFunc.GetLanguageStr(BestshotMatchingLanConsts.NoAndIPFormat), _startUpInfo.No, _startUpInfo.IpAddress);
            AddComboItems = new List<BestshotMatchingComboItemInfo>
            {
                new BestshotMatchingComboItemInfo(BestshotMatchingConsts.ConstAddByBestshot, BestshotMatchingCommonFunc.GetLanguageStr(BestshotMatchingLanConsts.AddModelItem1)),
                new BestshotMatchingComboItemInfo(BestshotMatchingConsts.ConstAddByImageFile, BestshotMatchingCommonFunc.GetLanguageStr(BestshotMatchingLanConsts.AddModelItem2)),
            };
            DropCommand = new BestshotMatchingDelegateCommand(o => DropBestshot((int)o));
            ImageSelectCommand = new BestshotMatchingDelegateCommand(o => SelectImageFile(), o => AddComboIndex == BestshotMatchingConsts.ConstAddByImageFile);
            FaceAddCommand = new BestshotMatchingDelegateCommand(o => AddFace(), o => _candidateImage != null);
            RegistrantDeleteCommand = new BestshotMatchingDelegateCommand(o => DeleteRegistrant(), o => _registrant != null);

            _timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(10) };
            _timer.Tick += (sender, e) => ShowTimer();

            _settingData = new BestshotMatchingSettingData(_startUpInfo.MaxSelectedImageLength);
            ReadRegistrant();
            Refresh();
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// メインウィンドウ（設定時に詳細欄を初期表示する）
        /// </summary>
        public Window Owner
        {
            get => _owner;
            set
            {
                _owner = value;
                ShowBestshotDetailInfo();
            }
        }

        private BestshotMatchingMainWindow MainWindow => Owner as BestshotMatchingMainWindow;

        /// <summary>
        /// 文言（XAML から {Binding [文言ID]} で参照）
        /// </summary>
        public string this[int wordId] => BestshotMatchingCommonFunc.GetLanguageStr(wordId);

        public string NoAndIp { get; }

        public ObservableCollection<BestshotItemViewModel> BestshotList { get; } = new ObservableCollection<BestshotItemViewModel>();

        public List<BestshotMatchingComboItemInfo> AddComboItems { get; }

        public ICommand DropCommand { get; }

        public ICommand ImageSelectCommand { get; }

        public ICommand FaceAddCommand { get; }

        public ICommand RegistrantDeleteCommand { get; }

        /// <summary>
        /// 顔照合の欄は顔検出の場合だけ表示する
        /// </summary>
        public Visibility FaceVisibility => App.BestshotAplSource == BestshotAplSourceEnum.AIFaceDetection ? Visibility.Visible : Visibility.Collapsed;

        public string ImagePath
        {
            get => _imagePath;
            set { _imagePath = value; OnPropertyChanged(nameof(ImagePath)); }
        }

        public BitmapImage RegistrantImage
        {
            get => _registrantImage;
            set { _registrantImage = value; OnPropertyChanged(nameof(RegistrantImage)); }
        }

        public BestshotActionStatusEnum ActionStatus
        {
            get => _actionStatus;
            set
            {
                _actionStatus = value;
                OnPropertyChanged(nameof(ActionStatus));
                OnPropertyChanged(nameof(StartStopToolTip));
            }
        }

        public string StartStopToolTip => BestshotMatchingCommonFunc.GetLanguageStr(ActionStatus == BestshotActionStatusEnum.Started ? BestshotMatchingLanConsts.StopButtonToolTipText : BestshotMatchingLanConsts.StartButtonToolTipText);

        public StepMsgData StepMsg
        {
            get => _stepMsg;
            set { _stepMsg = value; OnPropertyChanged(nameof(StepMsg)); }
        }

        public string TimerText
        {
            get => _timerText;
            set { _timerText = value; OnPropertyChanged(nameof(TimerText)); }
        }

        public string TimerTextMilliseconds
        {
            get => _timerTextMilliseconds;
            set { _timerTextMilliseconds = value; OnPropertyChanged(nameof(TimerTextMilliseconds)); }
        }

        public string MatchCountResult
        {
            get => _matchCountResult;
            set { _matchCountResult = value; OnPropertyChanged(nameof(MatchCountResult)); }
        }

        public object MatchResultIcon
        {
            get => _matchResultIcon;
            set { _matchResultIcon = value; OnPropertyChanged(nameof(MatchResultIcon)); }
        }

        public int AddComboIndex
        {
            get => _addComboIndex;
            set { _addComboIndex = value; OnPropertyChanged(nameof(AddComboIndex)); }
        }

        /// <summary>
        /// 登録元のベストショット自身も照合する
        /// </summary>
        public bool IsSelf
        {
            get => _isSelf;
            set
            {
                _isSelf = value;
                OnPropertyChanged(nameof(IsSelf));
                Recalculate();
            }
        }

        public List<DetectionImageInfo> DetectionImages
        {
            get => _detectionImages;
            set { _detectionImages = value; OnPropertyChanged(nameof(DetectionImages)); }
        }
        #endregion

        #region 画面から呼ばれる処理
        /// <summary>
        /// ガイドファイルを開く
        /// </summary>
        public bool OpenGuidanceFile()
        {
            try
            {
                int guidancePdfFileWID = (int)BestshotMatchingDefine.WordIds.defGuidancePdfFile_en;
                switch (SharedInstance.CountryDestinationType)
                {
                    case CountryDestinationTypes.TypeJapan:
                        guidancePdfFileWID = (int)BestshotMatchingDefine.WordIds.defGuidancePdfFile_ja;
                        break;
                    case CountryDestinationTypes.TypeChina:
                        // China gets the Chinese guide only when AdminConsoleConfig.xml has CountryIsCh set to "1".
                        string configPath = Path.Combine(SharedInstance.DataPath, BestshotMatchingConsts.XML_ADMINCONSOLE_FILENAME);
                        if (File.Exists(configPath)
                            && XDocument.Load(configPath).Descendants(BestshotMatchingConsts.XML_PATH_CH_CHECKFLAG).FirstOrDefault()?.Value == "1")
                        {
                            guidancePdfFileWID = (int)BestshotMatchingDefine.WordIds.defGuidancePdfFile_zh;
                        }
                        break;
                }
                string guidancePdfFilePath = Path.Combine(SharedInstance.DataPath, "Manual", BestshotMatchingCommonFunc.GetLanguageStr(guidancePdfFileWID) + ".pdf");
                if (!File.Exists(guidancePdfFilePath))
                {
                    return false;
                }
                Process.Start(guidancePdfFilePath);
                return true;
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
                return false;
            }
        }

        /// <summary>
        /// 一覧を空にする
        /// </summary>
        public void Refresh()
        {
            BestshotList.Clear();
            for (int i = 0; i < BestshotMatchingConsts.ConstBestshotListInitCount; i++)
            {
                BestshotList.Add(new BestshotItemViewModel(true));
            }
            if (ActionStatus == BestshotActionStatusEnum.Started)
            {
                _stopwatch.Restart();
            }
            else
            {
                _stopwatch.Reset();
            }
            ShowTimer();
            ShowBestshotDetailInfo();
            UpdateMatchResult();
        }

        /// <summary>
        /// 受信を止めて、終了してよいかを返す
        /// </summary>
        public bool WindowsClosed()
        {
            _timer.Stop();
            try
            {
                if (_isReceiverInitialized)
                {
                    OnvifExtensionsWapperAdaptor.Instance.Stop();
                    OnvifExtensionsWapperAdaptor.Instance.Release();
                    _isReceiverInitialized = false;
                }
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
            }
            return true;
        }

        /// <summary>
        /// 選択したベストショットの属性を表示する
        /// </summary>
        public void ShowBestshotDetailInfo()
        {
            BestshotMatchingMainWindow window = MainWindow;
            if (window == null)
            {
                return;
            }
            BestshotModel model = (window.BestshotListBox.SelectedItem as BestshotItemViewModel)?.BestshotModel;
            HumanInfo human = model?.HumanInfo;
            VehicleInfo vehicle = model?.VehicleInfo;
            window.PeopleInfo.Visibility = App.BestshotAplSource == BestshotAplSourceEnum.AIPeopleDetection ? Visibility.Visible : Visibility.Collapsed;
            window.VehicleInfo.Visibility = App.BestshotAplSource == BestshotAplSourceEnum.AIVehicleDetection ? Visibility.Visible : Visibility.Collapsed;

            window.Gender.Text = GetAttributeText(BestshotMatchingLanConsts.GenderTitle, human?.HumanFaceGenderPropertys);
            window.Age.Text = GetAttributeText(BestshotMatchingLanConsts.AgeTitle, human?.HumanFaceAgePropertys);
            window.HairLength.Text = GetAttributeText(BestshotMatchingLanConsts.HairLengthTitle, human?.HumanFaceHairLengthPropertys);
            window.HairColor.Text = GetAttributeText(BestshotMatchingLanConsts.HairColorTitle, human?.HumanFaceHairColorPropertys);
            window.TopsType.Text = GetAttributeText(BestshotMatchingLanConsts.TopsTypeTitle, human?.HumanBodyClothingTopsCategoryPropertys);
            window.TopsColor.Text = GetAttributeText(BestshotMatchingLanConsts.TopsColorTitle, human?.HumanBodyClothingTopsColorPropertys);
            window.BottomsType.Text = GetAttributeText(BestshotMatchingLanConsts.BottomsTypeTitle, human?.HumanBodyClothingBottomsCategoryPropertys);
            window.BottomsColor.Text = GetAttributeText(BestshotMatchingLanConsts.BottomsColorTitle, human?.HumanBodyClothingBottomsColorPropertys);
            window.Glasses.Text = GetAttributeText(BestshotMatchingLanConsts.GlassesTitle, human?.HumanFaceAccessoryOpticalsPropertys);
            window.Beard.Text = GetAttributeText(BestshotMatchingLanConsts.BeardTitle, human?.HumanFaceFacialHairPropertys);
            window.Mask.Text = GetAttributeText(BestshotMatchingLanConsts.MaskTitle, human?.HumanFaceAccessoryMaskPropertys);
            window.Bag.Text = GetAttributeText(BestshotMatchingLanConsts.BagTitle, human?.HumanBodyBelongingBagPropertys);
            window.BagColor.Text = GetAttributeText(BestshotMatchingLanConsts.BagColorTitle, human?.HumanBodyBelongingBagColorPropertys);
            window.ShoesColor.Text = GetAttributeText(BestshotMatchingLanConsts.ShoesColorTitle, human?.HumanBodyClothingShoesColorPropertys);
            window.VehicleType.Text = GetAttributeText(BestshotMatchingLanConsts.VehicleTypeTitle, vehicle?.VehicleTypes);
            window.VehicleColor.Text = GetAttributeText(BestshotMatchingLanConsts.VehicleColorTitle, vehicle?.VehicleColor);

            window.RecommendedSize.Text = GetSizeText(BestshotMatchingLanConsts.RecommendedSizeTitle, model);
            window.VehicleRecommendedSize.Text = GetSizeText(BestshotMatchingLanConsts.VehicleRecommendedSizeTitle, model);
            window.DetectSize.Text = window.VehicleDetectSize.Text = model == null ? string.Empty : string.Format(this[BestshotMatchingLanConsts.DetectSizeFormat], model.DetectPixelWidth, model.DetectPixelHeight);
            window.DetectWholebody.Text = GetYesNoText(BestshotMatchingLanConsts.DetectWholebodyTitle, model, model?.Wholebody);
            window.DetectUpperbody.Text = GetYesNoText(BestshotMatchingLanConsts.DetectUpperbodyTitle, model, model?.Upperbody);
            window.DetectFace.Text = GetYesNoText(BestshotMatchingLanConsts.DetectFaceTitle, model, model?.Face);
        }

        /// <summary>
        /// 開始・停止の状態を切り替える
        /// </summary>
        public void StartAndStop(object obj)
        {
            if (ActionStatus == BestshotActionStatusEnum.Started)
            {
                ActionStatus = BestshotActionStatusEnum.Paused;
                _stopwatch.Stop();
                _timer.Stop();
            }
            else
            {
                ActionStatus = BestshotActionStatusEnum.Started;
                _stopwatch.Start();
                _timer.Start();
            }
            UpdateStep();
        }

        /// <summary>
        /// 状態に合わせてベストショットの受信を開始・停止する
        /// </summary>
        public void BestshotReceiveStartAndStop()
        {
            OnvifExtensionsWapperAdaptor adaptor = OnvifExtensionsWapperAdaptor.Instance;
            try
            {
                if (ActionStatus != BestshotActionStatusEnum.Started)
                {
                    adaptor.Stop();
                    return;
                }
                // Initialize starts the listener, and the adaptor calls these with no null check.
                adaptor.SetCallBack(models => Application.Current.Dispatcher.BeginInvoke(new Action(() => AddBestshots(models))));
                adaptor.SetPlayStatusCallBack(status => BestshotMatchingLogHelper.WriteDebugLog(null, "PlayStatus:" + status));
                adaptor.SetErrorCallBack(error => BestshotMatchingLogHelper.WriteLogWarn(null, "Error:" + error));
                _isReceiverInitialized = true;
                adaptor.Initialize(new OnvifExtensionsWapperParams
                {
                    ip = _startUpInfo.IpAddress,
                    port = _startUpInfo.HttpPort,
                    userName = App.UserName,
                    password = App.Password,
                });
                adaptor.SetAplSourceType(App.BestshotAplSource);
                adaptor.Open();
                int playStatus = 0;
                adaptor.PlayLive(_startUpInfo.CameraChannelNo, ref playStatus);
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
                if (ActionStatus == BestshotActionStatusEnum.Started)
                {
                    StartAndStop(null);
                    BestshotMatchingCommonFunc.ShowErrorWindow(Owner, this[BestshotMatchingLanConsts.Main_Status_CommunicateFailed]);
                }
            }
        }
        #endregion

        #region ベストショットの受信と照合
        /// <summary>
        /// 受信したベストショットを一覧の先頭に追加する
        /// </summary>
        private void AddBestshots(List<BestshotModel> models)
        {
            if (ActionStatus != BestshotActionStatusEnum.Started)
            {
                return;
            }
            foreach (BestshotModel model in models.Where(m => m.DataStatus == BestshotDataStatusEnum.OK))
            {
                BestshotList.Insert(0, CreateItem(model, ++_itemNo));
            }
            // Placeholders go first, then the oldest shots beyond the maximum.
            while (BestshotList.Count > BestshotMatchingConsts.ConstMaxReceivedFaceCount
                || (BestshotList.Count > BestshotMatchingConsts.ConstBestshotListInitCount && BestshotList[BestshotList.Count - 1].BestshotModel == null))
            {
                BestshotList.RemoveAt(BestshotList.Count - 1);
            }
            UpdateMatchResult();
        }

        private BestshotItemViewModel CreateItem(BestshotModel model, int itemNo)
        {
            BestshotItemViewModel item;
            if (App.BestshotAplSource == BestshotAplSourceEnum.AIFaceDetection)
            {
                item = new BestshotItemViewModel(model, _startUpInfo.FaceImageWidth, _settingData.ScoreThreshold, GetScore(model), _registrant != null);
            }
            else
            {
                item = new BestshotItemViewModel(model);
            }
            item.ItemNo = itemNo;
            return item;
        }

        /// <summary>
        /// 登録者の特徴量とベストショットの特徴量を照合したスコア
        /// </summary>
        private string GetScore(BestshotModel model)
        {
            if (_registrant == null || model.HumanFaceInfo?.Feature == null)
            {
                return BestshotMatchingConsts.ConstInitScore;
            }
            if (!IsSelf && model.DataGuid == _registrantGuid)
            {
                return BestshotMatchingConsts.ConstIsNotSelfScore;
            }
            try
            {
                short score;
                if (BestshotMatchingCommonFunc.VerifyFeature(_registrant.Feature, model.HumanFaceInfo.Feature, _registrant.L2Norm, model.HumanFaceInfo.L2Norm, out score) == 0)
                {
                    return score.ToString();
                }
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
            }
            return BestshotMatchingConsts.ConstInitScore;
        }

        /// <summary>
        /// 登録者が変わったとき、一覧を照合し直す
        /// </summary>
        private void Recalculate()
        {
            for (int i = 0; i < BestshotList.Count; i++)
            {
                BestshotItemViewModel item = BestshotList[i];
                if (item.BestshotModel != null)
                {
                    BestshotList[i] = CreateItem(item.BestshotModel, item.ItemNo);
                }
            }
            UpdateMatchResult();
        }

        /// <summary>
        /// 照合結果の件数、結果アイコン、手順説明を更新する
        /// </summary>
        private void UpdateMatchResult()
        {
            int matched = BestshotList.Count(item => item.BestshotMatchResult == BestshotMatchingResultEnum.OK);
            _isQualified = _registrant != null && matched > 0 && matched >= _startUpInfo.MatchCount;
            MatchCountResult = _registrant == null
                ? BestshotMatchingConsts.ConstInitMatchCountResult
                : string.Format(this[BestshotMatchingLanConsts.MatchCountResultFormat], matched);
            MatchResultIcon = _isQualified ? new BestshotMatchingIconItemData(BestshotMatchingIconItemData.IconKind.MatchingOk).Icon : null;
            UpdateStep();
        }

        private void UpdateStep()
        {
            StepMsg = StepMsgData.GetStepMsgData(ActionStatus, BestshotList.Any(item => item.BestshotModel != null), _registrant != null, _isQualified);
        }
        #endregion

        #region 顔登録
        /// <summary>
        /// タイルを登録画像にドロップした
        /// </summary>
        private void DropBestshot(int itemNo)
        {
            if (AddComboIndex != BestshotMatchingConsts.ConstAddByBestshot)
            {
                return;
            }
            BestshotModel model = BestshotList.FirstOrDefault(item => item.ItemNo == itemNo)?.BestshotModel;
            if (model?.FaceImage != null)
            {
                SetCandidate(Convert.ToBase64String(model.FaceImage), model.DataGuid);
            }
        }

        /// <summary>
        /// 画像ファイルを選択して顔を切り出す
        /// </summary>
        private void SelectImageFile()
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog
                {
                    Title = this[BestshotMatchingLanConsts.SelectImageLabel3],
                    Filter = this[BestshotMatchingLanConsts.SelectImageLabel4],
                };
                if (dialog.ShowDialog(Owner) != true)
                {
                    return;
                }
                ImagePath = dialog.FileName;

                FDResult[] results = new FDResult[5];
                ushort detectNum;
                BestshotMatchingCommonFunc.FDLIB_Init();
                BestshotMatchingCommonFunc.FDLIB_Detect(ImagePath, results, (ushort)results.Length, out detectNum);
                BestshotMatchingCommonFunc.FDLIB_DeInit();
                if (detectNum == 0)
                {
                    BestshotMatchingCommonFunc.ShowErrorWindow(Owner, this[BestshotMatchingLanConsts.BestshotMatchingMsg4]);
                    return;
                }

                // CutFaceImage turns the face boxes into display units for the grid below.
                List<FaceImageInfo> faces = BestshotMatchingCommonFunc.CutFaceImage(results, detectNum, ImagePath);
                BitmapImage image = BestshotMatchingCommonFunc.Base64ToImage(File.ReadAllBytes(ImagePath));
                DetectionImages = new List<DetectionImageInfo> { new DetectionImageInfo { Image = image, ImageWidth = image.Width, ImageHeight = image.Height } };
                var faceGrid = MainWindow.FaceGrid;
                faceGrid.ImageWidth = image.Width;
                faceGrid.ImageHeight = image.Height;
                faceGrid.AstResult = results;
                faceGrid.DetectNum = 0;
                faceGrid.DetectNum = detectNum;
                faceGrid.CutLoginImage(results, detectNum);

                SetCandidate(faces[0].FaceImage, Guid.Empty);
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
                BestshotMatchingCommonFunc.ShowErrorWindow(Owner, this[BestshotMatchingLanConsts.BestshotMatchingMsg4]);
            }
        }

        private void SetCandidate(string faceImage, Guid guid)
        {
            _candidateImage = faceImage;
            _candidateGuid = guid;
            RegistrantImage = BestshotMatchingCommonFunc.ConvertBase64ToImage(faceImage);
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// 登録待ちの顔の特徴量をカメラから取得して登録する
        /// </summary>
        private async void AddFace()
        {
            string faceImage = _candidateImage;
            if (_progressView == null)
            {
                _progressView = new BestshotMatchingProgressWindowView();
            }
            BestshotMatchingProgressWindowViewModel progress = (BestshotMatchingProgressWindowViewModel)_progressView.DataContext;
            progress.WindowTitleWordID = BestshotMatchingLanConsts.RegisteringProgressWindowTitle;
            progress.OpenWindow(Owner);
            Owner.IsEnabled = false;
            BestshotMatchingHttpResponseInfo response = await Task.Run(() => BestshotMatchingHttpHelper.BestShotHttpPost(GetAdamCgiUrl(), GetFeaturePostData(faceImage)));
            Owner.IsEnabled = true;
            progress.CloseWindow();

            if (!BestshotMatchingHttpHelper.IsResponseCode(response.ResCode))
            {
                BestshotMatchingCommonFunc.ShowErrorWindow(Owner, BestshotMatchingCommonFunc.GetErrorMsg<BestshotHttpStatusCodeT>(response.ResCode));
                return;
            }
            _registrant = new RegistrantInfo { FaceImage = Convert.FromBase64String(faceImage), Feature = response.Feature, L2Norm = response.L2Norm };
            _registrantGuid = _candidateGuid;
            _candidateImage = null;
            SaveRegistrant();
            Recalculate();
            BestshotMatchingCommonFunc.ShowNoticeWindow(Owner, this[BestshotMatchingLanConsts.BestshotMatchingMsg3]);
        }

        private void DeleteRegistrant()
        {
            if (BestshotMatchingCommonFunc.ShowConfirmWindow(Owner, this[BestshotMatchingLanConsts.BestshotMatchingMsg13]) != BestshotMessageBoxWindowT.CW_Item1)
            {
                return;
            }
            _registrant = null;
            _candidateImage = null;
            RegistrantImage = null;
            ImagePath = string.Empty;
            SaveRegistrant();
            Recalculate();
        }

        private string GetAdamCgiUrl()
        {
            return string.Format("{0}://{1}:{2}/cgi-bin/{3}", _startUpInfo.HttpsState ? "https" : "http", _startUpInfo.IpAddress, _startUpInfo.HttpPort, BestshotMatchingConsts.STR_HTTP_ADAM_CGI);
        }

        /// <summary>
        /// 顔画像の特徴量をカメラのアプリに求めるパラメータ
        /// </summary>
        private static string GetFeaturePostData(string faceImage)
        {
            Dictionary<string, string> parDic = new Dictionary<string, string>
            {
                { BestshotMatchingConsts.STR_METHOD_NAME, BestshotMatchingConsts.STR_METHOD_NAME_SEND_DATA },
            };
            BestshotMatchingCommonFunc.AddInstallIdOrAppName(parDic, BestshotMatchingConsts.STR_FACE_BEST_SHOT_APP);
            parDic.Add(BestshotMatchingConsts.STR_APP_DATA_TYPE, BestshotMatchingConsts.STR_APP_DATA_TYPE_VALUE_3);
            parDic.Add(BestshotMatchingConsts.STR_APP_DATA, HttpUtility.UrlEncode(faceImage));
            return string.Join(BestshotMatchingConsts.STR_HTTP_ADDRESS, parDic.Select(p => p.Key + BestshotMatchingConsts.STR_EQUALS + p.Value));
        }

        /// <summary>
        /// 登録者を共有メモリから読む（親画面が作成した共有メモリ）
        /// </summary>
        private void ReadRegistrant()
        {
            _settingData.ScoreThreshold = BestshotMatchingConsts.ConstScoreThresholdDefaultValue;
            if (App.BestshotAplSource != BestshotAplSourceEnum.AIFaceDetection)
            {
                return;
            }
            try
            {
                _settingData.ReadDataFromSharedMemory(_startUpInfo.SharedMemoryKey);
                if (_settingData.ScoreThreshold <= 0)
                {
                    _settingData.ScoreThreshold = BestshotMatchingConsts.ConstScoreThresholdDefaultValue;
                }
                if (_settingData.IsDataSaved && _settingData.FeatureDataLength > 0)
                {
                    _registrant = new RegistrantInfo { FaceImage = Convert.FromBase64String(_settingData.SelectedImageData), Feature = _settingData.Feature, L2Norm = _settingData.L2Norm };
                    RegistrantImage = BestshotMatchingCommonFunc.Base64ToImage(_registrant.FaceImage);
                }
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
            }
        }

        /// <summary>
        /// 登録者を共有メモリに書く（親画面と共有）
        /// </summary>
        private void SaveRegistrant()
        {
            try
            {
                _settingData.IsDataSaved = _registrant != null;
                _settingData.SelectedImageData = _registrant == null ? null : Convert.ToBase64String(_registrant.FaceImage);
                _settingData.Feature = _registrant?.Feature;
                _settingData.L2Norm = _registrant?.L2Norm ?? 0;
                _settingData.SaveDataToSharedMemory(_startUpInfo.SharedMemoryKey);
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
            }
        }
        #endregion

        #region 表示
        private void ShowTimer()
        {
            TimeSpan elapsed = _stopwatch.Elapsed;
            TimerText = elapsed.ToString(@"hh\:mm\:ss");
            TimerTextMilliseconds = "." + (elapsed.Milliseconds / 10).ToString("00");
        }

        /// <summary>
        /// 尤度の一番高い属性を「タイトル : 属性」で返す
        /// </summary>
        private string GetAttributeText(int titleId, Dictionary<string, double> propertys)
        {
            if (propertys == null || propertys.Count == 0)
            {
                return string.Empty;
            }
            return this[titleId] + " : " + propertys.OrderByDescending(p => p.Value).First().Key;
        }

        private string GetSizeText(int titleId, BestshotModel model)
        {
            return model == null ? string.Empty : this[titleId] + this[model.RecommendedSize ? BestshotMatchingLanConsts.SizeOK : BestshotMatchingLanConsts.SizeNG];
        }

        private string GetYesNoText(int titleId, BestshotModel model, bool? value)
        {
            if (model == null)
            {
                return string.Empty;
            }
            return this[titleId] + this[value == true ? BestshotMatchingLanConsts.PropertyYes : BestshotMatchingLanConsts.PropertyNo];
        }
        #endregion
    }
}
