/*
 * Wraps an inner output channel and forwards every send, address and session call to it unchanged,
 * writing a debug log line first. The generic class covers the plain output shape and the sealed
 * subclass adds the output session. No message is altered on this path; the log label built in
 * each constructor is the only state each class adds.
 */
using System;
using System.ServiceModel.Channels;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.CustomChannel.WS_Security
{
    // ============================================================
    // IOutputChannel用のチャネル
    // ============================================================
    internal class WSSecurityOutputChannel<TShape> : WSSecurityChannelBase<TShape>, IOutputChannel
        where TShape : class, IOutputChannel
    {
        /// <summary>
        /// Log label built from the caller's text and the shape name, e.g. caller text X gives X
        /// CHANNEL: WSSecurityOutputChannel&lt;IOutputChannel&gt;.
        /// </summary>
        private string _outputtext;

        internal WSSecurityOutputChannel(ChannelManagerBase channelManagerBase,
            TShape innerChannel,
            string outputtext) : base(channelManagerBase, innerChannel, outputtext)
        {
            this._outputtext = string.Format("{0} CHANNEL: WSSecurityOutputChannel<{1}>", outputtext, typeof(TShape).Name);
            WSLIB_Log.DebugLog("ctor :" + this._outputtext);
        }

        public IAsyncResult BeginSend(Message message, TimeSpan timeout, AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginSend :" + this._outputtext);

            return this.InnerChannel.BeginSend(message, timeout, callback, state);
        }

        /// <summary>
        /// Fills in the default send timeout and calls the inner channel directly, so only this log
        /// line appears, not the one from the timed overload.
        /// </summary>
        public IAsyncResult BeginSend(Message message, AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginSend , no TimeSpan arg :" + this._outputtext);

            return this.InnerChannel.BeginSend(message, DefaultSendTimeout, callback, state);
        }
        public void EndSend(IAsyncResult result)
        {
            WSLIB_Log.DebugLog("EndSend :" + this._outputtext);

            this.InnerChannel.EndSend(result);
        }

        public System.ServiceModel.EndpointAddress RemoteAddress
        {
            get
            {
                WSLIB_Log.DebugLog("RemoteAddress :" + this._outputtext);

                return this.InnerChannel.RemoteAddress;
            }
        }
        public void Send(Message message, TimeSpan timeout)
        {
            WSLIB_Log.DebugLog("Send :" + this._outputtext);

            this.InnerChannel.Send(message, timeout);
        }

        /// <summary>
        /// Routes through the timed overload, so one call writes two log lines.
        /// </summary>
        public void Send(Message message)
        {
            WSLIB_Log.DebugLog("Send, no TimeSpan arg :" + this._outputtext);

            this.Send(message, DefaultSendTimeout);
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
    // IOutputSessionChannelt用のチャネル
    // ============================================================
    internal sealed class WSSecurityOutputSessionChannel : WSSecurityOutputChannel<IOutputChannel>, IOutputSessionChannel
    {
        /// <summary>
        /// Kept with its session-typed interface because the base class holds the inner channel
        /// only as IOutputChannel, which has no Session.
        /// </summary>
        private IOutputSessionChannel _innerSessionChannel;
        /// <summary>
        /// Separate from the base class's private label: inherited members still log the base
        /// label, and this one appears only in the constructor and Session.
        /// </summary>
        private string _outputtext;

        internal WSSecurityOutputSessionChannel(ChannelManagerBase channelManagerBase,
            IOutputSessionChannel innerChannel, string outputtext) : base(channelManagerBase, innerChannel, outputtext)
        {
            this._outputtext = string.Format("{0} CHANNEL: WSSecurityOutputSessionChannel", outputtext);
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
