/*
 * Plain data classes that model a WS-Security header: a SecurityHeaderType holds an optional
 * Timestamp and an optional UsernameToken, and these in turn hold attributed strings and dates.
 * WSUsernameToken fills them and WSSecurityMessageHeader reads them, treating each null field as
 * an element or attribute to omit. All fields are public and unvalidated, and every value is
 * stored as the exact text to send.
 */
using System;
using System.ServiceModel.Channels;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.CustomChannel.WS_Security
{
    // ============================================================
    //  WSSE Security Header Type for WS-Security XSD Converted by xsd.exe
    // ============================================================
    public class UsernameTokenType
    {
        /// <summary>
        /// Each field maps to one child element of UsernameToken; idField becomes the wsu Id
        /// attribute of the token itself.
        /// </summary>
        public AttributedString usernameField;
        public PasswordString passwordField;
        public EncodedString nonceField;
        public AttributedDateTime createdField;
        public string idField;

        public UsernameTokenType()
        {
        }
    }

    public class PasswordString
    {
        public AttributedString passwordField;
        /// <summary>
        /// Becomes the unprefixed Type attribute; when null the Password element is written without
        /// it.
        /// </summary>
        public Uri typeField;

        public PasswordString()
        {
        }

        public PasswordString(AttributedString password, Uri type)
        {
            this.passwordField = password;
            this.typeField = type;
        }
    }

    public class EncodedString
    {
        public AttributedString dataField;
        /// <summary>
        /// Becomes the EncodingType attribute; null, as set for the generated nonce, omits it.
        /// </summary>
        public Uri encodingTypeField;

        public EncodedString()
        {
        }

        public EncodedString(AttributedString data, Uri encodingType)
        {
            this.dataField = data;
            this.encodingTypeField = encodingType;
        }
    }

    public class AttributedString
    {
        /// <summary>
        /// valueField is written as element text and idField as a wsu Id attribute; either may be
        /// null to leave it out.
        /// </summary>
        public string valueField;
        public string idField;

        public AttributedString()
        {
        }

        public AttributedString(string value, string id)
        {
            this.valueField = value;
            this.idField = id;
        }
    }

    public class SecurityHeaderType
    {
        public TimestampType timestamp;
        public UsernameTokenType usernameToken;
        /// <summary>
        /// When true, the Security element carries mustUnderstand set to true in the envelope
        /// namespace.
        /// </summary>
        public bool IsMustunderstand = false;

        public SecurityHeaderType()
        {
            this.timestamp = null;
            this.usernameToken = null;
            this.IsMustunderstand = false;
        }
    }

    // ============================================================
    //  Utility Type for WS-Security XSD Converted by xsd.exe
    // ============================================================
    public class AttributedDateTime
    {
        /// <summary>
        /// Holds the time as preformatted text; nothing here checks its format.
        /// </summary>
        public string valueField;
        public string idField;

        public AttributedDateTime()
        {
        }

        public AttributedDateTime(string value, string id)
        {
            this.valueField = value;
            this.idField = id;
        }
    }

    public class TimestampType
    {
        public AttributedDateTime createdField;
        public AttributedDateTime expiresField;
        public string idField;

        public TimestampType()
        {
        }

        public TimestampType(AttributedDateTime Created, AttributedDateTime Expires, string id)
        {
            this.createdField = Created;
            this.expiresField = Expires;
            this.idField = id;
        }
    }
}
