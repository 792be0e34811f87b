/*
 * Two choices labelled "50" and "60", with underlying values 0 and 1, both marked through
 * Common.Enum for CameraTypeT.All_Camera.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum FaceGuidancePowerFrequencyT
    {
        [Common.Enum(FaceGuidancePowerFrequencyT.FaceGuidancePowerFrequency_50, "50", 82755, CameraTypeT.All_Camera)]
        FaceGuidancePowerFrequency_50,
        [Common.Enum(FaceGuidancePowerFrequencyT.FaceGuidancePowerFrequency_60, "60", 82756, CameraTypeT.All_Camera)]
        FaceGuidancePowerFrequency_60
    }
}
