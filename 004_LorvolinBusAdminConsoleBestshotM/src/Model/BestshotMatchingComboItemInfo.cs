/*
 * Describes one entry of a list or combo box: an integer value paired with display text, plus a
 * font family and size taken from SharedInstance. Both constructors set the value and text and
 * then call InitializeFont, so every instance starts with the shared standard font face and the
 * 14px size. ToString supplies the display text, and Clone produces a new entry with the same
 * value and text.
 */
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;
using System.Windows.Media;

using Lorvolin.Bus.AdminConsole.AcCommon;
namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Model
{
    /// <summary>
    /// リスト項目のModelクラス
    /// </summary>
    public class BestshotMatchingComboItemInfo
    {
        /// <summary>
        /// 値を取得する
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// 値文字列を取得する
        /// </summary>
        public string ValueString { get; set; }

        /// <summary>
        /// フォント名を取得する
        /// </summary>
        public FontFamily FontName
        {
            // The private setter means the font family changes only through InitializeFont.
            get; private set;
        }

        /// <summary>
        /// フォントのサイズを取得する
        /// </summary>
        public double FontSize { get; set; }

        /// <summary>
        /// コンストラクタBestshotMatchingComboItemInfo
        /// </summary>
        /// <remarks>
        /// なし
        /// </remarks>
        public BestshotMatchingComboItemInfo()
        {
            this.Value = 0;
            this.ValueString = string.Empty;

            // The font is applied after the value and text, and the default entry has value 0 and
            // empty text.
            InitializeFont();
        }

        /// <summary>
        /// コンストラクタBestshotMatchingComboItemInfo
        /// </summary>
        /// <remarks>
        /// なし
        /// </remarks>
        /// <param name="nval">値(c#のInt32)マネージコード</param>
        /// <param name="strvalue">値の文言</param>
        public BestshotMatchingComboItemInfo(int nval, string strvalue)
        {
            this.Value = nval;
            this.ValueString = strvalue;

            InitializeFont();
        }


        /// <summary>
        /// プロパティ「ValueString」を返却する
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // Null and empty text both return string.Empty, so the displayed text is never null.
            if (string.IsNullOrEmpty(this.ValueString))
            {
                return string.Empty;
            }

            return this.ValueString;
        }


        /// <summary>
        /// 字体を初期化すること
        /// </summary>
        public void InitializeFont()
        {
            this.FontName = new FontFamily(SharedInstance.StdFontFaceName);

            this.FontSize = SharedInstance.FontSize14px;
        }

        /// <summary>
        /// クローンする。
        /// </summary>
        /// <returns>コピー後のインスタンス</returns>
        public BestshotMatchingComboItemInfo Clone()
        {
            // The parameterless constructor re-reads the shared font settings, so the copy gets
            // the standard FontSize even if this instance's FontSize was changed after
            // construction.
            BestshotMatchingComboItemInfo BestshotMatchingComboItemInfo = new BestshotMatchingComboItemInfo()
            {
                Value = this.Value,
                ValueString = this.ValueString
            };

            return BestshotMatchingComboItemInfo;
        }

    }
}
