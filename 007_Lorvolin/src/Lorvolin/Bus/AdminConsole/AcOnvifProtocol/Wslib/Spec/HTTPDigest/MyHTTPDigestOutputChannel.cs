/*
 * Wraps an output channel so each send and each address read writes a debug line and is then
 * handed to the wrapped channel unchanged; the message itself is not touched. Overloads without a
 * timeout fill in the default send timeout.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.Spec.HTTPDigest
{
    /// <summary>
    /// 出力チャンネルの実装クラス
    /// </summary>
    /// <typeparam name="TShape"></typeparam>
    internal class MyHTTPDigestOutputChannel<TShape> : MyHTTPDigestChannelBase<TShape>, IOutputChannel
         where TShape : class, IOutputChannel
     {
 
        /// <summary>
        /// Label written with every log line from this wrapper, naming the wrapped channel shape,
        /// e.g. IOutputChannel.
        /// </summary>
        private String _outputtext;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="channelManagerBase"></param>
        /// <param name="innerChannel"></param>
        /// <param name="outputtext"></param>
        internal MyHTTPDigestOutputChannel(ChannelManagerBase channelManagerBase, TShape innerChannel, String outputtext) :
            base(channelManagerBase, innerChannel, outputtext)
        {
            _outputtext = string.Format("{0} CHANNEL: MyHTTPDigestOutputChannel<{1}>", outputtext, typeof(TShape).Name);
            WSLIB_Log.DebugLog("ctor :" + _outputtext);
        }

        #region IChannel メンバ

        public IAsyncResult BeginSend(Message message, TimeSpan timeout, AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginSend :" + _outputtext);
            return InnerChannel.BeginSend(message, timeout, callback, state);
        }

        /// <summary>
        /// Calls the wrapped channel directly with the default timeout, so it logs one line, unlike
        /// Send without a timeout below.
        /// </summary>
        public IAsyncResult BeginSend(Message message, AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginSend , no TimeSpan arg :" + _outputtext);
            return InnerChannel.BeginSend(message, DefaultSendTimeout, callback, state);
        }

        /// <summary>
        /// The result must come from BeginSend on this wrapper, which returns the wrapped channel's
        /// own async result.
        /// </summary>
        public void EndSend(IAsyncResult result)
        {
            WSLIB_Log.DebugLog("EndSend :" + _outputtext);
            InnerChannel.EndSend(result);
        }

        public EndpointAddress RemoteAddress
        {
            get {
                WSLIB_Log.DebugLog("RemoteAddress :" + _outputtext);
                return InnerChannel.RemoteAddress;
            }
        }

        public void Send(Message message, TimeSpan timeout)
        {
            WSLIB_Log.DebugLog("Send :" + _outputtext);
            InnerChannel.Send(message, timeout);
        }

        /// <summary>
        /// Goes through Send(message, timeout) rather than the wrapped channel, so one call writes
        /// two log lines.
        /// </summary>
        public void Send(Message message)
        {
            WSLIB_Log.DebugLog("Send, no TimeSpan arg :" + _outputtext);
            Send(message, DefaultSendTimeout);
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
