using System;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 描画エリアの種類
    /// </summary>
    public enum DrawingTypeT
    {
        /// <summary>
        ///  "0"	// 描画エリア領域初期値
        /// </summary>
        [Enum("0", 80203, CameraTypeT.All_Camera, new CgiReqT[] { })]
        DrawingType_Det_Area,

        /// <summary>
        /// "1"	// 描画境界線初期値
        /// </summary>
        [Enum("1", 85402, CameraTypeT.All_Camera, new CgiReqT[] { })]
        DrawingType_Det_Line,
    }
}
