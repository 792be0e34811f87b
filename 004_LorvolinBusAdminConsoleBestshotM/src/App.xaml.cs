using System;
using System.IO;
using System.Web;
using System.Windows;
using System.Windows.Media;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;
using Lorvolin.Bus.AdminConsole.BestshotMatching.View;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching
{
    /// <summary>
    /// BestShotMatching.exe の起動処理
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// 親画面から渡された起動情報
        /// </summary>
        public static BestShotMatchingStartUpClass BestShotAppStartUpInfo { get; set; } = new BestShotMatchingStartUpClass();

        public static BestshotAplSourceEnum BestshotAplSource => (BestshotAplSourceEnum)BestShotAppStartUpInfo.BestshotAplSource;

        public static string MacAddress => BestShotAppStartUpInfo.MacAddress;

        public static string UserName => BestShotAppStartUpInfo.UserName;

        public static string Password => BestShotAppStartUpInfo.Password;

        public static string CameraTypeInfo => BestShotAppStartUpInfo.CameraType;

        public static string InstallId => BestShotAppStartUpInfo.InstallId;

        static App()
        {
            SharedInstance.AppLog = new AppLogCtrl(null, true);
            SharedInstance.AppLog.InitialSettintLog();
        }

        public App()
        {
            DispatcherUnhandledException += (sender, e) => BestshotMatchingLogHelper.WriteLog(MacAddress, e.Exception);
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            try
            {
                // The argument is the start-up data, serialized, Base64 and URL encoded by the parent page.
                if (e.Args.Length > 0)
                {
                    BestShotAppStartUpInfo = SerializeHelper.DeserializeWithBinary<BestShotMatchingStartUpClass>(Convert.FromBase64String(HttpUtility.UrlDecode(e.Args[0])));
                }
                OptionDataClass option = BestShotAppStartUpInfo.OptionDataClass;
                BestshotMatchingHttpHelper.SetCertValidOption(option.CertificateValid, option.CertificateValidTime);
                SetupWordEnvironment(option.Language, option.WordIdDraw);

                BestshotMatchingMainWindow window = new BestshotMatchingMainWindow();
                window.FontFamily = new FontFamily(SharedInstance.StdFontFaceName);
                window.FontSize = SharedInstance.FontSize14px;
                window.Width = BestshotMatchingConsts.ConstWindowWidthSize * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
                window.Height = BestshotMatchingConsts.GetWindowHeight() * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();
                window.Show();
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(MacAddress, ex);
                Current.Shutdown();
            }
        }

        /// <summary>
        /// 文言とフォントの設定
        /// </summary>
        private static void SetupWordEnvironment(int langId, bool wordIdDraw)
        {
            SharedInstance.Wording = new WordingCtrl();
            SharedInstance.Language = (WordingCtrl.LanguageType)langId;

            // The words are those of the parent page's tool.
            string[] folderPaths = new string[] { Path.Combine(SharedInstance.DataPath, "words_ValraTra.csv") };
            if (!wordIdDraw)
            {
                SharedInstance.Wording.LoadFile(langId, folderPaths);
            }
            else
            {
                SharedInstance.Wording.LoadFileWithWordId(langId, folderPaths);
            }

            SharedInstance.StdFontFaceName = BestShotAppStartUpInfo.FontName;
            SharedInstance.FontSize14px = BestShotAppStartUpInfo.FontSize;
            SharedInstance.FontSize20px = SharedInstance.FontSize14px + 6;
            SharedInstance.FontSize13px = SharedInstance.FontSize14px - 1;
            SharedInstance.FontSize16px = SharedInstance.FontSize14px + 2;
            SharedInstance.FontSize12px = SharedInstance.FontSize14px - 2;
            SharedInstance.FontSize18px = SharedInstance.FontSize14px + 4;
        }
    }
}
