/*
 * Offers a fixed set of 38 choices labelled "100" to "2000". Common.Enum binds each one to its own
 * member, its label text, a number and CameraTypeT.All_Camera; unlike FTPT and FormatT, there is
 * no CgiReqT argument. The members appear in ascending label order, so their implicit underlying
 * values, 0 to 37, rise with the label. The sibling FaceGuidanceBodyHeightFtT holds 42 choices, so
 * the two lists can't be matched member for member by position.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// The underlying value is the position, not the height: FaceGuidanceBodyHeightCm_145 is 5 and
    /// FaceGuidanceBodyHeightCm_2000 is 37. The height has to come from the label text, not from a
    /// cast to int.
    /// </summary>
    public enum FaceGuidanceBodyHeightCmT
    {
        /// <summary>
        /// Each attribute's first argument names the member it sits on. If a line is copied and its
        /// first argument is left unchanged, this metadata attaches to the wrong member.
        /// </summary>
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_100, "100", 82670, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_100,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_110, "110", 82671, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_110,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_120, "120", 82672, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_120,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_130, "130", 82673, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_130,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_140, "140", 82674, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_140,
        /// <summary>
        /// From here to 200 the labels step by 5, against steps of 10 below 140. Inserting a height
        /// anywhere in this run shifts the underlying value of every later member by one.
        /// </summary>
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_145, "145", 82675, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_145,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_150, "150", 82676, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_150,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_155, "155", 82677, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_155,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_160, "160", 82678, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_160,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_165, "165", 82679, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_165,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_170, "170", 82680, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_170,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_175, "175", 82681, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_175,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_180, "180", 82682, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_180,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_185, "185", 82683, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_185,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_190, "190", 82684, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_190,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_195, "195", 82685, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_195,
        /// <summary>
        /// 200 ends the run of 5s. Above it the labels step by 10 up to 260, then by 20, 50 and 100
        /// up to 1000.
        /// </summary>
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_200, "200", 82686, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_200,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_210, "210", 82687, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_210,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_220, "220", 82688, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_220,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_230, "230", 82689, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_230,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_240, "240", 82690, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_240,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_250, "250", 82691, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_250,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_260, "260", 82692, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_260,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_280, "280", 82693, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_280,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_300, "300", 82694, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_300,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_350, "350", 82695, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_350,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_400, "400", 82696, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_400,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_500, "500", 82697, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_500,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_600, "600", 82698, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_600,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_700, "700", 82699, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_700,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_800, "800", 82700, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_800,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_900, "900", 82701, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_900,
        /// <summary>
        /// The third numbers run one apart from 82670 up to 82702 here. The next member resumes at
        /// 82744, so the third number can't be computed from the position.
        /// </summary>
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_1000, "1000", 82702, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_1000,
        /// <summary>
        /// Above 1000 the labels step by 200 up to 2000. These five members carry the later run of
        /// third numbers, 82744 to 82748.
        /// </summary>
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_1200, "1200", 82744, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_1200,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_1400, "1400", 82745, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_1400,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_1600, "1600", 82746, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_1600,
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_1800, "1800", 82747, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_1800,
        /// <summary>
        /// This is the last member, with underlying value 37. Appending after it is the only
        /// addition that leaves every existing value unchanged.
        /// </summary>
        [Common.Enum(FaceGuidanceBodyHeightCmT.FaceGuidanceBodyHeightCm_2000, "2000", 82748, CameraTypeT.All_Camera)]
        FaceGuidanceBodyHeightCm_2000
    }
}
