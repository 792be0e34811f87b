/*
 * Offers eight choices labelled "50" to "120" in steps of 10. Common.Enum ties each one to a
 * number and CameraTypeT.All_Camera, and the underlying values run 0 to 7 in declaration order.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum FaceGuidanceStartWidthT
    {
        /// <summary>
        /// This first member carries 82743, while the rest run in order from 82663 to 82669. The
        /// third number therefore doesn't follow declaration order, and only declaration order sets
        /// the underlying value, which is 0 here.
        /// </summary>
        [Common.Enum(FaceGuidanceStartWidthT.FaceGuidanceStartWidth_50, "50", 82743, CameraTypeT.All_Camera)]
        FaceGuidanceStartWidth_50,
        [Common.Enum(FaceGuidanceStartWidthT.FaceGuidanceStartWidth_60, "60", 82663, CameraTypeT.All_Camera)]
        FaceGuidanceStartWidth_60,
        [Common.Enum(FaceGuidanceStartWidthT.FaceGuidanceStartWidth_70, "70", 82664, CameraTypeT.All_Camera)]
        FaceGuidanceStartWidth_70,
        [Common.Enum(FaceGuidanceStartWidthT.FaceGuidanceStartWidth_80, "80", 82665, CameraTypeT.All_Camera)]
        FaceGuidanceStartWidth_80,
        [Common.Enum(FaceGuidanceStartWidthT.FaceGuidanceStartWidth_90, "90", 82666, CameraTypeT.All_Camera)]
        FaceGuidanceStartWidth_90,
        [Common.Enum(FaceGuidanceStartWidthT.FaceGuidanceStartWidth_100, "100", 82667, CameraTypeT.All_Camera)]
        FaceGuidanceStartWidth_100,
        [Common.Enum(FaceGuidanceStartWidthT.FaceGuidanceStartWidth_110, "110", 82668, CameraTypeT.All_Camera)]
        FaceGuidanceStartWidth_110,
        [Common.Enum(FaceGuidanceStartWidthT.FaceGuidanceStartWidth_120, "120", 82669, CameraTypeT.All_Camera)]
        FaceGuidanceStartWidth_120
    }
}
