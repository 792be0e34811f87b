/*
 * Sizes and centres the ZoomOrFocusBorder rectangle within a ControlWidth by ControlHeight area
 * according to a pan value. A change to PanValue, ControlWidth or ControlHeight runs
 * DrawZoomOrFocusRect. That method colours the rectangle by MiddleValue and fills the whole area
 * while PanValue is at or below SetMiddleValue. Otherwise it shrinks the rectangle by PanValue /
 * SetMiddleValue. MiddleValue and SetMiddleValue have no change callback, so a new value takes
 * effect only at the next change of a watched property.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// CustomCanvas.xaml の相互作用ロジック
    /// </summary>
    public partial class CustomCanvas : Canvas
    {
        /// <summary>
        /// This threshold affects colour only: a PanValue above it gives yellow, and a PanValue at
        /// or below it gives red.
        /// </summary>
        public static readonly DependencyProperty MiddleValueProperty = DependencyProperty.Register("MiddleValue", typeof(double), typeof(CustomCanvas), new PropertyMetadata(0d));

        public double MiddleValue
        {
            get { return (double)GetValue(MiddleValueProperty); }
            set { SetValue(MiddleValueProperty, value); }
        }



        /// <summary>
        /// At or below this threshold the rectangle fills the area. Above it, this value divides
        /// PanValue. With the default of 0, any positive PanValue gives an infinite ratio, which
        /// produces a 0 by 0 rectangle at the centre.
        /// </summary>
        public static readonly DependencyProperty SetMiddleValueProperty = DependencyProperty.Register("SetMiddleValue", typeof(double), typeof(CustomCanvas), new PropertyMetadata(0d));

        public double SetMiddleValue
        {
            get { return (double)GetValue(SetMiddleValueProperty); }
            set { SetValue(SetMiddleValueProperty, value); }
        }



        /// <summary>
        /// The default of 3.1 does not invoke the callback; only a later change redraws.
        /// </summary>
        public static readonly DependencyProperty PanValueProperty = DependencyProperty.Register("PanValue", typeof(double), typeof(CustomCanvas), new PropertyMetadata(3.1, new PropertyChangedCallback(PanValuePropertyCallBack)));

        public double PanValue
        {
            get { return (double)GetValue(PanValueProperty); }
            set { SetValue(PanValueProperty, value); }
        }

        private static void PanValuePropertyCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DrawZoomOrFocusRect(d as CustomCanvas);
        }

        private static void DrawZoomOrFocusRect(CustomCanvas canvas)
        {
            SolidColorBrush rectColor = canvas.PanValue > canvas.MiddleValue
                ? new SolidColorBrush(Colors.Yellow)
                : new SolidColorBrush(Colors.Red);

            if (canvas.PanValue <= canvas.SetMiddleValue)
            {
                DrawAllArea(canvas, rectColor);
                return;
            }

            //Floor Truncated Value
            double realValue = (System.Math.Floor((canvas.PanValue / canvas.SetMiddleValue) * 100)) / 100;

            double rectWidth = 0;
            double rectHeight = 0;

            // For example, an 800 by 600 area with a ratio of 2.00 gives a 400 by 300 rectangle.
            if (realValue >= 1)
            {
                rectWidth = System.Math.Floor(canvas.ControlWidth / realValue);
                rectHeight = System.Math.Floor(canvas.ControlHeight / realValue);

            }
            else
            {
                // For a ratio between 0 and 1 the sizes are multiplied rather than divided, so the
                // rectangle still fits inside the area.
                rectWidth = System.Math.Floor(canvas.ControlWidth * realValue);
                rectHeight = System.Math.Floor(canvas.ControlHeight * realValue);
            }

            // This centres the rectangle: in the example above, left = (800 - 400) / 2 = 200 and
            // top = (600 - 300) / 2 = 150.
            double left = (canvas.ControlWidth - rectWidth) / 2;
            double top = (canvas.ControlHeight - rectHeight) / 2;

            canvas.ZoomOrFocusBorder.BorderBrush = rectColor;
            canvas.ZoomOrFocusBorder.Width = rectWidth;
            canvas.ZoomOrFocusBorder.Height = rectHeight;

            Canvas.SetLeft(canvas.ZoomOrFocusBorder, left);
            Canvas.SetTop(canvas.ZoomOrFocusBorder, top);
        }

        /// <summary>
        /// The drawing size comes only from ControlWidth and ControlHeight, which both default to
        /// 0.
        /// </summary>
        public static readonly DependencyProperty ControlWidthProperty = DependencyProperty.Register("ControlWidth", typeof(double), typeof(CustomCanvas), new PropertyMetadata(0d, new PropertyChangedCallback(ControlWidthPropertyCallBack)));

        public double ControlWidth
        {
            get { return (double)GetValue(ControlWidthProperty); }
            set { SetValue(ControlWidthProperty, value); }
        }

        private static void ControlWidthPropertyCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DrawZoomOrFocusRect(d as CustomCanvas);
        }

        public static readonly DependencyProperty ControlHeightProperty = DependencyProperty.Register("ControlHeight", typeof(double), typeof(CustomCanvas), new PropertyMetadata(0d, new PropertyChangedCallback(ControlHeightPropertyCallBack)));

        public double ControlHeight
        {
            get { return (double)GetValue(ControlHeightProperty); }
            set { SetValue(ControlHeightProperty, value); }
        }

        private static void ControlHeightPropertyCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DrawZoomOrFocusRect(d as CustomCanvas);
        }
        /// <summary>
        /// Covers the full area from the top-left corner with the chosen brush.
        /// </summary>
        private static void DrawAllArea(CustomCanvas canvas, SolidColorBrush color)
        {

            canvas.ZoomOrFocusBorder.Width = canvas.ControlWidth;
            canvas.ZoomOrFocusBorder.Height = canvas.ControlHeight;
            Canvas.SetLeft(canvas.ZoomOrFocusBorder, 0);
            Canvas.SetTop(canvas.ZoomOrFocusBorder, 0);
            canvas.ZoomOrFocusBorder.BorderBrush = color;

        }

        public CustomCanvas()
        {
            this.InitializeComponent();
        }


    }
}
