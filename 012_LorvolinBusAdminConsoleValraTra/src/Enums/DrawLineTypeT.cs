using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 図形の種類
    /// </summary>
    public enum DrawLineTypeT
    {
        /// <summary>
        /// FigureDrawType_NoGraphics    0描画なし     描画線なしの場合  
        /// </summary>
        FigureDrawType_NoGraphics = 0,

        /// <summary>
        ///FigureDrawType_Line 1           通常の線      通常の線の場合  
        /// </summary>
        FigureDrawType_Line = 1,

        /// <summary>
        /// Values 0-6 are figure and state types.
        /// </summary>
        FigureDrawType_Detection = 2,

        FigureDrawType_NotDetection = 3,

        FigureDrawType_SelectGraphics = 4,

        FigureDrawType_Rectangle = 5,

        /// <summary>
        /// Polygon is the last of the contiguous 0-6 values; the arrow variants start at 101. Keep
        /// new plain figure types below 101 so that they are never read as arrows.
        /// </summary>
        FigureDrawType_Polygon = 6,

		/// <summary>
		/// 矢印（FigureDrawType_Line）A方向にのみ進入可能を追加
		/// </summary>
		FigureDrawType_DirectionArrowOutAToInB = 101,
        /// <summary>
		/// 矢印（FigureDrawType_Line）B方向にのみ進入可能を追加
		/// </summary>
		FigureDrawType_DirectionArrowInBToOutA = 102,
        /// <summary>
		/// 矢印（FigureDrawType_Line）双方向に進入可能を追加
		/// </summary>
		FigureDrawType_DirectionArrowOutATowWayInB = 103,
    }
}
