/*
 * Wraps a client request channel to add HTTP Digest authentication around synchronous requests.
 * Request buffers the message and sends it. On a MessageSecurityException caused by an HTTP 401,
 * it reads the WWW-Authenticate header, has the shared HTTPDigestInfo build an Authorization
 * value, and sends one more copy carrying it. Once a challenge is parsed and UseBeforeResponse is
 * set, later requests carry the header from the start. BeginRequest and EndRequest pass through
 * without an authentication step.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Net;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.Spec.HTTPDigest
{
    /// <summary>
    /// 要求チャンネルの実装クラス
    /// </summary>
    internal class MyHTTPDigestRequestChannel : MyHTTPDigestChannelBase<IRequestChannel>, IRequestChannel
     {

        private String _outputtext;
        /// <summary>
        /// Holds the parsed challenge and nonce count across every request on this channel. Request
        /// reads it without a null check, so it has to be set before the first call.
        /// </summary>
        private HTTPDigestInfo _digestinfo = null;
        public HTTPDigestInfo HTTPDigestInfomation
        {
            get
            {
                return (_digestinfo);
            }
            set
            {
                _digestinfo = value;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="channelManagerBase"></param>
        /// <param name="innerChannel"></param>
        /// <param name="outputtext"></param>
        internal MyHTTPDigestRequestChannel(ChannelManagerBase channelManagerBase, IRequestChannel innerChannel, String outputtext, HTTPDigestInfo digestinfo) :
            base(channelManagerBase, innerChannel, outputtext)
        {
            _outputtext = string.Format("{0} CHANNEL: MyHTTPDigestRequestChannel<{1}>", outputtext, typeof(IRequestChannel).Name);
            _digestinfo = digestinfo;
            WSLIB_Log.DebugLog("ctor :" + _outputtext);
        }

        #region IRequestChannel メンバ

        public IAsyncResult BeginRequest(Message message, TimeSpan timeout, AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginRequest :" + _outputtext);
            // Asynchronous requests go straight to the wrapped channel with no Digest handling, so
            // a 401 here is not retried.
            return InnerChannel.BeginRequest(message, timeout, callback, state);
        }

        public IAsyncResult BeginRequest(Message message, AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginRequest, no TimeSpan arg :" + _outputtext);
            return BeginRequest(message, DefaultSendTimeout, callback, state);
        }

        public Message EndRequest(IAsyncResult result)
        {
            WSLIB_Log.DebugLog("EndRequest :" + _outputtext);
            return InnerChannel.EndRequest(result);
        }

        public EndpointAddress RemoteAddress
        {
            get {
                WSLIB_Log.DebugLog("RemoteAddress :" + _outputtext);
                return InnerChannel.RemoteAddress;
            }
        }

        /// <summary>
        /// Puts the given text into the Authorization header of the message's HTTP request
        /// property, creating the property if absent, and sends synchronously through the wrapped
        /// channel.
        /// </summary>
        public Message AuthRequest(string authrequest, Message message, TimeSpan timeout)
        {
            WSLIB_Log.DebugLog("AuthRequest :" + _outputtext);
            Message res = null;
            if((message == null) || string.IsNullOrEmpty(authrequest))
            {
                throw new ArgumentNullException("認証情報がありません");
            }

            bool existsproperty = false;
            HttpRequestMessageProperty httprequest = null;
            if(message.Properties.ContainsKey(HttpRequestMessageProperty.Name))
            {
                existsproperty = true;
                httprequest = (HttpRequestMessageProperty)message.Properties[HttpRequestMessageProperty.Name];
            }
            else
            {
                httprequest = new HttpRequestMessageProperty();
            }

            bool existsauthprop = false;
            var authheadername = HttpRequestHeader.Authorization.ToString();
            // Header names are compared case-sensitively against Authorization. An existing value
            // is removed first, because Add on a header collection joins a second value to the
            // first instead of replacing it.
            foreach(string header in httprequest.Headers.AllKeys)
            {
                if (string.Compare(header, authheadername) == 0 )
                {
                    existsauthprop = true;
                    break;
                }
            }

            if(existsauthprop)
            {
                httprequest.Headers.Remove(HttpRequestHeader.Authorization);
            }
            httprequest.Headers.Add(HttpRequestHeader.Authorization, authrequest);


            if(existsproperty)
            {
                message.Properties[HttpRequestMessageProperty.Name] = httprequest;
            }
            else
            {
                message.Properties.Add(HttpRequestMessageProperty.Name, httprequest);
            }


            res = InnerChannel.Request(message, timeout);

            return res;

        }

        /// <summary>
        /// True only when the inner exception is exactly a WebException whose response is exactly
        /// an HttpWebResponse with status 401. Derived types and any other status give false.
        /// </summary>
        private Boolean ChcAuthEx(MessageSecurityException secex)
        {
            Boolean ret = false;

            if( (secex.InnerException != null) && 
                (secex.InnerException.GetType() == typeof(WebException))  )
            {
                WebException webex = secex.InnerException as WebException;
                if ((webex.Response != null) && 
                    (webex.Response.GetType() == typeof(HttpWebResponse)) &&
                    (((webex.Response as HttpWebResponse).StatusCode == HttpStatusCode.Unauthorized)))
                {
                    ret = true;
                }
            }

            return (ret);
        }

        public Message Request(Message message, TimeSpan timeout)
        {
            WSLIB_Log.DebugLog("Request :" + _outputtext);

            // A Message can be read only once, so it is buffered and a fresh copy is made for the
            // first send and for the retry. Int32.MaxValue sets no practical limit on the buffer
            // size.
            MessageBuffer messagebuffer = message.CreateBufferedCopy(Int32.MaxValue);
            Message wrkmessage ;
            Message response = null;
            // The digest uri uses only the path and query of the remote address, leaving out
            // scheme and host.
            String URI = RemoteAddress.Uri.PathAndQuery;
            String authrequest = string.Empty;


            try
            {
                wrkmessage = messagebuffer.CreateMessage();

                // Credentials go out up front only when UseBeforeResponse is set and a challenge
                // was parsed earlier. Otherwise authrequest stays empty and the first send has no
                // Authorization header.
                if((_digestinfo.Request.UseBeforeResponse) &&
                    (_digestinfo.Response.IsAlreadyGetted))
                {
                    authrequest = _digestinfo.GetAuthRequestHeader(URI);
                }

                if(string.IsNullOrEmpty(authrequest))
                {
                    response = InnerChannel.Request(wrkmessage, timeout);
                }
                else
                {
                    response = AuthRequest(authrequest, wrkmessage, timeout);                    
                }
                
            }
            catch (MessageSecurityException secex)
            {
                // The count is reset here, raised to 1 on a 401, and set to 1 again when the new
                // challenge is parsed, so outside debug mode the retry sends nc=00000001.
                _digestinfo.Request.NCCount = 0;

                WSLIB_Log.WriteExceptionData(secex);
                if (ChcAuthEx(secex))
                {
                    _digestinfo.Request.NCCount++;
                    WebException webex = secex.InnerException as WebException;
                    HttpWebResponse webres = webex.Response as HttpWebResponse;
                    String reply_authinfo = webres.Headers[HttpResponseHeader.WwwAuthenticate];

                    // With no WWW-Authenticate value, or no header built from it, no retry is made
                    // and the original exception is rethrown below.
                    if (!string.IsNullOrEmpty(reply_authinfo))
                    {
                        authrequest = _digestinfo.GetAuthRequestHeader(reply_authinfo, URI);
                        if (!string.IsNullOrEmpty(authrequest))
                        {
                            try
                            {
                                wrkmessage = messagebuffer.CreateMessage();
                                response = AuthRequest(authrequest, wrkmessage, timeout);
                            }
                            catch (MessageSecurityException sex)
                            {
                                // A second security failure replaces the first, so the rethrown
                                // exception describes the retry. A second 401 is not retried
                                // again.
                                secex = sex;
                            }
                            catch (Exception iex)
                            {
                                WSLIB_Log.WriteExceptionData(iex);
                                throw;
                            }
                        }
                    }
                }
                // Null here means the error was not a 401 or the retry failed, so the saved
                // MessageSecurityException is rethrown.
                if(response == null)
                {
                    throw (secex);
                }
            }
            catch (Exception ex)
            {
                // Catches only other exception types from the first attempt. Exceptions thrown
                // from the MessageSecurityException handler above do not reach this sibling
                // clause.
                WSLIB_Log.WriteExceptionData(ex);
                throw;
            }
            return (response);
        }

        public Message Request(Message message)
        {
            WSLIB_Log.DebugLog("Request, no TimeSpan arg :" + _outputtext);
            // Uses the default send timeout and goes through the authenticating overload.
            return Request(message, DefaultSendTimeout);
        }

        public Uri Via
        {
            get {
                WSLIB_Log.DebugLog("Via :" + _outputtext);
                return InnerChannel.Via;
            }
        }

        #endregion
    }
}
