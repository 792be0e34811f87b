/*
 * Adds the input Session member on top of the reply wrapper so a session-based reply channel can
 * be wrapped. Receives go through the base class, and Session logs a line and returns the wrapped
 * channel's session.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.Spec.HTTPDigest
{
    /// <summary>
    /// MyHTTPDigestReplySessionChannelの実装クラス
    /// </summary>
    internal sealed class MyHTTPDigestReplySessionChannel : MyHTTPDigestReplyChannel, IReplySessionChannel
    {
        /// <summary>
        /// 大元になる返信セッションチャンネル
        /// </summary>
        IReplySessionChannel _innerSessionChannel;

        /// <summary>
        /// デバッグ用文字列
        /// </summary>
        String _outputtext;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="channelManagerBase"></param>
        /// <param name="innerChannel"></param>
        /// <param name="outputtext"></param>
        internal MyHTTPDigestReplySessionChannel(ChannelManagerBase channelManagerBase, IReplySessionChannel innerChannel, String outputtext) :
            base(channelManagerBase, innerChannel, outputtext)
        {
            _outputtext = string.Format("{0} CHANNEL: MyHTTPDigestReplySessionChannel", outputtext);
            WSLIB_Log.DebugLog("ctor:" + _outputtext);

            // Kept typed as IReplySessionChannel because the base receives the same channel as a
            // plain IReplyChannel, which has no Session member.
            _innerSessionChannel = innerChannel;
        }

        #region IReplySessionChannel メンバ

        public IInputSession Session
        {
            get
            {
                WSLIB_Log.DebugLog("Session:" + _outputtext);
                return _innerSessionChannel.Session;
            }
        }

        #endregion
    }
}
