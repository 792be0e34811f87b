using System;
using System.Security;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// This holds the connection settings for one camera. Every value is fixed at construction.
    /// </summary>
    public class HttpData
    {
        /// <summary>
        /// ping チェックの結果
        /// </summary>
        public bool PingCheck { get; private set; }

        /// <summary>
        /// SSL状態
        /// </summary>
        public bool HttpsState { get; private set; }

        /// <summary>
        /// プロトコル情報（http:// or https://）
        /// </summary>
        public string NetworkTP { get; private set; }

        /// <summary>
        /// IP address
        /// </summary>
        public string IpAddress { get; private set; }

        /// <summary>
        /// HTTP/HTTPS Request パラメータのため、int型として定義している
        /// </summary>
        public int HttpPort { get; private set; }

        /// <summary>
        /// 認証情報 (ユーザー名)
        /// </summary>
        public string UserName { get; private set; }

        /// <summary>
        /// 認証情報 (パスワード)
        /// </summary>
        public SecureString Password { get; private set; }

        /// <summary>
        /// サブ画角映像が黒画かどうか
        /// </summary>
        public bool SubCameraIsBlackImage { get; private set; }

        #region constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="isPingCheck"></param>
        /// <param name="httpsState"></param>
        /// <param name="ipAddress"></param>
        /// <param name="httpPort"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="subCameraIsBlackImage">サブ画角の映像が黒画か、true:黒画、false:カラー画</param>
        public HttpData(bool isPingCheck, bool httpsState, string ipAddress, int httpPort, string userName, SecureString password, Boolean subCameraIsBlackImage = false)
        {
            this.PingCheck = isPingCheck;
            this.HttpsState = httpsState;
            // The prefix is derived once from HttpsState, so the two always agree.
            this.NetworkTP = this.HttpsState ? "https://" : "http://";
            this.IpAddress = ipAddress;
            this.HttpPort = httpPort;
            this.UserName = userName;
            // The reference to the SecureString is stored as passed; this class neither copies it
            // nor disposes it.
            this.Password = password;
            // The default is false, which means a colour image unless the caller states otherwise.
            this.SubCameraIsBlackImage = subCameraIsBlackImage;
        }
        #endregion
    }
}
