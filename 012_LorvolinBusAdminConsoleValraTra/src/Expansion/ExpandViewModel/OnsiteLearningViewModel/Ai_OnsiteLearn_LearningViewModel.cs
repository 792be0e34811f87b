/*
 * Runs the on-site learning page inside the enlarged camera view. It fills bound texts, combo
 * sources and a five-row detection object table from m_CgiAll for the current LearnModel, and
 * turns button presses into adam.cgi requests. Page load, camera-data updates and address changes
 * run the base processing first, then rebuild the page through InitPageInfo, which does its UI
 * work on the dispatcher. Commands post settings and, on success, call GetAiOnsiteLearnData before
 * rebuilding combos and rows, so the page shows the refetched values rather than what was sent.
 */
using MaterialDesignExtensions.Controls;
using MaterialDesignThemes.Wpf.Transitions;
using Newtonsoft.Json;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Resources;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel
{
    /// <summary>
    ///学習(Onsite-Learning-IGS IGH) VM
    /// </summary>
    public class Ai_OnsiteLearn_LearningViewModel : AI_OnsiteLearnBaseViewModel
    {
        #region<<<<<<<<<<<<<<< Attribute >>>>>>>>>>>>>>>>
        #region Common
        /// <summary>
        /// 登録モデルNo文言
        /// </summary>
        private string learnModelSetStr;
        /// <summary>
        /// モデル名文言
        /// </summary>
        private string modelNameStr;
        /// <summary>
        /// モデル名
        /// </summary>
        private string modelName;
        /// <summary>
        /// 記念文言
        /// </summary>
        private string enMaxStr;
        /// <summary>
        /// 検出オブジェクト設定のWidth
        /// </summary>
        private double detObjectWidth;
        /// <summary>
        /// [ボター文言 - 設定]
        /// </summary>
        private string settingBtnStr;
        /// <summary>
        /// 検出オブジェクト文言
        /// </summary>
        private string detObjectSetStr;
        /// <summary>
        /// [設定情報]文言
        /// </summary>
        private string setInfoTitle;
        /// <summary>
        /// [No]文言
        /// </summary>
        private string noStr;
        /// <summary>
        /// [機能]文言
        /// </summary>
        private string functionStr;

        /// <summary>
        /// [機能]Tips文言
        /// </summary>
        private string functionTip;

        /// <summary>
        /// [オブジェクト名]文言
        /// </summary>
        private string nameStr;
        /// <summary>
        /// [[オブジェクト名]Tips
        /// </summary>
        private string nameTip;

        /// <summary>
        /// [オブジェクト種別]文言
        /// </summary>
        private string objectStr;
        /// <summary>
        /// オブジェクト種別Tips
        /// </summary>
        private string objectTip;
        /// <summary>
        /// [初期化]文言
        /// </summary>
        private string learnInit;
        /// <summary>
        /// 初期化Tips
        /// </summary>
        private string learnInitTip;
        /// <summary>
        /// [詳細設定]文言
        /// </summary>
        private string learnDetailSetting;
        /// <summary>
        /// [学習データを活用して自動計測ロジックを作ります]文言
        /// </summary>
        private string learnDetailSettingInfo;

        /// <summary>
        /// [画像の色彩設定]Tips文言
        /// </summary>
        private string colorDistinctionTip;
        /// <summary>
        /// 画像の色彩設定combox数据源;
        /// </summary>
        private Dictionary<int, string> colorDistinctionComboxSource;
        /// <summary>
        /// 画像の色彩設定combox当前项目
        /// </summary>
        private KeyValuePair<int, string>? colorDistinctionComboxItem;
        /// <summary>
        /// 画像の色彩設定combox当前項目のインデックス
        /// </summary>
        private int colorDistinctionIndex;

        /// <summary>
        /// [画像の保存]文言
        /// </summary>
        private string learnSaveImageTitle;

        /// <summary>
        /// [オブジェクト]Tips文言
        /// </summary>
        private string detObjectTip;

        /// <summary>
        /// [START]ボタンのTips文言
        /// </summary>
        /// <remarks>
        /// Tips
        /// </remarks>
        private string startButtonToolTipText;

        /// <summary>
        /// [STOP]ボタンのTips文言
        /// </summary>
        /// <remarks>
        /// Tips
        /// </remarks>
        private string stopButtonToolTipText;
        #endregion

        #region <<<<<<Learn Model>>>>>>
        /// <summary>
        /// 学習モデルNo Combox数据源
        /// </summary>
        private Dictionary<int, string> learnModelNoComboxSource;
        /// <summary>
        /// 学習モデルNo Comboxの当前項目の値
        /// </summary>
        private KeyValuePair<int, string>? learnModelNoComboxItem;
        /// <summary>
        /// 学習モデルComboxの当前項目のインデックス
        /// </summary>
        private int learnModelNoComboxIndex;

        #region 検出対象
        /// <summary>
        /// 検出対象 Combox 数据源
        /// </summary>
        private Dictionary<int, string> objectDetComboxSource;
        /// <summary>
        /// 検出対象 Comboxの当前項目の値
        /// </summary>
        private KeyValuePair<int, string>? objectDetComboxItem;
        /// <summary>
        /// 検出対象Comboxの当前項目のインデックス
        /// </summary>
        private int objectDetComboxIndex;
        #endregion
        #endregion

        #region <<<<<<<Learn Data>>>>>>

        /// <summary>
        /// [学習したい学習モデルNo]の説明文言
        /// </summary>
        private string learnModelNoTip;

        /// <summary>
        /// [当該学習モデルに紐づけるモデル名]の説明文言
        /// </summary>
        private string learnModelNameTip;

        /// <summary>
        /// [学習　停止]文言
        /// </summary>
        private string learnStopStr;

        /// <summary>
        /// [表示]文言
        /// </summary>
        /// <remarks>
        /// [学習データ確認]か[学習]からビューワーへ遷移する時、ボタン文言は違う。
        /// </remarks>
        private string showStr;

        /// <summary>
        /// [オブジェクト検出器を作る]説明文言
        /// </summary>
        private string learnDataPageInfo;

        /// <summary>
        /// [動画から学習データを作り、学習し検出器を作る]説明文言
        /// </summary>
        private string learnPageInfo;

        /// <summary>
        /// [学習データを作成]文言
        /// </summary>
        private string demoPageStr;

        /// <summary>
        /// [学習]文言
        /// </summary>
        private string simulatorPageStr;
        #endregion

        #region Object set
        /// <summary>
        /// 検出オブジェクト設定
        /// </summary>
        private DetObjectDataList detObejctDataList;
        #endregion

        #region<<<<<<<<popup window>>>>>>>>>
        /// <summary>
        /// [学習テストを実施する場合はチェックしてください。]
        /// </summary>
        private bool clearAndCreatNewInfoIsSelected;

        /// <summary>
        /// メンテナンス設定ポップアップ画面情報
        /// </summary>
        private string informationTitle;

        /// <summary>
        /// 『Model Version』，『Training Time』
        /// </summary>
        private string informationSubDetail;

        /// <summary>
        /// [メンテナンス設定]文言
        /// </summary>
        private string maintenanceTitle;

        /// <summary>
        /// [表示]文言
        /// </summary>
        private string strShow;
        #endregion
        #endregion


        #region <<<<<<<<<<<<<<<< Property >>>>>>>>>>>>>>>

        #region Common
        #region <<<<<<<<JST008-8411 >>>>>>>>
        /// <summary>
        /// 登録モデルNo文言
        /// </summary>
        public string LearnModelSetStr
        {
            get => learnModelSetStr;
            set
            {
                learnModelSetStr = value;
                OnPropertyChanged("LearnModelSetStr");
            }
        }
        /// <summary>
        /// モデル名文言
        /// </summary>
        public string ModelNameStr
        {
            get => modelNameStr;
            set
            {
                modelNameStr = value;
                OnPropertyChanged("ModelNameStr");
            }
        }
        /// <summary>
        /// モデル名
        /// </summary>
        public string ModelName
        {
            get => modelName;
            set
            {
                modelName = value;
                // A null or empty name swaps the label to EnMaxStr, the message 87319 formatted
                // with 20 in InitLanguageByPage. Any other name restores message 87303. So the
                // label text follows whether a name is present, and it changes on every ModelName
                // assignment, including those made by SetModelName.
                if (string.IsNullOrEmpty(modelName))
                {
                    ModelNameStr = EnMaxStr;
                }
                else
                {
                    ModelNameStr = CommonFunc.GetLanguageStr(87303);
                }

                OnPropertyChanged("ModelName");
            }
        }
        /// <summary>
        /// 記念文言
        /// </summary>
        public string EnMaxStr
        {
            get => enMaxStr;
            set
            {
                enMaxStr = value;
                OnPropertyChanged("EnMaxStr");
            }
        }
        /// <summary>
        /// 検出オブジェクト設定のテーブルのWidth
        /// </summary>
        public double DetObjectWidth
        {
            get => detObjectWidth;
            set
            {
                // Set by ResetDetObjectWidth each time it receives a new width, so the table width
                // is derived from its container rather than fixed.
                detObjectWidth = value;
                OnPropertyChanged("DetObjectWidth");
            }
        }
        /// <summary>
        /// [ボター文言 - 設定]
        /// </summary>
        public string SettingBtnStr
        {
            get => settingBtnStr;
            set
            {
                settingBtnStr = value;
                OnPropertyChanged("SettingBtnStr");
            }
        }
        /// <summary>
        /// 検出オブジェクトの文言
        /// </summary>
        public string DetObjectSetStr
        {
            get => detObjectSetStr;
            set
            {
                detObjectSetStr = value;
                OnPropertyChanged("DetObjectSetStr");
            }
        }

        /// <summary>
        /// [設定情報]文言
        /// </summary>
        public string SetInfoTitle
        {
            get => setInfoTitle;
            set
            {
                setInfoTitle = value;
                OnPropertyChanged("SetInfoTitle");
            }
        }
        /// <summary>
        /// [No]文言
        /// </summary>
        public string NoStr
        {
            get => noStr;
            set
            {
                noStr = value;
                OnPropertyChanged("NoStr");
            }
        }
        /// <summary>
        /// [機能]文言
        /// </summary>
        public string FunctionStr
        {
            get => functionStr;
            set
            {
                functionStr = value;
                OnPropertyChanged("FunctionStr");
            }
        }

        /// <summary>
        /// [機能]Tips文言
        /// </summary>
        public string FunctionTip
        {
            get => functionTip;
            set
            {
                functionTip = value;
                OnPropertyChanged("FunctionTip");
            }
        }

        /// <summary>
        /// [オブジェクト名]文言
        /// </summary>
        public string NameStr
        {
            get => nameStr;
            set
            {
                nameStr = value;
                OnPropertyChanged("NameStr");
            }
        }
        /// <summary>
        /// [オブジェクト名]tips
        /// </summary>
        public string NameTip
        {
            get => nameTip;
            set
            {
                nameTip = value;
                OnPropertyChanged("NameTip");
            }
        }

        /// <summary>
        /// [オブジェクト種別]文言
        /// </summary>
        public string ObjectStr
        {
            get => objectStr;
            set
            {
                objectStr = value;
                OnPropertyChanged("ObjectStr");
            }
        }
        /// <summary>
        /// [オブジェクト種別]　ToolTip
        /// </summary>
        public string ObjectTip
        {
            get => objectTip;
            set
            {
                objectTip = value;
                OnPropertyChanged("ObjectTip");
            }
        }
        /// <summary>
        /// [OK]ボタンの文言
        /// </summary>
        public string LearnInit
        {
            get => learnInit;
            set
            {
                learnInit = value;
                OnPropertyChanged("LearnInit");
            }
        }

        /// <summary>
        /// 初期化Tips
        /// </summary>
        public string LearnInitTip
        {
            get => learnInitTip;
            set
            {
                learnInitTip = value;
                OnPropertyChanged("LearnInitTip");
            }
        }

        /// <summary>
        /// [詳細設定]文言
        /// </summary>
        public string LearnDetailSetting
        {
            get => learnDetailSetting;
            set
            {
                learnDetailSetting = value;
                OnPropertyChanged("LearnDetailSetting");
            }
        }

        /// <summary>
        /// [学習データを活用して自動計測ロジックを作ります]文言
        /// </summary>
        public string LearnDetailSettingInfo
        {
            get => learnDetailSettingInfo;
            set
            {
                learnDetailSettingInfo = value;
                OnPropertyChanged("LearnDetailSettingInfo");
            }
        }

        /// <summary>
        /// [画像の色彩設定]Tips文言
        /// </summary>
        public string ColorDistinctionTip
        {
            get => colorDistinctionTip;
            set
            {
                colorDistinctionTip = value;
                OnPropertyChanged("ColorDistinctionTip");
            }
        }

        /// <summary>
        /// 画像の色彩設定combox数据源
        /// </summary>
        public Dictionary<int, string> ColorDistinctionComboxSource
        {
            get => colorDistinctionComboxSource;
            set
            {
                colorDistinctionComboxSource = value;
                OnPropertyChanged("ColorDistinctionComboxSource");
            }
        }

        /// <summary>
        /// 画像の色彩combox当前項目の値
        /// </summary>
        public KeyValuePair<int, string>? ColorDistinctionComboxItem
        {
            get => colorDistinctionComboxItem;
            set
            {
                colorDistinctionComboxItem = value;
                OnPropertyChanged("ColorDistinctionComboxItem");
            }
        }

        /// <summary>
        /// 画像の色彩Comboxの当前項目のindex
        /// </summary>
        public int ColorDistinctionIndex
        {
            get => colorDistinctionIndex;
            set
            {
                // InitColorDistinction writes this index twice in a row, first -1 and then the
                // Gray or Color value, so the bound combo re-applies its selection even when the
                // value is unchanged.
                colorDistinctionIndex = value;
                OnPropertyChanged("ColorDistinctionIndex");
            }
        }

        /// <summary>
        /// [画像の保存]文言
        /// </summary>
        public string LearnSaveImageTitle
        {
            get => learnSaveImageTitle;
            set
            {
                learnSaveImageTitle = value;
                OnPropertyChanged("LearnSaveImageTitle");
            }
        }

        /// <summary>
        /// [オブジェクト]Tips文言
        /// </summary>
        public string DetObjectTip
        {
            get => detObjectTip;
            set
            {
                detObjectTip = value;
                OnPropertyChanged("DetObjectTip");
            }
        }

        /// <summary>
        /// [START]ボタンのTips文言
        /// </summary>
        public string StartButtonToolTipText
        {
            get => startButtonToolTipText;
            set
            {
                startButtonToolTipText = value;
                OnPropertyChanged("StartButtonToolTipText");
            }
        }

        /// <summary>
        /// [STOP]ボタンのTips文言
        /// </summary>
        public string StopButtonToolTipText
        {
            get => stopButtonToolTipText;
            set
            {
                stopButtonToolTipText = value;
                OnPropertyChanged("StopButtonToolTipText");
            }
        }
        #endregion
        #endregion

        #region <<<<<<Learn Model>>>>>>
        /// <summary>
        /// 学習モデルNo Combox 数据源
        /// </summary>
        public Dictionary<int, string> LearnModelNoComboxSource
        {
            get => learnModelNoComboxSource;
            set
            {
                learnModelNoComboxSource = value;
                OnPropertyChanged("LearnModelNoComboxSource");
            }
        }

        /// <summary>
        /// 学習モデルNo Combox 当前項目の値
        /// </summary>
        public KeyValuePair<int, string>? LearnModelNoComboxItem
        {
            get => learnModelNoComboxItem;
            set
            {
                learnModelNoComboxItem = value;

                //モデル名をModelNameに記録する
                SetModelName();
                // The notification is raised only after SetModelName has updated ModelName and,
                // through its setter, ModelNameStr. Anything bound to the selected item therefore
                // sees name texts that already belong to the new model.
                OnPropertyChanged("LearnModelNoComboxItem");
            }
        }

        /// <summary>
        /// 学習モデルComboxの当前項目のインデックス
        /// </summary>
        public int LearnModelNoComboxIndex
        {
            get => learnModelNoComboxIndex;
            set
            {
                learnModelNoComboxIndex = value;
                OnPropertyChanged("LearnModelNoComboxIndex");
            }
        }

        #region 検出表示
        /// <summary>
        /// 検出オブジェクト　Comboxの当前項目のインデックス
        /// </summary>
        public Dictionary<int, string> ObjectDetComboxSource
        {
            get => objectDetComboxSource;
            set
            {
                objectDetComboxSource = value;
                OnPropertyChanged("ObjectDetComboxSource");
            }
        }

        /// <summary>
        /// 検出対象
        /// </summary>
        public KeyValuePair<int, string>? ObjectDetComboxItem
        {
            get => objectDetComboxItem;
            set
            {
                // Read by GetLabel, GetImageStorageCondition and GetTarget. A null value means no
                // selection, which each of them treats as row 1 or the text "1".
                objectDetComboxItem = value;
                OnPropertyChanged("ObjectDetComboxItem");
            }
        }

        /// <summary>
        /// 検出表示
        /// </summary>
        public int ObjectDetComboxIndex
        {
            get => objectDetComboxIndex;
            set
            {
                objectDetComboxIndex = value;
                OnPropertyChanged("ObjectDetComboxIndex");
            }
        }
        #endregion
        #endregion

        #region <<<<<< Learn Data >>>>>>>

        /// <summary>
        /// [学習したい学習モデルNo]の説明文言
        /// </summary>
        public string LearnModelNoTip { get => learnModelNoTip; set { learnModelNoTip = value; OnPropertyChanged("LearnModelNoTip"); } }

        /// <summary>
        /// [当該学習モデルに紐づけるモデル名]の説明文言
        /// </summary>
        public string LearnModelNameTip { get => learnModelNameTip; set { learnModelNameTip = value; OnPropertyChanged("LearnModelNameTip"); } }

        /// <summary>
        /// [学習　停止]文言
        /// </summary>
        public string LearnStopStr { get => learnStopStr; set { learnStopStr = value; OnPropertyChanged("LearnStopStr"); } }

        /// <summary>
        /// [表示]文言
        /// </summary>
        /// <remarks>
        /// [学習データ確認]か[学習]からビューワーへ遷移する時、ボタン文言は違う。
        /// </remarks>
        public string ShowStr { get => showStr; set { showStr = value; OnPropertyChanged("ShowStr"); } }

        /// <summary>
        /// [オブジェクト検出器を作る]説明文言
        /// </summary>
        public string LearnDataPageInfo
        {
            get => learnDataPageInfo;
            set
            {
                learnDataPageInfo = value;
                OnPropertyChanged("LearnDataPageInfo");
            }
        }

        /// <summary>
        /// [動画から学習データを作り、学習し検出器を作る]説明文言
        /// </summary>
        public string LarnPageInfo
        {
            get => learnPageInfo;
            set
            {
                learnPageInfo = value;
                OnPropertyChanged("LarnPageInfo");
            }
        }

        /// <summary>
        /// [学習データを作成]文言
        /// </summary>
        public string DemoPageStr
        {
            get => demoPageStr;
            set
            {
                demoPageStr = value;
                OnPropertyChanged("DemoPageStr");
            }
        }

        /// <summary>
        /// [学習]文言
        /// </summary>
        public string SimulatorPageStr
        {
            get => simulatorPageStr;
            set
            {
                simulatorPageStr = value;
                OnPropertyChanged("SimulatorPageStr");
            }
        }
        #endregion

        #region Object set

        /// <summary>
        /// 検出オブジェクト設定
        /// </summary>
        public DetObjectDataList DetObejctDataList
        {
            get => detObejctDataList;
            set
            {
                // CreateObjectSet replaces the whole list rather than editing rows in place, so
                // the object table refreshes through this one notification.
                detObejctDataList = value;
                OnPropertyChanged("DetObejctDataList");
            }
        }
        #endregion
        #region <<<<<<<<popup window>>>>>>>>>
        /// <summary>
        /// [学習テストを実施する場合はチェックしてください。]
        /// </summary>
        public bool ClearAndCreatNewInfoIsSelected
        {
            // Read by ClearAndCreatNewInfoProcess and again by LearnModelSettingCommandProcess
            // when it adds the augmentation keys. That command clears it before its request is
            // sent.
            get => clearAndCreatNewInfoIsSelected;
            set
            {
                clearAndCreatNewInfoIsSelected = value;
                OnPropertyChanged("ClearAndCreatNewInfoIsSelected");
            }
        }

        /// <summary>
        /// メンテナンス設定ポップアップ画面情報
        /// </summary>
        public string InformationTitle
        {
            get => informationTitle; set
            {
                informationTitle = value;
                OnPropertyChanged("InformationTitle");
            }
        }

        /// <summary>
        /// 『Model Version』，『Training Time』
        /// </summary>
        public string InformationSubDetail
        {
            get => informationSubDetail; set
            {
                informationSubDetail = value;
                OnPropertyChanged("InformationSubDetail");
            }
        }

        /// <summary>
        /// [メンテナンス設定]文言
        /// </summary>
        public string MaintenanceTitle
        {
            get => maintenanceTitle; set
            {
                maintenanceTitle = value;
                OnPropertyChanged("MaintenanceTitle");
            }
        }

        /// <summary>
        /// [表示]文言
        /// </summary>
        public string StrShow
        {
            get => strShow; set
            {
                strShow = value;
                OnPropertyChanged("StrShow");
            }
        }
        #endregion
        #endregion


        #region <<<<<<<<<<<<<<< Command >>>>>>>>>>>>>>>
        /// <summary>
        /// [保守設定]ボタンのCommand
        /// </summary>
        public DelegateCommand MaintenancePopupCommand { get; set; }

        /// <summary>
        /// [設定]ボタンのCommand
        /// </summary>
        public DelegateCommand LearnModelSettingCommand { get; set; }

        /// <summary>
        /// [設定]ボタンのCommand
        /// </summary>
        public DelegateCommand DetObjectSettingCommand { get; set; }
        /// <summary>
        /// [詳細設定]ボタンのCommand
        /// </summary>
        public DelegateCommand LearnDataExtenInfoCommand { get; set; }

        /// <summary>
        /// [設定]ボタンのCommand
        /// </summary>
        public DelegateCommand SetColorCommand { get; set; }
        #endregion

        #region constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="enlargeThumbnailViewModel"> 拡大画面VM</param>
        /// <param name="setUpdateInfo">拡大画面の情報を更新するためのメソッド</param>
        public Ai_OnsiteLearn_LearningViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            // Texts are loaded during construction, before any page load, so bound labels have
            // content as soon as the view attaches.
            InitLanguageByPage();
        }
        #endregion

        #region Init Override UI and Data

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="obj"></param>
        public override void LoadedProcessByPage(object obj)
        {
            //Base Common And Init Info
            base.LoadedProcessByPage(obj);

            //Init Page Info
            InitPageInfo();
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        public override void UnLoadedProcessByPage(object obj)
        {
            //学習　進捗ステータスの情報を初期化する
            base.UnLoadedProcessByPage(obj);
            // Setting -1 before 100 makes the progress value pass through a different number. A
            // setter that reacts only to a changed value still fires for the final 100, even when
            // the value was already 100. Running info, enablement and percent display are then
            // cleared so the next visit starts idle.
            LearnImageProgressValue = -1;
            LearnImageProgressValue = 100;
            LearnImageRunningInfo = string.Empty;
            LearnImageProcessEnabled = false;
            IsPercent = false;
        }
        #endregion

        #region primary process

        /// <summary>
        /// 获取Camera更新数据后，界面更新处理
        /// </summary>
        public override void LoadedProcessByPageGetCameraData(string installId)
        {
            //Get Data By Server
            base.LoadedProcessByPageGetCameraData(installId);

            //Controller Ui Display(Learn Start|Stop Button )
            LoadedProcess(installId);

            //Init Info(取得したカメラのデータを画面に対して更新を行う)
            InitInfoByCameraDataProcess(installId);
        }

        /// <summary>
        /// コマンドの登録
        /// </summary>
        public override void InitCommandByPage()
        {
            //基本コマンド
            base.InitCommandByPage();
            //固有のコマンドを追加する

            LearnModelSettingCommand = new DelegateCommand(LearnModelSettingCommandProcess);
            DetObjectSettingCommand = new DelegateCommand(DetObjectSettingCommandProcess);
            // These handlers are assigned after base.InitCommandByPage. They take effect over
            // anything the base call put into the same properties, and every command on this page
            // ends up bound to a method of this class.
            SaveImageCommand = new DelegateCommand(SaveImageCommandProcess);
            StartCommand = new DelegateCommand(StartCommandProcess);
            StopCommand = new DelegateCommand(StopCommandProcess);
            LearnDataExtenInfoCommand = new DelegateCommand(LearnDataExtenInfoCommandProcess);
            LearnExecCommand = new DelegateCommand(LearnExecCommandProcess);
            StopLearnCommand = new DelegateCommand(StopLearnCommandProcess);
            LearnResShowCommand = new DelegateCommand(LearnResShowCommandProcess);
            LearnResShowSimulationCommand = new DelegateCommand(LearnResShowSimulationCommandProcess);
            SetColorCommand = new DelegateCommand(SetColorCommandProcess);
            MaintenancePopupCommand = new DelegateCommand(MaintenancePopupCommandProcess);
        }

        /// <summary>
        /// カメラ Ipアドレス変更処理
        /// </summary>
        public override void InitInfoByCameraData()
        {
            //Base process
            base.InitInfoByCameraData();
            //Init Info
            InitPageInfo();
        }                               
        #endregion

        #region Init
        /// <summary>
        /// Init Language Ui
        /// </summary>
        public override void InitLanguageByPage()
        {
            // The base texts are set first, so any shared property it assigns can be overwritten
            // by the page-specific messages below.
            base.InitLanguageByPage();

            //登録モデルNo文言
            LearnModelSetStr = CommonFunc.GetLanguageStr(87302);

            //モデル名文言
            ModelNameStr = CommonFunc.GetLanguageStr(87303);

            //[ボタンー文言 - 設定]
            SettingBtnStr = CommonFunc.GetLanguageStr(60904);

            //検出オブジェクトの文言
            DetObjectSetStr = CommonFunc.GetLanguageStr(87304);

            /*検出オブジェクト設定 START*/
            //[No]文言
            NoStr = CommonFunc.GetLanguageStr(87308);

            //[機能]文言
            FunctionStr = CommonFunc.GetLanguageStr(87309);

            //[オブジェクト名]文言
            NameStr = CommonFunc.GetLanguageStr(87310);

            //[オブジェクト種別]文言
            ObjectStr = CommonFunc.GetLanguageStr(87311);

            //[オブジェクト名]Tips文言
            NameTip = CommonFunc.GetLanguageStr(87426);

            //[機能]Tips文言
            FunctionTip = CommonFunc.GetLanguageStr(87425);

            //[オブジェクト種別]Tips文言
            ObjectTip = CommonFunc.GetLanguageStr(87427);
            /*検出オブジェクト設定 END */

            //[OK]文言
            LearnInit = CommonFunc.GetLanguageStr(87423);

            //[OK]Tps文言
            LearnInitTip = CommonFunc.GetLanguageStr(87424);

            //[詳細設定]文言
            LearnDetailSetting = CommonFunc.GetLanguageStr(87421);

            //[学習データを活用して自動計測ロジックを作ります]文言
            LearnDetailSettingInfo = CommonFunc.GetLanguageStr(87422);

            //[画像の色彩設定]文言
            ColorDistinctionTip = CommonFunc.GetLanguageStr(87281);

            //記念文言
            EnMaxStr = string.Format(CommonFunc.GetLanguageStr(87319), 20);

            //[画像の保存]文言
            LearnSaveImageTitle = CommonFunc.GetLanguageStr(87020);

            //[オブジェクト]Tips文言
            DetObjectTip = CommonFunc.GetLanguageStr(87331);

            //[START]ボタンのTips文言
            StartButtonToolTipText = CommonFunc.GetLanguageStr(86049);

            //[STOP]ボタンのTips文言
            StopButtonToolTipText = CommonFunc.GetLanguageStr(86050);

            //[学習　停止]文言
            LearnStopStr = CommonFunc.GetLanguageStr(86310);

            //[表示]文言
            ShowStr = CommonFunc.GetLanguageStr(87056);

            //[オブジェクト検出器を作る]説明文言
            LearnDataPageInfo = CommonFunc.GetLanguageStr(87075);

            //[動画から学習データを作り、学習し検出器を作る]説明文言
            LarnPageInfo = CommonFunc.GetLanguageStr(87094);

            //[学習データを作成]文言
            DemoPageStr = CommonFunc.GetLanguageStr(87111);

            //[学習]文言
            SimulatorPageStr = CommonFunc.GetLanguageStr(87250);

            //[学習したい学習モデルNo]の説明文言
            LearnModelNoTip = CommonFunc.GetLanguageStr(87320);

            //[当該学習モデルに紐づけるモデル名]の説明文言
            LearnModelNameTip = CommonFunc.GetLanguageStr(87321);

            //メンテナンス設定
            MaintenanceTitle = CommonFunc.GetLanguageStr(60124);
            // StrShow uses message 87056, the same one ShowStr reads, so the popup's show text and
            // the learn-data show text start identical.
            StrShow = CommonFunc.GetLanguageStr(87056);
            //メンテナンス設定ポップアップ画面の情報
            InformationTitle = CommonFunc.GetLanguageStr(87196);
            InformationSubDetail = CommonFunc.GetLanguageStr(87122);
        }

        #region Create combox
        /// <summary>
        /// 検出対象　ComboxのDataを作る
        /// </summary>
        protected override void CreateObjectDetCombox()
        {
            // Visibility starts collapsed and becomes visible only at the end of the matching
            // branch. If the save interval has no selection or a different save type, the object
            // combo stays hidden and keeps its previous source.
            DetObjectVisibity = System.Windows.Visibility.Collapsed;
            //オブジェクトを検出するを表示した場合だけ、オブジェクトComboxのデータを作る
            if (LearnSaveIntervalComboxItem != null && LearnSaveIntervalComboxItem.HasValue)
            {
                // Only the FullHD1080_Xinterval save type builds the object list. Every other save
                // type leaves the object choice hidden.
                if (LearnSaveIntervalComboxItem.Value.Key == (int)LearnImageSaveType.FullHD1080_Xinterval)
                {
                    Dictionary<int, string> objectDetComboxData = new Dictionary<int, string>();

                    // Each of the five rows is included only when its Stat flag converts to true.
                    // It is keyed by that row's ObjectDetType value and labelled with the row's
                    // Name parameter. For example, with rows 1 and 3 enabled the combo lists
                    // exactly those two, in row order.
                    if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat1])))
                    {
                        //機能1
                        objectDetComboxData.Add((int)ObjectDetType.Object1, CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name1]));
                    }

                    if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat2])))
                    {
                        //機能2
                        objectDetComboxData.Add((int)ObjectDetType.Object2, CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name2]));
                    }

                    if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat3])))
                    {
                        //機能3
                        objectDetComboxData.Add((int)ObjectDetType.Object3, CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name3]));
                    }

                    if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat4])))
                    {
                        //機能4
                        objectDetComboxData.Add((int)ObjectDetType.Object4, CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name4]));
                    }

                    if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat5])))
                    {
                        //機能5
                        objectDetComboxData.Add((int)ObjectDetType.Object5, CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name5]));
                    }
                    // When no row is enabled the dictionary is empty. It is still assigned, and
                    // the index below is still set.
                    ObjectDetComboxSource = objectDetComboxData;

                    // Setting -1 before 0 forces an index change even when it was already 0. The
                    // selection is then re-applied against the newly assigned source and lands on
                    // its first entry.
                    ObjectDetComboxIndex = -1;
                    ObjectDetComboxIndex = 0;

                    DetObjectVisibity = System.Windows.Visibility.Visible;
                }
            }
        }
        #endregion

        /// <summary>
        /// No取得
        /// </summary>
        /// <returns>No</returns>
        protected override string GetLabel()
        {
            // With no selection the label defaults to "1". Otherwise it is the selected key as
            // text; key 3 gives "3". The keys are the ObjectDetType values written by
            // CreateObjectDetCombox.
            if (!ObjectDetComboxItem.HasValue)
            {
                return "1";
            }
            else
            {
                return ObjectDetComboxItem.Value.Key.ToString();
            }
        }

        /// <summary>
        /// 条件取得
        /// </summary>
        /// <returns> 条件</returns>
        protected override string GetImageStorageCondition()
        {
            // "3" is the default. It remains when none of the tests below match, including all
            // switches off, or a label outside "1" to "5", which leaves all three switches false.
            string imageStorageCondition = "3";

            string label = "1";

            if (ObjectDetComboxItem.HasValue)
            {
                label = ObjectDetComboxItem.Value.Key.ToString();
            }

            bool addTargetSwitch = false;
            bool falsePositiveSwitch = false;
            bool lostReportSwitch = false;

            // The label selects which numbered set of three switches is read from the current
            // model's parameters. Only one set is read per call.
            if (label == "1")
            {
                addTargetSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.AddTargetSwitch1]));

                falsePositiveSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch1]));

                lostReportSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch1]));
            }
            else if (label == "2")
            {
                addTargetSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.AddTargetSwitch2]));

                falsePositiveSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch2]));

                lostReportSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch2]));
            }
            else if (label == "3")
            {
                addTargetSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.AddTargetSwitch3]));

                falsePositiveSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch3]));

                lostReportSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch3]));
            }
            else if (label == "4")
            {
                addTargetSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.AddTargetSwitch4]));

                falsePositiveSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch4]));

                lostReportSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch4]));
            }
            else if (label == "5")
            {
                addTargetSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.AddTargetSwitch5]));

                falsePositiveSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.FalsePositiveSwitch5]));

                lostReportSwitch = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.LostReportSwitch5]));
            }

            // The tests run in order. Add-target with false-positive gives "3" whatever
            // lost-report is, add-target alone gives "3", false-positive alone "1", and
            // lost-report alone "2". For example, add=false, fp=true, lost=false reaches the third
            // test and yields "1". Add=false, fp=true, lost=true matches nothing and keeps "3".
            if (addTargetSwitch && falsePositiveSwitch)
            {
                imageStorageCondition = "3";
            }
            else if (addTargetSwitch == true && falsePositiveSwitch == false && lostReportSwitch == false)
            {
                imageStorageCondition = "3";
            }
            else if (addTargetSwitch == false && falsePositiveSwitch == true && lostReportSwitch == false)
            {
                imageStorageCondition = "1";
            }
            else if (addTargetSwitch == false && falsePositiveSwitch == false && lostReportSwitch == true)
            {
                imageStorageCondition = "2";
            }
            return imageStorageCondition;
        }

        /// <summary>
        /// 検出対象 取得　※Target1||Target2||Target3||Target4||Target5
        /// </summary>
        /// <returns>検出対象</returns>
        protected override string GetTarget()
        {
            // Returns "1" when nothing is selected or the key is not 1 to 5. Otherwise it returns
            // that row's Target parameter text as stored; key 2 returns the value of Target2.
            string target = "1";
            if (ObjectDetComboxItem.HasValue)
            {
                string no = ObjectDetComboxItem.Value.Key.ToString();

                if (no == "1")
                {
                    target = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Target1]);
                }
                else if (no == "2")
                {
                    target = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Target2]);
                }
                else if (no == "3")
                {
                    target = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Target3]);
                }
                else if (no == "4")
                {
                    target = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Target4]);
                }
                else if (no == "5")
                {
                    target = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Target5]);
                }
            }
            return target;
        }

        /// <summary>
        /// 検出オブジェクト設定のテーブルのWidthを再計算を行う
        /// </summary>
        /// <param name="width">受け取ったWidth</param>
        public void ResetDetObjectWidth(double width)
        {
            // Subtracts a fixed 100 from the received width; 800 gives 700. No lower bound is
            // applied, so a width under 100 yields a negative table width.
            DetObjectWidth = width - 100;
        }

        /// <summary>
        /// ポップアップ画面表示
        /// </summary>
        /// <param name="obj"></param>
        private void MaintenancePopupCommandProcess(object obj)
        {
            try
            {
                // The popup gets the same enlarged-view model and UpdateInfoAction. Its upload
                // callback is attached before loading and showing, so an upload finished inside
                // the dialog runs ViewMode_UploadedCallBackEvent here.
                OnsiteLearn_MaintenancePopupViewModel viewModel =
                    new OnsiteLearn_MaintenancePopupViewModel(GetEnlargeThumbnailViewMode(), UpdateInfoAction);

                viewModel.UploadedCallBackEvent += ViewMode_UploadedCallBackEvent;

                viewModel.LoadedProcessByPage(obj);

                Window window = new OnsiteLearn_MaintenancePopup(viewModel);
                window.Owner = GetEnlargeThumbnailViewMode().EnlargeWindow;
                // ShowDialog blocks until the popup closes. The callback is detached only after it
                // returns, so it is not left attached once the dialog completes normally.
                window.ShowDialog();

                viewModel.UploadedCallBackEvent -= ViewMode_UploadedCallBackEvent;
            }
            catch (Exception ex)
            {
                // Errors from building or showing the popup are written to the log and not
                // rethrown, so the command simply ends.
                LogHelper.WriteLog(ex);
            }
        }

        private async void ViewMode_UploadedCallBackEvent(object sender, EventArgs e)
        {
            //進捗ステータスを表示する
            Application.Current.Dispatcher.Invoke(() =>
            {
                // The progress window is opened on the dispatcher because it needs the enlarged
                // window as owner. The refresh itself then runs on a worker thread.
                Window ownerWindow = GetEnlargeThumbnailViewMode().EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(this, ownerWindow, CommonFunc.GetLanguageStr(60560));
            });

            //初期化処理
            await Task.Run(() =>
            {
                // Order matters here. The parameters are refetched first, so
                // InitInfoByCameraDataProcess and InitPageInfo read the uploaded values.
                // InitPageInfo sends its own UI work to the dispatcher, which lets it run inside
                // Task.Run. The progress window is closed only after this whole block finishes.
                GetAiOnsiteLearnData(string.Empty);

                InitInfoByCameraDataProcess(string.Empty);

                InitPageInfo();
            });

            //進捗ステータスを非表示
            ProgressWindowHelper.CloseProcessWindow();
        }


        #region common

        #region init object

        /// <summary>
        /// 初期化CGI実行処理
        /// </summary>
        /// <returns></returns>
        private bool ClearAndCreatNewInfoProcess()
        {
            // When the option is unchecked, nothing is sent. Returning true lets the caller
            // continue with the ordinary settings request.
            if (!ClearAndCreatNewInfoIsSelected)
            {
                return true;
            }

            //学習データを初期化するかを確認する
            EnlargeThumbnail enlargeWindow = GetEnlargeThumbnailViewMode().EnlargeWindow;
            List<object> confirmMessages = new List<object> { 87270 };
            // Answering No to the warning falls through to return true. The caller still sends the
            // settings request, and because the checkbox is still selected it also adds the
            // augmentation keys.
            if (CommonFunc.ShowMessageWindow(enlargeWindow, confirmMessages, MessageBoxButton.YesNo, MessageIconT.Warning, null) == MessageBoxResult.Yes)
            {
                Dictionary<string, string> cmdDic = new Dictionary<string, string>
                {
                    {"appMethod","learn" },
                    {"mode","initialize" },
                    {"model",LearnModelStr},
                };
                // The request names the learn method and the initialize mode, with the model taken
                // from LearnModelStr rather than from the combo selection.
                var queryBuilder = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(cmdDic);
                string[] ret = HttpHelper.HttpPost("adam.cgi", queryBuilder);
                // On a failing status, the second element of the response is shown as the message.
                // Returning false makes the caller skip the settings request.
                if (!HttpHelper.IsResponseCode(ret[0]))
                {
                    List<object> errorMessages = new List<object> { ret[1] };
                    CommonFunc.ShowMessageOnlyOKWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, errorMessages, MessageIconT.Warning, null, false);
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Learn Data
        /// <summary>
        /// 学習モデルNo Comobx data create
        /// </summary>
        private void CreateLearnModelNoComboxData()
        {
            // Keys 1 to 3 are the three model slots. Each text is the slot number, a colon and the
            // slot's cached name; slot 2 shows "2:" followed by the Model2 name.
            Dictionary<int, string> noDic = new Dictionary<int, string> {
                { 1, "1:"+CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Model1_name) },
                { 2, "2:"+CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Model2_name) },
                { 3, "3:"+CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Model3_name) }
            };

            LearnModelNoComboxSource = noDic;
            // Setting -1 first forces an index change so the selection re-applies to the new
            // source. Then LearnModelStr is converted to a number and lowered by one; "2" selects
            // index 1, the entry with key 2. Selecting it runs SetModelName through the item
            // setter.
            LearnModelNoComboxIndex = -1;

            LearnModelNoComboxIndex = MyExtensions.ToInt(LearnModelStr) - 1;
        }

        /// <summary>
        /// モデル名をModelNameに記録する
        /// </summary>
        private void SetModelName()
        {
            ModelName = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat1]);

            if (!LearnModelNoComboxItem.HasValue)
            {
                return;
            }
            else
            {
                // The selected key is compared with the LearnSaveImageCintorl model values to
                // choose which model-name parameter is read. A key matching none of the three
                // leaves ModelName as assigned on the first line of this method.
                if (LearnModelNoComboxItem.Value.Key == (int)LearnSaveImageCintorl.Model1)
                {
                    ModelName = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Model1_name);
                }
                else if (LearnModelNoComboxItem.Value.Key == (int)LearnSaveImageCintorl.Model2)
                {
                    ModelName = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Model2_name);
                }
                else if (LearnModelNoComboxItem.Value.Key == (int)LearnSaveImageCintorl.Model3)
                {
                    ModelName = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Model3_name);
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// [画像の保存 - 設定]ボタン
        /// </summary>
        /// <param name="obj"></param>
        private async void SetColorCommandProcess(object obj)
        {
            // gray stays false for every selection other than Gray, so Color sends 0.
            bool gray = false;

            // With no colour selection the method returns without sending a request.
            if (!ColorDistinctionComboxItem.HasValue)
            {
                return;
            }
            else if (ColorDistinctionComboxItem.Value.Key == (int)ColorDistinctionType.Gray)
            {
                gray = true;
            }

            // Sets the learn model to the selected model number and writes the current
            // LearnModel's Grayscale parameter as 1 or 0. A Gray selection sends "1".
            Dictionary<string, string> cmdDic = new Dictionary<string, string> {
                { CgiParamMgr.GetKey(CgiReqT.AI_OnsiteLearn_Learn_Model), LearnModelNoComboxItem.Value.Key.ToString() },
                { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Grayscale]), gray.ToInt().ToString() },
                { "appMethod", "set" },
            };

            // SendCommand is awaited. Its Key reports whether the request succeeded and decides if
            // the page refreshes.
            KeyValuePair<bool, string> result = await SendCommand(cmdDic);

            if (result.Key)
            {
                // After success the cache is refetched before InitColorDistinction reads
                // Grayscale, so the combo shows the stored value. On failure nothing is reset and
                // the combo keeps the user's choice.
                GetAiOnsiteLearnData(string.Empty);
                InitColorDistinction();
            }
        }

        #region 学習処理
        /// <summary>
        /// [設定]ボタン
        /// </summary>
        /// <param name="obj"></param>
        private async void LearnModelSettingCommandProcess(object obj)
        {
            // Without a selected model number the command does nothing.
            if (LearnModelNoComboxItem == null || !LearnModelNoComboxItem.HasValue)
            {
                return;
            }

            // ClearAndCreatNewInfoProcess returns false only when the initialize request failed,
            // and that skips the settings request entirely.
            if (ClearAndCreatNewInfoProcess())
            {
                // The Model1 name key is the default. It is used for the Model1 key and for any
                // key that matches neither Model2 nor Model3.
                CgiReqT cgiType = CgiReqT.AI_OnsiteLearn_Model1_name;

                if (LearnModelNoComboxItem.Value.Key == (int)LearnSaveImageCintorl.Model2)
                {
                    cgiType = CgiReqT.AI_OnsiteLearn_Model2_name;
                }
                else if (LearnModelNoComboxItem.Value.Key == (int)LearnSaveImageCintorl.Model3)
                {
                    cgiType = CgiReqT.AI_OnsiteLearn_Model3_name;
                }

                // Sends the selected model number together with the current ModelName, under the
                // name key of that model's slot.
                Dictionary<string, string> cmdDic = new Dictionary<string, string> {
                    { CgiParamMgr.GetKey(CgiReqT.AI_OnsiteLearn_Learn_Model), LearnModelNoComboxItem.Value.Key.ToString() },
                    { CgiParamMgr.GetKey(cgiType), ModelName },
                    { "appMethod", "set" },
                };

                // With the checkbox on, all five Augmentation parameters of the current LearnModel
                // are set to 1 in the same request.
                if (ClearAndCreatNewInfoIsSelected)
                {
                    cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation1]), "1");
                    cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation2]), "1");
                    cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation3]), "1");
                    cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation4]), "1");
                    cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation5]), "1");
                }
                // The checkbox is cleared before the request, so it ends unchecked whether or not
                // the request succeeds.
                ClearAndCreatNewInfoIsSelected = false;

                KeyValuePair<bool, string> result = await SendCommand(cmdDic);

                if (result.Key)
                {
                    // On success the cache is refetched first, then InitLearnModel, the model
                    // combo and the object rows are rebuilt, so all three read the stored values.
                    GetAiOnsiteLearnData(string.Empty);

                    /*更新Model*/
                    InitLearnModel();
                    CreateLearnModelNoComboxData();

                    //更新オブジェクト設置　3.5.レイアウト作り直し
                    CreateObjectSet();
                }
            }
        }
        #endregion

        /// <summary>
        /// [詳細設定]ボタンのCommand
        /// </summary>
        private void LearnDataExtenInfoCommandProcess(object obj)
        {
            try
            {
                // The extended settings window runs with IsGuidance off and the font size from
                // CameraParamDatas. It is loaded before being shown modally over the enlarged
                // view.
                OnsiteLearn_LearnDataExtendWindowViewModel viewModel =
                    new OnsiteLearn_LearnDataExtendWindowViewModel(
                        GetEnlargeThumbnailViewMode(), GetEnlargeThumbnailViewMode().UpdateInfoAction)
                    {
                        IsGuidance = false,
                        FontSizeType = CameraParamDatas.GetFontSizeType()
                    };

                viewModel.LoadedProcessByPage(obj);

                Window window = new OnsiteLearn_LearnDataExtendWindow(viewModel);
                window.Owner = GetEnlargeThumbnailViewMode().EnlargeWindow;

                window.ShowDialog();
            }
            catch (Exception ex)
            {
                // Failures are logged and the command ends without a message to the user.
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// [作るを実行ポップアップ画面ウィンドウを実行]
        /// </summary>
        private void LearnExecCommandProcess(object obj)
        {
            try
            {
                // The learning window runs with IsGuidance off. It is loaded before LearnEvent is
                // attached, so only events raised while the dialog is open reach
                // ImageListWindowViewModel_LearnEvent, and the handler is detached after the
                // dialog closes.
                OnsiteLearn_LearningExeWindowViewModel viewModel =
                    new OnsiteLearn_LearningExeWindowViewModel(GetEnlargeThumbnailViewMode(), UpdateInfoAction);

                viewModel.IsGuidance = false;

                viewModel.LoadedProcessByPage(obj);

                viewModel.LearnEvent += ImageListWindowViewModel_LearnEvent;

                Window window = new OnsiteLearn_LearningExeWindow(viewModel);
                window.Owner = GetEnlargeThumbnailViewMode().EnlargeWindow;

                window.ShowDialog();

                viewModel.LearnEvent -= ImageListWindowViewModel_LearnEvent;
                // If objects were deleted in the window, the saved image count and error message
                // are refreshed. The window's flag is then reset so a later check does not repeat
                // the refresh.
                if (viewModel.GetIsDeleteObject() == true)
                {
                    //Update Saved Image Count And Error Message
                    SetSavedImageCount(string.Empty, true, false, false);
                    viewModel.ResetIsDeleteObject();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        #endregion

        #region 学習 詳細設定処理

        /// <summary>
        /// ボタン の [設定]
        /// </summary>
        /// <param name="obj">ボタンが受け取ったパラメータを配置しました</param>
        private async void DetObjectSettingCommandProcess(object obj)
        {
            // A null parameter ends the command before the progress window opens.
            if (obj == null)
            {
                return;
            }
            // The row edits arrive as an OnsiteLearnObjectSetData whose entries are keyed by row
            // number text and hold each row's settings.
            OnsiteLearnObjectSetData onsiteLearnObjectSetData = obj as OnsiteLearnObjectSetData;
            bool bret = true;
            // 表示進捿ねっているの画面
            Application.Current.Dispatcher.Invoke(() =>
            {
                Window ownerWindow = GetEnlargeThumbnailViewMode().EnlargeWindow;

                // The progress window is opened on the dispatcher before any network request
                // starts.
                ProgressWindowHelper.OpenProcessWindow(this, ownerWindow, CommonFunc.GetLanguageStr(60560));
            });
            string ret = string.Empty;
            //初期化処理
            await Task.Run(() =>
            {
                // Collects the keys of rows that were deleted and sent successfully. Only its
                // count is used later, to decide whether augmentation is reset.
                List<string> labels = new List<string>();

                // cgi送る
                foreach (var item in onsiteLearnObjectSetData.ObjectSetData)
                {
                    String key = item.Key;
                    OnsiteLearnObjectSetDetailData onsiteLearnObjectSetDetailData = item.Value;
                    if (onsiteLearnObjectSetDetailData != null)
                    {
                        // For each non-null row the parameter set is posted first. The annotation
                        // request follows only if that succeeds, and it contacts the server only
                        // for a deleted row.
                        ret = SendObjectData(key, onsiteLearnObjectSetDetailData);
                        if (HttpHelper.IsResponseCode(ret))
                        {
                            // adam.cgi info
                            ret = SendAdamCgi(key, onsiteLearnObjectSetDetailData);
                        }

                        // The first failing status ends the loop. Later rows are left unsent, and
                        // ret keeps the failure for the checks below, while rows already sent stay
                        // applied.
                        if (!HttpHelper.IsResponseCode(ret))
                        {
                            break;
                        }
                        else if (onsiteLearnObjectSetDetailData.IsDelete)
                        {
                            labels.Add(key);
                        }
                    }
                }

                // Augmentation is reset only when at least one row was deleted and every request
                // so far succeeded.
                if (labels.Count > 0 && HttpHelper.IsResponseCode(ret))
                {
                    //パラメータィ再リセットする
                    ret = ResetAugmentation();
                }

                // データを再取得
                if (HttpHelper.IsResponseCode(ret))
                {
                    // The refetch runs only after all row requests succeeded, and its status
                    // becomes the final ret.
                    ret = GetAiOnsiteLearnData(string.Empty);
                    if (HttpHelper.IsResponseCode(ret))
                    {
                        if (UpdateInfoAction != null)
                        {
                            bret = true;
                        }
                    }
                    else
                    {
                        bret = false;
                    }
                }
                else
                {
                    bret = false;
                }
                string msg = string.Empty;
                // GetErrorMsg receives the final status and may change bret through ref before the
                // result is reported.
                msg = GetErrorMsg(ret, ref bret);

                // UpdateInfoAction is called through the dispatcher because this block runs on a
                // worker thread.
                Application.Current.Dispatcher.Invoke(() => { UpdateInfoAction(msg, bret); });
                //オブジェクトを設置を更新
                if (HttpHelper.IsResponseCode(ret))
                {
                    // Object rows are rebuilt only after a successful refetch, so the table shows
                    // the stored settings. After a failure it keeps what the user had entered.
                    CreateObjectSet();
                }
            });

            // 進捿ねっているの画面を閉じる
            ProgressWindowHelper.CloseProcessWindow();
        }

        #endregion

        #region private method

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="installId"></param>
        private void LoadedProcess(string installId)
        {
            // While the camera reports learning in progress, the handler used for the learning
            // window's LearnEvent is run with null arguments. Otherwise the progress display is
            // reset as on unload, and the next step is also enabled.
            if (DrawGraphicsUtils.CheckAiOnsiteLearnStatus(installId))//学習中   
            {
                ImageListWindowViewModel_LearnEvent(null, null);
            }
            else
            {
                // -1 before 100 makes the progress value change even if it was already 100, so the
                // reset is seen by the binding.
                LearnImageProgressValue = -1;
                LearnImageProgressValue = 100;
                LearnImageRunningInfo = string.Empty;
                LearnImageProcessEnabled = false;
                IsPercent = false;
                LearnNextIsEnabled = true;
            }
        }

        /// <summary>
        /// 该当 拡大画面のUI 制御
        /// </summary>
        /// <param name="enlargeVM"></param>
        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel enlargeVM)
        {
            // The base controls are applied first. The enlarged view's flyout message and setting
            // button are then hidden for this page, overriding whatever the base set.
            base.CtrlEnlargeControl(enlargeVM);
            GetEnlargeThumbnailViewMode().OnsiteFlyoutMessageVisibility = Visibility.Collapsed;
            GetEnlargeThumbnailViewMode().SettingBtnVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 該当ページ情報を更新する
        /// </summary>
        private void InitInfoByCameraDataProcess(string installId)
        {
            //登録モデルNo　作りデータ 再設定

            InitLearnModel();

            //学習データ枚数と設置完了モデルを更新
            SetSavedImageCount(installId, true, false, false);

            //毎フローを取得する学習状態
            AutoSaveLearnStatus(installId);
        }

        /// <summary>
        /// Init page Info ui And data
        /// </summary>
        private void InitPageInfo()
        {
            // Every step below touches bound properties, so the whole rebuild runs synchronously
            // on the dispatcher. Callers such as the upload callback can therefore call
            // InitPageInfo from a worker thread.
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                /*画像の保存*/
                ActionStatus = ActionStatusT.Start;
                // The save state starts at Start with errors cleared, the object combo and
                // interval hidden, and the save button shown.
                SaveImageProcessError = false;
                DetObjectVisibity = System.Windows.Visibility.Collapsed;
                SaveIntervalVisibility = System.Windows.Visibility.Collapsed;
                SaveBtnVisibility = System.Windows.Visibility.Visible;

                /*画像の保存*/
                LearnImageProcessEnabled = false;
                LearnImageProcessError = false;
                LearnNextIsEnabled = true;
                SaveImageProgressValue = 0;
                // Setting true then false makes the error property change even when it was already
                // false, so the cleared state reaches the view.
                SaveImageProcessError = true;
                SaveImageProcessError = false;

                /*検出オブジェクト設定情報*/
                CreateTargetComboxData();

                /*画像の保存功能設置*/
                CreateLearnSaveImageNumberComboxData(); //学習を行う設定
                // The save number, interval and timing combos are built before the model combo and
                // the object rows.
                CreateLearnSaveIntervalComboxData();    //学習を行うため設定
                CreateLearnImageSaveComboxData();       //画像の保存タイミングDataを作る

                /*モデルデータ関連*/
                CreateLearnModelNoComboxData();

                /*オブジェクト設置*/
                CreateObjectSet();                      //3.5.レイアウト作り直し
                // The colour source is assigned before InitColorDistinction selects an index in
                // it, so the index refers to the new entries.
                CreateColorDistinction();               //4.画像の色彩設置データを作る
                InitColorDistinction();                 //5.画像の色彩再取得する

                // 固定のパラメータの値を変更する必要がありませんので、予め値の範囲を設置する
                InitSaveImageCombox();
            });
        }

        /// <summary>
        /// Create Combox 項目
        /// 機能フィールドを作る
        /// </summary>
        /// <returns></returns>
        private Dictionary<int, string> CreateFunctionComboxData(CgiKey stat)
        {
            // Offers four choices: a blank OthersObject entry, then the add-target, false-positive
            // and lost-report labels.
            Dictionary<int, string> functionDic = new Dictionary<int, string> {
                { (int)ObjectDetFunctionType.OthersObject,string.Empty},
                { (int)ObjectDetFunctionType.AddTarget,CommonFunc.GetLanguageStr(87312)},
                { (int)ObjectDetFunctionType.FalsePositive,CommonFunc.GetLanguageStr(87313)},
                { (int)ObjectDetFunctionType.LostReport,CommonFunc.GetLanguageStr(87314)},
            };
            // For an enabled row, whose Stat flag converts to true, the blank entry is removed and
            // only the three function labels remain. A disabled row keeps all four.
            if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][stat])))
            {
                functionDic.Remove((int)ObjectDetFunctionType.OthersObject);
            }
            return functionDic;
        }
        /// <summary>
        /// Create Combox 項目
        /// 検出対象
        /// </summary>
        /// <returns></returns>
        private Dictionary<int, string> CreateTargetComboxData()
        {
            Dictionary<int, string> functionDic = new Dictionary<int, string> {
                { (int)ObjectDetType.Object1,CommonFunc.GetLanguageStr(87007)},
                { (int)ObjectDetType.Object2,CommonFunc.GetLanguageStr(87008)},
                { (int)ObjectDetType.Object3,CommonFunc.GetLanguageStr(87009)},
            };
            return functionDic;
        }
        /// <summary>
        /// デフォルト機能項目を取得するメソッド
        /// </summary>
        /// <returns> 値を戻すためのDictionary </returns>
        private int GetFunctionDetaultFunIndex(int index, CgiKey stat)
        {
            // A row whose Stat flag is off gets OthersObject. For an enabled row, the row's three
            // switches from cgiDic are tested in order and the first one on picks the entry; none
            // on keeps OthersObject. index must be 1 to 5, the keys of cgiDic.
            int functionItemIndex = (int)ObjectDetFunctionType.OthersObject;
            Dictionary<int, CgiKey[]> cgiDic = new Dictionary<int, CgiKey[]>
            {
                { 1 ,  new CgiKey[]{ CgiKey.AddTargetSwitch1,CgiKey.FalsePositiveSwitch1,CgiKey.LostReportSwitch1} },
                { 2 ,  new CgiKey[]{ CgiKey.AddTargetSwitch2,CgiKey.FalsePositiveSwitch2,CgiKey.LostReportSwitch2} },
                { 3 ,  new CgiKey[]{ CgiKey.AddTargetSwitch3,CgiKey.FalsePositiveSwitch3,CgiKey.LostReportSwitch3} },
                { 4 ,  new CgiKey[]{ CgiKey.AddTargetSwitch4,CgiKey.FalsePositiveSwitch4,CgiKey.LostReportSwitch4} },
                { 5 ,  new CgiKey[]{ CgiKey.AddTargetSwitch5,CgiKey.FalsePositiveSwitch5,CgiKey.LostReportSwitch5} },
            };

            if (!MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][stat])))//その他オブジェクト 
            {
                functionItemIndex = (int)ObjectDetFunctionType.OthersObject;
            }
            else if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][cgiDic[index][0]])))
            {
                functionItemIndex = (int)ObjectDetFunctionType.OthersObject;
            }
            else if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][cgiDic[index][1]])))
            {
                functionItemIndex = (int)ObjectDetFunctionType.AddTarget;
            }
            else if (MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][cgiDic[index][2]])))
            {
                functionItemIndex = (int)ObjectDetFunctionType.FalsePositive;
            }
            return functionItemIndex;
        }

        /// <summary>
        /// create color distinction datas 
        /// </summary>
        private void CreateColorDistinction()
        {
            // Gray is added before Color. InitColorDistinction uses the enum values directly as
            // the combo index, so the order here matters.
            Dictionary<int, string> colorsDic = new Dictionary<int, string>
            {
                { (int)ColorDistinctionType.Gray , CommonFunc.GetLanguageStr(60504) },
                { (int)ColorDistinctionType.Color , CommonFunc.GetLanguageStr(60503) }
            };
            ColorDistinctionComboxSource = colorsDic;
        }
        /// <summary>
        /// [画像の色彩]をするパラメータ情報を取得する
        /// </summary>
        private void InitColorDistinction()
        {
            // Reads the Grayscale parameter of the current LearnModel from the cache, so it
            // reflects the last fetch rather than the combo.
            bool isGray = MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Grayscale]));
            // Setting -1 first forces a change. The enum value is then used as the combo index, so
            // it must equal that entry's position in ColorDistinctionComboxSource.
            ColorDistinctionIndex = -1;
            if (isGray)
            {
                ColorDistinctionIndex = (int)ColorDistinctionType.Gray;
            }
            else
            {
                ColorDistinctionIndex = (int)ColorDistinctionType.Color;
            }
        }

        /// <summary>
        /// 作る 「オブジェクト　設置」
        /// </summary>
        private void CreateObjectSet()
        {
            // Builds five rows numbered "1" to "5". Each reads the Stat, Name, Target and switch
            // parameters of its own number from the current model.
            DetObjectDataList detObjectDataList = new DetObjectDataList();
            detObjectDataList.DetObejctDatas = new List<DetObejctData>();

            // Target is read from the parameters and lowered by one to give the combo index;
            // Target "2" selects index 1, the Object2 entry. A row whose Stat is off is created
            // with IsDelete set.
            detObjectDataList.DetObejctDatas.Add(new DetObejctData()
            {
                No = "1",
                DetFunctionComboxSource = CreateFunctionComboxData(CgiKey.Stat1),
                DetFunctionComboxIndex = GetFunctionDetaultFunIndex(1, CgiKey.Stat1),
                Name = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name1]),
                DetObjectComboxSource = CreateTargetComboxData(),
                DetObjectComboxIndex = MyExtensions.ToInt(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Target1]))-1,
                IsDelete = !(MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat1])))
            });

            detObjectDataList.DetObejctDatas.Add(new DetObejctData()
            {
                No = "2",
                DetFunctionComboxSource = CreateFunctionComboxData(CgiKey.Stat2),
                DetFunctionComboxIndex = GetFunctionDetaultFunIndex(2, CgiKey.Stat2),
                Name = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name2]),
                DetObjectComboxSource = CreateTargetComboxData(),
                DetObjectComboxIndex = MyExtensions.ToInt(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Target2]))-1,
                IsDelete = !(MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat2])))
            });

            detObjectDataList.DetObejctDatas.Add(new DetObejctData()
            {
                No = "3",
                DetFunctionComboxSource = CreateFunctionComboxData(CgiKey.Stat3),
                DetFunctionComboxIndex = GetFunctionDetaultFunIndex(3, CgiKey.Stat3),
                Name = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name3]),
                DetObjectComboxSource = CreateTargetComboxData(),
                DetObjectComboxIndex = MyExtensions.ToInt(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Target3]))-1,
                IsDelete = !(MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat3])))
            });

            detObjectDataList.DetObejctDatas.Add(new DetObejctData()
            {
                No = "4",
                DetFunctionComboxSource = CreateFunctionComboxData(CgiKey.Stat4),
                DetFunctionComboxIndex = GetFunctionDetaultFunIndex(4, CgiKey.Stat4),
                Name = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name4]),
                DetObjectComboxSource = CreateTargetComboxData(),
                DetObjectComboxIndex = MyExtensions.ToInt(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Target4]))-1,
                IsDelete = !(MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat4])))
            });

            detObjectDataList.DetObejctDatas.Add(new DetObejctData()
            {
                No = "5",
                DetFunctionComboxSource = CreateFunctionComboxData(CgiKey.Stat5),
                DetFunctionComboxIndex = GetFunctionDetaultFunIndex(5, CgiKey.Stat5),
                Name = CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Name5]),
                DetObjectComboxSource = CreateTargetComboxData(),
                DetObjectComboxIndex = MyExtensions.ToInt(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Target5]))-1,
                IsDelete = !(MyExtensions.ToBool(CgiParamMgr.GetStrValue(m_CgiAll[LearnModel.Value][CgiKey.Stat5])))
            });
            // The list is built completely before one assignment, so the table gets a single
            // change notification with all five rows.
            DetObejctDataList = detObjectDataList;
        }

        /// <summary>
        /// オブジェクトを設置サーバ送る
        /// </summary>
        /// <param name="line">送るコマンド値</param>
        /// <param name="learnObjectSetDetailData">送るオブジェクト設置情報</param>
        /// <returns>サーバーエラーコード</returns>
        private String SendObjectData(String line, OnsiteLearnObjectSetDetailData learnObjectSetDetailData)
        {
            // Row 1's parameter keys are the defaults. Line "2" to "5" swaps in that row's keys,
            // and any other value keeps row 1's keys.
            Dictionary<string, string> cmdDic = new Dictionary<string, string> {
                { "appMethod", "set" },
            };
            CgiKey stat = CgiKey.Stat1;
            CgiKey addTargetSwitch = CgiKey.AddTargetSwitch1;
            CgiKey FalsePositiveSwitch = CgiKey.FalsePositiveSwitch1;
            CgiKey LostReportSwitch = CgiKey.LostReportSwitch1;
            CgiKey name = CgiKey.Name1;
            CgiKey target = CgiKey.Target1;
            if (line == "2")
            {
                addTargetSwitch = CgiKey.AddTargetSwitch2;
                FalsePositiveSwitch = CgiKey.FalsePositiveSwitch2;
                LostReportSwitch = CgiKey.LostReportSwitch2;
                name = CgiKey.Name2;
                target = CgiKey.Target2;
                stat = CgiKey.Stat2;
            }
            else if (line == "3")
            {
                addTargetSwitch = CgiKey.AddTargetSwitch3;
                FalsePositiveSwitch = CgiKey.FalsePositiveSwitch3;
                LostReportSwitch = CgiKey.LostReportSwitch3;
                name = CgiKey.Name3;
                target = CgiKey.Target3;
                stat = CgiKey.Stat3;
            }
            else if (line == "4")
            {
                addTargetSwitch = CgiKey.AddTargetSwitch4;
                FalsePositiveSwitch = CgiKey.FalsePositiveSwitch4;
                LostReportSwitch = CgiKey.LostReportSwitch4;
                name = CgiKey.Name4;
                target = CgiKey.Target4;
                stat = CgiKey.Stat4;
            }
            else if (line == "5")
            {
                addTargetSwitch = CgiKey.AddTargetSwitch5;
                FalsePositiveSwitch = CgiKey.FalsePositiveSwitch5;
                LostReportSwitch = CgiKey.LostReportSwitch5;
                name = CgiKey.Name5;
                target = CgiKey.Target5;
                stat = CgiKey.Stat5;
            }
            // Deleting a row sends Stat and the three switches as 0, the name as its default value
            // and the target as 1.
            if (learnObjectSetDetailData.IsDelete)
            {
                cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][stat]), "0");
                cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][FalsePositiveSwitch]), "0");
                cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][LostReportSwitch]), "0");
                cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][addTargetSwitch]), "0");
                cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][name]), CgiParamMgr.GetDefValue(m_CgiAll[LearnModel.Value][name]));
                cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][target]), "1");
            }
            else
            {
                // FunctionId 0, 1 or 2 turns on add-target, false-positive or lost-report, with
                // the other two off. Any other FunctionId sends no switch keys, leaving them as
                // stored.
                if (learnObjectSetDetailData.FunctionId == 0)
                {
                    cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][addTargetSwitch]), "1");
                    cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][FalsePositiveSwitch]), "0");
                    cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][LostReportSwitch]), "0");
                }
                else if (learnObjectSetDetailData.FunctionId == 1)
                {
                    cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][addTargetSwitch]), "0");
                    cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][FalsePositiveSwitch]), "1");
                    cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][LostReportSwitch]), "0");
                }
                else if (learnObjectSetDetailData.FunctionId == 2)
                {
                    cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][addTargetSwitch]), "0");
                    cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][FalsePositiveSwitch]), "0");
                    cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][LostReportSwitch]), "1");
                }
                // For kept rows, Stat is sent as 1 along with the entered name and the ObjectId as
                // the target text.
                cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][stat]), "1");
                cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][name]), learnObjectSetDetailData.Name);
                cmdDic.Add(CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][target]), learnObjectSetDetailData.ObjectId.ToString());
            }
            var queryBuilder = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(cmdDic);
            string[] ret = HttpHelper.HttpPost("adam.cgi", queryBuilder);
            // Only the status element of the response is returned. DetObjectSettingCommandProcess
            // tests it with HttpHelper.IsResponseCode.
            return ret[0];
        }
        /// <summary>
        /// adam.cgi送るで、オブジェクトを設置情報アップデート
        /// </summary>
        /// <param name="line">オブジェクトNo</param>
        /// <param name="learnObjectSetDetailData">オブジェクト設置情報</param>
        /// <returns>サーバーエラーコード</returns>
        private String SendAdamCgi(String line, OnsiteLearnObjectSetDetailData learnObjectSetDetailData)
        {
            // When the row is not deleted, no request is made and the fixed "200" is returned in
            // place of a server status.
            string ret = "200";
            if (learnObjectSetDetailData.IsDelete)
            {
                // For a deleted row, a del-label annotation request is sent naming the model from
                // LearnModelStr and the row number as the label.
                Dictionary<string, string> cmdDic = new Dictionary<string, string>
                {
                    {"appMethod","annotation" },
                    {"mode","del-label" },
                    {"model",LearnModelStr},
                    {"label",line },
                };
                var queryBuilder = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(cmdDic, true);
                ret = HttpHelper.HttpPost("adam.cgi", queryBuilder)[0];
            }
            return ret;
        }
        /// <summary>
        /// パラメーを全部リセットする
        /// </summary>
        /// <returns></returns>
        private string ResetAugmentation()
        {
            // Sets all five Augmentation parameters of the current model to 1 in one request and
            // returns only the status element. It runs after rows were deleted.
            Dictionary<string, string> cmdDic = new Dictionary<string, string> {
                { "appMethod", "set" },

                    { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation1]),"1"},
                    { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation2]),"1"},
                    { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation3]),"1"},
                    { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation4]),"1"},
                    { CgiParamMgr.GetKey(m_CgiAll[LearnModel.Value][CgiKey.Augmentation5]),"1"},
                };
            var queryBuilder = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(cmdDic);
            string[] ret = HttpHelper.HttpPost("adam.cgi", queryBuilder);
            return ret[0];
        }
        #endregion

    }
}
