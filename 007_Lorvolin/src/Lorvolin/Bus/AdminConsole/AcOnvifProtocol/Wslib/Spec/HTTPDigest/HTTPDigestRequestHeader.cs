/*
 * Builds the value of an HTTP Digest Authorization header for one client. SetRequestInformation
 * copies realm, nonce, algorithm and opaque from a parsed server challenge, picks one qop, formats
 * the nonce count, draws a random cnonce and computes the MD5 response. GetRequestString then
 * writes the header and raises the count. Username and Password must be set before
 * SetRequestInformation, and the two calls must come in that order, since the header is written
 * from whatever the fields hold. A non-empty Order list decides which attributes are written and
 * in what sequence.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.Spec.HTTPDigest
{
    /// <summary>
    /// HTTP要求時ヘッダ処理用のデータを保持するクラス
    /// </summary>
    public class HTTPDigestRequestHeader
    {
        private string _authschema = null;
        private string _username = null;
        private string _password = null;
        private string _realm = null;
        private string _nonce = null;
        private string _uri = null;
        private string _response = null;
        private string _algorithm = null;
        private string _cnonce = null;
        private string _opaque = null;
        private string _qop = null;
        private string _nc = null;

        /// <summary>
        /// HTTP method hashed into A2 together with the uri. It is not written into the header, so
        /// the server's check only matches when this is the method the request really uses.
        /// </summary>
        private string _Method = "POST";
        /// <summary>
        /// Nonce count as a number. SetRequestInformation formats it into _nc and GetRequestString
        /// raises it by one after each header, so counts 1, 2, 3 go out as 00000001, 00000002,
        /// 00000003.
        /// </summary>
        private uint _nccount = 1;

        /// <summary>
        /// An empty list selects the fixed attribute order of GetRequestString's else branch. A
        /// non-empty list names exactly the attributes written, in list order, so an element left
        /// out is not sent.
        /// </summary>
        private List<HTTPDigestRequestElement> _order = new List<HTTPDigestRequestElement>();
        /// <summary>
        /// When true, SetRequestInformation does nothing and the fields keep whatever the caller
        /// set, so GetRequestString writes them as they are.
        /// </summary>
        private bool _isDebug = false;
        /// <summary>
        /// Read by the request channel: when true and a challenge was already parsed, credentials
        /// go out with the first send instead of after a 401.
        /// </summary>
        private bool _useBeforeResponse = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HTTPDigestRequestHeader()
        {
        }

        /// <summary>
        /// 認証スキーマを取得、設定します
        /// </summary>
        public string AuthSchema { get { return (_authschema); } set { _authschema = value; } }

        /// <summary>
        /// ユーザー名を取得、設定します
        /// </summary>
        public string Username { get { return (_username); } set { _username = value; } }

        /// <summary>
        /// 認証用のパスワードを取得設定します
        /// </summary>
        public string Password { get { return (_password); } set { _password = value; } }

        /// <summary>
        /// サーバ側から受け取ったRealmを取得設定します
        /// </summary>
        public string Realm { get { return (_realm); } set { _realm = value; } }

        /// <summary>
        /// サーバ側から受け取ったnonce keyを取得設定します
        /// </summary>
        public string Nonce { get { return (_nonce); } set { _nonce = value; } }

        /// <summary>
        /// サーバへの要求uriを取得設定します
        /// </summary>
        public string Uri { get { return (_uri); } set { _uri = value; } }

        /// <summary>
        /// 応答用の文字列を取得設定します
        /// </summary>
        public string Response { get { return (_response); } set { _response = value; } }

        /// <summary>
        /// 暗号化時の方式を取得設定します
        /// </summary>
        public string Algorithm { get { return (_algorithm); } set { _algorithm = value; } }

        /// <summary>
        /// クライアントで発生するNONCEキーを設定します
        /// </summary>
        public string CNonce { get { return (_cnonce); } set { _cnonce = value; } }

        /// <summary>
        /// 認証応答時に発生するOpaqueを取得設定します
        /// </summary>
        public string Opaque { get { return (_opaque); } set { _opaque = value; } }

        /// <summary>
        /// QOP認証を行う場合の処理を取得設定します
        /// </summary>
        public string Qop { get { return (_qop); } set { _qop = value; } }

        /// <summary>
        /// HTTPメソッドを取得設定します
        /// </summary>
        public string Method { get { return (_Method); } set { _Method = value; } }

        /// <summary>
        /// NonceCountを示す文字列を取得設定します
        /// </summary>
        public string NC { get { return (_nc); } set { _nc = value; } }

        /// <summary>
        /// NonceCountを数値で取得設定します
        /// </summary>
        public uint NCCount { get { return (_nccount); } set { _nccount = value; } }

        /// <summary>
        /// 要求応答時に送信する応答ヘッダを作成するための要素を順次格式納したデータを取得設定します
        /// </summary>
        public List<HTTPDigestRequestElement> Order { get { return (_order); } set { if (value == null) { _order = new List<HTTPDigestRequestElement>(); } else { _order = value; } } }

        /// <summary>
        /// デバック版の場合にはTrueを取得設定します
        /// </summary>
        public bool IsDebug { get { return (_isDebug); } set { _isDebug = value; } }

        /// <summary>
        /// 1回目からダイジェスト認証を行う場合には、Trueを取得設定します
        /// </summary>
        public bool UseBeforeResponse { get { return (_useBeforeResponse); } set { _useBeforeResponse = value; } }

        #region WS目的のセクション

        /// <summary>
        /// データ送信時の処理用データを設定する。引数に応答処理用データを扱うクラスと送信先URIを設定する 
        /// </summary>
        /// <param name="responseheader"></param>
        /// <param name="uri"></param>
        public void SetRequestInformation(HTTPDigestResponseHeader responseheader, string uri)
        {
            if (!_isDebug)
            {
                // The uri is stored before the credential checks, so it is updated even when one
                // of them throws.
                _uri = uri;

                if (_username == null)
                {
                    throw new System.ArgumentNullException("HTTP Digest用のUsernameを設定してください");
                }
                if (_password == null)
                {
                    throw new System.ArgumentNullException("HTTP Digest用のPasswordを設定してください");
                }
                
                // Challenge values are copied as they stand; any the server left out stay null
                // here and are then omitted from the header.
                _authschema = responseheader.AuthSchema;
                _realm = responseheader.Realm;
                _nonce = responseheader.Nonce;
                // An offered list of auth,auth-int gives auth, and auth-int alone gives auth-int.
                // No list gives null, which switches the hash to the form without qop.
                _qop = SelectQop(responseheader.QopOptions);
                _algorithm = responseheader.Algorithm;
                _opaque = responseheader.Opaque;
           
                // Eight decimal digits with leading zeros, so a count of 1 becomes 00000001 and
                // 255 becomes 00000255.
                _nc = _nccount.ToString("d8");
                // Each call draws a new cnonce, even when nonce and count stay the same.
                _cnonce = CreateNonceString();

                // Must run last, because the response hash takes in nc, cnonce, qop, realm and the
                // uri set just above.
                _response = CreateResponseString();
            }
        }

        /// <summary>
        /// データ送信文字列を作成する要求元はサーバ側
        /// </summary>
        /// <returns></returns>
        public string GetRequestString()
        {
            StringBuilder sb = new StringBuilder();

            if (_authschema != null)
            {
                sb.Append(_authschema);
            }

            // Separator state for the ordered branch. The first attribute actually written gets a
            // space after the scheme, and every later one gets a comma and space, e.g. Digest
            // username="u", realm="r".
            int schemacnt = 1;
            if ((_order != null) && (_order.Count > 0))
            {
                string val = string.Empty;
                // An element listed twice is written twice.
                foreach (HTTPDigestRequestElement ele in _order)
                {
                    val = string.Empty;
                    switch (ele)
                    {
                        case HTTPDigestRequestElement.USERNAME:
                            if(_username != null)
                            {
                                val = "username=\"" + _username + "\"";
                            }
                            break;
                        case HTTPDigestRequestElement.REALM:
                            if(_realm != null)
                            {
                                val = "realm=\"" + _realm + "\"";
                            }
                            break;
                        case HTTPDigestRequestElement.NONCE:
                            if(_nonce != null)
                            {
                                val = "nonce=\"" + _nonce + "\"";
                            }
                            break;
                        case HTTPDigestRequestElement.URI:
                            if(_uri != null)
                            {
                                val = "uri=\"" + _uri + "\"";
                            }
                            break;
                        case HTTPDigestRequestElement.RESPONSE:
                            if (_response != null)
                            {
                                val = "response=\"" + _response + "\"";
                            }
                            break;
                        case HTTPDigestRequestElement.ALGORITHM:
                            if (_algorithm != null)
                            {
                                val = "algorithm=\"" + _algorithm + "\"";
                            }
                            break;
                        case HTTPDigestRequestElement.CNONCE:
                            if (_cnonce != null)
                            {
                                val = "cnonce=\"" + _cnonce + "\"";
                            }
                            break;
                        case HTTPDigestRequestElement.NC:
                            if (_nc != null)
                            {
                                // nc is written without quotes, as the digest syntax gives it,
                                // while every other attribute is quoted.
                                val = "nc=" + _nc;
                            }
                            break;
                        case HTTPDigestRequestElement.OPAQUE:
                            if (_opaque != null)
                            {
                                val = "opaque=\"" + _opaque + "\"";
                            }
                            break;
                        case HTTPDigestRequestElement.QOP:
                            if (_qop != null)
                            {
                                val = "qop=\"" + _qop + "\"";
                            }
                            break;
                        default:
                            break;
                    }
                    // A field set to an empty string is skipped like a null one, so it writes no
                    // text and does not use up the leading space.
                    if (!string.IsNullOrEmpty(val))
                    {
                        if (schemacnt == 1)
                        {
                            sb.Append(" ");
                            schemacnt++;
                        }
                        else
                        {
                            sb.Append(", ");
                        }
                        sb.Append(val);
                    }
                }
            }
            else
            {
                // When there is no order list, the first item always starts with a comma. If
                // username is null the header begins "Digest, realm=...", and opaque is written
                // last in this branch.
                if (_username != null)
                {
                    sb.Append(" username=\"" + _username + "\"");
                }
                if (_realm != null)
                {
                    sb.Append(", realm=\"" + _realm + "\"");
                }
                if (_qop != null)
                {
                    sb.Append(", qop=\"" + _qop + "\"");
                }
                if (_algorithm != null)
                {
                    sb.Append(", algorithm=\"" + _algorithm + "\"");
                }
                if (_uri != null)
                {
                    sb.Append(", uri=\"" + _uri + "\"");
                }
                if (_nonce != null)
                {
                    sb.Append(", nonce=\"" + _nonce + "\"");
                }
                if (_nc != null)
                {
                    sb.Append(", nc=" + _nc);
                }
                if (_cnonce != null)
                {
                    sb.Append(", cnonce=\"" + _cnonce + "\"");
                }
                if (_response != null)
                {
                    sb.Append(", response=\"" + _response + "\"");
                }
                if (_opaque != null)
                {
                    sb.Append(", opaque=\"" + _opaque + "\"");
                }
            }
            // The count rises after every header built, in either branch and even in debug mode,
            // so a header that is built but never sent still uses up a count.
            _nccount++;

            return (sb.ToString());
        }

        /// <summary>
        /// バイナリデータ列を文字列に変換します。
        /// </summary>
        /// <param name="byarray"></param>
        /// <returns></returns>
        private string bytearray2String(byte[] byarray)
        {
            // Each byte becomes two lowercase hex digits, with a zero added below 16: 0x0A gives
            // 0a and 0xFF gives ff, so 16 bytes give 32 characters.
            StringBuilder ret = new StringBuilder(); // 表示用文字列
            foreach (byte b in byarray)
            {
                if (b < 16)
                {
                    ret.Append('0');
                }
                ret.Append(Convert.ToString(b, 16));
            }
            return (ret.ToString());
        }

        /// <summary>
        /// NONCEキー作成用メソッド
        /// </summary>
        /// <returns></returns>
        private string CreateNonceString()
        {
            // 16 bytes from the cryptographic generator become a 32-character hex cnonce.
            byte[] bynonce = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bynonce);
            }

            return (bytearray2String(bynonce));
        }

        /// <summary>
        /// 認証要求用の文字列を作成する
        /// </summary>
        /// <returns></returns>
        private string CreateResponseString()
        {
            // HA1 and HA2 are the hex MD5 strings of A1 and A2. They are joined with the nonce
            // and, when qop is set, with nc, cnonce and qop, and then hashed once more.
            string A1 = CreateA1();
            string A1MD5 = MD5(A1);

            string A2 = CreateA2();
            string A2MD5 = MD5(A2);

            // This is the qop form of the response: MD5(HA1:nonce:nc:cnonce:qop:HA2). qop is the
            // single option chosen from the server list; without qop the form is MD5(HA1:nonce:HA2).
            string StringForResponse = A1MD5 + ":" + _nonce + ":" + _nc + ":" + _cnonce + ":" + _qop + ":" + A2MD5;
            if (_qop == null)
            {
                StringForResponse = A1MD5 + ":" + _nonce + ":" + A2MD5;
            }

            return (MD5(StringForResponse));
        }

        /// <summary>
        /// Picks one qop value from the server option list, preferring "auth".
        /// </summary>
        private static string SelectQop(string options)
        {
            // Null or empty options yield null, which leads CreateResponseString to the form
            // without qop.
            if (string.IsNullOrEmpty(options))
            {
                return (null);
            }
            string first = null;
            // Pieces are trimmed and empty ones skipped. A case-insensitive auth wins at once and
            // is returned as written; otherwise the first non-empty piece is used. " auth-int ,
            // AUTH" gives AUTH, and "auth-int,,x" gives auth-int.
            foreach (string s in options.Split(','))
            {
                string t = s.Trim();
                if (t.Length == 0)
                {
                    continue;
                }
                if (string.Equals(t, "auth", StringComparison.OrdinalIgnoreCase))
                {
                    return (t);
                }
                if (first == null)
                {
                    first = t;
                }
            }
            return (first);
        }

        /// <summary>
        /// A1文字列を作成する
        /// A1 is defined as username ":" realm ":" password.
        /// </summary>
        /// <returns></returns>
        private string CreateA1()
        {
            // Null parts join as empty text, so a null realm gives user::pass rather than an
            // exception.
            return (_username + ":" + _realm + ":" + _password);
        }

        /// <summary>
        /// A2文字列を作成する
        /// The "A2" value is defined as Method ":" digest-uri-value, where Method is one of (GET,POST,UPDATE),
        /// digest-uri-value is the value of the "uri" header attribute, and ":" represents the ascii character 0x3A (colon).
        /// </summary>
        /// <returns></returns>
        private string CreateA2()
        {
            // _uri is the same value written as uri= in the header, so hash and header agree on
            // it. The request channel passes the path and query here.
            return (_Method + ":" + _uri);
        }

        /// <summary>
        /// 文字列を引数にMD5文字列を取得する。
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        private string MD5(string target)
        {
            // The text is hashed by its UTF-8 bytes, which matters for non-ASCII user names or
            // passwords. The result is 32 lowercase hex characters.
            byte[] src = Encoding.UTF8.GetBytes(target);

            System.Security.Cryptography.MD5 md5;
            md5 = System.Security.Cryptography.MD5.Create();
            byte[] dest = md5.ComputeHash(src);
            return (bytearray2String(dest));
        }
        #endregion
    }
}
