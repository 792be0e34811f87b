namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    /// <summary>
    /// One rectangle drawn on the live image (LiveControl.LoadLines → the PS-API BoxOperation):
    /// area id, line type and colour, top-left and bottom-right corners.
    /// </summary>
    public class BoxModel
    {
        public int Id { get; set; }

        public int LineType { get; set; }

        public int LineColor { get; set; }

        public int PostTopLeftX { get; set; }

        public int PostTopLeftY { get; set; }

        public int PosBottomRightX { get; set; }

        public int PosBottomRightY { get; set; }
    }
}
