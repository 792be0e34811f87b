namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// エラーメッセージ管理ファイルのインデックス
    /// </summary>
    public enum SupportCtrlTxtIndexT
    {
        /// <summary>
        /// デフォルト
        /// </summary>
        Default = 0,

        /// <summary>
        /// 管理番号（日本語）
        /// </summary>
        IdJapan,

        /// <summary>
        /// 管理番号（日本語）URL
        /// </summary>
        IdJapanUrl,

        /// <summary>
        /// 管理番号（その他）
        /// </summary>
        IdOthers,

        /// <summary>
        /// 管理番号（その他）URL
        /// </summary>
        IdOthersUrl,

        /// <summary>
        /// エラー文言（日本語）
        /// </summary>
        TxtJapan,

        /// <summary>
        /// エラー文言（日本語）URL
        /// </summary>
        TxtJapanUrl,

        /// <summary>
        /// エラー文言（その他）
        /// </summary>
        TxtOthers,

        /// <summary>
        /// エラー文言（その他）URL
        /// </summary>
        TxtOthersUrl
    };
}
