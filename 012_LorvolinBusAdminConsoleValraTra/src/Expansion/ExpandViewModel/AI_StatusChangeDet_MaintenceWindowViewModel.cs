/*
 * Provides the maintenance dialog's view model for the status-change detection page, which backs
 * up the camera's SD card data to a local zip, restores a chosen zip to the SD card, or
 * re-initializes the detection settings. Loading the window captures the window, sizes it, fills
 * the two combo boxes and the texts, and enables the start button. The start command then goes to
 * the upload or download path based on the backup combo's key. Both paths send an "adam.cgi" stop
 * command and then a start command before moving files, and send a stop after. Progress appears in
 * a message window that the transfer loop updates and closes.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// View model for the maintenance window, inheriting camera data loading, language setup and
    /// window placement from the status-change detection base view model.
    /// </summary>
    public class AI_StatusChangeDet_MaintenceWindowViewModel : AI_StatusChangeDetBaseViewModel
    {
        /// <summary>
        /// Window captured from the Loaded event; used as the owner of every message and progress
        /// window and for positioning, so it must be set before any command runs.
        /// </summary>
        private AI_StatusChangeDet_MaintenceWindow m_MaintenceWindow;
        private Dictionary<int, string> sdUploadItemSource;
        /// <summary>
        /// Selected operation: key 1 means restore a local zip to the SD card, and any other key
        /// means back up the SD card to a local zip.
        /// </summary>
        private KeyValuePair<int, string>? sdUploadSelectedItem;
        private Dictionary<int, string> fileItemSource;
        /// <summary>
        /// Selected backup scope: key 1 lists model files only ("list-model"), and any other key
        /// lists all files ("list-all").
        /// </summary>
        private KeyValuePair<int, string>? fileSelectedItem;
        private string imageInputPath;
        private Visibility isSaveBtnVisibility;
        private bool startBackupBtnIsEnabled;
        private string initButtonExcuteTip;
        private string buttonAction;
        private string backupFileTip;
        private string backupFileText;
        private string sdBackupTitle;
        private string sdBackupTip;
        private string sdSaveFileTip;
        private string initDataTitle;
        private string buttonExcute;
        /// <summary>
        /// Full path of the zip picked in the file dialog; only the file chooser sets it, and the
        /// upload path reads it.
        /// </summary>
        private string ReadFileFullPath { get; set; }

        public Dictionary<int, string> SdUploadItemSource
        {
            get => sdUploadItemSource; set
            {
                sdUploadItemSource = value;
                OnPropertyChanged("SdUploadItemSource");
            }
        }

        /// <summary>
        /// Setting the selection also re-evaluates the start button's enabled state and the
        /// visibility of the file chooser button before notifying the binding.
        /// </summary>
        public KeyValuePair<int, string>? SdUploadSelectedItem
        {
            get => sdUploadSelectedItem; set
            {
                sdUploadSelectedItem = value;
                ShowSaveButon();
                OnPropertyChanged("SdUploadSelectedItem");
            }
        }

        public Dictionary<int, string> FileItemSource
        {
            get => fileItemSource; set
            {
                fileItemSource = value;
                OnPropertyChanged("FileItemSource");
            }
        }

        public KeyValuePair<int, string>? FileSelectedItem
        {
            get => fileSelectedItem; set
            {
                fileSelectedItem = value;
                OnPropertyChanged("FileSelectedItem");
            }
        }

        public string ImageInputPath
        {
            get => imageInputPath; set
            {
                imageInputPath = value;
                OnPropertyChanged("ImageInputPath");
            }
        }

        /// <summary>
        /// Shown only when the restore operation (key 1) is selected.
        /// </summary>
        public Visibility IsSaveBtnVisibility
        {
            get => isSaveBtnVisibility; set
            {
                isSaveBtnVisibility = value;
                OnPropertyChanged("IsSaveBtnVisibility");
            }
        }

        /// <summary>
        /// Enabled on load and after a file is picked; disabled while restore is selected and no
        /// file has been chosen.
        /// </summary>
        public bool StartBackupBtnIsEnabled
        {
            get => startBackupBtnIsEnabled; set
            {
                startBackupBtnIsEnabled = value;
                OnPropertyChanged("StartBackupBtnIsEnabled");
            }
        }

        public string InitButtonExcuteTip
        {
            get => initButtonExcuteTip; set
            {
                initButtonExcuteTip = value;
                OnPropertyChanged("InitButtonExcuteTip");
            }
        }

        public string ButtonAction
        {
            get => buttonAction; set
            {
                buttonAction = value;
                OnPropertyChanged("ButtonAction");
            }
        }

        public string BackupFileTip
        {
            get => backupFileTip; set
            {
                backupFileTip = value;
                OnPropertyChanged("BackupFileTip");
            }
        }

        public string BackupFileText
        {
            get => backupFileText; set
            {
                backupFileText = value;
                OnPropertyChanged("BackupFileText");
            }
        }

        public string SDBackupTitle
        {
            get => sdBackupTitle; set
            {
                sdBackupTitle = value;
                OnPropertyChanged("SDBackupTitle");
            }
        }

        public string SDBackupTip
        {
            get => sdBackupTip; set
            {
                sdBackupTip = value;
                OnPropertyChanged("SDBackupTip");
            }
        }
        public string SdSaveFileTip
        {
            get => sdSaveFileTip; set
            {
                sdSaveFileTip = value;
                OnPropertyChanged("SdSaveFileTip");
            }
        }

        public string InitDataTitle
        {
            get => initDataTitle; set
            {
                initDataTitle = value;
                OnPropertyChanged("InitDataTitle");
            }
        }

        public string ButtonExcute
        {
            get => buttonExcute; set
            {
                buttonExcute = value;
                OnPropertyChanged("ButtonExcute");
            }
        }

        public DelegateCommand ChooseFileEventCommand { get; set; }
        public DelegateCommand StartBackupBtnClickCommand { get; set; }
        public DelegateCommand InitDataBtnClickCommand { get; set; }

        /// <summary>
        /// Takes no state of its own here; the thumbnail view model and update callback go to the
        /// base class.
        /// </summary>
        public AI_StatusChangeDet_MaintenceWindowViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
         : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        /// <summary>
        /// Binds each UI command to its handler; the Loaded command is what starts the window's
        /// whole setup sequence.
        /// </summary>
        public override void InitCommandByPage()
        {
            LoadedEventCommand = new DelegateCommand(MaintenceWindowLoadedEvent);
            ChooseFileEventCommand = new DelegateCommand(ChooseFileEventProcess);
            StartBackupBtnClickCommand = new DelegateCommand(StartBackupBtnClickProcess);
            InitDataBtnClickCommand = new DelegateCommand(InitDataBtnClickProcess);
        }

        /// <summary>
        /// Loads every visible caption from the language table by numeric ID after the base texts
        /// are set.
        /// </summary>
        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            Title = CommonFunc.GetLanguageStr(60124);
            sdBackupTitle = CommonFunc.GetLanguageStr(60124);
            SDBackupTip = CommonFunc.GetLanguageStr(86643);
            SdSaveFileTip = CommonFunc.GetLanguageStr(86650);
            InitDataTitle = CommonFunc.GetLanguageStr(86644);
            BackupFileTip = CommonFunc.GetLanguageStr(86646);
            ButtonExcute = CommonFunc.GetLanguageStr(60533);
            ButtonAction = CommonFunc.GetLanguageStr(60598);
            InitButtonExcuteTip = CommonFunc.GetLanguageStr(86672);
        }

        /// <summary>
        /// Marks this page as not a settings page.
        /// </summary>
        public override bool IsSettingPage()
        {
            return false;
        }

        public override void UnLoadedProcessByPage(object obj)
        {
        }

        /// <summary>
        /// Reloads camera data through the base class, then sets IsAllModify to false and then true
        /// so that a transition to true always happens, even when it was already true; any
        /// exception is only logged.
        /// </summary>
        public override void InitInfoByCameraData()
        {
            try
            {
                base.InitInfoByCameraData();
                IsAllModify = false;
                IsAllModify = true;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }

        /// <summary>
        /// Marks this view as one that runs in real time.
        /// </summary>
        public override bool IsRealTimeExecuteView()
        {
            return true;
        }

        /// <summary>
        /// Lists the one CGI request this page needs in real time, the learning model request.
        /// </summary>
        public static List<CgiReqT> GetRealTimePageCgiList()
        {
            return new List<CgiReqT>()
            {
                CgiReqT.StatusChangeDet_Learn_Model,
            };
        }

        /// <summary>
        /// Fixes the dialog to 394 by 400 and places it relative to the captured window.
        /// </summary>
        private void InitData()
        {
            ViewWidth = 394;
            ViewHeight = 400;
            SetWindowStartupLocation(m_MaintenceWindow, ViewWidth.ToInt(), ViewHeight.ToInt());
        }

        /// <summary>
        /// Runs the window setup in order: the window reference first, because InitData positions
        /// it, then the base load, size, camera data, combo lists and texts; the start button is
        /// enabled last.
        /// </summary>
        private void MaintenceWindowLoadedEvent(object obj)
        {
            // OriginalSource of the routed event is cast to the maintenance window, so the command
            // must be bound to that window's Loaded event.
            m_MaintenceWindow = (AI_StatusChangeDet_MaintenceWindow)((RoutedEventArgs)obj).OriginalSource;
            AiStatusChangeDetLoadedEvent(obj);
            InitData();
            InitInfoByCameraData();
            ComboxLoaded();
            InitLanguageByPage();
            StartBackupBtnIsEnabled = true;
        }

        /// <summary>
        /// Builds both combo sources from enum attributes, using each enum value as the key and its
        /// language string as the text.
        /// </summary>
        private void ComboxLoaded()
        {
            Dictionary<int, string> sdUploadList = null;
            Dictionary<int, string> fileList = null;
            try
            {
                sdUploadList = new Dictionary<int, string>();
                fileList = new Dictionary<int, string>();
                // Both dictionaries exist before the loops, so a failure such as a duplicate key
                // from Add is logged and the entries added so far are still bound below.
                var enumList = CommonResource.GetEnumAttributeByType(typeof(SdBackupT), true);
                var fileTypeEnumList = CommonResource.GetEnumAttributeByType(typeof(SaveFileT), true);

                foreach (var enumInfo in enumList)
                {
                    sdUploadList.Add(enumInfo.Key, CommonFunc.GetLanguageStr(enumInfo.Value.LanId));
                }

                foreach (var enumInfo in fileTypeEnumList)
                {
                    fileList.Add(enumInfo.Key, CommonFunc.GetLanguageStr(enumInfo.Value.LanId));
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            FileItemSource = fileList;
            SdUploadItemSource = sdUploadList;
        }

        /// <summary>
        /// Refreshes the page only when the tuple's bool is true; any other argument or a false
        /// flag does nothing.
        /// </summary>
        private async void RealTimeExecute(object obj)
        {
            if (obj is Tuple<string, bool> data)
            {
                if (data.Item2)
                {
                    await RefreshPageData();
                }
            }
        }

        /// <summary>
        /// With no operation selected nothing happens. Restore asks for confirmation and checks
        /// that the chosen zip exists before uploading, while backup starts at once.
        /// </summary>
        private void StartBackupBtnClickProcess(object obj)
        {
            if (SdUploadSelectedItem != null)
            {
                if (SdUploadSelectedItem.Value.Key == 1)
                {
                    if (CommonFunc.ShowMessageWindow(m_MaintenceWindow, new List<object> { CommonFunc.GetLanguageStr(86673) },
                        MessageBoxButton.OKCancel, MessageIconT.Info) != MessageBoxResult.OK)
                    {
                        return;
                    }
                    // File.Exists is false for a null path too, so restore without a picked file
                    // also ends at this message.
                    if (!File.Exists(ReadFileFullPath))
                    {
                        CommonFunc.ShowMessageOnlyOKWindow(m_MaintenceWindow, new List<object> {
                            string.Format(CommonFunc.GetLanguageStr(86663), ReadFileFullPath)
                            },
                            MessageIconT.Info);
                        return;
                    }
                    UploadProcess();
                }
                else
                {
                    DownloadProcess();

                }
            }
        }

        /// <summary>
        /// Builds and posts the SD start or stop request: isBackup picks "sd-backup" or
        /// "sd-import", and isCancel overrides isStart, so (start, backup, cancel) = (true, true,
        /// true) still sends mode "cancel". Returns the status code and body from the POST.
        /// </summary>
        private string[] SdStartStopCommand(bool isStart, bool isBackup, bool isCancel)
        {
            Dictionary<string, string> publicSendCGI = new Dictionary<string, string>();
            if (isBackup)
            {
                publicSendCGI.Add("appMethod", "sd-backup");
            }
            else
            {
                publicSendCGI.Add("appMethod", "sd-import");
            }
            if (isCancel)
            {
                publicSendCGI.Add("mode", "cancel");
            }
            else if (isStart)
            {
                publicSendCGI.Add("mode", "start");
            }
            else
            {
                publicSendCGI.Add("mode", "stop");
            }

            var postQueryDic = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(publicSendCGI);
            return HttpHelper.HttpPost("adam.cgi", postQueryDic);
        }

        /// <summary>
        /// Asks the camera for the list of files to back up; FileSelectedItem must not be null
        /// here, since .Value on a null nullable throws.
        /// </summary>
        private string[] GetListModelOrAll()
        {
            Dictionary<string, string> publicSendCGI = new Dictionary<string, string>();
            publicSendCGI.Add("appMethod", "sd-backup");
            if (FileSelectedItem.Value.Key == 1)
            {
                publicSendCGI.Add("mode", "list-model");
            }
            else
            {
                publicSendCGI.Add("mode", "list-all");
            }

            var postQueryDic = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(publicSendCGI);
            return HttpHelper.HttpPost("adam.cgi", postQueryDic);
        }

        /// <summary>
        /// Restores a backup zip: extracts it to a fixed temp folder, starts an SD import session,
        /// uploads each extracted file with retries, and then resumes drawing, removes the temp
        /// folder and stops the session.
        /// </summary>
        private void UploadProcess()
        {
            string[] httpRes = new string[] { "200", "" };
            // The temp folder is OutputDirPath\AISceneDetection\temp\, so each restore reuses the
            // same folder.
            string tempDirPath = string.Format(CameraParamDatas.GetOptionDataClass().OutputDirPath + "\\AISceneDetection\\{0}\\", "temp");
            try
            {
                // The old temp folder is removed first because ExtractToDirectory without an
                // overwrite option throws when a target file already exists.
                if (Directory.Exists(tempDirPath))
                {
                    Directory.Delete(tempDirPath, true);
                }
                // An unreadable or missing zip ends up in the catch, which shows the path and
                // returns before any camera command is sent.
                ZipFile.ExtractToDirectory(ReadFileFullPath, tempDirPath);
            }
            catch (Exception e)
            {
                CommonFunc.ShowMessageOnlyOKWindow(m_MaintenceWindow, new List<object> {
                        string.Format(CommonFunc.GetLanguageStr(86664), ReadFileFullPath)
                        }, MessageIconT.Info);
                return;
            }
            var progressWindowMessage = CommonFunc.GetLanguageStr(86671);

            // Collects the extracted files; their count is the denominator of the progress text.
            var uploadFiles = DrawGraphicsUtils.GetFiles(tempDirPath, "*.*");
            var isExit = false;
            var count = 0;
            CommonFunc.ShowMessageWindowByUpdMsg(m_MaintenceWindow, new List< object> {string.Format(progressWindowMessage, 0,0) }, () =>
            {
                // A stop is sent first to end any leftover import session, and only the start's
                // result decides whether to continue.
                var result = SdStartStopCommand(false, false, false);
                result = SdStartStopCommand(true, false, false);
                if (!HttpHelper.IsResponseCode(result[0]))
                {
                    CommonFunc.ShowMessageOnlyOKWindow(m_MaintenceWindow, new List<object> {
                            string.Format( CommonFunc.GetLanguageStr(86665),result[1])
                            },
                        MessageIconT.Info);
                    CommonFunc.CloseMessageBox();
                    return;
                }
                // Drawing on the thumbnail is paused through the UI dispatcher while files upload,
                // and resumed after the progress window call returns.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.Pause();
                }), null);
                // Server error texts are compared after removing spaces and lowercasing, so "Last
                // File Is Uploading" matches.
                var lastfileisuploading = "lastfileisuploading";
                var samefileexists = "samefileexists";
                // Each file is uploaded in turn; isExit set by a failed file stops the rest.
                foreach (var uploadFile in uploadFiles)
                {
                    if (isExit)
                    {
                        CommonFunc.CloseMessageBox();
                        return;
                    }
                    // Allows up to 100 attempts while the camera reports that the previous file is
                    // still uploading, one second apart, so a single file waits at most about 100
                    // seconds.
                    var testCount = 100;
                    var isEndExcute = false;

                    // Each pass either retries after a one-second wait, leaves for the next file
                    // on success or on "same file exists", or ends the whole upload with a
                    // message.
                    while (testCount > 0)
                    {
                        result = HttpHelper.UploadFileByAiStatusChange(uploadFile, "sd-import");
                        if (!HttpHelper.IsResponseCode(result[0]))
                        {
                            // Busy reply: use one attempt, wait, and mark the file as failed once
                            // all 100 attempts are used.
                            if (result[1] != null && result[1].Replace(" ", "").ToLower() == lastfileisuploading)
                            {
                                testCount--;
                                Thread.Sleep(1000);
                                if (testCount <= 0)
                                {
                                    isEndExcute = true;
                                }
                            }
                            else if(result[1] != null && result[1].Replace(" ", "").ToLower() == samefileexists) 
                            {
                                // The camera already has this file, so it is skipped without
                                // raising the progress count.
                                break;
                            }
                            else
                            {
                                // Any other error text ends the upload at once.
                                isEndExcute = true;
                            }
                            // Only the busy case with attempts left loops again; every other
                            // failure falls through to the error message and exit.
                            if (!isEndExcute)
                            {
                                continue;
                            }
                            isExit = true;
                            CommonFunc.ShowMessageOnlyOKWindow(m_MaintenceWindow, new List<object> {
                                string.Format( CommonFunc.GetLanguageStr(86665),result[1])
                                },
                                MessageIconT.Info);
                            CommonFunc.CloseMessageBox();
                            return;
                        }
                        // The file named "backup" is checked by name without its extension and
                        // case is ignored; after it is sent, the loop waits one second before the
                        // next file.
                        if (new FileInfo(uploadFile).Name.ToLower() == "backup")
                        {
                            //分块写入需要处理一下所以这里就休眠1秒
                            Thread.Sleep(1000);
                        }
                        // Progress shows files done out of all extracted files, for example 3 of
                        // 7.
                        CommonFunc.UpdateMessageBoxInfo(new List<object> { string.Format(progressWindowMessage, ++count, uploadFiles.Count) });

                        // After the last file the progress window is closed from inside the loop.
                        if (count >= uploadFiles.Count)
                        {
                            CommonFunc.CloseMessageBox();
                            return;
                        }
                        break;
                    }
                }
            }, 300, MessageIconT.Info, 86670, Visibility.Visible, MessageBoxButton.OK, CommonFunc.GetLanguageStr(86662));
            // Runs once the progress window call has returned, whether the upload finished or
            // failed.
            GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.RePlay();
            try
            {
                // Failures while deleting the temp folder are ignored, but the finally block still
                // sends the import stop command.
                Directory.Delete(tempDirPath, true);
            }
            catch (Exception e)
            {
            }
            finally
            {
                SdStartStopCommand(false, false, false);
            }
        }

        /// <summary>
        /// Backs up the SD card: starts a backup session, fetches the file list for the chosen
        /// scope, downloads every file into a temp subfolder, zips it on success, and removes the
        /// output folder on failure; the session is stopped at the end.
        /// </summary>
        private async void DownloadProcess()
        {
            string[] httpRes = new string[] { "200", "" };
            var isDownloadOk = true;
            var isShowErrorMsg = false;
            var fullName = CameraParamDatas.GetOptionDataClass().OutputDirPath;
            var systemDateTime = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            // Output goes to OutputDirPath\AISceneDetection\<stamp>\, where the stamp is the local
            // time as yyyyMMdd_HHmmss, so each backup gets its own folder.
            fullName = string.Format(fullName + "\\AISceneDetection\\{0}\\", systemDateTime);
            var isExit = false;
            // Without a scope selection the method does nothing, which also keeps
            // GetListModelOrAll from reading a null selection.
            if (FileSelectedItem != null)
            {
                string[] files = null;
                // The busy window is opened on the UI thread before the network work moves to a
                // worker task.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    ProgressWindowHelper.OpenProcessWindow(this,m_MaintenceWindow, CommonFunc.GetLanguageStr(60560));
                }));
                // Session start and listing run off the UI thread; any failure is recorded in
                // isExit or httpRes for the checks after the await.
                await Task.Run(() =>
                {
                    // A backup stop is sent first to clear any leftover session, and only the
                    // start's result is checked.
                    SdStartStopCommand(false, true, false);
                    httpRes = SdStartStopCommand(true, true, false);
                    if (!HttpHelper.IsResponseCode(httpRes[0]))
                    {
                        isExit = true;
                        CommonFunc.ShowMessageOnlyOKWindow(m_MaintenceWindow, new List<object> {
                                string.Format(CommonFunc.GetLanguageStr(86668),httpRes[1])
                                },
                            MessageIconT.Info);
                        return;
                    }
                    httpRes = GetListModelOrAll();
                    // A body of one character or less gives no file list, so the method returns
                    // without downloading.
                    if (HttpHelper.IsResponseCode(httpRes[0]) && httpRes[1] != null && httpRes[1].Length > 1)
                    {
                        // The listing is one file name per line; blank lines are dropped.
                        files = httpRes[1].Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    }
                });
                // The busy window is closed on every path, including a failed start.
                ProgressWindowHelper.CloseProcessWindow();
                var progressWindowMessage = CommonFunc.GetLanguageStr(86671);
                // This catches a failed listing request; a failed start was already reported
                // inside the task and set isExit.
                if (!isExit && !HttpHelper.IsResponseCode(httpRes[0]))
                {
                    isExit = true;
                    CommonFunc.ShowMessageOnlyOKWindow(m_MaintenceWindow, new List<object> {
                            string.Format(CommonFunc.GetLanguageStr(86668),httpRes[1])
                            },
                        MessageIconT.Info);
                    return;
                }
                // Nothing to download, or a start failure was already shown: return before the
                // progress window opens.
                if (files == null || files.Length == 0 || isExit) { return; }
                var count = 0;
                // Caps the thread pool at 20 worker threads and 20 I/O threads before the transfer
                // starts.
                ThreadPool.SetMaxThreads(20, 20);
                CommonFunc.ShowMessageWindowByUpdMsg(m_MaintenceWindow, new List<object> { string.Format(progressWindowMessage, 0, files.Length) }, () =>
                {
                    // Downloads files one after another, updating progress, and closes the window
                    // after the last one or on the first failure.
                    foreach (var filename in files)
                    {
                        // Server names may contain subfolders, so each file keeps its relative
                        // path under temp\.
                        var destPath = fullName + "temp\\" + filename;
                        // Stops the whole backup if a listed name resolves outside the temp
                        // folder, for example "..\x" climbing out of it.
                        if (!IsPathInsideFolder(destPath, fullName + "temp\\"))
                        {
                            isExit = true;
                            isDownloadOk = false;
                            isShowErrorMsg = true;
                            CommonFunc.CloseMessageBox();
                            break;
                        }
                        HttpWebResponse webResponse = null;
                        // Sends the request and passes back the response through webResponse,
                        // whose body is copied below.
                        httpRes = HttpHelper.GetSDCardFile(destPath, filename, ref webResponse);
                        if (!HttpHelper.IsResponseCode(httpRes[0]))
                        {
                            // Only the first failure shows a message and closes the window; the
                            // return leaves the loop either way.
                            if (!isExit)
                            {
                                isExit = true;
                                isDownloadOk = false;
                                CommonFunc.ShowMessageOnlyOKWindow(m_MaintenceWindow, new List<object> {
                                        string.Format(CommonFunc.GetLanguageStr(86668),httpRes[1])
                                        },
                                    MessageIconT.Info);
                                CommonFunc.CloseMessageBox();
                            }
                            // Leaving here skips zipping, because isDownloadOk is false.
                            return;
                        }
                        try
                        {
                            // Creates any subfolders in the file's relative path before writing.
                            var saveFilefullPath = new FileInfo(destPath).DirectoryName;
                            if (!Directory.Exists(saveFilefullPath))
                            {
                                Directory.CreateDirectory(saveFilefullPath);
                            }

                            int data;
                            // Copies the body one byte at a time and stops early if isExit is set;
                            // a partial file then stays in the temp folder to be removed later.
                            using (Stream fs = File.Create(destPath))
                            using (Stream r = webResponse.GetResponseStream())
                            {
                                data = r.ReadByte();
                                while (data != -1)
                                {
                                    if (isExit)
                                    {
                                        break;
                                    }
                                    fs.WriteByte((byte)data);
                                    data = r.ReadByte();
                                }
                            }
                            // Counts only files written without an exception; the final zip needs
                            // this count to reach the list length.
                            CommonFunc.UpdateMessageBoxInfo(new List<object> { string.Format(progressWindowMessage, ++count, files.Length) });
                            if (count >= files.Length)
                            {
                                CommonFunc.CloseMessageBox();
                                break;
                            }
                        }
                        catch (Exception e)
                        {
                            // An exception while writing ends the backup and sets the flag that
                            // shows the generic error message later.
                            isExit = true;
                            isDownloadOk = false;
                            isShowErrorMsg = true;
                            CommonFunc.CloseMessageBox();
                            break;
                        }
                        finally
                        {
                            // The response is released whether or not the copy succeeded.
                            if (webResponse != null)
                            {
                                webResponse.Dispose();
                                webResponse.Close();
                            }
                        }
                    }
                }, 300, MessageIconT.Info, 86670, Visibility.Visible, MessageBoxButton.OK, CommonFunc.GetLanguageStr(86666));
                // Closes the progress window again in case the loop ended without closing it; the
                // backup stop that follows runs on every outcome.
                CommonFunc.CloseMessageBox();
                //最后无论下载成功失败都执行一次关闭权限
                SdStartStopCommand(false, true, false);
                // Both conditions are evaluated; only a full count with no failure creates the
                // zip, written as <stamp>.zip inside the stamp folder next to temp\, which is then
                // deleted.
                if (count >= files.Length & isDownloadOk)
                {
                    //下载完成进行压缩
                    var dir = new FileInfo(fullName + "temp\\").Directory;
                    // The zip is written beside the temp folder rather than inside it, so
                    // compressing temp does not include the zip file itself.
                    ZipFile.CreateFromDirectory(dir.FullName, fullName + systemDateTime + ".zip");
                    dir.Delete(true);
                }
                else
                {
                    // Only the bad-path and write-exception cases show this message; request
                    // failures were already reported.
                    if (isShowErrorMsg)
                    {
                        CommonFunc.ShowMessageOnlyOKWindow(m_MaintenceWindow, new List<object> {
                                CommonFunc.GetLanguageStr(86667)
                                },
                            MessageIconT.Info);
                    }
                    // Failure cleanup deletes the stamp folder through the dispatcher from a
                    // background task; FileInfo on a path ending in a separator gives that folder
                    // as DirectoryName, and delete errors are ignored.
                    isExit = true;
                    //后台删临时文件
                    await Task.Run(() =>
                    {
                        var thisServerInfo = true;
                        while (true)
                        {
                            if (!thisServerInfo)
                            {
                                Thread.Sleep(1000);
                                continue;
                            }
                            Application.Current.Dispatcher.Invoke(new Action(() =>
                            {
                                try
                                {
                                    Directory.Delete(new FileInfo(fullName).DirectoryName, true);
                                }
                                catch (Exception e)
                                {
                                }
                            }), System.Windows.Threading.DispatcherPriority.Normal);
                            break;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Returns whether path resolves inside folder. Both paths are made absolute so ".."
        /// segments count, and they are compared as a case-insensitive prefix; any path error
        /// counts as outside. Example: folder "D:\out\temp\" and path "D:\out\temp\..\a.bin"
        /// resolves to "D:\out\a.bin", so the result is false.
        /// </summary>
        private static bool IsPathInsideFolder(string path, string folder)
        {
            try
            {
                var folderFullPath = Path.GetFullPath(folder);
                // The folder is passed with a trailing separator, so a sibling such as "temp2"
                // does not pass the prefix test.
                return Path.GetFullPath(path).StartsWith(folderFullPath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Lets the user pick an existing zip; on OK it stores the full path, shows the file name,
        /// and enables the start button.
        /// </summary>
        private void ChooseFileEventProcess(object obj)
        {
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.Filter = "Zip|*.zip";
            ofd.ValidateNames = true;
            ofd.CheckPathExists = true;
            ofd.CheckFileExists = true;
            // Canceling the dialog keeps the previous selection and button state.
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ReadFileFullPath = ofd.FileName;
                BackupFileText = new FileInfo(ReadFileFullPath).Name;
                StartBackupBtnIsEnabled = true;
            }
        }

        /// <summary>
        /// After confirmation, sends the camera a settings request with initialize set to 1, then
        /// reloads the current view model's data and redraws its detection and learning areas.
        /// </summary>
        private async void InitDataBtnClickProcess(object obj)
        {
            if (CommonFunc.ShowMessageWindow(m_MaintenceWindow, new List<object> { CommonFunc.GetLanguageStr(86674) },
                        MessageBoxButton.OKCancel, MessageIconT.Info) != MessageBoxResult.OK)
            {
                return;
            }
            // The current view model must be a status-change detection view model, or this cast
            // throws before any request is sent.
            AI_StatusChangeDetBaseViewModel viewModel = (AI_StatusChangeDetBaseViewModel)GetEnlargeThumbnailViewMode().GetCurrentViewModel();
            var isSucceed = true;
            // The busy window opens on the UI thread, while the request and reload run on a worker
            // task.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                ProgressWindowHelper.OpenProcessWindow(this,m_MaintenceWindow, CommonFunc.GetLanguageStr(60560));
            }));
            await Task.Run(() =>
            {
                // Sends only the initialize flag with the set method.
                Dictionary<string, string> publicSendCGI = new Dictionary<string, string>
                {
                    { "appMethod", "set" },
                    { "initialize", "1" } //统一设置init设置为为1
                };
                var postQueryDic = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(publicSendCGI);
                // On failure the response body goes into the error message and the reload is
                // skipped.
                var httpRes = HttpHelper.HttpPost("adam.cgi", postQueryDic);
                if (!HttpHelper.IsResponseCode(httpRes[0]))
                {
                    isSucceed = false;
                    CommonFunc.ShowMessageOnlyOKWindow(m_MaintenceWindow, new List<object> {
                            string.Format( CommonFunc.GetLanguageStr(86669),httpRes[1])
                            },
                        MessageIconT.Info);
                    return;
                }
                // Reload and redraw run on the worker thread, after the request has succeeded.
                viewModel.GetAiStatusChangeData();
                viewModel.ReDrawDetArea();
                viewModel.ReDrawLearningArea();
            });
            ProgressWindowHelper.CloseProcessWindow();
            // After a successful reset, setting IsAllModify to false and then true on that view
            // model forces a refresh even if it was already true.
            if (isSucceed)
            {
                //点击初始化强制刷新下
                viewModel.IsAllModify = false;
                viewModel.IsAllModify = true;
            }
        }

        /// <summary>
        /// Syncs the start and file buttons with the selected operation; with nothing selected the
        /// state is left as it is.
        /// </summary>
        private void ShowSaveButon()
        {
            // Restore (key 1) needs a chosen file before it can start, so the button is enabled
            // only when a file name is shown.
            if (SdUploadSelectedItem != null)
            {
                if (SdUploadSelectedItem.Value.Key == 1)
                {
                    if (BackupFileText.IsNullOrEmpty())
                    {
                        StartBackupBtnIsEnabled = false;
                    }
                    else
                    {
                        StartBackupBtnIsEnabled = true;
                    }
                    IsSaveBtnVisibility = Visibility.Visible;
                }
                else
                {
                    // Backup needs no local file, so start is always enabled and the file chooser
                    // is hidden.
                    StartBackupBtnIsEnabled = true;
                    IsSaveBtnVisibility = Visibility.Collapsed;
                }
            }
        }
    }
}
