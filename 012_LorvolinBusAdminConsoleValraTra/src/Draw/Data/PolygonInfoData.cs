using System.Windows.Media;
using System.Windows.Shapes;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data
{
    /// <summary>
    /// One detection area drawn as a polygon on a heat map / status-change image: its outline,
    /// whether it is set, its outline colour and the ratio text shown with it.
    /// </summary>
    public class PolygonInfoData
    {
        public Polyline Polyline { get; set; }

        public bool IsExists { get; set; }

        public Brush StrokeColor { get; set; }

        public string AreaRatio { get; set; }
    }
}
