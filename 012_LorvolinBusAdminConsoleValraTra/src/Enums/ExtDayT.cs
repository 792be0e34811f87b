using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// IDCS like application torigger data day enum.
    /// </summary>
    public enum ExtDayT
    {
        /// <summary>
        /// ID24
        /// </summary>
        [Common.Enum(ExtDayT.t1, "t1", 81238, CameraTypeT.All_Camera, CgiReqT.EXT1_MON, CgiReqT.EXT1_TUE,
            CgiReqT.EXT1_WED, CgiReqT.EXT1_THU, CgiReqT.EXT1_FRI, CgiReqT.EXT1_SAT,
            CgiReqT.EXT1_SUN, CgiReqT.EXT2_MON, CgiReqT.EXT2_TUE,
            CgiReqT.EXT2_WED, CgiReqT.EXT2_THU, CgiReqT.EXT2_FRI, CgiReqT.EXT2_SAT,
            CgiReqT.EXT2_SUN, CgiReqT.EXT3_MON, CgiReqT.EXT3_TUE,
            CgiReqT.EXT3_WED, CgiReqT.EXT3_THU, CgiReqT.EXT3_FRI, CgiReqT.EXT3_SAT,
            CgiReqT.EXT3_SUN, CgiReqT.EXT4_MON, CgiReqT.EXT4_TUE,
            CgiReqT.EXT4_WED, CgiReqT.EXT4_THU, CgiReqT.EXT4_FRI, CgiReqT.EXT4_SAT,
            CgiReqT.EXT4_SUN, CgiReqT.EXT5_MON, CgiReqT.EXT5_TUE,
            CgiReqT.EXT5_WED, CgiReqT.EXT5_THU, CgiReqT.EXT5_FRI, CgiReqT.EXT5_SAT,
            CgiReqT.EXT5_SUN, CgiReqT.EXT6_MON, CgiReqT.EXT6_TUE,
            CgiReqT.EXT6_WED, CgiReqT.EXT6_THU, CgiReqT.EXT6_FRI, CgiReqT.EXT6_SAT,
            CgiReqT.EXT6_SUN, CgiReqT.EXT7_MON, CgiReqT.EXT7_TUE,
            CgiReqT.EXT7_WED, CgiReqT.EXT7_THU, CgiReqT.EXT7_FRI, CgiReqT.EXT7_SAT,
            CgiReqT.EXT7_SUN, CgiReqT.EXT8_MON, CgiReqT.EXT8_TUE,
            CgiReqT.EXT8_WED, CgiReqT.EXT8_THU, CgiReqT.EXT8_FRI, CgiReqT.EXT8_SAT,
            CgiReqT.EXT8_SUN, CgiReqT.EXT9_MON, CgiReqT.EXT9_TUE,
            CgiReqT.EXT9_WED, CgiReqT.EXT9_THU, CgiReqT.EXT9_FRI, CgiReqT.EXT9_SAT,
            CgiReqT.EXT9_SUN)]
        t1,
        /// <summary>
        /// ID25
        /// </summary>
        [Common.Enum(ExtDayT.t2, "t2", 81239, CameraTypeT.All_Camera, CgiReqT.EXT1_MON, CgiReqT.EXT1_TUE,
            CgiReqT.EXT1_WED, CgiReqT.EXT1_THU, CgiReqT.EXT1_FRI, CgiReqT.EXT1_SAT,
            CgiReqT.EXT1_SUN, CgiReqT.EXT2_MON, CgiReqT.EXT2_TUE,
            CgiReqT.EXT2_WED, CgiReqT.EXT2_THU, CgiReqT.EXT2_FRI, CgiReqT.EXT2_SAT,
            CgiReqT.EXT2_SUN, CgiReqT.EXT3_MON, CgiReqT.EXT3_TUE,
            CgiReqT.EXT3_WED, CgiReqT.EXT3_THU, CgiReqT.EXT3_FRI, CgiReqT.EXT3_SAT,
            CgiReqT.EXT3_SUN, CgiReqT.EXT4_MON, CgiReqT.EXT4_TUE,
            CgiReqT.EXT4_WED, CgiReqT.EXT4_THU, CgiReqT.EXT4_FRI, CgiReqT.EXT4_SAT,
            CgiReqT.EXT4_SUN, CgiReqT.EXT5_MON, CgiReqT.EXT5_TUE,
            CgiReqT.EXT5_WED, CgiReqT.EXT5_THU, CgiReqT.EXT5_FRI, CgiReqT.EXT5_SAT,
            CgiReqT.EXT5_SUN, CgiReqT.EXT6_MON, CgiReqT.EXT6_TUE,
            CgiReqT.EXT6_WED, CgiReqT.EXT6_THU, CgiReqT.EXT6_FRI, CgiReqT.EXT6_SAT,
            CgiReqT.EXT6_SUN, CgiReqT.EXT7_MON, CgiReqT.EXT7_TUE,
            CgiReqT.EXT7_WED, CgiReqT.EXT7_THU, CgiReqT.EXT7_FRI, CgiReqT.EXT7_SAT,
            CgiReqT.EXT7_SUN, CgiReqT.EXT8_MON, CgiReqT.EXT8_TUE,
            CgiReqT.EXT8_WED, CgiReqT.EXT8_THU, CgiReqT.EXT8_FRI, CgiReqT.EXT8_SAT,
            CgiReqT.EXT8_SUN, CgiReqT.EXT9_MON, CgiReqT.EXT9_TUE,
            CgiReqT.EXT9_WED, CgiReqT.EXT9_THU, CgiReqT.EXT9_FRI, CgiReqT.EXT9_SAT,
            CgiReqT.EXT9_SUN)]
        t2,
        /// <summary>
        /// OFF
        /// </summary>
        [Common.Enum(ExtDayT.off, "off", 60503, CameraTypeT.All_Camera, CgiReqT.EXT1_MON, CgiReqT.EXT1_TUE,
            CgiReqT.EXT1_WED, CgiReqT.EXT1_THU, CgiReqT.EXT1_FRI, CgiReqT.EXT1_SAT,
            CgiReqT.EXT1_SUN, CgiReqT.EXT2_MON, CgiReqT.EXT2_TUE,
            CgiReqT.EXT2_WED, CgiReqT.EXT2_THU, CgiReqT.EXT2_FRI, CgiReqT.EXT2_SAT,
            CgiReqT.EXT2_SUN, CgiReqT.EXT3_MON, CgiReqT.EXT3_TUE,
            CgiReqT.EXT3_WED, CgiReqT.EXT3_THU, CgiReqT.EXT3_FRI, CgiReqT.EXT3_SAT,
            CgiReqT.EXT3_SUN, CgiReqT.EXT4_MON, CgiReqT.EXT4_TUE,
            CgiReqT.EXT4_WED, CgiReqT.EXT4_THU, CgiReqT.EXT4_FRI, CgiReqT.EXT4_SAT,
            CgiReqT.EXT4_SUN, CgiReqT.EXT5_MON, CgiReqT.EXT5_TUE,
            CgiReqT.EXT5_WED, CgiReqT.EXT5_THU, CgiReqT.EXT5_FRI, CgiReqT.EXT5_SAT,
            CgiReqT.EXT5_SUN, CgiReqT.EXT6_MON, CgiReqT.EXT6_TUE,
            CgiReqT.EXT6_WED, CgiReqT.EXT6_THU, CgiReqT.EXT6_FRI, CgiReqT.EXT6_SAT,
            CgiReqT.EXT6_SUN, CgiReqT.EXT7_MON, CgiReqT.EXT7_TUE,
            CgiReqT.EXT7_WED, CgiReqT.EXT7_THU, CgiReqT.EXT7_FRI, CgiReqT.EXT7_SAT,
            CgiReqT.EXT7_SUN, CgiReqT.EXT8_MON, CgiReqT.EXT8_TUE,
            CgiReqT.EXT8_WED, CgiReqT.EXT8_THU, CgiReqT.EXT8_FRI, CgiReqT.EXT8_SAT,
            CgiReqT.EXT8_SUN, CgiReqT.EXT9_MON, CgiReqT.EXT9_TUE,
            CgiReqT.EXT9_WED, CgiReqT.EXT9_THU, CgiReqT.EXT9_FRI, CgiReqT.EXT9_SAT,
            CgiReqT.EXT9_SUN)]
        off,
    }
}
