/*
 * Data status codes where OK is zero and each failure value is negative.
 */
namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Enums
{
    public enum BestshotDataStatusEnum
    {
        OK = 0,
        NoImage = -1,
        NoData = -2,
        Error = -99
    }
}
