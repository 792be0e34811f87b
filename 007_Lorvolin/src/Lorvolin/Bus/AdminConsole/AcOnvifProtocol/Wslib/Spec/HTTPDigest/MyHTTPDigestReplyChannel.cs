/*
 * Wraps a service-side reply channel. Every receive, wait and address member writes a debug line
 * and passes straight to the wrapped channel, returning its results as they come. Nothing here
 * reads or checks Digest headers on incoming requests. Overloads without a timeout use the default
 * receive timeout.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.Spec.HTTPDigest
{
    internal class MyHTTPDigestReplyChannel : MyHTTPDigestChannelBase<IReplyChannel>, IReplyChannel
     {

        private String _outputtext;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="channelManagerBase"></param>
        /// <param name="innerChannel"></param>
        /// <param name="outputtext"></param>
        internal MyHTTPDigestReplyChannel(ChannelManagerBase channelManagerBase, IReplyChannel innerChannel, String outputtext) :
            base(channelManagerBase, innerChannel, outputtext)
        {
            // typeof(IReplyChannel).Name is always the text IReplyChannel, so the label stays the
            // same when a session channel is wrapped.
            _outputtext = string.Format("{0} CHANNEL: MyHTTPDigestReplyChannel<{1}>", outputtext, typeof(IReplyChannel).Name);
            WSLIB_Log.DebugLog("ctor :" + _outputtext);
        }

        #region IReplyChannel メンバ

        public IAsyncResult BeginReceiveRequest(TimeSpan timeout, AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginReceiveRequest :" + _outputtext);
            return InnerChannel.BeginReceiveRequest(timeout, callback, state);
        }

        /// <summary>
        /// Goes through the timeout overload on this class, so one call writes two log lines.
        /// </summary>
        public IAsyncResult BeginReceiveRequest(AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginReceiveRequest, no TimeSpan arg :" + _outputtext);
            return BeginReceiveRequest(DefaultReceiveTimeout, callback, state);
        }

        /// <summary>
        /// Unlike BeginReceiveRequest, the Try form reports a timeout by EndTryReceiveRequest
        /// returning false instead of throwing.
        /// </summary>
        public IAsyncResult BeginTryReceiveRequest(TimeSpan timeout, AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginTryReceiveRequest :" + _outputtext);
            return InnerChannel.BeginTryReceiveRequest(timeout, callback, state);
        }

        public IAsyncResult BeginWaitForRequest(TimeSpan timeout, AsyncCallback callback, object state)
        {
            WSLIB_Log.DebugLog("BeginWaitForRequest :" + _outputtext);
            return InnerChannel.BeginWaitForRequest(timeout, callback, state);
        }

        /// <summary>
        /// Accepts only results from BeginReceiveRequest on this wrapper, since those are the
        /// wrapped channel's own async results.
        /// </summary>
        public RequestContext EndReceiveRequest(IAsyncResult result)
        {
            WSLIB_Log.DebugLog("EndReceiveRequest :" + _outputtext);
            return InnerChannel.EndReceiveRequest(result);
        }

        public bool EndTryReceiveRequest(IAsyncResult result, out RequestContext context)
        {
            WSLIB_Log.DebugLog("EndTryReceiveRequest :" + _outputtext);
            return InnerChannel.EndTryReceiveRequest(result, out context);
        }

        /// <summary>
        /// True means a request became available within the timeout without taking it; a receive
        /// call is still needed to get it.
        /// </summary>
        public bool EndWaitForRequest(IAsyncResult result)
        {
            WSLIB_Log.DebugLog("EndWaitForRequest :" + _outputtext);
            return InnerChannel.EndWaitForRequest(result);
        }

        public EndpointAddress LocalAddress
        {
            get {
                WSLIB_Log.DebugLog("LocalAddress :" + _outputtext);
                return InnerChannel.LocalAddress;
            }
        }

        public RequestContext ReceiveRequest(TimeSpan timeout)
        {
            WSLIB_Log.DebugLog("ReceiveRequest :" + _outputtext);
            return InnerChannel.ReceiveRequest(timeout);
        }

        /// <summary>
        /// Uses the default receive timeout and goes through the logged overload, so one call gives
        /// two log lines.
        /// </summary>
        public RequestContext ReceiveRequest()
        {
            WSLIB_Log.DebugLog("ReceiveRequest, no TimeSpan arg :" + _outputtext);
            return ReceiveRequest(DefaultReceiveTimeout);
        }

        public bool TryReceiveRequest(TimeSpan timeout, out RequestContext context)
        {
            WSLIB_Log.DebugLog("TryReceiveRequest :" + _outputtext);
            return InnerChannel.TryReceiveRequest(timeout, out context);
        }

        public bool WaitForRequest(TimeSpan timeout)
        {
            WSLIB_Log.DebugLog("WaitForRequest :" + _outputtext);
            return InnerChannel.WaitForRequest(timeout);
        }

        #endregion
    }
}
