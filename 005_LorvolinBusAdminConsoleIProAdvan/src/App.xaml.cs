/*
 * Starts the advanced-settings WPF application. The static constructor sets up logging and blocks
 * on a named mutex. Application_Startup then decodes the startup argument into IProConfigToolInfo,
 * loads words, theme and ValraTra.xml settings, builds camera parameter data, and either opens
 * EnlargeThumbnail or shuts down. A worker thread waits for that window to finish starting, then
 * releases the mutex on the dispatcher, so another process waiting on the same name continues only
 * after this one is up; if startup failed earlier, Application_Exit releases it.
 * ShowCameraChoiceWindow lets the user pick an XML camera file from ConfigPath, loads it through
 * LoadData and registers shared memory keyed by its MAC address.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Xml.Serialization;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Debug;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.Xml;
using MahApps.Metro;
using MaterialDesignThemes.Wpf;
using System.Windows.Media;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using System.Web;

namespace Lorvolin.Bus.AdminConsole.IProAdvancedSettings
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// 相机配置文件路径
        /// </summary>
        public static string ConfigPath { get; set; } = @"C:\CameraInfoFiles";

        /// <summary>
        /// Holds the mappings created in ShowCameraChoiceWindow so the process keeps a reference to
        /// each named region for as long as the list holds it.
        /// </summary>
        public static List<MemoryMappedFile> MemoryMappedFiles = new List<MemoryMappedFile>();

        #region 日志记录

        /// <summary>
        /// Runs before any other use of App, so logging and the default IProConfigToolInfo exist
        /// before Application_Startup reads them.
        /// </summary>
        static App()
        {
            SharedInstance.AppLog = new AppLogCtrl(null, true);
            // Set up Configure from application config file.
            SharedInstance.AppLog.InitialSettintLog();
            // Default instance that Application_Startup keeps when no command-line argument
            // replaces it.
            IProConfigToolInfo = new IProConfigurationToolStartUpClass();
            ProgressWindowHelper.HiddenProgressWindow();
            LogHelper.WriteLogInfo("******************** iProAdvancedSettings Log Start *********************");
            LogHelper.WriteLogInfo($"SystemVer.={"006"}, ValraTra={"001"}, SceneFile={"007"}, " +
                $"CalculateAngle={"003"}, BestImageAdjust={"002"},FaceCameraTypeInfo={"001"}");
            // WaitOne blocks until any other process holding the same named mutex releases it, so
            // instances start one after another; this process's release happens in
            // AppStartCompletedThreadProcess or Application_Exit.
            m_iProAdvanceSettingStartFlag = new Mutex(false, STR_MUTEX_START);
            m_iProAdvanceSettingStartFlag.WaitOne();
        }
        #endregion

        /// <summary>
        /// Mutex:iProAdvanceSettingStart Flag
        /// </summary>
        public const string STR_MUTEX_START = "iProAdvancedSettingsMutex";
        /// <summary>
        /// Set to null once released, so Application_Exit can tell whether the release is still
        /// due.
        /// </summary>
        private static Mutex m_iProAdvanceSettingStartFlag;
        /// <summary>
        /// Relative path joined under OptionDataClass.OutputDirPath by DeleteHeatMapTmpFolderPath.
        /// </summary>
        public const string HEAT_MAP_TMP_FILE = @"valraTra\HeatmapTmp";

        /// <summary>
        /// Holds only a file name without its directory, because the picker lists names and
        /// LoadData joins them with ConfigPath.
        /// </summary>
        public static string SelectedFile { get; set; }

        /// <summary>
        /// Builds the picker window in code, shows it modally, and only when the user confirms with
        /// a loaded file sets up the shared-memory regions for that camera.
        /// </summary>
        public static void ShowCameraChoiceWindow()
        {
            // Without this, closing the dialog could end the application when it is the only
            // window open.
            App.Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;
            System.Windows.Window win = new System.Windows.Window();
            win.Title = "相机配置选择";
            win.SizeToContent = SizeToContent.WidthAndHeight;
            win.Topmost = true;
            win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            win.ResizeMode = ResizeMode.NoResize;

            var listbox = new System.Windows.Controls.ListBox();
            listbox.Width = win.Width - 120;
            listbox.MinHeight = 300;
            listbox.MaxHeight = 800;
            listbox.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#4FC3F7"));
            listbox.BorderThickness = new Thickness(1);
            // Tracks the current selection, or null when nothing is selected, so the Run button
            // knows whether it can load a file.
            listbox.SelectionChanged += (sender, e) =>
            {
                SelectedFile = e.AddedItems.Count > 0 ? e.AddedItems[0] as string : null;
            };
            // A double-click on an empty selection does nothing; otherwise it loads the file and
            // closes the dialog the same way the Run button does.
            listbox.MouseDoubleClick += (sender, e) =>
            {
                if ((sender as System.Windows.Controls.ListBox).SelectedItems.Count == 0)
                {
                    return;
                }
                SelectedFile = (sender as System.Windows.Controls.ListBox).SelectedItems[0] as string;
                IProConfigToolInfo = LoadData(ConfigPath, SelectedFile);

                win.DialogResult = true;
            };
            if (Directory.Exists(ConfigPath))
            {
                // Keeps only the file name after the last separator and sorts by the numeric key
                // from OrderByIp, largest first; the first entry is preselected so Run works
                // without a click.
                var files = Directory.GetFiles(ConfigPath, "*.xml").Select(it => it.Substring(it.LastIndexOf(Path.DirectorySeparatorChar) + 1)).OrderByDescending(c => OrderByIp(c)).ToList();
                listbox.ItemsSource = files;
                listbox.SelectedIndex = 0;
                SelectedFile = files.FirstOrDefault();
            }

            var btn = new System.Windows.Controls.Button();
            btn.Content = "运行";
            btn.Margin = new Thickness(10, 0, 0, 10);
            // Setting DialogResult closes the modal window and ends ShowDialog; with no selection
            // the click is ignored.
            btn.Click += (sender, e) =>
            {
                if (SelectedFile != null)
                {
                    IProConfigToolInfo = LoadData(ConfigPath, SelectedFile);
                    win.DialogResult = true;
                }
            };

            CheckBox checkBox1 = new CheckBox();
            checkBox1.Content = "DebugData";
            checkBox1.Margin = new Thickness(10, 0, 0, 10);
            checkBox1.IsChecked = false;
            // Checked and Unchecked share one handler, which picks the debug flag from the box's
            // text.
            checkBox1.Checked += CheckBox_Checked;
            checkBox1.Unchecked += CheckBox_Checked;

            CheckBox checkBox2 = new CheckBox();
            checkBox2.Content = "DebugCapability";
            checkBox2.Margin = new Thickness(10, 0, 0, 10);
            checkBox2.IsChecked = false;
            checkBox2.Checked += CheckBox_Checked;
            checkBox2.Unchecked += CheckBox_Checked;

            StackPanel stackPanel11 = new StackPanel();
            stackPanel11.Children.Add(checkBox1);
            stackPanel11.Children.Add(checkBox2);
            stackPanel11.Children.Add(btn);
            stackPanel11.Margin = new Thickness(20, 0, 0, 0);

            StackPanel stackPanel1 = new StackPanel();
            stackPanel1.Margin = new Thickness(30, 10, 30, 10);
            win.Content = stackPanel1;
            System.Windows.Controls.Label label = new System.Windows.Controls.Label();
            label.Content = ConfigPath;
            label.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            stackPanel1.Children.Add(label);

            StackPanel stackPanel = new StackPanel();
            stackPanel1.Children.Add(stackPanel);

            stackPanel.Orientation = System.Windows.Controls.Orientation.Horizontal;
            stackPanel.HorizontalAlignment = HorizontalAlignment.Center;
            stackPanel.Children.Add(listbox);
            stackPanel.Children.Add(stackPanel11);

            // Blocks here until a handler sets DialogResult or the user closes the window, in
            // which case DialogResult stays false.
            win.ShowDialog();

            if (win.DialogResult.HasValue && win.DialogResult.Value)
            {
                CameraMemoryData cameraMemoryData = new CameraMemoryData();
                // LoadData returns null when the file is missing or cannot be deserialized, so
                // nothing is shared in that case.
                if (IProConfigToolInfo != null)
                {
                    // Region names are the MAC address plus a fixed suffix, so each camera gets
                    // its own regions; the global mutex serialises access to them across processes
                    // until it is released below.
                    Mutex mutex = CommonFunc.LockGlobalMutex(IProConfigToolInfo.MacAddress + "iProAdvancedSettingsMemory");
                    // The region is sized by CameraMemoryData.TotalSize and kept in
                    // MemoryMappedFiles so the mapping stays referenced.
                    MemoryMappedFiles.Add(CommonFunc.CreateOrOpenMemory(IProConfigToolInfo.MacAddress + "iProAdvancedSettingsMemory", cameraMemoryData.TotalSize));
                    cameraMemoryData.IsSpecialImageMode = false;
                    cameraMemoryData.ChannelIdDic.Add(CameraChannelNoT.CameraChannel1, Process.GetCurrentProcess().Id);
                    // The companion Close region is sized to one character, the length of "0", and
                    // receives that string.
                    CommonFunc.SaveDataToMemory(CommonFunc.CreateOrOpenMemory(IProConfigToolInfo.MacAddress + "iProAdvancedSettingsMemoryClose", "0".Length), "0", IProConfigToolInfo.MacAddress + "iProAdvancedSettingsMemoryClose");
                    CommonFunc.ReleaseLockGlobalMutex(mutex);
                }
            }
        }

        /// <summary>
        /// Turns a dotted file name into a number for sorting by weighting its parts by 10^4, 10^3
        /// and so on, skipping parts that are not integers. Example: parts 3, 20, 1, 7, xml give
        /// 30000 + 20000 + 100 + 70 = 50170, with xml adding nothing.
        /// </summary>
        private static object OrderByIp(string strIp)
        {
            var arr = strIp.Split('.');
            int level = 4;
            int result = 0;
            foreach (var a in arr)
            {
                if (int.TryParse(a, out int number))
                {
                    result += number * (int)(Math.Pow(10, level));
                }
                // The level drops for every part, numeric or not, so each weight depends only on
                // the part's position.
                level--;
            }

            return result;
        }

        /// <summary>
        /// The checkbox Content decides which DebugMgr flag is set: text containing "Capability"
        /// sets IsDebugGetCapability, and any other text sets IsDebugGetData.
        /// </summary>
        private static void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            var checkbox = sender as CheckBox;
            if (checkbox != null)
            {
                if (checkbox.Content.ToString().Contains("Capability"))
                {
                    DebugMgr.Instance.IsDebugGetCapability = true;
                }
                else
                {
                    DebugMgr.Instance.IsDebugGetData = true;
                }
            }
        }

        /// <summary>
		/// need iProConfigToolInfo
		/// </summary>
		/// <returns></returns>
		public static IProConfigurationToolStartUpClass LoadData(string filePath, string fileName)
        {
            // Stays null unless deserialization succeeds; every failure path returns it unchanged.
            IProConfigurationToolStartUpClass data = null;
            try
            {
                string fileNamePath = Path.Combine(filePath, fileName);
                // A missing directory or file is not an error here; the caller simply gets null.
                if (!Directory.Exists(filePath))
                {
                    return data;
                }
                //file exists
                if (File.Exists(fileNamePath))
                {
                    // Opened read-only with read sharing so other readers of the same file are not
                    // blocked.
                    using (FileStream fs = File.Open(fileNamePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    using (StreamReader sr = new StreamReader(fs, System.Text.Encoding.UTF8))
                    {
                        var xs = new XmlSerializer(typeof(IProConfigurationToolStartUpClass));
                        data = (IProConfigurationToolStartUpClass)xs.Deserialize(sr);
                    }
                }
                return data;
            }
            catch (Exception ex)
            {
                // Deserialization errors are logged and swallowed, so callers only see the null
                // result.
                LogHelper.WriteLog(ex);
                //fail.
                return data;
            }
        }

		/// <summary>
		/// Names the file after the configuration's IpAddress plus ".xml", the same dotted form
		/// OrderByIp sorts in the picker.
		/// </summary>
		public static void SaveData(string filePath, IProConfigurationToolStartUpClass data)
        {
            SaveData(filePath, data.IpAddress + ".xml", data);
        }

        /// <summary>
        /// Creates the directory if needed and writes data as UTF-8 XML; any failure is logged and
        /// not rethrown, so callers cannot tell whether the file was written.
        /// </summary>
        public static void SaveData(string filePath, string fileName, IProConfigurationToolStartUpClass data)
        {
            string fileNamePath = Path.Combine(filePath, fileName);
            try
            {
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }

                // FileMode.Create replaces the contents of any existing file.
                using (FileStream fs = File.Open(fileNamePath, FileMode.Create, FileAccess.Write, FileShare.Write))
                using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                {
                    var xs = new XmlSerializer(data.GetType());
                    // An empty prefix-and-namespace pair makes XmlSerializer leave out the default
                    // xsi and xsd namespace declarations on the root element.
                    var emptyNamepsaces = new XmlSerializerNamespaces();
                    emptyNamepsaces.Add("", "");
                    //serialize and save to file
                    xs.Serialize(sw, data, emptyNamepsaces);
                    sw.Flush();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                //fail.
            }
        }

		/// <summary>
		/// Filled by the static constructor, then replaced by the startup argument or by a file
		/// chosen in ShowCameraChoiceWindow; later steps read MacAddress, IpAddress, fonts and
		/// OptionDataClass from it.
		/// </summary>
		public static IProConfigurationToolStartUpClass IProConfigToolInfo { get; set; }
       /// <summary>
       /// Loaded by GetSettingData during startup and passed to MakeCameraParamData.
       /// </summary>
       public static ValraTraData SettingData { get; set; }

        public IBaseTheme ThemeLorD { get; set; }


        /// <summary>
        /// Always reads SharedInstance.Wording, so after SetupWordEnvironment replaces it, this
        /// returns the new instance.
        /// </summary>
        private WordingCtrl WordCtrl
        {
            get { return AcCommon.SharedInstance.Wording; }
        }

        /// <summary>
        /// Result of MakeCameraParamData: element 0 is read as a boolean error flag and element 1
        /// as the message shown when it is true.
        /// </summary>
        private object[] ResponseCodeArray { get; set; }
        private string HttpRequest { get; set; }

        /// <summary>
        /// Both handlers only log; DispatcherUnhandledException is not marked handled, so WPF's
        /// default handling of the exception still applies.
        /// </summary>
        public App()
        {
            DispatcherUnhandledException += new DispatcherUnhandledExceptionEventHandler(App_DispatcherUnhandledException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
        }

        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // The empty catch keeps a failure inside logging from raising a second exception
                // in the handler.
                LogHelper.WriteLog(e.ExceptionObject as Exception);
            }
            catch { }
        }

        void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            try
            {
                LogHelper.WriteLog(e.Exception);
            }
            catch { }
        }

        /// <summary>
        /// The order matters: words and fonts come before any message window, settings before
        /// MakeCameraParamData, and MakeCameraParamData before the step that reads
        /// ResponseCodeArray. Any exception is logged and shuts the application down.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            LogHelper.WriteLogFuncIn();
            try
            {
                // Only the first argument is used; it is URL-decoded, Base64-decoded and
                // binary-deserialized into the startup configuration.
                for (int i = 0; i < e.Args.Length; i++)
                {
                    if (i == 0)
                    {
                        IProConfigToolInfo = SerializeHelper.DeserializeWithBinary<IProConfigurationToolStartUpClass>(Convert.FromBase64String(HttpUtility.UrlDecode(e.Args[i])));
                    }
                }
                if (IProConfigToolInfo.OptionDataClass == null)
                {
                    // started without the host's argument: default options and fonts
                    IProConfigToolInfo.OptionDataClass = new OptionDataClass();
                    IProConfigToolInfo.FontName = SharedInstance.StdFontFaceName;
                    IProConfigToolInfo.FontSize = (float)SharedInstance.FontSize14px;
                }
                // Passes the option's certificate validity flag and time to HttpHelper before any
                // request is made.
                HttpHelper.SetCertValidOption(IProConfigToolInfo.OptionDataClass.CertificateValid, IProConfigToolInfo.OptionDataClass.CertificateValidTime);

                //設定画面表示に必要な処理
                SetupWordEnvironment(IProConfigToolInfo.OptionDataClass.Language);
                //主题的设置
                ChangeTheme(IProConfigToolInfo.OptionDataClass.ThemeColor);

                SettingData = GetSettingData(IProConfigToolInfo.MacAddress);

                // Fills ResponseCodeArray; the next call depends on it being set.
                InitEnlargeThumbnailViewDoWork();
                InitEnlargeThumbnailViewModelRunWorkerCompleted();

                // Runs after the thumbnail window is shown or the shutdown is requested, clearing
                // heat-map temporary files left for this camera.
                DeleteHeatMapTmpFolderPath();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                Current.Shutdown();
            }
            finally
            {
                ProgressWindowHelper.ClearBusyStatus();
                LogHelper.WriteLogFuncOut();
            }
        }

        /// <summary>
        /// Registers a hotkey on the given window and adds DebugMgr's window procedure as a message
        /// hook.
        /// </summary>
        private void RegisterEvent(Window win)
        {
            HotKey HK = new HotKey();
            HK.RegisterHotKey(win);
            HwndHook.AddHook(new HwndSourceHook(DebugMgr.Instance.WndProc));
        }

        /// <summary>
        /// Releases the start-up mutex only if AppStartCompletedThreadProcess has not already done
        /// so, which it shows by setting the field to null; errors are ignored.
        /// </summary>
        private void Application_Exit(object sender, ExitEventArgs e)
        {
            LogHelper.WriteLogFuncIn();
            try
            {
                if (m_iProAdvanceSettingStartFlag != null)
                {
                    m_iProAdvanceSettingStartFlag.ReleaseMutex();
                    m_iProAdvanceSettingStartFlag.Dispose();
                    m_iProAdvanceSettingStartFlag = null;
                }
            }
            catch
            {
                // not logging, because too late.
            }
            finally
            {
                LogHelper.WriteLogFuncOut();
            }
        }

        /// <summary>
        /// Decides whether startup ends in the thumbnail window or in shutdown. The finally block
        /// always moves on to AppStartCompletedThreadProcess, so the start-up mutex is released on
        /// every path.
        /// </summary>
        private void InitEnlargeThumbnailViewModelRunWorkerCompleted()
        {
            EnlargeThumbnail win = null;
            try
            {
                // A null array means no parameter data was produced, and the application shuts
                // down without a message.
                if (ResponseCodeArray != null)
                {
                    // A true first element means MakeCameraParamData reported an error: its second
                    // element is shown and the application closes.
                    if (Convert.ToBoolean(ResponseCodeArray[0]))
                    {
                        CommonFunc.ShowMessageOnlyOKWindow(null, new List<object> { Convert.ToString(ResponseCodeArray[1]) });
                        Application.Current.Shutdown();
                        return;
                    }

                    string msgNo;
                    // When IsReconfirmWhenNoImage returns false, its message number is shown and
                    // the application closes.
                    if (!CameraParamDatas.IsReconfirmWhenNoImage(out msgNo))
                    {
                        CommonFunc.ShowMessageOnlyOKWindow(null, new List<object> { msgNo });
                        Application.Current.Shutdown();
                        return;
                    }

                    win = new EnlargeThumbnail();
                    win.Show();
                }
                else
                {
                    Application.Current.Shutdown();
                }
            }
            catch(Exception ex)
            {
                LogHelper.WriteLog(ex);
                Application.Current.Shutdown();
            }
            finally
            {
                // With a window open, the wait runs on a new thread so the dispatcher stays free
                // to finish starting the window; without one, the release is done directly.
                if (win != null)
                {
                    Thread gcThread = new Thread(AppStartCompletedThreadProcess);
                    gcThread.Start(win);
                }
                else
                {
                    AppStartCompletedThreadProcess(null);
                }
            }
        }
        /// <summary>
        /// Waits for the window to finish starting, then releases the start-up mutex and shows the
        /// progress window, and may queue a warning message.
        /// </summary>
        private void AppStartCompletedThreadProcess(object obj)
        {
            EnlargeThumbnail win = obj as EnlargeThumbnail;
            if (win != null)
            {
                // Polls every 100 ms and stops after 30 polls, capping the wait at 3 seconds even
                // if IsAppStarting never clears.
                int timeoutCounter = 0;
                while (win.IsAppStarting)
                {
                    Thread.Sleep(100);
                    timeoutCounter++;
                    // wait max 3 sec.
                    if (timeoutCounter == 30)
                    {
                        break;
                    }
                }
            }

            // Mutex ownership belongs to a thread, so the release is marshalled to the dispatcher
            // instead of running on this worker thread.
            Application.Current.Dispatcher.Invoke(() =>
            {
                m_iProAdvanceSettingStartFlag.ReleaseMutex();
                m_iProAdvanceSettingStartFlag.Dispose();
                m_iProAdvanceSettingStartFlag = null;
                ProgressWindowHelper.VisibleProgressWindow();
            });
            // Queued with BeginInvoke so this thread does not wait for the user; the window
            // becomes the message owner and 60939 is the message number.
            if (win != null && CameraDataRes.IsPsApiBlackByImgMode50or60FpsH264MaxSize())
            {
                App.Current.Dispatcher.BeginInvoke(
                (Action)(() =>
                {
                    CommonFunc.ShowMessageOnlyOKWindow(win, new List<object> { 60939 }, default(MessageIconT), null, true);
                })
                );
            }
        }

        void InitEnlargeThumbnailViewDoWork()
        {
            //MakeCameraParamData
            ResponseCodeArray = CameraParamDatas.MakeCameraParamData(IProConfigToolInfo, SettingData);
        }

        /// <summary>
        /// Reads ValraTra.xml from SharedInstance.AppDataPath, creating the directory first if
        /// needed; a false flag or a null object falls back to a new ValraTraData.
        /// </summary>
        ValraTraData GetSettingData(string mac)
        {

            string fileName = Path.Combine(SharedInstance.AppDataPath, "ValraTra.xml");

            if (!Directory.Exists(SharedInstance.AppDataPath))
            {
                Directory.CreateDirectory(SharedInstance.AppDataPath);
            }
            bool flag;
            ValraTraData valraTra = null;
            object obj = XmlHelper.ReadOrWriteXml<ValraTraData>(SharedInstance.AppDataPath, "ValraTra.xml", out flag);
            if (flag && obj != null)
            {
                valraTra = (ValraTraData)obj;
            }
            else
            {
                valraTra = new ValraTraData();
            }
            return valraTra;
        }

        /// <summary>
        /// リソース文言を取得
        /// Return Resource Word
        /// </summary>
        /// <param name="wordID"></param>
        /// <returns></returns>
        public string GetWord(int wordID)
        {
            return WordCtrl.GetWord(wordID);
        } // GetWord()

        public void SetWord(int wordID, string strWord)
        {
            WordCtrl.SetWord(wordID, strWord);
        }

        /// <summary>
        /// Replaces SharedInstance.Wording and Language, loads words_ValraTra.csv for the language,
        /// and derives every font size from the 14px base taken from IProConfigToolInfo.
        /// </summary>
        public void SetupWordEnvironment(int langId)
        {
            FontSizeConverter fontConvert = new FontSizeConverter();

            SharedInstance.Wording = new WordingCtrl();
            SharedInstance.Language = (WordingCtrl.LanguageType)langId;

            //ワード設定用
            string[] folderPaths = new String[]{
                Path.Combine(SharedInstance.DataPath, "words_ValraTra.csv"),
            };

            // WordIdDraw switches loading to LoadFileWithWordId; otherwise LoadFile's return code
            // is not acted on.
            if (!IProConfigToolInfo.OptionDataClass.WordIdDraw)
            {
                if (WordCtrl.LoadFile(langId, folderPaths) != 0)
                {
                }
            }
            else
            {
                WordCtrl.LoadFileWithWordId(langId, folderPaths);
            }

            // Application_Startup fills FontName and FontSize when no option data came in, so
            // these values are set before they are copied here.
            SharedInstance.StdFontFaceName = IProConfigToolInfo.FontName;
            SharedInstance.FontSize14px = IProConfigToolInfo.FontSize;

            //FontSize
            SharedInstance.FontSize20px = SharedInstance.FontSize14px + 6;
            // Sizes are fixed offsets from the base: a base of 14 gives 20, 13, 16, 12 and 18 for
            // the other sizes.
            SharedInstance.FontSize13px = SharedInstance.FontSize14px - 1;
            SharedInstance.FontSize16px = SharedInstance.FontSize14px + 2;
            SharedInstance.FontSize12px = SharedInstance.FontSize14px - 2;
            SharedInstance.FontSize18px = SharedInstance.FontSize14px + 4;
        }

        /// <summary>
        /// Keeps the base theme returned by AcWpfUtility.ChangeTheme in ThemeLorD.
        /// </summary>
        private void ChangeTheme(int themeColor)
        {
            ThemeLorD = AcWpfUtility.ChangeTheme(themeColor);
        }
        private void DeleteHeatMapTmpFolderPath()
        {
            // The folder is OutputDirPath\valraTra\HeatmapTmp\<MAC>_<IP>, so only this camera's
            // temporary files are removed.
            string macIp = $"{IProConfigToolInfo.MacAddress}_{IProConfigToolInfo.IpAddress}";
            string str2 = Path.Combine(IProConfigToolInfo.OptionDataClass.OutputDirPath, HEAT_MAP_TMP_FILE, macIp);
            if (Directory.Exists(str2))
            {
                // The recursive delete removes the folder together with all its files and
                // subfolders.
                Directory.Delete(str2, true);
            }
        }
    }
}
