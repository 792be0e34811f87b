using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// アラーム通知エラーコード
    /// </summary>
    public enum HttpAlarmT
    {
        /// <summary>
        /// 未設定
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(HttpAlarmT.HttpAlarm_0, "0", 60503, CameraTypeT.All_Camera, new CgiReqT[]
        {
            CgiReqT.HttpAlarm1,
            CgiReqT.HttpAlarm2,
            CgiReqT.HttpAlarm3,
            CgiReqT.HttpAlarm4,
            CgiReqT.HttpAlarm5,
            CgiReqT.PTZFuncEnabled
        })]
        HttpAlarm_0,

        /// <summary>
        /// 送信先URL
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(HttpAlarmT.HttpAlarm_128, "128", 60504, CameraTypeT.All_Camera, new CgiReqT[]
        {
            CgiReqT.HttpAlarm1,
            CgiReqT.HttpAlarm2,
            CgiReqT.HttpAlarm3,
            CgiReqT.HttpAlarm4,
            CgiReqT.HttpAlarm5,
            CgiReqT.PTZFuncEnabled
        })]
        HttpAlarm_128,
    }
}
