/*
 * Holds the settings a request channel reads before each call: which token type to apply and the
 * username token that builds the header. The parameterless constructor pairs None with an empty
 * token, so no header is added until TokenType is changed.
 */
namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.CustomChannel.WS_Security
{
    // ============================================================
    // WS-Securityの設定情報
    // ============================================================
    public class WSSecurityInfo
    {
        private WSSecurityTokenType _tokentype;
        private WSUsernameToken _usernametoken;

        public WSSecurityTokenType TokenType { get { return this._tokentype; } set { this._tokentype = value; } }
        public WSUsernameToken UsernameToken { get { return this._usernametoken; } set { this._usernametoken = value; } }

        public WSSecurityInfo() : this(WSSecurityTokenType.None, new WSUsernameToken()) { }

        public WSSecurityInfo(WSSecurityTokenType tokentype, WSUsernameToken usernametoken)
        {
            this._tokentype = tokentype;
            this._usernametoken = usernametoken;
        }
    }
}
