/*
 * Abstract base page that lets the user drag a small image inside a canvas and turns where it is
 * dropped into a line direction for the view model. A subclass must call InitLineCountPage first:
 * it binds one view model to the page and its stepper parts, keeps the canvas and image, and hooks
 * the mouse handlers. Pressing records the start, moving shifts the image margin within the
 * canvas, releasing computes the angle, and unloading resets the image to the origin.
 */
using MaterialDesignExtensions.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    public abstract class LineCountPage : Page
    {
        /// <summary>
        /// Pointer position at the press, taken relative to the window root because GetPosition
        /// receives null.
        /// </summary>
        Point downPos;
        /// <summary>
        /// Image margin at the press; the pointer's travel is added to it.
        /// </summary>
        Point downImagePos;
        /// <summary>
        /// Margin built up during the drag and read again on release to compute the angle.
        /// </summary>
        Thickness dPosition;
        private Canvas m_LineCountInImageCanvas;
        private Image m_InImage;
        /// <summary>
        /// Set on press and cleared on release; mouse moves are ignored while it is false.
        /// </summary>
        private bool isDown = false;

        /// <summary>
        /// ページ初期化
        /// </summary>
        public void InitLineCountPage(
            object vm,
            Canvas lineCountInImageCanvas,
            Image inImage,
            TabControlStepper stepper,
            TextBlock stepper1_header,
            StackPanel stk_Stepper1,
            TextBlock stepper2_header,
            StackPanel stk_Stepper2,
            TextBlock stepper3_header,
            StackPanel stk_Stepper3
            )
        {
            // DataContext取得
            DataContext = vm;
            stepper.DataContext = vm;
            stepper1_header.DataContext = vm;
            stk_Stepper1.DataContext = vm;
            stepper2_header.DataContext = vm;
            stk_Stepper2.DataContext = vm;
            stepper3_header.DataContext = vm;
            stk_Stepper3.DataContext = vm;

            // 画像取得（線軸方向指定時の矢印の描画用）
            m_LineCountInImageCanvas = lineCountInImageCanvas;
            m_InImage = inImage;
            // 終了時の処理
            this.Unloaded += LineCountUnloaded;

            // Without an image no drag handlers are hooked; the unload handler is still added and
            // skips its reset.
            if (m_InImage != null)
            {
                m_InImage.MouseLeftButtonUp += InImage_MouseLeftButtonUp;
                // The press is caught in the tunnelling preview phase, before child elements can
                // handle it.
                m_InImage.PreviewMouseLeftButtonDown += InImage_PreviewMouseLeftButtonDown;
                m_InImage.MouseMove += InImage_MouseMove;
            }
        }

        /// <summary>
        /// 終了時の処理
        /// </summary>
        private void LineCountUnloaded(object sender, RoutedEventArgs e)
        {
            if (m_InImage != null)
            {
                // A zero margin puts the image back at the canvas's top-left offset.
                dPosition.Left = 0;
                dPosition.Top = 0;
                m_InImage.Margin = dPosition;
            }
        }
        /// <summary>
        /// マウスボタンアップ時の処理
        /// </summary>
        private void InImage_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (m_LineCountInImageCanvas != null)
            {
                isDown = false;
                Image img = (Image)sender;
                // Ends the capture taken on press.
                img.ReleaseMouseCapture();

                // 矢印の描画
                ViewModel.EnlargeThumbnailViewModel vm = (ViewModel.EnlargeThumbnailViewModel)DataContext;
                // Example: a canvas width of 200 and an image width of 40 give c 100 and i 20; a
                // margin of 60, 60 puts the image centre at 80, 80, so Atan2(20, 20) yields 45
                // degrees. The negation makes the angle point from the image centre toward the
                // canvas centre, in screen axes where y grows downward, within -180 to 180
                // degrees. Widths are used for both axes.
                double c = m_LineCountInImageCanvas.Width / 2;
                double i = img.Width / 2;
                // 角度計算
                double direction = Math.Atan2(-(dPosition.Top + i - c), -(dPosition.Left + i - c)) * 180 / Math.PI;
                vm.GetCurrentViewModel().SetDrawLineDirection(direction);
            }
        }
        /// <summary>
        /// マウスポインタ移動時の処理
        /// </summary>
        private void InImage_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_LineCountInImageCanvas != null)
            {
                if (isDown)
                {
                    Image img = e.Source as Image;
                    // The new margin is the margin at the press plus the pointer's travel since
                    // the press.
                    dPosition.Left = downImagePos.X + (e.GetPosition(null).X - downPos.X);
                    dPosition.Top = downImagePos.Y + (e.GetPosition(null).Y - downPos.Y);

                    // A move that would push the image past any canvas edge is dropped, leaving
                    // the image at its last applied margin.
                    if (dPosition.Left < 0)
                    {
                        return;
                    }
                    else if (dPosition.Left + img.Width > m_LineCountInImageCanvas.Width)
                    {
                        return;
                    }
                    if (dPosition.Top < 0)
                    {
                        return;
                    }
                    else if (dPosition.Top + img.Height > m_LineCountInImageCanvas.Height)
                    {
                        return;
                    }

                    img.Margin = dPosition;
                }
            }
        }
        /// <summary>
        /// マウスボタンダウン時の処理
        /// </summary>
        private void InImage_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Records the drag's starting point; capturing the mouse keeps move and release events
            // coming to the image even after the pointer leaves it.
            isDown = true;
            Image img = (Image)sender;
            downImagePos.Y = img.Margin.Top;
            downImagePos.X = img.Margin.Left;
            downPos = e.GetPosition(null);
            img.CaptureMouse();

        }
    }
}
