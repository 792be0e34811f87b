/*
 * Draws outlines over a displayed image for the face rectangles in an FDResult array, each outline
 * made of four Line children. Rectangles come in source-image pixels and are scaled by the ratio
 * of the grid's Width and Height to ImageWidth and ImageHeight. Changing DetectNum drives the
 * usual path: zero clears the outlines, and any other value redraws them from AstResult, so
 * AstResult and the image size must be set before DetectNum. CutLoginImage draws blue outlines
 * that double each rectangle around its centre, clip it to the image and square it. Every line
 * drawn is tracked in LineList so ClearDrawing removes just those.
 */
using Lorvolin.Bus.AdminConsole.BestshotMatching.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Control
{
    public class FaceGrid : Grid
    {
        /// <summary>
        /// Holds only the Line shapes this class added, so ClearDrawing can remove them without
        /// touching other children of the grid.
        /// </summary>
        private List<Line> LineList { get; set; }

        public static readonly DependencyProperty ThicknessProperty =
            DependencyProperty.Register("Thickness",
               typeof(double),
               typeof(FaceGrid),
               new PropertyMetadata((double)1));

        /// <summary>
        /// 框宽
        /// </summary>
        public double Thickness
        {
            get { return (double)GetValue(ThicknessProperty); }
            set { SetValue(ThicknessProperty, value); }
        }

        public static readonly DependencyProperty LineBrushProperty =
            DependencyProperty.Register("LineBrush", 
                typeof(Brush),
                typeof(FaceGrid),
                new PropertyMetadata(new SolidColorBrush(Colors.White)));

        /// <summary>
        /// 框的颜色
        /// </summary>
        public Brush LineBrush
        {
            get { return (Brush)GetValue(LineBrushProperty); }
            set { SetValue(LineBrushProperty, value); }
        }

        public static readonly DependencyProperty ImageHeightProperty =
            DependencyProperty.Register("ImageHeight",
               typeof(double),
               typeof(FaceGrid),
               new PropertyMetadata((double)0));

        /// <summary>
        /// 图片的高
        /// </summary>
        public double ImageHeight
        {
            get { return (double)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }

        public static readonly DependencyProperty ImageWidthProperty =
            DependencyProperty.Register("ImageWidth",
               typeof(double),
               typeof(FaceGrid),
               new PropertyMetadata((double)0));

        /// <summary>
        /// 图片的宽
        /// </summary>
        public double ImageWidth
        {
            get { return (double)GetValue(ImageWidthProperty); }
            set { SetValue(ImageWidthProperty, value); }
        }

        /// <summary>
        /// The default is one five-slot array created once at registration; StartDrawing reads at
        /// most DetectNum entries and never more than the array's length.
        /// </summary>
        public static readonly DependencyProperty AstResultProperty =
            DependencyProperty.Register("AstResult",
               typeof(FDResult[]),
               typeof(FaceGrid),
               new PropertyMetadata(new FDResult[5]));

        /// <summary>
        /// 检测结果
        /// </summary>
        public FDResult[] AstResult
        {
            get { return (FDResult[])GetValue(AstResultProperty); }
            set { SetValue(AstResultProperty, value); }
        }

        /// <summary>
        /// The callback fires only when the count changes, so new AstResult data with the same
        /// DetectNum is not redrawn unless StartDrawing is called directly.
        /// </summary>
        public static readonly DependencyProperty DetectNumProperty =
            DependencyProperty.Register("DetectNum",
                typeof(ushort),
                typeof(FaceGrid),
            new PropertyMetadata((ushort)0, DetectNumPropertyChangedCallback));

        /// <summary>
        /// 检测人脸的数量
        /// </summary>
        public ushort DetectNum
        {
            get { return (ushort)GetValue(DetectNumProperty); }
            set { SetValue(DetectNumProperty, value); }
        }

        /// <summary>
        /// 当检测到人脸数量改变时，判断是否清除或者重新画出人脸框
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void DetectNumPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FaceGrid grid = (FaceGrid)d;
            if ((ushort)e.NewValue == 0)
            {
                grid.ClearDrawing();
            }
            else
            {
                grid.StartDrawing();
            }
        }

        public FaceGrid()
        {
            LineList = new List<Line>();
        }

        /// <summary>
        /// 在网格里面画出人脸识别的各个人脸
        /// </summary>
        public void StartDrawing()
        {
            // 清除上一次人脸识别画框
            ClearDrawing();

            // 画框使用的线宽和颜色
            double BorderThickness = this.Thickness;
            Brush LineStroke = this.LineBrush;

            // Width is derived from an explicitly set Height to keep the image's aspect ratio,
            // which needs a non-zero ImageHeight; for a 1920x1080 image and Height 270 the grid
            // becomes 480 wide.
            this.Width = ImageWidth / ImageHeight * this.Height;

            for (int i = 0; i < DetectNum && i < AstResult.Length; i++)
            {
                // 检测框的位置和大小相对图片的比例
                double XOld = (double)AstResult[i].rect_x / (double)this.ImageWidth;
                double YOld = (double)AstResult[i].rect_y / (double)this.ImageHeight;
                double WOld = (double)AstResult[i].rect_w / (double)this.ImageWidth;
                double HOld = (double)AstResult[i].rect_h / (double)this.ImageHeight;

                // 调整检测框的长和宽
                double W = WOld * this.Width;
                double H = HOld * this.Height;
                // 将检测框的左上坐标,修改为中心点坐标
                double X = XOld * this.Width + W * 0.5;
                // X and Y are the rectangle's centre in grid units; on the 480x270 grid above,
                // rect_x 960 and rect_w 192 give W = 0.1 * 480 = 48 and X = 240 + 24 = 264.
                double Y = YOld * this.Height + H * 0.5;

                // 检测框外层的外框
                double LineWidth = W + BorderThickness, LineHeight = H + BorderThickness;
                // 检测框上边
                Line LineT = new Line() { X1 = X - (LineWidth + BorderThickness) * 0.5, Y1 = Y - LineHeight * 0.5, X2 = X + (LineWidth + BorderThickness) * 0.5, Y2 = Y - LineHeight * 0.5, Stroke = LineStroke, StrokeThickness = BorderThickness };
                // 检测框右边、下边、左边
                Line LineR = new Line() { X1 = X + LineWidth * 0.5, Y1 = Y - (LineHeight + BorderThickness) * 0.5, X2 = X + LineWidth * 0.5, Y2 = Y + (LineHeight + BorderThickness) * 0.5, Stroke = LineStroke, StrokeThickness = BorderThickness };
                // Each side sits half of W plus Thickness from the centre, so a stroke of width
                // Thickness has its inner edge on the detection rectangle; the horizontal sides
                // run one Thickness longer so they cover the corners left by the vertical strokes.
                Line LineB = new Line() { X1 = X - (LineWidth + BorderThickness) * 0.5, Y1 = Y + LineHeight * 0.5, X2 = X + (LineWidth + BorderThickness) * 0.5, Y2 = Y + LineHeight * 0.5, Stroke = LineStroke, StrokeThickness = BorderThickness };
                Line LineL = new Line() { X1 = X - LineWidth * 0.5, Y1 = Y - (LineHeight + BorderThickness) * 0.5, X2 = X - LineWidth * 0.5, Y2 = Y + (LineHeight + BorderThickness) * 0.5, Stroke = LineStroke, StrokeThickness = BorderThickness };

                // Lines go into Children and LineList together; ClearDrawing relies on LineList to
                // find them again.
                this.Children.Add(LineT);
                this.Children.Add(LineR);
                this.Children.Add(LineB);
                this.Children.Add(LineL);

                this.LineList.Add(LineT);
                this.LineList.Add(LineR);
                this.LineList.Add(LineB);
                this.LineList.Add(LineL);
            }
        }

        /// <summary>
        /// 移除人脸检测框
        /// </summary>
        public void ClearDrawing()
        {
            foreach (Line item in LineList)
            {
                this.Children.Remove(item);
            }
            LineList = new List<Line>();
        }

        /// <summary>
        /// 开始登录画框
        /// </summary>
        /// <param name="astResult">检测结果</param>
        /// <param name="detectNum">检测人脸数量</param>
        public void CutLoginImage(FDResult[] astResult, int detectNum)
        {
            // 画框使用的颜色和线宽
            Brush LineStroke = new SolidColorBrush(Colors.Blue);
            // The image size is truncated to whole pixels for the clipping below.
            int w, h, tW, tH, imageWidth = (int)this.ImageWidth, imageHeight = (int)this.ImageHeight;
            double BorderThickness = this.Thickness;

            FDResult fdResult;
            // Unlike StartDrawing, this path neither clears earlier outlines nor recomputes Width,
            // so it draws on top of what is already there at the grid's current size.
            for (int i = 0; i < detectNum && i < astResult.Length; i++)
            {
                fdResult = astResult[i];
                // 检测框大小
                w = fdResult.rect_w;
                h = fdResult.rect_h;
                // 检测框位置
                int x = fdResult.rect_x, y = fdResult.rect_y;

                // tW and tH are the left and top of a box twice the detection size with the same
                // centre: starting at x - w/2 and spanning 2w, it reaches x + 3w/2.
                tW = x - (int)Math.Floor((double)w * 0.5);
                tH = y - (int)Math.Floor((double)h * 0.5);

                // 检测框扩大为两倍
                w *= 2;
                h *= 2;

                // A box past the left edge loses the overhang and starts at 0, then is capped at
                // the image width; one past the right edge is cut back to it. For x 10 and w 40:
                // tW = -10, w = 80, so w becomes 70 and tW 0.
                if (tW < 0)
                {
                    w -= Math.Abs(tW);
                    tW = 0;
                    if (w > imageWidth)
                    {
                        w -= w - imageWidth;
                    }
                }
                else if (tW + w > imageWidth)
                {
                    w -= tW + w - imageWidth;
                }

                // The vertical size is clipped by the same rules against the image height.
                if (tH < 0)
                {
                    h -= Math.Abs(tH);
                    tH = 0;
                    if (h > imageHeight)
                    {
                        h -= h - imageHeight;
                    }
                }
                else if (tH + h > imageHeight)
                {
                    h -= tH + h - imageHeight;
                }

                // The shorter side wins, so the box becomes a square anchored at its clipped
                // top-left corner rather than re-centred.
                if (w < h)
                {
                    h = w;
                }
                else
                {
                    w = h;
                }
                // 边长取4的倍数，保持正方形
                w = w / 4 * 4;
                // Rounding down to a multiple of 4 turns the 70 from the example into 68 when h is
                // not smaller; h copies w so the box stays square.
                h = w;

                // 检测框的位置和大小相对图片的比例
                double XOld = (double)tW / (double)this.ImageWidth;
                double YOld = (double)tH / (double)this.ImageHeight;
                double WOld = (double)w / (double)this.ImageWidth;
                double HOld = (double)h / (double)this.ImageHeight;

                // 调整检测框的长和宽
                double W = WOld * this.Width;
                double H = HOld * this.Height;
                // 将检测框的左上坐标,修改为中心点坐标
                double X = XOld * this.Width + W * 0.5;
                double Y = YOld * this.Height + H * 0.5;

                // 检测框外层的外框
                double LineWidth = W + BorderThickness, LineHeight = H + BorderThickness;
                // 检测框上边
                Line LineT = new Line() { X1 = X - (LineWidth + BorderThickness) * 0.5, Y1 = Y - LineHeight * 0.5, X2 = X + (LineWidth + BorderThickness) * 0.5, Y2 = Y - LineHeight * 0.5, Stroke = LineStroke, StrokeThickness = BorderThickness };
                // 检测框右边、下边、左边
                Line LineR = new Line() { X1 = X + LineWidth * 0.5, Y1 = Y - (LineHeight + BorderThickness) * 0.5, X2 = X + LineWidth * 0.5, Y2 = Y + (LineHeight + BorderThickness) * 0.5, Stroke = LineStroke, StrokeThickness = BorderThickness };
                Line LineB = new Line() { X1 = X - (LineWidth + BorderThickness) * 0.5, Y1 = Y + LineHeight * 0.5, X2 = X + (LineWidth + BorderThickness) * 0.5, Y2 = Y + LineHeight * 0.5, Stroke = LineStroke, StrokeThickness = BorderThickness };
                Line LineL = new Line() { X1 = X - LineWidth * 0.5, Y1 = Y - (LineHeight + BorderThickness) * 0.5, X2 = X - LineWidth * 0.5, Y2 = Y + (LineHeight + BorderThickness) * 0.5, Stroke = LineStroke, StrokeThickness = BorderThickness };
                
                // These lines go into LineList as well, so ClearDrawing or the next StartDrawing
                // removes them.
                this.Children.Add(LineT);
                this.Children.Add(LineR);
                this.Children.Add(LineB);
                this.Children.Add(LineL);

                this.LineList.Add(LineT);
                this.LineList.Add(LineR);
                this.LineList.Add(LineB);
                this.LineList.Add(LineL);
            }
        }
    }
}
