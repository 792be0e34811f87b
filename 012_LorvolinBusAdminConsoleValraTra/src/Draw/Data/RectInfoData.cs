using System;
using System.Windows;
using System.Windows.Shapes;

using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data
{
    /// <summary>
    /// 保持用矩形情報
    /// </summary>
    [Serializable]
    public class RectInfoData
    {
        /// <summary>
        /// X座標
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Y座標
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// 幅
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// 高さ
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// ”探証済み”開始位置
        /// </summary>
        public Point StartPoint { get; set; }

        /// <summary>
        /// ”探証済み”終了位置
        /// </summary>
        public Point EndPoint { get; set; }

        /// <summary>
        /// 検知対象かどうか
        /// </summary>
        public bool IsValidByCamera { get; set; }

        /// <summary>
        /// カテゴリ
        /// </summary>
        public CategoryEnum CategoryEnum { get; set; }

        /// <summary>
        /// 検知エリア・非検知エリア
        /// </summary>
        public DetectorDrawAreaEnum Area { get; set; }

        /// <summary>
        /// 矩形・多段階
        /// </summary>
        public bool IsExists { get; set; }

        /// <summary>
        /// 画像タイプ
        /// </summary>
        public GraphicsTypeEnum GraphicsType { get; set; }

        /// <summary>
        /// スコア表閲覧
        /// </summary>
        public double ShowScore { get; set; }

        /// <summary>
        /// マルチビジュアライゼーション
        /// </summary>
        public bool ShowMultipleImage { get; set; }

        /// <summary>
        /// ラベル表示
        /// </summary>
        public bool IsShow { get; set; } = true;

        /// <summary>
        /// 矩形
        /// </summary>
        public System.Windows.Shapes.Rectangle Rectangle { get; set; }

        /// <summary>
        /// 矩形的唯一值
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 矩形重叠组号
        /// </summary>
        public int OverlapGroup { get; set; } = -1;

        /// <summary>
        /// 检测框是否重叠
        /// </summary>
        public bool Overlap { get; set; }

        /// <summary>
        /// 去除矩形中间lou值
        /// </summary>
        public double IouValue { get; set; }

        /// <summary>
        /// 高分片段机适配版本png图片是否高分上报
        /// </summary>
        public bool IsScoreOk { get; set; }

        /// <summary>
        /// 判断图片是否处于iou计算过程
        /// </summary>
        public bool IsIouProcess { get; set; }

        /// <summary>
        /// true：大于0.9，false:小于0.9
        /// </summary>
        public bool IsIouCalculationRes { get; set; }

        /// <summary>
        /// 是否是新添加的label
        /// </summary>
        public bool AddNewLabel { get; set; }

        /// <summary>
        /// true：代表报告大小符合false：代表没有
        /// </summary>
        public bool? IsScoreSize { get; set; }

        /// <summary>
        /// Number表示
        /// </summary>
        public bool IsOnlyShowNumber { get; set; }

        public LabelSwitchType LabelSwitchType { get; set; }

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy. Value fields such as X, Y, Width, Height and
            // the flags are copied, but Rectangle is a reference to the same WPF shape, so both
            // copies share it.
            return this.MemberwiseClone();
        }
    }
}
