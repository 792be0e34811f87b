/*
 * Shows a draggable frame group on a canvas over a loaded image: a main rectangle holding a middle
 * and a small rectangle, plus two lines. Two dependency properties size it. Setting ImageIsLoad
 * applies the 320x180 layout with 2-pixel strokes unless camera mode is on. Setting
 * IsAvailableCamera to true applies the half-size 160x90 layout with 1-pixel strokes. Both center
 * MainRect on the image's pixel size, after which the mouse handlers let the user drag MainRect,
 * sharing _started and the span offsets between press, move and release.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// RectAreaControl.xaml 的交互逻辑
    /// </summary>
    public partial class RectAreaControl
    {
        /// <summary>
        /// True only between a press and the following release on MainRctCanvas; MouseMove ignores
        /// pointer movement while it is false.
        /// </summary>
        private bool _started;

        /// <summary>
        /// Pointer offset inside MainRect at press time, so dragging keeps the grabbed point under
        /// the cursor; both offsets are reset to 0 on release.
        /// </summary>
        private double spanLeft;
        private double spanTop;

        public static readonly DependencyProperty ImageIsLoadProperty = DependencyProperty.Register("ImageIsLoad", typeof(BitmapImage), typeof(RectAreaControl), new PropertyMetadata(null, ImageIsLoadPropertyChangedCallback));

        public BitmapImage ImageIsLoad
        {
            get => (BitmapImage)GetValue(ImageIsLoadProperty);
            set => SetValue(ImageIsLoadProperty, value);
        }

        /// <summary>
        ///     判斷攝影機模式是否開啟
        /// </summary>
        public static readonly DependencyProperty IsAvailableCameraProperty = DependencyProperty.Register("IsAvailableCamera", typeof(bool), typeof(RectAreaControl), new PropertyMetadata(false, IsAvailableCameraPropertyChangedCallback));

        public bool IsAvailableCamera
        {
            get => (bool)GetValue(IsAvailableCameraProperty);
            set => SetValue(IsAvailableCameraProperty, value);
        }

        /// <summary>
        ///     當攝影機開啟或是關閉時修改MainRect的大小(顯示按鈕的大小)
        /// </summary>
        private static void IsAvailableCameraPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Acts only when the value becomes true; switching back to false leaves the small
            // layout in place until an ImageIsLoad change reapplies the large one.
            var c = (RectAreaControl)d;
            if (c != null && (bool)e.NewValue == true)
            {
                // Every size and line coordinate here is exactly half the matching value in
                // ImageIsLoadPropertyChangedCallback, e.g. 160x90 versus 320x180 and stroke 1
                // versus 2.
                c.MainRect.Width = 160;
                c.MainRect.Height = 90;
                c.MiddleRect.Width = 53;
                c.MiddleRect.Height = 30;
                c.SmallRect.Width = 46;
                c.SmallRect.Height = 26.25;
                c.LeftLine.X1 = 0;
                c.LeftLine.Y1 = 87;
                c.LeftLine.X2 = 52.266666666666666;
                c.LeftLine.Y2 = 76.86666666666666;
                c.RightLine.X1 = 160;
                c.RightLine.Y1 = 87;
                c.RightLine.X2 = 107.73333333333333;
                c.RightLine.Y2 = 76.86666666666666;

                c.MainRect.BorderThickness = new Thickness(1);
                c.MiddleRect.BorderThickness = new Thickness(1);
                c.SmallRect.BorderThickness = new Thickness(1);
                c.LeftLine.StrokeThickness = 1;
                c.RightLine.StrokeThickness = 1;

                // Centering uses integer division on the pixel size: a 1921x1081 image gives left
                // 960 - 80 = 880 and top 540 - 45 = 495.
                if (c.ImageIsLoad != null)
                {
                    Canvas.SetLeft(c.MainRect, c.ImageIsLoad.PixelWidth / 2 - (c.MainRect.Width / 2));
                    Canvas.SetTop(c.MainRect, c.ImageIsLoad.PixelHeight / 2 - (c.MainRect.Height / 2));
                }
            }
        }

        /// <summary>
        ///     當截圖被放大或縮小時做調整
        /// </summary>
        private static void ImageIsLoadPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var c = (RectAreaControl)d;
            if (c != null && c.ImageIsLoad != null)
            {
                // In camera mode the half-size layout set by
                // IsAvailableCameraPropertyChangedCallback is kept, and only the recentering below
                // runs.
                if (!c.IsAvailableCamera)
                {
                    c.MainRect.Width = 320;
                    c.MainRect.Height = 180;
                    c.MiddleRect.Width = 106;
                    c.MiddleRect.Height = 60;
                    c.SmallRect.Width = 93;
                    c.SmallRect.Height = 52.5;
                    c.LeftLine.X1 = 0;
                    c.LeftLine.Y1 = 174;
                    c.LeftLine.X2 = 104.53333333333333;
                    c.LeftLine.Y2 = 153.73333333333332;
                    c.RightLine.X1 = 320;
                    c.RightLine.Y1 = 174;
                    c.RightLine.X2 = 215.46666666666667;
                    c.RightLine.Y2 = 153.73333333333332;

                    c.MainRect.BorderThickness = new Thickness(2);
                    c.MiddleRect.BorderThickness = new Thickness(2);
                    c.SmallRect.BorderThickness = new Thickness(2);
                    c.LeftLine.StrokeThickness = 2;
                    c.RightLine.StrokeThickness = 2;
                }

                // Uses MainRect.Width, which was just assigned, rather than ActualWidth, which is
                // only updated by a later layout pass.
                Canvas.SetLeft(c.MainRect, c.ImageIsLoad.PixelWidth / 2 - (c.MainRect.Width / 2));
                Canvas.SetTop(c.MainRect, c.ImageIsLoad.PixelHeight / 2 - (c.MainRect.Height / 2));
            }
        }

        public RectAreaControl()
        {
            InitializeComponent();
            // The drag handlers sit on the canvas, not on MainRect, so a press anywhere on the
            // canvas starts a drag that moves MainRect by the pointer's offset from it.
            this.MainRctCanvas.MouseDown += new MouseButtonEventHandler(this.MainRectCanvas_MouseDown);
            this.MainRctCanvas.MouseMove += new MouseEventHandler(this.MainRectCanvas_MouseMove);
            this.MainRctCanvas.MouseUp += new MouseButtonEventHandler(this.MainRectCanvas_MouseUp);
        }

        /// <summary>
        ///     當滑鼠點放開時重置數值
        /// </summary>
        private void MainRectCanvas_MouseUp(object sender, MouseButtonEventArgs e)
        {
            _started = false;
            this.spanLeft = this.spanTop = 0;
            // Releases the capture taken in MainRectCanvas_MouseDown so other elements receive
            // mouse input again.
            this.MainRctCanvas.ReleaseMouseCapture();
        }

        /// <summary>
        ///     當滑鼠拖曳時修改主頁面的位置
        /// </summary>
        private void MainRectCanvas_MouseMove(object sender, MouseEventArgs e)
        {
            if (_started == true)
            {
                // New top-left is the pointer position minus the grab offset, then clamped so
                // MainRect stays inside the canvas; e.g. canvas 640 wide, MainRect 320 wide,
                // pointer X 700 and offset 10 give 690, which is clamped to 320.
                double leftDIff = e.GetPosition(this.MainRctCanvas).X - this.spanLeft;
                double topDIff = e.GetPosition(this.MainRctCanvas).Y - this.spanTop;
                if (leftDIff < 0)
                {
                    leftDIff = 0;
                }

                if (topDIff < 0)
                {
                    topDIff = 0;
                }

                if ((leftDIff + this.MainRect.ActualWidth) > this.MainRctCanvas.ActualWidth)
                {
                    leftDIff = this.MainRctCanvas.ActualWidth - this.MainRect.ActualWidth;
                }

                if ((topDIff + this.MainRect.ActualHeight) > this.MainRctCanvas.ActualHeight)
                {
                    topDIff = this.MainRctCanvas.ActualHeight - this.MainRect.ActualHeight;
                }

                Canvas.SetLeft(this.MainRect, leftDIff);
                Canvas.SetTop(this.MainRect, topDIff);
            }
        }

        /// <summary>
        ///     當滑鼠點下去時當作被起始值
        /// </summary>
        private void MainRectCanvas_MouseDown(object sender, MouseButtonEventArgs e)
        {
            _started = true;
            // Capturing keeps MouseMove and MouseUp arriving even when the pointer leaves the
            // canvas mid-drag.
            this.MainRctCanvas.CaptureMouse();
            // Records where inside MainRect the press landed, relative to its current
            // Canvas.Left/Top.
            this.spanLeft = e.GetPosition(this.MainRctCanvas).X - Canvas.GetLeft(this.MainRect);
            this.spanTop = e.GetPosition(this.MainRctCanvas).Y - Canvas.GetTop(this.MainRect);
        }
    }
}
