namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// AdamValueConvertT定義列挙型
    /// </summary>
    public enum AdamValueConvertT
    {
        /// <summary>
        /// なし
        /// </summary>
        NoConvert = 0,

        /// <summary>
        /// 真偽値を0:1に変換
        /// </summary>
        TrueFalseTo10 = 1,

        /// <summary>
        /// 1:1変換テーブル
        /// </summary>
        DecodeToEncode = 2,

        /// <summary>
        /// 付属線の始点終点を、掲載数の座標に変換
        /// </summary>
        LineCountCoordinate = 3,

        /// <summary>
        /// 小数点以下を考慮した最大値で正規化して %0.2f
        /// </summary> 
        MultipleDecimal = 4,

        /// <summary>
        /// 最大値に1を足す
        /// </summary> 
        MaxValueAddOne = 5
    }
}
