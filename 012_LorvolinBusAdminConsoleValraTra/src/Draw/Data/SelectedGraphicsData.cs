using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data
{
    /// <summary>
    /// 多角形情報
    /// </summary>
    public class SelectedGraphicsData
    {
        /// <summary>
        /// モデル対象映像かどうか
        /// </summary>
        public bool IsValidByCamera { get; set; }

        /// <summary>
        /// 設定エリア
        /// </summary>
        public DetectorDrawAreaEnum Area { get; set; }

        /// <summary>
        /// 矩形情報
        /// </summary>
        public RectangleInfoData RectInfoData { get; set; }

        /// <summary>
        /// 多角形情報
        /// </summary>
        public PolygonInfoData PolygonInfoData { get; set; }

        /// <summary>
        /// 画像コントロール
        /// </summary>
        public DetectorImageControlData ImageData { get; set; }

        /// <summary>
        /// カテゴリカラー
        /// </summary>
        public CategoryEnum CategoryColor { get; set; }
    }
}
