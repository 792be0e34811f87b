using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// チェックボックス情報クラス
    /// </summary>
    public abstract class CheckBoxDataBase
    {
        /// <summary>
        /// コンボボックスのタイトルを取得・設定します。
        /// </summary>
        public string ComboxTitle { get; set; }

        /// <summary>
        /// チェックされているかどうかを示すBooleanを取得・設定します。
        /// </summary>
        public bool IsChecked { get; set; }

        /// <summary>
        /// 項目が有効
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// フォントサイズを取得・設定します。
        /// </summary>
        public double FontSize { get; set; }

        /// <summary>
        /// タグを取得・設定します。
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// Optional listener run after IsChecked is updated; null means no one is told about the
        /// change.
        /// </summary>
        public RoutedEventHandler CheckedEvent { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="comboxTitle">タイトル</param>
        /// <param name="isEnabled">有効・無効判定</param>
        /// <param name="isChecked">オン・オフ判定</param>
        /// <param name="fontSize">フォントサイズ</param>
        /// <param name="tag">タグ</param>
        public CheckBoxDataBase(string comboxTitle, bool isEnabled, bool isChecked, double fontSize, object tag)
        {
            this.ComboxTitle = comboxTitle;
            this.IsEnabled = isEnabled;
            this.IsChecked = isChecked;
            this.FontSize = fontSize;
            this.Tag = tag;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CheckBoxDataBase()
        {
        }

        /// <summary>
        /// チェックボックスのチェック状態を変更するイベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventargs</param>
        public virtual void CheckedEvents(object sender, RoutedEventArgs e)
        {
            // Only a CheckBox sender updates the state; any other sender, or null, is ignored and
            // the event is not passed on.
            CheckBox checkBox = sender as CheckBox;

            if (checkBox != null)
            {
                // A three-state box can report null; comparing with true stores the indeterminate
                // state as unchecked.
                this.IsChecked = checkBox.IsChecked == true;

                if (this.CheckedEvent != null)
                {
                    // IsChecked is set first, so the forwarded handler already sees the new state.
                    this.CheckedEvent(sender, e);
                }
            }
        }
    }
}
