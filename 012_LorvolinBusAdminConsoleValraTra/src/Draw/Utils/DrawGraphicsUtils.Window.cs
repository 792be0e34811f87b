// DrawGraphicsUtils, window part: DPI, theme and window-placement helpers the drawing
// helpers and the AI windows call, typed from their callers.
using System;
using System.Windows;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils
{
    public static partial class DrawGraphicsUtils
    {
        /// <summary>
        /// the DPI scale (pixels per DIP) of the main window, or of window when there is none
        /// </summary>
        public static double GetMainDpi(Visual window)
        {
            Visual main = Application.Current?.MainWindow ?? window;
            return main == null ? 1.0 : VisualTreeHelper.GetDpi(main).PixelsPerDip;
        }

        /// <summary>
        /// the window's DPI scale; the flag tells the callers to divide by it (true) or multiply.
        /// Which case asks for which is not in the code: it is always true.
        /// </summary>
        public static Tuple<double, bool> GetDpixRatio(Visual window)
        {
            double ratio = window == null ? 1.0 : VisualTreeHelper.GetDpi(window).PixelsPerDip;
            return Tuple.Create(ratio, true);
        }

        /// <summary>
        /// the dark theme is on (the title foreground brush is black, as CommonFunc's message box reads it)
        /// </summary>
        public static bool ThemeColorIsDark()
        {
            return Application.Current != null && Application.Current.Resources["TitleForeGroundBase"] is SolidColorBrush brush
                && brush.Color == Colors.Black;
        }

        /// <summary>
        /// the top-left point that centres a width × height window over owner (over the work area
        /// when there is no owner)
        /// </summary>
        public static Point CenterWindowOnScreen(Window owner, double width, double height)
        {
            if (owner == null)
            {
                Rect area = SystemParameters.WorkArea;
                return new Point(area.Left + (area.Width - width) / 2, area.Top + (area.Height - height) / 2);
            }
            return new Point(owner.Left + (owner.ActualWidth - width) / 2, owner.Top + (owner.ActualHeight - height) / 2);
        }

        /// <summary>
        /// a size in the drawing's scale: the scale rule is not in the code, the value passes unchanged
        /// </summary>
        public static double GetNewPoint(double value)
        {
            return value;
        }

        /// <summary>
        /// the image's size fitted into canvasSize, keeping its aspect ratio
        /// </summary>
        public static Size GetNewSzieByImageRatio(ImageSource image, Size canvasSize)
        {
            if (image == null || image.Width <= 0 || image.Height <= 0)
            {
                return canvasSize;
            }
            double scale = Math.Min(canvasSize.Width / image.Width, canvasSize.Height / image.Height);
            return new Size(image.Width * scale, image.Height * scale);
        }
    }
}
