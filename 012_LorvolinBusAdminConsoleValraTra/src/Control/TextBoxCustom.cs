/*
 * A WPF TextBox subclass that can block clipboard copy and paste, gated by the EnableCopyPaste
 * dependency property, which handlers added in the constructor read at the moment of each
 * operation. It also keeps Space and Shift+Space from triggering any command and centers content
 * vertically. ImeStatus records whether an IME composition is pending, and a set of private
 * helpers classify single characters by inclusive code-point ranges. Exceptions in the constructor
 * and in OnCut are logged and swallowed, not rethrown.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    ///   カスタムテキストボックス
    /// </summary>
    public class TextBoxCustom : TextBox
    {
        /// <summary>
        /// Registered as an attached property with default true and two-way binding by default, so
        /// a binding on it writes back to its source; every change runs ChangedEnableCopyPaste.
        /// </summary>
        public static readonly DependencyProperty EnableCopyPasteProperty =
            DependencyProperty.RegisterAttached("EnableCopyPaste", typeof(bool), typeof(TextBoxCustom),
                new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    ChangedEnableCopyPaste));

        /// <summary>
        ///   補正含む場合はtrueを設定する。
        ///   返還する場合はfalseを設定する。
        /// </summary>
        public bool AllowCorrection = false;

        /// <summary>
        /// No metadata is given, so the default value is null.
        /// </summary>
        public static readonly DependencyProperty TextBoxElementProperty =
            DependencyProperty.Register("TextBoxElement", typeof(TextBoxElement), typeof(TextBoxCustom));

        /// <summary>
        /// Defaults to null until something assigns it.
        /// </summary>
        public static readonly DependencyProperty PrevTextProperty =
            DependencyProperty.Register("PrevText", typeof(string), typeof(TextBoxCustom), new PropertyMetadata(null));

        /// <summary>
        ///   IME現在入力モード
        /// </summary>
        public bool ImeStatus = false;

        public bool IsTextBoxLoaded;

        /// <summary>
        /// The constructor sets this to TextBoxCustomType.Default.
        /// </summary>
        public TextBoxCustomType TextBoxCustomType;

        /// <summary>
        /// The paste, copy and cut handlers read this when each operation happens, so a new value
        /// takes effect on the next clipboard action.
        /// </summary>
        public bool EnableCopyPaste
        {
            get => (bool)GetValue(EnableCopyPasteProperty);

            set => SetValue(EnableCopyPasteProperty, value);
        }


        public TextBoxElement TextBoxElement
        {
            get => (TextBoxElement)GetValue(TextBoxElementProperty);

            set => SetValue(TextBoxElementProperty, value);
        }


        /// <summary>
        ///   変更前の値
        /// </summary>
        public string PrevText
        {
            get => (string)GetValue(PrevTextProperty);

            set => SetValue(PrevTextProperty, value);
        }

        /// <summary>
        /// Clipboard handlers are attached once per instance; DataObject raises them before a paste
        /// or copy proceeds, which lets them cancel it.
        /// </summary>
        public TextBoxCustom()
        {
            try
            {
                DataObject.AddPastingHandler(this, CatchPastingEvent);
                DataObject.AddCopyingHandler(this, CatchCopyingEvent);

                // Assigns a local value equal to the default; a later XAML attribute or binding on
                // EnableCopyPaste replaces it.
                EnableCopyPaste = true;

                VerticalContentAlignment = VerticalAlignment.Center;

                // Maps Space and Shift+Space to ApplicationCommands.NotACommand, a command that
                // does nothing, so these gestures trigger no command from this control.
                InputBindings.Add(new KeyBinding(ApplicationCommands.NotACommand, Key.Space, ModifierKeys.None));
                InputBindings.Add(new KeyBinding(ApplicationCommands.NotACommand, Key.Space, ModifierKeys.Shift));

                TextBoxCustomType = TextBoxCustomType.Default;
            }
            catch (Exception ex)
            {
                // Setup errors are logged with an empty message and swallowed, so the control is
                // still created with whatever setup finished before the failure.
                LogHelper.WriteLog(ex, "");
            }
        }

        protected virtual void OnCut()
        {
            try
            {
                // An empty selection leaves both the clipboard and the text unchanged.
                if (SelectedText.Length == 0)
                {
                    return;
                }

                // Read before Text is reassigned, because replacing Text also replaces the
                // selection state. Example: Text "abcdef" with "cd" selected gives currentPos 2,
                // then Text "abef" with the caret at 2.
                var currentPos = SelectionStart;

                // The clipboard is written first, so if it fails the text is not changed; a busy
                // clipboard raises ExternalException, which is caught below.
                Clipboard.SetText(SelectedText);
                Text = Text.Remove(currentPos, SelectedText.Length);
                Select(currentPos, 0);
            }
            catch (ExternalException ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        ///   英字一文字判定
        /// </summary>
        /// <param name="chr">一文字</param>
        /// <returns></returns>
        private bool IsAlpha(char chr)
        {
            // Only ASCII letters count; accented or fullwidth letters return false.
            var rtn = false;

            if ('a' <= chr && 'z' >= chr || 'A' <= chr && 'Z' >= chr)
            {
                rtn = true;
            }

            return rtn;
        }

        /// <summary>
        ///   数値一文字判定
        /// </summary>
        /// <param name="chr">一文字</param>
        /// <returns></returns>
        private bool IsNumeric(char chr)
        {
            var rtn = false;

            // Only ASCII digits count; fullwidth digits return false.
            if ('0' <= chr && '9' >= chr)
            {
                rtn = true;
            }

            return rtn;
        }

        /// <summary>
        ///   半角カナ判定
        /// </summary>
        /// <param name="chr">一文字</param>
        /// <returns></returns>
        private bool IsHalfKana(char chr)
        {
            var rtn = false;

            // Inclusive code-point range 65381 to 65439.
            if (65381 <= chr && 65439 >= chr)
            {
                rtn = true;
            }

            return rtn;
        }

        /// <summary>
        ///   ひらがな一文字判定
        /// </summary>
        /// <param name="chr">一文字</param>
        /// <returns></returns>
        private bool IsKanjiHirakana(char chr)
        {
            var rtn = false;

            // Inclusive code-point range 12352 to 12447.
            if (12352 <= chr && 12447 >= chr)
            {
                rtn = true;
            }

            return rtn;
        }

        /// <summary>
        ///   カタガナ一文字判定
        /// </summary>
        /// <param name="chr">一文字</param>
        /// <returns></returns>
        private bool IsKanjiKana(char chr)
        {
            var rtn = false;

            // Inclusive code-point range 12448 to 12543, which directly follows the range in
            // IsKanjiHirakana.
            if (12448 <= chr && 12543 >= chr)
            {
                rtn = true;
            }

            return rtn;
        }

        /// <summary>
        ///   漢字一文字判定
        /// </summary>
        /// <param name="chr">一文字</param>
        /// <returns></returns>
        private bool IsKanji(char chr)
        {
            // True when the character falls in any of five inclusive ranges; the widest is 19968
            // to 64045.
            var rtn = false;

            //①～⑳

            if (9312 <= chr && 9331 >= chr || (12288 <= chr && 12319 >= chr) || (19968 <= chr && 64045 >= chr)
                || (65281 <= chr && 65374 >= chr) || (65504 <= chr && 65509 >= chr))
            {
                rtn = true;
            }

            return rtn;
        }

        /// <summary>
        ///   ログフォルダ向け記号判定
        /// </summary>
        /// <param name="chr">一文字</param>
        /// <returns>true:ログフォルダ向け文字 false:ログフォルダ向けではない文字</returns>
        private bool IsLogSymbol(char chr)
        {
            var rtn = false;

            // Accepts path separators, underscore and colon, plus ASCII letters and digits.
            // Example: every character of "C:\log_01" passes, while '-' or '.' returns false.
            if (chr is '/' or '\\' or '_' or ':')
            {
                rtn = true;
            }
            else if ('a' <= chr && 'z' >= chr)
            {
                rtn = true;
            }
            else if ('A' <= chr && 'Z' >= chr)
            {
                rtn = true;
            }
            else if ('0' <= chr && '9' >= chr)
            {
                rtn = true;
            }

            return rtn;
        }

        /// <summary>
        ///   ファイル名向け記号判定
        /// </summary>
        /// <param name="chr">一文字</param>
        /// <returns>true:ファイル名向け文字 false:ファイル名向けではない文字</returns>
        private bool IsFileNameSymbol(char chr)
        {
            var rtn = false;

            // ASCII space and ideographic space are both rejected before any range test.
            if (chr is ' ' or '　')
            {
                return rtn;
            }

            // Accepts any character outside the ranges used by IsKanjiKana, IsKanji and
            // IsKanjiHirakana, so ASCII letters, digits and punctuation such as '.' return true.
            if (!(chr >= 12448 && chr <= 12543) //カタカナ

                //①～⑳
                //ひらがな
                &&
                !(chr >= 9312 & chr <= 9331) && !(chr >= 12288 && chr <= 12319) && !(chr >= 19968 && chr <= 64045)
                && !(chr >= 65281 && chr <= 65374)
                && !(chr >= 65504 && chr <= 65509) && !(chr >= 12352 && chr <= 12447))
            {
                rtn = true;
            }

            return rtn;
        }

        /// <summary>
        ///   フォーカス取得イベント
        /// </summary>
        /// <param name="sender">操作対象DOM</param>
        /// <param name="e">イベントデータ</param>
        private void TextBoxCustom_OnGotFocus(object sender, EventArgs e)
        {
            // Selecting everything on focus lets the first typed character replace the whole
            // content.
            SelectAll();
        }

        /// <summary>
        ///   テキスト入力変更前処理
        /// </summary>
        /// <param name="sender">操作対象オブジェクト</param>
        /// <param name="e">キーイベント引数</param>
        private void TextBoxCustom_PreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            // Empty CompositionText means no IME composition is in progress.
            if (e.TextComposition.CompositionText.Length == 0)
            {
                ImeStatus = false;

                return;
            }

            ImeStatus = true;
        }

        /// <summary>
        ///   コピーアンドペーストの抑制の変更
        /// </summary>
        /// <param name="obj">コールパックが付加されている親依存関係オブジェクト</param>
        /// <param name="e">このプロパティに変更前後のプロパティ値が格納されているイベントデータを送る</param>
        private static void ChangedEnableCopyPaste(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // The cast assumes the property is set on a TextBoxCustom; setting the attached
            // property on any other element type throws here.
            var tb = (TextBoxCustom)obj;
            var b = (bool)e.NewValue;
            tb.EnableCopyPaste = b;
        }

        /// <summary>
        ///   ペースト判定
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント内容</param>
        private void CatchPastingEvent(object sender, DataObjectPastingEventArgs e)
        {
            // When enabled, returns without touching e, so the default paste goes ahead.
            if (EnableCopyPaste)
            {
                return;
            }

            // ペースト処理を抑制する
            e.CancelCommand();
        }

        /// <summary>
        ///   コピー判定
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント内容</param>
        private void CatchCopyingEvent(object sender, DataObjectCopyingEventArgs e)
        {
            // When enabled, returns without touching e, so the default copy goes ahead.
            if (EnableCopyPaste)
            {
                return;
            }

            // コピー処理を抑制する
            e.CancelCommand();
        }

        /// <summary>
        ///   切り取り判定
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント内容</param>
        private void CatchCuttingEvent(object sender, ExecutedRoutedEventArgs e)
        {
            // Cut goes through OnCut only while copy and paste are enabled; otherwise this handler
            // does nothing.
            if (EnableCopyPaste)
            {
                OnCut();
            }
        }
    }
}
