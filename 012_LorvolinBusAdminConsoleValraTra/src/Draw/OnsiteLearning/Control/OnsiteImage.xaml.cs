/*
 * A user control that shows an image and runs a command when the image is clicked with the left
 * mouse button. Its dependency properties receive values from bindings or setters, and their
 * change callbacks copy the image source and stretch mode onto the named inner image element. A
 * left-button press on that element passes the current parameter value to the command.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Control
{
    /// <summary>
    /// OnsiteImage.xaml 的交互逻辑
    /// </summary>
    public partial class OnsiteImage : UserControl
    {
        public OnsiteImage()
        {
            InitializeComponent();
        }

        #region Property: ImageSource
        /// <summary>
        /// The default is null. The callback forwards each later value to the inner image.
        /// </summary>
        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(OnsiteImage), new PropertyMetadata(null, new PropertyChangedCallback(ImageSourceCallback)));
        public ImageSource ImageSource
        {
            get => (ImageSource)GetValue(ImageSourceProperty);
            set => SetValue(ImageSourceProperty, value);
        }

        /// <summary>
        /// WPF calls this only when the value actually changes, so setting the same source again
        /// does nothing.
        /// </summary>
        private static void ImageSourceCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((OnsiteImage)d).image.Source = (ImageSource)e.NewValue;
        }
        #endregion

        #region Property: Stretch
        /// <summary>
        /// The registered name "ImageStretch" matches the CLR property below, not this field's
        /// name. The default is Stretch.Uniform.
        /// </summary>
        public static readonly DependencyProperty StretchProperty =
            DependencyProperty.Register("ImageStretch", typeof(Stretch), typeof(OnsiteImage), new PropertyMetadata(Stretch.Uniform, new PropertyChangedCallback(StretchCallback)));
        public Stretch ImageStretch
        {
            get => (Stretch)GetValue(StretchProperty);
            set => SetValue(StretchProperty, value);
        }

        /// <summary>
        /// Copies the new stretch mode onto the inner image.
        /// </summary>
        private static void StretchCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((OnsiteImage)d).image.Stretch = (Stretch)e.NewValue;
        }
        #endregion

        #region Property: ClickCommand
        /// <summary>
        /// The default is null, which leaves clicks with no effect.
        /// </summary>
        public static readonly DependencyProperty ClickCommandProperty =
            DependencyProperty.Register("ClickCommand", typeof(DelegateCommand), typeof(OnsiteImage), new PropertyMetadata(null));
        public DelegateCommand ClickCommand
        {
            get => (DelegateCommand)GetValue(ClickCommandProperty);
            set => SetValue(ClickCommandProperty, value);
        }
        #endregion

        #region Property: ClickCommandParameter
        /// <summary>
        /// This value is read when the click happens, so changes made before then are used.
        /// </summary>
        public static readonly DependencyProperty ClickCommandParameterProperty =
            DependencyProperty.Register("ClickCommandParameter", typeof(object), typeof(OnsiteImage), new PropertyMetadata(null));
        public object ClickCommandParameter
        {
            get => GetValue(ClickCommandParameterProperty);
            set => SetValue(ClickCommandParameterProperty, value);
        }
        #endregion

        /// <summary>
        /// The null-conditional call means nothing happens if no command is set.
        /// </summary>
        private void image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ClickCommand?.Execute(ClickCommandParameter);
        }
    }
}
