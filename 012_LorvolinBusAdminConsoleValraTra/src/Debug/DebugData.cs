using System.Xml.Serialization;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Debug
{
    /// <summary>
    /// Entries are written as XML attributes on one element, so a null Key or Value is left out of
    /// the output rather than written empty.
    /// </summary>
    public class DebugData
    {
        #region プロパティー

        /// <summary>
        /// デバッグデータキー
        /// </summary>
        [XmlAttribute]
        public string Key { get; set; }

        /// <summary>
        /// デバッグデータ値
        /// </summary>
        [XmlAttribute]
        public string Value { get; set; }

        #endregion プロパティー


        #region コンストラクタ

        /// <summary>
        /// 本クラスをシリアライズするため
        /// 引数の無いコンストラクタを定義
        /// </summary>
        public DebugData() {}

        /// <summary>
        /// 本クラスコンストラクタ
        /// </summary>
        /// <param name="key">デバッグデータキー</param>
        /// <param name="value">デバッグデータ値</param>
        public DebugData(string key, string value)
        {
            // Both values are stored as given; null and duplicate keys are not checked here.
            this.Key = key;
            this.Value = value;
        }
        #endregion コンストラクタ
    }
}
