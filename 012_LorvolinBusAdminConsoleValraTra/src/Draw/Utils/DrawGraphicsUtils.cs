using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils
{
    /// <summary>
    /// Image, file and geometry helpers of the drawing code (heat map, learning images, detector
    /// canvas). Only the members whose work their names and callers give are written here; the
    /// learning/camera ones (GetOnsiteLearnGuidanceImagePath, GetLearnedNo, AutoSave*, ...) are
    /// not. DPI/theme/window members: DrawGraphicsUtils.Window.cs; local files: .Files.cs.
    /// </summary>
    public static partial class DrawGraphicsUtils
    {
        #region 画像の比率

        /// <summary>
        /// aspect ratio of an image: the listed ratio nearest to width / height
        /// </summary>
        public static AiStatusChangeImageRatioT GetImageRatio(double width, double height)
        {
            if (width <= 0 || height <= 0)
            {
                return AiStatusChangeImageRatioT.Ratio16_9;
            }

            var ratio = width / height;
            var ratios = new Dictionary<AiStatusChangeImageRatioT, double>
            {
                { AiStatusChangeImageRatioT.Ratio16_9, 16d / 9d },
                { AiStatusChangeImageRatioT.Ratio9_16, 9d / 16d },
                { AiStatusChangeImageRatioT.Ratio4_3, 4d / 3d },
                { AiStatusChangeImageRatioT.Ratio1_1, 1d },
            };
            return ratios.OrderBy(r => Math.Abs(r.Value - ratio)).First().Key;
        }

        #endregion

        #region Bitmap と ImageSource の変換

        /// <summary>
        /// the bitmap scaled to width × height; null when it can't be drawn
        /// </summary>
        public static System.Drawing.Bitmap ResizeImage(System.Drawing.Bitmap bitmap, int width, int height)
        {
            if (bitmap == null || width <= 0 || height <= 0)
            {
                return null;
            }

            try
            {
                var result = new System.Drawing.Bitmap(width, height);
                using (var g = System.Drawing.Graphics.FromImage(result))
                {
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.DrawImage(bitmap, 0, 0, width, height);
                }
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static ImageSource BitmapToImageSource(System.Drawing.Bitmap bitmap)
        {
            if (bitmap == null)
            {
                return null;
            }

            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                stream.Position = 0;
                var image = new BitmapImage();
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = stream;
                image.EndInit();
                image.Freeze();
                return image;
            }
        }

        public static System.Drawing.Bitmap GetBitmap(BitmapSource source)
        {
            if (source == null)
            {
                return null;
            }

            using (var stream = new MemoryStream())
            {
                var encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(source));
                encoder.Save(stream);
                stream.Position = 0;
                using (var bitmap = new System.Drawing.Bitmap(stream))
                {
                    // a copy, so the bitmap does not depend on the closed stream
                    return new System.Drawing.Bitmap(bitmap);
                }
            }
        }

        public static System.Drawing.Bitmap ImageSourceToBitmap(ImageSource imageSource)
        {
            return GetBitmap(imageSource as BitmapSource);
        }

        public static System.Drawing.Bitmap ImageToBitmap(System.Windows.Controls.Image image)
        {
            return ImageSourceToBitmap(image?.Source);
        }

        public static ImageBrush BitmapToImageBrush(System.Drawing.Bitmap bitmap)
        {
            var source = BitmapToImageSource(bitmap);
            return source == null ? null : new ImageBrush(source);
        }

        #endregion

        #region 画像の加工

        private static ImageSource RotateFlip(System.Drawing.Bitmap bitmap, System.Drawing.RotateFlipType type)
        {
            if (bitmap == null)
            {
                return null;
            }

            using (var copy = new System.Drawing.Bitmap(bitmap))
            {
                copy.RotateFlip(type);
                return BitmapToImageSource(copy);
            }
        }

        /// <summary>上下反転</summary>
        public static ImageSource FlipUD(System.Drawing.Bitmap bitmap)
        {
            return RotateFlip(bitmap, System.Drawing.RotateFlipType.RotateNoneFlipY);
        }

        /// <summary>左右反転</summary>
        public static ImageSource FlipLR(System.Drawing.Bitmap bitmap)
        {
            return RotateFlip(bitmap, System.Drawing.RotateFlipType.RotateNoneFlipX);
        }

        public static ImageSource Flip90(System.Drawing.Bitmap bitmap)
        {
            return RotateFlip(bitmap, System.Drawing.RotateFlipType.Rotate90FlipNone);
        }

        public static ImageSource Flip180(System.Drawing.Bitmap bitmap)
        {
            return RotateFlip(bitmap, System.Drawing.RotateFlipType.Rotate180FlipNone);
        }

        public static ImageSource Flip270(System.Drawing.Bitmap bitmap)
        {
            return RotateFlip(bitmap, System.Drawing.RotateFlipType.Rotate270FlipNone);
        }

        /// <summary>
        /// each pixel's colour channels changed by the filter of <paramref name="change"/>
        /// </summary>
        private static ImageSource ChangePixels(System.Drawing.Bitmap bitmap, Func<System.Drawing.Color, System.Drawing.Color> change)
        {
            if (bitmap == null)
            {
                return null;
            }

            using (var copy = new System.Drawing.Bitmap(bitmap))
            {
                for (var y = 0; y < copy.Height; y++)
                {
                    for (var x = 0; x < copy.Width; x++)
                    {
                        copy.SetPixel(x, y, change(copy.GetPixel(x, y)));
                    }
                }
                return BitmapToImageSource(copy);
            }
        }

        /// <summary>
        /// the image in grey levels (luminance of each pixel)
        /// </summary>
        public static ImageSource BlackWhitePicture(System.Drawing.Bitmap bitmap)
        {
            return ChangePixels(bitmap, c =>
            {
                var l = (int)Math.Round(c.R * 0.299 + c.G * 0.587 + c.B * 0.114);
                return System.Drawing.Color.FromArgb(c.A, l, l, l);
            });
        }

        /// <summary>
        /// the image with <paramref name="brightness"/> added to each colour channel (kept in 0..255)
        /// </summary>
        public static ImageSource AdjustBrightness(System.Drawing.Bitmap bitmap, int brightness)
        {
            int Clamp(int v) => Math.Max(0, Math.Min(255, v));
            return ChangePixels(bitmap, c => System.Drawing.Color.FromArgb(c.A, Clamp(c.R + brightness), Clamp(c.G + brightness), Clamp(c.B + brightness)));
        }

        #endregion

        #region 図形

        /// <summary>
        /// share of an area's pixels that reach the threshold, in whole percent; with the
        /// area's Det_Inv flag the share of those that don't
        /// </summary>
        public static int CalculatePercentage(int checkPixel, int areaPixel, bool isInvert)
        {
            if (areaPixel <= 0)
            {
                return 0;
            }

            var percentage = checkPixel * 100 / areaPixel;
            return isInvert ? 100 - percentage : percentage;
        }

        public static bool IsOverlap(System.Drawing.Rectangle baseRect, System.Drawing.Rectangle targetRect)
        {
            return baseRect.IntersectsWith(targetRect);
        }

        /// <summary>
        /// the point lies inside the polygon of the points (even-odd rule)
        /// </summary>
        public static bool GraphicsPointContains(Point point, PointCollection points)
        {
            if (points == null || points.Count < 3)
            {
                return false;
            }

            var inside = false;
            for (int i = 0, j = points.Count - 1; i < points.Count; j = i++)
            {
                if ((points[i].Y > point.Y) != (points[j].Y > point.Y)
                    && point.X < (points[j].X - points[i].X) * (point.Y - points[i].Y) / (points[j].Y - points[i].Y) + points[i].X)
                {
                    inside = !inside;
                }
            }
            return inside;
        }

        #endregion

        #region ファイル

        /// <summary>
        /// files of a folder matching the pattern; none when the folder is missing
        /// </summary>
        public static List<string> GetFiles(string path, string searchPattern)
        {
            if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
            {
                return new List<string>();
            }
            return Directory.GetFiles(path, searchPattern).ToList();
        }

        /// <summary>
        /// renames each file whose extension has capitals to the lower-case extension;
        /// returns the names now standing (a file that can't be renamed keeps its name)
        /// </summary>
        public static List<string> RenameFileNamesExtensionToToLower(List<string> files)
        {
            var result = new List<string>();
            if (files == null)
            {
                return result;
            }

            foreach (var file in files)
            {
                var ext = Path.GetExtension(file);
                var newName = ext == ext.ToLower() ? file : Path.ChangeExtension(file, ext.ToLower());
                if (newName != file)
                {
                    try
                    {
                        File.Move(file, newName);
                    }
                    catch (Exception)
                    {
                        newName = file;
                    }
                }
                result.Add(newName);
            }
            return result;
        }

        #endregion

        /// <summary>
        /// frees the memory of released images at once
        /// </summary>
        public static void SystemMemoryClear()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
