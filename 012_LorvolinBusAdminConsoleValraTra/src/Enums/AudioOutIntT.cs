using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 音声出力間隔 Enum
    /// </summary>
    public enum AudioOutIntT
    {
        /// <summary>
        /// 音声出力間隔 Enum 短い
        /// </summary>
        [Enum(AudioOutIntT.AudioOutInt_160,
            "160", 62646,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
            | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
            | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
            | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_interval726)]
        AudioOutInt_160,
        /// <summary>
        /// 音声出力間隔　Enum 普通
        /// </summary>
        [Enum(AudioOutIntT.AudioOutInt_320,
            "320", 62647,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
            | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
            | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
            | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_interval726)]
        AudioOutInt_320,
        /// <summary>
        /// 音声出力間隔　Enum 長い
        /// </summary>
        [Enum(AudioOutIntT.AudioOutInt_640,
            "640", 62648,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
            | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
            | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
            | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_interval726)]
        AudioOutInt_640,
        /// <summary>
        /// 音声出力間隔　Enum もっと長い
        /// </summary>
        [Enum(AudioOutIntT.AudioOutInt_1280,
            "1280", 62649,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
            | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
            | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
            | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_interval726)]

        AudioOutInt_1280,
    }
}
