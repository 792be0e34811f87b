/*
 * Matching result with Default at zero, so an unset value reads as Default.
 */
namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Enums
{
    public enum BestshotMatchingResultEnum
    {
        Default = 0,
        OK = 1
    }
}
