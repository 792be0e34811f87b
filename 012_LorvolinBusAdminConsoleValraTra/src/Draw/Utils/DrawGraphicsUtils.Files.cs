// DrawGraphicsUtils, local-file part: the JSON settings files and the canvas image of
// the on-site learning windows, typed from their callers.
using Newtonsoft.Json;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils
{
    public static partial class DrawGraphicsUtils
    {
        /// <summary>
        /// the data of a local JSON file (a new T when the file is missing or empty)
        /// </summary>
        public static T GetLocalData<T>(string path) where T : new()
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return new T();
            }
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path)) ?? new T();
        }

        /// <summary>
        /// writes data as a local JSON file (its folder is created when missing)
        /// </summary>
        public static void SaveDataToLocalFile<T>(T data, string path)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllText(path, JsonConvert.SerializeObject(data, Formatting.Indented));
        }

        /// <summary>
        /// saves what the canvas shows (image and figures) as a PNG file at path
        /// </summary>
        public static void CreateCanvasToImage(string path, FrameworkElement canvas)
        {
            if (string.IsNullOrEmpty(path) || canvas == null || canvas.ActualWidth <= 0 || canvas.ActualHeight <= 0)
            {
                return;
            }
            var bitmap = new RenderTargetBitmap((int)canvas.ActualWidth, (int)canvas.ActualHeight, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(canvas);
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            using (var stream = File.Create(path))
            {
                encoder.Save(stream);
            }
        }
    }
}
