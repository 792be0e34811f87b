/*
 * Three font sizes, ordered so that a larger size has a larger value.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum
{
    public enum FontSizeEnum
    {
        Small = 0,
        Middle = 1,
        Large = 2
    }
}
