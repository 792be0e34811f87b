/*
 * Turns an HTTP Digest challenge from the server into an Authorization header value, keeping one
 * parsed challenge and one request builder across calls. Passing the WWW-Authenticate text parses
 * it and restarts the nonce count, while passing only the uri reuses the stored challenge. Each
 * call fills the builder from the challenge and returns the header the builder writes.
 */
using System.Security.Cryptography;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.Spec.HTTPDigest
{
    /// <summary>
    /// HTTP Digest認証の全体的な処理を定義したクラス
    /// </summary>
    public class HTTPDigestInfo
    {
        /// <summary>
        /// 受信ヘッダ処理用データを管理するクラス
        /// </summary>
        private HTTPDigestResponseHeader _responseHeader;

        /// <summary>
        /// 送信ヘッダ処理
        /// </summary>
        private HTTPDigestRequestHeader _requestHeader;

        /// <summary>
        /// 受信ヘッダ処理用データを取得、設定します
        /// </summary>
        public HTTPDigestResponseHeader Response{get{return(_responseHeader);}set{if(value == null){_responseHeader = new HTTPDigestResponseHeader();}else{_responseHeader = value;}}}

        /// <summary>
        /// 送信ヘッダ処理用データを取得、設定します
        /// </summary>
        public HTTPDigestRequestHeader Request { get { return (_requestHeader); } set { if (value == null) { _requestHeader = value; } else { _requestHeader = value; } } }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HTTPDigestInfo()
        {
            _responseHeader = new HTTPDigestResponseHeader();
            _requestHeader = new HTTPDigestRequestHeader();
        }

        /// <summary>
        /// 認証要求送信時値取得用メソッド。但し認証用データがない場合に使用すること
        /// </summary>
        /// <param name="uri"></param>
        /// <returns></returns>
        public string GetAuthRequestHeader(string uri) { return (GetAuthRequestHeader(null, uri));}

        /// <summary>
        /// 認証要求送信時値取得用メソッド。未認証時は受信したヘッダの引数を設定すること
        /// </summary>
        /// <param name="authresponseheader"></param>
        /// <param name="uri"></param>
        /// <returns></returns>
        public string GetAuthRequestHeader(string authresponseheader, string uri)
        {
            if (authresponseheader != null)
            {
                _responseHeader.SetResponseInformation(authresponseheader);
                // A new challenge starts counting again at 1. GetRequestString then raises the
                // count, so a later call with only the uri sends nc=00000002 against the same
                // nonce.
                _requestHeader.NCCount = 1;
            }
            _requestHeader.SetRequestInformation(_responseHeader, uri);

            return _requestHeader.GetRequestString();
        }
    }
}
