/*
 * Wraps a CheckBox named mainCheck together with a tip element and a tip text block, exposing
 * dependency properties for callers to set or bind. Each property's change callback copies the new
 * value into the matching child element. Defaults never run these callbacks, so the children's
 * initial state comes from the XAML. IsChecked flows both ways: setting it updates mainCheck, and
 * a user click on mainCheck writes its state back into IsChecked.
 */
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Control
{
    /// <summary>OnsiteCheckbox.xaml</summary>
    public partial class OnsiteCheckbox : UserControl
    {
        public OnsiteCheckbox()
        {
            InitializeComponent();
        }

        #region Property
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(OnsiteCheckbox), new PropertyMetadata(null, TextCallback));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        private static void TextCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = (OnsiteCheckbox)d;
            // Null is skipped, so setting Text back to null leaves the previously shown content in
            // place.
            if (e.NewValue != null)
            {
                obj.mainCheck.Content = e.NewValue.ToString();
            }
        }

        /// <summary>
        /// The Visible default is never pushed to tipMsg, because the callback runs only when the
        /// value changes.
        /// </summary>
        public static readonly DependencyProperty TipVisibilityProperty = DependencyProperty.Register("TipVisibility", typeof(Visibility), typeof(OnsiteCheckbox), new PropertyMetadata(Visibility.Visible, TipVisibilityCallback));
        public Visibility TipVisibility
        {
            get { return (Visibility)GetValue(TipVisibilityProperty); }
            set { SetValue(TipVisibilityProperty, value); }
        }
        private static void TipVisibilityCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            OnsiteCheckbox anOnsiteViewElementChecker = (OnsiteCheckbox)d;
            anOnsiteViewElementChecker.tipMsg.Visibility = (Visibility)e.NewValue;
        }

        public static readonly DependencyProperty TipTextProperty = DependencyProperty.Register("TipText", typeof(string), typeof(OnsiteCheckbox), new PropertyMetadata(string.Empty, SetTipText));
        public string TipText
        {
            get { return (string)GetValue(TipTextProperty); }
            set { SetValue(TipTextProperty, value); }
        }
        private static void SetTipText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var aControl = (OnsiteCheckbox)d;
            aControl.txtToolTip.Text = aControl.TipText;
        }

        /// <summary>
        /// Nullable so the CheckBox's indeterminate state can pass through as null.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(OnsiteCheckbox), new PropertyMetadata(null, IsCheckedCallback));
        public bool? IsChecked
        {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }
        private static void IsCheckedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var onsieViewElementChecker = (OnsiteCheckbox)d;
            onsieViewElementChecker.mainCheck.IsChecked = (bool?)e.NewValue;
        }
        #endregion

        /// <summary>
        /// Copying the state back keeps IsChecked, and any binding on it, in step with user clicks.
        /// The callback then assigns the same value to mainCheck, and setting it from code raises
        /// no further Click.
        /// </summary>
        private void mainCheck_Click(object sender, RoutedEventArgs e)
        {
            var aCheckbox = (CheckBox)sender;
            IsChecked = aCheckbox.IsChecked;
        }
    }
}
