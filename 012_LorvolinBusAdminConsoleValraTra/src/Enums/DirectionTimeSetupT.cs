/*
 * Lists the choices for the Direction duration setting, 1 to 5 and 10. Each member carries an Enum
 * attribute with the member itself, a string value, a numeric code, CameraTypeT.All_Camera and the
 * same two CgiReqT entries.
 */
using System;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 方向持続時間設定(Direction)
    /// </summary>
    public enum DirectionTimeSetupT
    {
        /// <summary>
        /// The numeric codes go up by one for each member, from 80113 here to 80118 on
        /// DirectionTimeSetup_10.
        /// </summary>
        [Enum(DirectionTimeSetupT.DirectionTimeSetup_1, "1", 80113, CameraTypeT.All_Camera, CgiReqT.direction_time, CgiReqT.AI_VMDDetail_direction_time)]
        DirectionTimeSetup_1,

        [Enum(DirectionTimeSetupT.DirectionTimeSetup_2, "2", 80114, CameraTypeT.All_Camera, CgiReqT.direction_time, CgiReqT.AI_VMDDetail_direction_time)]
        DirectionTimeSetup_2,

        [Enum(DirectionTimeSetupT.DirectionTimeSetup_3, "3", 80115, CameraTypeT.All_Camera, CgiReqT.direction_time, CgiReqT.AI_VMDDetail_direction_time)]
        DirectionTimeSetup_3,

        [Enum(DirectionTimeSetupT.DirectionTimeSetup_4, "4", 80116, CameraTypeT.All_Camera, CgiReqT.direction_time, CgiReqT.AI_VMDDetail_direction_time)]
        DirectionTimeSetup_4,

        [Enum(DirectionTimeSetupT.DirectionTimeSetup_5, "5", 80117, CameraTypeT.All_Camera, CgiReqT.direction_time, CgiReqT.AI_VMDDetail_direction_time)]
        DirectionTimeSetup_5,

        /// <summary>
        /// No member sets a value, so the members take ordinals 0 to 5. DirectionTimeSetup_10 is
        /// therefore 5 as an integer, and only its attribute string "10" holds the ten.
        /// </summary>
        [Enum(DirectionTimeSetupT.DirectionTimeSetup_10, "10", 80118, CameraTypeT.All_Camera, CgiReqT.direction_time, CgiReqT.AI_VMDDetail_direction_time)]
        DirectionTimeSetup_10,

    }
}
