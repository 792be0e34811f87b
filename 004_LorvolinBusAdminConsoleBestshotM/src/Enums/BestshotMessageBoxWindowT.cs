/*
 * Message box window choices; CW_None is zero, and so the default, ahead of three items.
 */
namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Enums
{
    public enum BestshotMessageBoxWindowT
    {
        CW_None,
        CW_Item1,
        CW_Item2,
        CW_Item3
    }
}
