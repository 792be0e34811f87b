namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum
{
    /// <summary>
    /// 図形個数定義
    /// </summary>
    public enum GraphicsCountEnum
    {
        /// <summary>
        /// 学習エリアの個数
        /// </summary>
        STUDY_AREA = 4,

        /// <summary>
        /// 描画エリアの個数
        /// </summary>
        DRAW_AREA = 16
    }
}
