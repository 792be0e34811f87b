using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 面积变化检出枚举Invalid
    /// </summary>
    public enum ScdAreaT
    {
        /// <summary>small</summary>
        [Enum(ScdAreaT.small, "small", 63001,
            CameraTypeT.All_Camera, new[] { CgiReqT.ScdArea })]
        small,

        /// <summary>middle</summary>
        [Enum(ScdAreaT.middle, "middle", 63002,
            CameraTypeT.All_Camera, new[] { CgiReqT.ScdArea })]
        middle,

        /// <summary>large</summary>
        [Enum(ScdAreaT.large, "large", 63003,
            CameraTypeT.All_Camera, new[] { CgiReqT.ScdArea })]
        large
    }
}
