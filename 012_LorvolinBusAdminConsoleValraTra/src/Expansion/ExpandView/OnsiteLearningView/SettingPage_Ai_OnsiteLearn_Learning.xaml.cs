/*
 * Code-behind for the learning settings page. It binds a caller-supplied view model and keeps
 * TextBoxControl to ASCII letters, digits and spaces, using the same key and text filters as the
 * guidance page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView
{
    /// <summary>
    /// SettingPage_Ai_OnsiteLearn.xaml 的互動邏輯
    /// </summary>
    public partial class SettingPage_Ai_OnsiteLearn_Learning : Page
    {
        public SettingPage_Ai_OnsiteLearn_Learning()
        {
            InitializeComponent();

        }


        /// <summary>
        /// Assigns the given object as DataContext as-is, with no type check.
        /// </summary>
        public SettingPage_Ai_OnsiteLearn_Learning(object vm)
        {
            InitializeComponent();
            this.DataContext = vm;
            this.Loaded += SettingPage_Ai_OnsiteLearn_Learning_Loaded;
        }

        /// <summary>
        /// 頁面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingPage_Ai_OnsiteLearn_Learning_Loaded(object sender, RoutedEventArgs e)
        {

        }
        /// <summary>
        /// 事前學習キャプチャー操作　テキストボックスチェック
        /// <summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any character outside A–Z, a–z, 0–9 and space matches and is dropped from each
            // inserted span of TextBoxControl, not sender; deletions are ignored. For example,
            // Shift+1 inserts "!", which is removed, leaving the text unchanged and the caret at
            // the insertion offset.
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("[^A-Za-z0-9\u0020]");
            TextChange[] spaces = new TextChange[e.Changes.Count];
            e.Changes.CopyTo(spaces, 0);
            foreach (TextChange space in spaces)
            {
                if (space.AddedLength > 0)
                {
                    string txt;
                    txt = TextBoxControl.Text.Substring(space.Offset, space.AddedLength);
                    string strLeft = "";
                    for (int i = 0; i < txt.Length; i++)
                    {
                        char c = txt[i];
                        if (!r.IsMatch(c.ToString()))
                        {
                            strLeft += c.ToString();
                        }
                    }
                    TextBoxControl.Text = TextBoxControl.Text.Remove(space.Offset, space.AddedLength).Insert(space.Offset, strLeft);
                    TextBoxControl.CaretIndex = space.Offset + strLeft.Length;
                }
            }
        }

        /// <summary>
        /// Passes main-row and numpad digits, every letter key under any modifier, Back, Delete,
        /// Home, End, Space, Left and Right; every other key is swallowed. Pasted or shifted
        /// symbols get past this and are stripped in TextChanged.
        /// </summary>
        private void TextBox_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            bool isNumberKey = (e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9);
            bool isAlphabetKey = (e.Key >= Key.A && e.Key <= Key.Z) || (e.Key >= Key.A && e.Key <= Key.Z && e.KeyboardDevice.Modifiers == ModifierKeys.Shift);//A-Z or a-z
            bool isControlA = e.Key == Key.A && (e.KeyboardDevice.Modifiers == ModifierKeys.Control);//Ctrl+A
            bool isControlV = e.Key == Key.V && (e.KeyboardDevice.Modifiers == ModifierKeys.Control);//Ctrl+V
            bool isSomeKeyBack = e.Key == Key.Back || e.Key == Key.Delete || e.Key == Key.Home || e.Key == Key.End || e.Key == Key.Space;
            bool isArror = e.Key == Key.Left || e.Key == Key.Right;

            if (isNumberKey == true || isControlA == true || isControlV == true || isSomeKeyBack == true || isArror == true || isAlphabetKey == true)
            {
                e.Handled = false;////左・右は入力可能
                return;
            }
            e.Handled = true;////その他カギを抑制
        }
    }
}
