/*
 * Holds display and zoom/focus timing settings serialized under the ValraTraData XML root. Init
 * sets every property to its default. Each Get method checks its stored value against an inclusive
 * range, writes the default back when the value falls outside, and returns the result. The getters
 * therefore repair values read from a file as a side effect, while code reading the raw properties
 * can see unchecked numbers.
 */
using System.Xml.Serialization;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Xml
{
    [XmlRoot("ValraTraData")]
    public class ValraTraData : XmlDataBase
    {
        /// <summary>
        /// Each checked setting has MIN and MAX bounds and a DEFAULT used both by Init and on
        /// repair; FaceBestShotMmfImageMaxLength has only a default and no checking getter.
        /// </summary>
        private const int INT_WINDOW_MIN = 1;
        private const int INT_WINDOW_MAX = 8;
        private const int INT_WINDOW_DEFAULT = 4;
        private const int INT_SHOW_TIME_MIN = 1;
        private const int INT_SHOW_TIME_MAX = 10;
        private const int INT_SHOW_TIME_DEFAULT = 5;
        private const int INT_DISPLAY_NUM_DEFAULT = 10;
        private const int INT_DISPLAY_NUM_MAX = 30;
        private const int INT_DISPLAY_NUM_MIN = 1;
        private const int INT_MAX_SELECTED_IMAGE_LENGTH_DEFAULT = 2;
        private const int INT_ZOOMFOCUS_PROGRESS_TIME_DEFAULT = 5000;
        private const int INT_ZOOMFOCUS_PROGRESS_TIME_MAX = 10000;
        private const int INT_ZOOMFOCUS_PROGRESS_TIME_MIN = 1000;
        private const int INT_ZOOMFOCUS_CGI_TIME_DEFAULT = 300;
        private const int INT_ZOOMFOCUS_CGI_TIME_MAX = 500;
        private const int INT_ZOOMFOCUS_CGI_TIME_MIN = 200;

        /// <summary>
        /// The parameterless constructor lets XmlSerializer create instances; it leaves all numbers
        /// at 0 and the version null until Init runs or a file fills them.
        /// </summary>
        public ValraTraData()
        {
        }

        public override void Init()
        {
            // The format version is set only here, so an object that was neither initialized nor
            // read from a file containing it has no version.
            this.XMLFormatVersion = "001";
            this.MaxDisplayNumber = ValraTraData.INT_DISPLAY_NUM_DEFAULT;
            this.ShowMaxNumber = ValraTraData.INT_WINDOW_DEFAULT;

            this.ShowTime = ValraTraData.INT_SHOW_TIME_DEFAULT;


            this.FaceBestShotMmfImageMaxLength = ValraTraData.INT_MAX_SELECTED_IMAGE_LENGTH_DEFAULT;

            ZoomFocusProgressWinTime = INT_ZOOMFOCUS_PROGRESS_TIME_DEFAULT;
            ZoomFocusCGITime = INT_ZOOMFOCUS_CGI_TIME_DEFAULT;
        }

        public string XMLFormatVersion { get; set; }

        public int MaxDisplayNumber { get; set; }

        public int ShowMaxNumber { get; set; }

        public int ShowTime { get; set; }

        public int FaceBestShotMmfImageMaxLength { get; set; }

        public int ZoomFocusProgressWinTime { get; set; }
        public int ZoomFocusCGITime { get; set; }

        public int GetMaxDisplayNumber()
        {
            // For example, 0 or 31 is replaced by 10 and stored back, while 1 and 30 pass
            // unchanged.
            if (this.MaxDisplayNumber < ValraTraData.INT_DISPLAY_NUM_MIN || this.MaxDisplayNumber > ValraTraData.INT_DISPLAY_NUM_MAX)
            {
                this.MaxDisplayNumber = ValraTraData.INT_DISPLAY_NUM_DEFAULT;
            }
            return this.MaxDisplayNumber;
        }

        public int GetShowMaxNumber()
        {
            // A requested count of 9 fails the 1 to 8 check and becomes 4.
            if (this.ShowMaxNumber < ValraTraData.INT_WINDOW_MIN || this.ShowMaxNumber > ValraTraData.INT_WINDOW_MAX)
            {
                this.ShowMaxNumber = ValraTraData.INT_WINDOW_DEFAULT;
            }
            return this.ShowMaxNumber;
        }

        public int GetShowTime()
        {
            // A value of 0 or 11 resets to 5; 1 through 10 are kept.
            if (this.ShowTime < ValraTraData.INT_SHOW_TIME_MIN || this.ShowTime > ValraTraData.INT_SHOW_TIME_MAX)
            {
                this.ShowTime = ValraTraData.INT_SHOW_TIME_DEFAULT;
            }
            return this.ShowTime;
        }

        public int GetZoomFocusProgressWinTime()
        {
            // For example, 500 is below 1000 and becomes 5000, while 10000 is kept.
            if (ZoomFocusProgressWinTime < INT_ZOOMFOCUS_PROGRESS_TIME_MIN || ZoomFocusProgressWinTime > INT_ZOOMFOCUS_PROGRESS_TIME_MAX)
            {
                ZoomFocusProgressWinTime = INT_ZOOMFOCUS_PROGRESS_TIME_DEFAULT;
            }
            return ZoomFocusProgressWinTime;
        }

        public int GetZoomFocusCGITime()
        {
            // 200 and 500 pass; 199 or 501 resets to 300.
            if (ZoomFocusCGITime < INT_ZOOMFOCUS_CGI_TIME_MIN || ZoomFocusCGITime > INT_ZOOMFOCUS_CGI_TIME_MAX)
            {
                ZoomFocusCGITime = INT_ZOOMFOCUS_CGI_TIME_DEFAULT;
            }
            return ZoomFocusCGITime;
        }

    }
}
