namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// Position strings DrawGraphicsHelper compares a figure's position with before drawing it.
    /// Pos00 is the "no figure" position; its text is not in the code, so it is left null
    /// (no position equals it, and CheckPos alone then skips all-zero positions).
    /// </summary>
    public static class DrawCommonT
    {
        public static readonly string Pos00;
    }
}
