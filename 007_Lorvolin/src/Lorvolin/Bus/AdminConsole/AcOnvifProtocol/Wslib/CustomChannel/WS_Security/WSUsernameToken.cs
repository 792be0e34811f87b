/*
 * Builds the WS-Security header that a request channel attaches to each outgoing request. Unless
 * debug mode is set, CreateHeader makes a fresh model on every call: a UsernameToken with a new
 * GUID-based nonce, a created time of UTC now plus OffsetUtcTime, and either the plain password or
 * a SHA-1 digest, plus a Timestamp when an expiry constructor was used. In debug mode it instead
 * wraps the caller-supplied SecurityHeaderType as is. The finished model is handed to
 * WSSecurityMessageHeader for serialization.
 */
using System;
using System.Text;
using System.ServiceModel.Channels;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.CustomChannel.WS_Security
{
    /// <summary>
    /// Create WS-Security UsernameToken Header of SOAP
    /// </summary>
    public class WSUsernameToken
    {
        #region member valuable

        /// <summary>
        /// user name
        /// </summary>
        private string _username;
        /// <summary>
        /// password
        /// </summary>
        private string _password;
        /// <summary>
        /// type of password
        /// </summary>
        private WSUsernameTokenType _usernameType;
        /// <summary>
        /// custom header.
        /// </summary>
        private SecurityHeaderType _secHeaderType = null;
        /// <summary>
        /// Set by the custom-header constructor or through IsDebug; when true, CreateHeader ignores
        /// the user name and password fields.
        /// </summary>
        private bool _isDebugMode = false;
        /// <summary>
        /// Added to the created time to get Expires; the zero default makes Expires equal Created.
        /// </summary>
        private TimeSpan _expire = new TimeSpan();
        /// <summary>
        /// True only from the constructors that take an expire value; no property changes it.
        /// </summary>
        private bool _isTimestamp = false;
        /// <summary>
        /// 時刻差分
        /// </summary>
        private TimeSpan _offsetUtcTime = new TimeSpan();

        #endregion

        #region プロパティ

        public string UserName { get { return this._username; } set { this._username = value; } }
        public string Password { get { return this._password; } set { this._password = value; } }
        public WSUsernameTokenType PasswordType { get { return this._usernameType; } set { this._usernameType = value; } }
        public SecurityHeaderType SecurityHeader { get { return this._secHeaderType; } set { this._secHeaderType = value; } }
        public bool IsDebug { get { return this._isDebugMode; } set { this._isDebugMode = value; } }
        public TimeSpan Expire { get { return this._expire; } set { this._expire = value; } }
        /// <summary>
        /// Added to UTC now for the token's Created and the digest input; the Timestamp still uses
        /// unshifted UTC now.
        /// </summary>
        public TimeSpan OffsetUtcTime {get { return this._offsetUtcTime; } set { this._offsetUtcTime = value; }  }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Defaults to PasswordText with no user name, so CreateHeader returns null until UserName
        /// is set.
        /// </summary>
        public WSUsernameToken() : this(null, null, WSUsernameTokenType.PasswordText)
        {
            this._offsetUtcTime = new TimeSpan();
        }
        public WSUsernameToken(string username) : this(username, null, WSUsernameTokenType.PasswordText) { }
        /// <summary>
        /// With a password and no type, the digest variant passwordDigest_typeB is chosen, unlike
        /// the one-argument constructor's PasswordText.
        /// </summary>
        public WSUsernameToken(string username, string password) : this(username, password, WSUsernameTokenType.passwordDigest_typeB) { }
        public WSUsernameToken(string username, string password, WSUsernameTokenType type)
        {
            this._username = username;
            this._password = password;
            this._usernameType = type;
            this._isTimestamp = false;
        }

        public WSUsernameToken(string username, string password, TimeSpan expire) : this(username, password, WSUsernameTokenType.passwordDigest_typeB, expire) { }
        public WSUsernameToken(string username, string password, WSUsernameTokenType type, TimeSpan expire)
        {
            this._username = username;
            this._password = password;
            this._usernameType = type;
            this._expire = expire;
            this._isTimestamp = true;
        }

        /// <summary>
        /// Turns on debug mode; user name and password stay null and are not used.
        /// </summary>
        public WSUsernameToken(SecurityHeaderType customheader)
        {
            this._isDebugMode = true;
            this._secHeaderType = customheader;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// WSSecurityMessageHeader型で返す
        /// </summary>
        public WSSecurityMessageHeader CreateHeader()
        {
            WSSecurityMessageHeader result = null;
            // In debug mode a null custom header makes WSSecurityMessageHeader throw
            // ArgumentNullException; otherwise a null result means no header is sent.
            if (this._isDebugMode == true)
            {
                result = new WSSecurityMessageHeader(this._secHeaderType);
            }
            else
            {
                result = this.CreateSecurityHeaderType();
            }

            return result;
        }

        /// <summary>
        /// UsernameTokenTypeで返す
        /// </summary>
        private UsernameTokenType CreateUsernameTokenType(DateTime created)
        {
            UsernameTokenType usernameTokenvalue = new UsernameTokenType();
            usernameTokenvalue.usernameField = new AttributedString(this._username, null);
            // Fixed wsu Id value written on the UsernameToken element.
            usernameTokenvalue.idField = "User";

            // A new GUID per call gives a 16-byte nonce, which Base64 turns into 24 characters.
            Guid guidvalue = Guid.NewGuid();
            byte[] nonce = guidvalue.ToByteArray();
            string nonceStr = Convert.ToBase64String(nonce);
            // Always formats as 20 characters ending in a literal Z, whatever the DateTime kind;
            // the caller passes UTC now plus the offset.
            string createdStr = created.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'");

            // PasswordText or PasswordDigest
            if (this._password != null)
            {
                // PasswordText
                if (this._usernameType == WSUsernameTokenType.PasswordText)
                {
                    // PasswordText sends the password unchanged; with a null password neither
                    // branch runs and the token carries no Password element, though Nonce and
                    // Created are still set.
                    usernameTokenvalue.passwordField = new PasswordString(new AttributedString(this._password, null),
                        new Uri("http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText"));
                }
                else
                {
                    // PasswordDigest
                    byte[] nonceBytes = nonce;

                    // The digest types differ only in the nonce bytes hashed: typeA hashes the
                    // UTF-8 bytes of the Base64 nonce text, any other non-text type hashes the 16
                    // raw GUID bytes.
                    if (this._usernameType == WSUsernameTokenType.PasswordDigest_typeA)
                    {
                        nonceBytes = System.Text.Encoding.UTF8.GetBytes(nonceStr);
                    }

                    byte[] createdBytes = System.Text.Encoding.UTF8.GetBytes(createdStr);
                    byte[] passwordBytes = System.Text.Encoding.UTF8.GetBytes(this._password);

                    // Digest input is nonce, then created, then password; e.g. with password abc,
                    // typeB hashes 16+20+3 = 39 bytes and typeA 24+20+3 = 47 bytes.
                    byte[] allbytes = new byte[nonceBytes.Length + createdBytes.Length + passwordBytes.Length];
                    System.Buffer.BlockCopy(nonceBytes, 0, allbytes, 0, nonceBytes.Length);
                    System.Buffer.BlockCopy(createdBytes, 0, allbytes, nonceBytes.Length, createdBytes.Length);
                    System.Buffer.BlockCopy(passwordBytes, 0, allbytes, nonceBytes.Length + createdBytes.Length, passwordBytes.Length);

                    SHA1Managed sha1 = new SHA1Managed();
                    // SHA-1 yields 20 bytes, sent as a 28-character Base64 string.
                    string shabase64 = Convert.ToBase64String(sha1.ComputeHash(allbytes));

                    usernameTokenvalue.passwordField = new PasswordString(new AttributedString(shabase64, null),
                        new Uri("http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest"));
                }
            }


            // Nonce and Created
            usernameTokenvalue.nonceField = new EncodedString(new AttributedString(nonceStr, null), null);
            // Nonce text and Created are the exact values hashed above, so the receiver can
            // recompute the digest from what is sent.
            usernameTokenvalue.createdField = new AttributedDateTime(createdStr, null);

            return usernameTokenvalue;
        }


        private TimestampType CreateTimestampType(DateTime created)
        {
            TimestampType timestampType = new TimestampType();
            // Fixed wsu Id value for the Timestamp element.
            timestampType.idField = "Time";

            string createdStr = created.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'");
            // Expires is Created plus Expire; e.g. a 5-minute Expire puts Expires 5 minutes after
            // Created, and a zero Expire makes them equal.
            DateTime expire = created.Add(this._expire);
            string expireStr = expire.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'");

            timestampType.createdField = new AttributedDateTime(createdStr, null);
            timestampType.expiresField = new AttributedDateTime(expireStr, null);

            return timestampType;
        }

        /// <summary>
        /// SecurityHeaderTypeからWSSecurityMessageHeader型で返す
        /// </summary>
        private WSSecurityMessageHeader CreateSecurityHeaderType()
        {
            WSSecurityMessageHeader result = null;
            SecurityHeaderType valueHeader = null;
            // A null or empty user name yields no header at all, even when a password is set.
            if (!string.IsNullOrEmpty(this._username))
            {
                // One clock reading feeds both parts: the token gets it shifted by OffsetUtcTime,
                // the Timestamp gets it unshifted.
                DateTime dt = DateTime.UtcNow;
                valueHeader = new SecurityHeaderType();
                valueHeader.usernameToken = this.CreateUsernameTokenType(dt+this._offsetUtcTime);

                if (this._isTimestamp == true)
                {
                    valueHeader.timestamp = this.CreateTimestampType(dt);
                }
            }

            if (valueHeader != null)
            {
                result = new WSSecurityMessageHeader(valueHeader);
            }


            return result;
        }
        #endregion 
    }
}
