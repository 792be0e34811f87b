/*
 * Holds a graph point in on-screen coordinates, plus its position as a fraction of the drawing
 * size when one is given.
 */
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class PointData
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double XPercent { get; set; }
        public double YPercent { get; set; }

        public PointData(Point point, double? width = null, double? height = null)
        {
            X = point.X;
            Y = point.Y;

            // Both sizes are required. For example, point (320, 120) on 640 by 480 gives 0.5 and
            // 0.25. If either size is missing, both fractions stay 0.
            if (width.HasValue && height.HasValue)
            {
                XPercent = X / width.Value;
                YPercent = Y / height.Value;
            }
        }
    }
}
