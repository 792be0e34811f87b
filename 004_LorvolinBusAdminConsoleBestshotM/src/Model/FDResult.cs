/*
 * A value type that groups six integer auto-properties and has no logic.
 */
namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Model
{
    public struct FDResult
    {
        public int rect_x { get; set; }

        public int rect_y { get; set; }

        public int rect_w { get; set; }

        public int rect_h { get; set; }

        public int conf { get; set; }

        public int dir { get; set; }
    }
}
