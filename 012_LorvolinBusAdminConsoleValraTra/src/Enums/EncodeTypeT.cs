using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 静止画像1/2の画像符号化方式設定 Capacity enum.
    /// </summary>
    public enum EncodeTypeT
    {
        /// <summary>
        ///  静止画像1
        /// </summary>
        [Common.Enum(EncodeTypeT.EncodeType_1, "1", 61805, CameraTypeT.All_Camera, CgiReqT.ENCODE_TYPE, CgiReqT.ENCODE_TYPE_2,
            CgiReqT.ENCODE_TYPE_3, CgiReqT.ENCODE_TYPE_4)]
        EncodeType_1,
        /// <summary>
        ///  静止画像2
        /// </summary>
        [Common.Enum(EncodeTypeT.EncodeType_2, "2", 61806, CameraTypeT.All_Camera, CgiReqT.ENCODE_TYPE, CgiReqT.ENCODE_TYPE_2,
            CgiReqT.ENCODE_TYPE_3, CgiReqT.ENCODE_TYPE_4)]
        EncodeType_2,
    }
}
