/*
 * A Grid that lets the user drag a rectangular region across its surface and reports the region's
 * top-left corner as fractions of the grid size. Start takes that position and size as fractions,
 * converts them to pixels and stores the region as a center point plus a size. The first call to
 * Start also hooks the mouse and size events. Dragging clamps the center so the region stays
 * inside the grid, shows a red outline made of four Line children, and on button release sends the
 * new normalized top-left through the callback. OnLoaded must run before Start or Stop, because
 * both use the background rectangle it creates.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// OverlayImageGrid
    /// </summary>
    public class OverlayImageGrid : Grid
    {
        /// <summary>
        /// This flag is set on the first mouse move and cleared on mouse leave, so the hot key
        /// handler is attached once each time the pointer enters, not on every move.
        /// </summary>
        private HotKeyHelper _hotKeyHelper { get; set; }
        private bool _isAddHotkey { get; set; }
        /// <summary>
        /// This is the center saved when a drag begins or a position is set. The hot key handler
        /// restores it to cancel a drag.
        /// </summary>
        private Point _SrcPoint { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public OverlayImageGrid()
        {
            _hotKeyHelper = new HotKeyHelper();
            _isAddHotkey = false;
            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The fill has zero alpha, so the rectangle is invisible. Once it is Visible, it gives
            // the whole grid a surface that receives mouse hits.
            rectBG = new Rectangle();
            rectBG.Width = Width;
            rectBG.Height = Height;
            rectBG.Fill = new SolidColorBrush(Color.FromArgb(0x00, 0xFF, 0xFF, 0x01));
            Children.Add(rectBG);
            rectBG.Visibility = Visibility.Collapsed;
            CreateBorder();
        }  

        #region Border

        Rectangle rectBG;

        Color borderColor = Colors.Red;
        double borderThickness = 2.0;

        Line[] lines;

        private void CreateBorder()
        {
            SolidColorBrush brush = new SolidColorBrush(borderColor);

            // The outline uses four lines, in the order top, right, bottom, left. They start
            // hidden and appear only during a drag.
            lines = new Line[4];
            for (int i = 0; i < lines.Length; i++)
            {
                lines[i] = new Line();
                lines[i].Stroke = brush;
                lines[i].StrokeThickness = borderThickness;
                lines[i].Visibility = Visibility.Hidden;
                Children.Add(lines[i]);
            }
        }

        private void UpdateBorder()
        {
            // The outline box is the region plus one thickness, so each line's center sits half a
            // thickness outside the region. Each line is also extended by one thickness along its
            // length so the corners overlap. For example, size 100x50, thickness 2 and center
            // (60,40) give pw=102, and the top line runs from x=8 to x=112 at y=14.
            pw = size.Width + borderThickness;
            ph = size.Height + borderThickness;

            lines[0].X1 = center.X - (pw + borderThickness) * 0.5;
            lines[0].Y1 = center.Y - ph * 0.5;
            lines[0].X2 = center.X + (pw + borderThickness) * 0.5;
            lines[0].Y2 = center.Y - ph * 0.5;
            
            lines[1].X1 = center.X + pw * 0.5;
            lines[1].Y1 = center.Y - (ph + borderThickness) * 0.5;
            lines[1].X2 = center.X + pw * 0.5;
            lines[1].Y2 = center.Y + (ph + borderThickness) * 0.5;
            
            lines[2].X1 = center.X - (pw + borderThickness) * 0.5;
            lines[2].Y1 = center.Y + ph * 0.5;
            lines[2].X2 = center.X + (pw + borderThickness) * 0.5;
            lines[2].Y2 = center.Y + ph * 0.5;
            
            lines[3].X1 = center.X - pw * 0.5;
            lines[3].Y1 = center.Y - (ph + borderThickness) * 0.5;
            lines[3].X2 = center.X - pw * 0.5;
            lines[3].Y2 = center.Y + (ph + borderThickness) * 0.5;
        }

        private void EnableBorder(bool enable)
        {
            Visibility v = enable ? Visibility.Visible : Visibility.Hidden;
            for (int i = 0; i < lines.Length; i++)
            {
                lines[i].Visibility = v;
            }
        }

        #endregion

        #region Callback

        private bool isEnable;
        private bool isInitialize;
        private Action<Point> updateCoordinate;

        #endregion

        #region Mouse

        private bool isMouseDown;
        private Point mdPoint;
        private Point dPoint;

        /// <summary>
        /// This returns true when the point is inside the region or on its edge. The test compares
        /// the distance from the center with half the size on each axis.
        /// </summary>
        private bool HitTest(Point point)
        {
            if (Math.Abs(point.X - center.X) <= size.Width * 0.5 && Math.Abs(point.Y - center.Y) <= size.Height * 0.5)
            {
                return true;
            }
            return false;
        }

        private void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!isEnable)
            {
                return;
            }

            // The mouse is captured before the hit test. So even a press outside the region holds
            // capture until the button-up handler releases it.
            IInputElement el = e.Source as UIElement;
            el.CaptureMouse();
            mdPoint = e.GetPosition(e.Source as FrameworkElement);
            if (!HitTest(mdPoint))
            {
                return;
            }
            isMouseDown = true;
            EnableBorder(isMouseDown);
            UpdateBorder();
            // dPoint is the center at the moment of the press. Each move adds the total pointer
            // offset to it, so the offsets are not accumulated step by step.
            dPoint = center;
            _SrcPoint = center;
        }

        private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!isEnable)
            {
                return;
            }

            IInputElement el = e.Source as UIElement;
            el.ReleaseMouseCapture();
            // The callback fires only if the drag began inside the region, so a click outside
            // never reports a coordinate.
            if (isMouseDown && updateCoordinate != null)
            {
                CalcCoordinate();
            }
            isMouseDown = false;
            EnableBorder(isMouseDown);
        }

        private void CalcCoordinate()
        {
            // The top-left is reported as fractions. For example, Width 400, region width 100 and
            // center.X 250 give (250-50)/400 = 0.5.
            double x = (center.X - size.Width * 0.5) / Width;
            double y = (center.Y - size.Height * 0.5) / Height;
            updateCoordinate(new Point(x, y));
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (!_isAddHotkey)
            {
                // The hot key is registered only when the DataContext is an
                // EnlargeThumbnailViewModel, and it is tied to that model's EnlargeWindow.
                if (DataContext is EnlargeThumbnailViewModel n)
                {
                    _hotKeyHelper.OnHotKey += HotKeyHelper_OnHotKey;
                    _hotKeyHelper.RegisterEscHotKey(n.EnlargeWindow);
                    _isAddHotkey = true;
                }
            }
            if (isMouseDown && isEnable)
            {
                Point mPoint = e.GetPosition(e.Source as FrameworkElement);
                // The new center is the press-time center plus the pointer offset, then clamped on
                // each axis so the region stays within the grid. For example, with Width 400 and a
                // region 100 wide, a dp.X of 20 gives center.X 50, which puts the region's left
                // edge at 0.
                Point dp = dPoint + (mPoint - mdPoint);
                if (dp.X - size.Width * 0.5 >= 0 && dp.X + size.Width * 0.5 <= Width)
                {
                    center.X = dp.X;
                }
                else if (dp.X - size.Width * 0.5 < 0) {
                    center.X = size.Width * 0.5;
                }
                else if (dp.X + size.Width * 0.5 > Width)
                {
                    center.X = Width - size.Width * 0.5;
                }
                
                if (dp.Y - size.Height * 0.5 >= 0 && dp.Y + size.Height * 0.5 <= Height)
                {
                    center.Y = dp.Y;
                }
                else if(dp.Y - size.Height * 0.5 < 0)
                {
                    center.Y = size.Height * 0.5;
                }
                else if (dp.Y + size.Height * 0.5 > Height)
                {
                    center.Y = Height - size.Height * 0.5;
                }
                UpdateBorder();
            }
        }

        private void HotKeyHelper_OnHotKey(object sender, EventArgs e)
        {
            // Restoring the saved center and clearing isMouseDown cancels the drag. The next
            // button-up then skips the callback.
            center = _SrcPoint;
            isMouseDown = false;
            EnableBorder(isMouseDown);
        }

        #endregion

        #region API

        private Size size;
        private Point center;
        private double pw;
        private double ph;

        /// <summary>
        /// These are the valid normalized top-left values, from 0 up to the fraction left over once
        /// the region fits. For example, Width 400 and region width 100 give maxx (400-100)/400 =
        /// 0.75.
        /// </summary>
        public void AreaDetection(out double minx, out double maxx,out double miny, out double maxy)
        {
            minx = 0;
            maxx = (Width - size.Width) / Width;
            miny = 0;
            maxy = (Height - size.Height) / Height;
        }

        /// <summary>
        /// 位置を設定
        /// </summary>
        /// <param name="center">表示画像位置</param>
        public void SetPosition(Point center)
        {
            // The argument is a top-left point in pixels, and the center is stored by adding half
            // the size. So SetSize must come first, which is the order Start uses.
            this.center.X = center.X + size.Width * 0.5;
            this.center.Y = center.Y + size.Height * 0.5;
            _SrcPoint = this.center;
        }

        /// <summary>
        /// サイズを設定
        /// </summary>
        /// <param name="size"></param>
        public void SetSize(Size size)
        {
            this.size.Width = size.Width;
            this.size.Height = size.Height;
        }

        /// <summary>
        /// 移動モードを開始
        /// </summary>
        public void Start(Point leftTopPoint, Size size, Action<Point> updateCoordinate)
        {
            rectBG.Width = Width;
            rectBG.Height = Height;
            // The size and position arrive as fractions of the grid and are scaled to pixels here.
            // For example, Width 400 and a size.Width of 0.25 give a region 100 pixels wide.
            this.SetSize(new Size(Width * size.Width, Height * size.Height));

            this.SetPosition(new Point(Width * leftTopPoint.X, Height * leftTopPoint.Y));

            isEnable = true;
            // Calling Start again without Stop only refreshes the size and position. The handlers
            // are not added twice, and the callback from the first call is kept.
            if (isInitialize)
            {
                return;
            }
            MouseLeftButtonDown += OnMouseLeftButtonDown;
            MouseLeftButtonUp += OnMouseLeftButtonUp;
            MouseLeave += OnMouseLeave;
            MouseMove += OnMouseMove;
            SizeChanged += OnSizeChanged;
            this.updateCoordinate = updateCoordinate;
            isInitialize = true;

            rectBG.Visibility = Visibility.Visible;
        }
        private void OnMouseLeave(object sender, MouseEventArgs e)
        {
            if (DataContext is EnlargeThumbnailViewModel n)
            {
                // Removing the handler and the registration on leave undoes the registration made
                // on the first move, so the next entry registers again.
                _hotKeyHelper.OnHotKey -= HotKeyHelper_OnHotKey;
                _hotKeyHelper.UnregisterEscHotKey(n.EnlargeWindow);
                _isAddHotkey = false;
            }
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            rectBG.Width = e.NewSize.Width;
            rectBG.Height = e.NewSize.Height;

            // The region size and center scale by the ratio of the new grid size to the old, which
            // keeps the same normalized position. For example, a width change from 400 to 800
            // turns a region 100 wide centered at 250 into one 200 wide centered at 500.
            this.SetSize(new Size(e.NewSize.Width * (size.Width / e.PreviousSize.Width) , e.NewSize.Height * (size.Height / e.PreviousSize.Height)));

            center.X = e.NewSize.Width * (center.X / e.PreviousSize.Width);

            center.Y = e.NewSize.Height * (center.Y / e.PreviousSize.Height);
        }

        /// <summary>
        /// 移動モードを停止
        /// </summary>
        public void Stop()
        {
            isEnable = false;

            MouseLeftButtonDown -= OnMouseLeftButtonDown;
            MouseLeftButtonUp -= OnMouseLeftButtonUp;
            MouseMove -= OnMouseMove;
            SizeChanged -= OnSizeChanged;

            // Clearing the callback and isInitialize lets the next Start hook the handlers again
            // and take a new callback.
            updateCoordinate = null;
            isInitialize = false;

            rectBG.Visibility = Visibility.Collapsed;
        }

        #endregion

    }
}
