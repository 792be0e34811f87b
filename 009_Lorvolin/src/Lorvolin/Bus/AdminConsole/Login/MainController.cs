/*
 * Drives the login flow. The constructor loads and re-saves the option file, builds the word
 * table, scales margins and applies the theme, and Run does nothing unless all of that succeeded.
 * Run then blocks a second instance through named mutexes and loops until the user either
 * registers a first account or passes the login window. It starts the main tool while holding a
 * third mutex. The login and error view models raise AdminConsoleEventProcess, which authenticates
 * through MainModel and writes its outcome back into the event args, and margins from CalcMargin
 * are static values that every view model built afterwards reads.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using System.Windows.Shell;
using System.IO;
using MahApps.Metro.Controls.Dialogs;
using MahApps.Metro.Controls;

namespace Lorvolin.Bus.AdminConsole.Login
{
    public class MainController
    {
        /// <summary>
        /// Created by Run when the option CheckMultipleStartup is non-zero; another process already
        /// holding this name makes Run treat this start as a second instance.
        /// </summary>
        public const string MutexNameAdminConsole = "LORVOLIN_ADMINCONSOLE";
        /// <summary>
        /// Used instead of the name above when CheckMultipleStartup is 0, so two instances whose
        /// options differ here do not see each other through this mutex.
        /// </summary>
        public const string MutexNameAdminConsole3 = "LORVOLIN_ADMINCONSOLE3";
        public const string MutexNameAdminConsoleMain = "LORVOLIN_ADMINCONSOLE_MAIN";
        /// <summary>
        /// Run only tests whether this name exists; while it does, Login will not start.
        /// </summary>
        public const string MutexNameAdminEasySetup = "LORVOLIN_ADMINCONSOLE_EASYSETUP";
        private MainModel _mainModel;

        /// <summary>
        /// Replaced on each AppUserAuthenticate call; Run reads its LoginResult and the event
        /// handler reads its user name and password.
        /// </summary>
        private LoginWindowViewModel _loginWindowVM;
        /// <summary>
        /// Recreated by OpenLoginErrWin each time the error window opens, so InitializeCheck is
        /// read from the latest window.
        /// </summary>
        private LoginErrWindowViewModel _loginErrWindowVM;
        private EntryLoginUserViewModel _entryLoginUserVM;

        // Set at the end of the constructor: Run does nothing after a failed option load or save.
        private bool _isReady;

        /// <summary>
        /// Ids handed to MainModel.GetWord for the titles and texts of the boxes and windows opened
        /// here.
        /// </summary>
        public enum WordIds
        {
            Dummy = 0,
            TitleStartupError = 13020007,
            MessageMultiBoot = 13020008,
            MessageBootFileErr = 13020009,
            Message_ErrFileOpen = 140000201,
            Message_ErrFileSave = 140000007,
            TitleConfirm = 11130047,
            MessageInitialize = 13020010,
            TitleLoginErr = 13020006,
            TitleLogin = 11140019,
            TitleEntryUser = 13030005,
            Title_Error = 11130050,
        }

        /// <summary>
        /// Words and theme are set up before the load result is checked, so even the error box for
        /// an unreadable option file gets its text from GetWord and its look from ThemeLorD.
        /// </summary>
        public MainController()
        {
            this._mainModel = new MainModel();

            string message = string.Empty;
            bool result = _mainModel.LoadOption(ref message);

            //Create Words
            this._mainModel.SetupWordEnvironment(_mainModel.OptionData.Language);

            CalcMargin();

            _mainModel.ChangeTheme(_mainModel.OptionData.ThemeColor);

            if (!result)
            {
                new MessageBoxManager
                {
                    ThemeType = this._mainModel.ThemeLorD,
                    WindowTitle = _mainModel.GetWord((int)WordIds.Title_Error),
                    TextMessage = string.Format("{0}\n\n{1}", _mainModel.GetWord((int)WordIds.Message_ErrFileOpen), message),
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Warning,
                }.OpenMessageBox();

                return;
            }

            // オプションファイルの存在を保障する
            if(!(_mainModel.SaveOption(ref message)))
            {
                new MessageBoxManager
                {
                    ThemeType = this._mainModel.ThemeLorD,
                    WindowTitle = _mainModel.GetWord((int)WordIds.Title_Error),
                    TextMessage = string.Format("{0}\n\n{1}", _mainModel.GetWord((int)WordIds.Message_ErrFileSave), message),
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Warning,

                }.OpenMessageBox();

                return;

            }

            _isReady = true;
        }

        public void Run()
        {
            if (!_isReady)
            {
                return;
            }

            Mutex mutex = null;
            bool createNew;
            //Admin Console Mutex
            if(_mainModel.OptionData.CheckMultipleStartup != 0)
            {
                // Passing false means the mutex is not owned; only createNew matters, and it is
                // false when another process already created the same name.
                mutex = new Mutex(false, MutexNameAdminConsole, out createNew);
            }
            else
            {
                mutex = new Mutex(false, MutexNameAdminConsole3, out createNew);
            }

            // Set only on the success path; the finally block closes it when it is not null, while
            // mutex itself is closed there on every path.
            Mutex mutex2 = null;
            try
            {
                //Easy Setup Toolを起動してる時は起動できない
                Mutex mutexEasy = null;
                try
                {
                    // OpenExisting throws when no such mutex exists, and the empty catch turns
                    // that, or any other failure, into a null mutexEasy.
                    mutexEasy = Mutex.OpenExisting(MutexNameAdminEasySetup);
                }
                catch (Exception)
                {
                }
                // Either the setup tool is running or another instance holds the name chosen
                // above.
                if (mutexEasy != null || createNew == false)
                {
                    //二重起動
                    System.Diagnostics.Process[] prs = System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName);
                    string title = _mainModel.GetWord((int)WordIds.TitleStartupError);

                    // Two processes with this name means this one plus exactly one other; then a
                    // warning is shown and Run returns. With any other count it looks for a
                    // top-level window titled with the startup-error word, brings it forward and
                    // shuts down.
                    if (prs.Length == 2)
                    {
                        new MessageBoxManager
                        {
                            ThemeType = this._mainModel.ThemeLorD,
                            WindowTitle = title,
                            TextMessage = _mainModel.GetWord((int)WordIds.MessageMultiBoot),
                            MsgBoxButton = MessageBoxButton.OK,
                            MsgBoxImage = MessageBoxImage.Warning,
                        }.OpenMessageBox();
                        return;
                    }
                    else
                    {
                        // FindWindow with a null class matches any window class; it returns
                        // IntPtr.Zero when no window has that exact title.
                        IntPtr handle = Utility.FindWindow(null, title);
                        if (handle != IntPtr.Zero)
                            Utility.SwitchToThisWindow(handle, true);

                    }

                    System.Windows.Application.Current.Shutdown();
                    return;
                }


                //起動中はショートカットからは再起動してもWindow使えない
                MainWindow mw = new Login.MainWindow();

                // Each pass picks a path from the stored authentication data: none means
                // first-user registration, unreadable data is deleted after a warning, readable
                // data opens the login window. Only a successful registration or a LoginResult of
                // 0 breaks out to start the tool.
                while (true)
                {
                    // A registration that is cancelled or fails authentication ends Run without
                    // starting the tool; the finally block still releases the mutex.
                    if (!_mainModel.IsExistsAuthData())
                    {
                        //ユーザ情報登録画面
                        if (!this.RegisterNewUser())
                        {
                            return;
                        }
                        else
                        {
                            break;
                        }
                    }

                    bool result = _mainModel.LoadAuthData();
                    if (result)
                    {
                        // When the login window reports false, Run ends without starting the tool.
                        if (this.AppUserAuthenticate())
                        {
                            // LoginResult 1 or 2 resets authentication and options, then rebuilds
                            // words, margins and theme from the reloaded options before the loop
                            // repeats; any other non-zero value simply shows the login window
                            // again.
                            if (_loginWindowVM.LoginResult == 0)
                            {
                                break;
                            }
                            else if(_loginWindowVM.LoginResult == 1 || _loginWindowVM.LoginResult == 2)
                            {
                                //パスワードを忘れてしまったとき
                                //パスワード情報の初期化
                                _mainModel.DeleteAuthData();

                                _mainModel.DeleteOption();
                                string message = string.Empty;
                                _mainModel.LoadOption(ref message);

                                //Load
                                _mainModel.SetupWordEnvironment(_mainModel.OptionData.Language);
                                // Margins are recomputed before the next pass builds new view
                                // models, which read them.
                                CalcMargin();
                                _mainModel.ChangeTheme(_mainModel.OptionData.ThemeColor);
                                continue;
                            }
                            else
                            {
                                continue;
                            }

                            
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        new MessageBoxManager
                        {
                            ThemeType = this._mainModel.ThemeLorD,
                            WindowTitle = _mainModel.GetWord((int)WordIds.TitleStartupError),
                            TextMessage = _mainModel.GetWord((int)WordIds.MessageBootFileErr),
                            MsgBoxButton = MessageBoxButton.OK,
                            MsgBoxImage = MessageBoxImage.Warning,
                        }.OpenMessageBox();
                        // After the warning the data is deleted and the loop repeats, so the next
                        // pass goes by what IsExistsAuthData then reports.
                        _mainModel.DeleteAuthData();
                        continue;
                    }
                    
                    
                }

                //以外なら起動する
                mutex2 = new Mutex(false, MutexNameAdminConsoleMain);
                // LORVOLIN_ADMINCONSOLE_MAIN, made just above, stays open while RunTool runs and
                // is closed in finally.
                _mainModel.RunTool();
            }
            catch (Exception exception)
            {
                // An exception from the mutex checks, the dialogs or RunTool is shown here; the
                // mutexes are still closed below.
                AcWpfUtility.OpenExceptionWindowView(exception);
            }
            finally
            {
                // mutex is assigned in both branches above, so it is not null here.
                mutex.Close();
                if (mutex2 != null)
                {
                    mutex2.Close();
                }
            }
        }

        /// <summary>
        /// Shows the login window and returns its bool result; on true the window's item data is
        /// stored through SetSaveOptionInfo. Run reads _loginWindowVM.LoginResult afterwards, so
        /// this must run before that read.
        /// </summary>
        public bool AppUserAuthenticate()
        {
            _loginWindowVM = new LoginWindowViewModel(
                650, 
                380, 
                AcWpfDefine.Margin20pxW, 
                AcWpfDefine.Margin10pxH);

            // Both view models route their events to AdminConsoleEventProcess, which needs
            // _loginWindowVM assigned for the user name and password it authenticates.
            _loginWindowVM.AdminConsoleEvent += AdminConsoleEventProcess;

            // OpenLoginErrWin creates a fresh error view model before each display, so this
            // instance is replaced whenever the error window opens.
            _loginErrWindowVM = new LoginErrWindowViewModel();
            _loginErrWindowVM.AdminConsoleEvent += AdminConsoleEventProcess;

            // The window is filled from item data held by MainModel, and its edited item data is
            // read back below when the window returns true.
            _loginWindowVM.SetItemData(_mainModel.GetItemData_LoginWindowView());

            bool result = AcWpfUtility.OpenSimpleWindowView(
                _loginWindowVM, 
                (int)WordIds.TitleLogin, 
                GetWindowIcon(), 
                null, 
                _mainModel.ThemeLorD, 
                false,true);

            if (result)
            {
                _mainModel.SetSaveOptionInfo(_loginWindowVM.GetItemData());
            }

            return result;
        }
        

        /// <summary>
        /// On confirm, stores the entry data, authenticates the new name and password, then saves
        /// option info. Returns true only when the dialog is confirmed and the authentication is OK.
        /// </summary>
        public bool RegisterNewUser()
        {
            _entryLoginUserVM = new EntryLoginUserViewModel(
                650, 
                580, 
                AcWpfDefine.Margin20pxW, 
                AcWpfDefine.Margin10pxH,true);

            // The view model closes with OK only when a handler accepts; its input is already checked.
            _entryLoginUserVM.AdminConsoleEvent += (sender, args) => args.Result_Bool = true;

            _entryLoginUserVM.SetItemData(_mainModel.GetItemData_EntryLoginUserView(Visibility.Visible));
           
            bool result = AcWpfUtility.OpenSimpleWindowView(
                _entryLoginUserVM, 
                (int)WordIds.TitleEntryUser, 
                GetWindowIcon(), 
                null, 
                _mainModel.ThemeLorD,
                false, 
                true);

            if (result)
            {
                _mainModel.SetItemData_EntryLoginUserView(_entryLoginUserVM.GetItemData());
                // The dialog's true result is overwritten here by the authentication outcome,
                // while the option save on the next line runs regardless of it.
                result = _mainModel.ToolAuthentication(_entryLoginUserVM.UserName, _entryLoginUserVM.Password) == AcWpfDefine.AuthResult.OK;
                _mainModel.SetSaveOptionInfo(_entryLoginUserVM.GetItemData());

            }
            
            return result;
        }

        

        /// <summary>
        /// Opens the login error window: isDeletable shows its checkbox, and isToolEnd chooses
        /// between the authentication-error panel and the tool-end panel. The caller reads
        /// InitializeCheck from _loginErrWindowVM after this returns.
        /// </summary>
        public void OpenLoginErrWin(bool isDeletable ,bool isToolEnd)
        {
            _loginErrWindowVM = new LoginErrWindowViewModel();
            _loginErrWindowVM.AdminConsoleEvent += AdminConsoleEventProcess;

            // When false the checkbox keeps the view model's own default visibility.
            if (isDeletable)
            {
                _loginErrWindowVM.ChkboxVisible = Visibility.Visible;
            }

            if (!isToolEnd)
            {
                _loginErrWindowVM.AuthErrorVisible = Visibility.Visible;
                _loginErrWindowVM.ToolEndVisible = Visibility.Collapsed;
            }
            else
            {
                _loginErrWindowVM.AuthErrorVisible = Visibility.Collapsed;
                _loginErrWindowVM.ToolEndVisible = Visibility.Visible;
            }

            AcWpfUtility.OpenSimpleWindowView(_loginErrWindowVM, (int)WordIds.TitleLoginErr, GetWindowIcon(), null, _mainModel.ThemeLorD, false, false);



        }

        /// <summary>
        /// Answers events from the login and error view models by filling args.Result_Bool and
        /// args.Result_Int; unhandled event ids, and AuthOkToolNG, leave the args as they arrived.
        /// </summary>
        private void AdminConsoleEventProcess(object sender, AdminConsoleEventArgs args)
        {
            switch ((EventIds)args.EventID)
            {
                case EventIds.ENVT_RUNIFCHECKOK:
                    // Checks the name and password currently typed in the login window.
                    AcWpfDefine.AuthResult authResult = _mainModel.ToolAuthentication(_loginWindowVM.UserName, _loginWindowVM.Password);

                    switch (authResult)
                    {
                        case AcWpfDefine.AuthResult.OK:
                            args.Result_Bool = true;
                            args.Result_Int = (int)authResult;
                            break;
                        case AcWpfDefine.AuthResult.AuthOkToolNG:
                            break;
                        // Plain NG opens the error window without the checkbox and reports
                        // failure.
                        case AcWpfDefine.AuthResult.NG:
                            OpenLoginErrWin(false, false);
                            args.Result_Bool = false;
                            args.Result_Int = (int)authResult;
                            break;
                        // With ToolNG the checkbox decides the outcome: checked gives true with
                        // DELETE_AUTHDATA, unchecked gives false with FORGET_PASSWORD.
                        // AuthNGToolNG below does the same with the tool-end panel, giving
                        // TOOL_END or FORGET_PASSWORD_TOOLEND.
                        case AcWpfDefine.AuthResult.ToolNG:
                            this.OpenLoginErrWin(true, false);
                            if (_loginErrWindowVM.InitializeCheck)
                            {
                                args.Result_Bool = true;
                                args.Result_Int = (int)EventResult.DELETE_AUTHDATA;
                            }
                            else
                            {
                                args.Result_Bool = false;
                                args.Result_Int = (int)EventResult.FORGET_PASSWORD;
                            }
                            break;
                        case AcWpfDefine.AuthResult.AuthNGToolNG:
                            //ツールエンドの画面
                            this.OpenLoginErrWin(true, true);
                            if (_loginErrWindowVM.InitializeCheck)
                            {
                                args.Result_Bool = true;
                                args.Result_Int = (int)EventResult.TOOL_END;
                            }
                            else
                            {
                                args.Result_Bool = false;
                                args.Result_Int = (int)EventResult.FORGET_PASSWORD_TOOLEND;
                            }
                            break;
                        default:
                            break;

                    }
                    break;

                // Asks a yes/no question; Result_Bool is true only for Yes.
                case EventIds.ENVT_RUNIFCHECKNG_DONTINITIALIZE:
                    MessageBoxResult rslt = new MessageBoxManager
                    {
                        ThemeType = this._mainModel.ThemeLorD,
                        WindowTitle = _mainModel.GetWord((int)WordIds.TitleConfirm),
                        TextMessage = _mainModel.GetWord((int)WordIds.MessageInitialize),
                        MsgBoxButton = MessageBoxButton.YesNo,
                        MsgBoxImage = MessageBoxImage.Information,
                    }.OpenMessageBox();

                    if (rslt == MessageBoxResult.Yes)
                    {
                        args.Result_Bool = true;
                    }
                    else
                    {
                        args.Result_Bool = false;
                    }

                    break;

                // Accepted without further work.
                case EventIds.ENVT_WAITINGDIALOG_MESSAGECHANGE:
                    args.Result_Bool = true;
                    break;
                default:
                    break;
            }



        }

        /// <summary>
        /// Builds a new image from the CTMain.ico resource through a pack URI on each call.
        /// </summary>
        private System.Windows.Media.ImageSource GetWindowIcon()
        {
            return BitmapFrame.Create(
                new Uri("pack://application:,,,/images/CTMain.ico", UriKind.RelativeOrAbsolute));

        }

        /// <summary>
        /// Multiplies each fixed pixel size by the width or height scaling ratio and stores it in
        /// the static AcWpfDefine fields. With a width ratio of 1.25, Margin20pxW becomes 25.0 and
        /// Margin10pxW becomes 12.5; each W value uses only the width ratio and each H value only
        /// the height ratio.
        /// </summary>
        private void CalcMargin()
        {
            double w = AcWpfUtility.CalculationWidthScalingRatio();
            double h = AcWpfUtility.CalculationHeightScalingRatio();
            AcWpfDefine.Margin2pxW = 2.0 * w;
            AcWpfDefine.Margin2pxH = 2.0 * h;
            AcWpfDefine.Margin3pxW = 3.0 * w;
            AcWpfDefine.Margin3pxH = 3.0 * h;
            AcWpfDefine.Margin4pxW = 4.0 * w;
            AcWpfDefine.Margin4pxH = 4.0 * h;
            AcWpfDefine.Margin5pxW = 5.0 * w;
            AcWpfDefine.Margin5pxH = 5.0 * h;
            AcWpfDefine.Margin8pxW = 8.0 * w;
            AcWpfDefine.Margin8pxH = 8.0 * h;
            AcWpfDefine.Margin10pxW = 10.0 * w;
            AcWpfDefine.Margin10pxH = 10.0 * h;
            AcWpfDefine.Margin11pxW = 11.0 * w;
            AcWpfDefine.Margin11pxH = 11.0 * h;
            AcWpfDefine.Margin12pxW = 12.0 * w;
            AcWpfDefine.Margin12pxH = 12.0 * h;
            AcWpfDefine.Margin13pxW = 13.0 * w;
            AcWpfDefine.Margin13pxH = 13.0 * h;
            AcWpfDefine.Margin14pxW = 14.0 * w;
            AcWpfDefine.Margin14pxH = 14.0 * h;
            AcWpfDefine.Margin15pxW = 15.0 * w;
            AcWpfDefine.Margin15pxH = 15.0 * h;
            AcWpfDefine.Margin16pxW = 16.0 * w;
            AcWpfDefine.Margin16pxH = 16.0 * h;
            AcWpfDefine.Margin20pxW = 20.0 * w;
            AcWpfDefine.Margin20pxH = 20.0 * h;
            AcWpfDefine.Margin24pxW = 24.0 * w;
            AcWpfDefine.Margin24pxH = 24.0 * h;
            AcWpfDefine.Margin30pxW = 30.0 * w;
            AcWpfDefine.Margin30pxH = 30.0 * h;
            AcWpfDefine.Margin32pxW = 32.0 * w;
            AcWpfDefine.Margin32pxH = 32.0 * h;
            AcWpfDefine.Margin34pxW = 34.0 * w;
            AcWpfDefine.Margin34pxH = 34.0 * h;
            AcWpfDefine.Margin36pxW = 36.0 * w;
            AcWpfDefine.Margin36pxH = 36.0 * h;
            AcWpfDefine.Margin40pxW = 40.0 * w;
            AcWpfDefine.Margin40pxH = 40.0 * h;
            AcWpfDefine.Margin48pxW = 48.0 * w;
            AcWpfDefine.Margin48pxH = 48.0 * h;
            AcWpfDefine.Margin50pxW = 50.0 * w;
            AcWpfDefine.Margin50pxH = 50.0 * h;
            AcWpfDefine.Margin64pxW = 64.0 * w;
            AcWpfDefine.Margin64pxH = 64.0 * h;
            AcWpfDefine.Margin80pxW = 80.0 * w;
            AcWpfDefine.Margin80pxH = 80.0 * h;
            AcWpfDefine.Margin180pxW = 180.0 * w;
            AcWpfDefine.Margin180pxH = 180.0 * h;
            AcWpfDefine.Margin256pxW = 256.0 * w;
            AcWpfDefine.Margin256pxH = 256.0 * h;
            AcWpfDefine.Margin384pxW = 384.0 * w;
            AcWpfDefine.Margin384pxH = 384.0 * h;
            AcWpfDefine.Margin764pxW = 764.0 * w;
            AcWpfDefine.Margin764pxH = 764.0 * h;
        }
    }
}
