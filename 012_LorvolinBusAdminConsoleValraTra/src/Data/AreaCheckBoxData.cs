using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// エリアチェック情報のクロスコンパイルエラー対策のため
    /// CheckBoxDataBaseを継承したクラスを作成
    /// </summary>
    public class AreaCheckBoxData : CheckBoxDataBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="comboxTitle">タイトル</param>
        /// <param name="isEnabled">有効・無効判定</param>
        /// <param name="isChecked">オン・オフ判定</param>
        /// <param name="fontSize">フォントサイズ</param>
        /// <param name="tag">タグ</param>
        public AreaCheckBoxData(string comboxTitle, bool isEnabled, bool isChecked, double fontSize, object tag) : base(comboxTitle, isEnabled, isChecked, fontSize, tag)
        {
            // These assignments repeat what the base constructor already set, so the values end up
            // the same as after the base call alone.
            this.ComboxTitle = comboxTitle;
            this.IsEnabled = isEnabled;
            this.IsChecked = isChecked;
            this.FontSize = fontSize;
            this.Tag = tag;
        }
    }
}
