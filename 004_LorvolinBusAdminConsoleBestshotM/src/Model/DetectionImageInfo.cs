using System.Windows.Media.Imaging;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Model
{
    /// <summary>
    /// The width and height are held separately from the image, so they need not match the bitmap's
    /// own pixel size.
    /// </summary>
    public class DetectionImageInfo
    {
        /// <summary>
        /// 画像
        /// </summary>
        public BitmapImage Image { get; set; }

        /// <summary>
        /// 画像の横ピクセル
        /// </summary>
        public double ImageWidth { get; set; }

        /// <summary>
        /// 画像の縦ピクセル
        /// </summary>
        public double ImageHeight { get; set; }
    }
}
