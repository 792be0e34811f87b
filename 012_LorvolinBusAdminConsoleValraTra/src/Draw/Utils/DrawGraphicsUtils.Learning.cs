// DrawGraphicsUtils, learning part: the camera-side learning / auto-save calls of the
// AI status-change and on-site learning windows, typed from their callers. The camera requests
// behind them (adam.cgi bodies) are not in the code: each member sends nothing and answers with
// an empty status (callers then take their error path) or "nothing there", and says so.
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils
{
    public static partial class DrawGraphicsUtils
    {
        /// <summary>
        /// the learned state per model: the camera read is not in the code (none known)
        /// </summary>
        public static Dictionary<LearnModelT, bool> GetLearnedNo()
        {
            return new Dictionary<LearnModelT, bool>();
        }

        /// <summary>
        /// { status, progress } of the camera's learning: the request is not in the code (empty status)
        /// </summary>
        public static string[] GetLearningProcessStatusPost(string installId = null)
        {
            return new string[] { string.Empty, string.Empty };
        }

        /// <summary>
        /// stops the camera's learning: the request is not in the code (empty status)
        /// </summary>
        public static string[] LearningStopProcess()
        {
            return new string[] { string.Empty, string.Empty };
        }

        /// <summary>
        /// the camera is learning: the request is not in the code (not learning)
        /// </summary>
        public static bool CheckAiOnsiteLearnStatus(string installId)
        {
            return false;
        }

        /// <summary>
        /// the camera is learning (status-change detection): the request is not in the code (not learning)
        /// </summary>
        public static bool CheckLearnStatus()
        {
            return false;
        }

        /// <summary>
        /// saves one learning image on the camera: the request is not in the code (empty status)
        /// </summary>
        public static string[] ManuallySave()
        {
            return new string[] { string.Empty, string.Empty };
        }

        /// <summary>
        /// starts the camera's automatic image saving: the request is not in the code (empty status)
        /// </summary>
        public static string[] AutoSaveLearnImageStartByAiOnsite(string interval, string saveNumber, string label, string target, string storageCondition)
        {
            return new string[] { string.Empty, string.Empty };
        }

        /// <summary>
        /// stops the camera's automatic image saving: the request is not in the code (empty status)
        /// </summary>
        public static string AutoSaveLearnImageStopByAiOnsite()
        {
            return string.Empty;
        }

        /// <summary>
        /// the same for status-change detection: the request is not in the code (empty status)
        /// </summary>
        public static string AutoSaveLearnImageStop()
        {
            return string.Empty;
        }

        /// <summary>
        /// { status, body } of the automatic saving and the count saved: the request is not in the
        /// code (empty status, 0 saved)
        /// </summary>
        public static string[] GetAutoSaveStatus(string installId, out int savedCount)
        {
            savedCount = 0;
            return new string[] { string.Empty, string.Empty };
        }

        /// <summary>
        /// one learning image from the camera's SD card: the request is not in the code (none)
        /// </summary>
        public static Bitmap SaveAndGetOnsiteBitmap(string imageId)
        {
            return null;
        }

        /// <summary>
        /// the camera's learning-result demo page: its address is not in the code (nothing opens)
        /// </summary>
        public static void OpenLearnResDemo()
        {
        }

        /// <summary>
        /// the same for on-site learning: its address is not in the code (nothing opens)
        /// </summary>
        public static void OpenAiOnsiteLearnResDemo()
        {
        }

        /// <summary>
        /// the theme's text brush (the title foreground, as ThemeColorIsDark reads it)
        /// </summary>
        public static System.Windows.Media.Brush GetThemeColor()
        {
            return Application.Current?.Resources["TitleForeGroundBase"] as System.Windows.Media.Brush;
        }

        /// <summary>
        /// the guidance images of on-site learning, file name → path: their folder is not named in
        /// the code and the images are not in the repo, so none are listed.
        /// </summary>
        public static Dictionary<string, string> GetOnsiteLearnGuidanceImagePath()
        {
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// a setting value as the camera takes it: the string/boolean rule is not in the code, the
        /// value passes unchanged.
        /// </summary>
        public static string ValueToStrOrBool(string value)
        {
            return value;
        }
    }
}
