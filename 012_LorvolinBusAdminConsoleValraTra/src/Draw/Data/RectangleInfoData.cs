/*
 * Holds the drawing state of one rectangle on a canvas: its corner points (both canvas-adjusted
 * and unadjusted), its stroke brush and thickness, the WPF elements that render it, and flags for
 * labels and scores. The constructor and ResetRectStrokeColor both pass an optional category to
 * SetRectStrokeColor, which sets the brush and RectangCategory together; when no category is given
 * they fall back to the blue brush. Clearing IsExists also resets Index to -1, so a rectangle
 * taken off the canvas no longer keeps its ID number.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data
{
    /// <summary>
    /// 矩形情報
    /// </summary>
    public class RectangleInfoData
    {
        /// <summary>
        /// 報告エリアの開始点を取得、設定します
        /// </summary>
        public Point StartPoint { get; set; }

        /// <summary>
        /// 報告エリアの終了点を取得、設定します
        /// </summary>
        public Point EndPoint { get; set; }

        /// <summary>
        /// 報告エリアの開始点を取得、設定します（キャンバスサイズ調整不使用）
        /// </summary>
        public Point BaseStartPoint { get; set; }

        /// <summary>
        /// 報告エリアの終了点を取得、設定します（キャンバスサイズ調整不使用）
        /// </summary>
        public Point BaseEndPoint { get; set; }

        /// <summary>
        /// 矩形線の色を取得、設定します。
        /// </summary>
        public Brush RectStrokeColor { get; set; }

        /// <summary>
        /// 矩形線の幅を取得、設定します
        /// </summary>
        public double StrokeThickness { get; set; }

        /// <summary>
        /// 矩形は選ばれたかどうかを取得、設定します
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// 矩形はキャンバスにあるかどうかを取得、設定します
        /// </summary>
        public bool IsExists
        {
            get => this.isExists;
            set
            {
                // The value is stored before Index is checked. Setting IsExists back to true does
                // not restore the old Index, so the caller must assign a new ID.
                this.isExists = value;
                if (!this.isExists)
                {
                    // -1 marks a rectangle that has no ID. For example, with Index 5, setting
                    // IsExists = false leaves Index at -1.
                    this.Index = -1;
                }
            }
        }
        /// <summary>
        /// The IsExists setter is the only code that writes this field, so every path that clears
        /// existence also clears Index.
        /// </summary>
        private bool isExists;

        /// <summary>
        /// 矩形のID番号
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// モデル対象映像かどうか
        /// </summary>
        public bool IsValidByCamera { get; set; }

        /// <summary>
        /// 矩形
        /// </summary>
        public System.Windows.Shapes.Rectangle Rectangle { get; set; }

        /// <summary>
        /// 四隅の縮小に使用される多角形
        /// </summary>
        public System.Collections.Generic.List<Ellipse> Ellipse { get; set; }

        /// <summary>
        /// ID番号TEXT
        /// </summary>
        public System.Windows.Controls.Label Text { get; set; }

        /// <summary>
        /// 120度の場合物体の水平線
        /// </summary>
        public System.Collections.Generic.List<Line> HorizontalLine
        {
            // The constructor assigns an empty list, so lines can be added right away unless the
            // property is later set to null.
            get; set;
        }

        /// <summary>
        /// 120度の場合物体の垂直線
        /// </summary>
        public System.Collections.Generic.List<Line> VerticalLine
        {
            get; set;
        }

        /// <summary>
        /// 矩形の編集モード（矩形，必ず，殺さない）
        /// </summary>
        public DrawModelEnum DrawModel { get; set; }

        /// <summary>
        /// 設定角度（45，90，120）
        /// </summary>
        public AngleEnum Angle { get; set; }

        /// <summary>
        /// 切取り画像を明確にする
        /// </summary>
        public Image CutImage { get; set; }

        /// <summary>
        /// 動作カテゴリ別
        /// </summary>
        public CategoryEnum RectangCategory { get; set; }

        /// <summary>
        /// カテゴリカラー変更用
        /// </summary>
        /// <param name="categoryColor">カテゴリカラー</param>
        public void ResetRectStrokeColor(CategoryEnum? categoryColor = null)
        {
            // Casting to CategoryEnum is safe here because HasValue was checked first. The early
            // return keeps the blue fallback below from overwriting the category color.
            if (categoryColor.HasValue)
            {
                this.SetRectStrokeColor((CategoryEnum)categoryColor);
                return;
            }

            // Only the brush is reset here. RectangCategory keeps whatever value it had before.
            this.RectStrokeColor = new SolidColorBrush(DrawGraphicsConsts.DRAW_BLUE);
        }

        private void SetRectStrokeColor(CategoryEnum categoryEnum)
        {
            // Each branch sets the brush and RectangCategory from the same case, and AI is drawn
            // in grey. A value outside these six cases changes neither property. When called from
            // the constructor, that leaves RectStrokeColor unassigned (null).
            if (categoryEnum == CategoryEnum.White)
            {
                this.RectStrokeColor = new SolidColorBrush(DrawGraphicsConsts.DRAW_WHITE);
                this.RectangCategory = CategoryEnum.White;
            }
            else if (categoryEnum == CategoryEnum.Blue)
            {
                this.RectStrokeColor = new SolidColorBrush(DrawGraphicsConsts.DRAW_BLUE);
                this.RectangCategory = CategoryEnum.Blue;
            }
            else if (categoryEnum == CategoryEnum.Green)
            {
                this.RectStrokeColor = new SolidColorBrush(DrawGraphicsConsts.DRAW_GREEN);
                this.RectangCategory = CategoryEnum.Green;
            }
            else if (categoryEnum == CategoryEnum.Orange)
            {
                this.RectStrokeColor = new SolidColorBrush(DrawGraphicsConsts.DRAW_ORANGE);
                this.RectangCategory = CategoryEnum.Orange;
            }
            else if (categoryEnum == CategoryEnum.Yellow)
            {
                this.RectStrokeColor = new SolidColorBrush(DrawGraphicsConsts.DRAW_YELLOW);
                this.RectangCategory = CategoryEnum.Yellow;
            }
            else if (categoryEnum == CategoryEnum.AI)
            {
                this.RectStrokeColor = new SolidColorBrush(DrawGraphicsConsts.DRAW_GREY);
                this.RectangCategory = CategoryEnum.AI;
            }
        }

        /// <summary>
        /// 画像を調整するかどうかを決定します
        /// </summary>
        public bool IsResetSize { get; set; }

        /// <summary>
        /// 画像的类型
        /// </summary>
        public GraphicsTypeEnum GraphicsType { get; set; }

        /// <summary>
        /// 画像的类型
        /// </summary>
        public CategoryEnum? Category
        {
            // This nullable category is separate from RectangCategory, and SetRectStrokeColor
            // never updates it.
            get;
            set;
        }

        /// <summary>
        /// 图ID文字
        /// </summary>
        public Label ImageLabel
        {
            get; set;
        }

        /// <summary>
        /// 符合(GIFアニメーション選択ID)
        /// </summary>
        public Label NewImageLabel
        {
            get; set;
        }

        /// <summary>
        /// アノテーション・スコア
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
        /// Number表示
        /// </summary>
        public bool IsOnlyShowNumber { get; set; }

        /// <summary>
        /// 新ラベル追加
        /// </summary>
        public bool AddNewLabel { get; set; }

        /// <summary>
        /// Label表示タイプ
        /// </summary>
        public LabelSwitchType LabelSwitchType { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RectangleInfoData(CategoryEnum? categoryColor = null)
        {
            // The color setup follows the same rule as ResetRectStrokeColor. A given category
            // chooses both the brush and RectangCategory; otherwise only the brush is set to blue.
            if (categoryColor.HasValue)
            {
                this.SetRectStrokeColor((CategoryEnum)categoryColor);
            }
            else
            {
                this.RectStrokeColor = new SolidColorBrush(DrawGraphicsConsts.DRAW_BLUE);
            }

            // New rectangles are drawn with a 3-unit stroke by default.
            this.StrokeThickness = 3;
            this.IsValidByCamera = true;
            // default(Point) is (0,0), so both corners start at the origin until a drag sets them.
            this.StartPoint = default;
            this.EndPoint = default;
            // Each instance creates its own WPF elements, so two rectangles never share a shape or
            // label. Because these are WPF controls, the constructor must run on a thread where
            // WPF elements can be created (an STA thread).
            this.Rectangle = new System.Windows.Shapes.Rectangle();
            this.Ellipse = new System.Collections.Generic.List<Ellipse>();
            this.IsSelected = false;
            // This assignment goes through the IsExists setter, so a new rectangle starts with
            // Index -1, not 0.
            this.IsExists = false;
            this.DrawModel = DrawModelEnum.DRAW_RECTANGLE;
            // Both guide-line lists start empty, like Ellipse, so drawing code can add to them
            // without a null check.
            this.HorizontalLine = new System.Collections.Generic.List<Line>();
            this.VerticalLine = new System.Collections.Generic.List<Line>();
            this.Angle = AngleEnum.NOTHING;
            this.CutImage = new Image();
            this.IsResetSize = false;
            this.Text = new System.Windows.Controls.Label();
            this.ImageLabel = new System.Windows.Controls.Label();
            this.NewImageLabel = new System.Windows.Controls.Label();
        }
    }
}
