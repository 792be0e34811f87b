/*
 * Code-behind for a WPF progress window that exposes a bindable message, progress ring size and
 * title font size, and raises ProgressLoadedEvent once the window has loaded. Instance() hands out
 * one shared window, and closing it clears that reference so the next call builds a fresh one.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Control
{
    /// <summary>
    /// DrawGraphicsProgressWindowView.xaml の相互作用ロジック
    /// </summary>
    public partial class DrawGraphicsProgressWindowView
    {
        public event EventHandler<EventArgs> ProgressLoadedEvent;

        // メッセージ
        public static readonly DependencyProperty TextMessageProperty = DependencyProperty.Register("TextMessage", typeof(string), typeof(DrawGraphicsProgressWindowView), new PropertyMetadata(string.Empty));
        public string TextMessage
        {
            get { return (string)GetValue(TextMessageProperty); }
            set { SetValue(TextMessageProperty, value); }
        }

        // プログレスリングのサイズ
        public static readonly DependencyProperty RingSizeProperty = DependencyProperty.Register("RingSize", typeof(double), typeof(DrawGraphicsProgressWindowView), new PropertyMetadata(double.Parse("130")));
        /// <summary>
        /// Backed by RingSizeProperty, whose default is 130.
        /// </summary>
        public double RingSize
        {
            get { return (double)GetValue(RingSizeProperty); }
            set { SetValue(RingSizeProperty, value); }
        }

        // タイトルのフォントサイズ
        public static readonly DependencyProperty TitleFontSizeProperty = DependencyProperty.Register("TitleFontSize", typeof(double), typeof(DrawGraphicsProgressWindowView), new PropertyMetadata(double.Parse("20")));
        /// <summary>
        /// Backed by TitleFontSizeProperty, whose default is 20.
        /// </summary>
        public double TitleFontSize
        {
            get { return (double)GetValue(TitleFontSizeProperty); }
            set { SetValue(TitleFontSizeProperty, value); }
        }

        private static DrawGraphicsProgressWindowView _instance = null;

        /// <summary>
        /// Returns the shared window, creating it if none exists or the previous one was closed,
        /// since a closed WPF window cannot be shown again.
        /// </summary>
        public static DrawGraphicsProgressWindowView Instance()
        {
            if (_instance == null)
            {
                _instance = new DrawGraphicsProgressWindowView();
            }
            return _instance;
        }

        public DrawGraphicsProgressWindowView()
        {
            InitializeComponent();

            // Wired in the constructor so each new instance from Instance() gets both handlers.
            this.Loaded += new RoutedEventHandler(ProgressWindowView_Loaded);
            this.Closed += new EventHandler(ProgressWindowView_Closed);
        }

        void ProgressWindowView_Loaded(object sender, RoutedEventArgs e)
        {
            // The handler list is copied to a local first so a subscriber removed between the
            // check and the call cannot cause a null invocation.
            var progressLoaded = this.ProgressLoadedEvent;
            if (progressLoaded != null)
            {
                progressLoaded(this, new EventArgs());
            }
        }

        void ProgressWindowView_Closed(object sender, EventArgs e)
        {
            // Clearing the shared reference makes the next Instance() call create a new window
            // instead of returning this closed one.
            _instance = null;
        }
    }
}
