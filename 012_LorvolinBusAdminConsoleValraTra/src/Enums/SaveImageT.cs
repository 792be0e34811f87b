using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 変化检出時の画像保存注册的枚举型
    /// </summary>
    public enum SaveImageT
    {
        /// <summary>不保存:0</summary>
        [Enum(SaveImageT.SaveImage_0, "0", 85967, CameraTypeT.All_Camera, new CgiReqT[] { })]
        SaveImage_0,

        /// <summary>保存する:1</summary>
        [Enum(SaveImageT.SaveImage_1, "1", 86502, CameraTypeT.All_Camera, new CgiReqT[] { })]
        SaveImage_1
    }
}
