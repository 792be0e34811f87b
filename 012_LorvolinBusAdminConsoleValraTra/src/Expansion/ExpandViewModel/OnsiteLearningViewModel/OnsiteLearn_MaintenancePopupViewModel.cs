/*
 * Lets the user back up the camera's on-site learning data to a local zip file, or restore it from
 * one, and shows how full the camera's SD storage is. Choosing an entry in the SdUpload combo runs
 * PageControlInit, which switches between the read-file controls (restore) and the save-file
 * controls (backup). The start command then runs UploadProcess or DownloadProcess. Both paths
 * first pass the CGI settings through an AiOnsiteParameter.json file under a CGI_Parameter folder,
 * then send stop and start for a transfer mode through adam.cgi, move the files one at a time
 * inside a progress message window, and stop the mode again. Local flags such as isExit are
 * captured by the lambdas and carry failures out of the background task and the file loop to the
 * code that runs after them.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel
{
    using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
    using Lorvolin.Bus.AdminConsole.ValraTra.Common;
    using Lorvolin.Bus.AdminConsole.ValraTra.Data;
    using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data;
    using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
    using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
    using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView;
    using Lorvolin.Bus.AdminConsole.ValraTra.Services;
    using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Documents;

    /// <summary>
    /// OnsiteLearn_MaintenancePopupViewModel
    /// </summary>
    public class OnsiteLearn_MaintenancePopupViewModel : AI_OnsiteLearnBaseViewModel
    {
        #region Delegate Start

        /// <summary>Callback download or upload Event</summary>
        public event EventHandler<EventArgs> UploadedCallBackEvent;

        #endregion Delegate End

        #region Properties Start

        /// <summary>Backup Str</summary>
        private string backupStr;

        /// <summary>Gets or sets Backup Str</summary>
        public string BackupStr
        {
            // BackupStr and the other string properties below are display texts filled by
            // InitLanguageByPage; each setter raises OnPropertyChanged with the property's own
            // name so bound controls refresh.
            get { return this.backupStr; }
            set { this.backupStr = value; this.OnPropertyChanged("BackupStr"); }
        }

        /// <summary>DownloadOrUploadStr</summary>
        private string downloadOrUploadStr;

        /// <summary>Gets or sets DownloadOrUploadStr</summary>
        public string DownloadOrUploadStr
        {
            get { return this.downloadOrUploadStr; }
            set { this.downloadOrUploadStr = value; this.OnPropertyChanged("DownloadOrUploadStr"); }
        }

        /// <summary>UploadDonwloadTip</summary>
        private string uploadDonwloadTip;

        /// <summary>Gets or sets UploadDonwloadTip</summary>
        public string UploadDonwloadTip
        {
            get { return this.uploadDonwloadTip; }
            set { this.uploadDonwloadTip = value; this.OnPropertyChanged("UploadDonwloadTip"); }
        }

        /// <summary>SdUploadItemSource</summary>
        private Dictionary<int, string> sdUploadItemSource;

        /// <summary>Gets or sets SdUploadItemSource</summary>
        public Dictionary<int, string> SdUploadItemSource
        {
            // Filled by ComboxLoaded: the keys are SdBackupT values and the texts come from the
            // language table. If building the dictionary throws, whatever entries were added
            // before the failure are still assigned here.
            get { return this.sdUploadItemSource; }
            set { this.sdUploadItemSource = value; this.OnPropertyChanged("SdUploadItemSource"); }
        }

        /// <summary>SdUploadSelectedItem</summary>
        private KeyValuePair<int, string>? sdUploadSelectedItem;

        /// <summary>Gets or sets SdUploadSelectedItem</summary>
        public KeyValuePair<int, string>? SdUploadSelectedItem
        {
            // The selected key decides the mode: SdBackupT.SdBackup_1 means restore from a zip
            // file, and any other key means back up to a new zip file.
            get { return this.sdUploadSelectedItem; }
            set
            {
                this.sdUploadSelectedItem = value;
                // PageControlInit runs before the change notification, so the visibility and
                // enabled flags are already updated when bound views react to the new selection.
                // Setting null leaves those flags as they were.
                this.PageControlInit();
                this.OnPropertyChanged("SdUploadSelectedItem");
            }
        }

        /// <summary>fileItemSource</summary>
        private Dictionary<int, string> fileItemSource;

        /// <summary>Gets or sets FileItemSource</summary>
        public Dictionary<int, string> FileItemSource
        {
            // Holds a single entry keyed CamFileSorceT.AI_On_Site_Learning. DownloadProcess only
            // checks that FileSelectedItem has a value and never reads which key it holds.
            get { return this.fileItemSource; }
            set { this.fileItemSource = value; this.OnPropertyChanged("FileItemSource"); }
        }

        /// <summary>readFileStr</summary>
        private string readFileStr;

        /// <summary>Gets or sets ReadString</summary>
        public string ReadString
        {
            // ReadString, StartStr and SaveFileStr are button and label texts; like the other
            // display strings, they are reset each time the page loads.
            get { return this.readFileStr; }
            set { this.readFileStr = value; this.OnPropertyChanged("ReadString"); }
        }

        /// <summary>startStr</summary>
        private string startStr;

        /// <summary>Gets or sets StartStr</summary>
        public string StartStr
        {
            get { return this.startStr; }
            set { this.startStr = value; this.OnPropertyChanged("StartStr"); }
        }

        /// <summary>saveFileStr</summary>
        private string saveFileStr;

        /// <summary>Gets or sets SaveFileStr</summary>
        public string SaveFileStr
        {
            get { return this.saveFileStr; }
            set { this.saveFileStr = value; this.OnPropertyChanged("SaveFileStr"); }
        }

        /// <summary>readFileTip</summary>
        private string readFileTip;

        /// <summary>Gets or sets ReadFileTip</summary>
        public string ReadFileTip
        {
            get { return this.readFileTip; }
            set { this.readFileTip = value; this.OnPropertyChanged("ReadFileTip"); }
        }

        /// <summary>saveFileTip</summary>
        private string saveFileTip;

        /// <summary>Gets or sets SaveFileTip</summary>
        public string SaveFileTip
        {
            get { return this.saveFileTip; }
            set { this.saveFileTip = value; this.OnPropertyChanged("SaveFileTip"); }
        }

        /// <summary>backupFileText</summary>
        private string backupFileText;

        /// <summary>Gets or sets BackupFileText</summary>
        public string BackupFileText
        {
            // Holds only the file name of the chosen zip, without its folder. PageControlInit
            // treats null or empty as "no file chosen" and disables start in restore mode.
            get { return this.backupFileText; }
            set { this.backupFileText = value; this.OnPropertyChanged("BackupFileText"); }
        }

        /// <summary>readFileVisibility</summary>
        private Visibility readFileVisibility;

        /// <summary>Gets or sets ReadFileVisibility</summary>
        public Visibility ReadFileVisibility
        {
            // ReadFileVisibility and SaveFileVisibility are always set by PageControlInit as an
            // opposite pair: one Visible, the other Collapsed.
            get { return this.readFileVisibility; }
            set { this.readFileVisibility = value; this.OnPropertyChanged("ReadFileVisibility"); }
        }

        /// <summary>saveFileVisibility</summary>
        private Visibility saveFileVisibility;

        /// <summary>Gets or sets SaveFileVisibility</summary>
        public Visibility SaveFileVisibility
        {
            get { return this.saveFileVisibility; }
            set { this.saveFileVisibility = value; this.OnPropertyChanged("SaveFileVisibility"); }
        }

        /// <summary>startBackupBtnIsEnabled</summary>
        private bool startBackupBtnIsEnabled;

        /// <summary>Gets or sets StartBackupBtnIsEnabled</summary>
        public bool StartBackupBtnIsEnabled
        {
            // Set to true on load, after a file is chosen and in backup mode. It is set to false
            // only in restore mode while BackupFileText is empty.
            get { return this.startBackupBtnIsEnabled; }
            set { this.startBackupBtnIsEnabled = value; this.OnPropertyChanged("StartBackupBtnIsEnabled"); }
        }

        /// <summary>fileSelectedItem</summary>
        private KeyValuePair<int, string>? fileSelectedItem;

        /// <summary>Gets or sets FileSelectedItem</summary>
        public KeyValuePair<int, string>? FileSelectedItem
        {
            // DownloadProcess returns at once, opening no window and sending no request, while
            // this has no value.
            get { return this.fileSelectedItem; }
            set { this.fileSelectedItem = value; this.OnPropertyChanged("FileSelectedItem"); }
        }

        /// <summary>CameraUsageTitle</summary>
        private string cameraUsageTitle;

        /// <summary>Gets or sets CameraUsageTitle</summary>
        public string CameraUsageTitle
        {
            get { return this.cameraUsageTitle; }
            set { this.cameraUsageTitle = value; this.OnPropertyChanged("CameraUsageTitle"); }
        }

        /// <summary>CameraUsage</summary>
        private string cameraUsage;

        /// <summary>Gets or sets CameraUsage</summary>
        public string CameraUsage
        {
            get { return this.cameraUsage; }
            set { this.cameraUsage = value; this.OnPropertyChanged("CameraUsage"); }
        }

        /// <summary>CameraUsageValue</summary>
        private string cameraUsageValue;

        /// <summary>Gets or sets CameraUsageValue</summary>
        public string CameraUsageValue
        {
            // InitLanguageByPage first sets this to the raw language string; GetCameraUsage then
            // replaces it with that string formatted with either a whole percentage or "--".
            get { return this.cameraUsageValue; }
            set { this.cameraUsageValue = value; this.OnPropertyChanged("CameraUsageValue"); }
        }

        /// <summary>Gets or sets ChooseFile EventCommand</summary>
        public DelegateCommand ChooseFileEventCommand { get; set; }

        /// <summary>Gets or sets StartBackupBtnClick EventCommand</summary>
        public DelegateCommand StartBackupBtnClickCommand { get; set; }

        /// <summary>Gets or sets OnsiteLearn_MaintenancePopup</summary>
        private OnsiteLearn_MaintenancePopup OnsiteLearn_MaintenancePopup { get; set; }

        /// <summary>Gets or sets ReadFileFullPath</summary>
        private string ReadFileFullPath { get; set; }

        #endregion End of Properties

        #region Constructor & Initialize Start

        /// <summary>Initializes a new instance of the OnsiteLearn_MaintenancePopupViewModel class. </summary>
        /// <param name="enlargeThumbnailViewModel">enlarge Thumbnail ViewModel</param>
        /// <param name="setUpdateInfo">set Update Info</param>
        public OnsiteLearn_MaintenancePopupViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        /// <summary>Init CommonCommand</summary>
        public override void InitCommandByPage()
        {
            // LoadedEventCommand is inherited from the base view model and is bound here to this
            // page's load handler. The other two commands belong to this view model and back the
            // choose-file and start buttons.
            this.LoadedEventCommand = new DelegateCommand(this.OnsiteLearnLoadedProcess);
            this.ChooseFileEventCommand = new DelegateCommand(this.ChooseFileEventCommandProcess);
            this.StartBackupBtnClickCommand = new DelegateCommand(this.StartBackupBtnClickCommandProcess);
        }

        /// <summary>Init info by camera data</summary>
        public override void InitInfoByCameraData()
        {
            // The base initialisation runs first, then ComboxLoaded rebuilds both combo sources,
            // replacing any earlier dictionaries.
            base.InitInfoByCameraData();
            this.ComboxLoaded();
        }

        /// <summary>Unload Process</summary>
        /// <param name="obj">object</param>
        public override void UnLoadedProcessByPage(object obj)
        {
            // Releases the LearnImage held by the base class and sets it to null, so a second
            // unload finds null and does not dispose it again.
            if (LearnImage != null)
            {
                LearnImage.Dispose();
                LearnImage = null;
            }
        }

        /// <summary>Multilanguage setting</summary>
        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();

            // Every text is looked up by string ID, so calling this again (as the load handler
            // does) simply refreshes all captions in the current language.
            this.Title = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Maintenance);
            this.BackupStr = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Backup);
            this.DownloadOrUploadStr = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Download_Set);
            this.ReadString = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Read);
            this.StartStr = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Start);
            this.SaveFileStr = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Savefile);
            this.UploadDonwloadTip = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Backup_Tip);
            this.ReadFileTip = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Backup_Read_Tip);
            this.SaveFileTip = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Backup_Set_Tip);

            this.CameraUsageTitle = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_SD_Camera_Usage);
            this.CameraUsage = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_SD_Camera_Usage_contents);
            // This raw format string is only a placeholder until GetCameraUsage, which runs later
            // in the load handler, formats it with a value.
            this.CameraUsageValue = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_SD_Camera_Usage_value);
        }

        #endregion Constructor & Initialize End

        #region Event Process Start

        /// <summary>Onsite Learn Loaded Process</summary>
        /// <param name="obj">object</param>
        private void OnsiteLearnLoadedProcess(object obj)
        {
            // The OriginalSource of the routed Loaded event must be the
            // OnsiteLearn_MaintenancePopup itself, or the cast throws. The popup is stored because
            // every message and progress window this class opens uses it as owner.
            this.OnsiteLearn_MaintenancePopup = (OnsiteLearn_MaintenancePopup)((RoutedEventArgs)obj).OriginalSource;
            this.InitLanguageByPage();
            this.SetWindowStartupLocation(this.OnsiteLearn_MaintenancePopup, 295, 380);
            // Start is enabled before any mode is chosen. PageControlInit adjusts it as soon as a
            // selection is made.
            this.StartBackupBtnIsEnabled = true;
            // The usage request runs on the calling thread during load. It runs again after every
            // restore, so the text reflects the state after the last upload.
            GetCameraUsage();
        }

        /// <summary>
        /// GetCameraUsage
        /// </summary>
        private void GetCameraUsage()
        {
            // Requests appMethod img with mode image-status. After line breaks are removed, the
            // reply body is expected to hold at least two comma-separated numbers.
            Dictionary<string, string> postData = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(new Dictionary<string, string> { { "appMethod", "img" }, { "mode", "image-status" } });
            string[] httpRes = HttpHelper.HttpPost("adam.cgi", postData);
            var str = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_SD_Camera_Usage_value);
            bool isErr = false;
            // HttpPost returns an array; its first element is the status that IsResponseCode
            // checks, and its second is the body (or error text) used below.
            if (HttpHelper.IsResponseCode(httpRes[MyDefinition.DefInt_Zero]))
            {
                string[] values = httpRes[MyDefinition.DefInt_One].Replace(Environment.NewLine, string.Empty).Split(MyDefinition.DefChar_Comma);
                if (values != null && values.Length > MyDefinition.DefInt_One)
                {
                    // TryParse leaves 0 when a field is not an unsigned number, so an unparseable
                    // field counts as zero. The first field becomes the numerator dUsed, and the
                    // sum of both fields is the starting value of dTotal.
                    ulong.TryParse(values[0], out ulong total);
                    ulong.TryParse(values[1], out ulong use);
                    // The ulong values reach double through ToString and double.TryParse.
                    double.TryParse(total.ToString(), out double dUsed);
                    double.TryParse((total + use).ToString(), out double dTotal);
                    // A zero sum, meaning both fields are zero or unparseable, is treated as an
                    // error and the text shows "--".
                    if (dTotal == 0)
                    {
                        isErr = true;
                    }
                    else
                    {
                        try
                        {
                            // The sum is reduced by 1073741824 (2^30) before dividing. Example:
                            // the reply "3000000000,2000000000" gives dUsed 3000000000 and dTotal
                            // 5000000000 - 1073741824 = 3926258176. Then 3000000000 / 3926258176 *
                            // 100 is about 76.4, which rounds to 76, and the text is formatted
                            // with 76.
                            dTotal -= 1073741824.0;
                            var per = Math.Round(dUsed / dTotal * 100.0).ToInt();
                            CameraUsageValue = string.Format(str, per);
                        }
                        catch
                        {
                            // Any exception while computing or formatting the percentage falls
                            // back to the "--" text below.
                            isErr = true;
                        }
                    }
                }
                else
                {
                    isErr = true;
                }
            }
            else
            {
                isErr = true;
            }

            // This one fallback covers all four failure branches: a bad status, fewer than two
            // fields, a zero sum, or an exception.
            if (isErr)
            {
                CameraUsageValue = string.Format(str, "--");
            }
        }

        /// <summary>Page control init</summary>
        private void PageControlInit()
        {
            // Nothing changes while the combo has no selection.
            if (this.SdUploadSelectedItem.HasValue)
            {
                if (this.SdUploadSelectedItem.Value.Key == (int)SdBackupT.SdBackup_1)
                {
                    // In restore mode, start stays disabled until a zip has been chosen. A file
                    // chosen earlier stays valid when the user switches modes back and forth,
                    // because BackupFileText is never cleared.
                    if (string.IsNullOrEmpty(this.BackupFileText))
                    {
                        this.StartBackupBtnIsEnabled = false;
                    }
                    else
                    {
                        this.StartBackupBtnIsEnabled = true;
                    }

                    this.ReadFileVisibility = Visibility.Visible;
                    this.SaveFileVisibility = Visibility.Collapsed;
                }
                else
                {
                    // Backup mode needs no input file, so start is enabled and only the save-file
                    // controls are shown.
                    this.StartBackupBtnIsEnabled = true;
                    this.ReadFileVisibility = Visibility.Collapsed;
                    this.SaveFileVisibility = Visibility.Visible;
                }
            }
        }

        /// <summary>Choose file event button command process</summary>
        /// <param name="obj">object</param>
        private void ChooseFileEventCommandProcess(object obj)
        {
            // Uses the WinForms OpenFileDialog limited to *.zip. CheckFileExists and
            // CheckPathExists make the dialog itself refuse names of missing files.
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.Filter = "Zip|*.zip";
            dlg.ValidateNames = true;
            dlg.CheckPathExists = true;
            dlg.CheckFileExists = true;

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // On Cancel, ReadFileFullPath and BackupFileText keep their earlier values.
                // UploadProcess extracts the full path; the bare name is only shown to the user
                // and read by PageControlInit.
                ReadFileFullPath = dlg.FileName;
                BackupFileText = new FileInfo(ReadFileFullPath).Name;
                StartBackupBtnIsEnabled = true;
            }
        }

        /// <summary>Start button command process</summary>
        /// <param name="obj">object</param>
        private void StartBackupBtnClickCommandProcess(object obj)
        {
            // Without a selection the button does nothing. In restore mode the user must confirm
            // with OK before the file check runs; any other result ends the handler.
            if (this.SdUploadSelectedItem.HasValue)
            {
                if (this.SdUploadSelectedItem.Value.Key == (int)SdBackupT.SdBackup_1)
                {
                    if (CommonFunc.ShowMessageWindow(this.OnsiteLearn_MaintenancePopup, new List<object>() { CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_SD_Upload_Caution) }, MessageBoxButton.OKCancel, MessageIconT.Info) != MessageBoxResult.OK)
                    {
                        return;
                    }

                    // File.Exists returns false for a null path, so pressing start before any file
                    // has been chosen shows the choose-backup message instead of starting an
                    // upload.
                    if (!File.Exists(ReadFileFullPath))
                    {
                        CommonFunc.ShowMessageOnlyOKWindow(OnsiteLearn_MaintenancePopup, new List<object> { string.Format(CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Please_Choose_Onsite_Backup), ReadFileFullPath) }, MessageIconT.Info);
                        return;
                    }
                    // UploadProcess and DownloadProcess are async void, so this handler returns as
                    // soon as they reach their first await while they keep running.
                    this.UploadProcess();
                }
                else
                {
                    this.DownloadProcess();
                }
            }
        }

        /// <summary>SdStartStopCommand
        /// isBackup, true is download(backup); false is upload(import)
        /// </summary>
        /// <returns>http Res</returns>
        private string[] SdStartStopCommand(bool isStart, bool isBackup, bool isCancel)
        {
            // isBackup picks appMethod backup with AppDataType_0, or import with AppDataType_9.
            // isCancel takes priority over isStart, and with both false the mode is stop. Example:
            // (true, false, false) sends appMethod import, mode start, AppDataType_9. The callers
            // in this class send stop, discard its reply, then send start, so every start request
            // follows a stop request.
            Dictionary<string, string> extraInfo = new Dictionary<string, string>();
            AppDataTypeT dataType = AppDataTypeT.AppDataType_0;
            if (isBackup)
            {
                extraInfo.Add("appMethod", "backup");
            }
            else
            {
                extraInfo.Add("appMethod", "import");
                dataType = AppDataTypeT.AppDataType_9;
            }

            if (isCancel)
            {
                extraInfo.Add("mode", "cancel");
            }
            else if (isStart)
            {
                extraInfo.Add("mode", "start");
            }
            else
            {
                extraInfo.Add("mode", "stop");
            }

            // The reply array is returned unchanged; callers check its first element with
            // IsResponseCode and put its second into error messages.
            Dictionary<string, string> postData = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, string.Empty, dataType, string.Empty, extraInfo);
            return HttpHelper.HttpPost("adam.cgi", postData);
        }

        /// <summary>
        /// UploadProcess
        /// </summary>
        private async void UploadProcess()
        {
            // A restore always extracts into the fixed folder temp under
            // OutputDirPath\AIOnSiteLearning. isExit first carries failure out of the settings
            // task and is later reused as the stop flag for the upload loop.
            var folder = CameraParamDatas.GetOptionDataClass().OutputDirPath;
            string path = $"{folder}\\AIOnSiteLearning\\{"temp"}\\";
            var isExit = false;

            try
            {
                if (Directory.Exists(path))
                {
                    // An earlier extract is removed first, because ExtractToDirectory fails on
                    // files that already exist and any leftovers would otherwise be uploaded too.
                    Directory.Delete(path, true);
                }

                ZipFile.ExtractToDirectory(ReadFileFullPath, path);
            }
            catch (Exception ex)
            {
                // A failed delete or extract shows the choose-file message with the zip path and
                // returns before the progress window opens or any camera request is sent.
                CommonFunc.ShowMessageOnlyOKWindow(OnsiteLearn_MaintenancePopup, new List<object>() { string.Format(CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Local_Save_Message_PleaseChose), ReadFileFullPath) }, MessageIconT.Info);
                return;
            }

            // The progress window is opened through the dispatcher; the settings work below runs
            // on a pool thread, and the code after the await continues on the caller's
            // synchronization context.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                ProgressWindowHelper.OpenProcessWindow(this, OnsiteLearn_MaintenancePopup, CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Upload_Now));
            }));
            await Task.Run(() =>
            {
                // The settings file sits at temp\CGI_Parameter\AiOnsiteParameter.json, the same
                // relative path DownloadProcess writes it to. Without the file this step is
                // skipped and only the data files are uploaded.
                var configPath = path + $"CGI_Parameter\\";
                var ConfigJsonPath = configPath + $"AiOnsiteParameter.json";
                if (File.Exists(ConfigJsonPath))
                {
                    // The posted settings' result is not checked. The learn data is then re-read,
                    // and the CGI_Parameter folder is deleted so it is not part of the file list
                    // taken after this task.
                    SetJsonDataToAiOnsite(ConfigJsonPath);

                    try
                    {
                        _ = this.GetAiOnsiteLearnData(string.Empty);
                        Directory.Delete(configPath, true);
                    }
                    catch
                    {
                        // An exception from the re-read or the delete makes the restore return
                        // quietly after the progress window closes, without uploading, sending
                        // import stop or deleting the temp folder.
                        isExit = true;
                    }
                }
            });
            // The progress window closes on both outcomes, before isExit is checked.
            ProgressWindowHelper.CloseProcessWindow();
            if (isExit)
            {
                return;
            }

            // The progress text is formatted with two numbers: the files handled so far and the
            // total.
            string msg = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_SD_Upload_Progress);
            // files.Count is the total shown in the progress text; entries skipped as
            // LearnData.otd still count toward it.
            var files = DrawGraphicsUtils.GetFiles(path, "*.*");
            isExit = false;
            var index = 0;

            // The callback does the transfer while the message window shows progress. Its error
            // and completion paths call CloseMessageBox themselves. The window is titled with the
            // StrID_Backup string and shows the upload tip.
            CommonFunc.ShowMessageWindowByUpdMsg(OnsiteLearn_MaintenancePopup, new List<object>() { string.Format(msg, 0, 0) }, () =>
            {
                // Import mode is stopped and then started, and only the start reply is checked. A
                // failed start shows the reply text, closes the window and uploads nothing.
                var p = SdStartStopCommand(false, false, false);
                p = SdStartStopCommand(true, false, false);
                if (!HttpHelper.IsResponseCode(p[0]))
                {
                    CommonFunc.ShowMessageOnlyOKWindow(this.OnsiteLearn_MaintenancePopup, new List<object>() { string.Format(CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Upload_Err), p[1]) }, MessageIconT.Info);
                    CommonFunc.CloseMessageBox();
                    return;
                }

                // Camera replies are compared with these markers after DefStrSpace occurrences are
                // removed and the text is lowercased.
                var lastIsUploading = "lastfileisuploading";
                var sameFileExists = "samefileexists";
                var learnData = "LearnData.otd";
                foreach (var item in files)
                {
                    // Any path whose text contains LearnData.otd, in any letter case and anywhere
                    // in the full path, is not uploaded but still advances index, so the count can
                    // still reach files.Count.
                    if (item.ToLower().Contains(learnData.ToLower()))
                    {
                        index++;
                        continue;
                    }
                    else
                    {
                        // The stop flag is checked once before each upload, never in the middle of
                        // one.
                        if (isExit)
                        {
                            CommonFunc.CloseMessageBox();
                            return;
                        }
                        // Each file gets up to 100 attempts while the camera answers
                        // "lastfileisuploading", sleeping DefInt_Thousand between attempts. After
                        // the 100th such reply, result becomes true and the upload ends with an
                        // error.
                        var tryNumberOfTimes = 100;
                        var result = false;
                        while (tryNumberOfTimes > 0)
                        {
                            p = HttpHelper.UploadFileByOnsite(item);
                            if (!HttpHelper.IsResponseCode(p[0]))
                            {
                                // p[1] is checked for null before it is compared, so a failure
                                // with no body text falls through to the generic error branch.
                                if (p[1] != null && p[1].Replace(MyDefinition.DefStrSpace, string.Empty).ToLower() == lastIsUploading)
                                {
                                    tryNumberOfTimes--;
                                    Thread.Sleep(MyDefinition.DefInt_Thousand);
                                    if (tryNumberOfTimes <= 0)
                                    {
                                        result = true;
                                    }
                                }
                                else
                                {
                                    if (p[1] != null && p[1].Replace(MyDefinition.DefStrSpace, string.Empty).ToLower() == sameFileExists)
                                    {
                                        // "samefileexists" counts as done: progress is advanced
                                        // and the retry loop ends, so the next file is tried.
                                        CommonFunc.UpdateMessageBoxInfo(new List<object>() { string.Format(msg, ++index, files.Count) });
                                        break;
                                    }
                                    // Any other failed reply ends the whole upload at once, with
                                    // no retry.
                                    result = true;
                                }

                                if (result)
                                {
                                    // On error the stop flag is set, the reply text is shown, the
                                    // progress window is closed and the callback returns, skipping
                                    // all remaining files.
                                    isExit = true;
                                    CommonFunc.ShowMessageOnlyOKWindow(this.OnsiteLearn_MaintenancePopup, new List<object>() { string.Format(CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Upload_Err), p[1]) }, MessageIconT.Info);
                                    CommonFunc.CloseMessageBox();
                                    return;
                                }
                            }
                            else
                            {
                                // After a successful upload, a file named exactly "backup" (any
                                // case, no extension) gets an extra pause of DefInt_Thousand
                                // before the progress update.
                                if (new FileInfo(item).Name.ToLower() == "backup")
                                {
                                    Thread.Sleep(MyDefinition.DefInt_Thousand);
                                }

                                // Example with the list [a.bin, LearnData.otd, b.bin]: a.bin makes
                                // index 1, the skip makes 2, b.bin makes 3, which equals
                                // files.Count, so the window closes. Otherwise break leaves the
                                // retry loop and moves on to the next file.
                                CommonFunc.UpdateMessageBoxInfo(new List<object>() { string.Format(msg, ++index, files.Count) });
                                if (index >= files.Count)
                                {
                                    CommonFunc.CloseMessageBox();
                                    return;
                                }

                                break;
                            }
                        }
                    }
                }
            }, 300, MessageIconT.Info, (int)Definitions.StringId.StrID_Backup, Visibility.Visible, MessageBoxButton.OK, CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Upload_Tip));

            // Once ShowMessageWindowByUpdMsg returns, the flag is set so the file loop, if still
            // running, stops at its next check. The temp folder is then deleted, and any error is
            // ignored.
            isExit = true;
            try
            {
                Directory.Delete(path, true);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Runs after every upload that reached the file stage, failed or not: import stop
                // is sent, the usage text is refreshed and UploadedCallBackEvent is raised with
                // the string "OK" as sender.
                SdStartStopCommand(false, false, false);

                GetCameraUsage();
                this.UploadedCallBackEvent?.Invoke("OK", new EventArgs());
            }
        }

        /// <summary>
        /// DownloadProcess
        /// </summary>
        private async void DownloadProcess()
        {
            // httpRes is captured by the lambdas and replaced by each request, so its last value
            // is what the check after the task sees. isDownloadOk decides between zipping and
            // cleanup; isShowErrorMsg marks failures that have not yet shown a message.
            string[] httpRes = new string[] { "200", string.Empty };
            var isDownloadOk = true;
            var isShowErrorMsg = false;
            var folder = CameraParamDatas.GetOptionDataClass().OutputDirPath;
            // Each backup gets its own folder named with the local time in yyyyMMdd_HHmmss format.
            // Files are downloaded into its temp subfolder and zipped to a file with the same name
            // plus .zip inside that folder.
            var downloadTime = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string path = $"{folder}\\AIOnSiteLearning\\{downloadTime}\\";
            var isExit = false;
            // The selection check comes before any window or request, so with no selection nothing
            // is created on disk.
            if (!this.FileSelectedItem.HasValue)
            {
                return;
            }

            string[] files = null;
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                ProgressWindowHelper.OpenProcessWindow(this, OnsiteLearn_MaintenancePopup, CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Upload_Now));
            }));
            await Task.Run(() =>
            {
                // The current settings are written into temp\CGI_Parameter, so they end up in the
                // zip next to the downloaded files, where UploadProcess looks for them on restore.
                var ConfigJsonPath = path + $"temp\\" + $"CGI_Parameter\\" + "AiOnsiteParameter.json";
                if (!GetAiOnsiteCGIToJson(ConfigJsonPath))
                {
                    isExit = true;
                    // A failed settings read shows the CGI error message; isExit then keeps every
                    // later step from running.
                    CommonFunc.ShowMessageOnlyOKWindow(OnsiteLearn_MaintenancePopup, new List<object>() { CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_CgiGetErr) }, MessageIconT.Info);
                    return;
                }

                // Backup mode is stopped and then started. Only the start reply is checked, and a
                // failure shows its text.
                _ = SdStartStopCommand(false, true, false);
                httpRes = SdStartStopCommand(true, true, false);
                if (!HttpHelper.IsResponseCode(httpRes[0]))
                {
                    isExit = true;
                    CommonFunc.ShowMessageOnlyOKWindow(OnsiteLearn_MaintenancePopup, new List<object>() { string.Format(CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Down_Err), httpRes[1]) }, MessageIconT.Info);
                    return;
                }

                // The list-all reply body must have at least two characters. It is split into
                // lines with blank lines removed, and each line is a file name relative to the
                // camera's backup area. If the request fails, files stays null.
                httpRes = GetListModelOrAll();
                if (HttpHelper.IsResponseCode(httpRes[0]))
                {
                    if (httpRes[1] != null && httpRes[1].Length > 1)
                    {
                        files = httpRes[1].Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).ToArray();
                    }
                }
            });
            ProgressWindowHelper.CloseProcessWindow();
            string msg = CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_SD_Upload_Progress);
            // Reports the list failure only when no earlier step already reported one, so each
            // failure shows one message.
            if (!isExit)
            {
                if (!HttpHelper.IsResponseCode(httpRes[0]))
                {
                    isExit = true;
                    CommonFunc.ShowMessageOnlyOKWindow(OnsiteLearn_MaintenancePopup, new List<object>() { string.Format(CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Down_Err), httpRes[1]) }, MessageIconT.Info);
                    return;
                }
            }

            // Returns with no progress window when the list was empty or any earlier step failed;
            // in that case no backup stop request is sent from this method.
            if ((files == null || files.Length == 0) | isExit)
            {
                return;
            }

            var index = 0;
            // SetMaxThreads changes the process-wide thread pool limits, and they stay in effect
            // after this method returns.
            ThreadPool.SetMaxThreads(20, 20);
            CommonFunc.ShowMessageWindowByUpdMsg(OnsiteLearn_MaintenancePopup, new List<object>() { string.Format(msg, 0, files.Length) }, () =>
            {
                foreach (var item in files)
                {
                    // Each camera-supplied name is joined to the local temp folder.
                    // IsPathInsideFolder rejects any name that resolves outside it, for example
                    // one with ".." segments, which ends the whole download and later shows the
                    // error-log message.
                    var name = path + $"temp\\" + item;
                    if (!this.IsPathInsideFolder(path + $"temp\\", name))
                    {
                        isExit = true;
                        isDownloadOk = false;
                        isShowErrorMsg = true;
                        CommonFunc.CloseMessageBox();
                        return;
                    }

                    HttpWebResponse hhwe = null;
                    // GetSDCardFile hands the open response back through hhwe; the copy below
                    // reads the file body from it.
                    httpRes = HttpHelper.GetSDCardFile(name, item, ref hhwe, "backup");
                    if (!HttpHelper.IsResponseCode(httpRes[0]))
                    {
                        // The isExit guard keeps the download error message from showing twice.
                        if (!isExit)
                        {
                            isExit = true;
                            isDownloadOk = false;
                            CommonFunc.ShowMessageOnlyOKWindow(OnsiteLearn_MaintenancePopup, new List<object>() { string.Format(CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Down_Err), httpRes[1]) }, MessageIconT.Info);
                            CommonFunc.CloseMessageBox();
                        }

                        return;
                    }

                    try
                    {
                        // The parent folder is created when missing, so names that contain
                        // subfolders are saved at the same relative place.
                        string text = new FileInfo(name).DirectoryName;
                        if (!Directory.Exists(text))
                        {
                            Directory.CreateDirectory(text);
                        }

                        // File.Create overwrites any existing file. The body is copied one byte at
                        // a time, and isExit is checked before each byte, so a stop request cuts
                        // the copy short.
                        using (Stream fileStream = System.IO.File.Create(name))
                        {
                            using (var responseStream = hhwe.GetResponseStream())
                            {
                                int i = responseStream.ReadByte();
                                while (i != -1)
                                {
                                    if (isExit)
                                    {
                                        break;
                                    }

                                    fileStream.WriteByte((byte)i);
                                    i = responseStream.ReadByte();
                                }
                            }
                        }

                        // Progress is advanced only after a file has been fully written. When
                        // index reaches files.Length the window closes; for example, with 4 names,
                        // the fourth saved file closes it.
                        CommonFunc.UpdateMessageBoxInfo(new List<object>() { string.Format(msg, ++index, files.Length) });
                        if (index >= files.Length)
                        {
                            CommonFunc.CloseMessageBox();
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any I/O or stream error ends the download and marks it for the error-log
                        // message and for cleanup.
                        isExit = true;
                        isDownloadOk = false;
                        isShowErrorMsg = true;
                        CommonFunc.CloseMessageBox();
                        return;
                    }
                    finally
                    {
                        // The response is disposed in finally, so it is released on every path,
                        // including the returns inside try.
                        if (hhwe != null)
                        {
                            hhwe.Dispose();
                            hhwe.Close();
                        }
                    }
                }
            }, 300, MessageIconT.Info, (int)Definitions.StringId.StrID_Backup, Visibility.Visible, MessageBoxButton.OK, CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Down_Tip));

            // The window is closed again no matter how the callback ended, and backup stop is then
            // always sent once the file stage was reached.
            CommonFunc.CloseMessageBox();

            _ = SdStartStopCommand(false, true, false);

            // Both operands of & are plain bools and are both evaluated. Success needs every
            // listed file saved and no failure flagged.
            if (index >= files.Length & isDownloadOk)
            {
                // path ends with a separator, so the FileInfo for path plus "temp\" has an empty
                // name and its Directory is the temp folder itself. After zipping, only the zip
                // remains in the stamp folder.
                var dire = new FileInfo(path + $"temp\\").Directory;
                ZipFile.CreateFromDirectory(dire.FullName, path + downloadTime + ".zip");
                dire.Delete(true);
            }
            else
            {
                // Only failures not reported yet (path rejection or an I/O exception) show the
                // error-log message here; download errors were already shown inside the loop.
                if (isShowErrorMsg)
                {
                    CommonFunc.ShowMessageOnlyOKWindow(OnsiteLearn_MaintenancePopup, new List<object>() { CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Down_Err_Log) }, MessageIconT.Info);
                }

                isExit = true;
                await Task.Run(() =>
                {
                    // isRemove is always true, so the loop runs once: it deletes the stamp folder
                    // through the UI dispatcher and breaks. Because path ends with a separator,
                    // DirectoryName is the stamp folder, so the settings file and any partial
                    // files are removed too. Delete errors are ignored.
                    var isRemove = true;
                    while (true)
                    {
                        if (isRemove)
                        {
                            Application.Current.Dispatcher.Invoke(new Action(() =>
                            {
                                try
                                {
                                    Directory.Delete(new FileInfo(path).DirectoryName, true);
                                }
                                catch (Exception) { }
                            }), System.Windows.Threading.DispatcherPriority.Normal);
                            break;
                        }
                        else
                        {
                            Thread.Sleep(MyDefinition.DefInt_Thousand);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Checks whether a file path resolves to a location inside the given folder
        /// </summary>
        /// <param name="folder">base folder</param>
        /// <param name="filePath">file path</param>
        /// <returns>true if the file path lies inside the folder</returns>
        private bool IsPathInsideFolder(string folder, string filePath)
        {
            // The full-path forms resolve "." and ".." segments before comparing. Example: folder
            // ...\stamp\temp\ with the name "..\x.bin" resolves to ...\stamp\x.bin, which does not
            // start with the folder, so the result is false.
            try
            {
                var baseFull = Path.GetFullPath(folder);
                // The trailing separator keeps a sibling such as ...\temp2\a.bin from matching the
                // folder ...\temp.
                if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    baseFull += Path.DirectorySeparatorChar;
                }

                var fileFull = Path.GetFullPath(filePath);
                // The path must be strictly longer than the folder, so the folder itself is
                // rejected. Letter case is ignored. Invalid path characters throw and give false.
                return fileFull.Length > baseFull.Length && fileFull.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// SetJsonDataToAiOnsite
        /// </summary>
        /// <param name="path">json file path</param>
        /// <returns>is success</returns>
        private bool SetJsonDataToAiOnsite(string path)
        {
            // Reads the JSON into OnsiteCgiJsonData and posts the settings as one adam.cgi "set"
            // request. Each property of that type supplies one key through the CgiReq of its
            // OnsiteExtendAttribute.
            OnsiteCgiJsonData cgiJsonData = DrawGraphicsUtils.GetLocalData<OnsiteCgiJsonData>(path);
            var properties = typeof(OnsiteCgiJsonData).GetProperties();
            Dictionary<string, string> extraInfo = new Dictionary<string, string>
            {
                { "appMethod", "set" },
            };
            var isNotEmpty = true;
            var cgiList = new List<CgiReqT>();
            // When all three model names are empty, the file is treated as holding no models, and
            // only a limited set of keys is sent instead of every property.
            if (string.IsNullOrEmpty(cgiJsonData.Model1_Name) && string.IsNullOrEmpty(cgiJsonData.Model2_Name) && string.IsNullOrEmpty(cgiJsonData.Model3_Name))
            {
                isNotEmpty = false;
                // Five label slots times six keys adds 30 entries, all taken from m_CgiAll for
                // LearnModel_1 only.
                for (int i = 0; i < 5; i++)
                {
                    cgiList.Add(this.m_CgiAll[LearnModelT.LearnModel_1][CgiName[i]]);
                    cgiList.Add(this.m_CgiAll[LearnModelT.LearnModel_1][CgiFalsePositiveSwitch[i]]);
                    cgiList.Add(this.m_CgiAll[LearnModelT.LearnModel_1][CgiLostReportSwitch[i]]);
                    cgiList.Add(this.m_CgiAll[LearnModelT.LearnModel_1][CgiAddTargetSwitch[i]]);
                    cgiList.Add(this.m_CgiAll[LearnModelT.LearnModel_1][CgiTarget[i]]);
                    cgiList.Add(this.m_CgiAll[LearnModelT.LearnModel_1][CgiStat[i]]);
                }
            }

            foreach (PropertyInfo property in properties)
            {
                var isSet = false;
                OnsiteExtendAttribute attr = property.GetCustomAttributes<OnsiteExtendAttribute>().FirstOrDefault();
                var value = property.GetValue(cgiJsonData).ToStringValue();
                // The eight level keys are always sent, whatever the mode.
                if (attr.CgiReq == CgiReqT.AI_OnsiteLearn_Human_level || attr.CgiReq == CgiReqT.AI_OnsiteLearn_Car_level || attr.CgiReq == CgiReqT.AI_OnsiteLearn_Bike_level ||
                    attr.CgiReq == CgiReqT.AI_OnsiteLearn_Label1_level || attr.CgiReq == CgiReqT.AI_OnsiteLearn_Label2_level || attr.CgiReq == CgiReqT.AI_OnsiteLearn_Label3_level ||
                    attr.CgiReq == CgiReqT.AI_OnsiteLearn_Label4_level || attr.CgiReq == CgiReqT.AI_OnsiteLearn_Label5_level)
                {
                    var isReversed = attr.CgiReq == CgiReqT.AI_OnsiteLearn_Human_level || attr.CgiReq == CgiReqT.AI_OnsiteLearn_Car_level || attr.CgiReq == CgiReqT.AI_OnsiteLearn_Bike_level;
                    // Empty or "100" is replaced by the default value for that key. Human, Car and
                    // Bike levels are sent as 100 minus the stored value, mirroring
                    // GetAiOnsiteCGIToJson: a camera value of 70 is saved as 30 and restored as
                    // 100 - 30 = 70. Label levels pass through unchanged. A non-numeric stored
                    // value makes int.Parse throw.
                    value = string.IsNullOrEmpty(value) || value == "100" ? CgiParamMgr.GetDefValue(attr.CgiReq) : (isReversed ? (100 - int.Parse(value)).ToString() : value);
                    isSet = true;
                }

                if (!isNotEmpty)
                {
                    // In the limited mode, only properties whose CgiReq is one of the 30 collected
                    // entries, plus the levels, are sent.
                    if (cgiList.Contains(attr.CgiReq))
                    {
                        isSet = true;
                    }
                }

                // When any model name is set, every property is sent.
                if (isSet | isNotEmpty)
                {
                    // Values are converted by ValueToStrOrBool before being posted under the key
                    // from CgiParamMgr.GetKey.
                    extraInfo.Add(CgiParamMgr.GetKey(attr.CgiReq), DrawGraphicsUtils.ValueToStrOrBool(value));
                }
            }

            Dictionary<string, string> postData = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(extraInfo);
            string[] httpRes = HttpHelper.HttpPost("adam.cgi", postData);
            // Returns true only when the camera accepts the status; UploadProcess does not read
            // this result.
            if (!HttpHelper.IsResponseCode(httpRes[MyDefinition.DefInt_Zero]))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// GetAiOnsiteCGIToJson
        /// </summary>
        /// <param name="path">json file path</param>
        /// <returns>is success</returns>
        private bool GetAiOnsiteCGIToJson(string path)
        {
            // The learn data is re-read first so CgiParamMgr holds current values. If that read
            // fails, no file is written and false is returned.
            var getErr = this.GetAiOnsiteLearnData(string.Empty);
            if (!HttpHelper.IsResponseCode(getErr))
            {
                return false;
            }

            // These settings do not depend on a model. Human, Car and Bike levels are stored as
            // 100 minus the camera value, the inverse of SetJsonDataToAiOnsite. Those three camera
            // values must be integer strings, or int.Parse throws.
            OnsiteCgiJsonData onsiteCgiJsonData = new OnsiteCgiJsonData()
            {
                Learn_Model = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Learn_Model),
                Model1_Name = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Model1_name),
                Model2_Name = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Model2_name),
                Model3_Name = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Model3_name),
                Human_level = (100 - int.Parse(CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Human_level))).ToString(),
                Car_level = (100 - int.Parse(CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Car_level))).ToString(),
                Bike_level = (100 - int.Parse(CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Bike_level))).ToString(),
                Label1_level = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Label1_level),
                Label2_level = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Label2_level),
                Label3_level = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Label3_level),
                Label4_level = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Label4_level),
                Label5_level = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Label5_level),
                Min_det_size_pixel_long_side = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Min_det_size_pixel_long_side),
                Min_det_size_pixel_short_side = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Min_det_size_pixel_short_side),
                Max_det_size_pixel_x = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Max_det_size_pixel_x),
                Max_det_size_pixel_y = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Max_det_size_pixel_y),
                False_positive_nms_th_0 = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_False_positive_nms_th_0),
                False_positive_nms_th_1 = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_False_positive_nms_th_1),
                False_positive_nms_th_2 = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_False_positive_nms_th_2),
                False_positive_nms_th_3 = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_False_positive_nms_th_3),
                False_positive_nms_th_4 = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_False_positive_nms_th_4),
                Lost_report_nms_th_2 = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Lost_report_nms_th_2),
                Lost_report_nms_th_3 = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Lost_report_nms_th_3),
                Lost_report_nms_th_4 = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Lost_report_nms_th_4),
                Data_storage_place = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Data_storage_place),
                Integrate_label_from = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Integrate_label_from),
                Integrate_label_to = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Integrate_label_to),
                Initialize = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Initialize),
                Websocket_port = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Websocket_port),
            };

            // Every LearnModelT value is visited, but only LearnModel_1 to LearnModel_3 have
            // fields to fill. Each model's values come from its own m_CgiAll entry.
            foreach (LearnModelT item in Enum.GetValues(typeof(LearnModelT)))
            {
                if (item == LearnModelT.LearnModel_1)
                {
                    // Image augmentation settings for the model: rotations, flips, brightness and
                    // grayscale, read through the keys stored for this model.
                    onsiteCgiJsonData.Model1_image_rotation_90 = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Rotation90]);
                    onsiteCgiJsonData.Model1_image_rotation_180 = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Rotation180]);
                    onsiteCgiJsonData.Model1_image_rotation_270 = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Rotation270]);
                    onsiteCgiJsonData.Model1_imade_flip_verticaly = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.FlipVerticaly]);
                    onsiteCgiJsonData.Model1_imade_flip_holizontally = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.FlipHolizontally]);
                    onsiteCgiJsonData.Model1_image_brightness_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Brightness_switch]);
                    onsiteCgiJsonData.Model1_image_low_brightness = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.LowBrightness]);
                    onsiteCgiJsonData.Model1_image_high_brightness = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.HighBrightnes]);
                    onsiteCgiJsonData.Model1_image_grayscale = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Grayscale]);
                    onsiteCgiJsonData.Model1_image_add_grayscale = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.GrayscaleAdd]);

                    // Five label slots per model. Index i selects both the key in each Cgi array
                    // and which labelN field set receives it.
                    for (int i = 0; i < 5; i++)
                    {
                        if (i == 0)
                        {
                            onsiteCgiJsonData.Model1_label1_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model1_label1_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model1_label1_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model1_label1_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model1_label1_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model1_label1_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model1_label1_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                        else if (i == 1)
                        {
                            onsiteCgiJsonData.Model1_label2_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model1_label2_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model1_label2_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model1_label2_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model1_label2_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model1_label2_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model1_label2_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                        else if (i == 2)
                        {
                            onsiteCgiJsonData.Model1_label3_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model1_label3_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model1_label3_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model1_label3_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model1_label3_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model1_label3_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model1_label3_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                        else if (i == 3)
                        {
                            onsiteCgiJsonData.Model1_label4_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model1_label4_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model1_label4_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model1_label4_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model1_label4_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model1_label4_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model1_label4_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                        else
                        {
                            onsiteCgiJsonData.Model1_label5_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model1_label5_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model1_label5_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model1_label5_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model1_label5_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model1_label5_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model1_label5_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                    }
                }
                else if (item == LearnModelT.LearnModel_2)
                {
                    // Same layout as the LearnModel_1 block, filling the Model2 fields from
                    // LearnModel_2's keys.
                    onsiteCgiJsonData.Model2_image_rotation_90 = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Rotation90]);
                    onsiteCgiJsonData.Model2_image_rotation_180 = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Rotation180]);
                    onsiteCgiJsonData.Model2_image_rotation_270 = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Rotation270]);
                    onsiteCgiJsonData.Model2_imade_flip_verticaly = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.FlipVerticaly]);
                    onsiteCgiJsonData.Model2_imade_flip_holizontally = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.FlipHolizontally]);
                    onsiteCgiJsonData.Model2_image_brightness_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Brightness_switch]);
                    onsiteCgiJsonData.Model2_image_low_brightness = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.LowBrightness]);
                    onsiteCgiJsonData.Model2_image_high_brightness = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.HighBrightnes]);
                    onsiteCgiJsonData.Model2_image_grayscale = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Grayscale]);
                    onsiteCgiJsonData.Model2_image_add_grayscale = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.GrayscaleAdd]);

                    for (int i = 0; i < 5; i++)
                    {
                        if (i == 0)
                        {
                            onsiteCgiJsonData.Model2_label1_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model2_label1_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model2_label1_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model2_label1_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model2_label1_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model2_label1_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model2_label1_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                        else if (i == 1)
                        {
                            onsiteCgiJsonData.Model2_label2_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model2_label2_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model2_label2_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model2_label2_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model2_label2_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model2_label2_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model2_label2_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                        else if (i == 2)
                        {
                            onsiteCgiJsonData.Model2_label3_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model2_label3_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model2_label3_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model2_label3_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model2_label3_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model2_label3_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model2_label3_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                        else if (i == 3)
                        {
                            onsiteCgiJsonData.Model2_label4_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model2_label4_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model2_label4_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model2_label4_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model2_label4_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model2_label4_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model2_label4_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                        else
                        {
                            onsiteCgiJsonData.Model2_label5_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model2_label5_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model2_label5_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model2_label5_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model2_label5_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model2_label5_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model2_label5_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                    }
                }
                else if (item == LearnModelT.LearnModel_3)
                {
                    // Same layout again, filling the Model3 fields from LearnModel_3's keys.
                    onsiteCgiJsonData.Model3_image_rotation_90 = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Rotation90]);
                    onsiteCgiJsonData.Model3_image_rotation_180 = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Rotation180]);
                    onsiteCgiJsonData.Model3_image_rotation_270 = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Rotation270]);
                    onsiteCgiJsonData.Model3_imade_flip_verticaly = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.FlipVerticaly]);
                    onsiteCgiJsonData.Model3_imade_flip_holizontally = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.FlipHolizontally]);
                    onsiteCgiJsonData.Model3_image_brightness_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Brightness_switch]);
                    onsiteCgiJsonData.Model3_image_low_brightness = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.LowBrightness]);
                    onsiteCgiJsonData.Model3_image_high_brightness = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.HighBrightnes]);
                    onsiteCgiJsonData.Model3_image_grayscale = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.Grayscale]);
                    onsiteCgiJsonData.Model3_image_add_grayscale = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiKey.GrayscaleAdd]);

                    for (int i = 0; i < 5; i++)
                    {
                        if (i == 0)
                        {
                            onsiteCgiJsonData.Model3_label1_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model3_label1_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model3_label1_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model3_label1_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model3_label1_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model3_label1_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model3_label1_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                        else if (i == 1)
                        {
                            onsiteCgiJsonData.Model3_label2_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model3_label2_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model3_label2_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model3_label2_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model3_label2_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model3_label2_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model3_label2_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                        else if (i == 2)
                        {
                            onsiteCgiJsonData.Model3_label3_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model3_label3_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model3_label3_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model3_label3_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model3_label3_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model3_label3_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model3_label3_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                        else if (i == 3)
                        {
                            onsiteCgiJsonData.Model3_label4_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model3_label4_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model3_label4_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model3_label4_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model3_label4_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model3_label4_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model3_label4_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                        else
                        {
                            onsiteCgiJsonData.Model3_label5_name = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiName[i]]);
                            onsiteCgiJsonData.Model3_label5_falsepositive_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiFalsePositiveSwitch[i]]);
                            onsiteCgiJsonData.Model3_label5_lostreport_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiLostReportSwitch[i]]);
                            onsiteCgiJsonData.Model3_label5_addtarget_switch = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAddTargetSwitch[i]]);
                            onsiteCgiJsonData.Model3_label5_target = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiTarget[i]]);
                            onsiteCgiJsonData.Model3_label5_stat = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiStat[i]]);
                            onsiteCgiJsonData.Model3_label5_augmentation = CgiParamMgr.GetStrValue(this.m_CgiAll[item][CgiAugmentation[i]]);
                        }
                    }
                }
            }

            // Returns true once the save call completes; any exception from saving propagates to
            // the caller.
            DrawGraphicsUtils.SaveDataToLocalFile(onsiteCgiJsonData, path);
            return true;
        }

        /// <summary>
        /// GetListModelOrAll
        /// </summary>
        /// <returns>http Res</returns>
        private string[] GetListModelOrAll()
        {
            // Asks for the list of backup files with appMethod backup and mode list-all; the body
            // holds one name per line.
            Dictionary<string, string> postData = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(new Dictionary<string, string> { { "appMethod", "backup" }, { "mode", "list-all" } });
            return HttpHelper.HttpPost("adam.cgi", postData);
        }

        /// <summary>Combo box is loaded</summary>
        private void ComboxLoaded()
        {
            Dictionary<int, string> backupDictionary = null;
            try
            {
                backupDictionary = new Dictionary<int, string>();
                // Each SdBackupT value with its attribute becomes one combo entry whose text is
                // the language string for the attribute's LanId.
                var backupDic = CommonResource.GetEnumAttributeByType(typeof(SdBackupT), true);
                CommonResource.GetEnumAttributeByType(typeof(SaveFileT), true);
                foreach (KeyValuePair<int, EnumAttribute> keyValuePair in backupDic)
                {
                    backupDictionary.Add(keyValuePair.Key, CommonFunc.GetLanguageStr(keyValuePair.Value.LanId));
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with an empty message, and the dictionary keeps whatever was
                // added before the failure.
                LogHelper.WriteLog(ex, MyDefinition.DefStrEmpty);
            }

            // The file source is rebuilt on every call and always holds exactly one entry.
            this.FileItemSource = new Dictionary<int, string>()
            {
                { (int)CamFileSorceT.AI_On_Site_Learning, CommonFunc.GetLanguageStr((int)Definitions.StringId.StrID_Onsite_Backup) },
            };

            // Assigned even after a failure, so the combo may show fewer entries. The selection
            // that triggers PageControlInit comes later, through SdUploadSelectedItem.
            this.SdUploadItemSource = backupDictionary;
        }

        #endregion Event Process End
    }
}
