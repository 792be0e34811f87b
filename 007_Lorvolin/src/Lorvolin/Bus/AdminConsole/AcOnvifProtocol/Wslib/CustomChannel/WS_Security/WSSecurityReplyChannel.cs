/*
 * Wraps an inner reply channel on the receiving side and passes every receive, try-receive and
 * wait call straight through, logging each one first. Request contexts and results come from the
 * inner channel unchanged, so no security header is added or checked here. The overloads without a
 * timeout fill in the default receive timeout and re-enter the timed overload, which logs again
 * before forwarding. The sealed subclass adds Session for session-capable inner channels.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Security.Cryptography;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.CustomChannel.WS_Security
{
    // ============================================================
    // IReplyChannel用のチャネル
    // ============================================================
    internal class WSSecurityReplyChannel : WSSecurityChannelBase<IReplyChannel>, IReplyChannel
    {
        /// <summary>
        /// Log label, e.g. caller text X gives X CHANNEL:
        /// WSSecurityReplyChannel&lt;IReplyChannel&gt;.
        /// </summary>
        private string _outputtext;

        internal WSSecurityReplyChannel(ChannelManagerBase channelManagerBase,
            IReplyChannel innerChannel, string outputtext) : base(channelManagerBase, innerChannel, outputtext)
        {
            this._outputtext = string.Format("{0} CHANNEL: WSSecurityReplyChannel<{1}>", outputtext, typeof(IReplyChannel).Name);
            WSLIB_Log.DebugLog("ctor :" + this._outputtext);
        }

        public IAsyncResult BeginReceiveRequest(TimeSpan timeout, AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginReceiveRequest :" + this._outputtext);

            return this.InnerChannel.BeginReceiveRequest(timeout, callback, state);
        }

        /// <summary>
        /// Goes through the timed overload, so one call writes two log lines and uses the default
        /// receive timeout.
        /// </summary>
        public IAsyncResult BeginReceiveRequest(AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginReceiveRequest, no TimeSpan arg :" + this._outputtext);

            return this.BeginReceiveRequest(DefaultReceiveTimeout, callback, state);
        }

        /// <summary>
        /// The try variants report a timeout through the bool from EndTryReceiveRequest rather than
        /// by throwing; the wrapper passes that result through.
        /// </summary>
        public IAsyncResult BeginTryReceiveRequest(TimeSpan timeout, AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginTryReceiveRequest :" + this._outputtext);

            return this.InnerChannel.BeginTryReceiveRequest(timeout, callback, state);
        }

        /// <summary>
        /// Waits until a request is available without taking it from the inner channel.
        /// </summary>
        public IAsyncResult BeginWaitForRequest(TimeSpan timeout, AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginWaitForRequest :" + this._outputtext);

            return this.InnerChannel.BeginWaitForRequest(timeout, callback, state);
        }

        public RequestContext EndReceiveRequest(IAsyncResult result)
        {
            WSLIB_Log.DebugLog("EndReceiveRequest :" + this._outputtext);

            return this.InnerChannel.EndReceiveRequest(result);
        }

        /// <summary>
        /// Both the bool and the context are exactly what the inner channel returns.
        /// </summary>
        public  bool EndTryReceiveRequest(IAsyncResult result, out RequestContext context)
        {
            WSLIB_Log.DebugLog("EndTryReceiveRequest :" + this._outputtext);

            return this.InnerChannel.EndTryReceiveRequest(result, out context);
        }

        public bool EndWaitForRequest(IAsyncResult result)
        {
            WSLIB_Log.DebugLog("EndWaitForRequest :" + this._outputtext);

            return this.InnerChannel.EndWaitForRequest(result);
        }

        public EndpointAddress LocalAddress
        {
            get
            {
                WSLIB_Log.DebugLog("LocalAddress :" + this._outputtext);

                return this.InnerChannel.LocalAddress;
            }
        }

        public RequestContext ReceiveRequest(TimeSpan timeout)
        {
            WSLIB_Log.DebugLog("ReceiveRequest :" + this._outputtext);

            return this.InnerChannel.ReceiveRequest(timeout);
        }

        /// <summary>
        /// Uses the default receive timeout by re-entering the timed overload, which logs a second
        /// line.
        /// </summary>
        public RequestContext ReceiveRequest()
        {
            WSLIB_Log.DebugLog("ReceiveRequest, no TimeSpan arg :" + this._outputtext);

            return this.ReceiveRequest(DefaultReceiveTimeout);
        }

        public  bool TryReceiveRequest(TimeSpan timeout, out RequestContext context)
        {
            WSLIB_Log.DebugLog("TryReceiveRequest :" + this._outputtext);

            return this.InnerChannel.TryReceiveRequest(timeout, out context);
        }

        public bool WaitForRequest(TimeSpan timeout)
        {
            WSLIB_Log.DebugLog("WaitForRequest :" + this._outputtext);

            return this.InnerChannel.WaitForRequest(timeout);
        }
    }

    // ============================================================
    // IReplySessionChannel用のチャネル
    // ============================================================
    internal sealed class WSSecurityReplySessionChannel : WSSecurityReplyChannel, IReplySessionChannel
    {
        /// <summary>
        /// Held separately because the base class stores the inner channel as IReplyChannel, which
        /// exposes no Session.
        /// </summary>
        private IReplySessionChannel _innerSessionChannel;
        /// <summary>
        /// Inherited members keep logging the base class's label; this one is used only by the
        /// constructor and Session.
        /// </summary>
        private string _outputtext;

        internal WSSecurityReplySessionChannel(ChannelManagerBase channelManagerBase,
            IReplySessionChannel innerChannel, string outputtext) :
            base(channelManagerBase, innerChannel, outputtext)
        {
            this._outputtext = string.Format("{0} CHANNEL: WSSecurityReplySessionChannel", outputtext);
            WSLIB_Log.DebugLog("ctor:" + this._outputtext);

            this._innerSessionChannel = innerChannel;
        }

        public IInputSession Session
        {
            get
            {
                WSLIB_Log.DebugLog("Session:" + this._outputtext);

                return this._innerSessionChannel.Session;
            }
        }
    }
}
