/*
 * A WPF text box for passwords that keeps the real characters in a private string while its
 * visible Text can show one '●' per character instead. Each text change is replayed from the
 * event's change list onto that hidden string, and the box is rewritten with bullets when masking
 * is on. The result is then copied into the SecureText dependency property before
 * PasswordTextChangedAction is called. The _isEdit flag is shared by the change handler, the
 * property callbacks and the update methods. It is cleared around internal writes so those writes
 * leave the hidden string alone and the SecureText callback does not overwrite the display.
 * Switching IsMasked swaps the display between bullets and the hidden text.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Behavior;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;
using System.Security;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// 共通パスワード入力ボックス
    /// </summary>
    public class PasswordBoxCustom : TextBoxCustom
    {
        /// <summary>
        /// Password changed action
        /// </summary> 
        public Action PasswordTextChangedAction;
        /// <summary>
        /// Is masked.
        /// </summary>
        public static readonly DependencyProperty IsMaskedProperty =
            DependencyProperty.RegisterAttached(
                "IsMasked",
                typeof(bool),
                typeof(TextBoxCustom),
                new PropertyMetadata(false, new PropertyChangedCallback(ChangedIsMasked)));
        /// <summary>
        /// IsMakedプロパティ
        /// </summary>
        public bool IsMasked
        {
            get
            {
                return (bool)GetValue(IsMaskedProperty);
            }
            set
            {
                SetValue(IsMaskedProperty, value);
            }
        }
        /// <summary>
        /// SecureText
        /// </summary>
        public static readonly DependencyProperty SecureTextProperty =
            DependencyProperty.RegisterAttached(
                "SecureText",
                typeof(SecureString),
                typeof(TextBoxCustom),
                new PropertyMetadata(new SecureString(), new PropertyChangedCallback(ChangedSecureText)));

        /// <summary>
        /// SecureText
        /// </summary>
        public SecureString SecureText
        {
            get
            {
                return (SecureString)GetValue(SecureTextProperty);
            }
            set
            {
                SetValue(SecureTextProperty, value);
            }
        }
        /// <summary>
        /// PassWordListProperty
        /// </summary>
        public static readonly DependencyProperty PassWordElementProperty = DependencyProperty.Register(
                "PassWordElement", typeof(PassWordElement), typeof(PasswordBoxCustom), new PropertyMetadata((PropertyChangedCallback)null));
        /// <summary>
        /// PassWordElement
        /// </summary>
        public PassWordElement PassWordElement
        {
            get
            {
                return (PassWordElement)GetValue(PassWordElementProperty);
            }
            set
            {
                SetValue(PassWordElementProperty, value);
            }
        }
        /// <summary>
        /// Gate for the change handler and SetText: while false, PasswordBoxCustom_TextChanged
        /// returns at once and SetText does nothing. It starts false and first becomes true when
        /// the constructor's IsMasked assignment runs ChangeIsMasked.
        /// </summary>
        private bool _isEdit;
        /// <summary>
        /// IsEdit
        /// </summary>
        public bool IsEdit
        {
            get
            {
                return _isEdit;
            }
            set
            {
                _isEdit = value;
            }
        }
        /// <summary>
        /// The real typed characters, kept in step with Text by the change handler; while masked,
        /// Text holds only bullets of the same length.
        /// </summary>
        private string _textbehind = string.Empty;

        /// <summary>
        /// PasswordBoxCustom
        /// </summary>
        public PasswordBoxCustom()
        {
            IsMasked = true;
            SecureText = new SecureString();
            EnableCopyPaste = false;
            TextBoxCustomType = TextBoxCustomType.PassWord;
            InputMethod.SetIsInputMethodEnabled(this, false);
            // Attached last, so the property assignments above do not run the handler.
            TextChanged += PasswordBoxCustom_TextChanged;
        }
        /// <summary>
        /// PasswordBoxCustom_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PasswordBoxCustom_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                if (!_isEdit)
                {
                    return;
                }
                if (IsMasked)
                {
                    // Both handlers are detached while Text is rewritten with bullets, so that
                    // write is not taken as user input; the finally block reattaches them even if
                    // the rewrite throws.
                    TextChanged -= PasswordBoxCustom_TextChanged;
                    TextChanged -= Masking.textBox_TextChanged;
                    try
                    {

                    // The caret is saved because assigning Text moves it, and it is restored after
                    // the bullets are written.
                    int tempCaretIndex = CaretIndex;
                    if (e != null)
                    {
                        foreach (var item in e.Changes)
                        {
                            string insertText = string.Empty;
                            // Each change is applied to _textbehind at the same offset. Example:
                            // _textbehind "abc" is shown as "●●●", the middle bullet is selected
                            // and "x" is typed, giving offset 1, removed 1, added 1; Remove yields
                            // "ac", the added text is read from Text as "x", and Insert yields
                            // "axc".
                            if (item.RemovedLength > 0)
                            {
                                _textbehind = _textbehind.Remove(item.Offset, item.RemovedLength);
                            }
                            if (item.AddedLength > 0)
                            {
                                insertText = this.Text.Substring(item.Offset, item.AddedLength);
                                // An offset at or past the end, such as typing at offset 3 into a
                                // three-character value, appends instead of inserting.
                                if (_textbehind.Length <= item.Offset)
                                {
                                    _textbehind += insertText;
                                }
                                else
                                {
                                    _textbehind = _textbehind.Insert(item.Offset, insertText);
                                }
                            }
                        }
                    }

                    // MakeMaskString counts Text, which already has the new length here, so the
                    // bullets match _textbehind.
                    Text = MakeMaskString();
                    CaretIndex = tempCaretIndex;
                    }
                    finally
                    {
                        TextChanged += PasswordBoxCustom_TextChanged;
                        TextChanged += Masking.textBox_TextChanged;
                    }
                }
                else
                {
                    // Unmasked, the visible text is the real text, so it is copied directly.
                    _textbehind = Text;
                }
                // SecureText is rebuilt after every handled edit, masked or not, before the
                // callback is raised.
                UpdateSecureText();
                if (PasswordTextChangedAction != null)
                {
                    PasswordTextChangedAction();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the text event does not surface them.
                LogHelper.WriteLog(ex, string.Empty);
            }
        }
        /// <summary>
        /// ChangedIsMasked
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private static void ChangedIsMasked(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var textbox = (PasswordBoxCustom)obj;
            // Runs whenever IsMasked changes value, including the constructor's switch from the
            // default false to true.
            textbox.ChangeIsMasked();
        }
        /// <summary>
        /// ChangedSecureText
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private static void ChangedSecureText(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var textbox = (PasswordBoxCustom)obj;
            var newValue = (SecureString)e.NewValue;
            // An outside assignment to SecureText is shown as plain text only while _isEdit is
            // true; the resulting TextChanged run then records it in _textbehind and masks it if
            // needed.
            textbox.SetText(SecureStringEx.ConvertToString(newValue));
        }

        /// <summary>
        /// UpdateSecureText
        /// </summary>
        private void UpdateSecureText()
        {
            var secureString = new SecureString();
            var item = _textbehind;
            for (int index = 0; index < item.Length; index++)
            {
                var c = item[index];
                secureString.AppendChar(c);
            }
            // _isEdit is cleared while SecureText is assigned so that ChangedSecureText's SetText
            // skips writing the plain value back into Text.
            _isEdit = false;
            SecureText = secureString;
            _isEdit = true;
        }
        /// <summary>
        /// ChangeIsMasked
        /// </summary>
        private void ChangeIsMasked()
        {
            // Cleared so the Text writes below pass through the change handler without touching
            // _textbehind.
            _isEdit = false;
            if (IsMasked)
            {
                Text = MakeMaskString();
            }
            else
            {
                Text = _textbehind;
            }
            _isEdit = true;
        }
        /// <summary>
        /// SetText
        /// </summary>
        /// <param name="text"></param>
        private void SetText(string text)
        {
            if (_isEdit)
            {
                Text = text;
            }
        }
        /// <summary>
        /// MakeMaskString
        /// </summary>
        /// <returns></returns>
        private string MakeMaskString()
        {
            var builder = new StringBuilder();
            // One '●' per character of the current Text, whatever the characters are; empty Text
            // gives an empty string.
            for (int index = 0; index < Text.Length; index++)
            {
                builder.Append('●');
            }
            return builder.ToString();
        }
        /// <summary>
        /// RemoveTextChangedEvent
        /// </summary>
        public void RemoveTextChangedEvent()
        {
            // Lets a caller write Text without _textbehind or SecureText following it. Pair each
            // call with one AddTextChangedEvent, since subscribing twice makes the handler run
            // twice per change.
            TextChanged -= PasswordBoxCustom_TextChanged;
        }
        /// <summary>
        /// AddTextChangedEvent
        /// </summary>
        public void AddTextChangedEvent()
        {
            TextChanged += PasswordBoxCustom_TextChanged;
        }
        /// <summary>
        /// UpdateSecureText
        /// </summary>
        /// <param name="text"></param>
        public void UpdateSecureText(string text)
        {
            var secureString = new SecureString();
            _textbehind = text;
            var item = this._textbehind;
            for (int index = 0; index < item.Length; index++)
            {
                var c = item[index];
                secureString.AppendChar(c);
            }
            // As in the private overload, clearing _isEdit keeps ChangedSecureText from writing
            // the plain value into Text.
            _isEdit = false;
            SecureText = secureString;

            // Text is first set to the real value and then ChangeIsMasked masks it when IsMasked
            // is true; _isEdit stays true here only when unmasked, so the handler runs only then.
            _isEdit = !IsMasked;
            Text = this._textbehind;
            ChangeIsMasked();
        }

    }
}
