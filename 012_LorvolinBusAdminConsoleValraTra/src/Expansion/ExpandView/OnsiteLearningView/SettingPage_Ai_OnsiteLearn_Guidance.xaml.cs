/*
 * Code-behind for a guidance settings page. It binds a caller-supplied view model and styles four
 * guidance buttons from application resources when loaded. It returns its stepper to the first
 * step and limits TextBoxControl to ASCII letters, digits and spaces. The key filter blocks most
 * keystrokes up front, and the text filter strips anything else that still arrives, such as pasted
 * text or shifted symbols.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView
{
    /// <summary>
    /// SettingPage_Ai_OnsiteLearn.xaml 的互動邏輯
    /// </summary>
    public partial class SettingPage_Ai_OnsiteLearn_Guidance : Page
    {
        public SettingPage_Ai_OnsiteLearn_Guidance()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Only this constructor hooks Loaded, so a page built with the parameterless one never
        /// runs the button theming below.
        /// </summary>
        public SettingPage_Ai_OnsiteLearn_Guidance(object vm)
        {
            InitializeComponent();
            this.DataContext = vm;
            this.Loaded += SettingPage_Ai_OnsiteLearn_Guidance_Loaded;
        }
        /// <summary>
        /// 頁面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingPage_Ai_OnsiteLearn_Guidance_Loaded(object sender, RoutedEventArgs e)
        {
            // The Black resource pair is the default; when ThemeColorIsDark returns true, the
            // White pair is used instead.
            var Key = "ShowGuidanceButtonBlack";
            var Content = "iproSet_Guidance_Information_Black";
            var valraTraThemeColor = DrawGraphicsUtils.ThemeColorIsDark();
            if (valraTraThemeColor)
            {
                Key = "ShowGuidanceButtonWhite";
                Content = "iproSet_Guidance_Information_White";
            }
            // The same style and content, looked up by key in Application.Current.Resources, go to
            // all four buttons.
            ShowGuidanceButton1.SetValue(StyleProperty, System.Windows.Application.Current.Resources[Key]);
            ShowGuidanceButton1.SetValue(ContentProperty, System.Windows.Application.Current.Resources[Content]);
            ShowGuidanceButton2.SetValue(StyleProperty, System.Windows.Application.Current.Resources[Key]);
            ShowGuidanceButton2.SetValue(ContentProperty, System.Windows.Application.Current.Resources[Content]);
            ShowGuidanceButton3.SetValue(StyleProperty, System.Windows.Application.Current.Resources[Key]);
            ShowGuidanceButton3.SetValue(ContentProperty, System.Windows.Application.Current.Resources[Content]);
            ShowGuidanceButton4.SetValue(StyleProperty, System.Windows.Application.Current.Resources[Key]);
            ShowGuidanceButton4.SetValue(ContentProperty, System.Windows.Application.Current.Resources[Content]);
        }

        private void TextBox_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Lets through these keys: main-row and numpad digits, and every letter key under any
            // modifier, which already covers Ctrl+A and Ctrl+V. Back, Delete, Home, End, Space,
            // Left and Right also pass. Any other key is marked handled, so the text box never
            // receives it. Shift with a digit still passes as a digit key, so the symbol it types
            // is removed later in TextChanged.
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

        /// <summary>
        /// stepperExが、loadedの時、ステップ０に戻る
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_stepper_TabControlStepperExLoadedEvent(object sender, EventArgs e)
        {
            // Runs whenever the stepper loads, so the page always starts from step 0.
            var stepper = sender as MaterialDesignExtensions.Controls.TabControlStepper;
            if (stepper != null)
            {
                stepper.Controller.GotoStep(0);
            }
        }

        /// <summary>
        /// 事前學習キャプチャー操作　テキストボックスチェック
        /// <summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Matches any single character other than A–Z, a–z, 0–9 or space; matching characters
            // are dropped.
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("[^A-Za-z0-9\u0020]");
            TextChange[] spaces = new TextChange[e.Changes.Count];
            e.Changes.CopyTo(spaces, 0);
            // Works on TextBoxControl rather than sender, and only on insertions; pure deletions
            // are left alone. Each added span is rebuilt from its allowed characters and written
            // back in place, with the caret moved to its end. For example, pasting "ab-1!" at
            // offset 3 keeps "ab1" and sets the caret to 6.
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
    }
}
