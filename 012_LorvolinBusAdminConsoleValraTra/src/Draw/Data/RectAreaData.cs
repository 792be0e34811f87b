namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data
{
    /// <summary>
    /// Bounds of a rectangle (for the overlap of two learning frames).
    /// </summary>
    public class RectAreaData
    {
        public double MinX { get; set; }

        public double MaxX { get; set; }

        public double MinY { get; set; }

        public double MaxY { get; set; }
    }
}
