using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// ファイル保存先注册枚举型
    /// </summary>
    public enum SaveFileT
    {
        /// <summary>メモリ:0</summary>
        [Enum(SaveFileT.SaveFile_0, "0", 86649, CameraTypeT.All_Camera, new CgiReqT[] { })]
        SaveFile_0,

        /// <summary>カメラメモリ:1</summary>
        [Enum(SaveFileT.SaveFile_1, "1", 86648, CameraTypeT.All_Camera, new CgiReqT[] { })]
        SaveFile_1
    }
}
