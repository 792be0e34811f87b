/*
 * Static helpers for the WPF console windows, covering five jobs. First, opening hosted windows:
 * create a view, cast its DataContext to the matching window view model, fill it, pick a startup
 * location, call OpenWindow, and return DialogResult. Second, building Binding and MultiBinding
 * objects. Third, font-based scaling ratios from SharedInstance.FontSize14px. Fourth, posting
 * callbacks through a SynchronizationContext, plus small lookups for input limits and language
 * codes. Fifth, ChangeTheme writes a full brush set into Application.Current.Resources and also
 * switches MaterialDesign and MahApps; the window helpers compare its returned theme to pick the
 * title colour. Two members check for msedge windows and read an Edge policy value from the
 * registry.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Collections.Generic;
using MaterialDesignThemes.Wpf;
using System.IO;
using Microsoft.Win32;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    using Lorvolin.Bus.AdminConsole.AcCommon;
    using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

    /// <summary>
    /// 表示ユーティリティ
    /// </summary>
    public class AcWpfUtility
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private AcWpfUtility()
        {
        }

        /// <summary>
        /// シングルウィンドウ生成
        /// </summary>
        /// <param name="childVM">子VMの継承クラスのインスタンス</param>
        /// <param name="titleWordID">タイトル表示ID</param>
        /// <param name="winIcon">ウィンドウのアイコンイメージ</param>
        /// <param name="ownerWin">親となるウィンドウ</param>
        /// <param name="theme">テーマ設定</param>
        /// <param name="visibleButton">ボタンの表示フラグ</param>
        /// <param name="showTaskbar">タスクバー表示</param>
        /// <returns>ダイアログ結果</returns>
        public static bool OpenSimpleWindowView(
            ViewModelBase childVM,
            int titleWordID,
            ImageSource winIcon,
            Window ownerWin,
            IBaseTheme theme,
            bool visibleButton = true,
            bool showTaskbar = false)
        {
            // Each window helper keeps the same order: create the view, take its view model from
            // DataContext, fill the view model, set placement on the view, call OpenWindow, then
            // read DialogResult. The cast throws if the view's DataContext holds another type.
            SimpleWindowView simpleWindow = new SimpleWindowView();
            SimpleWindowViewModel vm = (SimpleWindowViewModel)simpleWindow.DataContext;

            // This is a reference comparison with MaterialDesign's Theme.Dark, the instance
            // ChangeTheme returns for the dark setting. Dark gets black title text; every other
            // value, including null, takes the else branch and gets white. This matches the
            // TitleForeGroundBase brush that ChangeTheme writes.
            if (theme == Theme.Dark)
            {
                vm.TitleForeGround = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
            }
            else
            {
                vm.TitleForeGround = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
            }

            // The title is passed as a word ID, not as text; OpenSimpleRemoveWindowView instead
            // takes the text itself.
            vm.WindowTitleWordID = titleWordID;
            vm.WindowIcon = winIcon;
            vm.ShowTaskbar = showTaskbar;
            // Collapsed, unlike Hidden, lets elements bound to VisibleButton give up their layout
            // space when visibleButton is false.
            if (visibleButton)
            {
                vm.VisibleButton = Visibility.Visible;
            }
            else
            {
                vm.VisibleButton = Visibility.Collapsed;
            }

            // The child view model becomes the hosted page. Its KeyDownCommand is read once here,
            // so assigning a new command to childVM later does not reach the view.
            vm.PageViewModel = childVM;
            simpleWindow.KeyDownCommand = childVM.KeyDownCommand;

            if (ownerWin == null)
            {
                // With no owner given, the application's active window is used. SingleOrDefault
                // yields null when no window is active and throws InvalidOperationException if
                // more than one reports IsActive.
                ownerWin = (from Window w in Application.Current.Windows where w.IsActive select w).SingleOrDefault();

                if (ownerWin == null)
                {
                    //親がない場合は画面サイズを取得し画面中央に表示する
                    simpleWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                    double scWidth = System.Windows.SystemParameters.PrimaryScreenWidth;
                    double scHeight = System.Windows.SystemParameters.PrimaryScreenHeight;

                    // Manual placement centres the page size on the primary screen, in
                    // device-independent units. Example: a 1920 x 1080 screen with an 800 x 600
                    // page gives Left (1920 - 800) / 2 = 560 and Top (1080 - 600) / 2 = 240.
                    simpleWindow.Top = (scHeight - childVM.ViewHeight) / 2;
                    simpleWindow.Left = (scWidth - childVM.ViewWidth) / 2;
                }
            }

            // This check is separate from the one above, so an owner found through the
            // active-window lookup also gets CenterOwner. The manual position stays only when both
            // the argument and the lookup are null.
            if (ownerWin != null)
            {
                //親のウィンドウがある場合は、親ウィンドウ中央に表示する
                simpleWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }

            // The owner, given or looked up, goes to OpenWindow, which may receive null. The
            // result is taken from the view model after OpenWindow returns.
            vm.OpenWindow(ownerWin);

            return vm.DialogResult;
        }

        /// <summary>
        /// シンプルウィンドウ生成(Show用)
        /// </summary>
        /// <param name="simpleWinVM">SimpleWindowViewModel</param>
        /// <param name="simpleWinView">SimpleWindowView</param>
        /// <param name="childVM">子VMの継承クラスのインスタンス</param>
        /// <param name="titleWordID">タイトル表示ID</param>
        /// <param name="winIcon">ウィンドウのアイコンイメージ</param>
        /// <param name="visibleButton">ボタンの表示フラグ</param>
        /// <param name="showTaskbar">タスクバー表示</param>
        /// <returns>SimpleWindowViewModel</returns>
        public static SimpleWindowViewModel MakeSimpleWindowInstance(
            ref SimpleWindowViewModel simpleWinVM,
            ref SimpleWindowView simpleWinView,
            ViewModelBase childVM,
            int titleWordID,
            ImageSource winIcon,
            bool visibleButton = true,
            bool showTaskbar = false)
        {
            // Both ref arguments are overwritten with a new view and its view model, so the caller
            // holds the handles and shows the window itself. Unlike OpenSimpleWindowView, this
            // sets no title colour, owner, placement or KeyDownCommand, and opens nothing.
            simpleWinView = new SimpleWindowView();
            simpleWinVM = (SimpleWindowViewModel)simpleWinView.DataContext;

            simpleWinVM.WindowTitleWordID = titleWordID;
            simpleWinVM.WindowIcon = winIcon;
            simpleWinVM.ShowTaskbar = showTaskbar;
            if (visibleButton)
            {
                simpleWinVM.VisibleButton = Visibility.Visible;
            }
            else
            {
                simpleWinVM.VisibleButton = Visibility.Collapsed;
            }

            simpleWinVM.PageViewModel = childVM;

            // The returned object is the same instance now held in simpleWinVM.
            return simpleWinVM;
        }

        /// <summary>
        /// シンプルウィンドウ(削除)を開く
        /// </summary>
        /// <param name="childVM">子VMの継承クラスのインスタンス</param>
        /// <param name="titleMsg">表示するメッセージ</param>
        /// <param name="winIcon">ウィンドウのアイコンイメージ</param>
        /// <param name="ownerWin">親となるウィンドウ</param>
        /// <param name="theme">テーマ設定</param>
        /// <param name="width">ウインドウ幅</param>
        /// <param name="height">ウインドウ高さ</param>
        /// <param name="sizeContent">ウィンドウ内のコンテンツサイズに応じてウィンドウのサイズを変更するか</param>
        /// <param name="showTaskbar">タスクバー表示</param>
        /// <param name="visibleButton">ボタンの表示フラグ</param>
        /// <param name="resizeModeFlg">Minimize・Maximize・サイズ変更操作可能状態</param>
        /// <returns>ダイアログ結果</returns>
        public static bool OpenSimpleRemoveWindowView(
            ViewModelBase childVM,
            string titleMsg,
            ImageSource winIcon,
            Window ownerWin,
            IBaseTheme theme,
            int width,
            int height,
            SizeToContent sizeContent = SizeToContent.Manual,
            bool showTaskbar = false,
            bool visibleButton = true,
            bool resizeModeFlg = true)
        {
            // Same creation pattern as OpenSimpleWindowView, but the title is a message string.
            // Size, size-to-content and resize mode are set here as well.
            SimpleRemoveWindowView simpleRemoveWindow = new SimpleRemoveWindowView();
            SimpleRemoveWindowViewModel vm = (SimpleRemoveWindowViewModel)simpleRemoveWindow.DataContext;

            if (theme == Theme.Dark)
            {
                vm.TitleForeGround = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
            }
            else
            {
                vm.TitleForeGround = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
            }

            vm.WindowTitleMsg = titleMsg;
            vm.WindowIcon = winIcon;
            // sizeContent defaults to Manual, so the width and height given below stay as set
            // unless the caller asks WPF to size to content.
            vm.SizeContent = sizeContent;
            vm.ShowTaskbar = showTaskbar;
            if (visibleButton)
            {
                vm.VisibleButton = Visibility.Visible;
            }
            else
            {
                vm.VisibleButton = Visibility.Collapsed;
            }

            // resizeModeFlg true gives CanResize, which allows minimise, maximise and drag
            // resizing; false gives NoResize.
            if (resizeModeFlg)
            {
                vm.ResizeModeState = System.Windows.ResizeMode.CanResize;
            }
            else
            {
                vm.ResizeModeState = System.Windows.ResizeMode.NoResize;
            }

            vm.PageViewModel = childVM;
            // The explicit width and height go through the view model's SetWindowSize after the
            // page has been assigned.
            vm.SetWindowSize(width, height);

            // There is no active-window lookup here, unlike the other helpers: a null owner goes
            // straight to CenterScreen and is passed to OpenWindow as null.
            if (ownerWin != null)
            {
                //親のウィンドウがある場合は、親ウィンドウ中央に表示する
                simpleRemoveWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                simpleRemoveWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            vm.OpenWindow(ownerWin);

            return vm.DialogResult;
        }

        /// <summary>
        /// ナビゲーションウィンドウを開く
        /// </summary>
        /// <param name="childVMList">子VMのインスタンスのリスト</param>
        /// <param name="commonVM">遷移し合っている画面の共通VM</param>
        /// <param name="titleWordID">タイトル表示ID</param>
        /// <param name="winIcon">ウィンドウのアイコンイメージ</param>
        /// <param name="ownerWin">親となるウィンドウ</param>
        /// <returns>ダイアログ結果</returns>
        public static bool OpenNavigationWindowView(
            List<ViewModelBase> childVMList,
            ViewModelBase commonVM,
            int titleWordID,
            ImageSource winIcon,
            Window ownerWin)
        {
            // The navigation window gets only title, icon, page list and common view model; it
            // takes no theme, button or taskbar options.
            NavigationWindowView navigationWindow = new NavigationWindowView();
            NavigationWindowViewModel vm = (NavigationWindowViewModel)navigationWindow.DataContext;

            // Same word-ID title scheme as OpenSimpleWindowView.
            vm.WindowTitleWordID = titleWordID;
            vm.WindowIcon = winIcon;

            //画面一覧と開始ページインデックスの設定
            vm.SetNavigationPage(childVMList, 0);

            //画面間で共通して使用されるViewModelの設定
            vm.PageCommonViewModel = commonVM;

            //初回ページのサイズに合わせて、ウィンドウサイズを調整する
            vm.AdjustSize();

            // OpenWindow runs after SetNavigationPage and AdjustSize, so the window opens already
            // sized to page 0 with the common view model in place.
            vm.OpenWindow(ownerWin);

            //DialogResultに「No」を設定する箇所がない為、このままTrue設定の参照
            return vm.DialogResult;
        }

        /// <summary>
        /// フォルダブラウザウィンドウを開く
        /// </summary>
        /// <param name="path">外部から受け取ったPATH</param>
        /// <param name="ownerWin">親のウィンドウ</param>
        /// <returns>ダイアログ結果</returns>
        public static bool OpenFolderBrowserWindow(ref string path, Window ownerWin)
        {
            //幅 ビビり防止のため端数調整
            const int BUTTONWIDTH = 100;

            // Reuses SimpleWindowView with a FolderBrowserPageViewModel as the page. The title
            // comes from DialogWord.FileDialog; no theme colour, button visibility or taskbar
            // option is set.
            SimpleWindowView simpleWindow = new SimpleWindowView();
            SimpleWindowViewModel vm = (SimpleWindowViewModel)simpleWindow.DataContext;

            FolderBrowserPageViewModel fbVm = new FolderBrowserPageViewModel();

            vm.WindowTitleWordID = (int)DialogWord.FileDialog;
            // The button width grows with font size. At FontSize14px 16 the ratio is about 1.144,
            // so 100 becomes about 114.4; at 14 it stays 100.
            vm.ButtonWidth = BUTTONWIDTH * AcWpfUtility.CalculationWidthScalingRatio();
            // SelectedPathOld keeps the incoming path beside the editable SelectedPath; both start
            // equal, and the page can compare them.
            fbVm.SelectedPath = path;
            fbVm.SelectedPathOld = path;
            vm.PageViewModel = fbVm;
            if (ownerWin != null)
            {
                //親のウィンドウがある場合は、親ウィンドウ中央に表示する
                simpleWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                // Same active-window fallback as OpenSimpleWindowView: SingleOrDefault gives null
                // when no window is active and throws when several are. The window found is also
                // passed to OpenWindow as owner.
                ownerWin = (from Window w in Application.Current.Windows where w.IsActive select w).SingleOrDefault();
                if (ownerWin != null)
                {
                    //親のウィンドウがある場合は、親ウィンドウ中央に表示する
                    simpleWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }
                else
                {
                    simpleWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }
            }

            vm.OpenWindow(ownerWin);

            // path is replaced only on a true result; a false result leaves the caller's value as
            // it was.
            if (vm.DialogResult == true)
            {
                path = fbVm.SelectedPath;
            }

            // Either way the caller never gets null back. A null incoming path on a false result,
            // or a null selection on a true one, becomes string.Empty.
            if (path == null)
            {
                path = string.Empty;
            }

            return vm.DialogResult;
        }

        /// <summary>
        /// 例外発生ウィンドウを開く関数
        /// </summary>
        /// <param name="ex">例外</param>
        /// <returns>ダイアログ結果</returns>
        public static bool OpenExceptionWindowView(Exception ex)
        {
            // The exception window has no owner, so OpenWindow gets null and placement follows the
            // view's own default WindowStartupLocation. No theme title colour is set.
            SimpleWindowView simpleWindow = new SimpleWindowView();
            SimpleWindowViewModel vm = (SimpleWindowViewModel)simpleWindow.DataContext;

            vm.WindowTitleWordID = (int)DialogWord.Error;
            ExceptionErrorPageViewModel errorVm = new ExceptionErrorPageViewModel();

            // The page is filled from ex before it is attached as PageViewModel.
            errorVm.SetErrorContent(ex);

            vm.PageViewModel = errorVm;
            vm.OpenWindow(null);

            return vm.DialogResult;
        }
        #endregion

        #region バインド

        /// <summary>
        /// バインドコントロール
        /// </summary>
        /// <param name="ctrl">バインドコントロール</param>
        /// <param name="prop">バインド先</param>
        /// <param name="bindPath">バインド元</param>
        /// <param name="mode">バインド更新</param>
        /// <param name="updatTrigger">ソース値が更新されるタイミング</param>
        public static void SetBindControl(
            FrameworkElement ctrl,
            DependencyProperty prop,
            string bindPath,
            BindingMode mode = BindingMode.OneWay,
            UpdateSourceTrigger updatTrigger = UpdateSourceTrigger.Default)
        {
            // A Binding without Source resolves bindPath against the control's DataContext. This
            // helper defaults to OneWay, while CreateBinding and the other builders default to
            // TwoWay. UpdateSourceTrigger.Default defers to the target property's own default, for
            // example LostFocus for TextBox.Text.
            Binding bind = new Binding(bindPath);

            bind.Mode = mode;
            bind.UpdateSourceTrigger = updatTrigger;
            // SetBinding replaces any binding or local value already set on prop of ctrl.
            ctrl.SetBinding(prop, bind);
        }

        /// <summary>
        /// バインドの作成
        /// </summary>
        /// <param name="bindPath">バインド元</param>
        /// <param name="mode">バインド更新</param>
        /// <param name="updatTrigger">ソース値が更新されるタイミング</param>
        /// <returns>バインドしたbinding</returns>
        public static Binding CreateBinding(string bindPath, BindingMode mode = BindingMode.TwoWay, UpdateSourceTrigger updatTrigger = UpdateSourceTrigger.Default)
        {
            // The binding is returned unattached, so the caller can pass it to SetBinding or put
            // it in the list given to CreateMultiConverterBinding.
            Binding bind = new Binding(bindPath);

            bind.Mode = mode;
            bind.UpdateSourceTrigger = updatTrigger;

            return bind;
        }

        /// <summary>
        /// コンバートバインドを作成する
        /// </summary>
        /// <param name="converter">1つ以上のバインドに対する共通コンバートIF</param>
        /// <param name="bindings">バインド</param>
        /// <param name="converterParameter">コンバータ固有の値</param>
        /// <param name="mode">バインド更新</param>
        /// <param name="updatTrigger">ソース値が更新されるタイミング</param>
        /// <returns>バインドしたbinding</returns>
        public static MultiBinding CreateMultiConverterBinding(
            IMultiValueConverter converter,
            List<Binding> bindings = null,
            object converterParameter = null,
            BindingMode mode = BindingMode.TwoWay,
            UpdateSourceTrigger updatTrigger = UpdateSourceTrigger.Default)
        {
            // converterParameter reaches the converter on each conversion; mode and trigger apply
            // to the MultiBinding as a whole.
            MultiBinding multiBind = new MultiBinding();

            multiBind.Converter = converter;
            multiBind.ConverterParameter = converterParameter;
            multiBind.Mode = mode;
            multiBind.UpdateSourceTrigger = updatTrigger;
            // A null or empty list leaves Bindings empty, so children can be added later through
            // the returned object's Bindings. Items are added in list order, which is the order of
            // the values array the converter receives.
            if (bindings != null && bindings.Count > 0)
            {
                foreach (var item in bindings)
                {
                    multiBind.Bindings.Add(item);
                }
            }

            return multiBind;
        }

        /// <summary>
        /// バインドの作成
        /// </summary>
        /// <param name="bindPath">バインド元</param>
        /// <param name="frameworkElement">FrameworkElement（バインド元の検索場所として利用する)</param>
        /// <param name="mode">バインド更新</param>
        /// <param name="updatTrigger">ソース値が更新されるタイミング</param>
        /// <returns>バインドしたbinding</returns>
        public static Binding CreateBindingBySource(string bindPath, FrameworkElement frameworkElement, BindingMode mode = BindingMode.TwoWay, UpdateSourceTrigger updatTrigger = UpdateSourceTrigger.Default)
        {
            Binding bind = new Binding(bindPath);
            // Setting Source makes bindPath resolve against frameworkElement itself, for example a
            // property of another control, rather than against the DataContext of the element the
            // binding is later set on.
            bind.Source = frameworkElement;
            bind.Mode = mode;
            bind.UpdateSourceTrigger = updatTrigger;

            return bind;
        }
        #endregion

        #region 拡大計算(font 14ベース計算)と計器スクロール
        /// <summary>
        /// 横幅の拡大率を計算する
        /// 基準は14px=100%(0%)
        /// </summary>
        /// <returns>font サイズの拡大率</returns>
        public static double CalculationWidthScalingRatio()
        {
            // The ratio is linear in SharedInstance.FontSize14px and exactly 1.0 at 14. For 16:
            // (0.94 × 2 + 13.08) / 13.08 = 14.96 / 13.08 ≈ 1.144. For 12: 11.20 / 13.08 ≈ 0.856.
            return (0.94 * (SharedInstance.FontSize14px - 14) + 13.08) / 13.08;
        }

        /// <summary>
        /// 縦幅の拡大率を計算する
        /// 基準は14px=100%(0%)
        /// </summary>
        /// <returns>font サイズの拡大率</returns>
        public static double CalculationHeightScalingRatio()
        {
            // Same shape with its own constants, exactly 1.0 at 14. For 16: (1.33 × 2 + 18.6) /
            // 18.6 = 21.26 / 18.6 ≈ 1.143.
            return (1.33 * (SharedInstance.FontSize14px - 14) + 18.6) / 18.6;
        }
        #endregion
        
        #region スレッド処理(UIスレッド)
        /// <summary>
        /// UIリソース用スレッドコンテキストからイベントを送る
        /// </summary>
        /// <param name="context">スレッド用のコンテキスト</param>
        /// <param name="callback">実行させたい処理</param>
        public static void SendEventToUI(SynchronizationContext context, System.Threading.SendOrPostCallback callback)
        {
            // Post queues the callback and returns at once, so code after SendEventToUI may run
            // before the callback does. Both paths pass null as the callback's state.
            if (context != null)
            {
                context.Post(callback, null); // コールバック処理をキューにポスト
            }
            else
            {
                // Without a context the callback runs synchronously on the calling thread, which
                // may not be the UI thread.
                callback(null); // 直接実行
            }
        }

        #endregion

        #region InputLimit処理

        /// <summary>
        /// InputLimitSettingsのうちItem単位で共通となる設定(InputMode、最大文字数、入力可否方法、入力可能文字列)を生成する
        /// </summary>
        /// <param name="itemID">ItemID</param>
        /// <returns>生成した文字列</returns>   
        public static InputLimitSettings CreateInputLimit(int itemID)
        {
            // IDs 12 to 15 share InputMode 3, a 32-character maximum and LimitedMode; they differ
            // only in the ValidChars set taken from SaCommonDefine. Any other ID returns the
            // settings object with its constructor defaults.
            InputLimitSettings settings = new InputLimitSettings();

            switch (itemID)
            {
                //アプリ　Wifiアカウント
                case 12:
                    settings.InputMode = 3;
                    settings.MaxLength = 32;
                    settings.LimitedMode = true;
                    settings.ValidChars = SaCommonDefine.ValidSpecialStringsDeviceAccessUserName;
                    break;
                //アプリ　Wifiパスワード
                case 13:
                    settings.InputMode = 3;
                    settings.MaxLength = 32;
                    settings.LimitedMode = true;
                    settings.ValidChars = SaCommonDefine.ValidSpecialStringsDeviceAccessPassword;
                    break;
                //お便りサーバー　アカウント
                case 14:
                    settings.InputMode = 3;
                    settings.MaxLength = 32;
                    settings.LimitedMode = true;
                    settings.ValidChars = SaCommonDefine.ValidSpecialStringsTORVEZAAccessUserName;
                    break;
                //お便りサーバー　パスワード
                case 15:
                    settings.InputMode = 3;
                    settings.MaxLength = 32;
                    settings.LimitedMode = true;
                    settings.ValidChars = SaCommonDefine.ValidSpecialStringsTORVEZAAccessPassword;
                    break;

                default:
                    break;
            }

            return settings;
        }
        #endregion

        /// <summary>
        /// 言語コードからXmlLanguageを取得
        /// </summary>
        /// <param name="optLang">言語コード</param>
        /// <returns>指定言語コード</returns>
        public static XmlLanguage GetXmlLanguageFromOption(int optLang)
        {
            // en-US is preset, so codes without a case, such as 8 or a negative number, fall back
            // to it. Case order has no effect: 7 maps to zh-CN and 9 to pt-PT.
            XmlLanguage retVal = XmlLanguage.GetLanguage("en-US");

            switch (optLang)
            {
                case 0:
                    retVal = XmlLanguage.GetLanguage("ja-JP");
                    break;

                case 1:
                    retVal = XmlLanguage.GetLanguage("en-US");
                    break;

                case 7:
                    retVal = XmlLanguage.GetLanguage("zh-CN");
                    break;

                case 3:
                    retVal = XmlLanguage.GetLanguage("it-IT");
                    break;

                case 2:
                    retVal = XmlLanguage.GetLanguage("fr-FR");
                    break;

                case 4:
                    retVal = XmlLanguage.GetLanguage("de-DE");
                    break;

                case 5:
                    retVal = XmlLanguage.GetLanguage("es-ES");
                    break;

                case 6:
                    retVal = XmlLanguage.GetLanguage("ru-RU");
                    break;

                case 9:
                    retVal = XmlLanguage.GetLanguage("pt-PT");
                    break;

                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Applies the light (0) or dark (1) theme: the brushes in the application resources, the
        /// MaterialDesign palette and the MahApps base theme. Moved here from the settings program's
        /// App so that every program of the console uses the same switch.
        /// </summary>
        /// <returns>The MaterialDesign base theme that was set</returns>
        public static IBaseTheme ChangeTheme(int themeColor)
        {
            // themeColor 1 selects dark; 0 and every other value select light.
            IBaseTheme ThemeLorD = null;
            string lightOrDark = string.Empty;
            // This initial primary is overwritten in both branches. solid is reassigned for each
            // entry, so every resource key gets its own brush object.
            Color primary = (Color)ColorConverter.ConvertFromString("#0141C0");
			SolidColorBrush solid;
			// Both branches write the same 31 keys into Application.Current.Resources, so a switch
			// replaces every entry the other branch wrote. Only elements that use these keys
			// through DynamicResource pick up the new brushes; StaticResource lookups keep the old
			// objects.
			if (themeColor == 1)
            {
                ThemeLorD = MaterialDesignThemes.Wpf.Theme.Dark;
                lightOrDark = "BaseDark";
                primary = (Color)ColorConverter.ConvertFromString("#4FC3F7");
				// The title text is black for dark and white for light, the same choice the window
				// helpers make from the returned theme.
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
				System.Windows.Application.Current.Resources["TitleForeGroundBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#4FC3F7"));
				System.Windows.Application.Current.Resources["WindowTitleColorBrush"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#303030"));
				System.Windows.Application.Current.Resources["CardBaseBrush"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#424242"));
				System.Windows.Application.Current.Resources["CardBackground"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#757575"));
				System.Windows.Application.Current.Resources["SelectionBackGroundBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
				System.Windows.Application.Current.Resources["ForeColorBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#303030"));
				System.Windows.Application.Current.Resources["MainContentBackcolorBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#151515"));
				System.Windows.Application.Current.Resources["SubContentBackcolorBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#151515"));
				System.Windows.Application.Current.Resources["NavigationBarBackcolerBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#4FC3F7"));
				System.Windows.Application.Current.Resources["NaviSelectForeGroundBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#646464"));
				System.Windows.Application.Current.Resources["NaviHoverBackgroundBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
				System.Windows.Application.Current.Resources["IconColorBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
				System.Windows.Application.Current.Resources["IconColorBase2"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#EEEEEE"));
				System.Windows.Application.Current.Resources["FlyoutBackGroundBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#CDCDCD"));
				System.Windows.Application.Current.Resources["FlyoutItemBackGroudBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
				System.Windows.Application.Current.Resources["FlyoutForeGroudBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#4FC3F7"));
				System.Windows.Application.Current.Resources["FlyoutButtonBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#CF6679"));
				System.Windows.Application.Current.Resources["ValidateErrWordBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#212121"));
				System.Windows.Application.Current.Resources["OptionBackColorBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#4FC3F7"));
				System.Windows.Application.Current.Resources["ButtonBackgroundColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
				System.Windows.Application.Current.Resources["ButtonIconColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#4FC3F7"));
				System.Windows.Application.Current.Resources["TabItemSelectedBorderColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#4FC3F7"));
				System.Windows.Application.Current.Resources["TabItemSelectedHeaderColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#D5D5D5"));
				System.Windows.Application.Current.Resources["TabItemNotSelectedHeaderColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
				System.Windows.Application.Current.Resources["AlarmHumanColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
				System.Windows.Application.Current.Resources["NoAlarmHumanColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#4FC3F7"));
				System.Windows.Application.Current.Resources["ListBoxButtonIconColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#888888"));
				System.Windows.Application.Current.Resources["ActionScheduleOffColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#424242"));
				System.Windows.Application.Current.Resources["ActionScheduleTable1Color"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#99ccff"));
				System.Windows.Application.Current.Resources["ActionScheduleTable2Color"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#151515"));
				System.Windows.Application.Current.Resources["ScheduleTimeTableBackgroundColor"] = solid;
			}
			else
            {
                ThemeLorD = MaterialDesignThemes.Wpf.Theme.Light;
                lightOrDark = "BaseLight";
                primary = (Color)ColorConverter.ConvertFromString("#0141C0");
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
				System.Windows.Application.Current.Resources["TitleForeGroundBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#0141C0"));
				System.Windows.Application.Current.Resources["WindowTitleColorBrush"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
				System.Windows.Application.Current.Resources["CardBaseBrush"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
				System.Windows.Application.Current.Resources["CardBackground"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#DEDEDE"));
				System.Windows.Application.Current.Resources["SelectionBackGroundBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
				System.Windows.Application.Current.Resources["ForeColorBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FAFAFA"));
				System.Windows.Application.Current.Resources["MainContentBackcolorBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#DADEE5"));
				System.Windows.Application.Current.Resources["SubContentBackcolorBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#F5F5F5"));
				System.Windows.Application.Current.Resources["NavigationBarBackcolerBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#0141C0"));
				System.Windows.Application.Current.Resources["NaviSelectForeGroundBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#c1e2ee"));
				System.Windows.Application.Current.Resources["NaviHoverBackgroundBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#424242"));
				System.Windows.Application.Current.Resources["IconColorBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
				System.Windows.Application.Current.Resources["IconColorBase2"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
				System.Windows.Application.Current.Resources["FlyoutBackGroundBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#323232"));
				System.Windows.Application.Current.Resources["FlyoutItemBackGroudBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
				System.Windows.Application.Current.Resources["FlyoutForeGroudBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#0141C0"));
				System.Windows.Application.Current.Resources["FlyoutButtonBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#F44336"));
				System.Windows.Application.Current.Resources["ValidateErrWordBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#E6E6E6"));
				System.Windows.Application.Current.Resources["OptionBackColorBase"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#0141C0"));
				System.Windows.Application.Current.Resources["ButtonBackgroundColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
				System.Windows.Application.Current.Resources["ButtonIconColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#0141C0"));
				System.Windows.Application.Current.Resources["TabItemSelectedBorderColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#0141C0"));
				System.Windows.Application.Current.Resources["TabItemSelectedHeaderColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#565656"));
				System.Windows.Application.Current.Resources["TabItemNotSelectedHeaderColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
				System.Windows.Application.Current.Resources["AlarmHumanColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#F5F5F5"));
				System.Windows.Application.Current.Resources["NoAlarmHumanColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
				System.Windows.Application.Current.Resources["ListBoxButtonIconColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#f2f2f2"));
				System.Windows.Application.Current.Resources["ActionScheduleOffColor"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#ffffff"));
				System.Windows.Application.Current.Resources["ActionScheduleTable1Color"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#99ccff"));
				System.Windows.Application.Current.Resources["ActionScheduleTable2Color"] = solid;
				solid = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#dadee5"));
				System.Windows.Application.Current.Resources["ScheduleTimeTableBackgroundColor"] = solid;
			}

            // The same colour is used as both primary and secondary of the MaterialDesign theme,
            // built on the base theme chosen above.
            var materialTheme = MaterialDesignThemes.Wpf.Theme.Create(ThemeLorD, primary, primary);
            PaletteHelper paletteHelper = new PaletteHelper();
            // The MaterialDesign palette is applied first, then MahApps gets the matching
            // "BaseDark" or "BaseLight" name, so both libraries follow the same setting.
            paletteHelper.SetTheme(materialTheme);

            MahApps.Metro.ThemeManager.ChangeAppTheme(System.Windows.Application.Current, lightOrDark);

            // The returned object is the same Theme.Dark or Theme.Light instance that
            // OpenSimpleWindowView and OpenSimpleRemoveWindowView compare against by reference.
            return ThemeLorD;
        }

        /// <summary>
        /// Returns true only when some process named msedge has a non-empty MainWindowTitle. msedge
        /// processes without a titled main window do not count, so background processes alone give
        /// false.
        /// </summary>
        public static bool CheckEdgeIsOpen()
        {
            //msedgeプロセスが存在した場合はTrue
            
            //プロセスを取得
            System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcessesByName("msedge");

            if (ps.Length > 0)
            {
                int wsCount = ps.Where(x => !string.IsNullOrEmpty(x.MainWindowTitle)).ToList().Count();
                if (wsCount > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public static string GetEdgePoliciesInfo()
        {
            //レジストリキー
            string eDir = string.Empty;
            // Reads the value InternetExplorerIntegrationSiteList under
            // HKLM\SOFTWARE\Policies\Microsoft\Edge and returns only its directory part. For
            // example, D:\lists\sites.xml gives D:\lists. A missing key or value leaves the empty
            // string.
            using (RegistryKey registryKey =
             Microsoft.Win32.Registry.LocalMachine)
                using (
                    RegistryKey regKey =
                        registryKey.OpenSubKey(
                            @"SOFTWARE\Policies\Microsoft\Edge"))
                {
                    if (regKey != null)
                    {
                        object ls = regKey.GetValue("InternetExplorerIntegrationSiteList");
                        if (ls != null)
                        { 
                            // For a string value, ToString yields the stored path.
                            // Path.GetDirectoryName returns null for a root such as C:\, so eDir
                            // can end up null in that case.
                            eDir = Path.GetDirectoryName(ls.ToString());
                        }
                    }
                }

            return eDir;
        }
    }
}
