/*
 * Wraps an inner request channel on the sending side. The synchronous Request adds a WS-Security
 * header built from the WSSecurityInfo, removes the first VsDebuggerCausalityData header, sends
 * through the inner channel, then marks any mustUnderstand Security header in the reply as
 * understood. The other members forward to the inner channel unchanged, each after a debug log
 * line. The sealed subclass adds Session for session-capable inner channels.
 */
using System;
using System.ServiceModel.Channels;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.CustomChannel.WS_Security
{
    // ============================================================
    // IRequestChannel用のチャネル
    // ============================================================
    internal class WSSecurityRequestChannel : WSSecurityChannelBase<IRequestChannel>, IRequestChannel
    {
        private string _outputtext;
        /// <summary>
        /// Read on every Request call, so assigning WSSecurityInfomation changes the header of the
        /// next request.
        /// </summary>
        private WSSecurityInfo _secinfo;
        public WSSecurityInfo WSSecurityInfomation { get { return this._secinfo; } set { this._secinfo = value; } }
        internal WSSecurityRequestChannel(ChannelManagerBase channelManagerBase,
            IRequestChannel innerChannel, string outputtext, WSSecurityInfo secinfo)
            : base(channelManagerBase, innerChannel, outputtext)
        {
            this._outputtext = string.Format("{0} CHANNEL: WSSecurityRequestChannel<{1}>", outputtext, typeof(IRequestChannel).Name);
            WSLIB_Log.DebugLog("ctor :" + this._outputtext);
            this._secinfo = secinfo;
        }

        /// <summary>
        /// Forwards the message as is; the header handling in Request does not run on this path.
        /// </summary>
        public IAsyncResult BeginRequest(Message message, TimeSpan timeout, AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginRequest :" + this._outputtext);

            return this.InnerChannel.BeginRequest(message, timeout, callback, state);
        }

        /// <summary>
        /// Routes through the timed BeginRequest with the default send timeout.
        /// </summary>
        public IAsyncResult BeginRequest(Message message, AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginRequest, no TimeSpan arg :" + this._outputtext);

            return this.BeginRequest(message, DefaultSendTimeout, callback, state);
        }

        public Message EndRequest(IAsyncResult result)
        {
            WSLIB_Log.DebugLog("EndRequest :" + this._outputtext);

            return this.InnerChannel.EndRequest(result);
        }

        public System.ServiceModel.EndpointAddress RemoteAddress
        {
            get
            {
                WSLIB_Log.DebugLog("RemoteAddress :" + this._outputtext);

                return this.InnerChannel.RemoteAddress;
            }
        }

        /// <summary>
        /// Headers are added to and removed from the caller's message object itself before it is
        /// sent.
        /// </summary>
        public Message Request(Message message, TimeSpan timeout)
        {
            WSLIB_Log.DebugLog("Request :" + this._outputtext);

            Message result = null;

            // A header is added only for the UsernameToken type with a token present; CreateHeader
            // can still return null, e.g. when the user name is empty, and the message then goes
            // out without one.
            if (this._secinfo.TokenType == WSSecurityTokenType.UsernameToken && this._secinfo.UsernameToken != null)
            {
                WSSecurityMessageHeader wsseheader = this._secinfo.UsernameToken.CreateHeader();
                if (wsseheader != null)
                {
                    message.Headers.Add(wsseheader);
                }
            }

            // VisualStudio DebugHeader 削除
            for(int i=0; i< message.Headers.Count; i++)
            {
                // Only the first matching header is removed; the loop stops right after RemoveAt,
                // so the shifted indices are never read.
                if(message.Headers[i].Name.Equals("VsDebuggerCausalityData"))
                {
                    message.Headers.RemoveAt(i);
                    break;
                }
            }

            try
            {
                // A failure in the inner request is logged and then passed on to the caller.
                result = this.InnerChannel.Request(message, timeout);
            }
            catch (Exception ex)
            {
                WSLIB_Log.DebugLog("Request :" + this._outputtext);
                WSLIB_Log.WriteExceptionData(ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }

            // Reply headers are scanned only for the UsernameToken type and only when a reply with
            // headers came back.
            if (this._secinfo.TokenType == WSSecurityTokenType.UsernameToken && result != null && result.Headers != null)
            {
                foreach (MessageHeader header in result.Headers)
                {
                    // The name is compared exactly and the namespace is not checked. Adding to
                    // UnderstoodHeaders keeps WCF from rejecting the reply for a mustUnderstand
                    // header that nothing else processed.
                    if (string.Compare(header.Name, "Security") == 0 && header.MustUnderstand == true)
                    {
                        result.Headers.UnderstoodHeaders.Add(header);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Re-enters the timed Request, so the header logic also applies to this overload.
        /// </summary>
        public Message Request(Message message)
        {
            WSLIB_Log.DebugLog("Request, no TimeSpan arg :" + this._outputtext);

            return this.Request(message, DefaultSendTimeout);
        }

        public Uri Via
        {
            get
            {
                WSLIB_Log.DebugLog("Via :" + this._outputtext);

                return this.InnerChannel.Via;
            }
        }
    }

    // ============================================================
    // IRequestSessionChannelt用のチャネル
    // ============================================================
    internal sealed class WSSecurityRequestSessionChannel : WSSecurityRequestChannel, IRequestSessionChannel
    {
        /// <summary>
        /// Held separately because the base class stores the inner channel as IRequestChannel,
        /// which has no Session.
        /// </summary>
        private IRequestSessionChannel _innerSessionChannel;
        private string _outputtext;

        internal WSSecurityRequestSessionChannel(ChannelManagerBase channelManagerBase,
            IRequestSessionChannel innerChannel, string outputtext) : base(channelManagerBase, innerChannel, outputtext, null)
        {
            this._outputtext = string.Format("{0} CHANNEL: WSSecurityRequestSessionChannel", outputtext);
            WSLIB_Log.DebugLog("ctor:" + this._outputtext);

            this._innerSessionChannel = innerChannel;
        }

        public IOutputSession Session
        {
            get
            {
                WSLIB_Log.DebugLog("Session:" + this._outputtext);

                return this._innerSessionChannel.Session;
            }
        }
    }
}
