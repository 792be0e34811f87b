/*
 * Extends the standard check box with bindable settings for an on/off style switch: a label for
 * each state, the knob diameter, the track width and height, and whether the label is shown. The
 * class holds no logic of its own. Every setting is a dependency property for the control's
 * default style to read, and the static constructor points that style lookup at this type.
 */
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    public class CheckBoxEx : CheckBox
    {
        /// <summary>
        /// Text, CheckedText and TextVisibility default to off/on labels and Visible, so a
        /// CheckBoxEx with nothing set still shows a label for each state.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            nameof(Text),
            typeof(string),
            typeof(CheckBoxEx),
            new PropertyMetadata("オフ")
            );
        public static readonly DependencyProperty CheckedTextProperty = DependencyProperty.Register(
            nameof(CheckedText),
            typeof(string),
            typeof(CheckBoxEx),
            new PropertyMetadata("オン")
            );
        /// <summary>
        /// None of the size properties has a coerce or validate callback, so zero or negative
        /// values are stored and handed to the template as they are. The defaults are a knob of 20
        /// on a track 36 wide and 10 high.
        /// </summary>
        public static readonly DependencyProperty DiameterProperty = DependencyProperty.Register(
            nameof(Diameter),
            typeof(int),
            typeof(CheckBoxEx),
            new PropertyMetadata(20)
            );
        public static readonly DependencyProperty SliderWidthProperty = DependencyProperty.Register(
            nameof(SliderWidth),
            typeof(int),
            typeof(CheckBoxEx),
            new PropertyMetadata(36)
            );
        public static readonly DependencyProperty SliderHeightProperty = DependencyProperty.Register(
            nameof(SliderHeight),
            typeof(int),
            typeof(CheckBoxEx),
            new PropertyMetadata(10)
            );
        public static readonly DependencyProperty TextVisibilityProperty = DependencyProperty.Register(
            nameof(TextVisibility),
            typeof(Visibility),
            typeof(CheckBoxEx),
            new PropertyMetadata(Visibility.Visible)
            );

        static CheckBoxEx()
        {
            // WPF then looks for a default style keyed to CheckBoxEx instead of CheckBox. Without
            // this the inherited CheckBox look would apply and none of the properties here would
            // be shown.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CheckBoxEx), new FrameworkPropertyMetadata(typeof(CheckBoxEx)));
        }

        /// <summary>
        /// Unchecked表示時テキスト
        /// </summary>
        public string Text
        {
            // GetValue returns object, so the cast relies on the registered type. Bindings and
            // styles set the value through the dependency property directly, not through these CLR
            // wrappers.
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
        /// <summary>
        /// Checked表示時テキスト
        /// </summary>
        public string CheckedText
        {
            get => (string)GetValue(CheckedTextProperty);
            set => SetValue(CheckedTextProperty, value);
        }
        /// <summary>
        /// 丸の大きさ
        /// </summary>
        public int Diameter
        {
            get => (int)GetValue(DiameterProperty);
            set => SetValue(DiameterProperty, value);
        }
        /// <summary>
        /// スライダー領域幅
        /// </summary>
        public int SliderWidth
        {
            get => (int)GetValue(SliderWidthProperty);
            set => SetValue(SliderWidthProperty, value);
        }
        /// <summary>
        /// スライダー領域高さ
        /// </summary>
        public int SliderHeight
        {
            get => (int)GetValue(SliderHeightProperty);
            set => SetValue(SliderHeightProperty, value);
        }
        /// <summary>
        /// Text表示
        /// </summary>
        public Visibility TextVisibility
        {
            get => (Visibility)GetValue(TextVisibilityProperty);
            set => SetValue(TextVisibilityProperty, value);
        }
    }
}
