namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 拡大枠向き
    /// </summary>
    public enum ExZoomPanTiltValueT
    {
        /// <summary>
        /// 中央
        /// </summary>
        Center,
        /// <summary>
        /// 左上
        /// </summary>
        [ExZoomPanTiltValue(IsCenter: false, panValue: -1, tiltValue: -1)]
        LeftTop,
        /// <summary>
        /// 上
        /// </summary>
        [ExZoomPanTiltValue(IsCenter: false, panValue: 0, tiltValue: -1)]
        Top,
        /// <summary>
        /// 右上
        /// </summary>
        [ExZoomPanTiltValue(IsCenter: false, panValue: 1, tiltValue: -1)]
        RightTop,
        /// <summary>
        /// 左
        /// </summary>
        [ExZoomPanTiltValue(IsCenter: false, panValue: -1, tiltValue: 0)]
        Left,
        /// <summary>
        /// 右
        /// </summary>
        [ExZoomPanTiltValue(IsCenter: false, panValue: 1, tiltValue: 0)]
        Right,
        /// <summary>
        /// 左下
        /// </summary>
        [ExZoomPanTiltValue(IsCenter: false, panValue: -1, tiltValue: 1)]
        LeftBottom,
        /// <summary>
        /// 下
        /// </summary>
        [ExZoomPanTiltValue(IsCenter: false, panValue: 0, tiltValue: 1)]
        Bottom,
        /// <summary>
        /// 右下
        /// </summary>
        [ExZoomPanTiltValue(IsCenter: false, panValue: 1, tiltValue: 1)]
        RightBottom,
    }
}
