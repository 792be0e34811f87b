/*
 * Lists seventeen pre-alarm time choices from "0" to "120". Each carries an Enum attribute that
 * gives its string, a number, CameraTypeT.All_Camera and the one request CgiReqT.Alm_rec_time_pre.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum PreAlmTimeT
    {
        /// <summary>
        /// The steps are uneven (0 to 5, then 8, 10, 15 and on to 120), so a member's integer is
        /// its position rather than the amount in its name: PreAlmTime_8 is 6 and PreAlmTime_120 is
        /// 16. The number 60503 also appears on zero or off members of other enums here, such as
        /// PrvTargetStream_0.
        /// </summary>
        [Enum(PreAlmTimeT.PreAlmTime_0, "0", 60503, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_0,
        [Enum(PreAlmTimeT.PreAlmTime_1, "1", 61494, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_1,
        [Enum(PreAlmTimeT.PreAlmTime_2, "2", 61495, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_2,
        [Enum(PreAlmTimeT.PreAlmTime_3, "3", 61496, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_3,
        [Enum(PreAlmTimeT.PreAlmTime_4, "4", 61497, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_4,
        /// <summary>
        /// The numbers 61498 and 61500 to 61504 also sit on the PositionTimeT members with the same
        /// strings, so the number alone does not tell which enum a member belongs to.
        /// </summary>
        [Enum(PreAlmTimeT.PreAlmTime_5, "5", 61498, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_5,
        [Enum(PreAlmTimeT.PreAlmTime_8, "8", 61499, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_8,
        [Enum(PreAlmTimeT.PreAlmTime_10, "10", 61500, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_10,
        [Enum(PreAlmTimeT.PreAlmTime_15, "15", 61501, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_15,
        [Enum(PreAlmTimeT.PreAlmTime_20, "20", 61502, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_20,
        [Enum(PreAlmTimeT.PreAlmTime_25, "25", 61503, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_25,
        [Enum(PreAlmTimeT.PreAlmTime_30, "30", 61504, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_30,
        [Enum(PreAlmTimeT.PreAlmTime_40, "40", 61505, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_40,
        [Enum(PreAlmTimeT.PreAlmTime_50, "50", 61506, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_50,
        [Enum(PreAlmTimeT.PreAlmTime_60, "60", 61507, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_60,
        [Enum(PreAlmTimeT.PreAlmTime_90, "90", 61508, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_90,
        /// <summary>
        /// Adding a member after PreAlmTime_120 keeps every existing integer, while inserting one
        /// between members shifts all that follow.
        /// </summary>
        [Enum(PreAlmTimeT.PreAlmTime_120, "120", 61509, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Alm_rec_time_pre })]
        PreAlmTime_120,
    }
}
