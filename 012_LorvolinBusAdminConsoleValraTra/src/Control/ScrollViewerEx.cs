/*
 * A scroll viewer that leaves a wheel event unhandled when already at the bottom scrolling down or
 * at the top scrolling up, so the event bubbles on.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// スクロールビューアー
    /// </summary>
    public class ScrollViewerEx: ScrollViewer
    {
        /// <summary>
        /// マウスイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            // A non-positive Delta means scrolling down.
            if (ViewportHeight + VerticalOffset >= ExtentHeight && e.Delta <= 0)
            {
                return;
            }
            if(VerticalOffset == 0 && e.Delta >= 0)
            {
                return;
            }
            base.OnMouseWheel(e);
        }
    }
}
