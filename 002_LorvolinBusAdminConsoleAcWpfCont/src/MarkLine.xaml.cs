/*
 * Places two thumb elements, thmStart and thmEnd, on a Canvas. X1 and Y1 move the start thumb and
 * X2 and Y2 move the end thumb, each through its own change callback. The colour, thickness,
 * dash-pattern and thumb-visibility properties have no callbacks and only hold their values in the
 * property system. Until a coordinate property first takes a value other than its default 0, this
 * class does not touch that thumb's Canvas position.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// MarkLine.xaml の相互作用ロジック
    /// </summary>
    public partial class MarkLine : UserControl
    {

        /// <summary>
        /// The default is 0 and a change callback is registered. The property system runs the
        /// callback only when the effective value changes, so assigning 0 to a fresh control leaves
        /// thmStart where it is.
        /// </summary>
        public static readonly DependencyProperty X1Property = DependencyProperty.Register(
        "X1",
        typeof(double),
        typeof(MarkLine),
        new PropertyMetadata((double)0, X1PropertyChangedCallback)
     );

        public double X1
        {
            get { return (double)GetValue(X1Property); }
            set { SetValue(X1Property, value); }
        }

        /// <summary>
        /// Moves thmStart horizontally and offsets it 10 units to the left of X1. For example, X1 =
        /// 100 sets Canvas.Left to 90.
        /// </summary>
        private static void X1PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var owner = (MarkLine)d;

            if (e.NewValue != e.OldValue)
            {
                Canvas.SetLeft(owner.thmStart, owner.X1 - 10);
            }
        }


        public static readonly DependencyProperty Y1Property = DependencyProperty.Register(
        "Y1",
        typeof(double),
        typeof(MarkLine),
        new PropertyMetadata((double)0, Y1PropertyChangedCallback)
     );

        public double Y1
        {
            get { return (double)GetValue(Y1Property); }
            set { SetValue(Y1Property, value); }
        }

        /// <summary>
        /// The vertical position gets no offset, so X1 = 100 and Y1 = 40 put thmStart's top-left
        /// corner at (90, 40).
        /// </summary>
        private static void Y1PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var owner = (MarkLine)d;

            if (e.NewValue != e.OldValue)
            {
                Canvas.SetTop(owner.thmStart, owner.Y1);
            }
        }




        public static readonly DependencyProperty X2Property = DependencyProperty.Register(
        "X2",
        typeof(double),
        typeof(MarkLine),
        new PropertyMetadata((double)0, X2PropertyChangedCallback)
     );

        public double X2
        {
            get { return (double)GetValue(X2Property); }
            set { SetValue(X2Property, value); }
        }

        /// <summary>
        /// Does for thmEnd what the X1 callback does for thmStart, with the same 10-unit left
        /// offset: X2 = 250 gives Canvas.Left 240.
        /// </summary>
        private static void X2PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var owner = (MarkLine)d;

            if (e.NewValue != e.OldValue)
            {
                Canvas.SetLeft(owner.thmEnd, owner.X2 - 10);
            }
        }


        public static readonly DependencyProperty Y2Property = DependencyProperty.Register(
        "Y2",
        typeof(double),
        typeof(MarkLine),
        new PropertyMetadata((double)0, Y2PropertyChangedCallback)
     );

        public double Y2
        {
            get { return (double)GetValue(Y2Property); }
            set { SetValue(Y2Property, value); }
        }

        /// <summary>
        /// Sets thmEnd's Canvas.Top straight from Y2, with no offset.
        /// </summary>
        private static void Y2PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var owner = (MarkLine)d;

            if (e.NewValue != e.OldValue)
            {
                Canvas.SetTop(owner.thmEnd, owner.Y2);
            }
        }




        /// <summary>
        /// No change callback is registered here or for the brush properties below, so setting them
        /// runs no code in this class. The default SolidColorBrush is one object held in metadata,
        /// and every MarkLine that keeps the default shares it.
        /// </summary>
        public static readonly DependencyProperty LineColorProperty = DependencyProperty.Register(
        "LineColor",
        typeof(Brush),
        typeof(MarkLine),
        new PropertyMetadata(new SolidColorBrush(Colors.Blue))
     );

        public Brush LineColor
        {
            get { return (Brush)GetValue(LineColorProperty); }
            set { SetValue(LineColorProperty, value); }
        }



        public static readonly DependencyProperty ThumbLeftColorProperty = DependencyProperty.Register(
        "ThumbLeftColor",
        typeof(Brush),
        typeof(MarkLine),
        new PropertyMetadata(new SolidColorBrush(Colors.Blue))
     );

        public Brush ThumbLeftColor
        {
            get { return (Brush)GetValue(ThumbLeftColorProperty); }
            set { SetValue(ThumbLeftColorProperty, value); }
        }


        public static readonly DependencyProperty ThumbRightColorProperty = DependencyProperty.Register(
        "ThumbRightColor",
        typeof(Brush),
        typeof(MarkLine),
        new PropertyMetadata(new SolidColorBrush(Colors.Blue))
     );

        public Brush ThumbRightColor
        {
            get { return (Brush)GetValue(ThumbRightColorProperty); }
            set { SetValue(ThumbRightColorProperty, value); }
        }

        /// <summary>
        /// Thickness is an int with default 2. Setting it runs no code in this class.
        /// </summary>
        public static readonly DependencyProperty ThicknessProperty = DependencyProperty.Register(
        "Thickness",
        typeof(int),
        typeof(MarkLine),
        new PropertyMetadata(2)
     );

        public int Thickness
        {
            get { return (int)GetValue(ThicknessProperty); }
            set { SetValue(ThicknessProperty, value); }
        }


        /// <summary>
        /// Defaults to null. The callback passed is null too, so changing the dash pattern runs no
        /// handler here.
        /// </summary>
        public static readonly DependencyProperty LineTypeProperty = DependencyProperty.Register(
        "LineType",
        typeof(DoubleCollection),
        typeof(MarkLine),
        new PropertyMetadata((PropertyChangedCallback)null)
     );

        public DoubleCollection LineType
        {
            get { return (DoubleCollection)GetValue(LineTypeProperty); }
            set { SetValue(LineTypeProperty, value); }
        }



        /// <summary>
        /// Defaults to Visible. Setting it runs no code in this class.
        /// </summary>
        public static readonly DependencyProperty ThumbVisibilityProperty = DependencyProperty.Register(
        "ThumbVisibility",
        typeof(Visibility),
        typeof(MarkLine),
        new PropertyMetadata(Visibility.Visible)
     );

        public Visibility ThumbVisibility
        {
            get { return (Visibility)GetValue(ThumbVisibilityProperty); }
            set { SetValue(ThumbVisibilityProperty, value); }
        }







        public MarkLine()
        {
            InitializeComponent();
        }
    }
}
