using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// Mouse cursor drawn from a WPF element (the joystick's PTZ cursor).
    /// </summary>
    public static class CursorHelper
    {
        /// <summary>
        /// the element rendered at its own size into a cursor whose hot spot is (hotX, hotY)
        /// </summary>
        public static Cursor CreateCursor(UIElement element, int hotX, int hotY)
        {
            element.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            element.Arrange(new Rect(element.DesiredSize));
            var width = (int)System.Math.Ceiling(element.DesiredSize.Width);
            var height = (int)System.Math.Ceiling(element.DesiredSize.Height);

            var bitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(element);

            byte[] png;
            using (var pngStream = new MemoryStream())
            {
                var encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(bitmap));
                encoder.Save(pngStream);
                png = pngStream.ToArray();
            }

            // .cur file: header (type 2 = cursor), one directory entry with the hot spot, then the
            // PNG image
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            writer.Write((short)0);
            writer.Write((short)2);
            writer.Write((short)1);
            writer.Write((byte)(width >= 256 ? 0 : width));
            writer.Write((byte)(height >= 256 ? 0 : height));
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.Write((short)hotX);
            writer.Write((short)hotY);
            writer.Write(png.Length);
            writer.Write(6 + 16);
            writer.Write(png);
            writer.Flush();
            stream.Position = 0;
            return new Cursor(stream);
        }
    }
}
