using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Control
{
    /// <summary>
    /// Canvas the detection/heat-map figures are drawn on: the size of the image it shows (the
    /// drawing converts camera points with it) and the helper drawing on it.
    /// </summary>
    public class DetectorCanvas : Canvas
    {
        public double DetectorWidth { get; set; }

        public double DetectorHeight { get; set; }

        public DrawGraphicsExtHelper DrawGraphicsExtHelper { get; set; }
    }
}
