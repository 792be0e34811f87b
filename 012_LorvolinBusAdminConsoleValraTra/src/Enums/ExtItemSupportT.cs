namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// アイテムのサポート情報を保持する enum.
    /// </summary>
    public enum ExtItemSupportT
    {
        /// <summary>
        /// アイテムアプリケーションのサポート状況
        /// </summary>
        IsAdamItemSupport, 

        /// <summary>
        /// アイテムアプリケーションリストのサポート状況
        /// </summary>
        IsAdamListSupport,

        /// <summary>
        /// XAE300のバージョン情報が 1.30以上であるか
        /// </summary>
        IsXae300VersionMoreThan1point3, 

        /// <summary>
        /// 拡張Actionチェックボックス連動項目の Enable 制御関数
        /// </summary>
        IsExtName,
    }
}
