/*
 * Gathers the fixed values of the best-shot matching screen: layout sizes and margins, initial
 * display texts, HTTP status and query-string pieces, and configuration names. Four static methods
 * pick a layout value from the font-size option in App.BestShotAppStartUpInfo. Each starts from
 * the NORMAL value, replaces it only for SMALL or BIG, and keeps the start value for any other
 * option. All four cast the start-up info to IProConfigurationToolStartUpClass, so they may be
 * called only once that object is set to an instance of that type. Otherwise the cast or the
 * member access that follows throws.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Common
{
    /// <summary>
    /// BestshotMatching画面の定義クラス
    /// </summary>
    public class BestshotMatchingConsts
    {
        /// <summary>
        /// ConstWindowWidthSizeForDetailClosed is 316 less than this width (588 - 272).
        /// </summary>
        public const double ConstWindowWidthSize = 588;
        public const double ConstWindowWidthSizeForDetailClosed = 272;
        /// <summary>
        /// Uses ConstLeftWidth, which is declared further down; C# allows this for constants. The
        /// value is 218 + 60 = 278.
        /// </summary>
        public const double ConstSmallWindowWidthSizeForDetailClosed = ConstLeftWidth + 60;
        public const double ConstWindowHeightSize = 744;
        public const double ConstLeftWidth = 218;

        public const double ConstBestShotReceptionAreaHeight = 607;
        public const double ConstMatchResultAreaHeight = 699;
        public const double ConstCardWidth = 295;

        public const double ConstNoAndIpHeight = 28;

        public const double ConstStartAndStopButtonAreaHeight = 65;
        public const double CONST_START_STOP_BUTTON_SIZE = 44;

        public const double ConstButtonWidth = 95;
        public const double ConstIconButtonWidth = 36;
        public const double ConstTextBoxWidth = 178;

        public const double ConstBestshotItemWidth = 198;
        public const double ConstBestshotItemHeight = 88;

        public const double DOUBLE_MESSAGEBOX_BUTTON_WIDTH = 100;
        public const double DOUBLE_MESSAGEBOX_BUTTON_HEIGHT = 26;

        public const int CONST_COMMON_CONFIRM_WINDOW_WIDTH = 600;
        public const int CONST_COMMON_CONFIRM_WINDOW_HEIGHT = 762;

        public const int CONST_COMMON_PROGRESS_WINDOW_WIDTH = 430;
        public const int CONST_COMMON_PROGRESS_WINDOW_HEIGHT = 230;

        public const int CONST_COMMON_CONFIRM_HOR_MARGIN = 10;
        public const int CONST_COMMON_CONFIRM_TOP_MARGIN = 22;

        public const double DOUBLE_MESSAGEBOX_TOP_HEIGHT = 10;
        public const double DOUBLE_MESSAGEBOX_BOTTOM_HEIGHT = 10;
        public const double DOUBLE_WINDOW_THICKNESS = 1;
        public const double DOUBLE_MESSAGEBOX_TITLE_HEIGHT = 30;

        public const int CONST_COMMON_PROGRESS_WINDOW_RING_SIZE = 130;

        public const int CONST_BESTSHOT_IMAGE_SIZE = 72;
        public const int CONST_MESSAGE_ICON_SIZE = 60;

        public const int CONST_DETECTION_IMAGE_AREA_HEIGHT = 184;
        public const int CONST_FACE_GRID_HEIGHT = 160;

        public const int CONST_REGISTRANT_IMAGE_SIZE = 88;

        public const int CONST_MARGIN_LENGTH_0 = 0;
        public const int CONST_MARGIN_LENGTH_5 = 5;
        public const int CONST_MARGIN_LENGTH_8 = 8;
        public const int CONST_MARGIN_LENGTH_10 = 10;
        public const int CONST_MARGIN_LENGTH_15 = 15;
        public const int CONST_MARGIN_LENGTH_18 = 18;
        public const int CONST_MARGIN_LENGTH_20 = 20;
        /// <summary>
        /// This margin is negative, and GetButtonTextBlockWidth starts from it, so that method's
        /// results are negative too.
        /// </summary>
        public const int CONST_MARGIN_LENGTH_M_8 = -8;

        public const int CONST_VIEW_HEIGHT_BTN = 40;

        /// <summary>
        /// ConstAddByBestshot and ConstAddByImageFile must keep distinct values, 0 and 1, because
        /// they tell the two ways of adding apart.
        /// </summary>
        public const int ConstAddByBestshot = 0;
        public const int ConstAddByImageFile = 1;

        /// <summary>
        /// ConstInitTimer has the same eight-character shape as a time formatted with
        /// ConstImageTimeFormat, where HH is the 24-hour hour. A value such as 13:05:09 therefore
        /// replaces it without changing its length.
        /// </summary>
        public const string ConstInitTimer = "00:00:00";
        public const string ConstInitTimerTextMilliseconds = ".00";
        public const string ConstImageTimeFormat = "HH:mm:ss";
        /// <summary>
        /// Both this constant and ConstInitScore are "---", but they are separate constants, so
        /// changing one leaves the other as it is.
        /// </summary>
        public const string ConstInitMatchCountResult= "---";
        public const string ConstInitScore = "---";

        public const double ConstScoreThresholdDefaultValue = 50;

        public const int ConstMaxReceivedFaceCount = 250;

        public const int ConstMaxPersonalDecisionThreshold = 1;

        public const int ConstMaxFeatureLength = 1024;

        public const int ConstBestshotListInitCount = 10;

        public const string ConstIsNotSelfScore = "0";

        public const double RATIO_0_POINT_94 = 0.94;
        public const double RATIO_14_POINT_0 = 14.00;
        public const double RATIO_13_POINT_08 = 13.08;
        public const double RATIO_1_POINT_33 = 1.33;
        public const double RATIO_18_POINT_6 = 18.60;

        /// <summary>
        /// These HTTP status codes are held as text, so any comparison must use the status as a
        /// string, e.g. "200" and not 200. "-100" is not an HTTP code, so it cannot match a real
        /// reply.
        /// </summary>
        public const string STR_HTTP_200 = "200";
        public const string STR_HTTP_204 = "204";
        public const string STR_HTTP_400 = "400";
        public const string STR_HTTP_500 = "500";
        public const string STR_HTTP_ERROR = "-100";
        public const string STR_HTTP_STATUS = "status";

        public const string STR_COLON = ":";
        public const string STR_SPACE = " ";
        public const string STR_PERCENT = "%";

        public const string STR_HTTP_POST = "POST";
        public const string STR_HTTP_GET = "GET";
        public const string STR_HTTP_ADAM_CGI = "adam.cgi";
        public const string STR_INSTALLID = "installId";
        public const string STR_METHOD_NAME = "methodName";
        public const string STR_METHOD_NAME_SEND_DATA = "sendDataToAdamApplication";
        public const string STR_APP_DATA_TYPE = "s_appDataType";
        public const string STR_APP_DATA_TYPE_VALUE_3 = "3";
        public const string STR_APP_DATA = "s_appData";
        public const string STR_APP_NAME_KEY = "appName";
        /// <summary>
        /// STR_EQUALS and STR_HTTP_ADDRESS hold the "=" that goes between a name and its value and
        /// the "&amp;" that goes between pairs in a URL query or form body.
        /// </summary>
        public const string STR_EQUALS = "=";
        public const string STR_HTTP_ADDRESS = "&";
        public const string STR_FACE_BEST_SHOT_APP = "FaceBestshotApp";

        public const string XML_ADMINCONSOLE_FILENAME = "AdminConsoleConfig.xml";
        public const string XML_PATH_CH_CHECKFLAG = "CountryIsCh";
        public const string STR_CGI_BIN_SET_H264 = "/cgi-bin/set_h264";
        public const string STR_CGI_BIN_PAR_MULTI_1 = "uni_and_multi=1";
        public const int INT_100 = 100;

        /// <summary>
        /// メインウィンドウの高さを取得します。
        /// </summary>
        /// <returns>メインウィンドウの高さ</returns>
        public static double GetWindowHeight()
        {
            double dRet = ConstWindowHeightSize;
            // NORMAL keeps the 744 default, SMALL gives 757 and BIG gives 734, so the window is
            // tallest with the small font. An unknown option also keeps 744.
            switch (((IProConfigurationToolStartUpClass)App.BestShotAppStartUpInfo).OptionDataClass.FontSizeType)
            {
                case CommonConst.FontSizeType.SMALL:
                    dRet = 757;
                    break;
                case CommonConst.FontSizeType.NORMAL:
                    break;
                case CommonConst.FontSizeType.BIG:
                    dRet = 734;
                    break;
                default:
                    break;
            }

            return dRet;
        }

        /// <summary>
        /// ベストショット候補の横幅を取得します。
        /// </summary>
        /// <returns>ベストショット候補のの横幅</returns>
        public static double GetBestshotItemWidth()
        {
            double dRet = ConstBestshotItemWidth;
            // The default is 198. SMALL narrows the item to 191 and BIG widens it to 201, so the
            // width grows with the font size.
            switch (((IProConfigurationToolStartUpClass)App.BestShotAppStartUpInfo).OptionDataClass.FontSizeType)
            {
                case CommonConst.FontSizeType.SMALL:
                    dRet = 191;
                    break;
                case CommonConst.FontSizeType.NORMAL:
                    break;
                case CommonConst.FontSizeType.BIG:
                    dRet = 201;
                    break;
                default:
                    break;
            }

            return dRet;
        }

        /// <summary>
        /// メッセージのマージンを取得します。
        /// </summary>
        /// <returns>メッセージの上マージン</returns>
        public static double GetMessageBoxMarginTop()
        {
            // The default is 22. SMALL gives 12, and BIG reuses DOUBLE_MESSAGEBOX_TITLE_HEIGHT to
            // give 30, so the margin grows with the font size.
            double dRet = CONST_COMMON_CONFIRM_TOP_MARGIN;
            switch (((IProConfigurationToolStartUpClass)App.BestShotAppStartUpInfo).OptionDataClass.FontSizeType)
            {
                case CommonConst.FontSizeType.SMALL:
                    dRet = 12;
                    break;
                case CommonConst.FontSizeType.NORMAL:
                    break;
                case CommonConst.FontSizeType.BIG:
                    dRet = DOUBLE_MESSAGEBOX_TITLE_HEIGHT;
                    break;
                default:
                    break;
            }

            return dRet;
        }

        /// <summary>
        /// ボタンテキスト横幅を取得します。
        /// </summary>
        /// <returns>ボタンテキスト横幅</returns>
        public static double GetButtonTextBlockWidth()
        {
            // Every result is negative: NORMAL gives -8, SMALL doubles it to -16, and BIG computes
            // -8 + 5 - 8 = -11.
            double dRet = CONST_MARGIN_LENGTH_M_8;
            switch (((IProConfigurationToolStartUpClass)App.BestShotAppStartUpInfo).OptionDataClass.FontSizeType)
            {
                case CommonConst.FontSizeType.SMALL:
                    dRet = CONST_MARGIN_LENGTH_M_8 * 2;
                    break;
                case CommonConst.FontSizeType.NORMAL:
                    break;
                case CommonConst.FontSizeType.BIG:
                    dRet = CONST_MARGIN_LENGTH_M_8 + CONST_MARGIN_LENGTH_5 - CONST_MARGIN_LENGTH_8;
                    break;
                default:
                    break;
            }

            return dRet;
        }
    }
}
