/*
 * Base view model for the onsite-learning windows: it binds the save, auto-save, PC-upload and
 * learning controls, and drives the camera through posts to adam.cgi and calls into
 * DrawGraphicsUtils. Long operations follow one pattern: open a progress window through the UI
 * dispatcher, run the request in Task.Run, close the window, then report a failing response code
 * in an OK-only message. Auto-save and learning progress are tracked by background loops that poll
 * every five seconds and every second, and they push results back through Dispatcher.Invoke at
 * idle priority. The image counts, the learn model and the completion-message flag are static, so
 * every instance of this class and of its subclasses shares them. The combo box keys created here
 * are the same numbers later read by GetInterval, StartCommandProcess, SaveImageCommandProcess and
 * SaveLearnImageSwitch, so they must stay aligned.
 */
using Newtonsoft.Json;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
using Application = System.Windows.Application;
using Rectangle = System.Windows.Shapes.Rectangle;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel
{
    public class AI_OnsiteLearnBaseViewModel : WindowBaseViewModel
    {
        /// <summary>
        /// Backing value for FontSizeType, starting at 1. Unlike the other bound properties here,
        /// the FontSizeType setter raises no change notification.
        /// </summary>
        private int m_fontSizeType = 1;

        private string m_title = "";

        /// <summary>
        /// LoadedProcessByPage sets this true and UnLoadedProcessByPage sets it false, so it tells
        /// whether the page is currently loaded.
        /// </summary>
        public bool IsOnsiteLearnLoaded;

        protected bool _isLoaded { get; set; }

        /// <summary>
        /// Guard for AutoSaveLearnStatus. While it is true, a second call returns at once, and the
        /// polling loop keeps running only as long as it stays true. The poll clears it when the
        /// camera reports 100 percent.
        /// </summary>
        private bool AutoSaveImageIsRunning { get; set; }

        /// <summary>
        /// Static, so it is shared by every instance. False means the learning-completed message is
        /// still owed: the learning poll shows that message once on reaching 100 percent and then
        /// sets this flag true. LoadedProcessByPage and SetStartLearnStatus(true) clear it.
        /// UnLoadedProcessByPage sets it, so no completion message appears after the page closes.
        /// </summary>
        private static bool IsShowLearnCompletedMsg { get; set; }

        public bool IsGuidance { get; set; }

        /// <summary>
        /// Static count of learning images saved on the camera, shared by all instances.
        /// SetSavedImageCount refreshes it from the image list and formats SavedImageCountStr from
        /// it. The upload and auto-save code also adjust it locally between refreshes.
        /// </summary>
        protected static int SavedImageCount { get; set; }

        /// <summary>
        /// Value of SavedImageCount when an auto-save run started. The auto-save poll adds the
        /// camera's reported saved count to this base.
        /// </summary>
        private static int SavedImageStartNumber { get; set; }

        /// <summary>
        /// Reset to false each time LoadedProcessByPage runs.
        /// </summary>
        protected bool IsOpenedCorrectPage { get; set; }

        /// <summary>
        /// All image entries, keyed by string. GetCheckData filters this dictionary for checked
        /// entries that have an image, and DeleteLearningImageProcess builds its request from that
        /// result.
        /// </summary>
        protected Dictionary<string, OnsiteImageListControlData> AllOnsiteImageListControlDatas { get; set; }

        protected Dictionary<string, OnsiteImageListControlData> AllOnsiteImageListControlDatasBackup { get; set; }

        private ObservableCollection<OnsiteImageListControlData> onsiteImageListControlDatas;

        /// <summary>
        /// Entries shown on the current page. DeleteLearningImageProcess matches image ids against
        /// this collection to count deletions that fall on the page. Replacing the collection
        /// raises a notification; changes inside it are reported by ObservableCollection itself.
        /// </summary>
        public ObservableCollection<OnsiteImageListControlData> OnsiteImageListControlDatas
        {
            get { return onsiteImageListControlDatas; }
            set
            {
                onsiteImageListControlDatas = value;
                OnPropertyChanged(nameof(OnsiteImageListControlDatas));
            }
        }

        public int FontSizeType
        {
            get
            {
                return m_fontSizeType;
            }
            set
            {
                m_fontSizeType = value;
            }
        }

        private double m_viewLeft;

        public double ViewLeft
        {
            get
            {
                return m_viewLeft;
            }
            set
            {
                m_viewLeft = value;
                OnPropertyChanged(nameof(ViewLeft));
            }
        }

        private double m_viewTop;

        public double ViewTop
        {
            get
            {
                return m_viewTop;
            }
            set
            {
                m_viewTop = value;
                OnPropertyChanged(nameof(ViewTop));
            }
        }

        public string Title
        {
            get
            {
                return m_title;
            }
            set
            {
                m_title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        private string categoryText1;

        public string CategoryText1
        {
            get { return categoryText1; }
            set
            {
                categoryText1 = value;
                OnPropertyChanged(nameof(CategoryText1));
            }
        }

        private string categoryText2;

        public string CategoryText2
        {
            get { return categoryText2; }
            set
            {
                categoryText2 = value;
                OnPropertyChanged(nameof(CategoryText2));
            }
        }

        private string categoryText3;

        public string CategoryText3
        {
            get { return categoryText3; }
            set
            {
                categoryText3 = value;
                OnPropertyChanged(nameof(CategoryText3));
            }
        }

        private string categoryText4;

        public string CategoryText4
        {
            get { return categoryText4; }
            set
            {
                categoryText4 = value;
                OnPropertyChanged(nameof(CategoryText4));
            }
        }

        private string categoryText5;

        public string CategoryText5
        {
            get { return categoryText5; }
            set
            {
                categoryText5 = value;
                OnPropertyChanged(nameof(CategoryText5));
            }
        }

        /// <summary>
        /// Decides which auto-save button is offered. StartCommandProcess sets Stop once the camera
        /// accepts a start. StopCommandProcess sets Start, and the auto-save poll sets Start again
        /// when a run reaches 100 percent.
        /// </summary>
        private ActionStatusT actionStatus;

        public ActionStatusT ActionStatus
        {
            get { return actionStatus; }
            set
            {
                actionStatus = value;
                OnPropertyChanged(nameof(ActionStatus));
            }
        }

        /// <summary>
        /// Text built by SetSavedImageCount from language string 87336 and SavedImageCount.
        /// InitLanguageByPage seeds it with 0.
        /// </summary>
        private string savedImageCountStr;

        public string SavedImageCountStr
        {
            get { return savedImageCountStr; }
            set
            {
                savedImageCountStr = value;
                OnPropertyChanged(nameof(SavedImageCountStr));
            }
        }

        /// <summary>
        /// Auto-save progress in percent, as last reported by the camera. It is set to 0 when the
        /// camera reports -1 or when the status request fails.
        /// </summary>
        private int saveImageProgressValue;

        public int SaveImageProgressValue
        {
            get { return saveImageProgressValue; }
            set
            {
                saveImageProgressValue = value;
                OnPropertyChanged(nameof(SaveImageProgressValue));
            }
        }

        /// <summary>
        /// Error paths always write false and then true. Even when the flag is already true, the
        /// binding sees a fresh false-to-true transition and can show the error indication again.
        /// </summary>
        private bool saveImageProcessError;

        public bool SaveImageProcessError
        {
            get { return saveImageProcessError; }
            set
            {
                saveImageProcessError = value;
                OnPropertyChanged(nameof(SaveImageProcessError));
            }
        }

        private string saveImageRunningInfo;

        public string SaveImageRunningInfo
        {
            get { return saveImageRunningInfo; }
            set
            {
                saveImageRunningInfo = value;
                OnPropertyChanged(nameof(SaveImageRunningInfo));
            }
        }

        /// <summary>
        /// Index into the save-interval combo box. InitSaveImageCombox moves it through -1 before
        /// 0.
        /// </summary>
        private int learnSaveIntervalIndex;

        public int LearnSaveIntervalIndex
        {
            get { return learnSaveIntervalIndex; }
            set
            {
                learnSaveIntervalIndex = value;
                OnPropertyChanged(nameof(LearnSaveIntervalIndex));
            }
        }

        private KeyValuePair<int, string>? learnSaveIntervalComboxItem;

        /// <summary>
        /// Selected save-interval entry. The setter calls CreateObjectDetCombox before notifying;
        /// that call does nothing here but lets a subclass rebuild its detection combo whenever the
        /// interval changes. GetInterval converts the key to seconds, and key 14 selects the
        /// alternative stop request in StopCommandProcess.
        /// </summary>
        public KeyValuePair<int, string>? LearnSaveIntervalComboxItem
        {
            get { return learnSaveIntervalComboxItem; }
            set
            {
                learnSaveIntervalComboxItem = value;
                CreateObjectDetCombox();
                OnPropertyChanged(nameof(LearnSaveIntervalComboxItem));
            }
        }

        private Dictionary<int, string> learnSaveIntervalComboxSource;

        public Dictionary<int, string> LearnSaveIntervalComboxSource
        {
            get { return learnSaveIntervalComboxSource; }
            set
            {
                learnSaveIntervalComboxSource = value;
                OnPropertyChanged(nameof(LearnSaveIntervalComboxSource));
            }
        }

        /// <summary>
        /// SaveLearnImageSwitch collapses this whenever a save mode is chosen.
        /// </summary>
        private Visibility detObjectVisibity;

        public Visibility DetObjectVisibity
        {
            get { return detObjectVisibity; }
            set
            {
                detObjectVisibity = value;
                OnPropertyChanged(nameof(DetObjectVisibity));
            }
        }

        private int learnSaveImageNumberComboxIndex;

        public int LarnSaveImageNumberComboxIndex
        {
            get { return learnSaveImageNumberComboxIndex; }
            set
            {
                learnSaveImageNumberComboxIndex = value;
                OnPropertyChanged(nameof(LarnSaveImageNumberComboxIndex));
            }
        }

        private KeyValuePair<int, string>? learnSaveImageNumberComboxItem;

        /// <summary>
        /// Selected image-count limit. StartCommandProcess casts its key to SaveImageNumberT and
        /// falls back to SaveImageNumber_10 when nothing is selected.
        /// </summary>
        public KeyValuePair<int, string>? LearnSaveImageNumberComboxItem
        {
            get { return learnSaveImageNumberComboxItem; }
            set
            {
                learnSaveImageNumberComboxItem = value;
                OnPropertyChanged(nameof(LearnSaveImageNumberComboxItem));
            }
        }

        private Dictionary<int, string> learnSaveImageNumberComboxSource;

        public Dictionary<int, string> LearnSaveImageNumberComboxSource
        {
            get { return learnSaveImageNumberComboxSource; }
            set
            {
                learnSaveImageNumberComboxSource = value;
                OnPropertyChanged(nameof(LearnSaveImageNumberComboxSource));
            }
        }

        private int learnImageSelectIndex;

        public int LearnImageSelectIndex
        {
            get { return learnImageSelectIndex; }
            set
            {
                learnImageSelectIndex = value;
                OnPropertyChanged(nameof(LearnImageSelectIndex));
            }
        }

        private KeyValuePair<int, string>? learnImageSelectComboxItem;

        /// <summary>
        /// Selected save mode, with keys 0 manual, 1 automatic and 2 PC upload. Setting it runs
        /// SaveLearnImageSwitch before the notification, which re-lays out the save controls. Key 2
        /// also routes SaveImageCommandProcess to the file upload path and makes the learning poll
        /// disable the PC next button.
        /// </summary>
        public KeyValuePair<int, string>? LearnImageSelectComboxItem
        {
            get { return learnImageSelectComboxItem; }
            set
            {
                learnImageSelectComboxItem = value;
                SaveLearnImageSwitch();
                OnPropertyChanged(nameof(LearnImageSelectComboxItem));
            }
        }

        private Dictionary<int, string> learnImageSaveComboxSource;

        public Dictionary<int, string> LearnImageSaveComboxSource
        {
            get { return learnImageSaveComboxSource; }
            set
            {
                learnImageSaveComboxSource = value;
                OnPropertyChanged(nameof(LearnImageSaveComboxSource));
            }
        }

        private Visibility saveIntervalVisibility;

        public Visibility SaveIntervalVisibility
        {
            get { return saveIntervalVisibility; }
            set
            {
                saveIntervalVisibility = value;
                OnPropertyChanged(nameof(SaveIntervalVisibility));
            }
        }

        private Visibility saveBtnVisibility;

        public Visibility SaveBtnVisibility
        {
            get { return saveBtnVisibility; }
            set
            {
                saveBtnVisibility = value;
                OnPropertyChanged(nameof(SaveBtnVisibility));
            }
        }

        /// <summary>
        /// ManualSaveProcess turns this off for the duration of a save and back on when the save
        /// ends, including after a caught exception. LoadedProcessByPage also enables it.
        /// </summary>
        private bool saveBtnIsEnabled;

        public bool SaveBtnIsEnabled
        {
            get { return saveBtnIsEnabled; }
            set
            {
                saveBtnIsEnabled = value;
                OnPropertyChanged(nameof(SaveBtnIsEnabled));
            }
        }

        private string learnImageSaveCamera;

        public string LearnImageSaveCamera
        {
            get { return learnImageSaveCamera; }
            set
            {
                learnImageSaveCamera = value;
                OnPropertyChanged(nameof(LearnImageSaveCamera));
            }
        }

        /// <summary>
        /// Caption of the save button. ManualSaveProcess swaps it to the saving text and back
        /// again, and SaveLearnImageSwitch sets it for each save mode.
        /// </summary>
        private string btnSaveRead;

        public string BtnSaveRead
        {
            get { return btnSaveRead; }
            set
            {
                btnSaveRead = value;
                OnPropertyChanged(nameof(BtnSaveRead));
            }
        }

        private string saveLearnImageTip;

        public string SaveLearnImageTip
        {
            get { return saveLearnImageTip; }
            set
            {
                saveLearnImageTip = value;
                OnPropertyChanged(nameof(SaveLearnImageTip));
            }
        }

        /// <summary>
        /// True while the camera reports valid learning progress. The learning poll clears it on a
        /// reported -1, on a failed request, on completion and on timeout.
        /// </summary>
        private bool learnImageProcessEnabled;

        public bool LearnImageProcessEnabled
        {
            get { return learnImageProcessEnabled; }
            set
            {
                learnImageProcessEnabled = value;
                OnPropertyChanged(nameof(LearnImageProcessEnabled));
            }
        }

        private int learnImageProgressValue;

        public int LearnImageProgressValue
        {
            get { return learnImageProgressValue; }
            set
            {
                learnImageProgressValue = value;
                OnPropertyChanged(nameof(LearnImageProgressValue));
            }
        }

        private string learnImageRunningInfo;

        public string LearnImageRunningInfo
        {
            get { return learnImageRunningInfo; }
            set
            {
                learnImageRunningInfo = value;
                OnPropertyChanged(nameof(LearnImageRunningInfo));
            }
        }

        private bool learnImageProcessError;

        public bool LearnImageProcessError
        {
            get { return learnImageProcessError; }
            set
            {
                learnImageProcessError = value;
                OnPropertyChanged(nameof(LearnImageProcessError));
            }
        }

        /// <summary>
        /// The learning poll clears this on every pass and sets it back on a reported -1, on
        /// completion or on timeout. The next step is therefore blocked while learning is being
        /// polled.
        /// </summary>
        private bool learnNextIsEnabled;

        public bool LearnNextIsEnabled
        {
            get { return learnNextIsEnabled; }
            set
            {
                learnNextIsEnabled = value;
                OnPropertyChanged(nameof(LearnNextIsEnabled));
            }
        }

        /// <summary>
        /// Separate enable flag for the next button in PC-upload mode. ManualSaveProcess and the
        /// learning poll clear it while they are busy. SaveLearnImageSwitch copies false from
        /// LearnNextIsEnabled when PC mode is picked while the next step is blocked.
        /// </summary>
        private bool learnNextIsEnabledByPcSave;

        public bool LearnNextIsEnabledByPcSave
        {
            get { return learnNextIsEnabledByPcSave; }
            set
            {
                learnNextIsEnabledByPcSave = value;
                OnPropertyChanged(nameof(LearnNextIsEnabledByPcSave));
            }
        }

        private string savingStr;

        public string SavingStr
        {
            get { return savingStr; }
            set
            {
                savingStr = value;
                OnPropertyChanged(nameof(SavingStr));
            }
        }

        private string showDemoInfoMsg;

        public string ShowDemoInfoMsg
        {
            get { return showDemoInfoMsg; }
            set
            {
                showDemoInfoMsg = value;
                OnPropertyChanged(nameof(ShowDemoInfoMsg));
            }
        }

        /// <summary>
        /// Loop flag of the learning poll. The loop ends once the flag is false, which happens at
        /// 100 percent or after the timeout.
        /// </summary>
        protected bool IsPercent { get; set; }

        /// <summary>
        /// Static learn model read from the camera by InitLearnModel. It selects the inner table of
        /// m_CgiAll.
        /// </summary>
        public static LearnModelT? LearnModel { get; set; }

        /// <summary>
        /// Raw model number as read from the camera. It is one higher than the enum value cast into
        /// LearnModel.
        /// </summary>
        public static string LearnModelStr { get; set; }

        /// <summary>
        /// Static latch so that only one poll shows the long-learning timeout message. It is set
        /// before the message is shown and cleared after that poll stops.
        /// </summary>
        private static bool IsShowTimeoutMessage { get; set; }

        /// <summary>
        /// PcSaveProcess sets this false when an upload starts and true after the upload message
        /// window call returns. UploadFiles checks it before each file and stops once it is true.
        /// </summary>
        private bool m_isUploadStop { get; set; }

        /// <summary>
        /// Enabled state of the auto-save button. StopCommandProcess disables it, and the auto-save
        /// poll re-enables it once a run reaches 100 percent.
        /// </summary>
        private bool autoSaveBtnIsEnabled;

        public bool AutoSaveBtnIsEnabled
        {
            get { return autoSaveBtnIsEnabled; }
            set
            {
                autoSaveBtnIsEnabled = value;
                OnPropertyChanged(nameof(AutoSaveBtnIsEnabled));
            }
        }

        public static Bitmap LearnImage { get; set; }

        public DelegateCommand Category1CheckCommand { get; set; }

        public DelegateCommand Category2CheckCommand { get; set; }

        public DelegateCommand Category3CheckCommand { get; set; }

        public DelegateCommand Category4CheckCommand { get; set; }

        public DelegateCommand Category5CheckCommand { get; set; }

        public DelegateCommand SaveImageCommand { get; set; }

        public DelegateCommand StartCommand { get; set; }

        public DelegateCommand StopCommand { get; set; }

        public DelegateCommand LearnExecCommand { get; set; }

        public DelegateCommand StopLearnCommand { get; set; }

        public DelegateCommand LearnResShowCommand { get; set; }

        public DelegateCommand LearnResShowSimulationCommand { get; set; }

        /// <summary>
        /// Logical keys for the CGI parameters. The first five are label names and the next ten are
        /// the shared image augmentation settings. Six keys then repeat, in the same order, for
        /// each of the five labels. m_CgiAll maps each key to the concrete request for a model.
        /// </summary>
        protected enum CgiKey
        {
            Name1 = 0,
            Name2,
            Name3,
            Name4,
            Name5,
            FlipVerticaly,
            FlipHolizontally,
            Rotation90,
            Rotation180,
            Rotation270,
            Grayscale,
            GrayscaleAdd,
            LowBrightness,
            HighBrightnes,
            Brightness_switch,
            FalsePositiveSwitch1,
            LostReportSwitch1,
            AddTargetSwitch1,
            Target1,
            Stat1,
            Augmentation1,
            FalsePositiveSwitch2,
            LostReportSwitch2,
            AddTargetSwitch2,
            Target2,
            Stat2,
            Augmentation2,
            FalsePositiveSwitch3,
            LostReportSwitch3,
            AddTargetSwitch3,
            Target3,
            Stat3,
            Augmentation3,
            FalsePositiveSwitch4,
            LostReportSwitch4,
            AddTargetSwitch4,
            Target4,
            Stat4,
            Augmentation4,
            FalsePositiveSwitch5,
            LostReportSwitch5,
            AddTargetSwitch5,
            Target5,
            Stat5,
            Augmentation5,
        }

        /// <summary>
        /// Lookup from learn model to the CGI request for each logical key; each of the three model
        /// tables holds the same 45 keys. Indexing it as m_CgiAll[model][CgiName[i]] gives the name
        /// request of label i+1 for that model. The Dictionary indexer throws KeyNotFoundException
        /// for a model or key that is not listed.
        /// </summary>
        protected Dictionary<LearnModelT, Dictionary<CgiKey, CgiReqT>> m_CgiAll = new Dictionary<LearnModelT, Dictionary<CgiKey, CgiReqT>>() {
            { LearnModelT.LearnModel_1, new Dictionary<CgiKey, CgiReqT>(){
                { CgiKey.Name1, CgiReqT.AI_OnsiteLearn_Model1_label1_name },
                { CgiKey.Name2, CgiReqT.AI_OnsiteLearn_Model1_label2_name },
                { CgiKey.Name3, CgiReqT.AI_OnsiteLearn_Model1_label3_name },
                { CgiKey.Name4, CgiReqT.AI_OnsiteLearn_Model1_label4_name },
                { CgiKey.Name5, CgiReqT.AI_OnsiteLearn_Model1_label5_name },

                { CgiKey.FlipVerticaly, CgiReqT.AI_OnsiteLearn_Model1_imade_flip_verticaly },
                { CgiKey.FlipHolizontally, CgiReqT.AI_OnsiteLearn_Model1_imade_flip_holizontally },
                { CgiKey.Rotation90, CgiReqT.AI_OnsiteLearn_Model1_image_rotation_90 },
                { CgiKey.Rotation180, CgiReqT.AI_OnsiteLearn_Model1_image_rotation_180 },
                { CgiKey.Rotation270, CgiReqT.AI_OnsiteLearn_Model1_image_rotation_270 },
                { CgiKey.Grayscale, CgiReqT.AI_OnsiteLearn_Model1_image_grayscale },
                { CgiKey.GrayscaleAdd, CgiReqT.AI_OnsiteLearn_Model1_image_add_grayscale },
                { CgiKey.LowBrightness, CgiReqT.AI_OnsiteLearn_Model1_image_low_brightness },
                { CgiKey.HighBrightnes, CgiReqT.AI_OnsiteLearn_Model1_image_high_brightness },
                { CgiKey.Brightness_switch, CgiReqT.AI_OnsiteLearn_Model1_image_brightness_switch },

                { CgiKey.FalsePositiveSwitch1, CgiReqT.AI_OnsiteLearn_Model1_label1_falsepositive_switch },
                { CgiKey.LostReportSwitch1, CgiReqT.AI_OnsiteLearn_Model1_label1_lostreport_switch },
                { CgiKey.AddTargetSwitch1, CgiReqT.AI_OnsiteLearn_Model1_label1_addtarget_switch },
                { CgiKey.Target1, CgiReqT.AI_OnsiteLearn_Model1_label1_target },
                { CgiKey.Stat1, CgiReqT.AI_OnsiteLearn_Model1_label1_stat },
                { CgiKey.Augmentation1, CgiReqT.AI_OnsiteLearn_Model1_label1_augmentation },

                { CgiKey.FalsePositiveSwitch2, CgiReqT.AI_OnsiteLearn_Model1_label2_falsepositive_switch },
                { CgiKey.LostReportSwitch2, CgiReqT.AI_OnsiteLearn_Model1_label2_lostreport_switch },
                { CgiKey.AddTargetSwitch2, CgiReqT.AI_OnsiteLearn_Model1_label2_addtarget_switch },
                { CgiKey.Target2, CgiReqT.AI_OnsiteLearn_Model1_label2_target },
                { CgiKey.Stat2, CgiReqT.AI_OnsiteLearn_Model1_label2_stat },
                { CgiKey.Augmentation2, CgiReqT.AI_OnsiteLearn_Model1_label2_augmentation },

                { CgiKey.FalsePositiveSwitch3, CgiReqT.AI_OnsiteLearn_Model1_label3_falsepositive_switch },
                { CgiKey.LostReportSwitch3, CgiReqT.AI_OnsiteLearn_Model1_label3_lostreport_switch },
                { CgiKey.AddTargetSwitch3, CgiReqT.AI_OnsiteLearn_Model1_label3_addtarget_switch },
                { CgiKey.Target3, CgiReqT.AI_OnsiteLearn_Model1_label3_target },
                { CgiKey.Stat3, CgiReqT.AI_OnsiteLearn_Model1_label3_stat },
                { CgiKey.Augmentation3, CgiReqT.AI_OnsiteLearn_Model1_label3_augmentation },

                { CgiKey.FalsePositiveSwitch4, CgiReqT.AI_OnsiteLearn_Model1_label4_falsepositive_switch },
                { CgiKey.LostReportSwitch4, CgiReqT.AI_OnsiteLearn_Model1_label4_lostreport_switch },
                { CgiKey.AddTargetSwitch4, CgiReqT.AI_OnsiteLearn_Model1_label4_addtarget_switch },
                { CgiKey.Target4, CgiReqT.AI_OnsiteLearn_Model1_label4_target },
                { CgiKey.Stat4, CgiReqT.AI_OnsiteLearn_Model1_label4_stat },
                { CgiKey.Augmentation4, CgiReqT.AI_OnsiteLearn_Model1_label4_augmentation },

                { CgiKey.FalsePositiveSwitch5, CgiReqT.AI_OnsiteLearn_Model1_label5_falsepositive_switch },
                { CgiKey.LostReportSwitch5, CgiReqT.AI_OnsiteLearn_Model1_label5_lostreport_switch },
                { CgiKey.AddTargetSwitch5, CgiReqT.AI_OnsiteLearn_Model1_label5_addtarget_switch },
                { CgiKey.Target5, CgiReqT.AI_OnsiteLearn_Model1_label5_target },
                { CgiKey.Stat5, CgiReqT.AI_OnsiteLearn_Model1_label5_stat },
                { CgiKey.Augmentation5, CgiReqT.AI_OnsiteLearn_Model1_label5_augmentation },
            } },
            { LearnModelT.LearnModel_2, new Dictionary<CgiKey, CgiReqT>(){
                { CgiKey.Name1, CgiReqT.AI_OnsiteLearn_Model2_label1_name },
                { CgiKey.Name2, CgiReqT.AI_OnsiteLearn_Model2_label2_name },
                { CgiKey.Name3, CgiReqT.AI_OnsiteLearn_Model2_label3_name },
                { CgiKey.Name4, CgiReqT.AI_OnsiteLearn_Model2_label4_name },
                { CgiKey.Name5, CgiReqT.AI_OnsiteLearn_Model2_label5_name },

                { CgiKey.FlipVerticaly, CgiReqT.AI_OnsiteLearn_Model2_imade_flip_verticaly },
                { CgiKey.FlipHolizontally, CgiReqT.AI_OnsiteLearn_Model2_imade_flip_holizontally },
                { CgiKey.Rotation90, CgiReqT.AI_OnsiteLearn_Model2_image_rotation_90 },
                { CgiKey.Rotation180, CgiReqT.AI_OnsiteLearn_Model2_image_rotation_180 },
                { CgiKey.Rotation270, CgiReqT.AI_OnsiteLearn_Model2_image_rotation_270 },
                { CgiKey.Grayscale, CgiReqT.AI_OnsiteLearn_Model2_image_grayscale },
                { CgiKey.GrayscaleAdd, CgiReqT.AI_OnsiteLearn_Model2_image_add_grayscale },
                { CgiKey.LowBrightness, CgiReqT.AI_OnsiteLearn_Model2_image_low_brightness },
                { CgiKey.HighBrightnes, CgiReqT.AI_OnsiteLearn_Model2_image_high_brightness },
                { CgiKey.Brightness_switch, CgiReqT.AI_OnsiteLearn_Model2_image_brightness_switch },

                { CgiKey.FalsePositiveSwitch1, CgiReqT.AI_OnsiteLearn_Model2_label1_falsepositive_switch },
                { CgiKey.LostReportSwitch1, CgiReqT.AI_OnsiteLearn_Model2_label1_lostreport_switch },
                { CgiKey.AddTargetSwitch1, CgiReqT.AI_OnsiteLearn_Model2_label1_addtarget_switch },
                { CgiKey.Target1, CgiReqT.AI_OnsiteLearn_Model2_label1_target },
                { CgiKey.Stat1, CgiReqT.AI_OnsiteLearn_Model2_label1_stat },
                { CgiKey.Augmentation1, CgiReqT.AI_OnsiteLearn_Model2_label1_augmentation },

                { CgiKey.FalsePositiveSwitch2, CgiReqT.AI_OnsiteLearn_Model2_label2_falsepositive_switch },
                { CgiKey.LostReportSwitch2, CgiReqT.AI_OnsiteLearn_Model2_label2_lostreport_switch },
                { CgiKey.AddTargetSwitch2, CgiReqT.AI_OnsiteLearn_Model2_label2_addtarget_switch },
                { CgiKey.Target2, CgiReqT.AI_OnsiteLearn_Model2_label2_target },
                { CgiKey.Stat2, CgiReqT.AI_OnsiteLearn_Model2_label2_stat },
                { CgiKey.Augmentation2, CgiReqT.AI_OnsiteLearn_Model2_label2_augmentation },

                { CgiKey.FalsePositiveSwitch3, CgiReqT.AI_OnsiteLearn_Model2_label3_falsepositive_switch },
                { CgiKey.LostReportSwitch3, CgiReqT.AI_OnsiteLearn_Model2_label3_lostreport_switch },
                { CgiKey.AddTargetSwitch3, CgiReqT.AI_OnsiteLearn_Model2_label3_addtarget_switch },
                { CgiKey.Target3, CgiReqT.AI_OnsiteLearn_Model2_label3_target },
                { CgiKey.Stat3, CgiReqT.AI_OnsiteLearn_Model2_label3_stat },
                { CgiKey.Augmentation3, CgiReqT.AI_OnsiteLearn_Model2_label3_augmentation },

                { CgiKey.FalsePositiveSwitch4, CgiReqT.AI_OnsiteLearn_Model2_label4_falsepositive_switch },
                { CgiKey.LostReportSwitch4, CgiReqT.AI_OnsiteLearn_Model2_label4_lostreport_switch },
                { CgiKey.AddTargetSwitch4, CgiReqT.AI_OnsiteLearn_Model2_label4_addtarget_switch },
                { CgiKey.Target4, CgiReqT.AI_OnsiteLearn_Model2_label4_target },
                { CgiKey.Stat4, CgiReqT.AI_OnsiteLearn_Model2_label4_stat },
                { CgiKey.Augmentation4, CgiReqT.AI_OnsiteLearn_Model2_label4_augmentation },

                { CgiKey.FalsePositiveSwitch5, CgiReqT.AI_OnsiteLearn_Model2_label5_falsepositive_switch },
                { CgiKey.LostReportSwitch5, CgiReqT.AI_OnsiteLearn_Model2_label5_lostreport_switch },
                { CgiKey.AddTargetSwitch5, CgiReqT.AI_OnsiteLearn_Model2_label5_addtarget_switch },
                { CgiKey.Target5, CgiReqT.AI_OnsiteLearn_Model2_label5_target },
                { CgiKey.Stat5, CgiReqT.AI_OnsiteLearn_Model2_label5_stat },
                { CgiKey.Augmentation5, CgiReqT.AI_OnsiteLearn_Model2_label5_augmentation },
            } },
            { LearnModelT.LearnModel_3, new Dictionary<CgiKey, CgiReqT>(){
                { CgiKey.Name1, CgiReqT.AI_OnsiteLearn_Model3_label1_name },
                { CgiKey.Name2, CgiReqT.AI_OnsiteLearn_Model3_label2_name },
                { CgiKey.Name3, CgiReqT.AI_OnsiteLearn_Model3_label3_name },
                { CgiKey.Name4, CgiReqT.AI_OnsiteLearn_Model3_label4_name },
                { CgiKey.Name5, CgiReqT.AI_OnsiteLearn_Model3_label5_name },

                { CgiKey.FlipVerticaly, CgiReqT.AI_OnsiteLearn_Model3_imade_flip_verticaly },
                { CgiKey.FlipHolizontally, CgiReqT.AI_OnsiteLearn_Model3_imade_flip_holizontally },
                { CgiKey.Rotation90, CgiReqT.AI_OnsiteLearn_Model3_image_rotation_90 },
                { CgiKey.Rotation180, CgiReqT.AI_OnsiteLearn_Model3_image_rotation_180 },
                { CgiKey.Rotation270, CgiReqT.AI_OnsiteLearn_Model3_image_rotation_270 },
                { CgiKey.Grayscale, CgiReqT.AI_OnsiteLearn_Model3_image_grayscale },
                { CgiKey.GrayscaleAdd, CgiReqT.AI_OnsiteLearn_Model3_image_add_grayscale },
                { CgiKey.LowBrightness, CgiReqT.AI_OnsiteLearn_Model3_image_low_brightness },
                { CgiKey.HighBrightnes, CgiReqT.AI_OnsiteLearn_Model3_image_high_brightness },
                { CgiKey.Brightness_switch, CgiReqT.AI_OnsiteLearn_Model3_image_brightness_switch },

                { CgiKey.FalsePositiveSwitch1, CgiReqT.AI_OnsiteLearn_Model3_label1_falsepositive_switch },
                { CgiKey.LostReportSwitch1, CgiReqT.AI_OnsiteLearn_Model3_label1_lostreport_switch },
                { CgiKey.AddTargetSwitch1, CgiReqT.AI_OnsiteLearn_Model3_label1_addtarget_switch },
                { CgiKey.Target1, CgiReqT.AI_OnsiteLearn_Model3_label1_target },
                { CgiKey.Stat1, CgiReqT.AI_OnsiteLearn_Model3_label1_stat },
                { CgiKey.Augmentation1, CgiReqT.AI_OnsiteLearn_Model3_label1_augmentation },

                { CgiKey.FalsePositiveSwitch2, CgiReqT.AI_OnsiteLearn_Model3_label2_falsepositive_switch },
                { CgiKey.LostReportSwitch2, CgiReqT.AI_OnsiteLearn_Model3_label2_lostreport_switch },
                { CgiKey.AddTargetSwitch2, CgiReqT.AI_OnsiteLearn_Model3_label2_addtarget_switch },
                { CgiKey.Target2, CgiReqT.AI_OnsiteLearn_Model3_label2_target },
                { CgiKey.Stat2, CgiReqT.AI_OnsiteLearn_Model3_label2_stat },
                { CgiKey.Augmentation2, CgiReqT.AI_OnsiteLearn_Model3_label2_augmentation },

                { CgiKey.FalsePositiveSwitch3, CgiReqT.AI_OnsiteLearn_Model3_label3_falsepositive_switch },
                { CgiKey.LostReportSwitch3, CgiReqT.AI_OnsiteLearn_Model3_label3_lostreport_switch },
                { CgiKey.AddTargetSwitch3, CgiReqT.AI_OnsiteLearn_Model3_label3_addtarget_switch },
                { CgiKey.Target3, CgiReqT.AI_OnsiteLearn_Model3_label3_target },
                { CgiKey.Stat3, CgiReqT.AI_OnsiteLearn_Model3_label3_stat },
                { CgiKey.Augmentation3, CgiReqT.AI_OnsiteLearn_Model3_label3_augmentation },

                { CgiKey.FalsePositiveSwitch4, CgiReqT.AI_OnsiteLearn_Model3_label4_falsepositive_switch },
                { CgiKey.LostReportSwitch4, CgiReqT.AI_OnsiteLearn_Model3_label4_lostreport_switch },
                { CgiKey.AddTargetSwitch4, CgiReqT.AI_OnsiteLearn_Model3_label4_addtarget_switch },
                { CgiKey.Target4, CgiReqT.AI_OnsiteLearn_Model3_label4_target },
                { CgiKey.Stat4, CgiReqT.AI_OnsiteLearn_Model3_label4_stat },
                { CgiKey.Augmentation4, CgiReqT.AI_OnsiteLearn_Model3_label4_augmentation },

                { CgiKey.FalsePositiveSwitch5, CgiReqT.AI_OnsiteLearn_Model3_label5_falsepositive_switch },
                { CgiKey.LostReportSwitch5, CgiReqT.AI_OnsiteLearn_Model3_label5_lostreport_switch },
                { CgiKey.AddTargetSwitch5, CgiReqT.AI_OnsiteLearn_Model3_label5_addtarget_switch },
                { CgiKey.Target5, CgiReqT.AI_OnsiteLearn_Model3_label5_target },
                { CgiKey.Stat5, CgiReqT.AI_OnsiteLearn_Model3_label5_stat },
                { CgiKey.Augmentation5, CgiReqT.AI_OnsiteLearn_Model3_label5_augmentation },
            } },
        };
        /// <summary>
        /// One array per setting kind, each indexed 0 to 4 by label slot, so CgiTarget[2] is
        /// Target3. Combined with m_CgiAll, they turn a label index into the model-specific
        /// request.
        /// </summary>
        protected CgiKey[] CgiName = new CgiKey[] { CgiKey.Name1, CgiKey.Name2, CgiKey.Name3, CgiKey.Name4, CgiKey.Name5, };
        protected CgiKey[] CgiFalsePositiveSwitch = new CgiKey[] { CgiKey.FalsePositiveSwitch1, CgiKey.FalsePositiveSwitch2, CgiKey.FalsePositiveSwitch3, CgiKey.FalsePositiveSwitch4, CgiKey.FalsePositiveSwitch5, };
        protected CgiKey[] CgiLostReportSwitch = new CgiKey[] { CgiKey.LostReportSwitch1, CgiKey.LostReportSwitch2, CgiKey.LostReportSwitch3, CgiKey.LostReportSwitch4, CgiKey.LostReportSwitch5 };
        protected CgiKey[] CgiAddTargetSwitch = new CgiKey[] { CgiKey.AddTargetSwitch1, CgiKey.AddTargetSwitch2, CgiKey.AddTargetSwitch3, CgiKey.AddTargetSwitch4, CgiKey.AddTargetSwitch5 };
        protected CgiKey[] CgiTarget = new CgiKey[] { CgiKey.Target1, CgiKey.Target2, CgiKey.Target3, CgiKey.Target4, CgiKey.Target5, };
        protected CgiKey[] CgiStat = new CgiKey[] { CgiKey.Stat1, CgiKey.Stat2, CgiKey.Stat3, CgiKey.Stat4, CgiKey.Stat5, };
        protected CgiKey[] CgiAugmentation = new CgiKey[] { CgiKey.Augmentation1, CgiKey.Augmentation2, CgiKey.Augmentation3, CgiKey.Augmentation4, CgiKey.Augmentation5, };

        /// <summary>
        /// All three constructors call MakeFont, so font setup happens however the view model is
        /// created. The constructors with parameters also pass the enlarged-thumbnail view model,
        /// and optionally the update callback, to the base.
        /// </summary>
        public AI_OnsiteLearnBaseViewModel()
        {
            MakeFont();
        }
        public AI_OnsiteLearnBaseViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, System.Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            MakeFont();
        }

        public AI_OnsiteLearnBaseViewModel(EnlargeThumbnailViewModel vm) : base(vm)
        {
            MakeFont();
        }

        /// <summary>
        /// Opens the learning result demo only when CheckAiVMDAsync allows it; otherwise it shows
        /// ShowDemoInfoMsg in an OK window. Because the method is async void and no caller can
        /// await it, exceptions are caught and logged here.
        /// </summary>
        protected async void LearnResShowCommandProcess(object obj)
        {
            try
            {
                if (await CheckAiVMDAsync())
                {
                    DrawGraphicsUtils.OpenAiOnsiteLearnResDemo();
                }
                else
                {
                    CommonFunc.ShowMessageOnlyOKWindow(GetEnlargeThumbnailViewMode().EnlargeWindow,
                        new List<object> { ShowDemoInfoMsg });
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }
        /// <summary>
        /// Decides whether the demo may open. It looks up the application for
        /// FunctionIDT.AiVmdApp_XAE200 and reads that application's settings. The result is false
        /// when the lookup fails with a non-empty install id, or when mode_switch is present and
        /// parses to 0. A value that fails to parse also counts as 0, and an empty install id
        /// forces true whatever the lookup returned.
        /// </summary>
        private async Task<bool> CheckAiVMDAsync()
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                Window window = GetEnlargeThumbnailViewMode().EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(this, window, CommonFunc.GetLanguageStr(60560));
            });

            bool res = true;

            await Task.Run(() =>
            {
                // Passed by reference to the lookup. Its final value is not consulted here.
                string responseCode = "200";
                bool resb = PageSwitch.IsGetApplicationByFuncId(FunctionIDT.AiVmdApp_XAE200, ref responseCode, out var installId, out _);
                if (resb)
                {
                    InitAiVMDCameraData(installId, out var jsonObj);
                    var key = CgiParamMgr.GetKey(CgiReqT.mode_switch);
                    if (jsonObj.Keys.Contains(key))
                    {
                        int.TryParse(jsonObj[key].value, out int enable);
                        if (enable == 0)
                        {
                            resb = false;
                        }
                    }
                }

                if (string.IsNullOrEmpty(installId))
                {
                    resb = true;
                }
                res = resb;
            });

            ProgressWindowHelper.CloseProcessWindow();
            return res;
        }

        /// <summary>
        /// Fetches the application data for installId and parses it into jsonObj. On a failing
        /// response code or an empty body, jsonObj stays empty and the failing code is returned.
        /// Otherwise the returned code stays "200".
        /// </summary>
        private string InitAiVMDCameraData(string installId, out Dictionary<string, AppJsonData> jsonObj)
        {
            string responseCode = "200";
            jsonObj = new Dictionary<string, AppJsonData>();
            Tuple<string, string> dataPost = HttpPrepareDataHelper.GetApplicationData(installId);
            if (!HttpHelper.IsResponseCode(dataPost.Item1) || string.IsNullOrEmpty(dataPost.Item2))
            {
                responseCode = dataPost.Item1;
            }
            else
            {
                HttpHelper.IsInitJson(Convert.ToString(dataPost.Item2), ref jsonObj);
            }
            return responseCode;
        }

        /// <summary>
        /// Opens the simulation window modally over the enlarged window. The new view model is
        /// marked IsGuidance and runs LoadedProcessByPage before the window is built, so its state
        /// is in place when the window binds to it.
        /// </summary>
        protected void LearnResShowSimulationCommandProcess(object obj)
        {
            try
            {
                var learnEx = new OnsiteLearn_SimulationWindowViewModel(GetEnlargeThumbnailViewMode(), UpdateInfoAction)
                {
                    IsGuidance = true,
                };
                learnEx.LoadedProcessByPage(obj);
                Window window = new OnsiteLearn_SimulationWindow(learnEx);
                window.Owner = GetEnlargeThumbnailViewMode().EnlargeWindow;
                window.ShowDialog();
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }

        /// <summary>
        /// Save button handler. Key 2 (PC upload) goes to PcSaveProcess; no selection, manual and
        /// automatic all fall through to ManualSaveProcess.
        /// </summary>
        protected async void SaveImageCommandProcess(object obj)
        {
            if (LearnImageSelectComboxItem != null)
            {
                if (LearnImageSelectComboxItem.Value.Key == 2)
                {
                    await PcSaveProcess();
                    return;
                }
            }

            await ManualSaveProcess();
        }

        /// <summary>
        /// Reads the camera image list up to 10 times, one second apart, until it reports more
        /// images than SavedImageCount. With SavedImageCount 12 and the camera staying at 12, it
        /// makes all ten reads and returns 12. The last count read is returned even if it never
        /// grew.
        /// </summary>
        private int GetAiOnsiteImageListCountProcess(string installId)
        {
            int retryCount = 10;
            int count = 0;
            while (retryCount > 0)
            {
                count = GetAiOnsiteImageListCount(installId);
                if (count > SavedImageCount)
                {
                    break;
                }
                Thread.Sleep(1000);
                retryCount--;
            }
            return count;
        }

        /// <summary>
        /// Refreshes SavedImageCount, always rewrites SavedImageCountStr and always returns true.
        /// With isGetNewData false, only the text is reformatted from the current count. With
        /// isCompare false, the list is read once on the calling thread. With isCompare true, the
        /// retrying read runs in Task.Run, inside a progress window over window (or the enlarged
        /// window) when showLodingWindow is set.
        /// </summary>
        protected async Task<bool> SetSavedImageCount(string installId, bool isGetNewData = true, bool showLodingWindow = false, bool isCompare = false, Window window = null)
        {
            if (isGetNewData)
            {
                if (isCompare)
                {
                    if (showLodingWindow)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            Window win = window ?? GetEnlargeThumbnailViewMode().EnlargeWindow;
                            ProgressWindowHelper.OpenProcessWindow(this, win, CommonFunc.GetLanguageStr(60560));
                        });
                        await Task.Run(() =>
                        {
                            SavedImageCount = GetAiOnsiteImageListCountProcess(installId);
                        });
                        ProgressWindowHelper.CloseProcessWindow();
                    }
                    else if (!showLodingWindow)
                    {
                        await Task.Run(() =>
                        {
                            SavedImageCount = GetAiOnsiteImageListCountProcess(installId);
                        });
                    }
                }
                else
                {
                    SavedImageCount = GetAiOnsiteImageListCount(installId);

                }
            }

            SavedImageCountStr = string.Format(CommonFunc.GetLanguageStr(87336), SavedImageCount);
            return true;
        }

        /// <summary>
        /// Manual save. It disables the save and PC next buttons, asks the camera to save the
        /// current image, then waits for the image count to grow. On a failing code it shows
        /// message 87253 with the error text and returns false. The buttons are restored after the
        /// try block, so a caught exception still re-enables them, and in that case res stays true.
        /// </summary>
        private async Task<bool> ManualSaveProcess()
        {
            bool res = true;
            try
            {
                BtnSaveRead = CommonFunc.GetLanguageStr(87338); // 保存処理中
                SaveBtnIsEnabled = false;
                LearnNextIsEnabledByPcSave = false;
                string[] httpRes = new string[] { "200", "" };

                // The progress window is opened through the dispatcher so it is created on the UI
                // thread.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ProgressWindowHelper.OpenProcessWindow(EnlargeThumbnailViewModel.GetCurrentViewModel(), EnlargeThumbnailViewModel.EnlargeWindow, CommonFunc.GetLanguageStr(60560));
                });

                await Task.Run(() =>
                {
                    httpRes = DrawGraphicsUtils.ManuallySave();
                });

                // httpRes[0] is the response code and httpRes[1] the error detail placed into
                // message 87253.
                if (!HttpHelper.IsResponseCode(httpRes[0]))
                {
                    res = false;
                    ProgressWindowHelper.CloseProcessWindow();
                    CommonFunc.ShowMessageOnlyOKWindow(EnlargeThumbnailViewModel.EnlargeWindow,
                        new List<object> { string.Format(CommonFunc.GetLanguageStr(87253), httpRes[1]) });
                }
                else
                {
                    ProgressWindowHelper.CloseProcessWindow();

                    // 设置保存文件张数统计
                    await SetSavedImageCount("", isCompare: true);
                }
            }
            catch (Exception e)
            {
                ProgressWindowHelper.CloseProcessWindow();
                LogHelper.WriteLog(e);
            }
            BtnSaveRead = CommonFunc.GetLanguageStr(87337); // 切出画面して保存
            SaveBtnIsEnabled = true;
            LearnNextIsEnabledByPcSave = true;
            return res;
        }

        /// <summary>
        /// PC upload. It lets the user pick several .jpg or .png files, passes their names through
        /// DrawGraphicsUtils.RenameFileNamesExtensionToToLower, and shows a progress message window
        /// whose callback uploads the returned names. Cancelling the dialog skips the upload.
        /// Either way, the stop flag is then set and the message box closed, with any error from
        /// closing ignored, and the method returns true.
        /// </summary>
        private async Task<bool> PcSaveProcess()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = true;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Filter = "(*.jpg,*.png)|*.jpg;*.png;";

            // 显示对话框
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                m_isUploadStop = false;

                // 获取所选文件的路径
                string[] selectedFiles = openFileDialog.FileNames;
                var newFilesNmae = DrawGraphicsUtils.RenameFileNamesExtensionToToLower(selectedFiles.ToList());
                // 显示选中的文件 
                string message = CommonFunc.GetLanguageStr(87051);
                // The message starts with both counters at 0. UploadFiles replaces the text
                // through UpdateMessageBoxInfo as files succeed.
                CommonFunc.ShowMessageWindowByUpdMsg(GetEnlargeThumbnailViewMode().EnlargeWindow,
                    new List<object> { string.Format(message, 0, 0) }, () =>
                    {
                        UploadFiles(newFilesNmae);
                    }, 300, MessageIconT.Info, 87050, Visibility.Visible, System.Windows.MessageBoxButton.OK, CommonFunc.GetLanguageStr(87121));
            }

            // Setting m_isUploadStop here makes any UploadFiles loop that is still running stop
            // before its next file.
            try
            {
                m_isUploadStop = true;
                CommonFunc.CloseMessageBox();
            }
            catch
            {
            }
            return await Task.FromResult(true);
        }

        /// <summary>
        /// Uploads each file with up to five attempts. Everything stops on the first file that
        /// fails all five attempts, or when m_isUploadStop is set. Each success advances the
        /// progress text and SavedImageCount, so with 3 files the text reads 1 of 3, 2 of 3, 3 of
        /// 3, and the box closes after the third.
        /// </summary>
        private async void UploadFiles(List<string> strFiles)
        {
            bool isError = false;
            string message = CommonFunc.GetLanguageStr(87051);
            int count = 0;
            foreach (var file in strFiles)
            {
                if (isError || m_isUploadStop)
                {
                    break;
                }

                int retryCount = 5;
                while (retryCount > 0)
                {
                    var res = HttpHelper.UploadFileByAiOnsiteLearn(file, "2");
                    retryCount--;
                    if (!HttpHelper.IsResponseCode(res[0]))
                    {
                        // A failed attempt loops again while tries remain. After the fifth
                        // failure, message 87253 is shown with the error detail and the whole
                        // upload ends.
                        if (retryCount > 0)
                        {
                            continue;
                        }
                        isError = true;
                        CommonFunc.ShowMessageOnlyOKWindow(GetEnlargeThumbnailViewMode().EnlargeWindow,
                        new List<object> { string.Format(CommonFunc.GetLanguageStr(87253), res[1]) });
                        CommonFunc.CloseMessageBox();
                        break;
                    }
                    else if (HttpHelper.IsResponseCode(res[0]))
                    {
                        CommonFunc.UpdateMessageBoxInfo(new List<object> { string.Format(message, ++count, strFiles.Count) });
                        // Setting the counter to 0 ends the retry loop for this file after a
                        // success.
                        retryCount = 0;
                        SavedImageCount++;
                        // Passing false reformats the count text from the local value without
                        // requesting the list again.
                        await SetSavedImageCount("", false);
                    }

                    // Once every file has succeeded, the progress box closes; count reaches the
                    // total only on the last file.
                    if (count >= strFiles.Count)
                    {
                        CommonFunc.CloseMessageBox();
                        break;
                    }
                }
            }
            // The local count is lowered by one before the compare refresh, which then waits until
            // the camera lists more images than that. If three uploads raised the count from 10 to
            // 13, the threshold becomes 12, so the wait ends once the camera reports 13 or more.
            SavedImageCount--;
            await SetSavedImageCount("", isCompare: true);
        }

        /// <summary>
        /// Stops auto-save. Key 14 of the interval selection uses the onsite-specific stop call;
        /// any other key, or no selection, uses the generic stop. A failing code is shown through
        /// GetErrorMsg&lt;HttpStatusCodeT&gt;.
        /// </summary>
        protected async void StopCommandProcess(object obj)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                ProgressWindowHelper.OpenProcessWindow(EnlargeThumbnailViewModel.GetCurrentViewModel(), EnlargeThumbnailViewModel.EnlargeWindow, CommonFunc.GetLanguageStr(60560));
            });

            // Both values are set before the request, so the UI changes at once. A failing stop
            // request does not revert them.
            ActionStatus = ActionStatusT.Start;
            AutoSaveBtnIsEnabled = false;

            string httpCode = string.Empty;
            await Task.Run(() =>
            {
                if (LearnSaveIntervalComboxItem != null)
                {
                    if (LearnSaveIntervalComboxItem.Value.Key == 14) // ユーザー定義
                    {
                        httpCode = DrawGraphicsUtils.AutoSaveLearnImageStopByAiOnsite();
                        return;
                    }
                }
                httpCode = DrawGraphicsUtils.AutoSaveLearnImageStop();
            });

            ProgressWindowHelper.CloseProcessWindow();

            if (!HttpHelper.IsResponseCode(httpCode))
            {
                CommonFunc.ShowMessageOnlyOKWindow(EnlargeThumbnailViewModel.EnlargeWindow,
                    new List<object> { CommonFunc.GetErrorMsg<HttpStatusCodeT>(httpCode) });
            }
        }

        /// <summary>
        /// Save-mode choices. The keys 0, 1 and 2 are the values tested by SaveLearnImageSwitch,
        /// SaveImageCommandProcess and the learning poll, so changing them changes those branches.
        /// </summary>
        protected void CreateLearnImageSaveComboxData()
        {
            var dic = new Dictionary<int, string>
            {
                { 0, CommonFunc.GetLanguageStr(87022) }, // 手動
                { 1, CommonFunc.GetLanguageStr(87023) }, // 自動
                { 2, CommonFunc.GetLanguageStr(87024) } // PCから登録
            };
            LearnImageSaveComboxSource = dic;
        }

        /// <summary>
        /// Interval choices keyed 3 to 14. GetInterval turns each key into seconds: 3 sends 10, 9
        /// sends 300 and 13 sends 3600. Key 14 sends -1 and makes StopCommandProcess use the
        /// onsite-specific stop call.
        /// </summary>
        protected void CreateLearnSaveIntervalComboxData()
        {
            var dic = new Dictionary<int, string>
            {
                { 3, CommonFunc.GetLanguageStr(87027) },
                { 4, CommonFunc.GetLanguageStr(87261)},
                { 5, CommonFunc.GetLanguageStr(87028) },
                { 6, CommonFunc.GetLanguageStr(87262)},
                { 7, CommonFunc.GetLanguageStr(87263) },
                { 8, CommonFunc.GetLanguageStr(87264) },
                { 9, CommonFunc.GetLanguageStr(87265) },
                { 10, CommonFunc.GetLanguageStr(87029) },
                { 11, CommonFunc.GetLanguageStr(87266) },
                { 12, CommonFunc.GetLanguageStr(87267) },
                { 13, CommonFunc.GetLanguageStr(87268) },
                { 14, CommonFunc.GetLanguageStr(87030) }, // ユーザー定義
            };
            LearnSaveIntervalComboxSource = dic;
        }

        /// <summary>
        /// Going through -1 first means the bound combo box sees a change, and re-selects its first
        /// entry, even when the index was already 0.
        /// </summary>
        protected virtual void InitSaveImageCombox()
        {
            LearnSaveIntervalIndex = -1;
            LearnSaveIntervalIndex = 0;
        }

        /// <summary>
        /// Refreshes the language-dependent captions. The count text restarts at 0 until
        /// SetSavedImageCount next runs, and the demo message inserts string 60192 into template
        /// 87431.
        /// </summary>
        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            BtnSaveRead = CommonFunc.GetLanguageStr(87337);// 切出画面して保存
            SavingStr = CommonFunc.GetLanguageStr(87338);
            SavedImageCountStr = string.Format(CommonFunc.GetLanguageStr(87336), 0);
            ShowDemoInfoMsg = string.Format(CommonFunc.GetLanguageStr(87431), CommonFunc.GetLanguageStr(60192));
        }

        /// <summary>
        /// Image-count choices. StartCommandProcess casts each key directly to SaveImageNumberT, so
        /// every key must equal the enum value whose attribute gives the count to send.
        /// </summary>
        protected void CreateLearnSaveImageNumberComboxData()
        {
            //保存枚数
            var dic = new Dictionary<int, string>
            {
                { 0, CommonFunc.GetLanguageStr(87034) }, // 10 枚
                { 1, CommonFunc.GetLanguageStr(87035) }, // 20 枚
                { 2, CommonFunc.GetLanguageStr(87036) }, // 30 枚
                { 3, CommonFunc.GetLanguageStr(87037) }, // 50 枚
                { 4, CommonFunc.GetLanguageStr(87038) }, // 100 枚
                { 5, CommonFunc.GetLanguageStr(87039) }, // 200 枚
                { 6, CommonFunc.GetLanguageStr(87040) }, // 300 枚
                { 7, CommonFunc.GetLanguageStr(87041) }, // 400 枚
                { 8, CommonFunc.GetLanguageStr(87042) }, // 500 枚
                { 9, CommonFunc.GetLanguageStr(87043) }, // 1000 枚
                { 10, CommonFunc.GetLanguageStr(87044) }, // 2000 枚
                { 11, CommonFunc.GetLanguageStr(87045) }, // 制限なし
            };
            LearnSaveImageNumberComboxSource = dic;
        }

        /// <summary>
        /// Starts the auto-save status poll unless one is already running. Every five seconds it
        /// asks the camera for progress and saved count, then applies them on the UI thread at idle
        /// priority. A value of -1 or a failed request flags an error but keeps polling. A value of
        /// 100 ends the loop and restores the start button; outside the page-initialisation check
        /// it also refreshes the count with compare. Any other value shows SavedImageStartNumber
        /// plus the camera's count.
        /// </summary>
        protected void AutoSaveLearnStatus(string installId, bool isPageInit = false)
        {
            if (AutoSaveImageIsRunning)
            {
                return;
            }
            string runningMsg = CommonFunc.GetLanguageStr(87032); // 動作中 学習画像保存中 {0} %
            AutoSaveImageIsRunning = true;

            Task.Run(() =>
            {
                // Captured once when the loop starts, so later changes to SavedImageStartNumber do
                // not affect this run.
                int tempSavedImageCount = SavedImageStartNumber;
                while (AutoSaveImageIsRunning)
                {
                    var res = DrawGraphicsUtils.GetAutoSaveStatus(installId, out int savedCount);
                    // res[0] is the response code and res[1] the progress value, read as 0 if it
                    // does not parse; the saved count comes back through savedCount.
                    if (HttpHelper.IsResponseCode(res[0]))
                    {
                        int processValue = res[1].ToInt(0);
                        // The lambda is async, so Invoke returns at the lambda's first await that
                        // does not complete at once. The polling thread therefore does not wait
                        // for a count refresh before it sleeps.
                        Application.Current.Dispatcher.Invoke(async () =>
                        {
                            if (processValue == -1)
                            {
                                SaveImageProgressValue = 0;
                                SaveImageProcessError = false;
                                SaveImageProcessError = true;
                            }
                            else
                            {
                                SaveImageProgressValue = processValue;
                                SaveImageRunningInfo = string.Format(runningMsg, SaveImageProgressValue.ToString());
                                if (processValue == 100)
                                {
                                    // This is cleared before any await in the callback, so the
                                    // loop exits after its next five-second sleep.
                                    AutoSaveImageIsRunning = false;
                                    if (isPageInit)
                                    {
                                        // 学習画像自動保存機能は初期化でONになっているので保存状態をクエリーして情報を更新しない
                                        SaveImageRunningInfo = string.Empty;
                                        ActionStatus = ActionStatusT.Start;
                                        AutoSaveBtnIsEnabled = true;
                                        isPageInit = false;
                                    }
                                    else
                                    {
                                        // 設置保存文件數統計
                                        await SetSavedImageCount(installId, isCompare: true);
                                        SaveImageRunningInfo = string.Empty;
                                        ActionStatus = ActionStatusT.Start;
                                        AutoSaveBtnIsEnabled = true;
                                    }
                                }
                                else
                                {
                                    // For example, a run started at 40 with the camera reporting 7
                                    // saved shows 47. Passing false only reformats the text,
                                    // without a new list request.
                                    SavedImageCount = tempSavedImageCount + savedCount;
                                    await SetSavedImageCount(installId, false);
                                    ActionStatus = ActionStatusT.Stop;
                                }
                            }
                        }, DispatcherPriority.SystemIdle);
                    }
                    else
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                       {
                           SaveImageProgressValue = 0;
                           SaveImageProcessError = false;
                           SaveImageProcessError = true;
                       }, DispatcherPriority.SystemIdle);
                    }
                    Thread.Sleep(5000);
                }
            });
        }

        /// <summary>
        /// Default target sent with the auto-save start request, empty here. StartCommandProcess
        /// passes whatever an override returns.
        /// </summary>
        protected virtual string GetTarget()
        {
            return string.Empty;
        }

        /// <summary>
        /// Default label sent with the auto-save start request is "1".
        /// </summary>
        protected virtual string GetLabel()
        {
            return "1";
        }

        /// <summary>
        /// Starts auto-save. It converts the interval selection to seconds, resolves the
        /// image-count attribute, and sends both with the label, target and storage condition. On a
        /// failing code it shows 87253 through FormatMsg, which drops an empty trailing "()". On
        /// success the button becomes Stop, the current count becomes the run's base, and the
        /// status poll starts with an empty install id.
        /// </summary>
        protected async void StartCommandProcess(object obj)
        {
            try
            {
                string interval = GetInterval().ToString();
                // 一个画像につき Viewer 上で何枚まで学習させる指定
                // 0 : 10枚, 1 : 20枚, 2 : 30枚, 3 : 50枚, 4 : 100枚, 5 : 200枚, 6 : 300枚, 7 : 400枚, 8 : 500枚, 9 : 1000枚, 10 : 2000枚, 11 : 制限なし
                var saveNumEnumAttribute = CommonResource.GetEnumAttributeByField(SaveImageNumberT.SaveImageNumber_10);
                if (LearnSaveImageNumberComboxItem != null)
                {
                    saveNumEnumAttribute = CommonResource.GetEnumAttributeByField(((SaveImageNumberT)LearnSaveImageNumberComboxItem.Value.Key));
                }

                string[] httpRes = new string[] { "200", "" };

                Application.Current.Dispatcher.Invoke(() =>
                {
                    ProgressWindowHelper.OpenProcessWindow(EnlargeThumbnailViewModel.GetCurrentViewModel(), EnlargeThumbnailViewModel.EnlargeWindow, CommonFunc.GetLanguageStr(60560));
                });

                await Task.Run(() =>
                {
                    httpRes = DrawGraphicsUtils.AutoSaveLearnImageStartByAiOnsite(interval, saveNumEnumAttribute.Value, GetLabel(), GetTarget(), GetImageStorageCondition());
                });

                ProgressWindowHelper.CloseProcessWindow();
                if (!HttpHelper.IsResponseCode(httpRes[0]))
                {
                    CommonFunc.ShowMessageOnlyOKWindow(EnlargeThumbnailViewModel.EnlargeWindow,
                        new List<object> { FormatMsg(CommonFunc.GetLanguageStr(87253), httpRes[1]) });
                    return;
                }

                ActionStatus = ActionStatusT.Stop;
                // Base of this run's count; the poll shows this value plus the camera's saved
                // count.
                SavedImageStartNumber = SavedImageCount;
                AutoSaveLearnStatus("");
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }

        /// <summary>
        /// Reads the learn model number from the camera parameters and stores it zero-based, so "1"
        /// becomes enum value 0 and "3" becomes 2. int.Parse throws on a null or non-numeric value,
        /// and the exception reaches the caller.
        /// </summary>
        protected void InitLearnModel()
        {
            string tmp = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Learn_Model, true);
            LearnModel = (LearnModelT)(int.Parse(tmp) - 1);
            LearnModelStr = tmp;
        }

        /// <summary>
        /// Maps an interval key to seconds. It returns 1 when nothing is selected or the key has no
        /// case. For example, key 10 gives 600 and key 14 gives -1.
        /// </summary>
        protected int GetInterval()
        {
            int interval = 1;//1秒がデフォルト、連続保存を容量がいっぱいになるまでつづける場合は「－1」を設定。画像保存間隔
            if (LearnSaveIntervalComboxItem != null)
            {
                switch (LearnSaveIntervalComboxItem.Value.Key)
                {
                    case 0:
                        interval = 2;
                        break;
                    case 1:
                        interval = 3;
                        break;
                    case 2:
                        interval = 5;
                        break;
                    case 3:
                        interval = 10;
                        break;
                    case 4:
                        interval = 20;
                        break;
                    case 5:
                        interval = 30;
                        break;
                    case 6:
                        interval = 40;
                        break;
                    case 7:
                        interval = 50;
                        break;
                    case 8:
                        interval = 60;
                        break;
                    case 9:
                        interval = 300;
                        break;
                    case 10:
                        interval = 600;
                        break;
                    case 11:
                        interval = 900;
                        break;
                    case 12:
                        interval = 1800;
                        break;
                    case 13:
                        interval = 3600;
                        break;
                    case 14:
                        interval = -1;
                        break;
                }
            }
            return interval;
        }

        /// <summary>
        /// Turns an image id into display time text. When the id contains an underscore, the part
        /// after the first underscore is used. Its first fourteen characters are read as year,
        /// month, day, hour, minute and second and formatted as yyyy/MM/dd HH:mm:ss. Null, a
        /// too-short id, non-digits or digits that form no valid time all give an empty string.
        /// </summary>
        protected string GetFileName(string imageId)
        {
            if (imageId == null)
            {
                return string.Empty;
            }

            DateTime time;
            try
            {
                var _imageId_s = imageId.Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                if (_imageId_s.Length > 1)
                {
                    imageId = _imageId_s[1];
                }
                int year = int.Parse(imageId.Substring(0, 4));
                int mon = int.Parse(imageId.Substring(4, 2));
                int day = int.Parse(imageId.Substring(6, 2));
                int hour = int.Parse(imageId.Substring(8, 2));
                int min = int.Parse(imageId.Substring(10, 2));
                int sec = int.Parse(imageId.Substring(12, 2));
                time = new DateTime(year, mon, day, hour, min, sec);
            }
            catch
            {
                return string.Empty;
            }

            return time.ToString("yyyy/MM/dd HH:mm:ss");
        }

        /// <summary>
        /// Gets the image first from DrawGraphicsUtils.SaveAndGetOnsiteBitmap. Only when that
        /// yields null does it request the file from adam.cgi, taking httpCode from the response. A
        /// non-null result reports "200" without any request.
        /// </summary>
        protected void GetCameraSDCardImage(string imageId, ref string httpCode, ref Bitmap bitmap)
        {
            // The request data is built up front but used only when the local lookup returns null.
            var dic = new Dictionary<string, string> { { "appMethod", "img" }, { "mode", "get" }, { "file", imageId } };
            var data = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(dic);

            bitmap = DrawGraphicsUtils.SaveAndGetOnsiteBitmap(imageId);
            if (bitmap == null)
            {
                var getImgObj = HttpHelper.GetCameraSDCardImage("adam.cgi", data, ref bitmap);
                httpCode = (string)getImgObj[0];
            }
            else
            {
                httpCode = "200";
            }
        }

        /// <summary>
        /// Reads a flag character: only '0' is false, so '1' and any other character are true.
        /// </summary>
        protected bool CharToBool(char c)
        {
            return c != '0';
        }

        /// <summary>
        /// Returns the checked entries that have an image, meaning IsNoImage is collapsed. The
        /// Where is lazy, so it reflects the dictionary at the time it is enumerated. With no
        /// dictionary, an empty one is returned.
        /// </summary>
        protected IEnumerable<KeyValuePair<string, OnsiteImageListControlData>> GetCheckData()
        {
            if (AllOnsiteImageListControlDatas != null)
            {
                return AllOnsiteImageListControlDatas.Where(x => x.Value.IsChecked && x.Value.IsNoImage == Visibility.Collapsed);
            }
            return new Dictionary<string, OnsiteImageListControlData>();
        }

        /// <summary>
        /// Deletes learning images with one adam.cgi post whose files value is a comma-separated
        /// list. When IsNull reports true for imageId, every entry from GetCheckData is sent;
        /// otherwise only that id. When the post fails it shows message 87217 and returns false.
        /// </summary>
        protected async Task<bool> DeleteLearningImageProcess(object imageId, Window window)
        {
            bool res = true;

            Application.Current.Dispatcher.Invoke(() =>
            {
                ProgressWindowHelper.OpenProcessWindow(this, window, CommonFunc.GetLanguageStr(60560));
            });

            // Counts how many of the deleted ids are also in the current page list.
            int delCount = 0;
            var files = new StringBuilder();
            var ret = new[] { "200" };
            await Task.Run(() =>
            {
                var dic = new Dictionary<string, string> { { "appMethod", "img" }, { "mode", "del" } };

                var imgList = GetCheckData();
                if (imageId.IsNull())
                {
                    using (var v = imgList.GetEnumerator())
                    {
                        while (v.MoveNext())
                        {
                            files.Append(v.Current.Value.ImageId);
                            files.Append(',');
                            if (OnsiteImageListControlDatas.Where(x => x.ImageId == v.Current.Value.ImageId).Count() > 0) // 当前页面
                            {
                                delCount++;
                            }
                        }
                    }

                    // Drops the trailing comma, so ids a and b give "a,b," trimmed to "a,b". With
                    // no checked entries, files stays empty and an empty list is posted.
                    if (files.Length > 1)
                    {
                        files.Remove(files.Length - 1, 1);
                    }
                }
                else
                {
                    files.Append(imageId.ToString());
                    if (OnsiteImageListControlDatas.Where(x => x.ImageId == imageId.ToString()).Count() > 0) // 当前页面
                    {
                        delCount++;
                    }
                }

                dic.Add("files", files.ToString());

                var xml = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "",
                    AppDataTypeT.AppDataType_100, "", dic);
                ret = HttpHelper.HttpPost("adam.cgi", xml);

                if (!HttpHelper.IsResponseCode(ret[0]))
                {
                    CommonFunc.ShowMessageOnlyOKWindow(window,
                        new List<object> { string.Format(CommonFunc.GetLanguageStr(87217), ret[1]) });
                    res = false;
                }
            });

            ProgressWindowHelper.CloseProcessWindow();
            return res;
        }

        protected virtual string GetImageStorageCondition()
        {
            return string.Empty;
        }

        protected virtual void CreateObjectDetCombox()
        { }

        /// <summary>
        /// Centres a window of the given size on the monitor that holds the owner window.
        /// Working-area pixels are converted to device-independent units using the owner's DPI
        /// scale. For example, a 1920-pixel work area at scale 1.25 is 1536 units wide, so a
        /// converted width of 600 gets a left of (1536 - 600) / 2 = 468, plus the area's scaled
        /// left edge. The method returns null; the position is delivered through ViewLeft, ViewTop,
        /// ViewWidth and ViewHeight.
        /// </summary>
        public virtual Rectangle SetWindowStartupLocation(Window window, int width, int heigth, Window parentPage = null)
        {
            Window win = parentPage ?? GetEnlargeThumbnailViewMode().EnlargeWindow;
            double widthTmp = DrawGraphicsUtils.GetNewPoint(width);
            double heigthTmp = DrawGraphicsUtils.GetNewPoint(heigth);
            Rectangle rectangle = null;

            // 获得当前显示器DPI
            double dpi = VisualTreeHelper.GetDpi(win).PixelsPerDip;

            System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromHandle(new
                System.Windows.Interop.WindowInteropHelper(win).Handle);    //获取当前窗口所在显示器
            Rect workingRectangle = new Rect(screen.WorkingArea.X, screen.WorkingArea.Y, screen.WorkingArea.Width, screen.WorkingArea.Height);  //获取显示器分辨率
            ViewLeft = workingRectangle.Left / dpi + (workingRectangle.Width / dpi - widthTmp) / 2;//设置窗体居中显示
            ViewTop = workingRectangle.Top / dpi + (workingRectangle.Height / dpi - heigthTmp) / 2;//设置窗体居中显示
            ViewWidth = widthTmp; // 窗口宽度
            ViewHeight = heigthTmp; // 窗口高度
            // For a maximized owner, one coordinate is moved by 10 and back. It ends unchanged but
            // raises two change notifications, so bound window positions are pushed again. A
            // negative work-area top adjusts ViewLeft; otherwise ViewTop is adjusted.
            if (win.WindowState == WindowState.Maximized)
            {
                if (workingRectangle.Top < 0)
                {
                    ViewLeft = ViewLeft + 10;
                    ViewLeft = ViewLeft - 10;
                }
                else
                {
                    ViewTop = ViewTop + 10;
                    ViewTop = ViewTop - 10;
                }
            }

            window.Activate();
            return rectangle;
        }

        /// <summary>
        /// Resets the completed-message and page flags. It then shows the overview expander for the
        /// guidance page or the details expander for the learning page, and hides both for any
        /// other page. The save buttons are re-enabled on every load.
        /// </summary>
        public override void LoadedProcessByPage(object obj)
        {
            base.LoadedProcessByPage(obj);
            IsShowLearnCompletedMsg = false;
            IsOnsiteLearnLoaded = true;
            IsOpenedCorrectPage = false;

            if (GetEnlargeThumbnailViewMode().GetCurrentViewModel() is Ai_OnsiteLearn_GuidanceViewModel)
            {
                GetEnlargeThumbnailViewMode().OnsiteLearnInformationVisibility = Visibility.Visible;
                GetEnlargeThumbnailViewMode().AIonsiteLearnExpanderOpened = true;
                GetEnlargeThumbnailViewMode().OnsiteLearnInformationDetailsVisibility = Visibility.Collapsed;
                GetEnlargeThumbnailViewMode().AIonsiteLearnExpanderDetailsOpened = false;
            }
            else if (GetEnlargeThumbnailViewMode().GetCurrentViewModel() is Ai_OnsiteLearn_LearningViewModel)
            {
                GetEnlargeThumbnailViewMode().OnsiteLearnInformationDetailsVisibility = Visibility.Visible;
                GetEnlargeThumbnailViewMode().AIonsiteLearnExpanderDetailsOpened = true;
                GetEnlargeThumbnailViewMode().OnsiteLearnInformationVisibility = Visibility.Collapsed;
                GetEnlargeThumbnailViewMode().AIonsiteLearnExpanderOpened = false;
            }
            else
            {
                GetEnlargeThumbnailViewMode().OnsiteLearnInformationDetailsVisibility = Visibility.Collapsed;
                GetEnlargeThumbnailViewMode().AIonsiteLearnExpanderDetailsOpened = false;

                GetEnlargeThumbnailViewMode().OnsiteLearnInformationVisibility = Visibility.Collapsed;
                GetEnlargeThumbnailViewMode().AIonsiteLearnExpanderOpened = false;
            }

            SaveBtnIsEnabled = true;
            AutoSaveBtnIsEnabled = true;
        }

        /// <summary>
        /// Requests the image list from adam.cgi for installId and returns the response pair, code
        /// first and body second.
        /// </summary>
        public virtual string[] GetAiOnsiteImageList(string installId)
        {
            var dic = new Dictionary<string, string>
            {
                { "appMethod", "img" },
                { "mode", "list" }
            };
            var data = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(dic, installId: installId);
            return HttpHelper.HttpPost("adam.cgi", data);
        }

        /// <summary>
        /// Counts images as the non-empty lines of the list body split on Environment.NewLine, so a
        /// body of three ids, each ending in a line break, counts 3. A failing code or an empty
        /// body also gives 0.
        /// </summary>
        public int GetAiOnsiteImageListCount(string installId)
        {
            int count = 0;

            var res = GetAiOnsiteImageList(installId);
            string responseCode = res[0];
            string responseStr = res[1];

            if (!HttpHelper.IsResponseCode(responseCode))
            {
                return count;
            }
            if (string.IsNullOrEmpty(responseStr))
            {
                return count;
            }

            count = responseStr.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Length;
            return count;
        }

        /// <summary>
        /// Undoes the loaded state. It marks the page unloaded and sets the completed-message flag
        /// so no later completion message appears. It also hides both information panels and the
        /// flyout.
        /// </summary>
        public override void UnLoadedProcessByPage(object obj)
        {
            base.UnLoadedProcessByPage(obj);
            IsOnsiteLearnLoaded = false;
            IsShowLearnCompletedMsg = true;
            GetEnlargeThumbnailViewMode().OnsiteLearnInformationVisibility = Visibility.Collapsed;
            GetEnlargeThumbnailViewMode().OnsiteFlyoutMessageVisibility = Visibility.Collapsed;
            GetEnlargeThumbnailViewMode().AIonsiteLearnExpanderOpened = false;
            GetEnlargeThumbnailViewMode().OnsiteLearnInformationDetailsVisibility = Visibility.Collapsed;
            GetEnlargeThumbnailViewMode().AIonsiteLearnExpanderDetailsOpened = false;
        }

        /// <summary>
        /// Fixes the window size by page: 628 wide for learning, 430 wide for guidance, and 380 by
        /// 830 otherwise.
        /// </summary>
        public override void SetWindowRange(object obj)
        {
            if (GetEnlargeThumbnailViewMode().GetCurrentViewModel() is Ai_OnsiteLearn_LearningViewModel)
            {
                SetViewWidth(628);
            }
            else if (GetEnlargeThumbnailViewMode().GetCurrentViewModel() is Ai_OnsiteLearn_GuidanceViewModel)
            {
                SetViewWidth(430);
            }
            else
            {
                SetViewWidth(380);
                SetViewHeight(830);
            }
        }

        /// <summary>
        /// Overrides the base hook with no action.
        /// </summary>
        public override void InitInfoByCameraData()
        {
        }

        /// <summary>
        /// After the base load, it refreshes the application data and reads the learn model.
        /// GetAiOnsiteLearnData also calls InitLearnModel, so the model is read twice here.
        /// </summary>
        public override void LoadedProcessByPageGetCameraData(string installId)
        {
            base.LoadedProcessByPageGetCameraData(installId);
            GetAiOnsiteLearnData(installId);
            InitLearnModel();
        }

        /// <summary>
        /// Reloads the application data for installId. When neither installId nor a current
        /// extension-app install id exists, it skips the request and returns "200". InitLearnModel
        /// runs in both cases, so LearnModel follows the latest parameters.
        /// </summary>
        public string GetAiOnsiteLearnData(string installId = "")
        {
            if (HttpPrepareDataHelper.GetCurrentExtAppDataInstallId().IsNullOrEmpty() && string.IsNullOrEmpty(installId))
            {
                InitLearnModel();
                return "200";
            }
            string responseCode = string.Empty;
            // 初始化カメラデータ(イベント情報取得)
            HttpPrepareDataHelper.InitApplicationData(out var jsonObj, ref responseCode, installId, false, false, true, true);
            InitLearnModel();

            return responseCode;
        }

        /// <summary>
        /// Centres a dialog of width by height over the enlarged window, or over the primary screen
        /// when that window is maximized. Only the top is clamped at 0. For example, an enlarged
        /// window at top 100 with height 400 and a dialog height of 600 gives 100 + (400 - 600) / 2
        /// = 0.
        /// </summary>
        public virtual void SetStartUpPoint(double width, double height)
        {
            double top;
            if (EnlargeThumbnailViewModel.EnlargeWindow.WindowState == WindowState.Maximized)
            {
                top = (SystemParameters.PrimaryScreenHeight - height) / 2;
                ViewTop = top < 0 ? 0 : top;
                ViewLeft = (SystemParameters.PrimaryScreenWidth - width) / 2;
            }
            else
            {
                top = EnlargeThumbnailViewModel.EnlargeWindow.Top + (EnlargeThumbnailViewModel.EnlargeWindow.ActualHeight - height) / 2;
                ViewTop = top < 0 ? 0 : top;
                ViewLeft = EnlargeThumbnailViewModel.EnlargeWindow.Left + (EnlargeThumbnailViewModel.EnlargeWindow.ActualWidth - width) / 2;
            }
        }

        /// <summary>
        /// Posts postData to adam.cgi and, on success, reloads the learning data. The result pair
        /// holds the success flag and the last code: the post code when the post failed, otherwise
        /// the reload code. With isShowMeesgae true, GetErrorMsg builds the text from that code,
        /// receives the flag by reference, and the pair goes to UpdateInfoAction. All of this runs
        /// inside the progress window.
        /// </summary>
        public virtual async Task<KeyValuePair<bool, string>> SendCommand(Dictionary<string, string> postData, bool isShowMeesgae = true)
        {
            bool bret = true;
            Application.Current.Dispatcher.Invoke(() =>
            {
                Window window = GetEnlargeThumbnailViewMode().EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(this, window, CommonFunc.GetLanguageStr(60560));
            });

            string ret = string.Empty;

            await Task.Run(() =>
            {
                var saveData = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(postData);
                // [0] keeps only the response code; the response body is not used.
                ret = HttpHelper.HttpPost("adam.cgi", saveData)[0];

                // Invoke runs this synchronously on the UI thread, so bret and ret are final
                // before the task completes and the method returns them.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    if (HttpHelper.IsResponseCode(ret))
                    {
                        ret = GetAiOnsiteLearnData();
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

                    if (isShowMeesgae)
                    {
                        var msg = string.Empty;
                        msg = GetErrorMsg(ret, ref bret);
                        UpdateInfoAction?.Invoke(msg, bret);
                    }
                });
            });
            ProgressWindowHelper.CloseProcessWindow();
            return new KeyValuePair<bool, string>(bret, ret);
        }

        /// <summary>
        /// Asks the camera to stop learning. On success it marks the completion message as handled,
        /// clears the running text and stores DrawGraphicsUtils.GetLearnedNo() in
        /// CameraDataRes.LearnModelStatus. On failure it shows 86319 with the error text.
        /// </summary>
        protected async void StopLearnCommandProcess(object obj)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                ProgressWindowHelper.OpenProcessWindow(EnlargeThumbnailViewModel.GetCurrentViewModel(), EnlargeThumbnailViewModel.EnlargeWindow, CommonFunc.GetLanguageStr(60560));
            });

            string[] ret = new string[0];
            await Task.Run(() =>
            {
                ret = DrawGraphicsUtils.LearningStopProcess();
            });

            if (HttpHelper.IsResponseCode(ret[0]))
            {
                SetStartLearnStatus(false);
                LearnImageRunningInfo = string.Empty;

                CameraDataRes.LearnModelStatus = DrawGraphicsUtils.GetLearnedNo();

                ProgressWindowHelper.CloseProcessWindow();
            }
            else
            {
                ProgressWindowHelper.CloseProcessWindow();
                CommonFunc.ShowMessageOnlyOKWindow(EnlargeThumbnailViewModel.EnlargeWindow,
                 new List<object> { string.Format(CommonFunc.GetLanguageStr(86319), ret[1]) });
            }
        }

        /// <summary>
        /// The default text is 86047. When the message contains "faultstring" in any letter case,
        /// it is parsed as AiOnsiteJsonData and its FaultString is placed into 87333. The search
        /// text comes from nameof, so renaming the property changes what is searched for.
        /// </summary>
        protected string GetLearnStatusErrMsg(string message)
        {
            string errMsg = CommonFunc.GetLanguageStr(86047); // NVRに接続できません。
            if (!string.IsNullOrEmpty(message) && message.ToLower().LastIndexOf(nameof(AiOnsiteJsonData.FaultString).ToLower()) > -1)
            {
                var obj = JsonConvert.DeserializeObject<AiOnsiteJsonData>(message);
                errMsg = string.Format(CommonFunc.GetLanguageStr(87333), obj.FaultString); //  現在のビュアー情報は取得できませんでした。エラー（{0}）
            }
            return errMsg;
        }

        /// <summary>
        /// Formats msg with par. When par is empty, it strips a trailing "()" left by the empty
        /// placeholder, so template "Failed({0})" with "" gives "Failed", and with "404" gives
        /// "Failed(404)". A "()" that is not at the very end is kept.
        /// </summary>
        protected string FormatMsg(string msg, string par)
        {
            msg = string.Format(msg, par);
            if (string.IsNullOrEmpty(par))
            {
                var idx = msg.LastIndexOf("()");
                if (idx > -1 && idx == msg.Length - 2)
                {
                    msg = msg.Substring(0, idx);
                }
                return msg;
            }
            return msg;
        }

        /// <summary>
        /// true marks a learning run as started, so its completion message may appear once; false
        /// marks that message as already handled.
        /// </summary>
        public void SetStartLearnStatus(bool isStart = true)
        {
            IsShowLearnCompletedMsg = !isStart;
        }

        /// <summary>
        /// Starts a task that reads learning progress every second and applies it on the UI thread
        /// at idle priority. A value of -1 flags an error and re-enables the next button, but
        /// polling continues. A value of 100 or more ends the loop, re-enables both next buttons
        /// and shows the completion message once. A failed request shows an error text and polling
        /// continues.
        /// </summary>
        protected void ImageListWindowViewModel_LearnEvent(object sender, EventArgs e)
        {
            var escaped = new string[0];
            // 300 minutes is 18,000,000 ms. Each incomplete poll subtracts 1000, so the timeout
            // fires after 18,000 such polls, about five hours plus the time the requests take.
            int totalMs = 300 * 60 * 1000; // 学習完了に5時間以上の場合は100％に達しない可能性がある
            int sleepTimer = totalMs;

            IsPercent = true;
            Task.Run(() =>
            {
                int percent = 0;
                LearnImageProgressValue = -1;
                LearnImageRunningInfo = string.Empty;
                LearnImageRunningInfo = string.Format(CommonFunc.GetLanguageStr(87108), percent.ToString());

                while (IsPercent)
                {
                    escaped = DrawGraphicsUtils.GetLearningProcessStatusPost();
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        LearnNextIsEnabled = false;
                        if (LearnImageSelectComboxItem != null)
                        {
                            if (LearnImageSelectComboxItem.Value.Key == 2) // PCから登録
                            {
                                LearnNextIsEnabledByPcSave = false;
                            }
                        }
                        if (HttpHelper.IsResponseCode(escaped[0]))
                        {
                            LearnImageProcessEnabled = true;
                            // A body that does not parse leaves percent at 0, which is then shown
                            // as 0 percent progress.
                            int.TryParse(escaped[1], out percent);
                            if (percent == -1)
                            {
                                LearnImageProcessError = false;
                                LearnImageProcessError = true;
                                LearnImageProcessEnabled = false;
                                LearnNextIsEnabled = true;
                                // This return leaves only the dispatcher callback. IsPercent stays
                                // true, so the loop keeps polling.
                                return;
                            }
                            LearnImageRunningInfo = string.Empty;
                            LearnImageRunningInfo = string.Format(CommonFunc.GetLanguageStr(87108), percent.ToString());
                            LearnImageProgressValue = -1; //先处理下前端不乱转
                            LearnImageProgressValue = percent;
                            if (percent >= 100)
                            {

                                LearnImageRunningInfo = string.Empty;
                                LearnImageProcessEnabled = false;
                                IsPercent = false;
                                LearnNextIsEnabled = true;
                                LearnNextIsEnabledByPcSave = true;
                                // The message is shown only when SetStartLearnStatus(true) or a
                                // page load left the flag false. The flag is set first, so later
                                // polls and other instances do not repeat the message.
                                if (IsShowLearnCompletedMsg == false)
                                {
                                    IsShowLearnCompletedMsg = true;
                                    //メッセージ
                                    CommonFunc.ShowMessageOnlyOKWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, new List<object> { 87433 }); // “学習が完了しました。”
                                }
                            }
                            else
                            {
                                sleepTimer -= 1000;
                                // The static latch keeps two pollers from both showing the timeout
                                // message. After the message, learning is stopped through
                                // StopLearnCommandProcess and the loop ends.
                                if (sleepTimer <= 0 && IsShowTimeoutMessage == false)
                                {
                                    IsShowTimeoutMessage = true;
                                    CommonFunc.ShowMessageOnlyOKWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, new List<object> { 87430 }, MessageIconT.Info); // "学習が完了には時間がかかります。\n学習状態の表示が正しくない場合もありますが、学習を継続しますので上記完了メッセージが表示されるまでお待ちください。"
                                    StopLearnCommandProcess(null);
                                    IsPercent = false;
                                    // Polling ends here, so the buttons blocked by each poll are
                                    // turned back on as the 100 % branch does.
                                    LearnImageProcessEnabled = false;
                                    LearnNextIsEnabled = true;
                                    LearnNextIsEnabledByPcSave = true;
                                    IsShowTimeoutMessage = false;
                                }
                            }
                        }
                        else
                        {
                            // Same false-then-true toggle as the auto-save error, so a repeated
                            // failure is signalled again. The detail text comes from
                            // GetLearnStatusErrMsg.
                            LearnImageProcessError = false;
                            LearnImageProcessError = true;
                            LearnImageProcessEnabled = false;

                            //messageとエラーコードを取り出し、結合して表示
                            LearnImageRunningInfo = GetLearnStatusErrMsg(escaped[1]);
                        }
                    }, DispatcherPriority.SystemIdle);
                    // One-second gap between learning polls. Invoke blocks until the UI thread has
                    // run the callback, so polls never overlap.
                    Thread.Sleep(1000);
                }
            } );
        }

        /// <summary>
        /// Re-lays out the save area for the selected mode. The defaults come first: storage hint
        /// and camera target text, interval and detection controls hidden, save button shown, PC
        /// next enabled. Automatic mode swaps the button for the interval controls and lets a
        /// subclass rebuild its detection combo.
        /// </summary>
        private void SaveLearnImageSwitch()
        {
            if (LearnImageSelectComboxItem != null)
            {
                DetObjectVisibity = Visibility.Collapsed;
                SaveIntervalVisibility = Visibility.Collapsed;
                SaveBtnVisibility = Visibility.Visible;
                LearnNextIsEnabledByPcSave = true;
                SaveLearnImageTip = CommonFunc.GetLanguageStr(87116); // 学習済みの画像を保存してください。
                LearnImageSaveCamera = CommonFunc.GetLanguageStr(87021); // 保存先：カメラ本体
                if (LearnImageSelectComboxItem.Value.Key == 0)// 手動
                {
                    BtnSaveRead = CommonFunc.GetLanguageStr(87337); //  保存する
                }
                else if (LearnImageSelectComboxItem.Value.Key == 1)// 自動
                {
                    SaveIntervalVisibility = Visibility.Visible;
                    SaveBtnVisibility = Visibility.Collapsed;
                    BtnSaveRead = CommonFunc.GetLanguageStr(87025); //  開始
                    CreateObjectDetCombox();
                }
                else // PCから登録
                {
                    BtnSaveRead = CommonFunc.GetLanguageStr(87049); //  登録
                    // Switching to PC mode while the next step is blocked keeps the PC next button
                    // off, overriding the true set above.
                    if (!LearnNextIsEnabled)
                    {
                        LearnNextIsEnabledByPcSave = LearnNextIsEnabled;
                    }
                }
            }
        }
    }
}
