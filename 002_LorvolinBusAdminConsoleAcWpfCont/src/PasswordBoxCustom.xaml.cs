/*
 * Makes the text box passBox act as a password field. The real characters are kept in _textbehind,
 * and while IsMasked is true passBox shows one mask character for each character. Every edit the
 * user makes goes through PasswordBoxCustom_TextChanged, which applies the TextChange list to
 * _textbehind, rewrites the visible text as a mask and then rebuilds SecureText. The _isEdit flag
 * gates that handler and is switched off around programmatic writes to passBox.Text or SecureText,
 * so those writes are not treated as typing. Holding the eye button unmasks the text until it is
 * released, and most other properties forward their value to passBox.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using MaterialDesignThemes.Wpf;
using System.Security;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// PasswordBoxCustom.xaml の相互作用ロジック
    /// </summary>
    public partial class PasswordBoxCustom : UserControl
    {
        // Variable
        private bool _isEdit = false;
        /// <summary>
        /// Holds the plain text the user has entered. While masked, passBox.Text contains only mask
        /// characters, so this field is the only copy of the real characters.
        /// </summary>
        private string _textbehind = string.Empty;
        /// <summary>
        /// Holds the IsMasked value saved when the eye button is pressed, so the release can put it
        /// back.
        /// </summary>
        private bool _isEyeTempMask = false;

        // DependencyProperty
        public static readonly DependencyProperty IsMaskedProperty =
            DependencyProperty.RegisterAttached(
                "IsMasked",
                typeof(bool),
                typeof(TextBoxCustom),
                new PropertyMetadata(
                    false,
                    ChangedIsMasked));

        /// <summary>
        /// The default SecureString in metadata is shared by all instances, but the constructor
        /// assigns each control its own new one.
        /// </summary>
        public static readonly DependencyProperty SecureTextProperty =
            DependencyProperty.RegisterAttached(
                "SecureText",
                typeof(SecureString),
                typeof(TextBoxCustom),
                new PropertyMetadata(new SecureString(), ChangedSecureText));

        public static readonly DependencyProperty TextExProperty =
            DependencyProperty.RegisterAttached(
                "TextEx",
                typeof(string),
                typeof(TextBoxCustom),
                new PropertyMetadata(string.Empty, ChangedText));

        /// <summary>
        /// The default is 16.0 and the callback runs only on change, so passBox keeps its own font
        /// size until FontSizeEx is set to a different value.
        /// </summary>
        public static readonly DependencyProperty FontSizeExProperty =
        DependencyProperty.RegisterAttached(
            "FontSizeEx",
            typeof(double),
            typeof(PasswordBoxCustom),
            new PropertyMetadata(16.0, ChangedFontSize));

        /// <summary>
        /// Binds two-way by default. Its callback copies non-null settings onto passBox.InputLimit,
        /// whose PasswordChar supplies the mask character.
        /// </summary>
        public static readonly DependencyProperty InputLimitExProperty =
            DependencyProperty.RegisterAttached(
                "InputLimitEx",
                typeof(InputLimitSettings),
                typeof(TextBoxCustom),
                new FrameworkPropertyMetadata(
                    new InputLimitSettings(),
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    SetInputLimitEx));

        public static readonly DependencyProperty StyleExProperty =
        DependencyProperty.Register(
            "StyleEx",
            typeof(Style),
            typeof(PasswordBoxCustom),
            new FrameworkPropertyMetadata(
                null,
                new PropertyChangedCallback(SetStyleEx)));

        public static readonly DependencyProperty HintProperty =
            DependencyProperty.Register(
                "HintEx",
                typeof(string),
                typeof(PasswordBoxCustom),
                new FrameworkPropertyMetadata(
                    string.Empty,
                    new PropertyChangedCallback(SetHintEx)));

        /// <summary>
        /// The default 0.5 is never pushed to passBox, because the callback fires only on a change.
        /// Values of 0 or below are ignored by the callback.
        /// </summary>
        public static readonly DependencyProperty HintScaleExProperty =
            DependencyProperty.Register(
                "HintScaleEx",
                typeof(double),
                typeof(PasswordBoxCustom),
                new FrameworkPropertyMetadata(
                    0.5d,
                    new PropertyChangedCallback(SetHintScaleEx)));

        public static readonly DependencyProperty LostFocusExProperty =
        DependencyProperty.Register(
            "LostFocusEx",
            typeof(RoutedEventHandler),
            typeof(PasswordBoxCustom),
            new FrameworkPropertyMetadata(
                null,
                new PropertyChangedCallback(SetLostFocusEx)));

        public static readonly DependencyProperty TextChangedProperty =
        DependencyProperty.Register(
            "TextChanged",
            typeof(TextChangedEventHandler),
            typeof(PasswordBoxCustom),
            new FrameworkPropertyMetadata(
                null,
                new PropertyChangedCallback(SetTextChanged)));

        public static readonly DependencyProperty ValidateExProperty =
        DependencyProperty.Register(
            "ValidateEx",
            typeof(ControlTemplate),
            typeof(PasswordBoxCustom),
            new FrameworkPropertyMetadata(
                null,
                new PropertyChangedCallback(SetValidateEx)));

        /// <summary>
        /// The default is 5, but the constructor sets 25, which fires SetMaskBtnSize and gives the
        /// eye icon its size.
        /// </summary>
        public static readonly DependencyProperty MaskBtnSizeProperty =
        DependencyProperty.Register(
            "MaskBtnSize",
            typeof(int),
            typeof(PasswordBoxCustom),
            new FrameworkPropertyMetadata(
                5,
                new PropertyChangedCallback(SetMaskBtnSize)));

        public bool IsMasked
        {
            get { return (bool)GetValue(IsMaskedProperty); }
            set { SetValue(IsMaskedProperty, value); }
        }

        public SecureString SecureText
        {
            get { return (SecureString)GetValue(SecureTextProperty); }
            set { SetValue(SecureTextProperty, value); }
        }

        public string TextEx
        {
            get { return (string)GetValue(TextExProperty); }
            set { SetValue(TextExProperty, value); }
        }

        public double FontSizeEx
        {
            get { return (double)GetValue(FontSizeExProperty); }
            set { SetValue(FontSizeExProperty, value); }
        }

        public InputLimitSettings InputLimitEx
        {
            get { return (InputLimitSettings)GetValue(InputLimitExProperty); }
            set { SetValue(InputLimitExProperty, value); }
        }

        public Style StyleEx
        {
            private get { return (Style)GetValue(StyleExProperty); }
            set { SetValue(StyleExProperty, value); }
        }

        public string HintEx
        {
            private get { return (string)GetValue(HintProperty); }
            set { SetValue(HintProperty, value); }
        }

        public double HintScaleEx
        {
            private get { return (double)GetValue(HintScaleExProperty); }
            set { SetValue(HintScaleExProperty, value); }
        }

        public RoutedEventHandler LostFocusEx
        {
            private get { return (RoutedEventHandler)GetValue(LostFocusExProperty); }
            set { SetValue(LostFocusExProperty, value); }
        }

        public TextChangedEventHandler TextChanged
        {
            private get { return (TextChangedEventHandler)GetValue(TextChangedProperty); }
            set { SetValue(TextChangedProperty, value); }
        }

        public ControlTemplate ValidateEx
        {
            private get { return (ControlTemplate)GetValue(ValidateExProperty); }
            set { SetValue(ValidateExProperty, value); }
        }

        public int MaskBtnSize
        {
            private get { return (int)GetValue(MaskBtnSizeProperty); }
            set { SetValue(MaskBtnSizeProperty, value); }
        }

        /// <summary>
        /// Exposes the gate that PasswordBoxCustom_TextChanged and SetText check. While it is
        /// false, edits reach neither _textbehind nor SecureText.
        /// </summary>
        public bool IsEdit
        {
            get { return this._isEdit; }
            set { this._isEdit = value; }
        }

        public PasswordBoxCustom() : base()
        {
            InitializeComponent();

            // FindResource throws if the key cannot be found, and the as-cast gives null if the
            // resource is not a Style.
            this.passBox.Style = this.FindResource("MaterialDesignFloatingHintTextBox") as Style;

            // This changes IsMasked from its default false, so ChangeIsMasked runs and ends by
            // setting _isEdit to true. This is the step that first turns on edit tracking.
            this.IsMasked = true;
            // _isEdit is now true, so ChangedSecureText passes the new value's string form to
            // SetText, which writes it into passBox before the handler below is attached.
            this.SecureText = new SecureString();
            this.passBox.EnableCopyPaste = false;

            // Attached after the initial IsMasked and SecureText writes, so those writes do not
            // pass through the handler.
            this.passBox.TextChanged += this.PasswordBoxCustom_TextChanged;

            this._isEyeTempMask = false;

            this.MaskBtnSize = 25;
        }

        /// <summary>
        /// With editing on, the resulting TextChanged event reports the removal, and the handler
        /// trims _textbehind to match.
        /// </summary>
        public void Clear()
        {
            passBox.Clear();
        }

        private static void ChangedIsMasked(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PasswordBoxCustom ctrl = (PasswordBoxCustom)obj;
            ctrl.ChangeIsMasked();
        }

        /// <summary>
        /// Runs for every SecureText change, including the ones from UpdateSecureText. In that case
        /// SetText ignores the text because _isEdit is false at that moment.
        /// </summary>
        private static void ChangedSecureText(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PasswordBoxCustom ctrl = (PasswordBoxCustom)obj;
            SecureString secController = (SecureString)e.NewValue;
            ctrl.SetText(secController.ConvertToString());
        }

        private static void ChangedText(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PasswordBoxCustom ctrl = (PasswordBoxCustom)obj;
            string strController = (string)e.NewValue;

            ctrl.TextEx = strController;
        }

        private static void ChangedFontSize(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PasswordBoxCustom ctrl = (PasswordBoxCustom)obj;

            double size = (double)e.NewValue;

            ctrl.passBox.FontSize = size;
        }

        /// <summary>
        /// A null value is ignored, so passBox keeps its previous InputLimit.
        /// </summary>
        private static void SetInputLimitEx(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PasswordBoxCustom ctrl = (PasswordBoxCustom)obj;
            InputLimitSettings ils = (InputLimitSettings)e.NewValue;
            if (ils == null)
            {
                return;
            }

            ctrl.passBox.InputLimit = ils;
        }

        private static void SetStyleEx(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (PasswordBoxCustom)obj;
            var st = (Style)e.NewValue;
            if (st == null)
            {
                return;
            }

            ctrl.passBox.Style = st;
        }

        private static void SetHintEx(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (PasswordBoxCustom)obj;
            string hint = (string)e.NewValue;
            if (hint == null)
            {
                return;
            }

            HintAssist.SetHint(ctrl.passBox, hint);
        }

        private static void SetHintScaleEx(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (PasswordBoxCustom)obj;
            double hintScale = (double)e.NewValue;
            if (hintScale <= 0.0)
            {
                return;
            }

            HintAssist.SetFloatingScale(ctrl.passBox, hintScale);
        }

        /// <summary>
        /// Each non-null value is added to passBox.LostFocus with +=, and nothing here removes an
        /// earlier value. Replacing the property therefore leaves the old handler subscribed as
        /// well. SetTextChanged below works the same way.
        /// </summary>
        private static void SetLostFocusEx(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (PasswordBoxCustom)obj;
            var lostFocus = (RoutedEventHandler)e.NewValue;
            if (lostFocus == null)
            {
                return;
            }

            ctrl.passBox.LostFocus += lostFocus;
        }

        private static void SetTextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (PasswordBoxCustom)obj;
            var textChanged = (TextChangedEventHandler)e.NewValue;
            if (textChanged == null)
            {
                return;
            }

            ctrl.passBox.TextChanged += textChanged;
        }

        private static void SetValidateEx(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (PasswordBoxCustom)obj;
            var template = (ControlTemplate)e.NewValue;
            if (template == null)
            {
                return;
            }

            // The error template is set on this control itself, not on passBox.
            Validation.SetErrorTemplate(ctrl, template);
        }

        private static void SetMaskBtnSize(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PasswordBoxCustom ctrl = (PasswordBoxCustom)obj;

            int size = (int)e.NewValue;
            if (size <= 0)
            {
                return;
            }

            // The size is scaled separately for each axis. With size 25 and ratios 1.2 and 1.0,
            // the icon becomes 30 wide and 25 high.
            ctrl.iconMask.Width = size * AcWpfUtility.CalculationWidthScalingRatio();
            ctrl.iconMask.Height = size * AcWpfUtility.CalculationHeightScalingRatio();
        }

        private void PasswordBoxCustom_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Returns early for text writes made while _isEdit is false, such as the ones
            // ChangeIsMasked makes.
            if (this._isEdit == false)
            {
                return;
            }

            if (this.IsMasked == true)
            {
                // Event 一時除去
                passBox.TextChanged -= this.PasswordBoxCustom_TextChanged;

                // Saved first because replacing Text moves the caret.
                int caretindex = this.passBox.CaretIndex;

                if (e != null)
                {
                    // Applies each change to _textbehind, removals first and then additions, which
                    // are read from the visible text at the same offset. For example, if
                    // _textbehind is "ab" and the user types "c" after two mask characters, the
                    // change has Offset 2 and AddedLength 1, so "c" is appended to give "abc".
                    foreach (TextChange item in e.Changes)
                    {
                        string textaddedev = "";

                        if (item.RemovedLength > 0)
                        {
                            _textbehind = _textbehind.Remove(item.Offset,
                                                             item.RemovedLength);
                        }
                        if (item.AddedLength > 0)
                        {
                            textaddedev = this.passBox.Text.Substring(item.Offset,
                                                                      item.AddedLength);
                            // When the offset is at or beyond the end of _textbehind, the added
                            // text is appended instead of inserted.
                            if (_textbehind.Length <= item.Offset)
                            {
                                _textbehind += textaddedev;
                            }
                            else
                            {
                                _textbehind = _textbehind.Insert(item.Offset,
                                                                 textaddedev);
                            }
                        }
                    }
                }

                // Hides the character just typed. The mask has as many characters as passBox.Text
                // now has.
                this.passBox.Text = MakeMaskString();

                this.passBox.CaretIndex = caretindex;

                // Event 復活
                passBox.TextChanged += this.PasswordBoxCustom_TextChanged;
            }
            else
            {
                // When unmasked, the visible text is the real text and is copied as it is.
                _textbehind = this.passBox.Text;
            }

            // Runs on both paths, so SecureText follows _textbehind after every tracked edit.
            this.UpdateSecureText();
        }

        /// <summary>
        /// Builds a new SecureString from _textbehind instead of changing the current one. Each
        /// edit therefore assigns a new object to SecureText and fires its change callback.
        /// </summary>
        private void UpdateSecureText()
        {
            SecureString ss = new SecureString();

            string s = this._textbehind;

            for (int i = 0; i < s.Length; i++)
            {
                var c = s[i];
                ss.AppendChar(c);
            }

            // Switched off so that ChangedSecureText, through SetText, does not write the plain
            // text back into passBox.
            this._isEdit = false; // SecureText Update 除去

            this.SecureText = ss;

            this._isEdit = true;  // SecureText Update 復活
        }

        /// <summary>
        /// Rewrites passBox.Text for the new mask state while _isEdit is off, so the handler
        /// returns early and _textbehind is not overwritten with mask characters. When switching
        /// from plain text, the visible length equals the length of _textbehind, so the mask has
        /// the right number of characters.
        /// </summary>
        private void ChangeIsMasked()
        {
            this._isEdit = false; // SecureText Update 除去

            if (this.IsMasked == true)
            {
                this.passBox.Text = MakeMaskString();
            }
            else
            {
                this.passBox.Text = this._textbehind;
            }
            // Set to true whatever value _isEdit had before this method ran.
            this._isEdit = true; // SecureText Update 復活
        }

        /// <summary>
        /// Appends one PasswordChar from passBox.InputLimit for each character of passBox.Text. For
        /// example, three visible characters give three mask characters.
        /// </summary>
        private string MakeMaskString()
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < this.passBox.Text.Length; i++)
            {
                sb.Append(this.passBox.InputLimit.PasswordChar);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes only while _isEdit is true. The write then goes through TextChanged like typed
        /// input.
        /// </summary>
        private void SetText(string text)
        {
            if (_isEdit == true)
            {
                passBox.Text = text;
            }
        }

        /// <summary>
        /// Press-and-hold reveal: remembers the current mask state and then unmasks.
        /// </summary>
        private void btnMask_MouseDown(object sender, MouseButtonEventArgs e)
        {
            _isEyeTempMask = this.IsMasked;

            this.IsMasked = false;
        }

        /// <summary>
        /// Puts back the saved state instead of forcing masking on. Then it returns focus to
        /// passBox with the caret after the last character.
        /// </summary>
        private void btnMask_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.IsMasked = _isEyeTempMask;

            passBox.Focus();
            passBox.Select(passBox.Text.Length, 0);
        }
    }
}
