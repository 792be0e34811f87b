using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// H264 画像サイズ
    /// </summary>
    public enum H264SizeT
    {
        /// <summary>
        /// 3840x2160
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_3840x2160, "3840", 61945, CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.Next_X_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_3840x2160,

        /// <summary>
        /// 3328x1872
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_3328x1872, "3328", 61957, CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.Next_X_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_3328x1872,

        /// <summary>
        /// 3072x2304
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_3072x2304, "3072", 61958, CameraTypeT.Next_PTZ_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_X_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_3072x2304,

        /// <summary>
        /// 3072x1728
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_3072x1728, "3072", 61946, CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_X_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_3072x1728,

        /// <summary>
        /// 2992x2992
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_2992x2992, "2992", 61937, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_2992x2992,

        /// <summary>
        /// 2688x1520
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_2688x1520, "2688", 61956, CameraTypeT.Next_Multi_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.Next_Compact_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_2688x1520,

        /// <summary>
        /// 2560x1920
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_2560x1920, "2560", 61938, CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_X_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_2560x1920,

        /// <summary>
        /// 2560x1440
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_2560x1440, "2560", 61947, CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_2560x1440,

        /// <summary>
        /// 2192x2192
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_2192x2192, "2192", 61939, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_2192x2192,

        /// <summary>
        /// 2048x1536
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_2048x1536, "2048", 61808, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_2048x1536,

        /// <summary>
        /// 1920x1080
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_1920x1080, "1920", 61809, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_1920x1080,

        /// <summary>
        /// 1600x1200
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_1600x1200, "1600", 61940, CameraTypeT.AI_360Degree_Camera | CameraTypeT.Middle_Low_U_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_1600x1200,

        /// <summary>
        /// 1280x1280
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_1280x1280, "1280", 61941, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_1280x1280,

        /// <summary>
        /// 1280x960
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_1280x960, "1280", 61810, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_1280x960,

        /// <summary>
        /// 1280x720
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_1280x720, "1280", 61811, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_1280x720,

        /// <summary>
        /// 800x600
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_800x600, "800", 61942, CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Next_X_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_800x600,

        /// <summary>
        /// 640x640
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_640x640, "640", 61943, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_640x640,

        /// <summary>
        /// 640x480
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_640x480, "640", 61812, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_640x480,

        /// <summary>
        /// 640x360
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_640x360, "640", 61813, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_640x360,

        /// <summary>
        /// 400x300
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_400x300, "400", 61959, CameraTypeT.Next_PTZ_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Next_X_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_400x300,

        /// <summary>
        /// 320x320
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_320x320, "320", 61944, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_320x320,

        /// <summary>
        /// 320x240
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_320x240, "320", 61814, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_320x240,

        /// <summary>
        /// 320x180
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(H264SizeT.H264Size_320x180, "320", 61815, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.LIVESIZE, CgiReqT.LIVESIZE2, CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 })]
        H264Size_320x180
    }
}
