/*
 * Serializes a SecurityHeaderType model into a SOAP Security header in the WS-Security secext
 * namespace. WCF writes the header's start element from Name and Namespace and then calls
 * OnWriteHeaderContents, which adds mustUnderstand, then a Timestamp, then a UsernameToken, each
 * only when the model holds it. Both helpers follow one pattern: reuse the prefix already bound to
 * the namespace or fall back to a fixed one, and write each child element, attribute or text only
 * when its model field is not null. The model is a class held by reference, so changes made to it
 * before the message is written appear in the output.
 */
using System;
using System.ServiceModel.Channels;
using System.Xml;
using System.Security.Cryptography;
using System.ServiceModel;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.CustomChannel.WS_Security
{
    // ============================================================
    // create xml header for WSSecurity
    // ============================================================

    public class WSSecurityMessageHeader : MessageHeader
    {
        /// <summary>
        /// The model to write; the constructor rejects null, but the SecHeader setter accepts it,
        /// and OnWriteHeaderContents then writes nothing inside Security.
        /// </summary>
        private SecurityHeaderType _secheader;
        public SecurityHeaderType SecHeader { get { return this._secheader; } set { this._secheader = value; } }
        public WSSecurityMessageHeader(SecurityHeaderType header)
        {
            if (header == null)
            {
                throw new ArgumentNullException("header is null");
            }
            this._secheader = header;
        }

        /// <summary>
        /// Writes a UsernameToken element with children in the order Username, Password, Nonce,
        /// Created; a null child field omits that element, while a null value inside a present
        /// field still writes the element, just empty.
        /// </summary>
        private void OnWriteHeaderUsernameTokenType(XmlDictionaryWriter writer, MessageVersion messageVersion, UsernameTokenType usernametoken)
        {
            string prefix = string.Empty;
            string prefix2 = string.Empty;
            string wssecuritystr = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
            string wssecurityutylitystr = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
            // LookupPrefix returns null when the namespace is not yet declared in scope; writing
            // the element with the fallback prefix then declares it there.
            prefix = writer.LookupPrefix(wssecuritystr);
            if (prefix == null)
            {
                prefix = "wsse";
            }

            prefix2 = writer.LookupPrefix(wssecurityutylitystr);
            if (prefix2 == null)
            {
                prefix2 = "wsu";
            }

            // The token element opened here is closed by the final WriteEndElement, so every child
            // must be written between the two.
            writer.WriteStartElement(prefix, "UsernameToken", wssecuritystr);
            if (usernametoken.idField != null)
            {
                // Id attributes go in the wsu utility namespace, not the secext one used for the
                // elements.
                writer.WriteAttributeString(prefix2, "Id", wssecurityutylitystr, usernametoken.idField);
            }

            // username Element
            if (usernametoken.usernameField != null)
            {
                writer.WriteStartElement(prefix, "Username", wssecuritystr);
                if (usernametoken.usernameField.idField != null)
                {
                    writer.WriteAttributeString(prefix2, "Id", wssecurityutylitystr, usernametoken.usernameField.idField);
                }
                if (usernametoken.usernameField.valueField != null)
                {
                    writer.WriteString(usernametoken.usernameField.valueField);
                }
                writer.WriteEndElement();
            }

            // password Element
            if (usernametoken.passwordField != null)
            {
                writer.WriteStartElement(prefix, "Password", wssecuritystr);
                if (usernametoken.passwordField.typeField != null)
                {
                    // The Type attribute is written without a namespace, and the Uri is turned
                    // into text through ToString, e.g. the PasswordText or PasswordDigest profile
                    // URI.
                    writer.WriteAttributeString("Type", usernametoken.passwordField.typeField.ToString());
                }

                // Attributes must come before the text, so the inner Id is written first and the
                // password or digest value after it.
                if (usernametoken.passwordField.passwordField != null)
                {
                    if (usernametoken.passwordField.passwordField.idField != null)
                    {
                        writer.WriteAttributeString(prefix2, "Id", wssecurityutylitystr, usernametoken.passwordField.passwordField.idField);
                    }
                    if (usernametoken.passwordField.passwordField.valueField != null)
                    {
                        writer.WriteString(usernametoken.passwordField.passwordField.valueField);
                    }
                }
                writer.WriteEndElement();
            }

            // nonce Element
            if (usernametoken.nonceField != null)
            {
                writer.WriteStartElement(prefix, "Nonce", wssecuritystr);
                if (usernametoken.nonceField.encodingTypeField != null)
                {
                    // EncodingType is also unprefixed; the token built by WSUsernameToken leaves
                    // it null, so the Nonce element carries no such attribute.
                    writer.WriteAttributeString("EncodingType", usernametoken.nonceField.encodingTypeField.ToString());
                }

                if (usernametoken.nonceField.dataField != null)
                {
                    if (usernametoken.nonceField.dataField.idField != null)
                    {
                        writer.WriteAttributeString(prefix2, "Id", wssecurityutylitystr, usernametoken.nonceField.dataField.idField);
                    }

                    if (usernametoken.nonceField.dataField.valueField != null)
                    {
                        writer.WriteString(usernametoken.nonceField.dataField.valueField);
                    }
                }
                writer.WriteEndElement();
            }

            // created Element
            if (usernametoken.createdField != null)
            {
                // Created belongs to the wsu namespace, unlike the other UsernameToken children.
                writer.WriteStartElement(prefix2, "Created", wssecurityutylitystr);
                if (usernametoken.createdField.idField != null)
                {
                    writer.WriteAttributeString(prefix2, "Id", wssecurityutylitystr, usernametoken.createdField.idField);
                }

                if (usernametoken.createdField.valueField != null)
                {
                    writer.WriteString(usernametoken.createdField.valueField);
                }
                writer.WriteEndElement();
            }
            // Closes UsernameToken.
            writer.WriteEndElement();
        }


        /// <summary>
        /// Writes a wsu Timestamp with an optional Id, then Created and Expires in that order; the
        /// date strings are written exactly as given, with no parsing or reformatting.
        /// </summary>
        private void OnWriteHeaderTimestampType(XmlDictionaryWriter writer, MessageVersion messageVersion, TimestampType timestamp)
        {
            string prefix = string.Empty;
            string wssecurityutylitystr = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
            prefix = writer.LookupPrefix(wssecurityutylitystr);
            if (prefix == null)
            {
                prefix = "wsu";
            }

            writer.WriteStartElement(prefix, "Timestamp", wssecurityutylitystr);
            if (timestamp.idField != null)
            {
                writer.WriteAttributeString(prefix, "Id", wssecurityutylitystr, timestamp.idField);
            }
            if (timestamp.createdField != null)
            {
                writer.WriteStartElement(prefix, "Created", wssecurityutylitystr);
                if (timestamp.createdField.idField != null)
                {
                    writer.WriteAttributeString(prefix, "Id", wssecurityutylitystr, timestamp.createdField.idField);
                }

                if (timestamp.createdField.valueField != null)
                {
                    writer.WriteString(timestamp.createdField.valueField);
                }
                writer.WriteEndElement();

            }
            if (timestamp.expiresField != null)
            {
                writer.WriteStartElement(prefix, "Expires", wssecurityutylitystr);
                if (timestamp.expiresField.idField != null)
                {
                    writer.WriteAttributeString(prefix, "Id", wssecurityutylitystr, timestamp.expiresField.idField);
                }

                if (timestamp.expiresField.valueField != null)
                {
                    writer.WriteString(timestamp.expiresField.valueField);
                }
                writer.WriteEndElement();
            }
            // Closes Timestamp only; the outer Security element is closed by the MessageHeader
            // base after OnWriteHeaderContents returns.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Runs while the Security start element is still open, so mustUnderstand has to be written
        /// before anything else: an XML writer accepts attributes on an element only until its
        /// first child is written.
        /// </summary>
        protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
        {
            if (this._secheader != null)
            {
                string prefix = string.Empty;
                string soapenvelopestr = string.Empty;
                // Picks the envelope namespace that matches the message version so the attribute
                // is recognised; any version other than SOAP 1.1 gets the SOAP 1.2 namespace.
                if (messageVersion.Envelope == EnvelopeVersion.Soap11)
                {
                    soapenvelopestr = "http://schemas.xmlsoap.org/soap/envelope/";
                }
                else
                {
                    soapenvelopestr = "http://www.w3.org/2003/05/soap-envelope";
                }
                // If the envelope namespace has no prefix in scope, soap12 is used and declared on
                // this element by the attribute write below.
                prefix = writer.LookupPrefix(soapenvelopestr);
                if (prefix == null)
                {
                    prefix = "soap12";
                }

                if (this._secheader.IsMustunderstand == true)
                {
                    writer.WriteAttributeString(prefix, "mustUnderstand", soapenvelopestr, "true");
                }

                // Timestamp is written before UsernameToken, so swapping these two calls changes
                // the element order in the header.
                if (this._secheader.timestamp != null)
                {
                    this.OnWriteHeaderTimestampType(writer, messageVersion, this._secheader.timestamp);
                }

                if (this._secheader.usernameToken != null)
                {
                    this.OnWriteHeaderUsernameTokenType(writer, messageVersion, this._secheader.usernameToken);
                }
            }
        }

        /// <summary>
        /// Name and Namespace give WCF the local name and namespace of the element it opens around
        /// OnWriteHeaderContents; the request channel looks for reply headers by this same name.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Security";
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
            }
        }
    }
}
