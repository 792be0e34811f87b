/*
 * Two choices, Grid and Graph, with no attributes: Grid is 0 and Graph is 1.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum GridGraphListBoxT
    {
        Grid,
        Graph,
    }
}
