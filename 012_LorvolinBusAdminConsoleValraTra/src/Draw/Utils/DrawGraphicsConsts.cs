using System.Windows;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils
{
    /// <summary>
    /// Colours and sizes the drawing helpers share. Only the values their names or callers give
    /// are here; the others the callers use (AREA_UP_COLOR,
    /// POLYGON_LINE_COLOR, BASE_IMAGE_POINT_4_3/1_1) are not in the code.
    /// </summary>
    public static class DrawGraphicsConsts
    {
        public static readonly Color TRANSPARENT_COLOR = Colors.Transparent;
        public static readonly Color DRAW_WHITE = Colors.White;
        public static readonly Color DRAW_BLUE = Colors.Blue;
        public static readonly Color DRAW_GREEN = Colors.Green;
        public static readonly Color DRAW_ORANGE = Colors.Orange;
        public static readonly Color DRAW_YELLOW = Colors.Yellow;
        public static readonly Color DRAW_GREY = Colors.Gray;
        public static readonly Color LIGHT_BLUE = Colors.LightBlue;

        /// <summary>First entry of the heat-map palette (System.Drawing, as the palette is).</summary>
        public static readonly System.Drawing.Color DRAW_BLACK_COLOR = System.Drawing.Color.Black;

        /// <summary>Base size of a 16:9 image: the fixed 1920×1080 camera frame (X = width, Y = height).</summary>
        public static readonly Point BASE_IMAGE_POINT_16_9 = new Point(1920, 1080);

        /// <summary>Blue of the simulator figures: the name gives the colour, the exact shade is not in the code.</summary>
        public static readonly Color DRAW_SIMULATOR_BLUE = Colors.Blue;
        /// <summary>Font size of the figure labels: not in the code, the system message font size.</summary>
        public static readonly double LabelFontSize = SystemFonts.MessageFontSize;
        /// <summary>Resource keys of the figure icons (Viewbox). The icon resources themselves are not in the repo.</summary>
        public const string STYLE_PERSON = "STYLE_PERSON";
        public const string STYLE_CAR = "STYLE_CAR";
        public const string STYLE_TWO_WHEELER = "STYLE_TWO_WHEELER";
        public const string STYLE_REMOVE = "STYLE_REMOVE";
        /// <summary>
        /// End corners of the "all area" rectangle (start 0,0) of the AI status-change learning areas,
        /// in the camera coordinates their figures are stored in: the whole frame of those pages'
        /// PosOffsetModel rows (ImageModeInfoMgr_Common: 640×360 for 16:9, 640×480 for 4:3;
        /// ImageModeInfoMgr_360Degree: 640×640), the last coordinate being size - 1 as
        /// DrawGraphicsBase.ConversionPointToCamera clamps it; _90_ is 16:9 turned by 90°/270°
        /// (width and height swap). The _STR forms are the same rectangle in the camera's 16-digit
        /// "x1y1x2y2" figure form (GetDetFigAdminValue / PointToString).
        /// </summary>
        public static readonly Point ALL_AREA_16_9_E = new Point(639, 359);
        public static readonly Point ALL_AREA_16_9_90_E = new Point(359, 639);
        public static readonly Point ALL_AREA_4_3_E = new Point(639, 479);
        public static readonly Point ALL_AREA_1_1_E = new Point(639, 639);
        public const string ALL_AREA_16_9_E_STR = "0000000006390359";
        public const string ALL_AREA_16_9_90_E_STR = "0000000003590639";
        public const string ALL_AREA_4_3_E_STR = "0000000006390479";
        public const string ALL_AREA_1_1_E_STR = "0000000006390639";
        /// <summary>A learning figure that is not set: sixteen zeros (the form the status-change pages read as "no area").</summary>
        public const string LEAR_DEFAULT_AREA_VAL = "0000000000000000";
    }
}
