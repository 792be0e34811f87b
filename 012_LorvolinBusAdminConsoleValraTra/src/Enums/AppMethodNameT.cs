namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Camera Application の 使用 API CGI name
    /// </summary>
    public enum AppMethodNameT
    {
        /// <summary>　アプリケーション名　送信　</summary>
        sendDataToAdamApplication = 0,
        /// <summary>　一覧取得　</summary>
        getApplicationList,
        /// <summary>　情報取得　</summary>
        getApplicationPreference,
        /// <summary>　ライセンス情報取得　</summary>
        getRegistrationKeyList,
        /// <summary>　アンインストール　</summary>
        uninstallApplication,
        /// <summary>　再初期化　</summary>
        resetApplicationPreference,
        /// <summary>　停止　</summary>
        stopApplication,
        /// <summary>　起動　</summary>
        startApplication
    }
}
