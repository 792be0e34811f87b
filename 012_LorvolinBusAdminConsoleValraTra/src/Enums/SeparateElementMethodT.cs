/*
 * Three choices, where Default is also the enum's zero value.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum SeparateElementMethodT
    {
        Default = 0,
        IsSuperDynamicSupport = 1,
        IsSuperDynamicNotSupport = 2
    }
}
