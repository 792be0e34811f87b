using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Draw;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Control {
    public class OnsiteCanvas : System.Windows.Controls.Canvas, IComponentConnector {
        public static readonly DependencyProperty CavnasWidthProperty = DependencyProperty.Register("CanvasWidth", typeof(double), typeof(OnsiteCanvas), new PropertyMetadata(0d, new PropertyChangedCallback(WidthCallBack)));
        public static readonly DependencyProperty CanvasHeightProperty = DependencyProperty.Register("CanvasHeight", typeof(double), typeof(OnsiteCanvas), new PropertyMetadata(0d, new PropertyChangedCallback(HeightCallBack)));
        public static readonly DependencyProperty SelectedAreaIdProperty = DependencyProperty.Register("SelectedAreaId", typeof(DetectorDrawAreaEnum), typeof(OnsiteCanvas), new PropertyMetadata(DetectorDrawAreaEnum.NOTHING));
        public static readonly DependencyProperty DrawAreaIdProperty = DependencyProperty.Register("DrawAreaId", typeof(DetectorDrawAreaEnum), typeof(OnsiteCanvas), new PropertyMetadata(DetectorDrawAreaEnum.NOTHING));
        public static readonly DependencyProperty ImageSrcProperty = DependencyProperty.Register("ImageSrc", typeof(ImageSource), typeof(OnsiteCanvas), new PropertyMetadata(null));
        public static readonly DependencyProperty ImagePathProperty = DependencyProperty.Register("ImagePath", typeof(string), typeof(OnsiteCanvas), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty DrawGraphicsExtOnsiteHelperProperty = DependencyProperty.Register("DrawGraphicsExtOnsiteHelper", typeof(DrawGraphicsExtOnsiteHelper), typeof(OnsiteCanvas), new PropertyMetadata(null));
        public static readonly DependencyProperty DetectorVisibilityProperty = DependencyProperty.Register("DetectorVisibility", typeof(Visibility), typeof(OnsiteCanvas), new PropertyMetadata(Visibility.Hidden, new PropertyChangedCallback(DetectorVisibilityCallback)));
        public static readonly DependencyProperty DrawModelProperty = DependencyProperty.Register("DrawModel", typeof(DrawModelEnum), typeof(OnsiteCanvas), new PropertyMetadata(DrawModelEnum.NOTHING));
        public static readonly DependencyProperty OnsiteImageListControlDataProperty = DependencyProperty.Register("OnsiteImageListControlData", typeof(OnsiteImageListControlData), typeof(OnsiteCanvas), new PropertyMetadata(null));
        public static readonly DependencyProperty IsStartProperty = DependencyProperty.Register("IsStart", typeof(bool), typeof(OnsiteCanvas), new PropertyMetadata(true, new PropertyChangedCallback(IsStartCallback)));
        public static readonly DependencyProperty DefaultShowMessageProperty = DependencyProperty.Register("DefaultShowMessage", typeof(string), typeof(OnsiteCanvas), new PropertyMetadata(string.Empty, new PropertyChangedCallback(DefaultShowMessageCallback)));
        private bool _contentLoaded;

        public double CanvasWidth {
            get {
                return (double)GetValue(CavnasWidthProperty);
            }
            set {
                SetValue(CavnasWidthProperty, value);
            }
        }

        private static void WidthCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            ((OnsiteCanvas)d).Width = (double)e.NewValue;
        }

        public double CanvasHeight {
            get {
                return (double)GetValue(CanvasHeightProperty);
            }
            set {
                SetValue(CanvasHeightProperty, value);
            }
        }

        private static void HeightCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            ((OnsiteCanvas)d).Height = (double)e.NewValue;
        }

        public DetectorDrawAreaEnum SelectedAreaId {
            get {
                return (DetectorDrawAreaEnum)GetValue(SelectedAreaIdProperty);
            }
            set {
                SetValue(SelectedAreaIdProperty, value);
            }
        }

        public DetectorDrawAreaEnum DrawAreaId {
            get {
                return (DetectorDrawAreaEnum)GetValue(DrawAreaIdProperty);
            }
            set {
                SetValue(DrawAreaIdProperty, value);
            }
        }

        public ImageSource ImageSrc {
            get {
                return (ImageSource)GetValue(ImageSrcProperty);
            }
            set {
                SetValue(ImageSrcProperty, value);
            }
        }

        public string ImagePath {
            get {
                return (string)GetValue(ImagePathProperty);
            }
            set {
                SetValue(ImagePathProperty, value);
            }
        }

        public DrawGraphicsExtOnsiteHelper DrawGraphicsExtOnsiteHelper {
            get {
                return (DrawGraphicsExtOnsiteHelper)GetValue(DrawGraphicsExtOnsiteHelperProperty);
            }
            set {
                SetValue(DrawGraphicsExtOnsiteHelperProperty, value);
            }
        }

        public Visibility DetectorVisibility {
            get {
                return (Visibility)GetValue(DetectorVisibilityProperty);
            }
            set {
                SetValue(DetectorVisibilityProperty, value);
            }
        }

        private static void DetectorVisibilityCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            OnsiteCanvas control = (OnsiteCanvas)d;
            Visibility value = (Visibility)e.NewValue;
            control.Visibility = value;
        }

        public DrawModelEnum DrawModel {
            get {
                return (DrawModelEnum)GetValue(DrawModelProperty);
            }
            set {
                SetValue(DrawModelProperty, value);
            }
        }

        public OnsiteImageListControlData OnsiteImageListControlData {
            get {
                return (OnsiteImageListControlData)GetValue(OnsiteImageListControlDataProperty);
            }
            set {
                SetValue(OnsiteImageListControlDataProperty, value);
            }
        }

        public bool IsStart {
            get {
                return (bool)GetValue(IsStartProperty);
            }
            set {
                SetValue(IsStartProperty, value);
            }
        }

        private static void IsStartCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            OnsiteCanvas control = (OnsiteCanvas)d;
            if ((bool)e.NewValue && control.DrawGraphicsExtOnsiteHelper != null) {
                control.DrawGraphicsExtOnsiteHelper.InitGraphicsHelper(control);
                control.DrawGraphicsExtOnsiteHelper.StartProcess(control.DrawModel, control.ImageSrc);
            }
        }

        public string DefaultShowMessage {
            get {
                return (string)GetValue(DefaultShowMessageProperty);
            }
            set {
                SetValue(DefaultShowMessageProperty, value);
            }
        }

        private static void DefaultShowMessageCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            OnsiteCanvas control = (OnsiteCanvas)d;
            if (e.NewValue == null) {
                if (control.Children.Count > 0) {
                    control.Children.Clear();
                }
                return;
            }
            string text = (string)e.NewValue;
            if (!string.IsNullOrEmpty(text)) {
                string oldText = e.OldValue as string;
                for (int i = control.Children.Count - 1; i >= 0 && !string.IsNullOrEmpty(oldText); i--) {
                    TextBlock oldBlock = control.Children[i] as TextBlock;
                    if (oldBlock != null && oldBlock.Text == oldText) {
                        control.Children.RemoveAt(i);
                    }
                }
                TextBlock textBlock = new TextBlock {
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    Margin = new Thickness(-100d, 0d, 0d, 0d),
                    Style = (Style)Application.Current.Resources["TextBlockHintStyleFont18"],
                    Text = text
                };
                textBlock.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                Size desiredSize = textBlock.DesiredSize;
                control.Children.Add(textBlock);
                SetLeft(textBlock, (control.ActualWidth - desiredSize.Width) / 2.0);
                SetTop(textBlock, (control.ActualHeight - desiredSize.Height) / 2.0);
                return;
            }
            if (control.Children.Count > 0) {
                control.Children.Clear();
            }
        }

        public OnsiteCanvas() {
            InitializeComponent();
            this.Loaded -= new RoutedEventHandler(OnsiteCanvas_Loaded);
            this.Unloaded -= new RoutedEventHandler(OnsiteCanvas_Unloaded);
            this.MouseDown -= new MouseButtonEventHandler(OnsiteCanvas_MouseDown);
            this.MouseUp -= new MouseButtonEventHandler(OnsiteCanvas_MouseUp);
            this.MouseMove -= new MouseEventHandler(OnsiteCanvas_MouseMove);
            this.Loaded += new RoutedEventHandler(OnsiteCanvas_Loaded);
            this.Unloaded += new RoutedEventHandler(OnsiteCanvas_Unloaded);
            this.MouseDown += new MouseButtonEventHandler(OnsiteCanvas_MouseDown);
            this.MouseUp += new MouseButtonEventHandler(OnsiteCanvas_MouseUp);
            this.MouseMove += new MouseEventHandler(OnsiteCanvas_MouseMove);
        }

        private void OnsiteCanvas_MouseUp(object sender, MouseButtonEventArgs e) {
            DrawGraphicsExtOnsiteHelper?.MouseUp(sender, e);
        }

        private void OnsiteCanvas_MouseDown(object sender, MouseButtonEventArgs e) {
            DrawGraphicsExtOnsiteHelper?.MouseDown(sender, e);
        }

        private void OnsiteCanvas_MouseMove(object sender, MouseEventArgs e) {
            DrawGraphicsExtOnsiteHelper?.MouseMove(sender, e);
        }

        private void OnsiteCanvas_Unloaded(object sender, RoutedEventArgs e) {
            ImageSrc = null;
            Background = null;
            Children.Clear();
            DrawGraphicsExtOnsiteHelper?.Close();
            DrawGraphicsExtOnsiteHelper = null;
        }

        private void OnsiteCanvas_Loaded(object sender, RoutedEventArgs e) {
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            Uri resourceLocator = new Uri("/ValraTra;component/detectordrawhelper/expansion/onsitelearning/control/onsitecanvas.xaml", UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target) {
            _contentLoaded = true;
        }
    }
}
