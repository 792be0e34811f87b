using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 画像保存间隔（秒）注册的枚举型
    /// </summary>
    public enum SaveIntervalT
    {
        /// <summary>60:0</summary>
        [Enum(SaveIntervalT.SaveInterval_60, "60", 86505, CameraTypeT.All_Camera,
            new CgiReqT[] { })]
        SaveInterval_60,

        /// <summary>300:1</summary>
        [Enum(SaveIntervalT.SaveInterval_300, "300", 86506, CameraTypeT.All_Camera,
            new CgiReqT[] { })]
        SaveInterval_300,

        /// <summary>600:2</summary>
        [Enum(SaveIntervalT.SaveInterval_600, "600", 86507, CameraTypeT.All_Camera,
            new CgiReqT[] { })]
        SaveInterval_600,

        /// <summary>900:3</summary>
        [Enum(SaveIntervalT.SaveInterval_900, "900", 86508, CameraTypeT.All_Camera,
            new CgiReqT[] { })]
        SaveInterval_900,

        /// <summary>1800:4</summary>
        [Enum(SaveIntervalT.SaveInterval_1800, "1800", 86509, CameraTypeT.All_Camera,
            new CgiReqT[] { })]
        SaveInterval_1800,

        /// <summary>3600:5</summary>
        [Enum(SaveIntervalT.SaveInterval_3600, "3600", 86510, CameraTypeT.All_Camera,
            new CgiReqT[] { })]
        SaveInterval_3600
    }
}
