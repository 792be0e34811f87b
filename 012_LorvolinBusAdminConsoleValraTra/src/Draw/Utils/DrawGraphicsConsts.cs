using System.Windows;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils
{
    /// <summary>
    /// Colours and sizes the drawing helpers share. Only the values their names or callers give
    /// are here; the others the callers use (DRAW_SIMULATOR_BLUE, AREA_UP_COLOR,
    /// POLYGON_LINE_COLOR, LabelFontSize, the STYLE_* resource keys, BASE_IMAGE_POINT_4_3/1_1,
    /// ALL_AREA_*, LEAR_*) are not in the code.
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
    }
}
