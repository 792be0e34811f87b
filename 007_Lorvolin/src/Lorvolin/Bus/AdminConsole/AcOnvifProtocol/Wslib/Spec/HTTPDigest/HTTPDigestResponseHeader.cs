/*
 * Parses the text of a server's WWW-Authenticate Digest challenge into separate fields for the
 * request builder to read. SetResponseInformation splits the text on commas outside double quotes
 * and strips a leading Digest scheme word. It then splits each piece at its first equals sign and
 * stores the value, with quotes removed, under the matching key. The object is reused across
 * challenges, so fields are overwritten only for keys present, and IsAlreadyGetted records that a
 * challenge has been parsed.
 */
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.Spec.HTTPDigest
{
    public class HTTPDigestResponseHeader
    {

        private string _serverAuthHeader = null;
        private string _authschema = null;
        private string _realm = null;
        private string _domain = null;
        private string _nonce = null;
        private string _opaque = null;
        private string _stale = null;
        private string _algorithm = null;
        /// <summary>
        /// The qop list is kept whole as the server sent it, without quotes, e.g. auth,auth-int;
        /// the request builder picks one entry from it.
        /// </summary>
        private string _qopoptions = null;
        private string _authparam = null;
        private bool _isDebug = false;
        /// <summary>
        /// SetResponseInformation only ever sets this to true. The request channel checks it before
        /// sending credentials up front.
        /// </summary>
        private bool _isAlreadyGetted = false;

        /// <summary>
        /// 認証スキーマを取得設定します
        /// </summary>
        public string AuthSchema { get { return (_authschema); } set { _authschema = value; } }

        /// <summary>
        /// サーバからのPROXY認証ヘッダ（未加工の物）を取得設定します
        /// </summary>
        public string ServerAuthHeader { get { return (_serverAuthHeader); } set { _serverAuthHeader = value; } }
        /// <summary>
        /// サーバから受け取ったrealmを取得設定します
        /// </summary>
        public string Realm { get { return (_realm); } set { _realm = value; } }
        /// <summary>
        /// サーバから受け取ったメインのURIを取得設定します
        /// </summary>
        public string Domain { get { return (_domain); } set { _domain = value; } }
        /// <summary>
        /// サーバから受け取ったnonceを取得設定します
        /// </summary>
        public string Nonce { get { return (_nonce); } set { _nonce = value; } }
        /// <summary>
        /// サーバから受け取ったopaqueを取得設定します
        /// </summary>
        public string Opaque { get { return (_opaque); } set { _opaque = value; } }
        /// <summary>
        /// サーバから受け取ったstaleを取得設定します
        /// </summary>
        public string Stale { get { return (_stale); } set { _stale = value; } }
        /// <summary>
        /// データの暗号化方式を取得設定します
        /// </summary>
        public string Algorithm { get { return (_algorithm); } set { _algorithm = value; } }
        /// <summary>
        /// サーバから受け取った認証方式を取得設定します
        /// </summary>
        public string QopOptions { get { return (_qopoptions); } set { _qopoptions = value; } }
        /// <summary>
        /// サーバから受け取ったロゴンパスを取得設定します
        /// </summary>
        public string AuthParam { get { return (_authparam); } set { _authparam = value; } }

        /// <summary>
        /// デバック版の場合にはTrueを取得設定します
        /// </summary>
        public bool IsDebug { get { return (_isDebug); } set { _isDebug = value; } }

        /// <summary>
        /// サーバ側からの応答情報を受け取ったか否かを取得設定します
        /// </summary>
        public bool IsAlreadyGetted { get { return (_isAlreadyGetted); } set { _isAlreadyGetted = value; } }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HTTPDigestResponseHeader()
        {
            _serverAuthHeader = null;
            _authschema = null;
            _realm = null;
            _domain = null;
            _nonce = null;
            _opaque = null;
            _stale = null;
            _algorithm = null;
            _qopoptions = null;
            _authparam = null;
            _isDebug = false;
            _isAlreadyGetted = false;
        }

        #region WS用のセクション

        /// <summary>
        /// Svrから取得した認証用のパラメータを取り込む。必ずサーバから受け取ったHeaderをそのまま設定すること。
        /// </summary>
        /// <param name="authresponse"></param>
        public void SetResponseInformation(string authresponse)
        {
            // In debug mode the text is ignored and every field keeps its current value.
            if (!_isDebug)
            {
                _isAlreadyGetted = true;

                string responseheader = authresponse;
                // The challenge is split on commas outside double quotes, so a quoted value that
                // contains a comma, such as qop="auth,auth-int", is kept whole.
                string[] authheader = SplitOutsideQuotes(responseheader);
                if (authheader != null)
                {
                    if (authheader.Length > 0)
                    {
                        // Compares the first six characters case-sensitively. On a match the
                        // scheme is stored and those characters are cut off, so Digest realm="r"
                        // leaves realm="r" with a leading space. Any other scheme leaves
                        // AuthSchema unchanged.
                        if (String.Compare(authheader[0], 0, "Digest", 0, 6) == 0)
                        {
                            _authschema = "Digest";
                            authheader[0] = authheader[0].Remove(0, 6);
                        }
                    }
                }

                foreach (String str in authheader)
                {
                    string tmpstr = str.Trim();
                    // The split is at the first equals sign, so a value containing = keeps the
                    // rest. Pieces without = are skipped.
                    int idxofEqual = tmpstr.IndexOf('=');
                    if (idxofEqual >= 0)
                    {
                        string left = tmpstr.Substring(0, idxofEqual);
                        string right = "";
                        if ((idxofEqual + 1) <= tmpstr.Length)
                        {
                            right = tmpstr.Substring(idxofEqual + 1);
                        }
                        // Every double quote in the value is removed, not only the outer pair, so
                        // nonce="abc" stores abc.
                        right = right.Replace("\"", string.Empty);

                        // Keys match case-sensitively and only these six are stored. Others, such
                        // as domain, are skipped, and a key the new challenge leaves out keeps its
                        // earlier value.
                        switch (left)
                        {
                            case "realm":
                                _realm = right;
                                break;
                            case "nonce":
                                _nonce = right;
                                break;
                            case "algorithm":
                                _algorithm = right;
                                break;
                            case "qop":
                                _qopoptions = right;
                                break;
                            case "stale":
                                _stale = right;
                                break;
                            case "opaque":
                                _opaque = right;
                                break;
                        }

                    }

                }
            }
        }
        #endregion

        /// <summary>
        /// Walks the text once, flipping a flag at each double quote and cutting at commas only
        /// outside quotes. Inside quotes a backslash skips the next character, so an escaped quote
        /// does not end the value. realm="a,b", qop="auth,auth-int" gives two parts. The text after
        /// the last comma is always added, so empty text gives one empty part.
        /// </summary>
        private static string[] SplitOutsideQuotes(string value)
        {
            List<string> parts = new List<string>();
            bool inQuotes = false;
            int start = 0;
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if (inQuotes && c == '\\')
                {
                    i++;
                }
                else if (c == '"')
                {
                    inQuotes = !inQuotes;
                }
                else if (c == ',' && !inQuotes)
                {
                    parts.Add(value.Substring(start, i - start));
                    start = i + 1;
                }
            }
            parts.Add(value.Substring(start));
            return parts.ToArray();
        }
    }
}
