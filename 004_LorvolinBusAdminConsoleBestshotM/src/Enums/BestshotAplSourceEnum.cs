/*
 * Lists three detection sources; their implicit values run 0, 1 and 2 in declared order.
 */
namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Enums
{
    public enum BestshotAplSourceEnum
    {
        AIPeopleDetection,
        AIVehicleDetection,
        AIFaceDetection
    }
}
