using System;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    /// <summary>
    /// Width, height, ratio and the camera's "WxH" text of one H264SizeT, read from the member
    /// name (H264Size_3840x2160 → 3840 x 2160, "3840x2160", 16:9). A size whose sides are equal is
    /// 1:1, one of 4:3 sides is 4:3, any other 16:9 (e.g. 2688x1520).
    /// </summary>
    public class ImageSizeData
    {
        private const string NAME_PREFIX = "H264Size_";

        public ImageSizeData(H264SizeT size)
        {
            H264Size = size;
            H264SizeStr = size.ToString().Substring(NAME_PREFIX.Length);
            var sides = H264SizeStr.Split('x');
            RealWidth = double.Parse(sides[0]);
            RealHeight = double.Parse(sides[1]);
            H264SizePoint = new Point(RealWidth, RealHeight);
            if (RealWidth == RealHeight)
            {
                ImageRatio = ImageRatioT.Ratio1_1;
            }
            else if (RealWidth * 3 == RealHeight * 4)
            {
                ImageRatio = ImageRatioT.Ratio4_3;
            }
            else
            {
                ImageRatio = ImageRatioT.Ratio16_9;
            }
        }

        public H264SizeT H264Size { get; private set; }

        /// <summary>
        /// The size as the camera's capability lists write it ("3840x2160").
        /// </summary>
        public string H264SizeStr { get; private set; }

        public double RealWidth { get; private set; }

        public double RealHeight { get; private set; }

        public Point H264SizePoint { get; private set; }

        public ImageRatioT ImageRatio { get; private set; }
    }
}
