using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// What a TextBoxCustom accepts. InputMode holds flags: 1 letters, 2 digits (3 = both),
    /// 4 half-width kana, 8 full-width characters; 0 accepts everything. With LimitedMode the
    /// characters of ValidChars are accepted as well. MaxLength 0 means no limit. PasswordChar is
    /// the character a masked box shows.
    /// </summary>
    public class InputLimitSettings
    {
        public const int ModeAlpha = 1;
        public const int ModeNumeric = 2;
        public const int ModeKanaHalf = 4;
        public const int ModeFullWidth = 8;

        public int InputMode { get; set; }

        public int MaxLength { get; set; }

        public bool LimitedMode { get; set; }

        public string ValidChars { get; set; } = string.Empty;

        public char PasswordChar { get; set; } = '*';

        /// <summary>True when the character may be typed under these settings.</summary>
        public bool IsValidChar(char c)
        {
            if (this.LimitedMode && !string.IsNullOrEmpty(this.ValidChars) && this.ValidChars.IndexOf(c) >= 0)
            {
                return true;
            }
            if (this.InputMode == 0)
            {
                return !this.LimitedMode;
            }
            if ((this.InputMode & ModeAlpha) != 0 && ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z')))
            {
                return true;
            }
            if ((this.InputMode & ModeNumeric) != 0 && c >= '0' && c <= '9')
            {
                return true;
            }
            if ((this.InputMode & ModeKanaHalf) != 0 && c >= '\uFF61' && c <= '\uFF9F')
            {
                return true;
            }
            return (this.InputMode & ModeFullWidth) != 0 && c > '\u00FF' && !(c >= '\uFF61' && c <= '\uFF9F');
        }

        /// <summary>True when every character of the text may be typed.</summary>
        public bool IsValidText(string text)
        {
            return text == null || text.All(this.IsValidChar);
        }
    }

    /// <summary>A TextBox that keeps to its InputLimit and can refuse copy, cut and paste.</summary>
    public class TextBoxCustom : TextBox
    {
        public static readonly DependencyProperty InputLimitProperty =
            DependencyProperty.Register("InputLimit", typeof(InputLimitSettings), typeof(TextBoxCustom),
                new PropertyMetadata(new InputLimitSettings(), ChangedInputLimit));

        public static readonly DependencyProperty EnableCopyPasteProperty =
            DependencyProperty.Register("EnableCopyPaste", typeof(bool), typeof(TextBoxCustom), new PropertyMetadata(true));

        public TextBoxCustom()
        {
            this.PreviewTextInput += this.TextBoxCustom_PreviewTextInput;
            DataObject.AddPastingHandler(this, this.TextBoxCustom_Pasting);
            CommandManager.AddPreviewExecutedHandler(this, this.TextBoxCustom_PreviewExecuted);
        }

        public InputLimitSettings InputLimit
        {
            get { return (InputLimitSettings)GetValue(InputLimitProperty); }
            set { SetValue(InputLimitProperty, value); }
        }

        public bool EnableCopyPaste
        {
            get { return (bool)GetValue(EnableCopyPasteProperty); }
            set { SetValue(EnableCopyPasteProperty, value); }
        }

        private static void ChangedInputLimit(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (TextBoxCustom)obj;
            var settings = e.NewValue as InputLimitSettings;
            ctrl.MaxLength = settings == null ? 0 : settings.MaxLength;
        }

        private void TextBoxCustom_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (this.InputLimit != null && !this.InputLimit.IsValidText(e.Text))
            {
                e.Handled = true;
            }
        }

        private void TextBoxCustom_Pasting(object sender, DataObjectPastingEventArgs e)
        {
            string text = e.DataObject.GetData(DataFormats.UnicodeText) as string;
            if (!this.EnableCopyPaste || (this.InputLimit != null && !this.InputLimit.IsValidText(text)))
            {
                e.CancelCommand();
            }
        }

        private void TextBoxCustom_PreviewExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (!this.EnableCopyPaste
                && (e.Command == ApplicationCommands.Copy || e.Command == ApplicationCommands.Cut || e.Command == ApplicationCommands.Paste))
            {
                e.Handled = true;
            }
        }
    }

    /// <summary>A CheckBox whose caption is DispText.</summary>
    public class CheckBoxCustom : CheckBox
    {
        public static readonly DependencyProperty DispTextProperty =
            DependencyProperty.Register("DispText", typeof(string), typeof(CheckBoxCustom),
                new PropertyMetadata(string.Empty, (d, e) => ((CheckBoxCustom)d).Content = e.NewValue));

        public string DispText
        {
            get { return (string)GetValue(DispTextProperty); }
            set { SetValue(DispTextProperty, value); }
        }
    }

    /// <summary>A ComboBox that lists ComboItemInfo entries and selects by their Value.</summary>
    public class ComboBoxCustom : ComboBox
    {
        public ComboBoxCustom()
        {
            this.DisplayMemberPath = nameof(ComboItemInfo.ValueString);
            this.SelectedValuePath = nameof(ComboItemInfo.Value);
        }

        public List<ComboItemInfo> ItemList
        {
            get { return this.ItemsSource as List<ComboItemInfo>; }
            set { this.ItemsSource = value; }
        }

        /// <summary>Value of the selected entry; -1 when none is selected.</summary>
        public int SelectedID
        {
            get { return this.SelectedValue is int id ? id : -1; }
            set { this.SelectedValue = value; }
        }
    }
}
